/*
 * Holds one order-item row as an in-memory entity: each column value sits in a private field
 * behind a property whose setter sets the _isDirty flag only when the new value differs from the
 * stored one. Two large text columns are not kept in fields. Their getters build a BigString on
 * first access, which reads the column from the local database by surrogate key, and then cache
 * it. The surrogate key drives identity: _pk generates one when the field is still zero, and
 * Equals and GetHashCode both go through _pk, so comparing or hashing a new entity gives it a key.
 * CopyAll moves the column fields from another instance directly, bypassing the setters and
 * leaving the key, dirty flag and cached text objects untouched.
 */
using System;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
namespace CYVANIX
{
    /// <summary />
    public partial class WELRANO_ORDER_ITEM : AbstractEntity, IMobileBusinessObject
    {
        /// <summary />
		private string __ORDER_ID;
        /// <summary />
		private string __POSITION;
        /// <summary />
		private string __PARTNER_ID;
        /// <summary />
		private string __MOBILE_ID;
        /// <summary />
		private string __BILLING_DOCUMENT_ID;
        /// <summary />
		private DateTime? __BILLING_DOCUMENT_DATE;
        /// <summary />
		private string __INVOICE_DOCUMENT_ID;
        /// <summary />
		private string __PRODUCT_ID;
        /// <summary />
		private string __PRODUCT_NAME;
        /// <summary />
		private decimal __VALUE;
        /// <summary />
		private decimal __VALUE_GROSS;
        /// <summary />
		private decimal __VALUE_TOTAL;
        /// <summary />
		private decimal __QUANTITY_BILLED;
        /// <summary />
		private decimal __QUANTITY_PURCHASED;
        /// <summary />
		private string __STATUS_BILLING;
        /// <summary />
		private string __STATUS_BILLING_DESC;
        /// <summary />
		private string __STATUS_BILLING_COLOR_HEX;
        /// <summary />
		private string __REASON_REFUSAL_ID;
        /// <summary />
		private string __UNIT_MEASUREMENT;
        /// <summary />
		private decimal __CUBAGE;
        /// <summary />
		private decimal __VOLUME;
        /// <summary />
		private decimal __DISCOUNT;
        /// <summary />
		private decimal __COMISSION;
        /// <summary />
		private decimal __RECOMPENSE;
        /// <summary />
		private DateTime? __DATE_ESTIMATE_BILLING;
        /// <summary />
		private decimal __COMISSION_RECOMPENSE;
        /// <summary />
		private decimal __PRODUCT_MULTIPLE;
        /// <summary />
		private decimal __QUANTITY_VOLUME;
        /// <summary />
		private decimal __PRODUCT_WEIGHT_GROSS;
        /// <summary />
		private decimal __ICMS_BASE;
        /// <summary />
		private decimal __ICMS_ALIQUOT;
        /// <summary />
		private decimal __ICMS_ALIQUOT_PRECISION;
        /// <summary />
		private decimal __ICMS_VALUE;
        /// <summary />
		private decimal __ST_BASE;
        /// <summary />
		private decimal __ST_ALIQUOT;
        /// <summary />
		private decimal __ST_VALUE;
        /// <summary />
		private decimal __IPI_ALIQUOT;
        /// <summary />
		private decimal __IPI_VALUE;
        /// <summary />
		private decimal __REDUCTION_VALUE;
        /// <summary />
		private decimal __ADDITIONAL;
        /// <summary />
		private string __BONUS;
        /// <summary />
		private decimal __PIS_ALIQUOT;
        /// <summary />
		private decimal __PIS_ALIQUOT_PRECISION;
        /// <summary />
		private decimal __PIS_VALUE;
        /// <summary />
		private decimal __COFINS_ALIQUOT;
        /// <summary />
		private decimal __COFINS_ALIQUOT_PRECISION;
        /// <summary />
		private decimal __COFINS_VALUE;
        /// <summary />
		private decimal __VALUE_NEGOTIATED;
        /// <summary />
		private string __FIELD_AUX_1;
        /// <summary />
		private string __FIELD_AUX_2;
        /// <summary />
		private string __ITEM_FIRST_TIME;
        /// <summary />
		private DateTime? __DATE_CANCELED;
        /// <summary />
		private decimal __VALUE_CANCELED;
        /// <summary />
		private decimal __QUANTITY_CANCELED;
        /// <summary />
		private string __CUSTOMER_ID;
        /// <summary />
		private string __SALES_ORGANIZATION_ID;
        /// <summary />
		private string __NAME_COMPANY;
        /// <summary />
		private string __ORDER_TYPE;
        /// <summary />
		private string __REASON_REFUSAL_DESC;
        /// <summary />
		private string __TYPE_SYNC;
        /// <summary />
		private decimal __VALUE_WITHOUT_BONUS;
        /// <summary />
		private decimal __VALUE_AUX_1;
        /// <summary />
		private decimal __VALUE_AUX_2;
        /// <summary />
		private decimal __VALUE_AUX_3;
        /// <summary />
		private decimal __SHIPPING_VALUE;
        /// <summary />
		private string __BRAND_ID;
        /// <summary />
		private string __BUSINESS_SECTOR_ID;
        /// <summary />
		private DateTime? __DATE_CREATION;
        /// <summary />
		private DateTime? __PERIOD;
        /// <summary />
		private string __STATUS_ORDER;
        /// <summary />
		private string __TYPE_DOCUMENT;
        /// <summary />
	    private BigString __cvpOperation;
        /// <summary />
	    private BigString __cvpOperationLobs;
        /// <summary />
		private long __surrogateKey;
        /// <summary />
		private long __cvpOperationLength;
        /// <summary />
		private long __cvpOperationLobsLength;
        /// <summary />
		private static ICallbackHandler _callbackHandler;

        /// <summary />
        protected internal CYVANIX.WELRANO_ORDER_ITEM __originalState;
        /// <summary />
        private bool __originalStateValid;
        /// <summary />
        private bool __isOsEntity;

        /// <summary />
        public ClassMetaData GetClassMetaData()
        {
            // Returns the same static META_DATA object that GetMetaData returns, so instance and
            // static callers see identical metadata.
            return META_DATA;
        }
        /// <summary />
        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }
        /// <summary />
        public static EntityClass GetMetaClass()
        {
            // Combines the shared META_DATA with the CYVANIXDB_RM singleton on every call; the
            // result is not cached in this class, so each call goes back to
            // EntityClass.GetInstance.
            return EntityClass.GetInstance(META_DATA, CYVANIX.CYVANIXDB_RM.Instance);
        }
        /// <summary />
		public string ORDER_ID
		{
			get
			{
				// Plain columns are returned exactly as stored, with no lazy loading or
				// conversion, unlike CvpOperation and CvpOperationLobs further down.
				return __ORDER_ID;
			}
			set
			{
				// The flag is only ever set here, never cleared. Writing back the old value after
				// an edit leaves the entity dirty, while assigning the same string again, for
				// example null over null or "10" over "10", changes nothing. String != compares
				// contents, not references.
				if (__ORDER_ID != value)
				{
					_isDirty = true;
				}
				__ORDER_ID = value;
				
			}

		}
        /// <summary />
		public string POSITION
		{
			get
			{
				return __POSITION;
			}
			set
			{
				if (__POSITION != value)
				{
					_isDirty = true;
				}
				__POSITION = value;
				
			}

		}
        /// <summary />
		public string PARTNER_ID
		{
			get
			{
				return __PARTNER_ID;
			}
			set
			{
				if (__PARTNER_ID != value)
				{
					_isDirty = true;
				}
				__PARTNER_ID = value;
				
			}

		}
        /// <summary />
		public string MOBILE_ID
		{
			get
			{
				return __MOBILE_ID;
			}
			set
			{
				if (__MOBILE_ID != value)
				{
					_isDirty = true;
				}
				__MOBILE_ID = value;
				
			}

		}
        /// <summary />
		public string BILLING_DOCUMENT_ID
		{
			get
			{
				return __BILLING_DOCUMENT_ID;
			}
			set
			{
				if (__BILLING_DOCUMENT_ID != value)
				{
					_isDirty = true;
				}
				__BILLING_DOCUMENT_ID = value;
				
			}

		}
        /// <summary />
		public DateTime? BILLING_DOCUMENT_DATE
		{
			get
			{
				return __BILLING_DOCUMENT_DATE;
			}
			set
			{
				// The nullable comparison is lifted: null against a date counts as a change, null
				// against null does not, and two dates compare by ticks only, so a value that
				// differs from the stored one only in Kind is not treated as a change.
				if (__BILLING_DOCUMENT_DATE != value)
				{
					_isDirty = true;
				}
				__BILLING_DOCUMENT_DATE = value;
				
			}

		}
        /// <summary />
		public string INVOICE_DOCUMENT_ID
		{
			get
			{
				return __INVOICE_DOCUMENT_ID;
			}
			set
			{
				if (__INVOICE_DOCUMENT_ID != value)
				{
					_isDirty = true;
				}
				__INVOICE_DOCUMENT_ID = value;
				
			}

		}
        /// <summary />
		public string PRODUCT_ID
		{
			get
			{
				return __PRODUCT_ID;
			}
			set
			{
				if (__PRODUCT_ID != value)
				{
					_isDirty = true;
				}
				__PRODUCT_ID = value;
				
			}

		}
        /// <summary />
		public string PRODUCT_NAME
		{
			get
			{
				return __PRODUCT_NAME;
			}
			set
			{
				if (__PRODUCT_NAME != value)
				{
					_isDirty = true;
				}
				__PRODUCT_NAME = value;
				
			}

		}
        /// <summary />
		public decimal VALUE
		{
			get
			{
				return __VALUE;
			}
			set
			{
				// Decimal equality ignores scale. Setting 1.50 over 1.5 raises no flag, yet the
				// next assignment still stores the new representation, so formatted output can
				// change without the entity counting as dirty.
				if (__VALUE != value)
				{
					_isDirty = true;
				}
				__VALUE = value;
				
			}

		}
        /// <summary />
		public decimal VALUE_GROSS
		{
			get
			{
				return __VALUE_GROSS;
			}
			set
			{
				if (__VALUE_GROSS != value)
				{
					_isDirty = true;
				}
				__VALUE_GROSS = value;
				
			}

		}
        /// <summary />
		public decimal VALUE_TOTAL
		{
			get
			{
				return __VALUE_TOTAL;
			}
			set
			{
				if (__VALUE_TOTAL != value)
				{
					_isDirty = true;
				}
				__VALUE_TOTAL = value;
				
			}

		}
        /// <summary />
		public decimal QUANTITY_BILLED
		{
			get
			{
				return __QUANTITY_BILLED;
			}
			set
			{
				if (__QUANTITY_BILLED != value)
				{
					_isDirty = true;
				}
				__QUANTITY_BILLED = value;
				
			}

		}
        /// <summary />
		public decimal QUANTITY_PURCHASED
		{
			get
			{
				return __QUANTITY_PURCHASED;
			}
			set
			{
				if (__QUANTITY_PURCHASED != value)
				{
					_isDirty = true;
				}
				__QUANTITY_PURCHASED = value;
				
			}

		}
        /// <summary />
		public string STATUS_BILLING
		{
			get
			{
				return __STATUS_BILLING;
			}
			set
			{
				if (__STATUS_BILLING != value)
				{
					_isDirty = true;
				}
				__STATUS_BILLING = value;
				
			}

		}
        /// <summary />
		public string STATUS_BILLING_DESC
		{
			get
			{
				return __STATUS_BILLING_DESC;
			}
			set
			{
				if (__STATUS_BILLING_DESC != value)
				{
					_isDirty = true;
				}
				__STATUS_BILLING_DESC = value;
				
			}

		}
        /// <summary />
		public string STATUS_BILLING_COLOR_HEX
		{
			get
			{
				return __STATUS_BILLING_COLOR_HEX;
			}
			set
			{
				if (__STATUS_BILLING_COLOR_HEX != value)
				{
					_isDirty = true;
				}
				__STATUS_BILLING_COLOR_HEX = value;
				
			}

		}
        /// <summary />
		public string REASON_REFUSAL_ID
		{
			get
			{
				return __REASON_REFUSAL_ID;
			}
			set
			{
				if (__REASON_REFUSAL_ID != value)
				{
					_isDirty = true;
				}
				__REASON_REFUSAL_ID = value;
				
			}

		}
        /// <summary />
		public string UNIT_MEASUREMENT
		{
			get
			{
				return __UNIT_MEASUREMENT;
			}
			set
			{
				if (__UNIT_MEASUREMENT != value)
				{
					_isDirty = true;
				}
				__UNIT_MEASUREMENT = value;
				
			}

		}
        /// <summary />
		public decimal CUBAGE
		{
			get
			{
				return __CUBAGE;
			}
			set
			{
				if (__CUBAGE != value)
				{
					_isDirty = true;
				}
				__CUBAGE = value;
				
			}

		}
        /// <summary />
		public decimal VOLUME
		{
			get
			{
				return __VOLUME;
			}
			set
			{
				if (__VOLUME != value)
				{
					_isDirty = true;
				}
				__VOLUME = value;
				
			}

		}
        /// <summary />
		public decimal DISCOUNT
		{
			get
			{
				return __DISCOUNT;
			}
			set
			{
				if (__DISCOUNT != value)
				{
					_isDirty = true;
				}
				__DISCOUNT = value;
				
			}

		}
        /// <summary />
		public decimal COMISSION
		{
			get
			{
				return __COMISSION;
			}
			set
			{
				if (__COMISSION != value)
				{
					_isDirty = true;
				}
				__COMISSION = value;
				
			}

		}
        /// <summary />
		public decimal RECOMPENSE
		{
			get
			{
				return __RECOMPENSE;
			}
			set
			{
				if (__RECOMPENSE != value)
				{
					_isDirty = true;
				}
				__RECOMPENSE = value;
				
			}

		}
        /// <summary />
		public DateTime? DATE_ESTIMATE_BILLING
		{
			get
			{
				return __DATE_ESTIMATE_BILLING;
			}
			set
			{
				if (__DATE_ESTIMATE_BILLING != value)
				{
					_isDirty = true;
				}
				__DATE_ESTIMATE_BILLING = value;
				
			}

		}
        /// <summary />
		public decimal COMISSION_RECOMPENSE
		{
			get
			{
				return __COMISSION_RECOMPENSE;
			}
			set
			{
				if (__COMISSION_RECOMPENSE != value)
				{
					_isDirty = true;
				}
				__COMISSION_RECOMPENSE = value;
				
			}

		}
        /// <summary />
		public decimal PRODUCT_MULTIPLE
		{
			get
			{
				return __PRODUCT_MULTIPLE;
			}
			set
			{
				if (__PRODUCT_MULTIPLE != value)
				{
					_isDirty = true;
				}
				__PRODUCT_MULTIPLE = value;
				
			}

		}
        /// <summary />
		public decimal QUANTITY_VOLUME
		{
			get
			{
				return __QUANTITY_VOLUME;
			}
			set
			{
				if (__QUANTITY_VOLUME != value)
				{
					_isDirty = true;
				}
				__QUANTITY_VOLUME = value;
				
			}

		}
        /// <summary />
		public decimal PRODUCT_WEIGHT_GROSS
		{
			get
			{
				return __PRODUCT_WEIGHT_GROSS;
			}
			set
			{
				if (__PRODUCT_WEIGHT_GROSS != value)
				{
					_isDirty = true;
				}
				__PRODUCT_WEIGHT_GROSS = value;
				
			}

		}
        /// <summary />
		public decimal ICMS_BASE
		{
			get
			{
				return __ICMS_BASE;
			}
			set
			{
				if (__ICMS_BASE != value)
				{
					_isDirty = true;
				}
				__ICMS_BASE = value;
				
			}

		}
        /// <summary />
		public decimal ICMS_ALIQUOT
		{
			get
			{
				return __ICMS_ALIQUOT;
			}
			set
			{
				if (__ICMS_ALIQUOT != value)
				{
					_isDirty = true;
				}
				__ICMS_ALIQUOT = value;
				
			}

		}
        /// <summary />
		public decimal ICMS_ALIQUOT_PRECISION
		{
			get
			{
				return __ICMS_ALIQUOT_PRECISION;
			}
			set
			{
				if (__ICMS_ALIQUOT_PRECISION != value)
				{
					_isDirty = true;
				}
				__ICMS_ALIQUOT_PRECISION = value;
				
			}

		}
        /// <summary />
		public decimal ICMS_VALUE
		{
			get
			{
				return __ICMS_VALUE;
			}
			set
			{
				if (__ICMS_VALUE != value)
				{
					_isDirty = true;
				}
				__ICMS_VALUE = value;
				
			}

		}
        /// <summary />
		public decimal ST_BASE
		{
			get
			{
				return __ST_BASE;
			}
			set
			{
				if (__ST_BASE != value)
				{
					_isDirty = true;
				}
				__ST_BASE = value;
				
			}

		}
        /// <summary />
		public decimal ST_ALIQUOT
		{
			get
			{
				return __ST_ALIQUOT;
			}
			set
			{
				if (__ST_ALIQUOT != value)
				{
					_isDirty = true;
				}
				__ST_ALIQUOT = value;
				
			}

		}
        /// <summary />
		public decimal ST_VALUE
		{
			get
			{
				return __ST_VALUE;
			}
			set
			{
				if (__ST_VALUE != value)
				{
					_isDirty = true;
				}
				__ST_VALUE = value;
				
			}

		}
        /// <summary />
		public decimal IPI_ALIQUOT
		{
			get
			{
				return __IPI_ALIQUOT;
			}
			set
			{
				if (__IPI_ALIQUOT != value)
				{
					_isDirty = true;
				}
				__IPI_ALIQUOT = value;
				
			}

		}
        /// <summary />
		public decimal IPI_VALUE
		{
			get
			{
				return __IPI_VALUE;
			}
			set
			{
				if (__IPI_VALUE != value)
				{
					_isDirty = true;
				}
				__IPI_VALUE = value;
				
			}

		}
        /// <summary />
		public decimal REDUCTION_VALUE
		{
			get
			{
				return __REDUCTION_VALUE;
			}
			set
			{
				if (__REDUCTION_VALUE != value)
				{
					_isDirty = true;
				}
				__REDUCTION_VALUE = value;
				
			}

		}
        /// <summary />
		public decimal ADDITIONAL
		{
			get
			{
				return __ADDITIONAL;
			}
			set
			{
				if (__ADDITIONAL != value)
				{
					_isDirty = true;
				}
				__ADDITIONAL = value;
				
			}

		}
        /// <summary />
		public string BONUS
		{
			get
			{
				return __BONUS;
			}
			set
			{
				if (__BONUS != value)
				{
					_isDirty = true;
				}
				__BONUS = value;
				
			}

		}
        /// <summary />
		public decimal PIS_ALIQUOT
		{
			get
			{
				return __PIS_ALIQUOT;
			}
			set
			{
				if (__PIS_ALIQUOT != value)
				{
					_isDirty = true;
				}
				__PIS_ALIQUOT = value;
				
			}

		}
        /// <summary />
		public decimal PIS_ALIQUOT_PRECISION
		{
			get
			{
				return __PIS_ALIQUOT_PRECISION;
			}
			set
			{
				if (__PIS_ALIQUOT_PRECISION != value)
				{
					_isDirty = true;
				}
				__PIS_ALIQUOT_PRECISION = value;
				
			}

		}
        /// <summary />
		public decimal PIS_VALUE
		{
			get
			{
				return __PIS_VALUE;
			}
			set
			{
				if (__PIS_VALUE != value)
				{
					_isDirty = true;
				}
				__PIS_VALUE = value;
				
			}

		}
        /// <summary />
		public decimal COFINS_ALIQUOT
		{
			get
			{
				return __COFINS_ALIQUOT;
			}
			set
			{
				if (__COFINS_ALIQUOT != value)
				{
					_isDirty = true;
				}
				__COFINS_ALIQUOT = value;
				
			}

		}
        /// <summary />
		public decimal COFINS_ALIQUOT_PRECISION
		{
			get
			{
				return __COFINS_ALIQUOT_PRECISION;
			}
			set
			{
				if (__COFINS_ALIQUOT_PRECISION != value)
				{
					_isDirty = true;
				}
				__COFINS_ALIQUOT_PRECISION = value;
				
			}

		}
        /// <summary />
		public decimal COFINS_VALUE
		{
			get
			{
				return __COFINS_VALUE;
			}
			set
			{
				// A computed result such as 10m / 3m carries many decimal places. Assigning it
				// over a stored 3.33 flags a change because the values differ, even though both
				// print alike once rounded.
				if (__COFINS_VALUE != value)
				{
					_isDirty = true;
				}
				__COFINS_VALUE = value;
				
			}

		}
        /// <summary />
		public decimal VALUE_NEGOTIATED
		{
			get
			{
				return __VALUE_NEGOTIATED;
			}
			set
			{
				if (__VALUE_NEGOTIATED != value)
				{
					_isDirty = true;
				}
				__VALUE_NEGOTIATED = value;
				
			}

		}
        /// <summary />
		public string FIELD_AUX_1
		{
			get
			{
				return __FIELD_AUX_1;
			}
			set
			{
				if (__FIELD_AUX_1 != value)
				{
					_isDirty = true;
				}
				__FIELD_AUX_1 = value;
				
			}

		}
        /// <summary />
		public string FIELD_AUX_2
		{
			get
			{
				return __FIELD_AUX_2;
			}
			set
			{
				if (__FIELD_AUX_2 != value)
				{
					_isDirty = true;
				}
				__FIELD_AUX_2 = value;
				
			}

		}
        /// <summary />
		public string ITEM_FIRST_TIME
		{
			get
			{
				return __ITEM_FIRST_TIME;
			}
			set
			{
				if (__ITEM_FIRST_TIME != value)
				{
					_isDirty = true;
				}
				__ITEM_FIRST_TIME = value;
				
			}

		}
        /// <summary />
		public DateTime? DATE_CANCELED
		{
			get
			{
				return __DATE_CANCELED;
			}
			set
			{
				if (__DATE_CANCELED != value)
				{
					_isDirty = true;
				}
				__DATE_CANCELED = value;
				
			}

		}
        /// <summary />
		public decimal VALUE_CANCELED
		{
			get
			{
				return __VALUE_CANCELED;
			}
			set
			{
				if (__VALUE_CANCELED != value)
				{
					_isDirty = true;
				}
				__VALUE_CANCELED = value;
				
			}

		}
        /// <summary />
		public decimal QUANTITY_CANCELED
		{
			get
			{
				return __QUANTITY_CANCELED;
			}
			set
			{
				if (__QUANTITY_CANCELED != value)
				{
					_isDirty = true;
				}
				__QUANTITY_CANCELED = value;
				
			}

		}
        /// <summary />
		public string CUSTOMER_ID
		{
			get
			{
				return __CUSTOMER_ID;
			}
			set
			{
				// String comparison here is ordinal and case-sensitive: "abc" over "ABC" marks the
				// entity dirty, and so does an empty string over null.
				if (__CUSTOMER_ID != value)
				{
					_isDirty = true;
				}
				__CUSTOMER_ID = value;
				
			}

		}
        /// <summary />
		public string SALES_ORGANIZATION_ID
		{
			get
			{
				return __SALES_ORGANIZATION_ID;
			}
			set
			{
				if (__SALES_ORGANIZATION_ID != value)
				{
					_isDirty = true;
				}
				__SALES_ORGANIZATION_ID = value;
				
			}

		}
        /// <summary />
		public string NAME_COMPANY
		{
			get
			{
				return __NAME_COMPANY;
			}
			set
			{
				if (__NAME_COMPANY != value)
				{
					_isDirty = true;
				}
				__NAME_COMPANY = value;
				
			}

		}
        /// <summary />
		public string ORDER_TYPE
		{
			get
			{
				return __ORDER_TYPE;
			}
			set
			{
				if (__ORDER_TYPE != value)
				{
					_isDirty = true;
				}
				__ORDER_TYPE = value;
				
			}

		}
        /// <summary />
		public string REASON_REFUSAL_DESC
		{
			get
			{
				return __REASON_REFUSAL_DESC;
			}
			set
			{
				if (__REASON_REFUSAL_DESC != value)
				{
					_isDirty = true;
				}
				__REASON_REFUSAL_DESC = value;
				
			}

		}
        /// <summary />
		public string TYPE_SYNC
		{
			get
			{
				return __TYPE_SYNC;
			}
			set
			{
				if (__TYPE_SYNC != value)
				{
					_isDirty = true;
				}
				__TYPE_SYNC = value;
				
			}

		}
        /// <summary />
		public decimal VALUE_WITHOUT_BONUS
		{
			get
			{
				return __VALUE_WITHOUT_BONUS;
			}
			set
			{
				if (__VALUE_WITHOUT_BONUS != value)
				{
					_isDirty = true;
				}
				__VALUE_WITHOUT_BONUS = value;
				
			}

		}
        /// <summary />
		public decimal VALUE_AUX_1
		{
			get
			{
				return __VALUE_AUX_1;
			}
			set
			{
				if (__VALUE_AUX_1 != value)
				{
					_isDirty = true;
				}
				__VALUE_AUX_1 = value;
				
			}

		}
        /// <summary />
		public decimal VALUE_AUX_2
		{
			get
			{
				return __VALUE_AUX_2;
			}
			set
			{
				if (__VALUE_AUX_2 != value)
				{
					_isDirty = true;
				}
				__VALUE_AUX_2 = value;
				
			}

		}
        /// <summary />
		public decimal VALUE_AUX_3
		{
			get
			{
				return __VALUE_AUX_3;
			}
			set
			{
				if (__VALUE_AUX_3 != value)
				{
					_isDirty = true;
				}
				__VALUE_AUX_3 = value;
				
			}

		}
        /// <summary />
		public decimal SHIPPING_VALUE
		{
			get
			{
				return __SHIPPING_VALUE;
			}
			set
			{
				if (__SHIPPING_VALUE != value)
				{
					_isDirty = true;
				}
				__SHIPPING_VALUE = value;
				
			}

		}
        /// <summary />
		public string BRAND_ID
		{
			get
			{
				return __BRAND_ID;
			}
			set
			{
				if (__BRAND_ID != value)
				{
					_isDirty = true;
				}
				__BRAND_ID = value;
				
			}

		}
        /// <summary />
		public string BUSINESS_SECTOR_ID
		{
			get
			{
				return __BUSINESS_SECTOR_ID;
			}
			set
			{
				if (__BUSINESS_SECTOR_ID != value)
				{
					_isDirty = true;
				}
				__BUSINESS_SECTOR_ID = value;
				
			}

		}
        /// <summary />
		public DateTime? DATE_CREATION
		{
			get
			{
				return __DATE_CREATION;
			}
			set
			{
				// A date that differs by even one tick counts as a change, so assigning a value
				// that has lost its sub-second part marks the entity dirty.
				if (__DATE_CREATION != value)
				{
					_isDirty = true;
				}
				__DATE_CREATION = value;
				
			}

		}
        /// <summary />
		public DateTime? PERIOD
		{
			get
			{
				return __PERIOD;
			}
			set
			{
				if (__PERIOD != value)
				{
					_isDirty = true;
				}
				__PERIOD = value;
				
			}

		}
        /// <summary />
		public string STATUS_ORDER
		{
			get
			{
				return __STATUS_ORDER;
			}
			set
			{
				if (__STATUS_ORDER != value)
				{
					_isDirty = true;
				}
				__STATUS_ORDER = value;
				
			}

		}
        /// <summary />
		public string TYPE_DOCUMENT
		{
			get
			{
				return __TYPE_DOCUMENT;
			}
			set
			{
				if (__TYPE_DOCUMENT != value)
				{
					_isDirty = true;
				}
				__TYPE_DOCUMENT = value;
				
			}

		}
        /// <summary />
		public BigString CvpOperation
		{
			get
			{
                // Once built, the cached object is returned as is, so the query below is prepared
                // only on the first read for this instance.
                if (__cvpOperation != null)
                {
                    return __cvpOperation;
                }
				// The three lists are matched by index: position 0 holds the parameter's name, its
				// type and its value, and together they bind the single ? placeholder in the
				// query.
				GenericList<string> keyNames = new GenericList<string>();
				GenericList<object> keyValues = new GenericList<object>();
				GenericList<string> keyTypes = new GenericList<string>();

				keyNames.Add("surrogateKey");
				keyTypes.Add("long");
				// Takes the key from the property at this moment, not from _pk. A new entity whose
				// key is still 0 therefore binds 0, and that value stays inside the cached object
				// even if a key is assigned later.
				keyValues.Add(SurrogateKey); 
				

// Selects the header text and its stored length for the row whose cw column equals the key. Only
// rows that are pending, or that have no row with the same cw in the _os table, qualify. The
// ascending order on pending puts a row with pending 0 before one with pending 1 when both
// qualify.
string querySql = @"select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_order_item c where c.""cw"" =?  and ((c.""pending"" = 1 or not exists (select c_os.""cw"" from ""cyvanix_1_5_0_0_welrano_order_item_os"" c_os where c_os.""cw"" = c.""cw""))) order by c.""pending""";
                // The object receives the database lock manager, this entity, the query and the
                // three key lists. It is stored in the field, so later reads reuse it rather than
                // preparing a new one.
                __cvpOperation = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, querySql, keyTypes, keyValues, keyNames, true);
				return __cvpOperation;
			}

		}
        /// <summary />
		public BigString CvpOperationLobs
		{
			get
			{
                if (__cvpOperationLobs != null)
                {
                    return __cvpOperationLobs;
                }
				GenericList<string> keyNames = new GenericList<string>();
				GenericList<object> keyValues = new GenericList<object>();
				GenericList<string> keyTypes = new GenericList<string>();

				keyNames.Add("surrogateKey");
				keyTypes.Add("long");
				keyValues.Add(SurrogateKey); 
				

// Same row filter, key binding and ordering as CvpOperation, but reads the cvp_operation_lobs
// column and its length. The result is cached in its own field, so the two text objects are built
// and held independently.
string querySql = @"select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_order_item c where c.""cw"" =?  and ((c.""pending"" = 1 or not exists (select c_os.""cw"" from ""cyvanix_1_5_0_0_welrano_order_item_os"" c_os where c_os.""cw"" = c.""cw""))) order by c.""pending""";
				__cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, querySql, keyTypes, keyValues, keyNames, true);
				return __cvpOperationLobs;
			}

		}
        /// <summary />
        public long SurrogateKey
		{
			get
			{
				return __surrogateKey;
			}
			set
			{
				// Changing the key here flags the entity but does not rebuild an already cached
				// CvpOperation or CvpOperationLobs, which keep the key captured when they were
				// built. It also changes GetHashCode, so an entity already held in a hash-based
				// collection must not be rekeyed through this setter.
				if (__surrogateKey != value)
				{
					_isDirty = true;
				}
				__surrogateKey = value;
				
			}

		}
        /// <summary />
        public long CvpOperationLength
		{
			get
			{
				// Returns only the stored field. Reading it neither loads the CvpOperation text
				// nor runs that getter's query.
				return __cvpOperationLength;
			}

		}
        /// <summary />
        public long CvpOperationLobsLength
		{
			get
			{
				return __cvpOperationLobsLength;
			}

		}
        /// <summary />
		public WELRANO_ORDER_ITEM()
		{
			// _init has an empty body, so a new instance holds field defaults: strings and dates
			// null, decimals 0, and a surrogate key of 0, which _pk treats as having no key yet.
			_init();
		}

        /// <summary />
		protected void _init()
		{

        }

        /// <summary>
        /// Return <code>true</code> if the instance has been deleted, <code>false</code> otherwise.
        /// </summary>
        public bool IsDeleted
        {
            get
            {
                // Either condition marks the item deleted. Because || short-circuits,
                // GetPendingChange is consulted only when __pending is true, and only the code 'D'
                // counts as a deletion there.
                return _isDeleted || (__pending && GetPendingChange() == 'D');
            }
        }

        #region IMobileBusinessObject Members
        /// <summary />
        public long? _pk()
        {
			// Zero means no key has been assigned. The first call replaces it with
			// KeyGenerator.GenerateId and writes the field directly, bypassing the SurrogateKey
			// setter, so this assignment does not set the dirty flag.
			if (__surrogateKey == 0)
			{
				__surrogateKey = KeyGenerator.GenerateId();
			}

            // The long is widened to long?, so on this path the returned value always carries a
            // key.
            return __surrogateKey;
        }
        #endregion

        /// <summary>
        /// Return the string representation of the key for this local business object.
        /// <returns> The string representation of the primary key.
        /// </summary>
        public string KeyToString()
        {
            // Reads the field without calling _pk. A new entity therefore yields "0" here until
            // Equals, GetHashCode or _pk assigns a real key.
            return Convert.ToString(__surrogateKey);
        }



        /// <summary />
        public override bool Equals(object that)
        {
            // A null argument or an object of another type fails the as cast and compares unequal.
            WELRANO_ORDER_ITEM other = that as WELRANO_ORDER_ITEM;
            if (other == null)
            {
                return false;
            }
            // Both calls can generate keys as a side effect. Comparing two new entities gives each
            // one a key from KeyGenerator, and equality then rests on those generated values.
            long? thisPk = this._pk();
            long? otherPk = other._pk();
            if ((thisPk == null) || (otherPk == null))
            {
                return false;
            }
            // Only the keys decide equality; column values play no part. Two items with identical
            // data but different keys are unequal, and two with the same key are equal whatever
            // their data.
            return thisPk.Equals(otherPk);
        }

        /// <summary />
        public override int GetHashCode()
        {
            try
            {
                // Hashing goes through _pk so that the hash agrees with what Equals compares, and
                // a new entity receives its key here. Once assigned, the key and the hash stay
                // fixed unless SurrogateKey is set again.
                long? pk = this._pk();
                return pk.GetHashCode();
            }
            catch (Exception) 
            {
                // If _pk throws, the hash falls back to the current field value, which for an
                // entity that never got a key is the hash of 0.
                return __surrogateKey.GetHashCode();
            }
        }


        /// <summary />
        public void CopyAll( WELRANO_ORDER_ITEM entity)
        {
			// Copies the column fields from the source by direct field access, so no setter runs
			// and _isDirty keeps its current value. The surrogate key, the cached BigString
			// objects, their lengths and the original-state fields are not copied, so this entity
			// keeps its own identity. A null entity throws NullReferenceException on this first
			// line.
			__ORDER_ID = entity.__ORDER_ID;
			__POSITION = entity.__POSITION;
			__PARTNER_ID = entity.__PARTNER_ID;
			__MOBILE_ID = entity.__MOBILE_ID;
			__BILLING_DOCUMENT_ID = entity.__BILLING_DOCUMENT_ID;
			__BILLING_DOCUMENT_DATE = entity.__BILLING_DOCUMENT_DATE;
			__INVOICE_DOCUMENT_ID = entity.__INVOICE_DOCUMENT_ID;
			__PRODUCT_ID = entity.__PRODUCT_ID;
			__PRODUCT_NAME = entity.__PRODUCT_NAME;
			// Decimals and nullable dates are copied by value, and strings are immutable, so a
			// later setter call on either entity replaces that entity's own field without
			// affecting the other.
			__VALUE = entity.__VALUE;
			__VALUE_GROSS = entity.__VALUE_GROSS;
			__VALUE_TOTAL = entity.__VALUE_TOTAL;
			__QUANTITY_BILLED = entity.__QUANTITY_BILLED;
			__QUANTITY_PURCHASED = entity.__QUANTITY_PURCHASED;
			__STATUS_BILLING = entity.__STATUS_BILLING;
			__STATUS_BILLING_DESC = entity.__STATUS_BILLING_DESC;
			__STATUS_BILLING_COLOR_HEX = entity.__STATUS_BILLING_COLOR_HEX;
			__REASON_REFUSAL_ID = entity.__REASON_REFUSAL_ID;
			__UNIT_MEASUREMENT = entity.__UNIT_MEASUREMENT;
			__CUBAGE = entity.__CUBAGE;
			__VOLUME = entity.__VOLUME;
			__DISCOUNT = entity.__DISCOUNT;
			__COMISSION = entity.__COMISSION;
			__RECOMPENSE = entity.__RECOMPENSE;
			__DATE_ESTIMATE_BILLING = entity.__DATE_ESTIMATE_BILLING;
			__COMISSION_RECOMPENSE = entity.__COMISSION_RECOMPENSE;
			__PRODUCT_MULTIPLE = entity.__PRODUCT_MULTIPLE;
			__QUANTITY_VOLUME = entity.__QUANTITY_VOLUME;
			__PRODUCT_WEIGHT_GROSS = entity.__PRODUCT_WEIGHT_GROSS;
			__ICMS_BASE = entity.__ICMS_BASE;
			__ICMS_ALIQUOT = entity.__ICMS_ALIQUOT;
			__ICMS_ALIQUOT_PRECISION = entity.__ICMS_ALIQUOT_PRECISION;
			__ICMS_VALUE = entity.__ICMS_VALUE;
			__ST_BASE = entity.__ST_BASE;
			__ST_ALIQUOT = entity.__ST_ALIQUOT;
			__ST_VALUE = entity.__ST_VALUE;
			__IPI_ALIQUOT = entity.__IPI_ALIQUOT;
			__IPI_VALUE = entity.__IPI_VALUE;
			__REDUCTION_VALUE = entity.__REDUCTION_VALUE;
			__ADDITIONAL = entity.__ADDITIONAL;
			__BONUS = entity.__BONUS;
			__PIS_ALIQUOT = entity.__PIS_ALIQUOT;
			__PIS_ALIQUOT_PRECISION = entity.__PIS_ALIQUOT_PRECISION;
			__PIS_VALUE = entity.__PIS_VALUE;
			__COFINS_ALIQUOT = entity.__COFINS_ALIQUOT;
			__COFINS_ALIQUOT_PRECISION = entity.__COFINS_ALIQUOT_PRECISION;
			__COFINS_VALUE = entity.__COFINS_VALUE;
			__VALUE_NEGOTIATED = entity.__VALUE_NEGOTIATED;
			__FIELD_AUX_1 = entity.__FIELD_AUX_1;
			__FIELD_AUX_2 = entity.__FIELD_AUX_2;
			__ITEM_FIRST_TIME = entity.__ITEM_FIRST_TIME;
			__DATE_CANCELED = entity.__DATE_CANCELED;
			__VALUE_CANCELED = entity.__VALUE_CANCELED;
			__QUANTITY_CANCELED = entity.__QUANTITY_CANCELED;
			__CUSTOMER_ID = entity.__CUSTOMER_ID;
			__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
			__NAME_COMPANY = entity.__NAME_COMPANY;
			__ORDER_TYPE = entity.__ORDER_TYPE;
			__REASON_REFUSAL_DESC = entity.__REASON_REFUSAL_DESC;
			__TYPE_SYNC = entity.__TYPE_SYNC;
			__VALUE_WITHOUT_BONUS = entity.__VALUE_WITHOUT_BONUS;
			__VALUE_AUX_1 = entity.__VALUE_AUX_1;
			__VALUE_AUX_2 = entity.__VALUE_AUX_2;
			__VALUE_AUX_3 = entity.__VALUE_AUX_3;
			__SHIPPING_VALUE = entity.__SHIPPING_VALUE;
			__BRAND_ID = entity.__BRAND_ID;
			__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
			__DATE_CREATION = entity.__DATE_CREATION;
			__PERIOD = entity.__PERIOD;
			__STATUS_ORDER = entity.__STATUS_ORDER;
			__TYPE_DOCUMENT = entity.__TYPE_DOCUMENT;
        }
    }
}
