/*
 * Maps rows of the cyvanix_1_5_0_0_welrano_invoice_document table to in-memory objects that track
 * changes, and provides read queries and JSON conversion for them. Data comes in through Bind,
 * which every query method uses on each reader row, or through _fromJSON, and goes out through
 * _toJSON. The _isNew, _isDirty and _isDeleted flags travel with the data and become the _op
 * character in JSON. Each query takes a read connection from CYVANIXDB and releases it in a
 * finally block, so query calls do not depend on one another. The client-side Create, Update and
 * Delete methods always throw; pull subscriptions keyed by user name, TYPE_SYNC and PARTNER_ID
 * steer what the SyncInvoiceDocument group delivers.
 */
using Sybase.Persistence;

namespace CYVANIX
{
	/// <summary>
	/// Implements IBusinessObject and IClassWithMetaData. Instances come from the query methods,
	/// from Merge or from FromJSON. Identity for Equals, GetHashCode and Find is the long surrogate
	/// key, not any of the string business keys.
	/// </summary>
	public class WELRANO_INVOICE_DOCUMENT: IBusinessObject, Sybase.Reflection.IClassWithMetaData
	{
		/// <summary>
		/// Backing fields for the column values. The public setters compare old and new values and
		/// set _isDirty. Bind, CopyAll, CopyFlags and _fromJSON write these fields directly, so no
		/// setter logic runs when an object is loaded or copied.
		/// </summary>
		private string __INVOICE_DOCUMENT_ID;
		private string __ORDER_ID;
		private string __PARTNER_ID;
		/// <summary>
		/// The four date fields are nullable. They are read with GetNullableDate and written to
		/// JSON through DateUtil.ToString, so an absent date can stay null all the way through.
		/// </summary>
		private System.Nullable<System.DateTime> __DATE_EMISSION;
		/// <summary>
		/// Money, tax and quantity fields are plain decimal, so on a newly constructed object they
		/// start at 0 rather than null.
		/// </summary>
		private decimal __VALUE_TOTAL;
		private System.Nullable<System.DateTime> __DATE_DELIVERY;
		private string __HOUR_DELIVERY;
		private System.Nullable<System.DateTime> __DATE_DISPATCHED;
		private string __CUSTOMER_ID;
		/// <summary>
		/// SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID and BUSINESS_SECTOR_ID are three of the
		/// seven strings that FindByPrimaryKey matches together. The other four are
		/// INVOICE_DOCUMENT_ID, ORDER_ID, PARTNER_ID and ORDER_TYPE_DOCUMENT.
		/// </summary>
		private string __SALES_ORGANIZATION_ID;
		private string __DISTRIBUTION_CHANNEL_ID;
		private string __BUSINESS_SECTOR_ID;
		private string __OBSERVATION;
		private string __CFOP_CODE;
		private string __CFOP_NAME;
		private string __ORDER_TYPE_DOCUMENT;
		private string __SUPPLIER_CNPJ;
		private string __SUPPLIER_STATE_REGISTRATION;
		private string __SUPPLIER_UF;
		private string __DELIVERY_ADDRESS;
		private string __DELIVERY_NEIGHBORHOOD;
		private string __DELIVERY_ZIPCODE;
		private string __DELIVERY_CITY;
		private string __DELIVERY_UF;
		private string __ORDER_TYPE_DOCUMENT_DESC;
		private string __BILLING_ADDRESS;
		private decimal __DISCOUNT;
		private decimal __OTHER_EXPENSES;
		private string __FIELD_AUX_1;
		private string __FIELD_AUX_2;
		private string __FIELD_AUX_3;
		private decimal __CUBAGE;
		private decimal __ICMS_BASE;
		private decimal __ICMS_VALUE;
		private decimal __ICMS_ALIQUOT;
		private decimal __IPI_ALIQUOT;
		private decimal __IPI_VALUE;
		private decimal __QUANTITY_BILLED;
		private string __SHIPPING_AUX;
		private decimal __SHIPPING_VALUE;
		private decimal __ST_ALIQUOT;
		private decimal __ST_BASE;
		private decimal __ST_VALUE;
		private decimal __VALUE_TOTAL_2;
		private string __PARTNER_TYPE;
		private string __CUSTOMER_NAME;
		private string __ORDER_INTERNAL_NUMBER;
		private decimal __QUANTITY_VOLUME;
		private System.Nullable<System.DateTime> __PERIOD;
		private string __HIERARCHY;
		private string __PAYMENT_CONDITION_ID;
		private decimal __REDUCTION_VALUE;
		private decimal __VALUE_AUX_1;
		private decimal __VALUE_AUX_2;
		private decimal __VALUE_AUX_3;
		/// <summary>
		/// TYPE_SYNC and PARTNER_ID are also the names used as pull subscription parameters in
		/// Subscribe_pull, AddSubscription and RemoveSubscription.
		/// </summary>
		private string __TYPE_SYNC;
		private string __PARTNER_CHILDREN_ID;
		/// <summary>
		/// Key used by _pk, Equals, GetHashCode, Find, KeyToString and GetLogRecords. The value 0
		/// means no key has been assigned yet; _pk replaces 0 with a generated id the first time it
		/// runs.
		/// </summary>
		private long __surrogateKey;
		/// <summary>
		/// A single static metadata object. GetClassMetaData and GetMetaData both return it,
		/// GetMetaClass wraps it, and GetSize and FindWithQuery attach it to the caller's Query.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENTMetaData META_DATA = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENTMetaData();
		
		/// <summary>
		/// Instance accessor required by IClassWithMetaData. It returns the same static object as
		/// GetMetaData.
		/// </summary>
		public Sybase.Reflection.ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}
		
		/// <summary>
		/// Static form of the metadata accessor, for callers that have no instance.
		/// </summary>
		public static Sybase.Reflection.EntityMetaData GetMetaData()
		{
		   return META_DATA;
		}

		/// <summary>
		/// Wraps the metadata together with CYVANIXDB_RM.Instance in an EntityClass through the
		/// library's GetInstance.
		/// </summary>
		public static EntityClass GetMetaClass()
		{
			return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}
		
		public string INVOICE_DOCUMENT_ID
		{
			// Each setter marks the object dirty only when Object.Equals reports a change, but it
			// assigns the value in every case. Setting a string to the text it already holds
			// leaves _isDirty unchanged. No setter ever clears the flag; only Bind, Refresh,
			// CopyFlags, _fromJSON and the IsDirty setter do that.
			set { if (!System.Object.Equals(__INVOICE_DOCUMENT_ID, value)) _isDirty = true; __INVOICE_DOCUMENT_ID = value; }
			get { return __INVOICE_DOCUMENT_ID; }
		}
		public string ORDER_ID
		{
			set { if (!System.Object.Equals(__ORDER_ID, value)) _isDirty = true; __ORDER_ID = value; }
			get { return __ORDER_ID; }
		}
		public string PARTNER_ID
		{
			set { if (!System.Object.Equals(__PARTNER_ID, value)) _isDirty = true; __PARTNER_ID = value; }
			get { return __PARTNER_ID; }
		}
		public System.Nullable<System.DateTime> DATE_EMISSION
		{
			// A nullable DateTime with no value boxes to null. Assigning null over null is
			// therefore not counted as a change, while null to a date, or one date to another, is.
			set { if (!System.Object.Equals(__DATE_EMISSION, value)) _isDirty = true; __DATE_EMISSION = value; }
			get { return __DATE_EMISSION; }
		}
		public decimal VALUE_TOTAL
		{
			// For decimals, Object.Equals compares numeric value. Replacing 1.0m with 1.00m does
			// not mark the object dirty, even though the stored scale, and so the formatted text,
			// changes.
			set { if (!System.Object.Equals(__VALUE_TOTAL, value)) _isDirty = true; __VALUE_TOTAL = value; }
			get { return __VALUE_TOTAL; }
		}
		public System.Nullable<System.DateTime> DATE_DELIVERY
		{
			set { if (!System.Object.Equals(__DATE_DELIVERY, value)) _isDirty = true; __DATE_DELIVERY = value; }
			get { return __DATE_DELIVERY; }
		}
		public string HOUR_DELIVERY
		{
			set { if (!System.Object.Equals(__HOUR_DELIVERY, value)) _isDirty = true; __HOUR_DELIVERY = value; }
			get { return __HOUR_DELIVERY; }
		}
		public System.Nullable<System.DateTime> DATE_DISPATCHED
		{
			set { if (!System.Object.Equals(__DATE_DISPATCHED, value)) _isDirty = true; __DATE_DISPATCHED = value; }
			get { return __DATE_DISPATCHED; }
		}
		public string CUSTOMER_ID
		{
			set { if (!System.Object.Equals(__CUSTOMER_ID, value)) _isDirty = true; __CUSTOMER_ID = value; }
			get { return __CUSTOMER_ID; }
		}
		public string SALES_ORGANIZATION_ID
		{
			set { if (!System.Object.Equals(__SALES_ORGANIZATION_ID, value)) _isDirty = true; __SALES_ORGANIZATION_ID = value; }
			get { return __SALES_ORGANIZATION_ID; }
		}
		public string DISTRIBUTION_CHANNEL_ID
		{
			set { if (!System.Object.Equals(__DISTRIBUTION_CHANNEL_ID, value)) _isDirty = true; __DISTRIBUTION_CHANNEL_ID = value; }
			get { return __DISTRIBUTION_CHANNEL_ID; }
		}
		public string BUSINESS_SECTOR_ID
		{
			set { if (!System.Object.Equals(__BUSINESS_SECTOR_ID, value)) _isDirty = true; __BUSINESS_SECTOR_ID = value; }
			get { return __BUSINESS_SECTOR_ID; }
		}
		public string OBSERVATION
		{
			set { if (!System.Object.Equals(__OBSERVATION, value)) _isDirty = true; __OBSERVATION = value; }
			get { return __OBSERVATION; }
		}
		public string CFOP_CODE
		{
			set { if (!System.Object.Equals(__CFOP_CODE, value)) _isDirty = true; __CFOP_CODE = value; }
			get { return __CFOP_CODE; }
		}
		public string CFOP_NAME
		{
			set { if (!System.Object.Equals(__CFOP_NAME, value)) _isDirty = true; __CFOP_NAME = value; }
			get { return __CFOP_NAME; }
		}
		public string ORDER_TYPE_DOCUMENT
		{
			set { if (!System.Object.Equals(__ORDER_TYPE_DOCUMENT, value)) _isDirty = true; __ORDER_TYPE_DOCUMENT = value; }
			get { return __ORDER_TYPE_DOCUMENT; }
		}
		public string SUPPLIER_CNPJ
		{
			set { if (!System.Object.Equals(__SUPPLIER_CNPJ, value)) _isDirty = true; __SUPPLIER_CNPJ = value; }
			get { return __SUPPLIER_CNPJ; }
		}
		public string SUPPLIER_STATE_REGISTRATION
		{
			set { if (!System.Object.Equals(__SUPPLIER_STATE_REGISTRATION, value)) _isDirty = true; __SUPPLIER_STATE_REGISTRATION = value; }
			get { return __SUPPLIER_STATE_REGISTRATION; }
		}
		public string SUPPLIER_UF
		{
			set { if (!System.Object.Equals(__SUPPLIER_UF, value)) _isDirty = true; __SUPPLIER_UF = value; }
			get { return __SUPPLIER_UF; }
		}
		public string DELIVERY_ADDRESS
		{
			set { if (!System.Object.Equals(__DELIVERY_ADDRESS, value)) _isDirty = true; __DELIVERY_ADDRESS = value; }
			get { return __DELIVERY_ADDRESS; }
		}
		public string DELIVERY_NEIGHBORHOOD
		{
			set { if (!System.Object.Equals(__DELIVERY_NEIGHBORHOOD, value)) _isDirty = true; __DELIVERY_NEIGHBORHOOD = value; }
			get { return __DELIVERY_NEIGHBORHOOD; }
		}
		public string DELIVERY_ZIPCODE
		{
			set { if (!System.Object.Equals(__DELIVERY_ZIPCODE, value)) _isDirty = true; __DELIVERY_ZIPCODE = value; }
			get { return __DELIVERY_ZIPCODE; }
		}
		public string DELIVERY_CITY
		{
			set { if (!System.Object.Equals(__DELIVERY_CITY, value)) _isDirty = true; __DELIVERY_CITY = value; }
			get { return __DELIVERY_CITY; }
		}
		public string DELIVERY_UF
		{
			set { if (!System.Object.Equals(__DELIVERY_UF, value)) _isDirty = true; __DELIVERY_UF = value; }
			get { return __DELIVERY_UF; }
		}
		public string ORDER_TYPE_DOCUMENT_DESC
		{
			set { if (!System.Object.Equals(__ORDER_TYPE_DOCUMENT_DESC, value)) _isDirty = true; __ORDER_TYPE_DOCUMENT_DESC = value; }
			get { return __ORDER_TYPE_DOCUMENT_DESC; }
		}
		public string BILLING_ADDRESS
		{
			set { if (!System.Object.Equals(__BILLING_ADDRESS, value)) _isDirty = true; __BILLING_ADDRESS = value; }
			get { return __BILLING_ADDRESS; }
		}
		public decimal DISCOUNT
		{
			set { if (!System.Object.Equals(__DISCOUNT, value)) _isDirty = true; __DISCOUNT = value; }
			get { return __DISCOUNT; }
		}
		public decimal OTHER_EXPENSES
		{
			set { if (!System.Object.Equals(__OTHER_EXPENSES, value)) _isDirty = true; __OTHER_EXPENSES = value; }
			get { return __OTHER_EXPENSES; }
		}
		public string FIELD_AUX_1
		{
			set { if (!System.Object.Equals(__FIELD_AUX_1, value)) _isDirty = true; __FIELD_AUX_1 = value; }
			get { return __FIELD_AUX_1; }
		}
		public string FIELD_AUX_2
		{
			set { if (!System.Object.Equals(__FIELD_AUX_2, value)) _isDirty = true; __FIELD_AUX_2 = value; }
			get { return __FIELD_AUX_2; }
		}
		public string FIELD_AUX_3
		{
			set { if (!System.Object.Equals(__FIELD_AUX_3, value)) _isDirty = true; __FIELD_AUX_3 = value; }
			get { return __FIELD_AUX_3; }
		}
		public decimal CUBAGE
		{
			set { if (!System.Object.Equals(__CUBAGE, value)) _isDirty = true; __CUBAGE = value; }
			get { return __CUBAGE; }
		}
		public decimal ICMS_BASE
		{
			set { if (!System.Object.Equals(__ICMS_BASE, value)) _isDirty = true; __ICMS_BASE = value; }
			get { return __ICMS_BASE; }
		}
		public decimal ICMS_VALUE
		{
			set { if (!System.Object.Equals(__ICMS_VALUE, value)) _isDirty = true; __ICMS_VALUE = value; }
			get { return __ICMS_VALUE; }
		}
		public decimal ICMS_ALIQUOT
		{
			set { if (!System.Object.Equals(__ICMS_ALIQUOT, value)) _isDirty = true; __ICMS_ALIQUOT = value; }
			get { return __ICMS_ALIQUOT; }
		}
		public decimal IPI_ALIQUOT
		{
			set { if (!System.Object.Equals(__IPI_ALIQUOT, value)) _isDirty = true; __IPI_ALIQUOT = value; }
			get { return __IPI_ALIQUOT; }
		}
		public decimal IPI_VALUE
		{
			set { if (!System.Object.Equals(__IPI_VALUE, value)) _isDirty = true; __IPI_VALUE = value; }
			get { return __IPI_VALUE; }
		}
		public decimal QUANTITY_BILLED
		{
			set { if (!System.Object.Equals(__QUANTITY_BILLED, value)) _isDirty = true; __QUANTITY_BILLED = value; }
			get { return __QUANTITY_BILLED; }
		}
		public string SHIPPING_AUX
		{
			set { if (!System.Object.Equals(__SHIPPING_AUX, value)) _isDirty = true; __SHIPPING_AUX = value; }
			get { return __SHIPPING_AUX; }
		}
		public decimal SHIPPING_VALUE
		{
			set { if (!System.Object.Equals(__SHIPPING_VALUE, value)) _isDirty = true; __SHIPPING_VALUE = value; }
			get { return __SHIPPING_VALUE; }
		}
		public decimal ST_ALIQUOT
		{
			set { if (!System.Object.Equals(__ST_ALIQUOT, value)) _isDirty = true; __ST_ALIQUOT = value; }
			get { return __ST_ALIQUOT; }
		}
		public decimal ST_BASE
		{
			set { if (!System.Object.Equals(__ST_BASE, value)) _isDirty = true; __ST_BASE = value; }
			get { return __ST_BASE; }
		}
		public decimal ST_VALUE
		{
			set { if (!System.Object.Equals(__ST_VALUE, value)) _isDirty = true; __ST_VALUE = value; }
			get { return __ST_VALUE; }
		}
		public decimal VALUE_TOTAL_2
		{
			set { if (!System.Object.Equals(__VALUE_TOTAL_2, value)) _isDirty = true; __VALUE_TOTAL_2 = value; }
			get { return __VALUE_TOTAL_2; }
		}
		public string PARTNER_TYPE
		{
			set { if (!System.Object.Equals(__PARTNER_TYPE, value)) _isDirty = true; __PARTNER_TYPE = value; }
			get { return __PARTNER_TYPE; }
		}
		public string CUSTOMER_NAME
		{
			set { if (!System.Object.Equals(__CUSTOMER_NAME, value)) _isDirty = true; __CUSTOMER_NAME = value; }
			get { return __CUSTOMER_NAME; }
		}
		public string ORDER_INTERNAL_NUMBER
		{
			set { if (!System.Object.Equals(__ORDER_INTERNAL_NUMBER, value)) _isDirty = true; __ORDER_INTERNAL_NUMBER = value; }
			get { return __ORDER_INTERNAL_NUMBER; }
		}
		public decimal QUANTITY_VOLUME
		{
			set { if (!System.Object.Equals(__QUANTITY_VOLUME, value)) _isDirty = true; __QUANTITY_VOLUME = value; }
			get { return __QUANTITY_VOLUME; }
		}
		public System.Nullable<System.DateTime> PERIOD
		{
			set { if (!System.Object.Equals(__PERIOD, value)) _isDirty = true; __PERIOD = value; }
			get { return __PERIOD; }
		}
		public string HIERARCHY
		{
			set { if (!System.Object.Equals(__HIERARCHY, value)) _isDirty = true; __HIERARCHY = value; }
			get { return __HIERARCHY; }
		}
		public string PAYMENT_CONDITION_ID
		{
			set { if (!System.Object.Equals(__PAYMENT_CONDITION_ID, value)) _isDirty = true; __PAYMENT_CONDITION_ID = value; }
			get { return __PAYMENT_CONDITION_ID; }
		}
		public decimal REDUCTION_VALUE
		{
			set { if (!System.Object.Equals(__REDUCTION_VALUE, value)) _isDirty = true; __REDUCTION_VALUE = value; }
			get { return __REDUCTION_VALUE; }
		}
		public decimal VALUE_AUX_1
		{
			set { if (!System.Object.Equals(__VALUE_AUX_1, value)) _isDirty = true; __VALUE_AUX_1 = value; }
			get { return __VALUE_AUX_1; }
		}
		public decimal VALUE_AUX_2
		{
			set { if (!System.Object.Equals(__VALUE_AUX_2, value)) _isDirty = true; __VALUE_AUX_2 = value; }
			get { return __VALUE_AUX_2; }
		}
		public decimal VALUE_AUX_3
		{
			set { if (!System.Object.Equals(__VALUE_AUX_3, value)) _isDirty = true; __VALUE_AUX_3 = value; }
			get { return __VALUE_AUX_3; }
		}
		public string TYPE_SYNC
		{
			set { if (!System.Object.Equals(__TYPE_SYNC, value)) _isDirty = true; __TYPE_SYNC = value; }
			get { return __TYPE_SYNC; }
		}
		public string PARTNER_CHILDREN_ID
		{
			set { if (!System.Object.Equals(__PARTNER_CHILDREN_ID, value)) _isDirty = true; __PARTNER_CHILDREN_ID = value; }
			get { return __PARTNER_CHILDREN_ID; }
		}
		public long SurrogateKey
		{
			// Changing the surrogate key through this setter also marks the object dirty, although
			// CopyAll never copies the key; only CopyFlags, Bind and _fromJSON bring it across.
			set { if (!System.Object.Equals(__surrogateKey, value)) _isDirty = true; __surrogateKey = value; }
			get { return __surrogateKey; }
		}
		/// <summary>
		/// _isDirty is protected and can also be written through IsDirty, so outside code can reset
		/// it after handling the changes.
		/// </summary>
		protected bool _isDirty;
		/// <summary>
		/// Starts true on every constructed object. Bind and Refresh set it to false; _fromJSON and
		/// CopyFlags set it from their source.
		/// </summary>
		protected bool _isNew = true;
		/// <summary>
		/// Set only by CopyFlags and _fromJSON. The Delete method below throws and never sets it.
		/// </summary>
		protected bool _isDeleted;
	
		/// <summary>
		/// The constructor calls _init, which has an empty body. A fresh object therefore has null
		/// strings, zero decimals, null dates, key 0 and _isNew true.
		/// </summary>
		public WELRANO_INVOICE_DOCUMENT()
		{
			_init();
		}
		
		
		protected void _init()
		{
		}
		
		/// <summary> Is the PM object dirty? </summary>
		public bool IsDirty
		{
		    get { return _isDirty; }
		    // Writable so the dirty state can be reset from outside. IsNew and IsDeleted have no
		    // setter, so their fields change only through the methods of this class.
		    set { _isDirty = value; }
		}

		/// <summary> Is this a new PM object? </summary>
		public bool IsNew
		{
		    get { return _isNew; }
		}
		/// <summary> Has the object been logically deleted through the .Delete method? </summary>
		public bool IsDeleted
		{ 
			get { return _isDeleted; }
		}
		
		/// <summary>
		/// Assigns a key lazily. If the key is 0, it takes KeyGenerator.GenerateId() and stores the
		/// result, so the first call on a fresh object fixes its identity from then on. The return
		/// type is nullable, but the value returned here always has a value.
		/// </summary>
		public System.Nullable<long> _pk()
		{
			if (__surrogateKey == 0)
				__surrogateKey = KeyGenerator.GenerateId();
			return __surrogateKey;
		}

	
		/// <summary>
		/// Reads the field directly without calling _pk. An object whose key was never generated
		/// yields "0" instead of getting a new id.
		/// </summary>
		public string KeyToString()
		{
			return System.Convert.ToString(__surrogateKey);
		}
	
		/// <summary>
		/// Two objects are equal when both are of this type and their keys match. Because it calls
		/// _pk on both sides, comparing two fresh objects with key 0 generates a key for each. They
		/// are then equal only if the generator returned the same id twice.
		/// </summary>
		public override bool Equals(System.Object that)
		{
			WELRANO_INVOICE_DOCUMENT other = that as WELRANO_INVOICE_DOCUMENT;
			if (other==null)
				return false;

			long? thisKey = _pk();
			long? thatKey = other._pk();
			if (!thisKey.HasValue || !thatKey.HasValue)
				return false;
			else
				return thisKey.Equals(thatKey);
		}
		
	    /// <summary>
	    /// Hashes the key obtained through _pk, so computing a hash can also assign a key. An
	    /// object whose key is later changed through SurrogateKey or CopyFlags can no longer be
	    /// found in a hash set or dictionary it was already stored in.
	    /// </summary>
	    public override int GetHashCode() 
		{
			try
			{
	            long? pk = _pk();
				return pk.GetHashCode();
			}
			catch (System.Exception)
			{
				// If _pk throws, the hash is taken from the current field value instead, which may
				// still be 0.
				return __surrogateKey.GetHashCode();    // so the nulls are consistant if they occur
			}
		}	

		/// <summary>
		/// Copies every data field from the given entity but neither the surrogate key nor the
		/// state flags. Callers that need an exact copy follow this with CopyFlags, as Refresh and
		/// Merge do. A null argument throws NullReferenceException on the first assignment.
		/// </summary>
		public void CopyAll(WELRANO_INVOICE_DOCUMENT entity)
		{
			__INVOICE_DOCUMENT_ID = entity.__INVOICE_DOCUMENT_ID;
			__ORDER_ID = entity.__ORDER_ID;
			__PARTNER_ID = entity.__PARTNER_ID;
			__DATE_EMISSION = entity.__DATE_EMISSION;
			__VALUE_TOTAL = entity.__VALUE_TOTAL;
			__DATE_DELIVERY = entity.__DATE_DELIVERY;
			__HOUR_DELIVERY = entity.__HOUR_DELIVERY;
			__DATE_DISPATCHED = entity.__DATE_DISPATCHED;
			__CUSTOMER_ID = entity.__CUSTOMER_ID;
			__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
			__DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
			__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
			__OBSERVATION = entity.__OBSERVATION;
			__CFOP_CODE = entity.__CFOP_CODE;
			__CFOP_NAME = entity.__CFOP_NAME;
			__ORDER_TYPE_DOCUMENT = entity.__ORDER_TYPE_DOCUMENT;
			__SUPPLIER_CNPJ = entity.__SUPPLIER_CNPJ;
			__SUPPLIER_STATE_REGISTRATION = entity.__SUPPLIER_STATE_REGISTRATION;
			__SUPPLIER_UF = entity.__SUPPLIER_UF;
			__DELIVERY_ADDRESS = entity.__DELIVERY_ADDRESS;
			__DELIVERY_NEIGHBORHOOD = entity.__DELIVERY_NEIGHBORHOOD;
			__DELIVERY_ZIPCODE = entity.__DELIVERY_ZIPCODE;
			__DELIVERY_CITY = entity.__DELIVERY_CITY;
			__DELIVERY_UF = entity.__DELIVERY_UF;
			__ORDER_TYPE_DOCUMENT_DESC = entity.__ORDER_TYPE_DOCUMENT_DESC;
			__BILLING_ADDRESS = entity.__BILLING_ADDRESS;
			__DISCOUNT = entity.__DISCOUNT;
			__OTHER_EXPENSES = entity.__OTHER_EXPENSES;
			__FIELD_AUX_1 = entity.__FIELD_AUX_1;
			__FIELD_AUX_2 = entity.__FIELD_AUX_2;
			__FIELD_AUX_3 = entity.__FIELD_AUX_3;
			__CUBAGE = entity.__CUBAGE;
			__ICMS_BASE = entity.__ICMS_BASE;
			__ICMS_VALUE = entity.__ICMS_VALUE;
			__ICMS_ALIQUOT = entity.__ICMS_ALIQUOT;
			__IPI_ALIQUOT = entity.__IPI_ALIQUOT;
			__IPI_VALUE = entity.__IPI_VALUE;
			__QUANTITY_BILLED = entity.__QUANTITY_BILLED;
			__SHIPPING_AUX = entity.__SHIPPING_AUX;
			__SHIPPING_VALUE = entity.__SHIPPING_VALUE;
			__ST_ALIQUOT = entity.__ST_ALIQUOT;
			__ST_BASE = entity.__ST_BASE;
			__ST_VALUE = entity.__ST_VALUE;
			__VALUE_TOTAL_2 = entity.__VALUE_TOTAL_2;
			__PARTNER_TYPE = entity.__PARTNER_TYPE;
			__CUSTOMER_NAME = entity.__CUSTOMER_NAME;
			__ORDER_INTERNAL_NUMBER = entity.__ORDER_INTERNAL_NUMBER;
			__QUANTITY_VOLUME = entity.__QUANTITY_VOLUME;
			__PERIOD = entity.__PERIOD;
			__HIERARCHY = entity.__HIERARCHY;
			__PAYMENT_CONDITION_ID = entity.__PAYMENT_CONDITION_ID;
			__REDUCTION_VALUE = entity.__REDUCTION_VALUE;
			__VALUE_AUX_1 = entity.__VALUE_AUX_1;
			__VALUE_AUX_2 = entity.__VALUE_AUX_2;
			__VALUE_AUX_3 = entity.__VALUE_AUX_3;
			__TYPE_SYNC = entity.__TYPE_SYNC;
			__PARTNER_CHILDREN_ID = entity.__PARTNER_CHILDREN_ID;
		}	
		
		/// <summary>
		/// Copies the three state flags and the key. The key is read through the SurrogateKey
		/// getter but written straight to the field, so nothing is marked dirty here.
		/// </summary>
		public void CopyFlags(WELRANO_INVOICE_DOCUMENT entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			__surrogateKey = entity.SurrogateKey;
		}	
		
		/// <summary>
		/// Static, so one handler serves all instances of this type. It stays null until
		/// RegisterCallbackHandler runs or GetCallbackHandler is first called.
		/// </summary>
		private static ICallbackHandler _callbackHandler;
		
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}
		
		/// <summary>
		/// On first use, when no handler has been registered, it installs a DefaultCallbackHandler,
		/// so the result is never null after this call. A handler registered later replaces the
		/// default.
		/// </summary>
		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}

		/// <summary> Reload this object from the database. Useful on the server to refresh an in memory object.
		/// </summary>
		public void Refresh()
		{
			// A new object has no stored row, so Refresh does nothing for it. Otherwise it loads
			// the row by _pk, and Load throws ObjectNotFoundException 22400 if the row has gone.
			// It then copies data and flags, and finally forces the stored, clean state, which
			// discards any local edits.
			if (!_isNew)
			{
				WELRANO_INVOICE_DOCUMENT entity = Load(_pk());
				CopyAll(entity);
				CopyFlags(entity);
				_isNew = false;
			    _isDirty = false;
			}
		}

		/// <summary>
		/// Runs a query with the key bound to the surrogateKey parameter and returns the last row
		/// read, or null when no row matches. Reader and command are closed inside their using
		/// blocks. A DataException becomes PersistenceException 21012, and the read connection is
		/// released on every path through the finally block.
		/// </summary>
		private static WELRANO_INVOICE_DOCUMENT _find(long id, string sql, bool findOs, bool findNonPending)
		{
			// The connection is acquired before the try, so if acquisition itself throws, the
			// finally block never runs and no release is attempted.
			ConnectionWrapper cw = CYVANIXDB.AcquireDBReadConnection();
			System.Data.IDataReader rs = null;
			int cnt = 0;
			try
			{
				WELRANO_INVOICE_DOCUMENT entity = null;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
						com.sybase.afx.db.CommandUtil.SetLong(cw.GetConnectionProfile(), stmt, "surrogateKey", id);
					using (rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						// Each row read replaces entity, so if several rows share one key, the
						// last row read is returned.
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
						{
							entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);
							cnt++;
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				return entity;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}	
		
		/// <summary>
		/// Looks up one row by surrogate key through _find. When API tracing is on, it logs the
		/// call and its result. A missing key gives null here rather than an exception; Load is the
		/// variant that throws.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT Find(long id)
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INVOICE_DOCUMENT CYVANIX.WELRANO_INVOICE_DOCUMENT -- find(long id) with parameters [" + id + "]");
			// Bind passes both a column name and a position to ReaderUtil for every value, so the
			// order of this select list should follow those positions.
			WELRANO_INVOICE_DOCUMENT ra = _find( id, @"select ""a"",""b"",""c"",""d"",""e"",""f"",""g"",""h"",""i"",""j"",""l"",""m"",""n"",""o"",""p"",""q"",""r"",""s"",""t"",""u"",""v"",""w"",""x"",""y"",""z"",""ba"",""bb"",""bc"",""bd"",""be"",""bf"",""bg"",""bh"",""bi"",""bj"",""bl"",""bm"",""bn"",""bo"",""bp"",""bq"",""br"",""bs"",""bt"",""bu"",""bv"",""bw"",""bx"",""by"",""bz"",""ca"",""cb"",""cc"",""cd"",""ce"",""cf"",""cg"",""ch"" from cyvanix_1_5_0_0_welrano_invoice_document where ""ch""=?", false, false );
			// The trace text concatenates the result object: a hit shows whatever its ToString
			// returns, and a miss adds an empty string.
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INVOICE_DOCUMENT CYVANIX.WELRANO_INVOICE_DOCUMENT -- find(long id) with parameters [" + id + "] with result [" + ra + "]");
			return ra;
		}	
		
		/// <summary>
		/// Fills every field, including the key, from the current reader row and then marks the
		/// object as stored and clean. Because it writes fields directly, no setter runs. Positions
		/// 0 upward must line up with the select lists used by every query method in this class.
		/// </summary>
		protected void Bind (ConnectionProfile profile, System.Data.IDataReader rs)
		{
			__INVOICE_DOCUMENT_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "INVOICE_DOCUMENT_ID", 0);
			__ORDER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "ORDER_ID", 1);
			__PARTNER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_ID", 2);
			__DATE_EMISSION = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "DATE_EMISSION", 3);
			__VALUE_TOTAL = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_TOTAL", 4);
			__DATE_DELIVERY = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "DATE_DELIVERY", 5);
			__HOUR_DELIVERY = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "HOUR_DELIVERY", 6);
			__DATE_DISPATCHED = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "DATE_DISPATCHED", 7);
			__CUSTOMER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CUSTOMER_ID", 8);
			__SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 9);
			__DISTRIBUTION_CHANNEL_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 10);
			__BUSINESS_SECTOR_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 11);
			__OBSERVATION = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "OBSERVATION", 12);
			__CFOP_CODE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CFOP_CODE", 13);
			__CFOP_NAME = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CFOP_NAME", 14);
			__ORDER_TYPE_DOCUMENT = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "ORDER_TYPE_DOCUMENT", 15);
			__SUPPLIER_CNPJ = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SUPPLIER_CNPJ", 16);
			__SUPPLIER_STATE_REGISTRATION = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SUPPLIER_STATE_REGISTRATION", 17);
			__SUPPLIER_UF = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SUPPLIER_UF", 18);
			__DELIVERY_ADDRESS = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DELIVERY_ADDRESS", 19);
			__DELIVERY_NEIGHBORHOOD = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DELIVERY_NEIGHBORHOOD", 20);
			__DELIVERY_ZIPCODE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DELIVERY_ZIPCODE", 21);
			__DELIVERY_CITY = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DELIVERY_CITY", 22);
			__DELIVERY_UF = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "DELIVERY_UF", 23);
			__ORDER_TYPE_DOCUMENT_DESC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "ORDER_TYPE_DOCUMENT_DESC", 24);
			__BILLING_ADDRESS = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "BILLING_ADDRESS", 25);
			__DISCOUNT = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "DISCOUNT", 26);
			__OTHER_EXPENSES = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "OTHER_EXPENSES", 27);
			__FIELD_AUX_1 = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "FIELD_AUX_1", 28);
			__FIELD_AUX_2 = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "FIELD_AUX_2", 29);
			__FIELD_AUX_3 = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "FIELD_AUX_3", 30);
			__CUBAGE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "CUBAGE", 31);
			__ICMS_BASE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ICMS_BASE", 32);
			__ICMS_VALUE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ICMS_VALUE", 33);
			__ICMS_ALIQUOT = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ICMS_ALIQUOT", 34);
			__IPI_ALIQUOT = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "IPI_ALIQUOT", 35);
			__IPI_VALUE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "IPI_VALUE", 36);
			__QUANTITY_BILLED = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "QUANTITY_BILLED", 37);
			__SHIPPING_AUX = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "SHIPPING_AUX", 38);
			__SHIPPING_VALUE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "SHIPPING_VALUE", 39);
			__ST_ALIQUOT = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ST_ALIQUOT", 40);
			__ST_BASE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ST_BASE", 41);
			__ST_VALUE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "ST_VALUE", 42);
			__VALUE_TOTAL_2 = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_TOTAL_2", 43);
			__PARTNER_TYPE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_TYPE", 44);
			__CUSTOMER_NAME = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CUSTOMER_NAME", 45);
			__ORDER_INTERNAL_NUMBER = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "ORDER_INTERNAL_NUMBER", 46);
			__QUANTITY_VOLUME = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "QUANTITY_VOLUME", 47);
			__PERIOD = com.sybase.afx.db.ReaderUtil.GetNullableDate(profile, rs, "PERIOD", 48);
			__HIERARCHY = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "HIERARCHY", 49);
			__PAYMENT_CONDITION_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PAYMENT_CONDITION_ID", 50);
			__REDUCTION_VALUE = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "REDUCTION_VALUE", 51);
			__VALUE_AUX_1 = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_AUX_1", 52);
			__VALUE_AUX_2 = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_AUX_2", 53);
			__VALUE_AUX_3 = com.sybase.afx.db.ReaderUtil.GetDecimal(profile, rs, "VALUE_AUX_3", 54);
			__TYPE_SYNC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "TYPE_SYNC", 55);
			__PARTNER_CHILDREN_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_CHILDREN_ID", 56);
			__surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 57);
			// Clearing both flags here means a freshly queried object has no flag set, so _toJSON
			// writes its _op as 'N'.
			_isNew = false;
		    _isDirty = false;
		}
	
		/// <summary>
		/// Same lookup as Find, but a missing row raises ObjectNotFoundException 22400, so callers
		/// never receive null.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT Load(long id)
		{
			WELRANO_INVOICE_DOCUMENT entity = Find(id);
			if (entity == null)
				throw new ObjectNotFoundException(22400);
						
			return entity;
		}
		
		public static WELRANO_INVOICE_DOCUMENT Find(System.Nullable<long> _id)
		{
			// Casting a nullable long that holds null to long throws InvalidOperationException, so
			// a null id fails here before any query runs.
			long id = (long) _id;
			return Find( id );
		}
		
		public static WELRANO_INVOICE_DOCUMENT Load(System.Nullable<long> _id)
		{
			// Uses the same cast as the nullable Find: a null id throws before Load(long) is
			// reached, and a missing row throws ObjectNotFoundException.
			long id = (long) _id;
			return Load( id );
		}
		
		public void Save()
		{
			if (!_isNew)
			{
				if (_isDirty)
				{
				// do nothing for bulk load inserts
				}
			}
		}
	
		
		/// <summary>
		/// Finds the stored row with the same key, or starts from a new object when there is none.
		/// It then overlays data and flags from the given entity and calls Save. Calling _pk on the
		/// argument gives it a key if it had 0, and CopyFlags then carries that key into the
		/// returned object.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT Merge(WELRANO_INVOICE_DOCUMENT entity)
		{
			WELRANO_INVOICE_DOCUMENT existingEntity = Find(entity._pk());
			if (existingEntity == null)
				existingEntity = new WELRANO_INVOICE_DOCUMENT();
			existingEntity.CopyAll(entity);
			existingEntity.CopyFlags(entity);
			existingEntity.Save();
			return existingEntity;
		}
	
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// SyncInvoiceDocument is the same group name that Subscribe_pull passes to
			// CYVANIXDB.Synchronize.
			return CYVANIXDB.GetSynchronizationGroup("SyncInvoiceDocument");
		}
	
		
		public static int GetSize(Sybase.Persistence.Query query)
		{
			ConnectionWrapper cw = CYVANIXDB.AcquireDBReadConnection();
			try 
			{
				// The caller's query object is changed in place to point at this entity and the
				// database metadata before the command is built, so afterwards it is bound to this
				// entity.
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int cnt = 0;
				// The extra true argument to CreateCommand differs from FindWithQuery. The result
				// is read from a single row's count column rather than bound into objects.
				using (System.Data.IDbCommand stmt = new com.sybase.afx.db.DynamicQuery().CreateCommand(cw, query, true)) 
				{
					using (System.Data.IDataReader rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						// Only the first row is read. Its count value becomes the return value and
						// is also passed to ReaderUtil.Close.
						com.sybase.afx.db.ReaderUtil.Read(profile, rs);
						cnt = com.sybase.afx.db.ReaderUtil.GetInt(profile, rs, "count", 0);    // see DynamicQuery
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				return cnt;
			}
			catch (PersistenceException)
			{
				throw;
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
	
	    /// <summary> Find a PM object with a query </summary>
	    public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindWithQuery(Query query)
	    {
			ConnectionWrapper cw = CYVANIXDB.AcquireDBReadConnection();
			try 
			{
				// Like GetSize, this sets the entity and database metadata on the caller's query
				// before building the command, then binds one new object for each row returned.
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int cnt = 0;
				Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>();
				// A Take of 0 returns an empty list without running the query. The connection
				// acquired above is still released by the finally block.
				if (query.Take == 0)
				   return list;
				using (System.Data.IDbCommand stmt = new com.sybase.afx.db.DynamicQuery().CreateCommand(cw, query)) 
				{
					using (System.Data.IDataReader rs = stmt.ExecuteReader()) 
					{ 
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);   
							list.Add(entity);
							cnt++;
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				return list;
			}
			catch (PersistenceException)
			{
				throw;
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
	   }

		
		/// <summary>
		/// Pages over the whole table with the SQL Anywhere form select top N start at M, in which
		/// the start row counts from 1; that is why skip is incremented first. For skip 20 and take
		/// 10 the statement starts with select top 10 start at 21 and returns rows 21 to 30, in
		/// whatever order the database produces.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindAll(int skip, int take)
		{
			skip = skip + 1;
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>();
			System.Data.IDataReader rs = null;
			int cnt = 0;
			// cw starts as null so the finally block can tell whether acquisition succeeded before
			// it releases the connection.
			ConnectionWrapper cw = null;
			try 
			{
				cw = CYVANIXDB.AcquireDBReadConnection();
				string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""l"",x.""m"",x.""n"",x.""o"",x.""p"",x.""q"",x.""r"",x.""s"",x.""t"",x.""u"",x.""v"",x.""w"",x.""x"",x.""y"",x.""z"",x.""ba"",x.""bb"",x.""bc"",x.""bd"",x.""be"",x.""bf"",x.""bg"",x.""bh"",x.""bi"",x.""bj"",x.""bl"",x.""bm"",x.""bn"",x.""bo"",x.""bp"",x.""bq"",x.""br"",x.""bs"",x.""bt"",x.""bu"",x.""bv"",x.""bw"",x.""bx"",x.""by"",x.""bz"",x.""ca"",x.""cb"",x.""cc"",x.""cd"",x.""ce"",x.""cf"",x.""cg"",x.""ch"" FROM ""cyvanix_1_5_0_0_welrano_invoice_document"" x";
				// take and skip are ints formatted into the statement text, unlike the filter
				// values in the FindBy methods, which are bound as parameters.
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
					using (rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);   
							cnt++;
							list.Add(entity);
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				sql = null;
			}
			catch (System.Data.DataException ex)
			{
				// Only DataException is wrapped, with code 21012, and ex.ToString() becomes the
				// message. The original exception is kept as the inner exception.
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (cw != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return list;
		}
		
		/// <summary>
		/// Delegates with skip 0 and take 1000000, which gives select top 1000000 start at 1, so at
		/// most that many rows come back.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindAll()
		{
			return FindAll ( 0, 1000000 );	// Integer.MAX_VALUE would be better here but it overflows the local variables
		}	

		/// <summary>
		/// Same paging as FindAll(skip, take), plus one equality filter whose placeholder is bound
		/// from the argument with SetString. Every matching row becomes a separate object, so
		/// several rows sharing one invoice document id give several list entries.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByINVOICE_DOCUMENT_ID(string INVOICE_DOCUMENT_ID, int skip, int take)
		{
			skip = skip + 1;
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>();
			System.Data.IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper cw = null;
			try 
			{
				cw = CYVANIXDB.AcquireDBReadConnection();
				string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""l"",x.""m"",x.""n"",x.""o"",x.""p"",x.""q"",x.""r"",x.""s"",x.""t"",x.""u"",x.""v"",x.""w"",x.""x"",x.""y"",x.""z"",x.""ba"",x.""bb"",x.""bc"",x.""bd"",x.""be"",x.""bf"",x.""bg"",x.""bh"",x.""bi"",x.""bj"",x.""bl"",x.""bm"",x.""bn"",x.""bo"",x.""bp"",x.""bq"",x.""br"",x.""bs"",x.""bt"",x.""bu"",x.""bv"",x.""bw"",x.""bx"",x.""by"",x.""bz"",x.""ca"",x.""cb"",x.""cc"",x.""cd"",x.""ce"",x.""cf"",x.""cg"",x.""ch"" FROM ""cyvanix_1_5_0_0_welrano_invoice_document"" x WHERE x.""a"" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
					using (rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);   
							cnt++;
							list.Add(entity);
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				sql = null;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (cw != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return list;
		}
		
		/// <summary>
		/// Delegates with skip 0 and take 1000000, so matches are read from the first row on, up to
		/// that cap.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByINVOICE_DOCUMENT_ID(string INVOICE_DOCUMENT_ID)
		{
			return FindByINVOICE_DOCUMENT_ID ( INVOICE_DOCUMENT_ID, 0, 1000000 );	// Integer.MAX_VALUE would be better here but it overflows the local variables
		}	

		/// <summary>
		/// Same pattern as FindByINVOICE_DOCUMENT_ID, with the filter bound from ORDER_ID. For skip
		/// 0 and take 50 it reads matching rows 1 to 50.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByORDER_ID(string ORDER_ID, int skip, int take)
		{
			skip = skip + 1;
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>();
			System.Data.IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper cw = null;
			try 
			{
				cw = CYVANIXDB.AcquireDBReadConnection();
				string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""l"",x.""m"",x.""n"",x.""o"",x.""p"",x.""q"",x.""r"",x.""s"",x.""t"",x.""u"",x.""v"",x.""w"",x.""x"",x.""y"",x.""z"",x.""ba"",x.""bb"",x.""bc"",x.""bd"",x.""be"",x.""bf"",x.""bg"",x.""bh"",x.""bi"",x.""bj"",x.""bl"",x.""bm"",x.""bn"",x.""bo"",x.""bp"",x.""bq"",x.""br"",x.""bs"",x.""bt"",x.""bu"",x.""bv"",x.""bw"",x.""bx"",x.""by"",x.""bz"",x.""ca"",x.""cb"",x.""cc"",x.""cd"",x.""ce"",x.""cf"",x.""cg"",x.""ch"" FROM ""cyvanix_1_5_0_0_welrano_invoice_document"" x WHERE x.""b"" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "ORDER_ID", ORDER_ID);
					using (rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);   
							cnt++;
							list.Add(entity);
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				sql = null;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (cw != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return list;
		}
		
		/// <summary>
		/// Delegates with skip 0 and take 1000000, giving start at 1 for the ORDER_ID query.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByORDER_ID(string ORDER_ID)
		{
			return FindByORDER_ID ( ORDER_ID, 0, 1000000 );	// Integer.MAX_VALUE would be better here but it overflows the local variables
		}	

		/// <summary>
		/// Same pattern as FindByINVOICE_DOCUMENT_ID, with the filter bound from PARTNER_ID.
		/// FindByPARTNER_ID_INDEX issues an identical statement.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByPARTNER_ID(string PARTNER_ID, int skip, int take)
		{
			skip = skip + 1;
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>();
			System.Data.IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper cw = null;
			try 
			{
				cw = CYVANIXDB.AcquireDBReadConnection();
				string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""l"",x.""m"",x.""n"",x.""o"",x.""p"",x.""q"",x.""r"",x.""s"",x.""t"",x.""u"",x.""v"",x.""w"",x.""x"",x.""y"",x.""z"",x.""ba"",x.""bb"",x.""bc"",x.""bd"",x.""be"",x.""bf"",x.""bg"",x.""bh"",x.""bi"",x.""bj"",x.""bl"",x.""bm"",x.""bn"",x.""bo"",x.""bp"",x.""bq"",x.""br"",x.""bs"",x.""bt"",x.""bu"",x.""bv"",x.""bw"",x.""bx"",x.""by"",x.""bz"",x.""ca"",x.""cb"",x.""cc"",x.""cd"",x.""ce"",x.""cf"",x.""cg"",x.""ch"" FROM ""cyvanix_1_5_0_0_welrano_invoice_document"" x WHERE x.""c"" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
					using (rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);   
							cnt++;
							list.Add(entity);
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				sql = null;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (cw != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return list;
		}
		
		/// <summary>
		/// Delegates with skip 0 and take 1000000, so all PARTNER_ID matches up to that cap are
		/// returned.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByPARTNER_ID(string PARTNER_ID)
		{
			return FindByPARTNER_ID ( PARTNER_ID, 0, 1000000 );	// Integer.MAX_VALUE would be better here but it overflows the local variables
		}	

		/// <summary>
		/// Same pattern as FindByINVOICE_DOCUMENT_ID, with the filter bound from
		/// SALES_ORGANIZATION_ID. A skip of 5 becomes start at 6, so the first five matches are
		/// passed over.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take)
		{
			skip = skip + 1;
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>();
			System.Data.IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper cw = null;
			try 
			{
				cw = CYVANIXDB.AcquireDBReadConnection();
				string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""l"",x.""m"",x.""n"",x.""o"",x.""p"",x.""q"",x.""r"",x.""s"",x.""t"",x.""u"",x.""v"",x.""w"",x.""x"",x.""y"",x.""z"",x.""ba"",x.""bb"",x.""bc"",x.""bd"",x.""be"",x.""bf"",x.""bg"",x.""bh"",x.""bi"",x.""bj"",x.""bl"",x.""bm"",x.""bn"",x.""bo"",x.""bp"",x.""bq"",x.""br"",x.""bs"",x.""bt"",x.""bu"",x.""bv"",x.""bw"",x.""bx"",x.""by"",x.""bz"",x.""ca"",x.""cb"",x.""cc"",x.""cd"",x.""ce"",x.""cf"",x.""cg"",x.""ch"" FROM ""cyvanix_1_5_0_0_welrano_invoice_document"" x WHERE x.""j"" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					using (rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);   
							cnt++;
							list.Add(entity);
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				sql = null;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (cw != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return list;
		}
		
		/// <summary>
		/// Delegates with skip 0 and take 1000000 for the SALES_ORGANIZATION_ID query.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID)
		{
			return FindBySALES_ORGANIZATION_ID ( SALES_ORGANIZATION_ID, 0, 1000000 );	// Integer.MAX_VALUE would be better here but it overflows the local variables
		}	

		/// <summary>
		/// Same pattern as FindByINVOICE_DOCUMENT_ID, with the filter bound from
		/// DISTRIBUTION_CHANNEL_ID. The result list is created before the try, so an empty match
		/// still returns an empty list, not null.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID, int skip, int take)
		{
			skip = skip + 1;
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>();
			System.Data.IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper cw = null;
			try 
			{
				cw = CYVANIXDB.AcquireDBReadConnection();
				string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""l"",x.""m"",x.""n"",x.""o"",x.""p"",x.""q"",x.""r"",x.""s"",x.""t"",x.""u"",x.""v"",x.""w"",x.""x"",x.""y"",x.""z"",x.""ba"",x.""bb"",x.""bc"",x.""bd"",x.""be"",x.""bf"",x.""bg"",x.""bh"",x.""bi"",x.""bj"",x.""bl"",x.""bm"",x.""bn"",x.""bo"",x.""bp"",x.""bq"",x.""br"",x.""bs"",x.""bt"",x.""bu"",x.""bv"",x.""bw"",x.""bx"",x.""by"",x.""bz"",x.""ca"",x.""cb"",x.""cc"",x.""cd"",x.""ce"",x.""cf"",x.""cg"",x.""ch"" FROM ""cyvanix_1_5_0_0_welrano_invoice_document"" x WHERE x.""l"" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
					using (rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);   
							cnt++;
							list.Add(entity);
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				sql = null;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (cw != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return list;
		}
		
		/// <summary>
		/// Delegates with skip 0 and take 1000000 for the DISTRIBUTION_CHANNEL_ID query.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID)
		{
			return FindByDISTRIBUTION_CHANNEL_ID ( DISTRIBUTION_CHANNEL_ID, 0, 1000000 );	// Integer.MAX_VALUE would be better here but it overflows the local variables
		}	

		/// <summary>
		/// Same pattern as FindByINVOICE_DOCUMENT_ID, with the filter bound from
		/// BUSINESS_SECTOR_ID. Each row is bound by Bind, so every returned object is marked stored
		/// and clean.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID, int skip, int take)
		{
			skip = skip + 1;
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>();
			System.Data.IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper cw = null;
			try 
			{
				cw = CYVANIXDB.AcquireDBReadConnection();
				string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""l"",x.""m"",x.""n"",x.""o"",x.""p"",x.""q"",x.""r"",x.""s"",x.""t"",x.""u"",x.""v"",x.""w"",x.""x"",x.""y"",x.""z"",x.""ba"",x.""bb"",x.""bc"",x.""bd"",x.""be"",x.""bf"",x.""bg"",x.""bh"",x.""bi"",x.""bj"",x.""bl"",x.""bm"",x.""bn"",x.""bo"",x.""bp"",x.""bq"",x.""br"",x.""bs"",x.""bt"",x.""bu"",x.""bv"",x.""bw"",x.""bx"",x.""by"",x.""bz"",x.""ca"",x.""cb"",x.""cc"",x.""cd"",x.""ce"",x.""cf"",x.""cg"",x.""ch"" FROM ""cyvanix_1_5_0_0_welrano_invoice_document"" x WHERE x.""m"" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
					using (rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);   
							cnt++;
							list.Add(entity);
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				sql = null;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (cw != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return list;
		}
		
		/// <summary>
		/// Delegates with skip 0 and take 1000000 for the BUSINESS_SECTOR_ID query.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID)
		{
			return FindByBUSINESS_SECTOR_ID ( BUSINESS_SECTOR_ID, 0, 1000000 );	// Integer.MAX_VALUE would be better here but it overflows the local variables
		}	

		/// <summary>
		/// Same pattern as FindByINVOICE_DOCUMENT_ID, with the filter bound from
		/// ORDER_TYPE_DOCUMENT. Take 0 produces select top 0, which is sent to the database rather
		/// than short-circuited as in FindWithQuery.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByORDER_TYPE_DOCUMENT(string ORDER_TYPE_DOCUMENT, int skip, int take)
		{
			skip = skip + 1;
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>();
			System.Data.IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper cw = null;
			try 
			{
				cw = CYVANIXDB.AcquireDBReadConnection();
				string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""l"",x.""m"",x.""n"",x.""o"",x.""p"",x.""q"",x.""r"",x.""s"",x.""t"",x.""u"",x.""v"",x.""w"",x.""x"",x.""y"",x.""z"",x.""ba"",x.""bb"",x.""bc"",x.""bd"",x.""be"",x.""bf"",x.""bg"",x.""bh"",x.""bi"",x.""bj"",x.""bl"",x.""bm"",x.""bn"",x.""bo"",x.""bp"",x.""bq"",x.""br"",x.""bs"",x.""bt"",x.""bu"",x.""bv"",x.""bw"",x.""bx"",x.""by"",x.""bz"",x.""ca"",x.""cb"",x.""cc"",x.""cd"",x.""ce"",x.""cf"",x.""cg"",x.""ch"" FROM ""cyvanix_1_5_0_0_welrano_invoice_document"" x WHERE x.""q"" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
					using (rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);   
							cnt++;
							list.Add(entity);
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				sql = null;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (cw != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return list;
		}
		
		/// <summary>
		/// Delegates with skip 0 and take 1000000 for the ORDER_TYPE_DOCUMENT query.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByORDER_TYPE_DOCUMENT(string ORDER_TYPE_DOCUMENT)
		{
			return FindByORDER_TYPE_DOCUMENT ( ORDER_TYPE_DOCUMENT, 0, 1000000 );	// Integer.MAX_VALUE would be better here but it overflows the local variables
		}	

		/// <summary>
		/// Matches all seven string keys at once and returns one object, or null when no row
		/// matches. There is no top or start at clause, and the loop keeps the last row if more
		/// than one matches.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT FindByPrimaryKey(string INVOICE_DOCUMENT_ID, string ORDER_ID, string PARTNER_ID, string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string BUSINESS_SECTOR_ID, string ORDER_TYPE_DOCUMENT)
		{
			WELRANO_INVOICE_DOCUMENT entity = null;
			System.Data.IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper cw = null;
			try 
			{
				cw = CYVANIXDB.AcquireDBReadConnection();
				string sql = @"SELECT x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""l"",x.""m"",x.""n"",x.""o"",x.""p"",x.""q"",x.""r"",x.""s"",x.""t"",x.""u"",x.""v"",x.""w"",x.""x"",x.""y"",x.""z"",x.""ba"",x.""bb"",x.""bc"",x.""bd"",x.""be"",x.""bf"",x.""bg"",x.""bh"",x.""bi"",x.""bj"",x.""bl"",x.""bm"",x.""bn"",x.""bo"",x.""bp"",x.""bq"",x.""br"",x.""bs"",x.""bt"",x.""bu"",x.""bv"",x.""bw"",x.""bx"",x.""by"",x.""bz"",x.""ca"",x.""cb"",x.""cc"",x.""cd"",x.""ce"",x.""cf"",x.""cg"",x.""ch"" FROM ""cyvanix_1_5_0_0_welrano_invoice_document"" x WHERE x.""a"" = ? AND x.""b"" = ? AND x.""c"" = ? AND x.""j"" = ? AND x.""l"" = ? AND x.""m"" = ? AND x.""q"" = ?";
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
					// The seven SetString calls must stay in the same order as the seven ?
					// placeholders in the WHERE clause, because the markers are filled by
					// position.
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "ORDER_ID", ORDER_ID);
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
					using (rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entityRef = new WELRANO_INVOICE_DOCUMENT();
							entityRef.Bind(profile, rs);   
							cnt++;
							entity = entityRef;
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				sql = null;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (cw != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return entity;
		}
	
		/// <summary>
		/// Issues the same statement and binding as FindByPARTNER_ID; only the method name differs.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByPARTNER_ID_INDEX(string PARTNER_ID, int skip, int take)
		{
			skip = skip + 1;
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>();
			System.Data.IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper cw = null;
			try 
			{
				cw = CYVANIXDB.AcquireDBReadConnection();
				string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""j"",x.""l"",x.""m"",x.""n"",x.""o"",x.""p"",x.""q"",x.""r"",x.""s"",x.""t"",x.""u"",x.""v"",x.""w"",x.""x"",x.""y"",x.""z"",x.""ba"",x.""bb"",x.""bc"",x.""bd"",x.""be"",x.""bf"",x.""bg"",x.""bh"",x.""bi"",x.""bj"",x.""bl"",x.""bm"",x.""bn"",x.""bo"",x.""bp"",x.""bq"",x.""br"",x.""bs"",x.""bt"",x.""bu"",x.""bv"",x.""bw"",x.""bx"",x.""by"",x.""bz"",x.""ca"",x.""cb"",x.""cc"",x.""cd"",x.""ce"",x.""cf"",x.""cg"",x.""ch"" FROM ""cyvanix_1_5_0_0_welrano_invoice_document"" x WHERE x.""c"" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(cw, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(cw.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
					using (rs = stmt.ExecuteReader()) 
					{
						ConnectionProfile profile = cw.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs)) 
						{
							WELRANO_INVOICE_DOCUMENT entity = new WELRANO_INVOICE_DOCUMENT();
							entity.Bind(profile, rs);   
							cnt++;
							list.Add(entity);
						}
						if (rs != null)
							com.sybase.afx.db.ReaderUtil.Close(profile, rs, cnt);
						if (stmt != null)
							stmt.Dispose();
					}
				}
				sql = null;
			}
			catch (System.Data.DataException ex)
			{
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally
			{
				if (cw != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return list;
		}
		
		/// <summary>
		/// Delegates with skip 0 and take 1000000, the same defaults as FindByPARTNER_ID.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FindByPARTNER_ID_INDEX(string PARTNER_ID)
		{
			return FindByPARTNER_ID_INDEX ( PARTNER_ID, 0, 1000000 );	// Integer.MAX_VALUE would be better here but it overflows the local variables
		}	


		/// <summary>
		/// Internal entry point that passes _sync as false. It therefore never synchronizes, and
		/// the RemoteId check at the end of the private overload cannot throw through it.
		/// </summary>
		internal static void Subscribe_pull(string _username, string TYPE_SYNC, string PARTNER_ID)
		{
			Subscribe_pull(false, _username, TYPE_SYNC, PARTNER_ID);
		}

		/// <summary>
		/// Creates or updates the pull subscription row for this user, TYPE_SYNC and PARTNER_ID. A
		/// row that is found but marked deleted is replaced by a new object rather than revived.
		/// </summary>
		private static void Subscribe_pull(bool _sync, string _username, string TYPE_SYNC, string PARTNER_ID)
		{
			CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.FindSub(_username, TYPE_SYNC, PARTNER_ID);
			if(sub==null || sub.IsDeleted)
			{
				sub = new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq();
			}
			sub.Username = _username;
			sub.TYPE_SYNCParam = TYPE_SYNC;
			sub.PARTNER_IDParam = PARTNER_ID;
			
			// Only a new or changed subscription is saved, and only after such a save can the
			// synchronization below run.
			if(sub.IsDirty || sub.IsNew)
			{
				sub.Save();
				if(_sync)
				{				
					// With _sync set, the group is synchronized right after the save and the row
					// is read again, so the RemoteId check below looks at the fresh copy.
					CYVANIXDB.Synchronize("SyncInvoiceDocument");
					sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.FindSub(_username, TYPE_SYNC, PARTNER_ID);
				}	
			}
			
			// When synchronizing, a subscription that still has no RemoteId raises
			// SynchronizeRequiredException 23501. This also applies when nothing was saved and the
			// existing row never had a RemoteId.
			if (_sync && (sub.RemoteId == null))
				throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
		}

		internal static void Unsubscribe_all_pull()
		{
			// Iterates FindAll without a user-name filter and deletes each stored pull
			// subscription it returns.
			foreach(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq sub in CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.FindAll())
				sub.Delete();
		}

	
		/// <summary>
		/// Builds a new public subscription object for each stored row, copying only TYPE_SYNC and
		/// PARTNER_ID. The user name is not carried over, and changes to the returned list do not
		/// reach storage.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSubscription> GetSubscriptions()
		{
			Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSubscription> subscriptions = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENTSubscription>();

			foreach(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq sub in CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.FindAll())
			{
				WELRANO_INVOICE_DOCUMENTSubscription subscription = new WELRANO_INVOICE_DOCUMENTSubscription();
				subscription.TYPE_SYNC = sub.TYPE_SYNCParam;
				subscription.PARTNER_ID = sub.PARTNER_IDParam;
				subscriptions.Add(subscription);
			}

			return subscriptions;
		}

		/// <summary>
		/// Uses the current sync user name and saves a new pull subscription only when FindSub
		/// returns null for that user and value pair. A second call with the same values only logs
		/// that the subscription exists. Nothing is synchronized here.
		/// </summary>
		public static void AddSubscription(WELRANO_INVOICE_DOCUMENTSubscription subscription)
		{
			string _username = CYVANIXDB.GetSyncUsername();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_INVOICE_DOCUMENT -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENTSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT|username=" + _username + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
			if(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.FindSub(_username, subscription.TYPE_SYNC, subscription.PARTNER_ID) == null)
			{
				new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq
				{
					Username = _username,
					TYPE_SYNCParam = subscription.TYPE_SYNC,
					PARTNER_IDParam = subscription.PARTNER_ID }.Save();
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENTSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT|username=" + _username + " result [success]");
			}
			else
			{
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT -- void AddSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENTSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT|username=" + _username + " result [subscription already exists]");
			}
		}

		/// <summary>
		/// Deletes the current sync user's matching pull subscription if FindSub returns one. A
		/// missing subscription is only logged and does not raise an error.
		/// </summary>
		public static void RemoveSubscription(WELRANO_INVOICE_DOCUMENTSubscription subscription)
		{
			string __username = CYVANIXDB.GetSyncUsername();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_INVOICE_DOCUMENT -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENTSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT|username=" + __username + "|TYPE_SYNC=" + subscription.TYPE_SYNC + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
			CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq sub = CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.FindSub(__username, subscription.TYPE_SYNC, subscription.PARTNER_ID);
			if(sub != null)
			{
				sub.Delete();
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENTSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT|username=" + __username + " result [success]");
			}
			else
			{
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INVOICE_DOCUMENT -- void RemoveSubscription(CYVANIX.WELRANO_INVOICE_DOCUMENTSubscription subscription) [subscription=WELRANO_INVOICE_DOCUMENT|username=" + __username + " result [subscription not found]");
			}
		}

		/// <summary>
		/// Returns the cached parameters, reloading them when there is no cache or when the cached
		/// object belongs to a sync user other than the current one. The lock on the type object
		/// stops two callers from reloading at once, but the returned instance is shared and is
		/// used outside the lock.
		/// </summary>
		[System.Obsolete("The method is obsolete.")]
		internal static CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters GetSynchronizationParameters()
		{
			lock(typeof(WELRANO_INVOICE_DOCUMENT))
			{
				// A cached object whose User_sp is null is kept as is, because the user-name
				// comparison only runs when User_sp is set.
				if (_sp == null ||
					(_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))
				{
					_sp = CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
				}
				// If storage has nothing for this user, or the stored object is marked deleted, a
				// new unsaved parameters object is cached and returned.
				if (_sp == null || _sp.IsDeleted)
				{
					_sp = new CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters();
				}
			}
			return _sp;
		}

		/// <summary>
		/// Cache shared by all callers. Because it is internal, other code in the assembly can also
		/// replace or clear it.
		/// </summary>
		internal static CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters _sp = null;
		/// <summary>
		/// Property form of the obsolete getter. A read can go to storage whenever the sync user
		/// name has changed since the last load.
		/// </summary>
		public static CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters SynchronizationParameters
		{
			get
			{
				return GetSynchronizationParameters();
			}
		}

		public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords()
		{
			// Log records are looked up by the literal entity name and by KeyToString, so an
			// object whose key is still 0 searches under "0".
			return LogRecordImpl.FindByEntity(@"WELRANO_INVOICE_DOCUMENT", KeyToString());
		}

		/// <summary>
		/// Create, Update and Delete each throw NoSuchOperationException 22300 unconditionally, so
		/// this entity cannot be changed through these methods.
		/// </summary>
		public void Create()
		{
			throw new NoSuchOperationException(22300);
		}

		public void Update()
		{
			throw new NoSuchOperationException(22300);
		}

		public void Delete()
		{
			throw new NoSuchOperationException(22300);
		}

		/// <summary>Deserializes this instance from JSON.</summary>
		/// <param name="_json">the deserialization source</param>
		/// <returns>the deserialized value of the instance</returns>
		public static WELRANO_INVOICE_DOCUMENT __fromJSON(object _json)
		{
			return FromJSON(_json);
		}

		internal static WELRANO_INVOICE_DOCUMENT FromJSON(object _json)
		{
			// Null input returns null. Any other value must be a JsonObject, or the cast throws
			// InvalidCastException.
			if (_json == null) return null;
			WELRANO_INVOICE_DOCUMENT _object = new WELRANO_INVOICE_DOCUMENT();
			_object._fromJSON((com.sybase.afx.json.JsonObject)_json);
			return _object;
		}

		/// <summary>
		/// Reads each field under the same JSON key that _toJSON writes, so the two methods must
		/// change together whenever a field is added or renamed. Values are assigned to the fields
		/// directly, so setters and their dirty checks are skipped.
		/// </summary>
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			__INVOICE_DOCUMENT_ID = _json.GetString(@"INVOICE_DOCUMENT_ID");
			__ORDER_ID = _json.GetString(@"ORDER_ID");
			__PARTNER_ID = _json.GetString(@"PARTNER_ID");
			__DATE_EMISSION = _json.GetNullableDate(@"DATE_EMISSION");
			__VALUE_TOTAL = _json.GetDecimal(@"VALUE_TOTAL");
			__DATE_DELIVERY = _json.GetNullableDate(@"DATE_DELIVERY");
			__HOUR_DELIVERY = _json.GetString(@"HOUR_DELIVERY");
			__DATE_DISPATCHED = _json.GetNullableDate(@"DATE_DISPATCHED");
			__CUSTOMER_ID = _json.GetString(@"CUSTOMER_ID");
			__SALES_ORGANIZATION_ID = _json.GetString(@"SALES_ORGANIZATION_ID");
			__DISTRIBUTION_CHANNEL_ID = _json.GetString(@"DISTRIBUTION_CHANNEL_ID");
			__BUSINESS_SECTOR_ID = _json.GetString(@"BUSINESS_SECTOR_ID");
			__OBSERVATION = _json.GetString(@"OBSERVATION");
			__CFOP_CODE = _json.GetString(@"CFOP_CODE");
			__CFOP_NAME = _json.GetString(@"CFOP_NAME");
			__ORDER_TYPE_DOCUMENT = _json.GetString(@"ORDER_TYPE_DOCUMENT");
			__SUPPLIER_CNPJ = _json.GetString(@"SUPPLIER_CNPJ");
			__SUPPLIER_STATE_REGISTRATION = _json.GetString(@"SUPPLIER_STATE_REGISTRATION");
			__SUPPLIER_UF = _json.GetString(@"SUPPLIER_UF");
			__DELIVERY_ADDRESS = _json.GetString(@"DELIVERY_ADDRESS");
			__DELIVERY_NEIGHBORHOOD = _json.GetString(@"DELIVERY_NEIGHBORHOOD");
			__DELIVERY_ZIPCODE = _json.GetString(@"DELIVERY_ZIPCODE");
			__DELIVERY_CITY = _json.GetString(@"DELIVERY_CITY");
			__DELIVERY_UF = _json.GetString(@"DELIVERY_UF");
			__ORDER_TYPE_DOCUMENT_DESC = _json.GetString(@"ORDER_TYPE_DOCUMENT_DESC");
			__BILLING_ADDRESS = _json.GetString(@"BILLING_ADDRESS");
			__DISCOUNT = _json.GetDecimal(@"DISCOUNT");
			__OTHER_EXPENSES = _json.GetDecimal(@"OTHER_EXPENSES");
			__FIELD_AUX_1 = _json.GetString(@"FIELD_AUX_1");
			__FIELD_AUX_2 = _json.GetString(@"FIELD_AUX_2");
			__FIELD_AUX_3 = _json.GetString(@"FIELD_AUX_3");
			__CUBAGE = _json.GetDecimal(@"CUBAGE");
			__ICMS_BASE = _json.GetDecimal(@"ICMS_BASE");
			__ICMS_VALUE = _json.GetDecimal(@"ICMS_VALUE");
			__ICMS_ALIQUOT = _json.GetDecimal(@"ICMS_ALIQUOT");
			__IPI_ALIQUOT = _json.GetDecimal(@"IPI_ALIQUOT");
			__IPI_VALUE = _json.GetDecimal(@"IPI_VALUE");
			__QUANTITY_BILLED = _json.GetDecimal(@"QUANTITY_BILLED");
			__SHIPPING_AUX = _json.GetString(@"SHIPPING_AUX");
			__SHIPPING_VALUE = _json.GetDecimal(@"SHIPPING_VALUE");
			__ST_ALIQUOT = _json.GetDecimal(@"ST_ALIQUOT");
			__ST_BASE = _json.GetDecimal(@"ST_BASE");
			__ST_VALUE = _json.GetDecimal(@"ST_VALUE");
			__VALUE_TOTAL_2 = _json.GetDecimal(@"VALUE_TOTAL_2");
			__PARTNER_TYPE = _json.GetString(@"PARTNER_TYPE");
			__CUSTOMER_NAME = _json.GetString(@"CUSTOMER_NAME");
			__ORDER_INTERNAL_NUMBER = _json.GetString(@"ORDER_INTERNAL_NUMBER");
			__QUANTITY_VOLUME = _json.GetDecimal(@"QUANTITY_VOLUME");
			__PERIOD = _json.GetNullableDate(@"PERIOD");
			__HIERARCHY = _json.GetString(@"HIERARCHY");
			__PAYMENT_CONDITION_ID = _json.GetString(@"PAYMENT_CONDITION_ID");
			__REDUCTION_VALUE = _json.GetDecimal(@"REDUCTION_VALUE");
			__VALUE_AUX_1 = _json.GetDecimal(@"VALUE_AUX_1");
			__VALUE_AUX_2 = _json.GetDecimal(@"VALUE_AUX_2");
			__VALUE_AUX_3 = _json.GetDecimal(@"VALUE_AUX_3");
			__TYPE_SYNC = _json.GetString(@"TYPE_SYNC");
			__PARTNER_CHILDREN_ID = _json.GetString(@"PARTNER_CHILDREN_ID");
			// The key is also taken from the JSON, so the deserialized object keeps the sender's
			// identity for Equals, Find and GetLogRecords.
			__surrogateKey = _json.GetLong(@"surrogateKey");
			
			// The flags come only from _op: 'C' makes the object new, 'U' dirty and 'D' deleted.
			// Any other value, such as the 'N' that _toJSON writes for a clean object, leaves all
			// three false. At most one flag is true afterwards.
			char _op = _json.GetChar("_op");
			_isNew = _op == 'C';	// C - create new entity   
			_isDirty = _op == 'U';  // U - update existing entity   
			_isDeleted = _op == 'D';    // D - delete    
		}

		/// <summary>Serializes to JSON an instance of this class.</summary>
		/// <param name="_object">the serialization source</param>
		/// <returns>a JSON object representing the serialized value of the instance</returns>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT _object)
		{
			// Public entry that uses the defaults: no graph building, with big and user attributes
			// included.
			return ToJSON(_object);
		}

		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT _object, bool _includeBigAttribute)
		{
			// true selects ToJSON and false selects ToJSONWithoutBigAttribute; either way a null
			// object gives null.
			return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENT _object)
		{
			// Passes false for graph building, big attributes and user attributes in one call.
			return ToJSON(_object, false, false, false);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENT _object)
		{
			// Sets graph building and big attributes to false; the next overload fills user
			// attributes with true.
			return ToJSON(_object, false, false);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT _object)
		{
			// Sets graph building to false. Each overload in this chain adds one default until the
			// four-argument form is reached.
			return ToJSON(_object, false);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT _object, bool __buildGraph, bool _includeBigAttribute)
		{
			// Fills in _includeUserAttributes as true before calling the full static form.
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// The null-conditional call makes a null entity serialize to null instead of throwing.
			return _object?._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		internal com.sybase.afx.json.JsonObject _toJSON()
		{
			// Instance shortcut that sets graph building to false; big and user attributes default
			// to true further down the chain.
			return _toJSON(false);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// Passes _isOldJson as false to the full form.
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			// Builds one JsonObject: _op first, summarizing the flags, then each field under the
			// key _fromJSON reads.
			com.sybase.afx.json.JsonObject json = new com.sybase.afx.json.JsonObject();
			// The checks run in order: new, then dirty, then deleted, otherwise 'N'. A fresh
			// object that has been edited is both new and dirty and is sent as 'C'. If both dirty
			// and deleted were set, for example through CopyFlags, 'U' wins.
			char _op = 'N';
			if (IsNew)
				_op = 'C';	// create new instance
			else if (IsDirty)
				_op = 'U';	// update existing
			else if (IsDeleted)
				_op = 'D';	// delete existing
			json.Put(@"_op", _op);
			json.Put(@"INVOICE_DOCUMENT_ID", INVOICE_DOCUMENT_ID);
			json.Put(@"ORDER_ID", ORDER_ID);
			json.Put(@"PARTNER_ID", PARTNER_ID);
			// Dates pass through DateUtil.ToString before Put, while strings and decimals are put
			// as they are.
			json.Put(@"DATE_EMISSION", com.sybase.afx.util.DateUtil.ToString(DATE_EMISSION));
			json.Put(@"VALUE_TOTAL", VALUE_TOTAL);
			json.Put(@"DATE_DELIVERY", com.sybase.afx.util.DateUtil.ToString(DATE_DELIVERY));
			json.Put(@"HOUR_DELIVERY", HOUR_DELIVERY);
			json.Put(@"DATE_DISPATCHED", com.sybase.afx.util.DateUtil.ToString(DATE_DISPATCHED));
			json.Put(@"CUSTOMER_ID", CUSTOMER_ID);
			json.Put(@"SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
			json.Put(@"DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
			json.Put(@"BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
			json.Put(@"OBSERVATION", OBSERVATION);
			json.Put(@"CFOP_CODE", CFOP_CODE);
			json.Put(@"CFOP_NAME", CFOP_NAME);
			json.Put(@"ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
			json.Put(@"SUPPLIER_CNPJ", SUPPLIER_CNPJ);
			json.Put(@"SUPPLIER_STATE_REGISTRATION", SUPPLIER_STATE_REGISTRATION);
			json.Put(@"SUPPLIER_UF", SUPPLIER_UF);
			json.Put(@"DELIVERY_ADDRESS", DELIVERY_ADDRESS);
			json.Put(@"DELIVERY_NEIGHBORHOOD", DELIVERY_NEIGHBORHOOD);
			json.Put(@"DELIVERY_ZIPCODE", DELIVERY_ZIPCODE);
			json.Put(@"DELIVERY_CITY", DELIVERY_CITY);
			json.Put(@"DELIVERY_UF", DELIVERY_UF);
			json.Put(@"ORDER_TYPE_DOCUMENT_DESC", ORDER_TYPE_DOCUMENT_DESC);
			json.Put(@"BILLING_ADDRESS", BILLING_ADDRESS);
			json.Put(@"DISCOUNT", DISCOUNT);
			json.Put(@"OTHER_EXPENSES", OTHER_EXPENSES);
			json.Put(@"FIELD_AUX_1", FIELD_AUX_1);
			json.Put(@"FIELD_AUX_2", FIELD_AUX_2);
			json.Put(@"FIELD_AUX_3", FIELD_AUX_3);
			json.Put(@"CUBAGE", CUBAGE);
			json.Put(@"ICMS_BASE", ICMS_BASE);
			json.Put(@"ICMS_VALUE", ICMS_VALUE);
			json.Put(@"ICMS_ALIQUOT", ICMS_ALIQUOT);
			json.Put(@"IPI_ALIQUOT", IPI_ALIQUOT);
			json.Put(@"IPI_VALUE", IPI_VALUE);
			json.Put(@"QUANTITY_BILLED", QUANTITY_BILLED);
			json.Put(@"SHIPPING_AUX", SHIPPING_AUX);
			json.Put(@"SHIPPING_VALUE", SHIPPING_VALUE);
			json.Put(@"ST_ALIQUOT", ST_ALIQUOT);
			json.Put(@"ST_BASE", ST_BASE);
			json.Put(@"ST_VALUE", ST_VALUE);
			json.Put(@"VALUE_TOTAL_2", VALUE_TOTAL_2);
			json.Put(@"PARTNER_TYPE", PARTNER_TYPE);
			json.Put(@"CUSTOMER_NAME", CUSTOMER_NAME);
			json.Put(@"ORDER_INTERNAL_NUMBER", ORDER_INTERNAL_NUMBER);
			json.Put(@"QUANTITY_VOLUME", QUANTITY_VOLUME);
			json.Put(@"PERIOD", com.sybase.afx.util.DateUtil.ToString(PERIOD));
			json.Put(@"HIERARCHY", HIERARCHY);
			json.Put(@"PAYMENT_CONDITION_ID", PAYMENT_CONDITION_ID);
			json.Put(@"REDUCTION_VALUE", REDUCTION_VALUE);
			json.Put(@"VALUE_AUX_1", VALUE_AUX_1);
			json.Put(@"VALUE_AUX_2", VALUE_AUX_2);
			json.Put(@"VALUE_AUX_3", VALUE_AUX_3);
			json.Put(@"TYPE_SYNC", TYPE_SYNC);
			json.Put(@"PARTNER_CHILDREN_ID", PARTNER_CHILDREN_ID);
			// Uses the SurrogateKey getter rather than _pk, so an unassigned key is written as 0
			// instead of a new one being generated.
			json.Put(@"surrogateKey", SurrogateKey);
			
			return json;
		}
		
		/// <summary>Deserializes this instance from JSON.</summary>
		/// <param name="__array">the deserialization source</param>
		/// <returns>the deserialized collection</returns>
		public static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> __fromJSONList(object __array)
		{
		    return FromJSONList(__array);
		}

		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> __array)
		{
			return ToJSONList(__array);
		}

		internal static Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> FromJSONList(object __array)
			{
				// A non-array argument makes this cast throw InvalidCastException; a null argument
				// passes the cast and returns null on the next line.
				com.sybase.afx.json.JsonArray json = (com.sybase.afx.json.JsonArray) __array;
				if (json == null)
					return null;
				// The list is sized to the array count before filling, and elements keep their
				// order.
				Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> list = new Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT>(json.Count);
				foreach (object o in json)
					list.Add(FromJSON((com.sybase.afx.json.JsonObject) o));
				return list;
			}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> _list)
		{
		    // Sets graph building to false; the next overload then includes big attributes.
		    return ToJSONList(_list, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> _list)
		{
		    // Passes false for both graph building and big attributes.
		    return ToJSONList(_list, false, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> _list, bool __buildGraph)
		{
		    // Fills __includeBig with true before the full list form.
		    return ToJSONList(_list, __buildGraph, true);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INVOICE_DOCUMENT> _list, bool __buildGraph, bool __includeBig)
		{
		    // A null list gives null. A null entry in the list becomes a null element in the
		    // array, because ToJSON returns null for it. The output keeps the input order and is
		    // sized to the list count.
		    if (_list == null)
		        return null;
		    com.sybase.afx.json.JsonArray json = new com.sybase.afx.json.JsonArray(_list.Count);
		    foreach (WELRANO_INVOICE_DOCUMENT e in _list)
		        json.Add(ToJSON(e, __buildGraph, __includeBig));
		    return json;
		}
	}
}
