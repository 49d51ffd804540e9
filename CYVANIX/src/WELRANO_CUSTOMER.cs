/*
 * Holds one customer record as a local persistent entity. Each column has a private backing field
 * and a public property, and each setter raises the inherited dirty flag when the new value
 * differs. Identity rests on a long surrogate key that _pk generates on first use, and Equals and
 * GetHashCode both build on that key. Two BigString properties read large column values lazily
 * through a SQL query bound to the same key, and cache the reader object they create. Refresh
 * reloads the stored record by key, copies its column values and then its flags through CopyAll
 * and CopyFlags, and snapshots an original state only when no change is pending.
 */
using System;
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;
using CYVANIX;
using CYVANIX.intrnl;
namespace CYVANIX
{
    public partial class WELRANO_CUSTOMER : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData {
        
        /// <summary>
        /// Each private field from here to __CLAS_CONTAB backs the public property of the same name
        /// without the leading underscores. CopyAll copies every one of them, so a column field
        /// added here also needs a property and a line in CopyAll, or Refresh will not bring its
        /// value over.
        /// </summary>
        private string __CUSTOMER_ID;
        
        private string __NAME_COMPANY;
        
        private string __CNPJ;
        
        private string __ADDRESS_COUNTRY;
        
        private string __ADDRESS_CITY;
        
        private string __ADDRESS_ZIP_CODE;
        
        private string __ADDRESS_REGION_UF;
        
        private string __ADDRESS_STREET;
        
        private string __ADDRESS_STREET_NUMBER;
        
        private string __GROUP_ID;
        
        private string __PAYMENT_CONDITION_ID;
        
        private string __SALES_ORGANIZATION_ID;
        
        private string __DISTRIBUTION_CHANNEL_ID;
        
        private string __BUSINESS_SECTOR_ID;
        
        private string __ICMS_TAX_PAY;
        
        private string __CUSTOMER_RECEIVER_ID;
        
        private string __PARTNER_ID;
        
        private string __INDUSTRY_SECTOR;
        
        /// <summary>
        /// Nullable decimals and dates use null for no value. Their setters compare with lifted
        /// operators, so changing null to 0 marks the record dirty, because null and 0 differ.
        /// </summary>
        private decimal? __CREDIT_LIMIT;
        
        private decimal? __CREDIT_USED;
        
        private string __CENTER_SUPPLIER_ID;
        
        private string __LAST_ORDER_ID;
        
        /// <summary>
        /// Nullable date. A change between null and a date counts as a difference and marks the
        /// record dirty.
        /// </summary>
        private DateTime? __LAST_ORDER_DATE;
        
        private decimal? __LAST_ORDER_VALUE;
        
        private DateTime? __LAST_INVOICE_DATE;
        
        private string __LAST_INVOICE_ID;
        
        private decimal? __LAST_INVOICE_VALUE;
        
        private string __ST_GROUP;
        
        private string __SALES_OFFICE_ID;
        
        private string __SALES_REGION_ID;
        
        private string __SALES_GROUP_ID;
        
        private string __PHONE;
        
        private string __EMAIL_PRINCIPAL;
        
        private string __GROUP_PRICE_ID;
        
        private string __PRICE_LIST_ID;
        
        private string __STATE_INSCRIPTION;
        
        private string __ADDRESS_NEIGHBORHOOD;
        
        private string __ADDRESS_LATITUDE;
        
        private string __ADDRESS_LONGITUDE;
        
        private string __STATUS;
        
        private decimal? __FINANCIAL_BALANCE;
        
        private string __HEADER_TEXT;
        
        private string __STATUS_DESC;
        
        private string __STATUS_COLOR_HEX;
        
        private string __SALES_TEAM_ID;
        
        private string __CONTACT_ID;
        
        private string __EMAIL_XML;
        
        private string __NAME_BRAND;
        
        private string __SUFRAMA;
        
        private DateTime? __SUFRAMA_VALIDITY;
        
        private DateTime? __ST_ESPECIAL_VALIDITY;
        
        private string __IS_CONTRACT;
        
        private string __OBS_COMMERCIAL;
        
        private string __MOBILE_ID;
        
        private string __CONTRACT_LEVEL;
        
        private string __PARTNER_RECOMPENSE_FACTOR;
        
        private string __FIELD_AUX_1;
        
        private string __FIELD_AUX_2;
        
        private string __CLAS_CONTAB;
        
        /// <summary>
        /// Cached reader for the large cvp_operation_header column. It stays null until the
        /// CvpOperation getter first runs. CopyFlags can also set it by sharing another entity's
        /// reader.
        /// </summary>
        private BigString __cvpOperation;
        
        /// <summary>
        /// Cached reader for the cvp_operation_lobs column. It is built and shared in the same way
        /// as __cvpOperation.
        /// </summary>
        private BigString __cvpOperationLobs;
        
        /// <summary>
        /// A value of 0 means no key has been assigned yet. _pk replaces 0 with a generated id the
        /// first time it is called, and Equals, GetHashCode and Refresh all call it.
        /// </summary>
        private long __surrogateKey;
        
        /// <summary>
        /// These two lengths are exposed only through read-only properties. In this class they are
        /// written only by CopyFlags, which takes them from another entity.
        /// </summary>
        private long __cvpOperationLength;
        
        private long __cvpOperationLobsLength;

        /// <summary>
        /// The instance of the ICallbackHandler derived class to handle
        /// WELRANO_CUSTOMER callbacks.
        /// </summary>
        private static ICallbackHandler _callbackHandler;

        /// <summary>
        /// The variable holds the original state of a WELRANO_CUSTOMER entity. 
        /// </summary>
        protected internal WELRANO_CUSTOMER __originalState;

        /// <summary>
        /// The variable signifies the validity of the original state of a WELRANO_CUSTOMER entity. 
        /// </summary>
        private bool __originalStateValid;

        /// <summary>
        /// The variable signifies whether the entity is a OS entity or not. 
        /// </summary>
        private bool __isOsEntity;

        /// <summary>
        /// Instance form of GetMetaData for the IClassWithMetaData interface. It returns the same
        /// shared META_DATA object as the static accessor.
        /// </summary>
        public ClassMetaData GetClassMetaData() {
            return META_DATA;
        }
        
        public static EntityMetaData GetMetaData() {
            return META_DATA;
        }
        
        public static EntityClass GetMetaClass() {
            // Pairs this entity's metadata with CYVANIXDB_RM.Instance through
            // EntityClass.GetInstance.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        /// <summary>
        /// Every column property below follows the same pattern. The getter returns the field. The
        /// setter compares first, then assigns unconditionally. The setter can raise _isDirty but
        /// never clears it, so putting back an old value leaves the record dirty.
        /// </summary>
        public string CUSTOMER_ID {
            get {
                return __CUSTOMER_ID;
            }
            set {
                // String != compares content ordinally. "abc" to "ABC" marks the record dirty, and
                // so does null to "". Assigning "abc" again over "abc" leaves the flag unchanged.
                if ((__CUSTOMER_ID != value)) {
                    _isDirty = true;
                }
                __CUSTOMER_ID = value;
            }
        }
        
        public string NAME_COMPANY {
            get {
                return __NAME_COMPANY;
            }
            set {
                if ((__NAME_COMPANY != value)) {
                    _isDirty = true;
                }
                __NAME_COMPANY = value;
            }
        }
        
        public string CNPJ {
            get {
                return __CNPJ;
            }
            set {
                if ((__CNPJ != value)) {
                    _isDirty = true;
                }
                __CNPJ = value;
            }
        }
        
        public string ADDRESS_COUNTRY {
            get {
                return __ADDRESS_COUNTRY;
            }
            set {
                if ((__ADDRESS_COUNTRY != value)) {
                    _isDirty = true;
                }
                __ADDRESS_COUNTRY = value;
            }
        }
        
        public string ADDRESS_CITY {
            get {
                return __ADDRESS_CITY;
            }
            set {
                if ((__ADDRESS_CITY != value)) {
                    _isDirty = true;
                }
                __ADDRESS_CITY = value;
            }
        }
        
        public string ADDRESS_ZIP_CODE {
            get {
                return __ADDRESS_ZIP_CODE;
            }
            set {
                if ((__ADDRESS_ZIP_CODE != value)) {
                    _isDirty = true;
                }
                __ADDRESS_ZIP_CODE = value;
            }
        }
        
        public string ADDRESS_REGION_UF {
            get {
                return __ADDRESS_REGION_UF;
            }
            set {
                if ((__ADDRESS_REGION_UF != value)) {
                    _isDirty = true;
                }
                __ADDRESS_REGION_UF = value;
            }
        }
        
        public string ADDRESS_STREET {
            get {
                return __ADDRESS_STREET;
            }
            set {
                if ((__ADDRESS_STREET != value)) {
                    _isDirty = true;
                }
                __ADDRESS_STREET = value;
            }
        }
        
        public string ADDRESS_STREET_NUMBER {
            get {
                return __ADDRESS_STREET_NUMBER;
            }
            set {
                if ((__ADDRESS_STREET_NUMBER != value)) {
                    _isDirty = true;
                }
                __ADDRESS_STREET_NUMBER = value;
            }
        }
        
        public string GROUP_ID {
            get {
                return __GROUP_ID;
            }
            set {
                if ((__GROUP_ID != value)) {
                    _isDirty = true;
                }
                __GROUP_ID = value;
            }
        }
        
        public string PAYMENT_CONDITION_ID {
            get {
                return __PAYMENT_CONDITION_ID;
            }
            set {
                if ((__PAYMENT_CONDITION_ID != value)) {
                    _isDirty = true;
                }
                __PAYMENT_CONDITION_ID = value;
            }
        }
        
        public string SALES_ORGANIZATION_ID {
            get {
                return __SALES_ORGANIZATION_ID;
            }
            set {
                if ((__SALES_ORGANIZATION_ID != value)) {
                    _isDirty = true;
                }
                __SALES_ORGANIZATION_ID = value;
            }
        }
        
        public string DISTRIBUTION_CHANNEL_ID {
            get {
                return __DISTRIBUTION_CHANNEL_ID;
            }
            set {
                if ((__DISTRIBUTION_CHANNEL_ID != value)) {
                    _isDirty = true;
                }
                __DISTRIBUTION_CHANNEL_ID = value;
            }
        }
        
        public string BUSINESS_SECTOR_ID {
            get {
                return __BUSINESS_SECTOR_ID;
            }
            set {
                if ((__BUSINESS_SECTOR_ID != value)) {
                    _isDirty = true;
                }
                __BUSINESS_SECTOR_ID = value;
            }
        }
        
        public string ICMS_TAX_PAY {
            get {
                return __ICMS_TAX_PAY;
            }
            set {
                if ((__ICMS_TAX_PAY != value)) {
                    _isDirty = true;
                }
                __ICMS_TAX_PAY = value;
            }
        }
        
        public string CUSTOMER_RECEIVER_ID {
            get {
                return __CUSTOMER_RECEIVER_ID;
            }
            set {
                if ((__CUSTOMER_RECEIVER_ID != value)) {
                    _isDirty = true;
                }
                __CUSTOMER_RECEIVER_ID = value;
            }
        }
        
        public string PARTNER_ID {
            get {
                return __PARTNER_ID;
            }
            set {
                if ((__PARTNER_ID != value)) {
                    _isDirty = true;
                }
                __PARTNER_ID = value;
            }
        }
        
        public string INDUSTRY_SECTOR {
            get {
                return __INDUSTRY_SECTOR;
            }
            set {
                if ((__INDUSTRY_SECTOR != value)) {
                    _isDirty = true;
                }
                __INDUSTRY_SECTOR = value;
            }
        }
        
        public decimal? CREDIT_LIMIT {
            get {
                return __CREDIT_LIMIT;
            }
            set {
                // Decimal equality compares numeric value, not scale. Setting 1.00m over 1.0m does
                // not raise the dirty flag, yet the stored value still takes the new scale,
                // because the assignment below always runs.
                if ((__CREDIT_LIMIT != value)) {
                    _isDirty = true;
                }
                __CREDIT_LIMIT = value;
            }
        }
        
        public decimal? CREDIT_USED {
            get {
                return __CREDIT_USED;
            }
            set {
                if ((__CREDIT_USED != value)) {
                    _isDirty = true;
                }
                __CREDIT_USED = value;
            }
        }
        
        public string CENTER_SUPPLIER_ID {
            get {
                return __CENTER_SUPPLIER_ID;
            }
            set {
                if ((__CENTER_SUPPLIER_ID != value)) {
                    _isDirty = true;
                }
                __CENTER_SUPPLIER_ID = value;
            }
        }
        
        public string LAST_ORDER_ID {
            get {
                return __LAST_ORDER_ID;
            }
            set {
                if ((__LAST_ORDER_ID != value)) {
                    _isDirty = true;
                }
                __LAST_ORDER_ID = value;
            }
        }
        
        public DateTime? LAST_ORDER_DATE {
            get {
                return __LAST_ORDER_DATE;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind does not mark the record dirty, but it still replaces
                // the stored value.
                if ((__LAST_ORDER_DATE != value)) {
                    _isDirty = true;
                }
                __LAST_ORDER_DATE = value;
            }
        }
        
        public decimal? LAST_ORDER_VALUE {
            get {
                return __LAST_ORDER_VALUE;
            }
            set {
                if ((__LAST_ORDER_VALUE != value)) {
                    _isDirty = true;
                }
                __LAST_ORDER_VALUE = value;
            }
        }
        
        public DateTime? LAST_INVOICE_DATE {
            get {
                return __LAST_INVOICE_DATE;
            }
            set {
                if ((__LAST_INVOICE_DATE != value)) {
                    _isDirty = true;
                }
                __LAST_INVOICE_DATE = value;
            }
        }
        
        public string LAST_INVOICE_ID {
            get {
                return __LAST_INVOICE_ID;
            }
            set {
                if ((__LAST_INVOICE_ID != value)) {
                    _isDirty = true;
                }
                __LAST_INVOICE_ID = value;
            }
        }
        
        public decimal? LAST_INVOICE_VALUE {
            get {
                return __LAST_INVOICE_VALUE;
            }
            set {
                if ((__LAST_INVOICE_VALUE != value)) {
                    _isDirty = true;
                }
                __LAST_INVOICE_VALUE = value;
            }
        }
        
        public string ST_GROUP {
            get {
                return __ST_GROUP;
            }
            set {
                if ((__ST_GROUP != value)) {
                    _isDirty = true;
                }
                __ST_GROUP = value;
            }
        }
        
        public string SALES_OFFICE_ID {
            get {
                return __SALES_OFFICE_ID;
            }
            set {
                if ((__SALES_OFFICE_ID != value)) {
                    _isDirty = true;
                }
                __SALES_OFFICE_ID = value;
            }
        }
        
        public string SALES_REGION_ID {
            get {
                return __SALES_REGION_ID;
            }
            set {
                if ((__SALES_REGION_ID != value)) {
                    _isDirty = true;
                }
                __SALES_REGION_ID = value;
            }
        }
        
        public string SALES_GROUP_ID {
            get {
                return __SALES_GROUP_ID;
            }
            set {
                if ((__SALES_GROUP_ID != value)) {
                    _isDirty = true;
                }
                __SALES_GROUP_ID = value;
            }
        }
        
        public string PHONE {
            get {
                return __PHONE;
            }
            set {
                if ((__PHONE != value)) {
                    _isDirty = true;
                }
                __PHONE = value;
            }
        }
        
        public string EMAIL_PRINCIPAL {
            get {
                return __EMAIL_PRINCIPAL;
            }
            set {
                if ((__EMAIL_PRINCIPAL != value)) {
                    _isDirty = true;
                }
                __EMAIL_PRINCIPAL = value;
            }
        }
        
        public string GROUP_PRICE_ID {
            get {
                return __GROUP_PRICE_ID;
            }
            set {
                if ((__GROUP_PRICE_ID != value)) {
                    _isDirty = true;
                }
                __GROUP_PRICE_ID = value;
            }
        }
        
        public string PRICE_LIST_ID {
            get {
                return __PRICE_LIST_ID;
            }
            set {
                if ((__PRICE_LIST_ID != value)) {
                    _isDirty = true;
                }
                __PRICE_LIST_ID = value;
            }
        }
        
        public string STATE_INSCRIPTION {
            get {
                return __STATE_INSCRIPTION;
            }
            set {
                if ((__STATE_INSCRIPTION != value)) {
                    _isDirty = true;
                }
                __STATE_INSCRIPTION = value;
            }
        }
        
        public string ADDRESS_NEIGHBORHOOD {
            get {
                return __ADDRESS_NEIGHBORHOOD;
            }
            set {
                if ((__ADDRESS_NEIGHBORHOOD != value)) {
                    _isDirty = true;
                }
                __ADDRESS_NEIGHBORHOOD = value;
            }
        }
        
        public string ADDRESS_LATITUDE {
            get {
                return __ADDRESS_LATITUDE;
            }
            set {
                if ((__ADDRESS_LATITUDE != value)) {
                    _isDirty = true;
                }
                __ADDRESS_LATITUDE = value;
            }
        }
        
        public string ADDRESS_LONGITUDE {
            get {
                return __ADDRESS_LONGITUDE;
            }
            set {
                if ((__ADDRESS_LONGITUDE != value)) {
                    _isDirty = true;
                }
                __ADDRESS_LONGITUDE = value;
            }
        }
        
        public string STATUS {
            get {
                return __STATUS;
            }
            set {
                if ((__STATUS != value)) {
                    _isDirty = true;
                }
                __STATUS = value;
            }
        }
        
        public decimal? FINANCIAL_BALANCE {
            get {
                return __FINANCIAL_BALANCE;
            }
            set {
                if ((__FINANCIAL_BALANCE != value)) {
                    _isDirty = true;
                }
                __FINANCIAL_BALANCE = value;
            }
        }
        
        public string HEADER_TEXT {
            get {
                return __HEADER_TEXT;
            }
            set {
                if ((__HEADER_TEXT != value)) {
                    _isDirty = true;
                }
                __HEADER_TEXT = value;
            }
        }
        
        public string STATUS_DESC {
            get {
                return __STATUS_DESC;
            }
            set {
                if ((__STATUS_DESC != value)) {
                    _isDirty = true;
                }
                __STATUS_DESC = value;
            }
        }
        
        public string STATUS_COLOR_HEX {
            get {
                return __STATUS_COLOR_HEX;
            }
            set {
                if ((__STATUS_COLOR_HEX != value)) {
                    _isDirty = true;
                }
                __STATUS_COLOR_HEX = value;
            }
        }
        
        public string SALES_TEAM_ID {
            get {
                return __SALES_TEAM_ID;
            }
            set {
                if ((__SALES_TEAM_ID != value)) {
                    _isDirty = true;
                }
                __SALES_TEAM_ID = value;
            }
        }
        
        public string CONTACT_ID {
            get {
                return __CONTACT_ID;
            }
            set {
                if ((__CONTACT_ID != value)) {
                    _isDirty = true;
                }
                __CONTACT_ID = value;
            }
        }
        
        public string EMAIL_XML {
            get {
                return __EMAIL_XML;
            }
            set {
                if ((__EMAIL_XML != value)) {
                    _isDirty = true;
                }
                __EMAIL_XML = value;
            }
        }
        
        public string NAME_BRAND {
            get {
                return __NAME_BRAND;
            }
            set {
                if ((__NAME_BRAND != value)) {
                    _isDirty = true;
                }
                __NAME_BRAND = value;
            }
        }
        
        public string SUFRAMA {
            get {
                return __SUFRAMA;
            }
            set {
                if ((__SUFRAMA != value)) {
                    _isDirty = true;
                }
                __SUFRAMA = value;
            }
        }
        
        public DateTime? SUFRAMA_VALIDITY {
            get {
                return __SUFRAMA_VALIDITY;
            }
            set {
                if ((__SUFRAMA_VALIDITY != value)) {
                    _isDirty = true;
                }
                __SUFRAMA_VALIDITY = value;
            }
        }
        
        public DateTime? ST_ESPECIAL_VALIDITY {
            get {
                return __ST_ESPECIAL_VALIDITY;
            }
            set {
                if ((__ST_ESPECIAL_VALIDITY != value)) {
                    _isDirty = true;
                }
                __ST_ESPECIAL_VALIDITY = value;
            }
        }
        
        public string IS_CONTRACT {
            get {
                return __IS_CONTRACT;
            }
            set {
                if ((__IS_CONTRACT != value)) {
                    _isDirty = true;
                }
                __IS_CONTRACT = value;
            }
        }
        
        public string OBS_COMMERCIAL {
            get {
                return __OBS_COMMERCIAL;
            }
            set {
                if ((__OBS_COMMERCIAL != value)) {
                    _isDirty = true;
                }
                __OBS_COMMERCIAL = value;
            }
        }
        
        public string MOBILE_ID {
            get {
                return __MOBILE_ID;
            }
            set {
                if ((__MOBILE_ID != value)) {
                    _isDirty = true;
                }
                __MOBILE_ID = value;
            }
        }
        
        public string CONTRACT_LEVEL {
            get {
                return __CONTRACT_LEVEL;
            }
            set {
                if ((__CONTRACT_LEVEL != value)) {
                    _isDirty = true;
                }
                __CONTRACT_LEVEL = value;
            }
        }
        
        public string PARTNER_RECOMPENSE_FACTOR {
            get {
                return __PARTNER_RECOMPENSE_FACTOR;
            }
            set {
                if ((__PARTNER_RECOMPENSE_FACTOR != value)) {
                    _isDirty = true;
                }
                __PARTNER_RECOMPENSE_FACTOR = value;
            }
        }
        
        public string FIELD_AUX_1 {
            get {
                return __FIELD_AUX_1;
            }
            set {
                if ((__FIELD_AUX_1 != value)) {
                    _isDirty = true;
                }
                __FIELD_AUX_1 = value;
            }
        }
        
        public string FIELD_AUX_2 {
            get {
                return __FIELD_AUX_2;
            }
            set {
                if ((__FIELD_AUX_2 != value)) {
                    _isDirty = true;
                }
                __FIELD_AUX_2 = value;
            }
        }
        
        public string CLAS_CONTAB {
            get {
                return __CLAS_CONTAB;
            }
            set {
                if ((__CLAS_CONTAB != value)) {
                    _isDirty = true;
                }
                __CLAS_CONTAB = value;
            }
        }
        
        /// <summary>
        /// Returns a lazily built reader for the large cvp_operation_header value instead of
        /// loading that value with the other columns.
        /// </summary>
        public BigString CvpOperation {
            get {
                // After the first call the same reader object is returned. The key value bound
                // into its query is the one that was current when the reader was built.
                if ((__cvpOperation != null)) {
                    return __cvpOperation;
                }
                // The three lists are parallel. Index i in each gives the name, the type and the
                // value of the i-th query parameter. Here there is one parameter, a long surrogate
                // key.
                GenericList<string> keyNameList = new GenericList<string>();
                GenericList<object> keyValueList = new GenericList<object>();
                GenericList<string> keyTypeList = new GenericList<string>();
                keyNameList.Add("surrogateKey");
                keyTypeList.Add("long");
                // Reads SurrogateKey rather than calling _pk. For a record that has no key yet,
                // the value bound is 0, and no key is generated.
                keyValueList.Add(SurrogateKey);
                string columnName = "cvp_operation_header";
                string lengthColumnName = "cvpOperation_length";
                // The row must match the key on "cj". It must also either have pending = 1, or
                // have no row with the same "cj" in the _os table.
                string lookupClause = "c.\"cj\" =? " +
                    " and ((c.\"pending\" = 1 or not exists (select c_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" c_os where c_os.\"cj\" = c.\"cj\")))";
                // Builds the statement "select cvp_operation_header, cvpOperation_length from
                // cyvanix_1_5_0_0_welrano_customer c where <clause> order by c."pending"". The
                // single ? in the clause is bound from keyValueList. The lock manager comes from
                // CYVANIXDB.
                __cvpOperation = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, ("select " + 
                    (columnName + (", " + 
                    (lengthColumnName + (" from cyvanix_1_5_0_0_welrano_customer c where " + 
                    (lookupClause + " order by c.\"pending\"")))))), keyTypeList, keyValueList, keyNameList, true);
                return __cvpOperation;
            }
        }
        
        /// <summary>
        /// Works like CvpOperation, but reads the cvp_operation_lobs and cvpOperationLobs_length
        /// columns. Both getters repeat the same lookup clause and table name, so a change to one
        /// usually needs the same change in the other.
        /// </summary>
        public BigString CvpOperationLobs {
            get {
                if ((__cvpOperationLobs != null)) {
                    return __cvpOperationLobs;
                }
                GenericList<string> keyNameList = new GenericList<string>();
                GenericList<object> keyValueList = new GenericList<object>();
                GenericList<string> keyTypeList = new GenericList<string>();
                keyNameList.Add("surrogateKey");
                keyTypeList.Add("long");
                keyValueList.Add(SurrogateKey);
                string columnName = "cvp_operation_lobs";
                string lengthColumnName = "cvpOperationLobs_length";
                string lookupClause = "c.\"cj\" =? " +
                    " and ((c.\"pending\" = 1 or not exists (select c_os.\"cj\" from \"cyvanix_1_5_0_0_welrano_customer_os\" c_os where c_os.\"cj\" = c.\"cj\")))";
                __cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, ("select " + 
                    (columnName + (", " + 
                    (lengthColumnName + (" from cyvanix_1_5_0_0_welrano_customer c where " + 
                    (lookupClause + " order by c.\"pending\"")))))), keyTypeList, keyValueList, keyNameList, true);
                return __cvpOperationLobs;
            }
        }
        
        /// <summary>
        /// Unlike _pk, this getter never generates a key. It returns 0 for a record that has none.
        /// Setting a different key marks the record dirty and changes what Equals and GetHashCode
        /// see.
        /// </summary>
        public long SurrogateKey {
            get {
                return __surrogateKey;
            }
            set {
                if ((__surrogateKey != value)) {
                    _isDirty = true;
                }
                __surrogateKey = value;
            }
        }
        
        /// <summary>
        /// Read-only here. Its value is whatever CopyFlags last copied from another entity, or 0
        /// for a new instance.
        /// </summary>
        public long CvpOperationLength {
            get {
                return __cvpOperationLength;
            }
        }
        
        public long CvpOperationLobsLength {
            get {
                return __cvpOperationLobsLength;
            }
        }
        
        /// <summary>
        /// Default Constructor to create new instance of WELRANO_CUSTOMER.
        /// </summary>
        public WELRANO_CUSTOMER() {
            // _init has no body. A new instance therefore starts with null strings, null nullable
            // values, no cached readers and surrogate key 0.
            _init();
        }
        
        protected void _init() {
        }

        /// <summary>
        /// Returns true, if the entity has been marked for deletion.
        /// </summary>
        public bool IsDeleted {
            get {
                // True when the record is marked deleted locally, or when it is pending with
                // change code 'D'. The && operator short-circuits, so GetPendingChange is
                // consulted only for pending records.
                return (_isDeleted || ((__pending 
                                && (GetPendingChange() == 'D'))));
            }
        }
        
        /// <summary>
        ///  Gets the primary key.
        /// </summary> 
        public long? _pk() {
            // Assigns the key lazily. Any call to _pk, including those made inside Equals and
            // GetHashCode, fixes the key of a new record. Later calls then return the same value
            // until SurrogateKey is set.
            if ((__surrogateKey == 0)) {
                __surrogateKey = KeyGenerator.GenerateId();
            }
            return __surrogateKey;
        }

        /// <summary>
        /// Reads the field directly and does not call _pk. A record keyed 42 gives "42", and a
        /// record with no key gives "0".
        /// </summary>
        public string KeyToString() {
            return Convert.ToString(__surrogateKey);
        }
        
        /// <summary>
        /// Implements Object.Equals
        /// </summary>
        public override bool Equals(object that) {
            // Records are equal only when both are WELRANO_CUSTOMER and their surrogate keys match;
            // field values play no part. Comparing two new, unkeyed records assigns each a
            // distinct generated key first, so they compare unequal.
            WELRANO_CUSTOMER otherEntity = (that as WELRANO_CUSTOMER);
            // The as cast yields null both for a null argument and for any other type. Both cases
            // compare unequal.
            if ((otherEntity == null)) {
                return false;
            }
            // Either of these calls may assign a fresh key, so calling Equals can change both
            // objects.
            long? key1 = _pk();
            long? key2 = otherEntity._pk();
            if (!key1.HasValue || !key2.HasValue) {
                return false;
            }
            return key1.Equals(key2);
        }
        
        /// <summary>
        /// Implements Object.GetHashCode
        /// </summary>
        public override int GetHashCode() {
            // Hashes the same key that Equals compares, so records that are equal share a hash.
            // For a new record this call assigns the key. Setting SurrogateKey afterwards changes
            // the hash of an object already stored in a hash-based collection.
            try {
                long? pk = _pk();
                return pk.GetHashCode();
            }
            catch (Exception ) {
                // Used only if key generation throws. It hashes the current field, which for an
                // unkeyed record is 0, and 0L hashes to 0.
                return __surrogateKey.GetHashCode();
            }
        }
        
        /// <summary>
        /// Copies all the field values.  This is a shallow copy, not a
        /// deep copy, because the relationships in the new object are not set.
        /// </summary>
        public void CopyAll(WELRANO_CUSTOMER entity) {
            // Writes the fields directly and bypasses the setters, so _isDirty is left untouched.
            // Only column values are copied. The key, the flags, the readers and the lengths move
            // through CopyFlags. A null entity throws NullReferenceException on this first read.
            __CUSTOMER_ID = entity.__CUSTOMER_ID;
            __NAME_COMPANY = entity.__NAME_COMPANY;
            __CNPJ = entity.__CNPJ;
            __ADDRESS_COUNTRY = entity.__ADDRESS_COUNTRY;
            __ADDRESS_CITY = entity.__ADDRESS_CITY;
            __ADDRESS_ZIP_CODE = entity.__ADDRESS_ZIP_CODE;
            __ADDRESS_REGION_UF = entity.__ADDRESS_REGION_UF;
            __ADDRESS_STREET = entity.__ADDRESS_STREET;
            __ADDRESS_STREET_NUMBER = entity.__ADDRESS_STREET_NUMBER;
            __GROUP_ID = entity.__GROUP_ID;
            __PAYMENT_CONDITION_ID = entity.__PAYMENT_CONDITION_ID;
            __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
            __DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
            __BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
            __ICMS_TAX_PAY = entity.__ICMS_TAX_PAY;
            __CUSTOMER_RECEIVER_ID = entity.__CUSTOMER_RECEIVER_ID;
            __PARTNER_ID = entity.__PARTNER_ID;
            __INDUSTRY_SECTOR = entity.__INDUSTRY_SECTOR;
            __CREDIT_LIMIT = entity.__CREDIT_LIMIT;
            __CREDIT_USED = entity.__CREDIT_USED;
            __CENTER_SUPPLIER_ID = entity.__CENTER_SUPPLIER_ID;
            __LAST_ORDER_ID = entity.__LAST_ORDER_ID;
            __LAST_ORDER_DATE = entity.__LAST_ORDER_DATE;
            __LAST_ORDER_VALUE = entity.__LAST_ORDER_VALUE;
            __LAST_INVOICE_DATE = entity.__LAST_INVOICE_DATE;
            __LAST_INVOICE_ID = entity.__LAST_INVOICE_ID;
            __LAST_INVOICE_VALUE = entity.__LAST_INVOICE_VALUE;
            __ST_GROUP = entity.__ST_GROUP;
            __SALES_OFFICE_ID = entity.__SALES_OFFICE_ID;
            __SALES_REGION_ID = entity.__SALES_REGION_ID;
            __SALES_GROUP_ID = entity.__SALES_GROUP_ID;
            __PHONE = entity.__PHONE;
            __EMAIL_PRINCIPAL = entity.__EMAIL_PRINCIPAL;
            __GROUP_PRICE_ID = entity.__GROUP_PRICE_ID;
            __PRICE_LIST_ID = entity.__PRICE_LIST_ID;
            __STATE_INSCRIPTION = entity.__STATE_INSCRIPTION;
            __ADDRESS_NEIGHBORHOOD = entity.__ADDRESS_NEIGHBORHOOD;
            __ADDRESS_LATITUDE = entity.__ADDRESS_LATITUDE;
            __ADDRESS_LONGITUDE = entity.__ADDRESS_LONGITUDE;
            __STATUS = entity.__STATUS;
            __FINANCIAL_BALANCE = entity.__FINANCIAL_BALANCE;
            __HEADER_TEXT = entity.__HEADER_TEXT;
            __STATUS_DESC = entity.__STATUS_DESC;
            __STATUS_COLOR_HEX = entity.__STATUS_COLOR_HEX;
            __SALES_TEAM_ID = entity.__SALES_TEAM_ID;
            __CONTACT_ID = entity.__CONTACT_ID;
            __EMAIL_XML = entity.__EMAIL_XML;
            __NAME_BRAND = entity.__NAME_BRAND;
            __SUFRAMA = entity.__SUFRAMA;
            __SUFRAMA_VALIDITY = entity.__SUFRAMA_VALIDITY;
            __ST_ESPECIAL_VALIDITY = entity.__ST_ESPECIAL_VALIDITY;
            __IS_CONTRACT = entity.__IS_CONTRACT;
            __OBS_COMMERCIAL = entity.__OBS_COMMERCIAL;
            __MOBILE_ID = entity.__MOBILE_ID;
            __CONTRACT_LEVEL = entity.__CONTRACT_LEVEL;
            __PARTNER_RECOMPENSE_FACTOR = entity.__PARTNER_RECOMPENSE_FACTOR;
            __FIELD_AUX_1 = entity.__FIELD_AUX_1;
            __FIELD_AUX_2 = entity.__FIELD_AUX_2;
            __CLAS_CONTAB = entity.__CLAS_CONTAB;
        }
        
        /// <summary>
        /// Copies all the dirty flags.
        /// </summary>
        public void CopyFlags(WELRANO_CUSTOMER entity) {
            // Copies record state rather than column values: the new, dirty and deleted flags, the
            // pending and replay fields, the surrogate key and the two lengths. Refresh relies on
            // this to adopt the loaded record's state wholesale.
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            __pending = entity.__pending;
            __pendingChange = entity.__pendingChange;
            __replayPending = entity.__replayPending;
            __replayFailure = entity.__replayFailure;
            // The reader objects are shared by reference, not rebuilt. Both entities then use
            // readers bound to the key that the source had when its readers were created.
            __cvpOperation = entity.__cvpOperation;
            __cvpOperationLobs = entity.__cvpOperationLobs;
            // Reads the source through its SurrogateKey property, which does not generate a key. A
            // source with key 0 therefore leaves this record with 0.
            __surrogateKey = entity.SurrogateKey;
            __replayCounter = entity.__replayCounter;
            __disableSubmit = entity.__disableSubmit;
            __cvpOperationLength = entity.__cvpOperationLength;
            __cvpOperationLobsLength = entity.__cvpOperationLobsLength;
        }

        /// <summary>
        /// Registers an callback handler object for WELRANO_CUSTOMER callbacks.
        /// </summary>
        public static void RegisterCallbackHandler(ICallbackHandler handler) {
            // The handler is stored in a static field, so registration is process-wide for every
            // WELRANO_CUSTOMER. A later call replaces an earlier handler, and passing null makes the
            // next GetCallbackHandler install a default again.
            _callbackHandler = handler;
        }

        /// <summary>
        /// Gets the instance of the callback handler registered 
        /// to handle WELRANO_CUSTOMER callback.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler() {
            // The first call with no handler registered installs a DefaultCallbackHandler through
            // RegisterCallbackHandler. Every later call returns that same instance until another
            // handler is registered.
            if ((_callbackHandler == null)) {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }

        public void Refresh() {
            // New records and OS entities are skipped, and for them nothing changes. For every
            // other record, the steps below replace both the values and the flags with those of
            // the stored record.
            if ((!_isNew && !__isOsEntity)) {
                // Loads the stored copy by key. For a record loaded earlier the key is already
                // set, so _pk returns it unchanged. CopyAll below needs a non-null result.
                WELRANO_CUSTOMER centralEntity = WELRANO_CUSTOMER.Load(_pk());
                // Values are copied before flags. IsPending, checked next, then reflects the
                // loaded record's pending state.
                CopyAll(centralEntity);
                CopyFlags(centralEntity);
                // With a pending change, the original state is dropped and marked invalid. Without
                // one, a snapshot of the freshly loaded values becomes the new original state.
                if (IsPending) {
                    SetOriginalState(null);
                    __originalStateValid = false;
                }
                else {
                    // The snapshot is a separate entity, so later setter calls on this record do
                    // not alter it. Its readers are still shared references copied by CopyFlags.
                    WELRANO_CUSTOMER originalState = new WELRANO_CUSTOMER();
                    originalState.CopyAll(this);
                    originalState.CopyFlags(this);
                    SetOriginalState(originalState);
                }
                // Set last because CopyFlags has just copied the loaded record's new and dirty
                // flags. A refreshed record is always treated as stored and unchanged, whatever
                // those copied flags held.
                _isNew = false;
                _isDirty = false;
            }
        }
    }
}
