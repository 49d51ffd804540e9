namespace CYVANIX
{
using System;
using System.Text;







using Sybase.Collections;


using Sybase.Reflection;

using com.sybase.afx.json;

/// <summary>
/// This class holds one order line item as plain fields with no checks in the setters. Any value,
/// null included for strings and dates, is stored as given and sent as is.
/// </summary>
public class WELRANO_ORDER_ITEMS_IN_L :
    IClassWithMetaData
{
    

    /// <summary>
    /// One metadata instance is shared by every item, and the three accessors below all return this
    /// same object.
    /// </summary>
    private static CYVANIX.intrnl.WELRANO_ORDER_ITEMS_IN_LMetaData META_DATA =
        new CYVANIX.intrnl.WELRANO_ORDER_ITEMS_IN_LMetaData();

    

    /// <summary>
    /// This is the instance form required by IClassWithMetaData; it returns the same shared static
    /// as GetMetaData and MetaData.
    /// </summary>
    public Sybase.Reflection.ClassMetaData GetClassMetaData()
    {
        return META_DATA;
    }

    
    
    public static Sybase.Reflection.ClassMetaData GetMetaData()
    {
        return META_DATA;
    }

    public static Sybase.Reflection.ClassMetaData MetaData
    {
        get
        {
            return META_DATA;
        }
    }

    //----------------------------------------------------------------------
    // default constructor
    //----------------------------------------------------------------------
    public WELRANO_ORDER_ITEMS_IN_L() 
    { 
        // Construction leaves every string and date null and every decimal 0, because _init sets
        // nothing.
        _init(); 
    }  

    //----------------------------------------------------------------------
    // init
    //----------------------------------------------------------------------
    protected void _init()
    {
        

        
  
        
    }
    
    //----------------------------------------------------------------------
    // persistent properties
    //----------------------------------------------------------------------
        
	/// <summary>The pamameter type of ORDER_ID is string</summary>
	private string __ORDER_ID;
	/// <summary>The pamameter type of PARTNER_ID is string</summary>
	private string __PARTNER_ID;
	/// <summary>The pamameter type of ITEM_POSITION is string</summary>
	private string __ITEM_POSITION;
	/// <summary>The pamameter type of MOBILE_ID is string</summary>
	private string __MOBILE_ID;
	/// <summary>The pamameter type of BILLING_DOCUMENT_ID is string</summary>
	private string __BILLING_DOCUMENT_ID;
	/// <summary>The pamameter type of BILLING_DOCUMENT_DATE is Nullable&lt;DateTime&gt;</summary>
	private Nullable<DateTime> __BILLING_DOCUMENT_DATE;
	/// <summary>The pamameter type of INVOICE_DOCUMENT_ID is string</summary>
	private string __INVOICE_DOCUMENT_ID;
	/// <summary>The pamameter type of PRODUCT_ID is string</summary>
	private string __PRODUCT_ID;
	/// <summary>The pamameter type of PRODUCT_NAME is string</summary>
	private string __PRODUCT_NAME;
	/// <summary>The pamameter type of VALUE is decimal</summary>
	private decimal __VALUE;
	/// <summary>The pamameter type of VALUE_GROSS is decimal</summary>
	private decimal __VALUE_GROSS;
	/// <summary>The pamameter type of VALUE_TOTAL is decimal</summary>
	private decimal __VALUE_TOTAL;
	/// <summary>The pamameter type of QUANTITY_BILLED is decimal</summary>
	private decimal __QUANTITY_BILLED;
	/// <summary>The pamameter type of QUANTITY_PURCHASED is decimal</summary>
	private decimal __QUANTITY_PURCHASED;
	/// <summary>The pamameter type of STATUS_BILLING is string</summary>
	private string __STATUS_BILLING;
	/// <summary>The pamameter type of STATUS_BILLING_DESC is string</summary>
	private string __STATUS_BILLING_DESC;
	/// <summary>The pamameter type of STATUS_BILLING_COLOR_HEX is string</summary>
	private string __STATUS_BILLING_COLOR_HEX;
	/// <summary>The pamameter type of REASON_REFUSAL_ID is string</summary>
	private string __REASON_REFUSAL_ID;
	/// <summary>The pamameter type of UNIT_MEASUREMENT is string</summary>
	private string __UNIT_MEASUREMENT;
	/// <summary>The pamameter type of CUBAGE is decimal</summary>
	private decimal __CUBAGE;
	/// <summary>The pamameter type of VOLUME is decimal</summary>
	private decimal __VOLUME;
	/// <summary>The pamameter type of DISCOUNT is decimal</summary>
	private decimal __DISCOUNT;
	/// <summary>The pamameter type of COMISSION is decimal</summary>
	private decimal __COMISSION;
	/// <summary>The pamameter type of RECOMPENSE is decimal</summary>
	private decimal __RECOMPENSE;
	/// <summary>The pamameter type of DATE_ESTIMATE_BILLING is Nullable&lt;DateTime&gt;</summary>
	private Nullable<DateTime> __DATE_ESTIMATE_BILLING;
	/// <summary>The pamameter type of COMISSION_RECOMPENSE is decimal</summary>
	private decimal __COMISSION_RECOMPENSE;
	/// <summary>The pamameter type of PRODUCT_MULTIPLE is decimal</summary>
	private decimal __PRODUCT_MULTIPLE;
	/// <summary>The pamameter type of QUANTITY_VOLUME is decimal</summary>
	private decimal __QUANTITY_VOLUME;
	/// <summary>The pamameter type of PRODUCT_WEIGHT_GROSS is decimal</summary>
	private decimal __PRODUCT_WEIGHT_GROSS;
	/// <summary>The pamameter type of ICMS_BASE is decimal</summary>
	private decimal __ICMS_BASE;
	/// <summary>The pamameter type of ICMS_ALIQUOT is decimal</summary>
	private decimal __ICMS_ALIQUOT;
	/// <summary>The pamameter type of ICMS_ALIQUOT_PRECISION is decimal</summary>
	private decimal __ICMS_ALIQUOT_PRECISION;
	/// <summary>The pamameter type of ICMS_VALUE is decimal</summary>
	private decimal __ICMS_VALUE;
	/// <summary>The pamameter type of ST_BASE is decimal</summary>
	private decimal __ST_BASE;
	/// <summary>The pamameter type of ST_ALIQUOT is decimal</summary>
	private decimal __ST_ALIQUOT;
	/// <summary>The pamameter type of ST_VALUE is decimal</summary>
	private decimal __ST_VALUE;
	/// <summary>The pamameter type of IPI_ALIQUOT is decimal</summary>
	private decimal __IPI_ALIQUOT;
	/// <summary>The pamameter type of IPI_VALUE is decimal</summary>
	private decimal __IPI_VALUE;
	/// <summary>The pamameter type of REDUCTION_VALUE is decimal</summary>
	private decimal __REDUCTION_VALUE;
	/// <summary>The pamameter type of ADDITIONAL is decimal</summary>
	private decimal __ADDITIONAL;
	/// <summary>The pamameter type of BONUS is string</summary>
	private string __BONUS;
	/// <summary>The pamameter type of PIS_ALIQUOT is decimal</summary>
	private decimal __PIS_ALIQUOT;
	/// <summary>The pamameter type of PIS_ALIQUOT_PRECISION is decimal</summary>
	private decimal __PIS_ALIQUOT_PRECISION;
	/// <summary>The pamameter type of PIS_VALUE is decimal</summary>
	private decimal __PIS_VALUE;
	/// <summary>The pamameter type of COFINS_ALIQUOT is decimal</summary>
	private decimal __COFINS_ALIQUOT;
	/// <summary>The pamameter type of COFINS_ALIQUOT_PRECISION is decimal</summary>
	private decimal __COFINS_ALIQUOT_PRECISION;
	/// <summary>The pamameter type of COFINS_VALUE is decimal</summary>
	private decimal __COFINS_VALUE;
	/// <summary>The pamameter type of VALUE_NEGOTIATED is decimal</summary>
	private decimal __VALUE_NEGOTIATED;
	/// <summary>The pamameter type of FIELD_AUX_1 is string</summary>
	private string __FIELD_AUX_1;
	/// <summary>The pamameter type of FIELD_AUX_2 is string</summary>
	private string __FIELD_AUX_2;
	/// <summary>The pamameter type of ITEM_FIRST_TIME is string</summary>
	private string __ITEM_FIRST_TIME;
	/// <summary>The pamameter type of DATE_CANCELED is Nullable&lt;DateTime&gt;</summary>
	private Nullable<DateTime> __DATE_CANCELED;
	/// <summary>The pamameter type of VALUE_CANCELED is decimal</summary>
	private decimal __VALUE_CANCELED;
	/// <summary>The pamameter type of QUANTITY_CANCELED is decimal</summary>
	private decimal __QUANTITY_CANCELED;
	/// <summary>The pamameter type of CUSTOMER_ID is string</summary>
	private string __CUSTOMER_ID;
	/// <summary>The pamameter type of SALES_ORGANIZATION_ID is string</summary>
	private string __SALES_ORGANIZATION_ID;
	/// <summary>The pamameter type of NAME_COMPANY is string</summary>
	private string __NAME_COMPANY;
	/// <summary>The pamameter type of ORDER_TYPE is string</summary>
	private string __ORDER_TYPE;
	/// <summary>The pamameter type of REASON_REFUSAL_DESC is string</summary>
	private string __REASON_REFUSAL_DESC;
	/// <summary>The pamameter type of TYPE_SYNC is string</summary>
	private string __TYPE_SYNC;
	/// <summary>The pamameter type of VALUE_WITHOUT_BONUS is decimal</summary>
	private decimal __VALUE_WITHOUT_BONUS;
	/// <summary>The pamameter type of VALUE_AUX_1 is decimal</summary>
	private decimal __VALUE_AUX_1;
	/// <summary>The pamameter type of VALUE_AUX_2 is decimal</summary>
	private decimal __VALUE_AUX_2;
	/// <summary>The pamameter type of VALUE_AUX_3 is decimal</summary>
	private decimal __VALUE_AUX_3;
	/// <summary>The pamameter type of SHIPPING_VALUE is decimal</summary>
	private decimal __SHIPPING_VALUE;
	/// <summary>The pamameter type of BRAND_ID is string</summary>
	private string __BRAND_ID;
	/// <summary>The pamameter type of SPART is string</summary>
	private string __SPART;
	/// <summary>The pamameter type of DATE_CREATION is Nullable&lt;DateTime&gt;</summary>
	private Nullable<DateTime> __DATE_CREATION;
	/// <summary>The pamameter type of PERIOD is Nullable&lt;DateTime&gt;</summary>
	private Nullable<DateTime> __PERIOD;
	/// <summary>The pamameter type of STATUS_ORDER is string</summary>
	private string __STATUS_ORDER;
	/// <summary>The pamameter type of TYPE_DOCUMENT is string</summary>
	private string __TYPE_DOCUMENT;

	/// <summary>Gets/sets the value of ORDER_ID</summary>
	public string ORDER_ID
	{
		get
		{
			// The getters return the stored field directly, so reading a value never changes the
			// item.
			return __ORDER_ID;
		}
		set
		{
			// Setting a value replaces the field outright. Nothing checks the key fields, such as
			// this order reference, for null or duplicates.
			__ORDER_ID = value;
		}
	}
	/// <summary>Gets/sets the value of PARTNER_ID</summary>
	public string PARTNER_ID
	{
		get
		{
			return __PARTNER_ID;
		}
		set
		{
			__PARTNER_ID = value;
		}
	}
	/// <summary>Gets/sets the value of ITEM_POSITION</summary>
	public string ITEM_POSITION
	{
		get
		{
			return __ITEM_POSITION;
		}
		set
		{
			__ITEM_POSITION = value;
		}
	}
	/// <summary>Gets/sets the value of MOBILE_ID</summary>
	public string MOBILE_ID
	{
		get
		{
			return __MOBILE_ID;
		}
		set
		{
			__MOBILE_ID = value;
		}
	}
	/// <summary>Gets/sets the value of BILLING_DOCUMENT_ID</summary>
	public string BILLING_DOCUMENT_ID
	{
		get
		{
			return __BILLING_DOCUMENT_ID;
		}
		set
		{
			__BILLING_DOCUMENT_ID = value;
		}
	}
	/// <summary>Gets/sets the value of BILLING_DOCUMENT_DATE</summary>
	public Nullable<DateTime> BILLING_DOCUMENT_DATE
	{
		get
		{
			return __BILLING_DOCUMENT_DATE;
		}
		set
		{
			__BILLING_DOCUMENT_DATE = value;
		}
	}
	/// <summary>Gets/sets the value of INVOICE_DOCUMENT_ID</summary>
	public string INVOICE_DOCUMENT_ID
	{
		get
		{
			return __INVOICE_DOCUMENT_ID;
		}
		set
		{
			__INVOICE_DOCUMENT_ID = value;
		}
	}
	/// <summary>Gets/sets the value of PRODUCT_ID</summary>
	public string PRODUCT_ID
	{
		get
		{
			return __PRODUCT_ID;
		}
		set
		{
			__PRODUCT_ID = value;
		}
	}
	/// <summary>Gets/sets the value of PRODUCT_NAME</summary>
	public string PRODUCT_NAME
	{
		get
		{
			return __PRODUCT_NAME;
		}
		set
		{
			__PRODUCT_NAME = value;
		}
	}
	/// <summary>Gets/sets the value of VALUE</summary>
	public decimal VALUE
	{
		get
		{
			// Amounts are stored exactly as received, with no rounding or scale applied in this
			// class.
			return __VALUE;
		}
		set
		{
			__VALUE = value;
		}
	}
	/// <summary>Gets/sets the value of VALUE_GROSS</summary>
	public decimal VALUE_GROSS
	{
		get
		{
			return __VALUE_GROSS;
		}
		set
		{
			__VALUE_GROSS = value;
		}
	}
	/// <summary>Gets/sets the value of VALUE_TOTAL</summary>
	public decimal VALUE_TOTAL
	{
		get
		{
			return __VALUE_TOTAL;
		}
		set
		{
			__VALUE_TOTAL = value;
		}
	}
	/// <summary>Gets/sets the value of QUANTITY_BILLED</summary>
	public decimal QUANTITY_BILLED
	{
		get
		{
			return __QUANTITY_BILLED;
		}
		set
		{
			__QUANTITY_BILLED = value;
		}
	}
	/// <summary>Gets/sets the value of QUANTITY_PURCHASED</summary>
	public decimal QUANTITY_PURCHASED
	{
		get
		{
			return __QUANTITY_PURCHASED;
		}
		set
		{
			__QUANTITY_PURCHASED = value;
		}
	}
	/// <summary>Gets/sets the value of STATUS_BILLING</summary>
	public string STATUS_BILLING
	{
		get
		{
			return __STATUS_BILLING;
		}
		set
		{
			__STATUS_BILLING = value;
		}
	}
	/// <summary>Gets/sets the value of STATUS_BILLING_DESC</summary>
	public string STATUS_BILLING_DESC
	{
		get
		{
			return __STATUS_BILLING_DESC;
		}
		set
		{
			__STATUS_BILLING_DESC = value;
		}
	}
	/// <summary>Gets/sets the value of STATUS_BILLING_COLOR_HEX</summary>
	public string STATUS_BILLING_COLOR_HEX
	{
		get
		{
			return __STATUS_BILLING_COLOR_HEX;
		}
		set
		{
			__STATUS_BILLING_COLOR_HEX = value;
		}
	}
	/// <summary>Gets/sets the value of REASON_REFUSAL_ID</summary>
	public string REASON_REFUSAL_ID
	{
		get
		{
			return __REASON_REFUSAL_ID;
		}
		set
		{
			__REASON_REFUSAL_ID = value;
		}
	}
	/// <summary>Gets/sets the value of UNIT_MEASUREMENT</summary>
	public string UNIT_MEASUREMENT
	{
		get
		{
			return __UNIT_MEASUREMENT;
		}
		set
		{
			__UNIT_MEASUREMENT = value;
		}
	}
	/// <summary>Gets/sets the value of CUBAGE</summary>
	public decimal CUBAGE
	{
		get
		{
			return __CUBAGE;
		}
		set
		{
			__CUBAGE = value;
		}
	}
	/// <summary>Gets/sets the value of VOLUME</summary>
	public decimal VOLUME
	{
		get
		{
			return __VOLUME;
		}
		set
		{
			__VOLUME = value;
		}
	}
	/// <summary>Gets/sets the value of DISCOUNT</summary>
	public decimal DISCOUNT
	{
		get
		{
			return __DISCOUNT;
		}
		set
		{
			__DISCOUNT = value;
		}
	}
	/// <summary>Gets/sets the value of COMISSION</summary>
	public decimal COMISSION
	{
		get
		{
			return __COMISSION;
		}
		set
		{
			__COMISSION = value;
		}
	}
	/// <summary>Gets/sets the value of RECOMPENSE</summary>
	public decimal RECOMPENSE
	{
		get
		{
			return __RECOMPENSE;
		}
		set
		{
			__RECOMPENSE = value;
		}
	}
	/// <summary>Gets/sets the value of DATE_ESTIMATE_BILLING</summary>
	public Nullable<DateTime> DATE_ESTIMATE_BILLING
	{
		get
		{
			return __DATE_ESTIMATE_BILLING;
		}
		set
		{
			__DATE_ESTIMATE_BILLING = value;
		}
	}
	/// <summary>Gets/sets the value of COMISSION_RECOMPENSE</summary>
	public decimal COMISSION_RECOMPENSE
	{
		get
		{
			return __COMISSION_RECOMPENSE;
		}
		set
		{
			__COMISSION_RECOMPENSE = value;
		}
	}
	/// <summary>Gets/sets the value of PRODUCT_MULTIPLE</summary>
	public decimal PRODUCT_MULTIPLE
	{
		get
		{
			return __PRODUCT_MULTIPLE;
		}
		set
		{
			__PRODUCT_MULTIPLE = value;
		}
	}
	/// <summary>Gets/sets the value of QUANTITY_VOLUME</summary>
	public decimal QUANTITY_VOLUME
	{
		get
		{
			return __QUANTITY_VOLUME;
		}
		set
		{
			__QUANTITY_VOLUME = value;
		}
	}
	/// <summary>Gets/sets the value of PRODUCT_WEIGHT_GROSS</summary>
	public decimal PRODUCT_WEIGHT_GROSS
	{
		get
		{
			return __PRODUCT_WEIGHT_GROSS;
		}
		set
		{
			__PRODUCT_WEIGHT_GROSS = value;
		}
	}
	/// <summary>Gets/sets the value of ICMS_BASE</summary>
	public decimal ICMS_BASE
	{
		get
		{
			return __ICMS_BASE;
		}
		set
		{
			__ICMS_BASE = value;
		}
	}
	/// <summary>Gets/sets the value of ICMS_ALIQUOT</summary>
	public decimal ICMS_ALIQUOT
	{
		get
		{
			return __ICMS_ALIQUOT;
		}
		set
		{
			__ICMS_ALIQUOT = value;
		}
	}
	/// <summary>Gets/sets the value of ICMS_ALIQUOT_PRECISION</summary>
	public decimal ICMS_ALIQUOT_PRECISION
	{
		get
		{
			return __ICMS_ALIQUOT_PRECISION;
		}
		set
		{
			__ICMS_ALIQUOT_PRECISION = value;
		}
	}
	/// <summary>Gets/sets the value of ICMS_VALUE</summary>
	public decimal ICMS_VALUE
	{
		get
		{
			return __ICMS_VALUE;
		}
		set
		{
			__ICMS_VALUE = value;
		}
	}
	/// <summary>Gets/sets the value of ST_BASE</summary>
	public decimal ST_BASE
	{
		get
		{
			return __ST_BASE;
		}
		set
		{
			__ST_BASE = value;
		}
	}
	/// <summary>Gets/sets the value of ST_ALIQUOT</summary>
	public decimal ST_ALIQUOT
	{
		get
		{
			return __ST_ALIQUOT;
		}
		set
		{
			__ST_ALIQUOT = value;
		}
	}
	/// <summary>Gets/sets the value of ST_VALUE</summary>
	public decimal ST_VALUE
	{
		get
		{
			return __ST_VALUE;
		}
		set
		{
			__ST_VALUE = value;
		}
	}
	/// <summary>Gets/sets the value of IPI_ALIQUOT</summary>
	public decimal IPI_ALIQUOT
	{
		get
		{
			return __IPI_ALIQUOT;
		}
		set
		{
			__IPI_ALIQUOT = value;
		}
	}
	/// <summary>Gets/sets the value of IPI_VALUE</summary>
	public decimal IPI_VALUE
	{
		get
		{
			return __IPI_VALUE;
		}
		set
		{
			__IPI_VALUE = value;
		}
	}
	/// <summary>Gets/sets the value of REDUCTION_VALUE</summary>
	public decimal REDUCTION_VALUE
	{
		get
		{
			return __REDUCTION_VALUE;
		}
		set
		{
			__REDUCTION_VALUE = value;
		}
	}
	/// <summary>Gets/sets the value of ADDITIONAL</summary>
	public decimal ADDITIONAL
	{
		get
		{
			return __ADDITIONAL;
		}
		set
		{
			__ADDITIONAL = value;
		}
	}
	/// <summary>Gets/sets the value of BONUS</summary>
	public string BONUS
	{
		get
		{
			return __BONUS;
		}
		set
		{
			__BONUS = value;
		}
	}
	/// <summary>Gets/sets the value of PIS_ALIQUOT</summary>
	public decimal PIS_ALIQUOT
	{
		get
		{
			return __PIS_ALIQUOT;
		}
		set
		{
			__PIS_ALIQUOT = value;
		}
	}
	/// <summary>Gets/sets the value of PIS_ALIQUOT_PRECISION</summary>
	public decimal PIS_ALIQUOT_PRECISION
	{
		get
		{
			return __PIS_ALIQUOT_PRECISION;
		}
		set
		{
			__PIS_ALIQUOT_PRECISION = value;
		}
	}
	/// <summary>Gets/sets the value of PIS_VALUE</summary>
	public decimal PIS_VALUE
	{
		get
		{
			return __PIS_VALUE;
		}
		set
		{
			__PIS_VALUE = value;
		}
	}
	/// <summary>Gets/sets the value of COFINS_ALIQUOT</summary>
	public decimal COFINS_ALIQUOT
	{
		get
		{
			return __COFINS_ALIQUOT;
		}
		set
		{
			__COFINS_ALIQUOT = value;
		}
	}
	/// <summary>Gets/sets the value of COFINS_ALIQUOT_PRECISION</summary>
	public decimal COFINS_ALIQUOT_PRECISION
	{
		get
		{
			return __COFINS_ALIQUOT_PRECISION;
		}
		set
		{
			__COFINS_ALIQUOT_PRECISION = value;
		}
	}
	/// <summary>Gets/sets the value of COFINS_VALUE</summary>
	public decimal COFINS_VALUE
	{
		get
		{
			return __COFINS_VALUE;
		}
		set
		{
			__COFINS_VALUE = value;
		}
	}
	/// <summary>Gets/sets the value of VALUE_NEGOTIATED</summary>
	public decimal VALUE_NEGOTIATED
	{
		get
		{
			return __VALUE_NEGOTIATED;
		}
		set
		{
			__VALUE_NEGOTIATED = value;
		}
	}
	/// <summary>Gets/sets the value of FIELD_AUX_1</summary>
	public string FIELD_AUX_1
	{
		get
		{
			return __FIELD_AUX_1;
		}
		set
		{
			__FIELD_AUX_1 = value;
		}
	}
	/// <summary>Gets/sets the value of FIELD_AUX_2</summary>
	public string FIELD_AUX_2
	{
		get
		{
			return __FIELD_AUX_2;
		}
		set
		{
			__FIELD_AUX_2 = value;
		}
	}
	/// <summary>Gets/sets the value of ITEM_FIRST_TIME</summary>
	public string ITEM_FIRST_TIME
	{
		get
		{
			return __ITEM_FIRST_TIME;
		}
		set
		{
			__ITEM_FIRST_TIME = value;
		}
	}
	/// <summary>Gets/sets the value of DATE_CANCELED</summary>
	public Nullable<DateTime> DATE_CANCELED
	{
		get
		{
			return __DATE_CANCELED;
		}
		set
		{
			__DATE_CANCELED = value;
		}
	}
	/// <summary>Gets/sets the value of VALUE_CANCELED</summary>
	public decimal VALUE_CANCELED
	{
		get
		{
			return __VALUE_CANCELED;
		}
		set
		{
			__VALUE_CANCELED = value;
		}
	}
	/// <summary>Gets/sets the value of QUANTITY_CANCELED</summary>
	public decimal QUANTITY_CANCELED
	{
		get
		{
			return __QUANTITY_CANCELED;
		}
		set
		{
			__QUANTITY_CANCELED = value;
		}
	}
	/// <summary>Gets/sets the value of CUSTOMER_ID</summary>
	public string CUSTOMER_ID
	{
		get
		{
			return __CUSTOMER_ID;
		}
		set
		{
			__CUSTOMER_ID = value;
		}
	}
	/// <summary>Gets/sets the value of SALES_ORGANIZATION_ID</summary>
	public string SALES_ORGANIZATION_ID
	{
		get
		{
			return __SALES_ORGANIZATION_ID;
		}
		set
		{
			__SALES_ORGANIZATION_ID = value;
		}
	}
	/// <summary>Gets/sets the value of NAME_COMPANY</summary>
	public string NAME_COMPANY
	{
		get
		{
			return __NAME_COMPANY;
		}
		set
		{
			__NAME_COMPANY = value;
		}
	}
	/// <summary>Gets/sets the value of ORDER_TYPE</summary>
	public string ORDER_TYPE
	{
		get
		{
			return __ORDER_TYPE;
		}
		set
		{
			__ORDER_TYPE = value;
		}
	}
	/// <summary>Gets/sets the value of REASON_REFUSAL_DESC</summary>
	public string REASON_REFUSAL_DESC
	{
		get
		{
			return __REASON_REFUSAL_DESC;
		}
		set
		{
			__REASON_REFUSAL_DESC = value;
		}
	}
	/// <summary>Gets/sets the value of TYPE_SYNC</summary>
	public string TYPE_SYNC
	{
		get
		{
			return __TYPE_SYNC;
		}
		set
		{
			__TYPE_SYNC = value;
		}
	}
	/// <summary>Gets/sets the value of VALUE_WITHOUT_BONUS</summary>
	public decimal VALUE_WITHOUT_BONUS
	{
		get
		{
			return __VALUE_WITHOUT_BONUS;
		}
		set
		{
			__VALUE_WITHOUT_BONUS = value;
		}
	}
	/// <summary>Gets/sets the value of VALUE_AUX_1</summary>
	public decimal VALUE_AUX_1
	{
		get
		{
			return __VALUE_AUX_1;
		}
		set
		{
			__VALUE_AUX_1 = value;
		}
	}
	/// <summary>Gets/sets the value of VALUE_AUX_2</summary>
	public decimal VALUE_AUX_2
	{
		get
		{
			return __VALUE_AUX_2;
		}
		set
		{
			__VALUE_AUX_2 = value;
		}
	}
	/// <summary>Gets/sets the value of VALUE_AUX_3</summary>
	public decimal VALUE_AUX_3
	{
		get
		{
			return __VALUE_AUX_3;
		}
		set
		{
			__VALUE_AUX_3 = value;
		}
	}
	/// <summary>Gets/sets the value of SHIPPING_VALUE</summary>
	public decimal SHIPPING_VALUE
	{
		get
		{
			return __SHIPPING_VALUE;
		}
		set
		{
			__SHIPPING_VALUE = value;
		}
	}
	/// <summary>Gets/sets the value of BRAND_ID</summary>
	public string BRAND_ID
	{
		get
		{
			return __BRAND_ID;
		}
		set
		{
			__BRAND_ID = value;
		}
	}
	/// <summary>Gets/sets the value of SPART</summary>
	public string SPART
	{
		get
		{
			return __SPART;
		}
		set
		{
			__SPART = value;
		}
	}
	/// <summary>Gets/sets the value of DATE_CREATION</summary>
	public Nullable<DateTime> DATE_CREATION
	{
		get
		{
			return __DATE_CREATION;
		}
		set
		{
			__DATE_CREATION = value;
		}
	}
	/// <summary>Gets/sets the value of PERIOD</summary>
	public Nullable<DateTime> PERIOD
	{
		get
		{
			return __PERIOD;
		}
		set
		{
			__PERIOD = value;
		}
	}
	/// <summary>Gets/sets the value of STATUS_ORDER</summary>
	public string STATUS_ORDER
	{
		get
		{
			return __STATUS_ORDER;
		}
		set
		{
			__STATUS_ORDER = value;
		}
	}
	/// <summary>Gets/sets the value of TYPE_DOCUMENT</summary>
	public string TYPE_DOCUMENT
	{
		get
		{
			return __TYPE_DOCUMENT;
		}
		set
		{
			__TYPE_DOCUMENT = value;
		}
	}

	
	///<summary>Converts a JSON object into an instance of the WELRANO_ORDER_ITEMS_IN_L class.</summary>
	///<param name="_json">A JSON object.</param>
	///<returns>An instance of the WELRANO_ORDER_ITEMS_IN_L class.</returns>
	public static WELRANO_ORDER_ITEMS_IN_L __fromJSON(object _json)
	{
		// This public entry only forwards to FromJSON, so it has the same null and cast behaviour.
		return FromJSON(_json);
	}
	
		
	/// <summary>
	/// A null input gives a null item rather than an empty one. Any non-null input must be a
	/// JsonObject; the cast throws InvalidCastException for any other type, before a new instance
	/// is filled.
	/// </summary>
	internal static WELRANO_ORDER_ITEMS_IN_L FromJSON(object _json)	{		if (_json == null)		{			return null;		}				WELRANO_ORDER_ITEMS_IN_L __welrano = new WELRANO_ORDER_ITEMS_IN_L();				__welrano._fromJSON((JsonObject) _json);                return __welrano;	}
			

	/// <summary>
	/// Keys are read by fixed name and must stay in step with the Put calls in _toJSON. The five
	/// DateTime fields use GetNullableDate, so an absent date can stay null. The decimal fields are
	/// non-nullable, so they cannot carry "no value" apart from the number they hold.
	/// </summary>
	internal void _fromJSON(JsonObject _json)	{		__ORDER_ID = _json.GetString("ORDER_ID");		__PARTNER_ID = _json.GetString("PARTNER_ID");		__ITEM_POSITION = _json.GetString("ITEM_POSITION");		__MOBILE_ID = _json.GetString("MOBILE_ID");		__BILLING_DOCUMENT_ID = _json.GetString("BILLING_DOCUMENT_ID");		__BILLING_DOCUMENT_DATE = _json.GetNullableDate("BILLING_DOCUMENT_DATE");		__INVOICE_DOCUMENT_ID = _json.GetString("INVOICE_DOCUMENT_ID");		__PRODUCT_ID = _json.GetString("PRODUCT_ID");		__PRODUCT_NAME = _json.GetString("PRODUCT_NAME");		__VALUE = _json.GetDecimal("VALUE");		__VALUE_GROSS = _json.GetDecimal("VALUE_GROSS");		__VALUE_TOTAL = _json.GetDecimal("VALUE_TOTAL");		__QUANTITY_BILLED = _json.GetDecimal("QUANTITY_BILLED");		__QUANTITY_PURCHASED = _json.GetDecimal("QUANTITY_PURCHASED");		__STATUS_BILLING = _json.GetString("STATUS_BILLING");		__STATUS_BILLING_DESC = _json.GetString("STATUS_BILLING_DESC");		__STATUS_BILLING_COLOR_HEX = _json.GetString("STATUS_BILLING_COLOR_HEX");		__REASON_REFUSAL_ID = _json.GetString("REASON_REFUSAL_ID");		__UNIT_MEASUREMENT = _json.GetString("UNIT_MEASUREMENT");		__CUBAGE = _json.GetDecimal("CUBAGE");		__VOLUME = _json.GetDecimal("VOLUME");		__DISCOUNT = _json.GetDecimal("DISCOUNT");		__COMISSION = _json.GetDecimal("COMISSION");		__RECOMPENSE = _json.GetDecimal("RECOMPENSE");		__DATE_ESTIMATE_BILLING = _json.GetNullableDate("DATE_ESTIMATE_BILLING");		__COMISSION_RECOMPENSE = _json.GetDecimal("COMISSION_RECOMPENSE");		__PRODUCT_MULTIPLE = _json.GetDecimal("PRODUCT_MULTIPLE");		__QUANTITY_VOLUME = _json.GetDecimal("QUANTITY_VOLUME");		__PRODUCT_WEIGHT_GROSS = _json.GetDecimal("PRODUCT_WEIGHT_GROSS");		__ICMS_BASE = _json.GetDecimal("ICMS_BASE");		__ICMS_ALIQUOT = _json.GetDecimal("ICMS_ALIQUOT");		__ICMS_ALIQUOT_PRECISION = _json.GetDecimal("ICMS_ALIQUOT_PRECISION");		__ICMS_VALUE = _json.GetDecimal("ICMS_VALUE");		__ST_BASE = _json.GetDecimal("ST_BASE");		__ST_ALIQUOT = _json.GetDecimal("ST_ALIQUOT");		__ST_VALUE = _json.GetDecimal("ST_VALUE");		__IPI_ALIQUOT = _json.GetDecimal("IPI_ALIQUOT");		__IPI_VALUE = _json.GetDecimal("IPI_VALUE");		__REDUCTION_VALUE = _json.GetDecimal("REDUCTION_VALUE");		__ADDITIONAL = _json.GetDecimal("ADDITIONAL");		__BONUS = _json.GetString("BONUS");		__PIS_ALIQUOT = _json.GetDecimal("PIS_ALIQUOT");		__PIS_ALIQUOT_PRECISION = _json.GetDecimal("PIS_ALIQUOT_PRECISION");		__PIS_VALUE = _json.GetDecimal("PIS_VALUE");		__COFINS_ALIQUOT = _json.GetDecimal("COFINS_ALIQUOT");		__COFINS_ALIQUOT_PRECISION = _json.GetDecimal("COFINS_ALIQUOT_PRECISION");		__COFINS_VALUE = _json.GetDecimal("COFINS_VALUE");		__VALUE_NEGOTIATED = _json.GetDecimal("VALUE_NEGOTIATED");		__FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");		__FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");		__ITEM_FIRST_TIME = _json.GetString("ITEM_FIRST_TIME");		__DATE_CANCELED = _json.GetNullableDate("DATE_CANCELED");		__VALUE_CANCELED = _json.GetDecimal("VALUE_CANCELED");		__QUANTITY_CANCELED = _json.GetDecimal("QUANTITY_CANCELED");		__CUSTOMER_ID = _json.GetString("CUSTOMER_ID");		__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");		__NAME_COMPANY = _json.GetString("NAME_COMPANY");		__ORDER_TYPE = _json.GetString("ORDER_TYPE");		__REASON_REFUSAL_DESC = _json.GetString("REASON_REFUSAL_DESC");		__TYPE_SYNC = _json.GetString("TYPE_SYNC");		__VALUE_WITHOUT_BONUS = _json.GetDecimal("VALUE_WITHOUT_BONUS");		__VALUE_AUX_1 = _json.GetDecimal("VALUE_AUX_1");		__VALUE_AUX_2 = _json.GetDecimal("VALUE_AUX_2");		__VALUE_AUX_3 = _json.GetDecimal("VALUE_AUX_3");		__SHIPPING_VALUE = _json.GetDecimal("SHIPPING_VALUE");		__BRAND_ID = _json.GetString("BRAND_ID");		__SPART = _json.GetString("SPART");		__DATE_CREATION = _json.GetNullableDate("DATE_CREATION");		__PERIOD = _json.GetNullableDate("PERIOD");		__STATUS_ORDER = _json.GetString("STATUS_ORDER");		__TYPE_DOCUMENT = _json.GetString("TYPE_DOCUMENT");	}		
			
	
	///<summary>Converts an instance of the WELRANO_ORDER_ITEMS_IN_L class into a JSON object.</summary>
	///<param name="_object">An instance of the WELRANO_ORDER_ITEMS_IN_L class.</param>
	///<returns>A JSON object.</returns>
	public static JsonObject __toJSON(WELRANO_ORDER_ITEMS_IN_L _object)
	{
		// This forwards to ToJSON, so the default flags apply: no graph, with big and user
		// attributes.
		return ToJSON(_object);
	}	
	
	///<summary>Converts an instance of the WELRANO_ORDER_ITEMS_IN_L class into a JSON object.</summary>
	///<param name="_object">An instance of the WELRANO_ORDER_ITEMS_IN_L class.</param>
	///<param name="_includeBigAttribute">Include any Big attribute in the conversion.</param>
	///<returns>A JSON object.</returns>
	public static JsonObject __toJSON(WELRANO_ORDER_ITEMS_IN_L _object, bool _includeBigAttribute)
	{
		// true takes the full ToJSON route and false takes ToJSONWithoutBigAttribute. A null
		// _object gives null on both routes.
		if (_includeBigAttribute) 
		{
			return ToJSON(_object);
		}
		else
		{
			return ToJSONWithoutBigAttribute(_object);
		}
	}	
	
		
	/// <summary>
	/// All three flags are false here, unlike ToJSONWithoutBigAttribute, which keeps user
	/// attributes.
	/// </summary>
	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_ITEMS_IN_L _object)	{	    if (_object == null)	    {	        return null;	    }	    return _object._toJSON(false, false, false);	}		
	
		
	/// <summary>
	/// The flags are (graph false, big false, user attributes true), so only the big-attribute
	/// switch differs from ToJSON.
	/// </summary>
	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_ITEMS_IN_L _object)	{	    if (_object == null)	    {	        return null;	    }	    return _object._toJSON(false, false, true);	}	

	
		
	/// <summary>
	/// A null item gives null rather than an empty JsonObject, and list serialization relies on
	/// this.
	/// </summary>
	internal static JsonObject ToJSON(WELRANO_ORDER_ITEMS_IN_L _object)	{	    if (_object == null)	    {	        return null;	    }	    return _object._toJSON();	}		
	
		
	
		
	/// <summary>
	/// This is null-safe like the other overloads, so callers may pass unset items straight
	/// through.
	/// </summary>
	internal static JsonObject ToJSON(WELRANO_ORDER_ITEMS_IN_L _object, bool __buildGraph)	{	    if (_object == null)	    {	        return null;	    }	    return _object._toJSON(__buildGraph);	}	
	    
		
	/// <summary>
	/// User attributes are always requested on this route; use the four-argument overload to choose
	/// them.
	/// </summary>
	internal static JsonObject ToJSON(WELRANO_ORDER_ITEMS_IN_L _object, bool __buildGraph, bool _includeBigAttribute)	{	    if (_object == null)	    {	        return null;	    }	    return _object._toJSON(__buildGraph, _includeBigAttribute, true);	}

		
	internal static JsonObject ToJSON(WELRANO_ORDER_ITEMS_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)	{	    if (_object == null)	    {	        return null;	    }	    return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);	}	
	
		
	/// <summary>
	/// The defaults are no object graph, with big and user attributes included; the overloads below
	/// only fill in these flags.
	/// </summary>
	internal JsonObject _toJSON()	{	    return _toJSON(false, true, true);	}
	
		
	
	
		
	/// <summary>
	/// This keeps big and user attributes on and passes only the graph choice through.
	/// </summary>
	internal JsonObject _toJSON(bool __buildGraph)	{	    return _toJSON(__buildGraph, true, true);	}
	
		
	
	
		
	/// <summary>
	/// _isOldJson is always false on this path.
	/// </summary>
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)	{	    return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);	}

		
	/// <summary>
	/// Every field is written on each call, whatever the values of __buildGraph,
	/// _includeBigAttribute, _includeUserAttributes and _isOldJson. The same JSON comes out of
	/// every ToJSON and ToJSONWithoutBigAttribute route. Key names here must match those read in
	/// _fromJSON one for one, or a round trip through the server drops the value.
	/// </summary>
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)	{		JsonObject __welranoJson = new JsonObject();
				
		// The JSON object is built in field order. The order does not matter for reading, since
		// _fromJSON looks each key up by name.
		__welranoJson.Put("ORDER_ID", ORDER_ID);				
        
		__welranoJson.Put("PARTNER_ID", PARTNER_ID);				
        
		__welranoJson.Put("ITEM_POSITION", ITEM_POSITION);				
        
		__welranoJson.Put("MOBILE_ID", MOBILE_ID);				
        
		__welranoJson.Put("BILLING_DOCUMENT_ID", BILLING_DOCUMENT_ID);				
        
		// The date goes out as a string through DateUtil and comes back through GetNullableDate.
		// The format on both ends must agree for the value to survive a round trip.
		__welranoJson.Put("BILLING_DOCUMENT_DATE", com.sybase.afx.util.DateUtil.ToString(this.BILLING_DOCUMENT_DATE));				
        
		__welranoJson.Put("INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);				
        
		__welranoJson.Put("PRODUCT_ID", PRODUCT_ID);				
        
		__welranoJson.Put("PRODUCT_NAME", PRODUCT_NAME);				
        
		// Decimals go out as numbers. A field never set is sent as 0, since decimal defaults to
		// zero.
		__welranoJson.Put("VALUE", VALUE);				
        
		__welranoJson.Put("VALUE_GROSS", VALUE_GROSS);				
        
		__welranoJson.Put("VALUE_TOTAL", VALUE_TOTAL);				
        
		__welranoJson.Put("QUANTITY_BILLED", QUANTITY_BILLED);				
        
		__welranoJson.Put("QUANTITY_PURCHASED", QUANTITY_PURCHASED);				
        
		__welranoJson.Put("STATUS_BILLING", STATUS_BILLING);				
        
		__welranoJson.Put("STATUS_BILLING_DESC", STATUS_BILLING_DESC);				
        
		__welranoJson.Put("STATUS_BILLING_COLOR_HEX", STATUS_BILLING_COLOR_HEX);				
        
		__welranoJson.Put("REASON_REFUSAL_ID", REASON_REFUSAL_ID);				
        
		__welranoJson.Put("UNIT_MEASUREMENT", UNIT_MEASUREMENT);				
        
		__welranoJson.Put("CUBAGE", CUBAGE);				
        
		__welranoJson.Put("VOLUME", VOLUME);				
        
		__welranoJson.Put("DISCOUNT", DISCOUNT);				
        
		__welranoJson.Put("COMISSION", COMISSION);				
        
		__welranoJson.Put("RECOMPENSE", RECOMPENSE);				
        
		__welranoJson.Put("DATE_ESTIMATE_BILLING", com.sybase.afx.util.DateUtil.ToString(this.DATE_ESTIMATE_BILLING));				
        
		__welranoJson.Put("COMISSION_RECOMPENSE", COMISSION_RECOMPENSE);				
        
		__welranoJson.Put("PRODUCT_MULTIPLE", PRODUCT_MULTIPLE);				
        
		__welranoJson.Put("QUANTITY_VOLUME", QUANTITY_VOLUME);				
        
		__welranoJson.Put("PRODUCT_WEIGHT_GROSS", PRODUCT_WEIGHT_GROSS);				
        
		__welranoJson.Put("ICMS_BASE", ICMS_BASE);				
        
		__welranoJson.Put("ICMS_ALIQUOT", ICMS_ALIQUOT);				
        
		__welranoJson.Put("ICMS_ALIQUOT_PRECISION", ICMS_ALIQUOT_PRECISION);				
        
		__welranoJson.Put("ICMS_VALUE", ICMS_VALUE);				
        
		__welranoJson.Put("ST_BASE", ST_BASE);				
        
		__welranoJson.Put("ST_ALIQUOT", ST_ALIQUOT);				
        
		__welranoJson.Put("ST_VALUE", ST_VALUE);				
        
		__welranoJson.Put("IPI_ALIQUOT", IPI_ALIQUOT);				
        
		__welranoJson.Put("IPI_VALUE", IPI_VALUE);				
        
		__welranoJson.Put("REDUCTION_VALUE", REDUCTION_VALUE);				
        
		__welranoJson.Put("ADDITIONAL", ADDITIONAL);				
        
		// BONUS is a string here, not a decimal, so it is sent as text. VALUE_WITHOUT_BONUS is a
		// separate decimal field.
		__welranoJson.Put("BONUS", BONUS);				
        
		__welranoJson.Put("PIS_ALIQUOT", PIS_ALIQUOT);				
        
		__welranoJson.Put("PIS_ALIQUOT_PRECISION", PIS_ALIQUOT_PRECISION);				
        
		__welranoJson.Put("PIS_VALUE", PIS_VALUE);				
        
		__welranoJson.Put("COFINS_ALIQUOT", COFINS_ALIQUOT);				
        
		__welranoJson.Put("COFINS_ALIQUOT_PRECISION", COFINS_ALIQUOT_PRECISION);				
        
		__welranoJson.Put("COFINS_VALUE", COFINS_VALUE);				
        
		__welranoJson.Put("VALUE_NEGOTIATED", VALUE_NEGOTIATED);				
        
		__welranoJson.Put("FIELD_AUX_1", FIELD_AUX_1);				
        
		__welranoJson.Put("FIELD_AUX_2", FIELD_AUX_2);				
        
		__welranoJson.Put("ITEM_FIRST_TIME", ITEM_FIRST_TIME);				
        
		// DATE_CANCELED uses the same date conversion as the other dates. VALUE_CANCELED and
		// QUANTITY_CANCELED go out as 0 when never set.
		__welranoJson.Put("DATE_CANCELED", com.sybase.afx.util.DateUtil.ToString(this.DATE_CANCELED));				
        
		__welranoJson.Put("VALUE_CANCELED", VALUE_CANCELED);				
        
		__welranoJson.Put("QUANTITY_CANCELED", QUANTITY_CANCELED);				
        
		__welranoJson.Put("CUSTOMER_ID", CUSTOMER_ID);				
        
		__welranoJson.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);				
        
		__welranoJson.Put("NAME_COMPANY", NAME_COMPANY);				
        
		__welranoJson.Put("ORDER_TYPE", ORDER_TYPE);				
        
		__welranoJson.Put("REASON_REFUSAL_DESC", REASON_REFUSAL_DESC);				
        
		__welranoJson.Put("TYPE_SYNC", TYPE_SYNC);				
        
		__welranoJson.Put("VALUE_WITHOUT_BONUS", VALUE_WITHOUT_BONUS);				
        
		__welranoJson.Put("VALUE_AUX_1", VALUE_AUX_1);				
        
		__welranoJson.Put("VALUE_AUX_2", VALUE_AUX_2);				
        
		__welranoJson.Put("VALUE_AUX_3", VALUE_AUX_3);				
        
		__welranoJson.Put("SHIPPING_VALUE", SHIPPING_VALUE);				
        
		__welranoJson.Put("BRAND_ID", BRAND_ID);				
        
		__welranoJson.Put("SPART", SPART);				
        
		__welranoJson.Put("DATE_CREATION", com.sybase.afx.util.DateUtil.ToString(this.DATE_CREATION));				
        
		__welranoJson.Put("PERIOD", com.sybase.afx.util.DateUtil.ToString(this.PERIOD));				
        
		__welranoJson.Put("STATUS_ORDER", STATUS_ORDER);				
        
		__welranoJson.Put("TYPE_DOCUMENT", TYPE_DOCUMENT);				
        
        // The object returned is new on every call, so changing it does not affect this item.
        return __welranoJson;	}



	
	///<summary>Converts a JSON array into a list of WELRANO_ORDER_ITEMS_IN_L instances.</summary>
	///<param name="__array">A JSON array.</param>
	///<returns>A list of WELRANO_ORDER_ITEMS_IN_L instances.</returns>
	public static GenericList<WELRANO_ORDER_ITEMS_IN_L> __fromJSONList(object __array)
	{
		// This forwards to FromJSONList; a null array gives null, and a non-array argument throws.
		return FromJSONList(__array);
	}
	
		
	
	///<summary>Converts a list of WELRANO_ORDER_ITEMS_IN_L instances into a JSON array.</summary>
	///<param name="__array">A list of WELRANO_ORDER_ITEMS_IN_L instances.</param>
	///<returns>A JSON array.</returns>
	public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_ITEMS_IN_L> __array)
	{
		// This forwards to ToJSONList; a null list gives null, and null items stay as null
		// entries.
		return ToJSONList(__array);
	}	
	
		
	/// <summary>
	/// The cast comes before the null check. A null argument passes the cast and returns null, but
	/// a non-null argument of any other type throws InvalidCastException. An empty array gives an
	/// empty list, not null. A null element becomes a null entry through FromJSON, so the list
	/// keeps the same count and order as the array, e.g. three elements give three entries.
	/// </summary>
	internal static GenericList<WELRANO_ORDER_ITEMS_IN_L> FromJSONList(object __array)	{		JsonArray __jsonArray = (JsonArray) __array;		if (__jsonArray == null)		{			return null;		}				GenericList<WELRANO_ORDER_ITEMS_IN_L> __arrayList = new GenericList<WELRANO_ORDER_ITEMS_IN_L>(__jsonArray.Count);				foreach (object __item in __jsonArray)		{			__arrayList.Add(WELRANO_ORDER_ITEMS_IN_L.FromJSON(__item));		}				return __arrayList;	}
		
	
	
	

		
	/// <summary>
	/// A list is serialized without the object graph and with big attributes, the same as the
	/// defaults in _toJSON().
	/// </summary>
	internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEMS_IN_L> _list)	{	    return ToJSONList(_list, false);	}
	
		
	/// <summary>
	/// The graph is off and big attributes are off; user attributes stay on through ToJSON's
	/// three-argument overload.
	/// </summary>
	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_ITEMS_IN_L> _list)	{	    return ToJSONList(_list, false, false);	}

		
	/// <summary>
	/// Big attributes default to included here.
	/// </summary>
	internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEMS_IN_L> _list, bool __buildGraph)	{	    return ToJSONList(_list, __buildGraph, true);	}

		
	/// <summary>
	/// A null list gives null, and an empty list gives an empty array. Each item keeps its
	/// position, and a null item becomes a null entry because ToJSON returns null for it. Capacity
	/// is set from _list.Count so the array does not grow while filling.
	/// </summary>
	internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEMS_IN_L> _list, bool __buildGraph, bool __includeBig)	{		if (_list == null)		{			return null;		}				JsonArray __jsonArray = new JsonArray(_list.Count);				foreach (WELRANO_ORDER_ITEMS_IN_L __welranoInstance in _list)		{        	__jsonArray.Add(ToJSON(__welranoInstance, __buildGraph, __includeBig));		}				return __jsonArray;	}
    #region inline
    #endregion

} }

#pragma warning restore 1591
