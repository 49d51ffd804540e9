#pragma warning disable 1591

using System;
using com.sybase.afx.db;
using Sybase.Persistence;
using Sybase.Collections;
using iAnywhere.Data.UltraLite;

namespace CYVANIX
{
    /// <summary>
    /// This is MobiLink synchronized entity WELRANO_ORDER.
    /// </summary>
    public partial class WELRANO_ORDER : AbstractEntity, Sybase.Persistence.IMobileBusinessObject, Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData
    {
        #region user declarations 
        
        #endregion

        #region private property backing fields 
        
        string __CUSTOMER_ID;
        
        string __CUSTOMER_NAME;
        
        string __ORDER_ID;
        
        System.Nullable<System.DateTime> __DATE_CREATION;
        
        string __TYPE_DOCUMENT;
        
        string __SALES_ORGANIZATION_ID;
        
        string __DISTRIBUTION_CHANNEL_ID;
        
        string __BUSINESS_SECTOR_ID;
        
        decimal __VALUE_TOTAL;
        
        System.Nullable<System.DateTime> __DATE_ESTIMATE_BILLING;
        
        string __PAYMENT_CONDITION_ID;
        
        string __SHIPPING;
        
        string __CENTER_SUPPLIER_ID;
        
        string __STATUS_SYNC;
        
        decimal __QUANTITY_PURCHASED;
        
        string __ORDER_INTERNAL_NUMBER;
        
        string __PARTNER_ID;
        
        string __CUSTOMER_RECEIVER_ID;
        
        string __MOBILE_ID;
        
        string __STATUS_ORDER;
        
        string __STATUS_ORDER_DESC;
        
        string __STATUS_BILLING;
        
        string __STATUS_BILLING_DESC;
        
        string __STATUS_ORDER_COLOR_HEX;
        
        string __STATUS_BILLING_COLOR_HEX;
        
        decimal __IPI_ALIQUOT;
        
        decimal __IPI_VALUE;
        
        decimal __ST_ALIQUOT;
        
        decimal __ST_BASE;
        
        decimal __ST_VALUE;
        
        decimal __REDUCTION_VALUE;
        
        decimal __ICMS_BASE;
        
        decimal __ICMS_VALUE;
        
        decimal __PIS_ALIQUOT;
        
        decimal __COFINS_ALIQUOT;
        
        string __CREATED_BY;
        
        string __REASON_REFUSAL;
        
        decimal __CUBAGE;
        
        decimal __VOLUME;
        
        decimal __COMISSION;
        
        decimal __RECOMPENSE;
        
        decimal __PIS_VALUE;
        
        decimal __COFINS_VALUE;
        
        string __TYPE_ORDER;
        
        decimal __VALUE_NET;
        
        decimal __DISCOUNT_PRICE_LIST;
        
        decimal __DISCOUNT_PAY_COND;
        
        decimal __DISCOUNT_PRICE_GROUP;
        
        decimal __DISCOUNT_FREE;
        
        decimal __DISCOUNT_CUSTOMER;
        
        decimal __DISCOUNT_BONUS;
        
        decimal __ICMS_ALIQUOT;
        
        string __LATITUDE;
        
        string __LONGITUDE;
        
        string __PRICE_LIST_ID;
        
        string __TYPE_ENTITY;
        
        string __REASON_REFUSAL_ID;
        
        string __SHIPPING_TYPE;
        
        decimal __SHIPPING_VALUE;
        
        string __ADDRESS_BILLING;
        
        string __ADDRESS_DELIVERY;
        
        string __CENTER_DESCRIPTION;
        
        string __CARRIER_NAME;
        
        string __CARRIER_CITY;
        
        string __REDISPATCHING_NAME;
        
        string __REDISPATCHING_NAME_2;
        
        string __ORDER_ID_REF;
        
        string __PARTNER_TYPE;
        
        System.Nullable<System.DateTime> __PERIOD;
        
        string __FIELD_AUX_1;
        
        string __FIELD_AUX_2;
        
        string __HIERARCHY;
        
        string __TYPE_SYNC;
        
        decimal __VALUE_AUX_1;
        
        decimal __VALUE_AUX_2;
        
        decimal __VALUE_AUX_3;
        
        string __PARTNER_CHILDREN_ID;

        /// <summary>
        /// This is null until CvpOperation is first read, then it holds the cached handle.
        /// </summary>
        Sybase.Persistence.BigString __cvpOperation;
        
        /// <summary>
        /// This is null until CvpOperationLobs is first read.
        /// </summary>
        Sybase.Persistence.BigString __cvpOperationLobs;

        /// <summary>
        /// Zero here means no key yet. See _pk.
        /// </summary>
        long __surrogateKey;

        /// <summary>
        /// This holds only the length from the row. It is never set by the CvpOperation getter.
        /// </summary>
        long __cvpOperationLength;

        long __cvpOperationLobsLength; 
        
        #endregion

        /// <summary>
        /// This is static, so any handler set here applies to every order instance, not to one.
        /// </summary>
        private static ICallbackHandler _callbackHandler;

        /// <summary>
        /// Returns the meta data instance
        /// </summary>
        /// <returns>Meta data</returns>
        public Sybase.Reflection.ClassMetaData GetClassMetaData()
        {
            // This returns the same static metadata as GetMetaData, so instance and type lookups
            // agree.
            return WELRANO_ORDER.META_DATA;
        }

        /// <summary>
        /// Returns the meta data instance
        /// </summary>
        /// <returns>Meta data</returns>        
        public static Sybase.Reflection.EntityMetaData GetMetaData()
        {
            return WELRANO_ORDER.META_DATA;
        }
        
        /// <summary>
        /// Returns the instance of Meta Class
        /// </summary>
        /// <returns>Meta class</returns>
        public static EntityClass GetMetaClass()
        {
            // The meta class is bound to this type's metadata together with the shared database
            // resource instance.
            return Sybase.Persistence.EntityClass.GetInstance(WELRANO_ORDER.META_DATA, CYVANIXDB_RM.Instance);
        }

        #region public properties

        /// <summary>
        /// Column Name 'CUSTOMER_ID' of type TEXT 
        /// </summary>
        
        public string CUSTOMER_ID { 
            get { 
				
                return this.__CUSTOMER_ID;
				
            }
				
            set {
				
				
                // The order is marked dirty only when the value really changes. String != compares
                // contents, so assigning an equal string does not mark it dirty. A dirty flag
                // already set stays set when the value is changed back.
                if (__CUSTOMER_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__CUSTOMER_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'CUSTOMER_NAME' of type TEXT 
        /// </summary>
        
        public string CUSTOMER_NAME { 
            get { 
				
                return this.__CUSTOMER_NAME;
				
            }
				
            set {
				
				
                if (__CUSTOMER_NAME!= value) {
                    this._isDirty = true;
                }
				
                this.__CUSTOMER_NAME= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ORDER_ID' of type TEXT 
        /// </summary>
        
        public string ORDER_ID { 
            get { 
				
                return this.__ORDER_ID;
				
            }
				
            set {
				
				
                if (__ORDER_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__ORDER_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'DATE_CREATION' of type DATE 
        /// </summary>
        
        public System.Nullable<System.DateTime> DATE_CREATION { 
            get { 
				
                return this.__DATE_CREATION;
				
            }
				
            set {
				
				
                // The lifted != on Nullable treats null and null as equal and null and a date as
                // different. Clearing an already empty date does not mark the order dirty.
                if (__DATE_CREATION != value) {
                    this._isDirty = true;
                }
				
                this.__DATE_CREATION= value;
            }
        }
        
        /// <summary>
        /// Column Name 'TYPE_DOCUMENT' of type TEXT 
        /// </summary>
        
        public string TYPE_DOCUMENT { 
            get { 
				
                return this.__TYPE_DOCUMENT;
				
            }
				
            set {
				
				
                if (__TYPE_DOCUMENT!= value) {
                    this._isDirty = true;
                }
				
                this.__TYPE_DOCUMENT= value;
            }
        }
        
        /// <summary>
        /// Column Name 'SALES_ORGANIZATION_ID' of type TEXT 
        /// </summary>
        
        public string SALES_ORGANIZATION_ID { 
            get { 
				
                return this.__SALES_ORGANIZATION_ID;
				
            }
				
            set {
				
				
                if (__SALES_ORGANIZATION_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__SALES_ORGANIZATION_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'DISTRIBUTION_CHANNEL_ID' of type TEXT 
        /// </summary>
        
        public string DISTRIBUTION_CHANNEL_ID { 
            get { 
				
                return this.__DISTRIBUTION_CHANNEL_ID;
				
            }
				
            set {
				
				
                if (__DISTRIBUTION_CHANNEL_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__DISTRIBUTION_CHANNEL_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'BUSINESS_SECTOR_ID' of type TEXT 
        /// </summary>
        
        public string BUSINESS_SECTOR_ID { 
            get { 
				
                return this.__BUSINESS_SECTOR_ID;
				
            }
				
            set {
				
				
                if (__BUSINESS_SECTOR_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__BUSINESS_SECTOR_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'VALUE_TOTAL' of type NUMERIC 
        /// </summary>
        
        public decimal VALUE_TOTAL { 
            get { 
				
                return this.__VALUE_TOTAL;
				
            }
				
            set {
				
				
                // Decimal comparison ignores trailing zeros, so 1.0 and 1.00 are equal and do not
                // mark the order dirty.
                if (__VALUE_TOTAL != value) {
                    this._isDirty = true;
                }
				
                this.__VALUE_TOTAL= value;
            }
        }
        
        /// <summary>
        /// Column Name 'DATE_ESTIMATE_BILLING' of type DATE 
        /// </summary>
        
        public System.Nullable<System.DateTime> DATE_ESTIMATE_BILLING { 
            get { 
				
                return this.__DATE_ESTIMATE_BILLING;
				
            }
				
            set {
				
				
                if (__DATE_ESTIMATE_BILLING != value) {
                    this._isDirty = true;
                }
				
                this.__DATE_ESTIMATE_BILLING= value;
            }
        }
        
        /// <summary>
        /// Column Name 'PAYMENT_CONDITION_ID' of type TEXT 
        /// </summary>
        
        public string PAYMENT_CONDITION_ID { 
            get { 
				
                return this.__PAYMENT_CONDITION_ID;
				
            }
				
            set {
				
				
                if (__PAYMENT_CONDITION_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__PAYMENT_CONDITION_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'SHIPPING' of type TEXT 
        /// </summary>
        
        public string SHIPPING { 
            get { 
				
                return this.__SHIPPING;
				
            }
				
            set {
				
				
                if (__SHIPPING!= value) {
                    this._isDirty = true;
                }
				
                this.__SHIPPING= value;
            }
        }
        
        /// <summary>
        /// Column Name 'CENTER_SUPPLIER_ID' of type TEXT 
        /// </summary>
        
        public string CENTER_SUPPLIER_ID { 
            get { 
				
                return this.__CENTER_SUPPLIER_ID;
				
            }
				
            set {
				
				
                if (__CENTER_SUPPLIER_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__CENTER_SUPPLIER_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'STATUS_SYNC' of type TEXT 
        /// </summary>
        
        public string STATUS_SYNC { 
            get { 
				
                return this.__STATUS_SYNC;
				
            }
				
            set {
				
				
                if (__STATUS_SYNC!= value) {
                    this._isDirty = true;
                }
				
                this.__STATUS_SYNC= value;
            }
        }
        
        /// <summary>
        /// Column Name 'QUANTITY_PURCHASED' of type NUMERIC 
        /// </summary>
        
        public decimal QUANTITY_PURCHASED { 
            get { 
				
                return this.__QUANTITY_PURCHASED;
				
            }
				
            set {
				
				
                if (__QUANTITY_PURCHASED != value) {
                    this._isDirty = true;
                }
				
                this.__QUANTITY_PURCHASED= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ORDER_INTERNAL_NUMBER' of type TEXT 
        /// </summary>
        
        public string ORDER_INTERNAL_NUMBER { 
            get { 
				
                return this.__ORDER_INTERNAL_NUMBER;
				
            }
				
            set {
				
				
                if (__ORDER_INTERNAL_NUMBER!= value) {
                    this._isDirty = true;
                }
				
                this.__ORDER_INTERNAL_NUMBER= value;
            }
        }
        
        /// <summary>
        /// Column Name 'PARTNER_ID' of type TEXT 
        /// </summary>
        
        public string PARTNER_ID { 
            get { 
				
                return this.__PARTNER_ID;
				
            }
				
            set {
				
				
                if (__PARTNER_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__PARTNER_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'CUSTOMER_RECEIVER_ID' of type TEXT 
        /// </summary>
        
        public string CUSTOMER_RECEIVER_ID { 
            get { 
				
                return this.__CUSTOMER_RECEIVER_ID;
				
            }
				
            set {
				
				
                if (__CUSTOMER_RECEIVER_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__CUSTOMER_RECEIVER_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'MOBILE_ID' of type TEXT 
        /// </summary>
        
        public string MOBILE_ID { 
            get { 
				
                return this.__MOBILE_ID;
				
            }
				
            set {
				
				
                if (__MOBILE_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__MOBILE_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'STATUS_ORDER' of type TEXT 
        /// </summary>
        
        public string STATUS_ORDER { 
            get { 
				
                return this.__STATUS_ORDER;
				
            }
				
            set {
				
				
                if (__STATUS_ORDER!= value) {
                    this._isDirty = true;
                }
				
                this.__STATUS_ORDER= value;
            }
        }
        
        /// <summary>
        /// Column Name 'STATUS_ORDER_DESC' of type TEXT 
        /// </summary>
        
        public string STATUS_ORDER_DESC { 
            get { 
				
                return this.__STATUS_ORDER_DESC;
				
            }
				
            set {
				
				
                if (__STATUS_ORDER_DESC!= value) {
                    this._isDirty = true;
                }
				
                this.__STATUS_ORDER_DESC= value;
            }
        }
        
        /// <summary>
        /// Column Name 'STATUS_BILLING' of type TEXT 
        /// </summary>
        
        public string STATUS_BILLING { 
            get { 
				
                return this.__STATUS_BILLING;
				
            }
				
            set {
				
				
                if (__STATUS_BILLING!= value) {
                    this._isDirty = true;
                }
				
                this.__STATUS_BILLING= value;
            }
        }
        
        /// <summary>
        /// Column Name 'STATUS_BILLING_DESC' of type TEXT 
        /// </summary>
        
        public string STATUS_BILLING_DESC { 
            get { 
				
                return this.__STATUS_BILLING_DESC;
				
            }
				
            set {
				
				
                if (__STATUS_BILLING_DESC!= value) {
                    this._isDirty = true;
                }
				
                this.__STATUS_BILLING_DESC= value;
            }
        }
        
        /// <summary>
        /// Column Name 'STATUS_ORDER_COLOR_HEX' of type TEXT 
        /// </summary>
        
        public string STATUS_ORDER_COLOR_HEX { 
            get { 
				
                return this.__STATUS_ORDER_COLOR_HEX;
				
            }
				
            set {
				
				
                if (__STATUS_ORDER_COLOR_HEX!= value) {
                    this._isDirty = true;
                }
				
                this.__STATUS_ORDER_COLOR_HEX= value;
            }
        }
        
        /// <summary>
        /// Column Name 'STATUS_BILLING_COLOR_HEX' of type TEXT 
        /// </summary>
        
        public string STATUS_BILLING_COLOR_HEX { 
            get { 
				
                return this.__STATUS_BILLING_COLOR_HEX;
				
            }
				
            set {
				
				
                if (__STATUS_BILLING_COLOR_HEX!= value) {
                    this._isDirty = true;
                }
				
                this.__STATUS_BILLING_COLOR_HEX= value;
            }
        }
        
        /// <summary>
        /// Column Name 'IPI_ALIQUOT' of type NUMERIC 
        /// </summary>
        
        public decimal IPI_ALIQUOT { 
            get { 
				
                return this.__IPI_ALIQUOT;
				
            }
				
            set {
				
				
                if (__IPI_ALIQUOT != value) {
                    this._isDirty = true;
                }
				
                this.__IPI_ALIQUOT= value;
            }
        }
        
        /// <summary>
        /// Column Name 'IPI_VALUE' of type NUMERIC 
        /// </summary>
        
        public decimal IPI_VALUE { 
            get { 
				
                return this.__IPI_VALUE;
				
            }
				
            set {
				
				
                if (__IPI_VALUE != value) {
                    this._isDirty = true;
                }
				
                this.__IPI_VALUE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ST_ALIQUOT' of type NUMERIC 
        /// </summary>
        
        public decimal ST_ALIQUOT { 
            get { 
				
                return this.__ST_ALIQUOT;
				
            }
				
            set {
				
				
                if (__ST_ALIQUOT != value) {
                    this._isDirty = true;
                }
				
                this.__ST_ALIQUOT= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ST_BASE' of type NUMERIC 
        /// </summary>
        
        public decimal ST_BASE { 
            get { 
				
                return this.__ST_BASE;
				
            }
				
            set {
				
				
                if (__ST_BASE != value) {
                    this._isDirty = true;
                }
				
                this.__ST_BASE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ST_VALUE' of type NUMERIC 
        /// </summary>
        
        public decimal ST_VALUE { 
            get { 
				
                return this.__ST_VALUE;
				
            }
				
            set {
				
				
                if (__ST_VALUE != value) {
                    this._isDirty = true;
                }
				
                this.__ST_VALUE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'REDUCTION_VALUE' of type NUMERIC 
        /// </summary>
        
        public decimal REDUCTION_VALUE { 
            get { 
				
                return this.__REDUCTION_VALUE;
				
            }
				
            set {
				
				
                if (__REDUCTION_VALUE != value) {
                    this._isDirty = true;
                }
				
                this.__REDUCTION_VALUE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ICMS_BASE' of type NUMERIC 
        /// </summary>
        
        public decimal ICMS_BASE { 
            get { 
				
                return this.__ICMS_BASE;
				
            }
				
            set {
				
				
                if (__ICMS_BASE != value) {
                    this._isDirty = true;
                }
				
                this.__ICMS_BASE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ICMS_VALUE' of type NUMERIC 
        /// </summary>
        
        public decimal ICMS_VALUE { 
            get { 
				
                return this.__ICMS_VALUE;
				
            }
				
            set {
				
				
                if (__ICMS_VALUE != value) {
                    this._isDirty = true;
                }
				
                this.__ICMS_VALUE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'PIS_ALIQUOT' of type NUMERIC 
        /// </summary>
        
        public decimal PIS_ALIQUOT { 
            get { 
				
                return this.__PIS_ALIQUOT;
				
            }
				
            set {
				
				
                if (__PIS_ALIQUOT != value) {
                    this._isDirty = true;
                }
				
                this.__PIS_ALIQUOT= value;
            }
        }
        
        /// <summary>
        /// Column Name 'COFINS_ALIQUOT' of type NUMERIC 
        /// </summary>
        
        public decimal COFINS_ALIQUOT { 
            get { 
				
                return this.__COFINS_ALIQUOT;
				
            }
				
            set {
				
				
                if (__COFINS_ALIQUOT != value) {
                    this._isDirty = true;
                }
				
                this.__COFINS_ALIQUOT= value;
            }
        }
        
        /// <summary>
        /// Column Name 'CREATED_BY' of type TEXT 
        /// </summary>
        
        public string CREATED_BY { 
            get { 
				
                return this.__CREATED_BY;
				
            }
				
            set {
				
				
                if (__CREATED_BY!= value) {
                    this._isDirty = true;
                }
				
                this.__CREATED_BY= value;
            }
        }
        
        /// <summary>
        /// Column Name 'REASON_REFUSAL' of type TEXT 
        /// </summary>
        
        public string REASON_REFUSAL { 
            get { 
				
                return this.__REASON_REFUSAL;
				
            }
				
            set {
				
				
                if (__REASON_REFUSAL!= value) {
                    this._isDirty = true;
                }
				
                this.__REASON_REFUSAL= value;
            }
        }
        
        /// <summary>
        /// Column Name 'CUBAGE' of type NUMERIC 
        /// </summary>
        
        public decimal CUBAGE { 
            get { 
				
                return this.__CUBAGE;
				
            }
				
            set {
				
				
                if (__CUBAGE != value) {
                    this._isDirty = true;
                }
				
                this.__CUBAGE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'VOLUME' of type NUMERIC 
        /// </summary>
        
        public decimal VOLUME { 
            get { 
				
                return this.__VOLUME;
				
            }
				
            set {
				
				
                if (__VOLUME != value) {
                    this._isDirty = true;
                }
				
                this.__VOLUME= value;
            }
        }
        
        /// <summary>
        /// Column Name 'COMISSION' of type NUMERIC 
        /// </summary>
        
        public decimal COMISSION { 
            get { 
				
                return this.__COMISSION;
				
            }
				
            set {
				
				
                if (__COMISSION != value) {
                    this._isDirty = true;
                }
				
                this.__COMISSION= value;
            }
        }
        
        /// <summary>
        /// Column Name 'RECOMPENSE' of type NUMERIC 
        /// </summary>
        
        public decimal RECOMPENSE { 
            get { 
				
                return this.__RECOMPENSE;
				
            }
				
            set {
				
				
                if (__RECOMPENSE != value) {
                    this._isDirty = true;
                }
				
                this.__RECOMPENSE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'PIS_VALUE' of type NUMERIC 
        /// </summary>
        
        public decimal PIS_VALUE { 
            get { 
				
                return this.__PIS_VALUE;
				
            }
				
            set {
				
				
                if (__PIS_VALUE != value) {
                    this._isDirty = true;
                }
				
                this.__PIS_VALUE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'COFINS_VALUE' of type NUMERIC 
        /// </summary>
        
        public decimal COFINS_VALUE { 
            get { 
				
                return this.__COFINS_VALUE;
				
            }
				
            set {
				
				
                if (__COFINS_VALUE != value) {
                    this._isDirty = true;
                }
				
                this.__COFINS_VALUE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'TYPE_ORDER' of type TEXT 
        /// </summary>
        
        public string TYPE_ORDER { 
            get { 
				
                return this.__TYPE_ORDER;
				
            }
				
            set {
				
				
                if (__TYPE_ORDER!= value) {
                    this._isDirty = true;
                }
				
                this.__TYPE_ORDER= value;
            }
        }
        
        /// <summary>
        /// Column Name 'VALUE_NET' of type NUMERIC 
        /// </summary>
        
        public decimal VALUE_NET { 
            get { 
				
                return this.__VALUE_NET;
				
            }
				
            set {
				
				
                if (__VALUE_NET != value) {
                    this._isDirty = true;
                }
				
                this.__VALUE_NET= value;
            }
        }
        
        /// <summary>
        /// Column Name 'DISCOUNT_PRICE_LIST' of type NUMERIC 
        /// </summary>
        
        public decimal DISCOUNT_PRICE_LIST { 
            get { 
				
                return this.__DISCOUNT_PRICE_LIST;
				
            }
				
            set {
				
				
                if (__DISCOUNT_PRICE_LIST != value) {
                    this._isDirty = true;
                }
				
                this.__DISCOUNT_PRICE_LIST= value;
            }
        }
        
        /// <summary>
        /// Column Name 'DISCOUNT_PAY_COND' of type NUMERIC 
        /// </summary>
        
        public decimal DISCOUNT_PAY_COND { 
            get { 
				
                return this.__DISCOUNT_PAY_COND;
				
            }
				
            set {
				
				
                if (__DISCOUNT_PAY_COND != value) {
                    this._isDirty = true;
                }
				
                this.__DISCOUNT_PAY_COND= value;
            }
        }
        
        /// <summary>
        /// Column Name 'DISCOUNT_PRICE_GROUP' of type NUMERIC 
        /// </summary>
        
        public decimal DISCOUNT_PRICE_GROUP { 
            get { 
				
                return this.__DISCOUNT_PRICE_GROUP;
				
            }
				
            set {
				
				
                if (__DISCOUNT_PRICE_GROUP != value) {
                    this._isDirty = true;
                }
				
                this.__DISCOUNT_PRICE_GROUP= value;
            }
        }
        
        /// <summary>
        /// Column Name 'DISCOUNT_FREE' of type NUMERIC 
        /// </summary>
        
        public decimal DISCOUNT_FREE { 
            get { 
				
                return this.__DISCOUNT_FREE;
				
            }
				
            set {
				
				
                if (__DISCOUNT_FREE != value) {
                    this._isDirty = true;
                }
				
                this.__DISCOUNT_FREE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'DISCOUNT_CUSTOMER' of type NUMERIC 
        /// </summary>
        
        public decimal DISCOUNT_CUSTOMER { 
            get { 
				
                return this.__DISCOUNT_CUSTOMER;
				
            }
				
            set {
				
				
                if (__DISCOUNT_CUSTOMER != value) {
                    this._isDirty = true;
                }
				
                this.__DISCOUNT_CUSTOMER= value;
            }
        }
        
        /// <summary>
        /// Column Name 'DISCOUNT_BONUS' of type NUMERIC 
        /// </summary>
        
        public decimal DISCOUNT_BONUS { 
            get { 
				
                return this.__DISCOUNT_BONUS;
				
            }
				
            set {
				
				
                if (__DISCOUNT_BONUS != value) {
                    this._isDirty = true;
                }
				
                this.__DISCOUNT_BONUS= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ICMS_ALIQUOT' of type NUMERIC 
        /// </summary>
        
        public decimal ICMS_ALIQUOT { 
            get { 
				
                return this.__ICMS_ALIQUOT;
				
            }
				
            set {
				
				
                if (__ICMS_ALIQUOT != value) {
                    this._isDirty = true;
                }
				
                this.__ICMS_ALIQUOT= value;
            }
        }
        
        /// <summary>
        /// Column Name 'LATITUDE' of type TEXT 
        /// </summary>
        
        public string LATITUDE { 
            get { 
				
                return this.__LATITUDE;
				
            }
				
            set {
				
				
                // Coordinates are stored as text, so "1.0" and "1.00" count as different and mark
                // the order dirty.
                if (__LATITUDE!= value) {
                    this._isDirty = true;
                }
				
                this.__LATITUDE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'LONGITUDE' of type TEXT 
        /// </summary>
        
        public string LONGITUDE { 
            get { 
				
                return this.__LONGITUDE;
				
            }
				
            set {
				
				
                if (__LONGITUDE!= value) {
                    this._isDirty = true;
                }
				
                this.__LONGITUDE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'PRICE_LIST_ID' of type TEXT 
        /// </summary>
        
        public string PRICE_LIST_ID { 
            get { 
				
                return this.__PRICE_LIST_ID;
				
            }
				
            set {
				
				
                if (__PRICE_LIST_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__PRICE_LIST_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'TYPE_ENTITY' of type TEXT 
        /// </summary>
        
        public string TYPE_ENTITY { 
            get { 
				
                return this.__TYPE_ENTITY;
				
            }
				
            set {
				
				
                if (__TYPE_ENTITY!= value) {
                    this._isDirty = true;
                }
				
                this.__TYPE_ENTITY= value;
            }
        }
        
        /// <summary>
        /// Column Name 'REASON_REFUSAL_ID' of type TEXT 
        /// </summary>
        
        public string REASON_REFUSAL_ID { 
            get { 
				
                return this.__REASON_REFUSAL_ID;
				
            }
				
            set {
				
				
                if (__REASON_REFUSAL_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__REASON_REFUSAL_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'SHIPPING_TYPE' of type TEXT 
        /// </summary>
        
        public string SHIPPING_TYPE { 
            get { 
				
                return this.__SHIPPING_TYPE;
				
            }
				
            set {
				
				
                if (__SHIPPING_TYPE!= value) {
                    this._isDirty = true;
                }
				
                this.__SHIPPING_TYPE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'SHIPPING_VALUE' of type NUMERIC 
        /// </summary>
        
        public decimal SHIPPING_VALUE { 
            get { 
				
                return this.__SHIPPING_VALUE;
				
            }
				
            set {
				
				
                if (__SHIPPING_VALUE != value) {
                    this._isDirty = true;
                }
				
                this.__SHIPPING_VALUE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ADDRESS_BILLING' of type TEXT 
        /// </summary>
        
        public string ADDRESS_BILLING { 
            get { 
				
                return this.__ADDRESS_BILLING;
				
            }
				
            set {
				
				
                if (__ADDRESS_BILLING!= value) {
                    this._isDirty = true;
                }
				
                this.__ADDRESS_BILLING= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ADDRESS_DELIVERY' of type TEXT 
        /// </summary>
        
        public string ADDRESS_DELIVERY { 
            get { 
				
                return this.__ADDRESS_DELIVERY;
				
            }
				
            set {
				
				
                if (__ADDRESS_DELIVERY!= value) {
                    this._isDirty = true;
                }
				
                this.__ADDRESS_DELIVERY= value;
            }
        }
        
        /// <summary>
        /// Column Name 'CENTER_DESCRIPTION' of type TEXT 
        /// </summary>
        
        public string CENTER_DESCRIPTION { 
            get { 
				
                return this.__CENTER_DESCRIPTION;
				
            }
				
            set {
				
				
                if (__CENTER_DESCRIPTION!= value) {
                    this._isDirty = true;
                }
				
                this.__CENTER_DESCRIPTION= value;
            }
        }
        
        /// <summary>
        /// Column Name 'CARRIER_NAME' of type TEXT 
        /// </summary>
        
        public string CARRIER_NAME { 
            get { 
				
                return this.__CARRIER_NAME;
				
            }
				
            set {
				
				
                if (__CARRIER_NAME!= value) {
                    this._isDirty = true;
                }
				
                this.__CARRIER_NAME= value;
            }
        }
        
        /// <summary>
        /// Column Name 'CARRIER_CITY' of type TEXT 
        /// </summary>
        
        public string CARRIER_CITY { 
            get { 
				
                return this.__CARRIER_CITY;
				
            }
				
            set {
				
				
                if (__CARRIER_CITY!= value) {
                    this._isDirty = true;
                }
				
                this.__CARRIER_CITY= value;
            }
        }
        
        /// <summary>
        /// Column Name 'REDISPATCHING_NAME' of type TEXT 
        /// </summary>
        
        public string REDISPATCHING_NAME { 
            get { 
				
                return this.__REDISPATCHING_NAME;
				
            }
				
            set {
				
				
                if (__REDISPATCHING_NAME!= value) {
                    this._isDirty = true;
                }
				
                this.__REDISPATCHING_NAME= value;
            }
        }
        
        /// <summary>
        /// Column Name 'REDISPATCHING_NAME_2' of type TEXT 
        /// </summary>
        
        public string REDISPATCHING_NAME_2 { 
            get { 
				
                return this.__REDISPATCHING_NAME_2;
				
            }
				
            set {
				
				
                if (__REDISPATCHING_NAME_2!= value) {
                    this._isDirty = true;
                }
				
                this.__REDISPATCHING_NAME_2= value;
            }
        }
        
        /// <summary>
        /// Column Name 'ORDER_ID_REF' of type TEXT 
        /// </summary>
        
        public string ORDER_ID_REF { 
            get { 
				
                return this.__ORDER_ID_REF;
				
            }
				
            set {
				
				
                if (__ORDER_ID_REF!= value) {
                    this._isDirty = true;
                }
				
                this.__ORDER_ID_REF= value;
            }
        }
        
        /// <summary>
        /// Column Name 'PARTNER_TYPE' of type TEXT 
        /// </summary>
        
        public string PARTNER_TYPE { 
            get { 
				
                return this.__PARTNER_TYPE;
				
            }
				
            set {
				
				
                if (__PARTNER_TYPE!= value) {
                    this._isDirty = true;
                }
				
                this.__PARTNER_TYPE= value;
            }
        }
        
        /// <summary>
        /// Column Name 'PERIOD' of type DATE 
        /// </summary>
        
        public System.Nullable<System.DateTime> PERIOD { 
            get { 
				
                return this.__PERIOD;
				
            }
				
            set {
				
				
                if (__PERIOD != value) {
                    this._isDirty = true;
                }
				
                this.__PERIOD= value;
            }
        }
        
        /// <summary>
        /// Column Name 'FIELD_AUX_1' of type TEXT 
        /// </summary>
        
        public string FIELD_AUX_1 { 
            get { 
				
                return this.__FIELD_AUX_1;
				
            }
				
            set {
				
				
                if (__FIELD_AUX_1!= value) {
                    this._isDirty = true;
                }
				
                this.__FIELD_AUX_1= value;
            }
        }
        
        /// <summary>
        /// Column Name 'FIELD_AUX_2' of type TEXT 
        /// </summary>
        
        public string FIELD_AUX_2 { 
            get { 
				
                return this.__FIELD_AUX_2;
				
            }
				
            set {
				
				
                if (__FIELD_AUX_2!= value) {
                    this._isDirty = true;
                }
				
                this.__FIELD_AUX_2= value;
            }
        }
        
        /// <summary>
        /// Column Name 'HIERARCHY' of type TEXT 
        /// </summary>
        
        public string HIERARCHY { 
            get { 
				
                return this.__HIERARCHY;
				
            }
				
            set {
				
				
                if (__HIERARCHY!= value) {
                    this._isDirty = true;
                }
				
                this.__HIERARCHY= value;
            }
        }
        
        /// <summary>
        /// Column Name 'TYPE_SYNC' of type TEXT 
        /// </summary>
        
        public string TYPE_SYNC { 
            get { 
				
                return this.__TYPE_SYNC;
				
            }
				
            set {
				
				
                if (__TYPE_SYNC!= value) {
                    this._isDirty = true;
                }
				
                this.__TYPE_SYNC= value;
            }
        }
        
        /// <summary>
        /// Column Name 'VALUE_AUX_1' of type NUMERIC 
        /// </summary>
        
        public decimal VALUE_AUX_1 { 
            get { 
				
                return this.__VALUE_AUX_1;
				
            }
				
            set {
				
				
                if (__VALUE_AUX_1 != value) {
                    this._isDirty = true;
                }
				
                this.__VALUE_AUX_1= value;
            }
        }
        
        /// <summary>
        /// Column Name 'VALUE_AUX_2' of type NUMERIC 
        /// </summary>
        
        public decimal VALUE_AUX_2 { 
            get { 
				
                return this.__VALUE_AUX_2;
				
            }
				
            set {
				
				
                if (__VALUE_AUX_2 != value) {
                    this._isDirty = true;
                }
				
                this.__VALUE_AUX_2= value;
            }
        }
        
        /// <summary>
        /// Column Name 'VALUE_AUX_3' of type NUMERIC 
        /// </summary>
        
        public decimal VALUE_AUX_3 { 
            get { 
				
                return this.__VALUE_AUX_3;
				
            }
				
            set {
				
				
                if (__VALUE_AUX_3 != value) {
                    this._isDirty = true;
                }
				
                this.__VALUE_AUX_3= value;
            }
        }
        
        /// <summary>
        /// Column Name 'PARTNER_CHILDREN_ID' of type TEXT 
        /// </summary>
        
        public string PARTNER_CHILDREN_ID { 
            get { 
				
                return this.__PARTNER_CHILDREN_ID;
				
            }
				
            set {
				
				
                if (__PARTNER_CHILDREN_ID!= value) {
                    this._isDirty = true;
                }
				
                this.__PARTNER_CHILDREN_ID= value;
            }
        }
        
        /// <summary>
        /// Column Name 'cvpOperation' of type TEXT 
        /// </summary>
        
        public Sybase.Persistence.BigString CvpOperation { 
            get { 
				
                // The large text is loaded on first access and cached. Later reads return the same
                // handle, and no query runs again for this instance.
                if( __cvpOperation != null ) {
					
                    return __cvpOperation;
                }
				
                // The three lists are parallel, so entry i in each describes the same key
                // parameter. They must be added in the same order.
                GenericList<string> keyNames = new GenericList<string>();
                GenericList<object> keyValues = new GenericList<object>();
                GenericList<string> keyTypes = new GenericList<string>();
                keyNames.Add("surrogateKey");
                keyTypes.Add("long");
                // The row is found by SurrogateKey. A key set after this getter first ran does not
                // change the cached handle.
                keyValues.Add(this.SurrogateKey);
				
                // The query takes the row whose pending flag is 1, or the only row when no
                // original-state shadow exists. Sorting by pending puts the non-pending row before
                // the pending one if both match.
                String queryString = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_order c where c.\"dc\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" c_os where c_os.\"dc\" = c.\"dc\"))) order by c.\"pending\"";
				
                // The text is opened through the database lock manager with this entity as owner.
                // The whole text is not read here, only a handle for on-demand access.
                __cvpOperation = new ULBigStringImpl(CYVANIXDB.GetLockManager(),this, queryString, keyTypes, keyValues, keyNames, true);
                return __cvpOperation;
			
            }
        }
        
        /// <summary>
        /// Column Name 'cvpOperationLobs' of type TEXT 
        /// </summary>
        
        public Sybase.Persistence.BigString CvpOperationLobs { 
            get { 
				
                // This is cached in the same way as CvpOperation, in its own field, so loading one
                // text does not load the other.
                if( __cvpOperationLobs != null ) {
					
                    return __cvpOperationLobs;
                }
				
                // These parallel lists must line up index by index, as in CvpOperation.
                GenericList<string> keyNames = new GenericList<string>();
                GenericList<object> keyValues = new GenericList<object>();
                GenericList<string> keyTypes = new GenericList<string>();
                keyNames.Add("surrogateKey");
                keyTypes.Add("long");
                keyValues.Add(this.SurrogateKey);
				
                // The query uses the same pending/shadow row rule as CvpOperation, but reads the
                // lobs column and its length.
                String queryString = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_order c where c.\"dc\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"dc\" from \"cyvanix_1_5_0_0_welrano_order_os\" c_os where c_os.\"dc\" = c.\"dc\"))) order by c.\"pending\"";
				
                __cvpOperationLobs = new ULBigStringImpl(CYVANIXDB.GetLockManager(),this, queryString, keyTypes, keyValues, keyNames, true);
                return __cvpOperationLobs;
			
            }
        }
        
        /// <summary>
        /// Column Name 'surrogateKey' of type BIGINT 
        /// </summary>
        
        public long SurrogateKey { 
            get { 
				
                return this.__surrogateKey;
				
            }
				
            set {
				
				
                // Changing the key marks the order dirty like any column. Setting it to zero lets
                // _pk generate a new key on its next call.
                if (__surrogateKey!= value) {
                    this._isDirty = true;
                }
				
                this.__surrogateKey= value;
            }
        }
        
        /// <summary>
        /// Column Name 'cvpOperation_length' of type INTEGER 
        /// </summary>
        
        public long CvpOperationLength { 
            get { 
                // This is read-only here. The value comes from the row's length column rather than
                // from measuring the loaded text.
                return this.__cvpOperationLength;
            }
        }
        
        /// <summary>
        /// Column Name 'cvpOperationLobs_length' of type INTEGER 
        /// </summary>
        
        public long CvpOperationLobsLength { 
            get { 
                // This is read-only like CvpOperationLength and is filled from the row's
                // cvpOperationLobs_length column.
                return this.__cvpOperationLobsLength;
            }
        }
		
        #endregion
        
        #region internal property backing fields

        /// <summary>
        /// For internal use only.
        /// </summary>
        protected internal CYVANIX.WELRANO_ORDER __originalState;
        /// <summary>
        /// This starts false, so no original state is treated as captured until the persistence
        /// layer marks it valid.
        /// </summary>
        private bool __originalStateValid = false;
        /// <summary>
        /// This starts false. An instance built with the default constructor is not treated as an
        /// original-state shadow row.
        /// </summary>
        private bool __isOsEntity = false;

        #endregion
        
		#region CTOR
		
		/// <summary>
		/// Public default ctor
		/// </summary>
        public WELRANO_ORDER() { 
			// All construction goes through _init, so setup placed there runs for every new order.
			_init(); 
		}

        /// <summary>
        /// User code in this method is retained.
        /// <para>
        /// This method is called from all ctors. Implement this method to 
        /// create custom ctor code. <seealso cref="Sybase.Persistence.AbstractEntity"/>
        /// </para>
        /// </summary>
        protected void _init()
        {
        }
        #endregion
		
		#region ToOString()

		#region KeyToString()

        /// <summary>
        /// <para>
        /// Returns a string representation of the key for this object instance
        /// </para>
        /// </summary>
        /// <seealso cref="Sybase.Persistence.AbstractEntity#KeyToString()"/>
        public string KeyToString() {
			// This reads the field directly, not _pk. An order whose key has not been generated
			// yet gives "0", and calling this never assigns a key.
			return System.Convert.ToString(this.__surrogateKey);
        }      
        
		#endregion // KeyToString()
		
		#endregion // ToString()

		#region Generic Object Metadata access

        /// <summary>
        /// Returns true if the object instance is "Marked for deletion". The deletion 
        /// action is performed at the time of <see cref="AbstractEntity.Save()"/> call
        /// UNLESS this property is changed before the save.
        /// </summary>
        /// <seealso cref="Sybase.Persistence.IBusinessObject"/>
        public bool IsDeleted {
			get {
                // An order also counts as deleted when it has a pending change of kind 'D', even
                // if the local delete flag was never set. This lets an unsynchronised delete still
                // show as deleted.
                return this._isDeleted || (this.__pending && this.GetPendingChange() == 'D');
            }
        }
        
        /// <summary>
        /// <p>
        /// Returns the 'unique' primary key of type SequenceKeyLong
        /// </p>
        /// <p>
        /// <para>
        /// <b>Note:</b> this method has some unusual requirements. Please read and 
        /// implement carefully.
        /// </para>
        /// </p>
        /// </summary>
        /// <returns>the key</returns>
        /// <seealso cref="Sybase.Persistence.IBusinessObject#GetKey()"/>
        public System.Nullable<long> _pk() {
            // Zero means no key has been assigned yet. The first call generates one and stores it,
            // so later calls return the same value. Callers such as Equals and GetHashCode
            // therefore assign a key to a new order as a side effect.
            if (this.__surrogateKey == 0) { 
				// After this assignment the key stays fixed. Keys are generated on the client, so
				// a new order can be used as a hash key before it is saved.
				this.__surrogateKey = KeyGenerator.GenerateId();
			}
            // This never returns null, because a zero key is replaced first. The null checks in
            // Equals only guard the declared Nullable type.
            return this.__surrogateKey;
        }

        #endregion

        #region Object overrides

        /// <summary>
        /// <para>
        /// <b>Object.equals() </b>
        /// </para>
        /// <para>
        /// This method determines if two objects are "equal"
        /// </para>
        /// </summary>
        /// <param name="that">the instance to compare with</param>
        /// <returns>true if 'this' object is the same as 'that' object</returns>
        /// <seealso cref="object">reference at Java Language</seealso>
        public override bool Equals(Object that) {
            CYVANIX.WELRANO_ORDER thatObj = that as CYVANIX.WELRANO_ORDER;
            if( thatObj == null) return false;

            // Both calls may generate and store keys. Two new orders never compare equal, because
            // each gets its own generated key.
            System.Nullable<long> pkL = this._pk();
            System.Nullable<long> pkR = thatObj._pk();
            // Equality depends only on the key, not on field values. Two copies of the same row
            // with different unsaved edits are equal.
            if( !pkL.HasValue || !pkR.HasValue) return false;
            
			return pkL.Equals(pkR);
        }

        /// <summary>
        /// <para>
        ///<b> Object.hashCode()</b>
        /// </para>
        /// </summary>
        /// <returns> a hash code value for this object. </returns>
        /// <seealso cref="object">reference at Java Language</seealso>
        public override int GetHashCode() {
            try {
                // The hash is read through _pk so it matches Equals. After the first call it is
                // stable, because the key is never regenerated here.
                System.Nullable<long> pkValue = this._pk();
                return pkValue.GetHashCode();
            }
            catch( System.Exception) {
				// If key generation throws, this falls back to the raw field. That is zero for an
				// order that has no key yet.
				return this.__surrogateKey.GetHashCode();
			}
        }

        #endregion
    }
}
#pragma warning restore 1591
