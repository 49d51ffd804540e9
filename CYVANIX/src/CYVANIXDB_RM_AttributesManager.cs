/*
 * Reads one attribute's value from any of the package's metadata-described classes by switching on
 * the numeric class id that the class metadata reports. The single public entry point accepts
 * either a live instance or a ClassMetaData object on its own. For a live instance it fetches the
 * metadata through the IClassWithMetaData interface; for bare metadata the instance passed on is
 * null. The id selects a case that casts the object to its concrete type and hands off to the
 * GetValue overload for that type, so the reading for each type happens in those overloads, not
 * here. Ids with no case raise NoSuchClassException.
 */
#region Source and library imports


#endregion

namespace CYVANIX
{
    public partial class CYVANIXDB_RM_AttributesManager
    {
        /// <summary>
        /// Returns whatever the matching typed overload returns for the given attribute, with no
        /// conversion of its own. Callers must pass an object whose metadata id agrees with its
        /// runtime type: an object reporting id 51 that is not a WELRANO_ORDER makes the cast in
        /// case 51 throw InvalidCastException. A null __theObject is not a ClassMetaData, so it
        /// takes the else branch. There the cast of null succeeds and the call on the resulting
        /// null reference throws NullReferenceException.
        /// </summary>
        public object GetValue(object __theObject, Sybase.Reflection.AttributeMetaData attribute)
        {
           // Holds the metadata whose id drives the switch; both branches below assign it, so it
           // is always set before the switch is reached.
           Sybase.Reflection.ClassMetaData __metaData;
           // The ClassMetaData test runs first so that a bare metadata object is used as the
           // metadata itself, instead of being asked for metadata through the interface cast
           // below.
           if (__theObject is Sybase.Reflection.ClassMetaData)
           {
              __metaData = (Sybase.Reflection.ClassMetaData) __theObject;
              // Once the metadata is taken, the instance is cleared, so the typed overload below
              // receives null as its object argument. For example, passing the ClassMetaData whose
              // id is 106 reaches case 106 and calls the WELRANO_ORDERSynchronizationParameters
              // overload with a null instance; how a null instance is treated is up to that
              // overload.
              __theObject = null;
           }
           else
           {
              // Any other object must implement IClassWithMetaData; the explicit cast throws
              // InvalidCastException for one that does not, before any id is read.
              Sybase.Reflection.IClassWithMetaData classWithMetaData = (Sybase.Reflection.IClassWithMetaData) __theObject;
              // The instance's own metadata supplies the id, so the case chosen follows what the
              // object reports about itself, since its static type here is only object.
              __metaData = classWithMetaData.GetClassMetaData();
           }
           // Case labels are grouped rather than sorted; C# matches by value whatever the order,
           // and a repeated label would not compile, so each id maps to exactly one type. Adding a
           // class means adding a label with its id and a matching typed overload, because the
           // cast in each case picks that overload at compile time.
           switch (__metaData.GetId())
           {
              // Ids 135 to 172 form one contiguous run holding CYVANIXDB, the WELRANO_ORDER_* and
              // S_SOLTAVO_ZAPI_SALESORDER_CREATE_* structures, and the WELRANO *_IN and *_IN_L
              // types.
              case 135 :
                 return GetValue((CYVANIXDB)__theObject, attribute);
              case 136 :
                 return GetValue((WELRANO_ORDER_HEADER_INX)__theObject, attribute);
              case 137 :
                 return GetValue((WELRANO_ORDER_HEADER_IN)__theObject, attribute);
              case 138 :
                 return GetValue((WELRANO_ORDER_CONDITIONS_IN)__theObject, attribute);
              case 139 :
                 return GetValue((WELRANO_ORDER_SCHEDULES_INX)__theObject, attribute);
              case 140 :
                 return GetValue((WELRANO_ORDER_SCHEDULES_IN)__theObject, attribute);
              case 141 :
                 return GetValue((WELRANO_ORDER_TEXT_IN)__theObject, attribute);
              case 142 :
                 return GetValue((WELRANO_ORDER_ITEMS_IN)__theObject, attribute);
              case 143 :
                 return GetValue((WELRANO_ORDER_CONDITIONS_INX)__theObject, attribute);
              case 144 :
                 return GetValue((WELRANO_ORDER_PARTNERS)__theObject, attribute);
              case 145 :
                 return GetValue((WELRANO_ORDER_ITEMS_INX)__theObject, attribute);
              case 146 :
                 // The S_SOLTAVO_ZAPI_SALESORDER_CREATE_* types in 146 to 155 line up one to one
                 // with the WELRANO_ORDER_* input types in 136 to 145, in the same suffix order. An id
                 // added to one group needs checking against the other.
                 return GetValue((S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX)__theObject, attribute);
              case 147 :
                 return GetValue((S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN)__theObject, attribute);
              case 148 :
                 return GetValue((S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_IN)__theObject, attribute);
              case 149 :
                 return GetValue((S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX)__theObject, attribute);
              case 150 :
                 return GetValue((S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN)__theObject, attribute);
              case 151 :
                 // The names in this pairing do not match suffix for suffix: WELRANO_ORDER_TEXT_IN
                 // at 141 pairs with S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT here, which has
                 // no _IN, and WELRANO_ORDER_PARTNERS at 144 pairs with the _ORDER_PARTNERS type
                 // at 154.
                 return GetValue((S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT)__theObject, attribute);
              case 152 :
                 return GetValue((S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN)__theObject, attribute);
              case 153 :
                 return GetValue((S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX)__theObject, attribute);
              case 154 :
                 return GetValue((S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS)__theObject, attribute);
              case 155 :
                 return GetValue((S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INX)__theObject, attribute);
              case 156 :
                 // Ids 156 to 172 are WELRANO types whose names end in _IN or _IN_L. Several share
                 // a stem with a business type further down, such as WELRANO_INCIDENT_IN_L here
                 // and WELRANO_INCIDENT at 29, but each id still reaches only its own overload.
                 return GetValue((WELRANO_AUTHORIZATION_IN_L)__theObject, attribute);
              case 157 :
                 return GetValue((WELRANO_INCIDENT_IN_L)__theObject, attribute);
              case 158 :
                 return GetValue((WELRANO_INCIDENT_SUBTYPE_IN_L)__theObject, attribute);
              case 159 :
                 return GetValue((WELRANO_INCIDENT_TYPE_IN_L)__theObject, attribute);
              case 160 :
                 return GetValue((WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L)__theObject, attribute);
              case 161 :
                 return GetValue((WELRANO_INCIDENT_TEXT_PRODUCT_IN_L)__theObject, attribute);
              case 162 :
                 return GetValue((WELRANO_OPERATION_PARAM_IN)__theObject, attribute);
              case 163 :
                 return GetValue((WELRANO_OPERATION_TABLE_IN)__theObject, attribute);
              case 164 :
                 return GetValue((WELRANO_PARTNER_IN)__theObject, attribute);
              case 165 :
                 return GetValue((WELRANO_CUSTOMER_CONTACT_IN)__theObject, attribute);
              case 166 :
                 return GetValue((WELRANO_CUSTOMER_CONTACT_IN_L)__theObject, attribute);
              case 167 :
                 return GetValue((WELRANO_HIERARCHY_IN)__theObject, attribute);
              case 168 :
                 return GetValue((WELRANO_CUSTOMER_IN_L)__theObject, attribute);
              case 169 :
                 return GetValue((WELRANO_ORDER_IN_L)__theObject, attribute);
              case 170 :
                 return GetValue((WELRANO_ORDER_OBS_IN_L)__theObject, attribute);
              case 171 :
                 return GetValue((WELRANO_PARTNER_SUGGESTION_IN_L)__theObject, attribute);
              case 172 :
                 return GetValue((WELRANO_ORDER_ITEMS_IN_L)__theObject, attribute);
              // From here the ids drop to the range 3 to 97 for the WELRANO business types, listed
              // in two runs: this one with ids from 10 to 84, and a second starting at id 3
              // further down. Gaps between them, such as 28 or 57, belong to pull queue and
              // other-operation classes handled later in the switch.
              case 10 :
                 return GetValue((WELRANO_CONTACT_FUNCTION)__theObject, attribute);
              case 17 :
                 return GetValue((WELRANO_DATA_PARAMETER)__theObject, attribute);
              case 19 :
                 return GetValue((WELRANO_DATA_PRICING)__theObject, attribute);
              case 21 :
                 return GetValue((WELRANO_DATA_TAX)__theObject, attribute);
              case 27 :
                 return GetValue((WELRANO_HIERARCHY)__theObject, attribute);
              case 29 :
                 return GetValue((WELRANO_INCIDENT)__theObject, attribute);
              case 37 :
                 return GetValue((WELRANO_INVOICE_DOCUMENT)__theObject, attribute);
              case 45 :
                 return GetValue((WELRANO_MESSAGE)__theObject, attribute);
              case 51 :
                 return GetValue((WELRANO_ORDER)__theObject, attribute);
              case 58 :
                 return GetValue((WELRANO_PARTNER)__theObject, attribute);
              case 65 :
                 return GetValue((WELRANO_PRICE_GROUP)__theObject, attribute);
              case 67 :
                 return GetValue((WELRANO_PRODUCT)__theObject, attribute);
              case 72 :
                 return GetValue((WELRANO_REPORT_ABC_CURVE)__theObject, attribute);
              case 80 :
                 return GetValue((WELRANO_REPORT_CUSTOMER_RANKING)__theObject, attribute);
              case 84 :
                 return GetValue((WELRANO_REPORT_PRODUCT_RANKING)__theObject, attribute);
              // Second run of business types, covering the ids from 3 to 97 not already listed
              // above; for example WELRANO_CUSTOMER is 11, while its other-operation class takes
              // 12 and its pull queue class takes 16.
              case 3 :
                 return GetValue((WELRANO_AUTHORIZATION)__theObject, attribute);
              case 5 :
                 return GetValue((WELRANO_BILLING_DOCUMENT)__theObject, attribute);
              case 7 :
                 return GetValue((WELRANO_BRAND)__theObject, attribute);
              case 8 :
                 return GetValue((WELRANO_CENTER_SUPPLIER)__theObject, attribute);
              case 9 :
                 return GetValue((WELRANO_CONTACT_DEPARTMENT)__theObject, attribute);
              case 11 :
                 return GetValue((WELRANO_CUSTOMER)__theObject, attribute);
              case 13 :
                 return GetValue((WELRANO_CUSTOMER_CONTACT)__theObject, attribute);
              case 18 :
                 return GetValue((WELRANO_DATA_PARAMETER_KEY)__theObject, attribute);
              case 20 :
                 return GetValue((WELRANO_DATA_PRICING_KEY)__theObject, attribute);
              case 22 :
                 return GetValue((WELRANO_DATA_TAX_KEY)__theObject, attribute);
              case 23 :
                 return GetValue((WELRANO_DOCUMENT)__theObject, attribute);
              case 24 :
                 return GetValue((WELRANO_DOCUMENT_CONTENT)__theObject, attribute);
              case 30 :
                 return GetValue((WELRANO_INCIDENT_SUBTYPE)__theObject, attribute);
              case 31 :
                 return GetValue((WELRANO_INCIDENT_TEXT_DESCRIPTION)__theObject, attribute);
              case 33 :
                 return GetValue((WELRANO_INCIDENT_TEXT_PRODUCT)__theObject, attribute);
              case 35 :
                 return GetValue((WELRANO_INCIDENT_TYPE)__theObject, attribute);
              case 38 :
                 return GetValue((WELRANO_INVOICE_DOCUMENT_ITEM)__theObject, attribute);
              case 40 :
                 return GetValue((WELRANO_INVOICE_DOCUMENT_OBS)__theObject, attribute);
              case 42 :
                 return GetValue((WELRANO_INVOICE_DOCUMENT_TRANSPORT)__theObject, attribute);
              case 46 :
                 return GetValue((WELRANO_MESSAGE_TEXT)__theObject, attribute);
              case 49 :
                 return GetValue((WELRANO_OPERATION)__theObject, attribute);
              case 53 :
                 return GetValue((WELRANO_ORDER_ITEM)__theObject, attribute);
              case 55 :
                 return GetValue((WELRANO_ORDER_OBS)__theObject, attribute);
              case 59 :
                 return GetValue((WELRANO_PARTNER_SUGGESTION)__theObject, attribute);
              case 61 :
                 return GetValue((WELRANO_PARTNER_USER)__theObject, attribute);
              case 62 :
                 return GetValue((WELRANO_PAYMENT_CONDITION)__theObject, attribute);
              case 63 :
                 return GetValue((WELRANO_PERFORMANCE_ITEM_TEST)__theObject, attribute);
              case 64 :
                 return GetValue((WELRANO_PERFORMANCE_TEST)__theObject, attribute);
              case 66 :
                 return GetValue((WELRANO_PRICE_LIST)__theObject, attribute);
              case 68 :
                 return GetValue((WELRANO_PRODUCT_FAMILY)__theObject, attribute);
              case 70 :
                 return GetValue((WELRANO_REASON_REFUSAL)__theObject, attribute);
              case 71 :
                 return GetValue((WELRANO_REGION_UF)__theObject, attribute);
              case 73 :
                 return GetValue((WELRANO_REPORT_ABC_CURVE_FILTER)__theObject, attribute);
              case 76 :
                 return GetValue((WELRANO_REPORT_CUSTOMER_BLOCKED)__theObject, attribute);
              case 78 :
                 return GetValue((WELRANO_REPORT_CUSTOMER_MONTH_RANKING)__theObject, attribute);
              case 82 :
                 return GetValue((WELRANO_REPORT_PRODUCT_MONTH_RANKING)__theObject, attribute);
              case 86 :
                 return GetValue((WELRANO_REPORT_PRODUCT_SALES_SUGGESTION)__theObject, attribute);
              case 88 :
                 return GetValue((WELRANO_RETURNS)__theObject, attribute);
              case 90 :
                 return GetValue((WELRANO_SALES_GROUP)__theObject, attribute);
              case 91 :
                 return GetValue((WELRANO_SALES_OFFICE)__theObject, attribute);
              case 92 :
                 return GetValue((WELRANO_SALES_ORGANIZATION)__theObject, attribute);
              case 93 :
                 return GetValue((WELRANO_SALES_REGION)__theObject, attribute);
              case 94 :
                 return GetValue((WELRANO_SALES_SUGGESTION)__theObject, attribute);
              case 96 :
                 return GetValue((WELRANO_SALES_TEAM)__theObject, attribute);
              case 97 :
                 return GetValue((WELRANO_SETUP)__theObject, attribute);
              // Id 2 here, ids 98 to 101, and ids 0, 173 and 174 belong to classes outside the
              // WELRANO business types: log records, operation replay, subscriptions, package
              // properties, the change log and offline authentication.
              case 2 :
                 return GetValue((LogRecordImpl)__theObject, attribute);
              case 98 :
                 return GetValue((CYVANIX.intrnl.OperationReplay)__theObject, attribute);
              // Key classes sit above the main run: SISSubscriptionKey is 173 while
              // SISSubscription is 100, and ChangeLogKey is 174 while ChangeLogImpl is 0. Each key
              // id has its own case and overload, separate from the class it belongs with.
              case 173 :
                 return GetValue((CYVANIX.intrnl.SISSubscriptionKey)__theObject, attribute);
              case 100 :
                 return GetValue((CYVANIX.intrnl.SISSubscription)__theObject, attribute);
              case 99 :
                 return GetValue((PackageProperties)__theObject, attribute);
              case 174 :
                 return GetValue((ChangeLogKey)__theObject, attribute);
              // Id 0 is a real class id and not a fallback: metadata reporting 0 lands here and is
              // cast to ChangeLogImpl instead of reaching the default branch.
              case 0 :
                 return GetValue((ChangeLogImpl)__theObject, attribute);
              case 101 :
                 return GetValue((OfflineAuthentication)__theObject, attribute);
              // Synchronization parameter classes use ids 102 to 132. Each one is followed by the
              // pull queue class of the same business object, which has its own lower id. For
              // example, WELRANO_ORDERSynchronizationParameters is 106 and WELRANO_ORDER_pull_pq is 57.
              case 102 :
                 return GetValue((WELRANO_HIERARCHYSynchronizationParameters)__theObject, attribute);
              // Each pull queue class lives in CYVANIX.intrnl and has a higher id than its
              // business type, for example WELRANO_HIERARCHY at 27 with its pull queue at 28, or
              // WELRANO_CUSTOMER at 11 with its pull queue at 16.
              case 28 :
                 return GetValue((CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq)__theObject, attribute);
              case 103 :
                 return GetValue((WELRANO_INCIDENTSynchronizationParameters)__theObject, attribute);
              case 36 :
                 return GetValue((CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq)__theObject, attribute);
              case 104 :
                 return GetValue((WELRANO_INVOICE_DOCUMENTSynchronizationParameters)__theObject, attribute);
              case 44 :
                 return GetValue((CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq)__theObject, attribute);
              case 105 :
                 return GetValue((WELRANO_MESSAGESynchronizationParameters)__theObject, attribute);
              case 48 :
                 return GetValue((CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq)__theObject, attribute);
              case 106 :
                 return GetValue((WELRANO_ORDERSynchronizationParameters)__theObject, attribute);
              case 57 :
                 return GetValue((CYVANIX.intrnl.WELRANO_ORDER_pull_pq)__theObject, attribute);
              case 107 :
                 return GetValue((WELRANO_PRODUCTSynchronizationParameters)__theObject, attribute);
              case 69 :
                 return GetValue((CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq)__theObject, attribute);
              case 108 :
                 return GetValue((WELRANO_REPORT_ABC_CURVESynchronizationParameters)__theObject, attribute);
              case 75 :
                 return GetValue((CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq)__theObject, attribute);
              case 109 :
                 return GetValue((WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters)__theObject, attribute);
              case 81 :
                 return GetValue((CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq)__theObject, attribute);
              case 110 :
                 return GetValue((WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters)__theObject, attribute);
              case 85 :
                 return GetValue((CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq)__theObject, attribute);
              // Ids 102 to 110 served business types from the first run above; ids 111 to 132
              // serve types from the second run, starting with WELRANO_AUTHORIZATION at 3, whose
              // pull queue is 4.
              case 111 :
                 return GetValue((WELRANO_AUTHORIZATIONSynchronizationParameters)__theObject, attribute);
              case 4 :
                 return GetValue((CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq)__theObject, attribute);
              case 112 :
                 return GetValue((WELRANO_BILLING_DOCUMENTSynchronizationParameters)__theObject, attribute);
              case 6 :
                 return GetValue((CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq)__theObject, attribute);
              case 113 :
                 return GetValue((WELRANO_CUSTOMERSynchronizationParameters)__theObject, attribute);
              case 16 :
                 return GetValue((CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq)__theObject, attribute);
              case 114 :
                 return GetValue((WELRANO_CUSTOMER_CONTACTSynchronizationParameters)__theObject, attribute);
              case 15 :
                 return GetValue((CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq)__theObject, attribute);
              case 115 :
                 return GetValue((WELRANO_DOCUMENTSynchronizationParameters)__theObject, attribute);
              case 26 :
                 return GetValue((CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq)__theObject, attribute);
              case 116 :
                 return GetValue((WELRANO_DOCUMENT_CONTENTSynchronizationParameters)__theObject, attribute);
              case 25 :
                 return GetValue((CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq)__theObject, attribute);
              case 117 :
                 return GetValue((WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters)__theObject, attribute);
              case 32 :
                 return GetValue((CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq)__theObject, attribute);
              case 118 :
                 return GetValue((WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters)__theObject, attribute);
              case 34 :
                 return GetValue((CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq)__theObject, attribute);
              case 119 :
                 return GetValue((WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters)__theObject, attribute);
              case 39 :
                 return GetValue((CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq)__theObject, attribute);
              case 120 :
                 return GetValue((WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters)__theObject, attribute);
              case 41 :
                 return GetValue((CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq)__theObject, attribute);
              case 121 :
                 return GetValue((WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters)__theObject, attribute);
              case 43 :
                 return GetValue((CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq)__theObject, attribute);
              case 122 :
                 return GetValue((WELRANO_MESSAGE_TEXTSynchronizationParameters)__theObject, attribute);
              case 47 :
                 return GetValue((CYVANIX.intrnl.WELRANO_MESSAGE_TEXT_pull_pq)__theObject, attribute);
              case 123 :
                 return GetValue((WELRANO_ORDER_ITEMSynchronizationParameters)__theObject, attribute);
              case 54 :
                 return GetValue((CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq)__theObject, attribute);
              case 124 :
                 return GetValue((WELRANO_ORDER_OBSSynchronizationParameters)__theObject, attribute);
              case 56 :
                 return GetValue((CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq)__theObject, attribute);
              case 125 :
                 return GetValue((WELRANO_PARTNER_SUGGESTIONSynchronizationParameters)__theObject, attribute);
              case 60 :
                 return GetValue((CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq)__theObject, attribute);
              case 126 :
                 return GetValue((WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters)__theObject, attribute);
              case 74 :
                 return GetValue((CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq)__theObject, attribute);
              case 127 :
                 return GetValue((WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters)__theObject, attribute);
              case 77 :
                 return GetValue((CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq)__theObject, attribute);
              case 128 :
                 return GetValue((WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters)__theObject, attribute);
              case 79 :
                 return GetValue((CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq)__theObject, attribute);
              case 129 :
                 return GetValue((WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters)__theObject, attribute);
              case 83 :
                 return GetValue((CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq)__theObject, attribute);
              case 130 :
                 return GetValue((WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters)__theObject, attribute);
              case 87 :
                 return GetValue((CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq)__theObject, attribute);
              case 131 :
                 return GetValue((WELRANO_RETURNSSynchronizationParameters)__theObject, attribute);
              case 89 :
                 return GetValue((CYVANIX.intrnl.WELRANO_RETURNS_pull_pq)__theObject, attribute);
              case 132 :
                 return GetValue((WELRANO_SALES_SUGGESTIONSynchronizationParameters)__theObject, attribute);
              case 95 :
                 return GetValue((CYVANIX.intrnl.WELRANO_SALES_SUGGESTION_pull_pq)__theObject, attribute);
              // Other-operation classes take the id right after their business type: WELRANO_ORDER
              // 51 and 52, WELRANO_CUSTOMER 11 and 12, WELRANO_CUSTOMER_CONTACT 13 and 14,
              // WELRANO_OPERATION 49 and 50. Only these four types have such a case here.
              case 52 :
                 return GetValue((WELRANO_ORDEROtherOperation)__theObject, attribute);
              case 12 :
                 return GetValue((WELRANO_CUSTOMEROtherOperation)__theObject, attribute);
              case 14 :
                 return GetValue((WELRANO_CUSTOMER_CONTACTOtherOperation)__theObject, attribute);
              case 50 :
                 return GetValue((WELRANO_OPERATIONOtherOperation)__theObject, attribute);
              // Ids 229 to 233 form the highest block; after 174 the next handled id is 229, so
              // any id from 175 to 228 falls through to the default branch.
              case 229 :
                 return GetValue((KeyPackageName)__theObject, attribute);
              case 230 :
                 return GetValue((PersonalizationParameters)__theObject, attribute);
              case 231 :
                 return GetValue((SessionPersonalization)__theObject, attribute);
              // The generator classes pair with primary key classes from that top block:
              // KeyGenerator at 1 with KeyGeneratorPK at 232, and LocalKeyGenerator at 133 with
              // LocalKeyGeneratorPK at 233.
              case 1 :
                 return GetValue((KeyGenerator)__theObject, attribute);
              case 232 :
                 return GetValue((KeyGeneratorPK)__theObject, attribute);
              case 133 :
                 return GetValue((LocalKeyGenerator)__theObject, attribute);
              case 233 :
                 return GetValue((LocalKeyGeneratorPK)__theObject, attribute);
              // LocalStorage at 134 closes the run that starts at 133. Together with ids 135
              // onward, this leaves every id from 0 to 174 handled, with no gap.
              case 134 :
                 return GetValue((CYVANIX.intrnl.LocalStorage)__theObject, attribute);
              // Reached for any id outside 0 to 174 and 229 to 233, such as a negative id, one
              // from 175 to 228, or one above 233. No value is returned, and the caller gets the
              // exception instead.
              default:
                 // The exception is thrown before any cast, so an unknown id never reaches a typed
                 // overload and no attribute is read.
                 throw new Sybase.Reflection.NoSuchClassException(33000);
           }
        }
    }
}
