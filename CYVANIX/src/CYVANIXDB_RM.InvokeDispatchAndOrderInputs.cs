/*
 * Routes a reflective operation call to a per-class handler in two switch steps. The first Invoke
 * gets class metadata in one of two ways: from a ClassMetaData passed instead of an instance,
 * which leaves a null instance, or from the object through IClassWithMetaData. It then switches on
 * the class id, casts the object and calls the overload for that type. Each typed overload
 * validates the parameter list and then switches on the operation id. The CYVANIXDB one unpacks
 * positional parameters into static calls. Unknown class ids throw NoSuchClassException 33000, and
 * unmatched operation ids throw NoSuchOperationException 34000.
 */
using System;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Reflection.NoSuchOperationException;
using Sybase.Collections;
using Sybase.Persistence;
using CYVANIX.intrnl;
#pragma warning disable 1591,1592,1573,168,108
namespace CYVANIX
{      
    public partial class CYVANIXDB_RM: Sybase.Reflection.IObjectManager, Sybase.Reflection.IReflectionManager
    {
        /**
         * Method for the invocation of all operations. The objects are irrespective of the WELRANO.
         */
        public Object Invoke( Object __theObject, OperationMetaData operation, ObjectList parameters )
        {
                // Exactly one branch below fills this, and only its id is read afterwards. That id
                // alone picks the cast and the overload, so the metadata must describe the
                // object's real runtime type, or the cast in the matching case throws
                // InvalidCastException.
                ClassMetaData _cmdMetaData;
                /*
                 * Get the MetaData of the classes.
                 */
                if ( __theObject is ClassMetaData )
                {
                    // A ClassMetaData argument means the call targets the class rather than an
                    // instance, and the metadata object itself supplies the id the switch uses.
                    _cmdMetaData = (ClassMetaData)__theObject;
                    // Clearing the reference is needed because every case below casts __theObject
                    // to its target type. Casting the ClassMetaData object to CYVANIXDB would
                    // throw InvalidCastException, whereas casting null to a reference type
                    // succeeds and passes null on.
                    __theObject = null;
                }
                else
                {
                    // Every other argument must implement IClassWithMetaData, or this cast throws
                    // InvalidCastException. A null argument is not ClassMetaData, so it also lands
                    // here and the GetClassMetaData call throws NullReferenceException. A
                    // class-level call therefore has to pass the class metadata, not null.
                    _cmdMetaData = ((IClassWithMetaData)__theObject).GetClassMetaData();
                }

                // Class ids are matched exactly, and the cases are listed in no numeric order,
                // which a switch does not need. Example: an object whose metadata returns id 51 is
                // cast to WELRANO_ORDER and handed to the overload taking that type. If the object
                // were not a WELRANO_ORDER, the cast would throw before any operation code ran.
                switch ( _cmdMetaData.GetId () ) {
                    case 135 :
                        // The CYVANIXDB overload calls only static members, so reaching it
                        // through ClassMetaData with a null object is the expected path.
                        return Invoke ( (CYVANIXDB) __theObject, operation, parameters );
                    // Ids 136 through 153 reach overloads further down in this file that validate
                    // the parameters and then reject every operation id. A call routed to any of
                    // them therefore ends in an exception.
                    case 136 :
                        return Invoke ( (WELRANO_ORDER_HEADER_INX) __theObject, operation, parameters );
                    case 137 :
                        return Invoke ( (WELRANO_ORDER_HEADER_IN) __theObject, operation, parameters );
                    case 138 :
                        return Invoke ( (WELRANO_ORDER_CONDITIONS_IN) __theObject, operation, parameters );
                    case 139 :
                        return Invoke ( (WELRANO_ORDER_SCHEDULES_INX) __theObject, operation, parameters );
                    case 140 :
                        return Invoke ( (WELRANO_ORDER_SCHEDULES_IN) __theObject, operation, parameters );
                    case 141 :
                        return Invoke ( (WELRANO_ORDER_TEXT_IN) __theObject, operation, parameters );
                    case 142 :
                        return Invoke ( (WELRANO_ORDER_ITEMS_IN) __theObject, operation, parameters );
                    case 143 :
                        return Invoke ( (WELRANO_ORDER_CONDITIONS_INX) __theObject, operation, parameters );
                    case 144 :
                        return Invoke ( (WELRANO_ORDER_PARTNERS) __theObject, operation, parameters );
                    case 145 :
                        return Invoke ( (WELRANO_ORDER_ITEMS_INX) __theObject, operation, parameters );
                    // From 146 the names switch to the S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER
                    // prefix, and each sits ten ids above the WELRANO_ORDER type with the same
                    // suffix, for example 138 and 148 for CONDITIONS_IN.
                    case 146 :
                        return Invoke ( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX) __theObject, operation, parameters );
                    case 147 :
                        return Invoke ( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN) __theObject, operation, parameters );
                    case 148 :
                        return Invoke ( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_IN) __theObject, operation, parameters );
                    case 149 :
                        return Invoke ( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX) __theObject, operation, parameters );
                    case 150 :
                        return Invoke ( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN) __theObject, operation, parameters );
                    case 151 :
                        return Invoke ( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT) __theObject, operation, parameters );
                    case 152 :
                        return Invoke ( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN) __theObject, operation, parameters );
                    case 153 :
                        return Invoke ( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX) __theObject, operation, parameters );
                    case 154 :
                        return Invoke ( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS) __theObject, operation, parameters );
                    case 155 :
                        return Invoke ( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INX) __theObject, operation, parameters );
                    // Each case only casts and forwards, so the cast's static type picks the
                    // overload at compile time. A new type needs both a case and an overload
                    // taking that type. Without the overload, the call would bind to this Object
                    // overload, land on the same case again and recurse until the stack overflows.
                    case 156 :
                        return Invoke ( (WELRANO_AUTHORIZATION_IN_L) __theObject, operation, parameters );
                    case 157 :
                        return Invoke ( (WELRANO_INCIDENT_IN_L) __theObject, operation, parameters );
                    case 158 :
                        return Invoke ( (WELRANO_INCIDENT_SUBTYPE_IN_L) __theObject, operation, parameters );
                    case 159 :
                        return Invoke ( (WELRANO_INCIDENT_TYPE_IN_L) __theObject, operation, parameters );
                    case 160 :
                        return Invoke ( (WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L) __theObject, operation, parameters );
                    case 161 :
                        return Invoke ( (WELRANO_INCIDENT_TEXT_PRODUCT_IN_L) __theObject, operation, parameters );
                    case 162 :
                        return Invoke ( (WELRANO_OPERATION_PARAM_IN) __theObject, operation, parameters );
                    case 163 :
                        return Invoke ( (WELRANO_OPERATION_TABLE_IN) __theObject, operation, parameters );
                    case 164 :
                        return Invoke ( (WELRANO_PARTNER_IN) __theObject, operation, parameters );
                    case 165 :
                        return Invoke ( (WELRANO_CUSTOMER_CONTACT_IN) __theObject, operation, parameters );
                    case 166 :
                        return Invoke ( (WELRANO_CUSTOMER_CONTACT_IN_L) __theObject, operation, parameters );
                    case 167 :
                        return Invoke ( (WELRANO_HIERARCHY_IN) __theObject, operation, parameters );
                    case 168 :
                        return Invoke ( (WELRANO_CUSTOMER_IN_L) __theObject, operation, parameters );
                    case 169 :
                        return Invoke ( (WELRANO_ORDER_IN_L) __theObject, operation, parameters );
                    case 170 :
                        return Invoke ( (WELRANO_ORDER_OBS_IN_L) __theObject, operation, parameters );
                    case 171 :
                        return Invoke ( (WELRANO_PARTNER_SUGGESTION_IN_L) __theObject, operation, parameters );
                    case 172 :
                        return Invoke ( (WELRANO_ORDER_ITEMS_IN_L) __theObject, operation, parameters );
                    // This block maps the ids below 135, interleaving base types with their
                    // related types. For example, 51 is WELRANO_ORDER while 53 is
                    // WELRANO_ORDER_ITEM.
                    case 10 :
                        return Invoke ( (WELRANO_CONTACT_FUNCTION) __theObject, operation, parameters );
                    case 17 :
                        return Invoke ( (WELRANO_DATA_PARAMETER) __theObject, operation, parameters );
                    case 19 :
                        return Invoke ( (WELRANO_DATA_PRICING) __theObject, operation, parameters );
                    case 21 :
                        return Invoke ( (WELRANO_DATA_TAX) __theObject, operation, parameters );
                    case 27 :
                        return Invoke ( (WELRANO_HIERARCHY) __theObject, operation, parameters );
                    case 29 :
                        return Invoke ( (WELRANO_INCIDENT) __theObject, operation, parameters );
                    case 37 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT) __theObject, operation, parameters );
                    case 45 :
                        return Invoke ( (WELRANO_MESSAGE) __theObject, operation, parameters );
                    case 51 :
                        return Invoke ( (WELRANO_ORDER) __theObject, operation, parameters );
                    case 58 :
                        return Invoke ( (WELRANO_PARTNER) __theObject, operation, parameters );
                    case 65 :
                        return Invoke ( (WELRANO_PRICE_GROUP) __theObject, operation, parameters );
                    case 67 :
                        return Invoke ( (WELRANO_PRODUCT) __theObject, operation, parameters );
                    case 72 :
                        return Invoke ( (WELRANO_REPORT_ABC_CURVE) __theObject, operation, parameters );
                    case 80 :
                        return Invoke ( (WELRANO_REPORT_CUSTOMER_RANKING) __theObject, operation, parameters );
                    case 84 :
                        return Invoke ( (WELRANO_REPORT_PRODUCT_RANKING) __theObject, operation, parameters );
                    // Ids 3 to 97 cover the remaining WELRANO base types. Gaps such as 4 or 6 are
                    // filled by later cases, so a case's position in this listing says nothing
                    // about its id value.
                    case 3 :
                        return Invoke ( (WELRANO_AUTHORIZATION) __theObject, operation, parameters );
                    case 5 :
                        return Invoke ( (WELRANO_BILLING_DOCUMENT) __theObject, operation, parameters );
                    case 7 :
                        return Invoke ( (WELRANO_BRAND) __theObject, operation, parameters );
                    case 8 :
                        return Invoke ( (WELRANO_CENTER_SUPPLIER) __theObject, operation, parameters );
                    case 9 :
                        return Invoke ( (WELRANO_CONTACT_DEPARTMENT) __theObject, operation, parameters );
                    case 11 :
                        return Invoke ( (WELRANO_CUSTOMER) __theObject, operation, parameters );
                    case 13 :
                        return Invoke ( (WELRANO_CUSTOMER_CONTACT) __theObject, operation, parameters );
                    case 18 :
                        return Invoke ( (WELRANO_DATA_PARAMETER_KEY) __theObject, operation, parameters );
                    case 20 :
                        return Invoke ( (WELRANO_DATA_PRICING_KEY) __theObject, operation, parameters );
                    case 22 :
                        return Invoke ( (WELRANO_DATA_TAX_KEY) __theObject, operation, parameters );
                    case 23 :
                        return Invoke ( (WELRANO_DOCUMENT) __theObject, operation, parameters );
                    case 24 :
                        return Invoke ( (WELRANO_DOCUMENT_CONTENT) __theObject, operation, parameters );
                    case 30 :
                        return Invoke ( (WELRANO_INCIDENT_SUBTYPE) __theObject, operation, parameters );
                    case 31 :
                        return Invoke ( (WELRANO_INCIDENT_TEXT_DESCRIPTION) __theObject, operation, parameters );
                    case 33 :
                        return Invoke ( (WELRANO_INCIDENT_TEXT_PRODUCT) __theObject, operation, parameters );
                    case 35 :
                        return Invoke ( (WELRANO_INCIDENT_TYPE) __theObject, operation, parameters );
                    case 38 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT_ITEM) __theObject, operation, parameters );
                    case 40 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT_OBS) __theObject, operation, parameters );
                    case 42 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT_TRANSPORT) __theObject, operation, parameters );
                    case 46 :
                        return Invoke ( (WELRANO_MESSAGE_TEXT) __theObject, operation, parameters );
                    case 49 :
                        return Invoke ( (WELRANO_OPERATION) __theObject, operation, parameters );
                    case 53 :
                        return Invoke ( (WELRANO_ORDER_ITEM) __theObject, operation, parameters );
                    case 55 :
                        return Invoke ( (WELRANO_ORDER_OBS) __theObject, operation, parameters );
                    case 59 :
                        return Invoke ( (WELRANO_PARTNER_SUGGESTION) __theObject, operation, parameters );
                    case 61 :
                        return Invoke ( (WELRANO_PARTNER_USER) __theObject, operation, parameters );
                    case 62 :
                        return Invoke ( (WELRANO_PAYMENT_CONDITION) __theObject, operation, parameters );
                    case 63 :
                        return Invoke ( (WELRANO_PERFORMANCE_ITEM_TEST) __theObject, operation, parameters );
                    case 64 :
                        return Invoke ( (WELRANO_PERFORMANCE_TEST) __theObject, operation, parameters );
                    case 66 :
                        return Invoke ( (WELRANO_PRICE_LIST) __theObject, operation, parameters );
                    case 68 :
                        return Invoke ( (WELRANO_PRODUCT_FAMILY) __theObject, operation, parameters );
                    case 70 :
                        return Invoke ( (WELRANO_REASON_REFUSAL) __theObject, operation, parameters );
                    case 71 :
                        return Invoke ( (WELRANO_REGION_UF) __theObject, operation, parameters );
                    case 73 :
                        return Invoke ( (WELRANO_REPORT_ABC_CURVE_FILTER) __theObject, operation, parameters );
                    case 76 :
                        return Invoke ( (WELRANO_REPORT_CUSTOMER_BLOCKED) __theObject, operation, parameters );
                    case 78 :
                        return Invoke ( (WELRANO_REPORT_CUSTOMER_MONTH_RANKING) __theObject, operation, parameters );
                    case 82 :
                        return Invoke ( (WELRANO_REPORT_PRODUCT_MONTH_RANKING) __theObject, operation, parameters );
                    case 86 :
                        return Invoke ( (WELRANO_REPORT_PRODUCT_SALES_SUGGESTION) __theObject, operation, parameters );
                    case 88 :
                        return Invoke ( (WELRANO_RETURNS) __theObject, operation, parameters );
                    case 90 :
                        return Invoke ( (WELRANO_SALES_GROUP) __theObject, operation, parameters );
                    case 91 :
                        return Invoke ( (WELRANO_SALES_OFFICE) __theObject, operation, parameters );
                    case 92 :
                        return Invoke ( (WELRANO_SALES_ORGANIZATION) __theObject, operation, parameters );
                    case 93 :
                        return Invoke ( (WELRANO_SALES_REGION) __theObject, operation, parameters );
                    case 94 :
                        return Invoke ( (WELRANO_SALES_SUGGESTION) __theObject, operation, parameters );
                    case 96 :
                        return Invoke ( (WELRANO_SALES_TEAM) __theObject, operation, parameters );
                    case 97 :
                        return Invoke ( (WELRANO_SETUP) __theObject, operation, parameters );
                    // Id 2 and the cases after it route the log record, replay, subscription,
                    // package, change-log and authentication types through the same
                    // cast-and-forward pattern.
                    case 2 :
                        return Invoke ( (LogRecordImpl) __theObject, operation, parameters );
                    case 98 :
                        return Invoke ( (OperationReplay) __theObject, operation, parameters );
                    case 173 :
                        return Invoke ( (SISSubscriptionKey) __theObject, operation, parameters );
                    case 100 :
                        return Invoke ( (SISSubscription) __theObject, operation, parameters );
                    case 99 :
                        return Invoke ( (PackageProperties) __theObject, operation, parameters );
                    case 174 :
                        return Invoke ( (ChangeLogKey) __theObject, operation, parameters );
                    // Zero is a real class id here, mapped to ChangeLogImpl, so a metadata id of 0
                    // does not fall into the default branch.
                    case 0 :
                        return Invoke ( (ChangeLogImpl) __theObject, operation, parameters );
                    case 101 :
                        return Invoke ( (OfflineAuthentication) __theObject, operation, parameters );
                    // Ids 102 to 132 pair each SynchronizationParameters type with the _pull_pq
                    // type listed right after it. The two ids in a pair are unrelated numerically,
                    // e.g. 106 and 57 for the WELRANO_ORDER pair.
                    case 102 :
                        return Invoke ( (WELRANO_HIERARCHYSynchronizationParameters) __theObject, operation, parameters );
                    case 28 :
                        return Invoke ( (WELRANO_HIERARCHY_pull_pq) __theObject, operation, parameters );
                    case 103 :
                        return Invoke ( (WELRANO_INCIDENTSynchronizationParameters) __theObject, operation, parameters );
                    case 36 :
                        return Invoke ( (WELRANO_INCIDENT_pull_pq) __theObject, operation, parameters );
                    case 104 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENTSynchronizationParameters) __theObject, operation, parameters );
                    case 44 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT_pull_pq) __theObject, operation, parameters );
                    case 105 :
                        return Invoke ( (WELRANO_MESSAGESynchronizationParameters) __theObject, operation, parameters );
                    case 48 :
                        return Invoke ( (WELRANO_MESSAGE_pull_pq) __theObject, operation, parameters );
                    case 106 :
                        return Invoke ( (WELRANO_ORDERSynchronizationParameters) __theObject, operation, parameters );
                    case 57 :
                        return Invoke ( (WELRANO_ORDER_pull_pq) __theObject, operation, parameters );
                    case 107 :
                        return Invoke ( (WELRANO_PRODUCTSynchronizationParameters) __theObject, operation, parameters );
                    case 69 :
                        return Invoke ( (WELRANO_PRODUCT_pull_pq) __theObject, operation, parameters );
                    case 108 :
                        return Invoke ( (WELRANO_REPORT_ABC_CURVESynchronizationParameters) __theObject, operation, parameters );
                    case 75 :
                        return Invoke ( (WELRANO_REPORT_ABC_CURVE_pull_pq) __theObject, operation, parameters );
                    case 109 :
                        return Invoke ( (WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters) __theObject, operation, parameters );
                    case 81 :
                        return Invoke ( (WELRANO_REPORT_CUSTOMER_RANKING_pull_pq) __theObject, operation, parameters );
                    case 110 :
                        return Invoke ( (WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters) __theObject, operation, parameters );
                    case 85 :
                        return Invoke ( (WELRANO_REPORT_PRODUCT_RANKING_pull_pq) __theObject, operation, parameters );
                    case 111 :
                        return Invoke ( (WELRANO_AUTHORIZATIONSynchronizationParameters) __theObject, operation, parameters );
                    case 4 :
                        return Invoke ( (WELRANO_AUTHORIZATION_pull_pq) __theObject, operation, parameters );
                    case 112 :
                        return Invoke ( (WELRANO_BILLING_DOCUMENTSynchronizationParameters) __theObject, operation, parameters );
                    case 6 :
                        return Invoke ( (WELRANO_BILLING_DOCUMENT_pull_pq) __theObject, operation, parameters );
                    case 113 :
                        return Invoke ( (WELRANO_CUSTOMERSynchronizationParameters) __theObject, operation, parameters );
                    case 16 :
                        return Invoke ( (WELRANO_CUSTOMER_pull_pq) __theObject, operation, parameters );
                    case 114 :
                        return Invoke ( (WELRANO_CUSTOMER_CONTACTSynchronizationParameters) __theObject, operation, parameters );
                    case 15 :
                        return Invoke ( (WELRANO_CUSTOMER_CONTACT_pull_pq) __theObject, operation, parameters );
                    case 115 :
                        return Invoke ( (WELRANO_DOCUMENTSynchronizationParameters) __theObject, operation, parameters );
                    case 26 :
                        return Invoke ( (WELRANO_DOCUMENT_pull_pq) __theObject, operation, parameters );
                    case 116 :
                        return Invoke ( (WELRANO_DOCUMENT_CONTENTSynchronizationParameters) __theObject, operation, parameters );
                    case 25 :
                        return Invoke ( (WELRANO_DOCUMENT_CONTENT_pull_pq) __theObject, operation, parameters );
                    case 117 :
                        return Invoke ( (WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters) __theObject, operation, parameters );
                    case 32 :
                        return Invoke ( (WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq) __theObject, operation, parameters );
                    case 118 :
                        return Invoke ( (WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters) __theObject, operation, parameters );
                    case 34 :
                        return Invoke ( (WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq) __theObject, operation, parameters );
                    case 119 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters) __theObject, operation, parameters );
                    case 39 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq) __theObject, operation, parameters );
                    case 120 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters) __theObject, operation, parameters );
                    case 41 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT_OBS_pull_pq) __theObject, operation, parameters );
                    case 121 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters) __theObject, operation, parameters );
                    case 43 :
                        return Invoke ( (WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq) __theObject, operation, parameters );
                    case 122 :
                        return Invoke ( (WELRANO_MESSAGE_TEXTSynchronizationParameters) __theObject, operation, parameters );
                    case 47 :
                        return Invoke ( (WELRANO_MESSAGE_TEXT_pull_pq) __theObject, operation, parameters );
                    case 123 :
                        return Invoke ( (WELRANO_ORDER_ITEMSynchronizationParameters) __theObject, operation, parameters );
                    case 54 :
                        return Invoke ( (WELRANO_ORDER_ITEM_pull_pq) __theObject, operation, parameters );
                    case 124 :
                        return Invoke ( (WELRANO_ORDER_OBSSynchronizationParameters) __theObject, operation, parameters );
                    case 56 :
                        return Invoke ( (WELRANO_ORDER_OBS_pull_pq) __theObject, operation, parameters );
                    case 125 :
                        return Invoke ( (WELRANO_PARTNER_SUGGESTIONSynchronizationParameters) __theObject, operation, parameters );
                    case 60 :
                        return Invoke ( (WELRANO_PARTNER_SUGGESTION_pull_pq) __theObject, operation, parameters );
                    case 126 :
                        return Invoke ( (WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters) __theObject, operation, parameters );
                    case 74 :
                        return Invoke ( (WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq) __theObject, operation, parameters );
                    case 127 :
                        return Invoke ( (WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters) __theObject, operation, parameters );
                    case 77 :
                        return Invoke ( (WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq) __theObject, operation, parameters );
                    case 128 :
                        return Invoke ( (WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters) __theObject, operation, parameters );
                    case 79 :
                        return Invoke ( (WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq) __theObject, operation, parameters );
                    case 129 :
                        return Invoke ( (WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters) __theObject, operation, parameters );
                    case 83 :
                        return Invoke ( (WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq) __theObject, operation, parameters );
                    case 130 :
                        return Invoke ( (WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters) __theObject, operation, parameters );
                    case 87 :
                        return Invoke ( (WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq) __theObject, operation, parameters );
                    case 131 :
                        return Invoke ( (WELRANO_RETURNSSynchronizationParameters) __theObject, operation, parameters );
                    case 89 :
                        return Invoke ( (WELRANO_RETURNS_pull_pq) __theObject, operation, parameters );
                    case 132 :
                        return Invoke ( (WELRANO_SALES_SUGGESTIONSynchronizationParameters) __theObject, operation, parameters );
                    case 95 :
                        return Invoke ( (WELRANO_SALES_SUGGESTION_pull_pq) __theObject, operation, parameters );
                    // The OtherOperation types use ids 52, 12, 14 and 50, each one above the id of
                    // the base type with the same prefix (51, 11, 13, 49).
                    case 52 :
                        return Invoke ( (WELRANO_ORDEROtherOperation) __theObject, operation, parameters );
                    case 12 :
                        return Invoke ( (WELRANO_CUSTOMEROtherOperation) __theObject, operation, parameters );
                    case 14 :
                        return Invoke ( (WELRANO_CUSTOMER_CONTACTOtherOperation) __theObject, operation, parameters );
                    case 50 :
                        return Invoke ( (WELRANO_OPERATIONOtherOperation) __theObject, operation, parameters );
                    // After 174 the ids jump to 229, so any id from 175 to 228 has no case and
                    // ends in the default branch.
                    case 229 :
                        return Invoke ( (KeyPackageName) __theObject, operation, parameters );
                    case 230 :
                        return Invoke ( (PersonalizationParameters) __theObject, operation, parameters );
                    case 231 :
                        return Invoke ( (SessionPersonalization) __theObject, operation, parameters );
                    case 1 :
                        return Invoke ( (KeyGenerator) __theObject, operation, parameters );
                    case 232 :
                        return Invoke ( (KeyGeneratorPK) __theObject, operation, parameters );
                    case 133 :
                        return Invoke ( (LocalKeyGenerator) __theObject, operation, parameters );
                    case 233 :
                        return Invoke ( (LocalKeyGeneratorPK) __theObject, operation, parameters );
                    case 134 :
                        return Invoke ( (LocalStorage) __theObject, operation, parameters );
                    default: 
                        // No cast or overload runs for an unmatched class id. Code 33000 marks a
                        // miss at the class level, as opposed to 34000, which the typed overloads
                        // use for an unmatched operation id.
                        throw new NoSuchClassException ( 33000 );
                }
        }

        /**
         * Method to invoke all the methods of the CYVANIXDB class.
         */
        public Object Invoke ( CYVANIXDB __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Validation runs before the operation id is examined, so its checks apply to every
            // call, including ones that end in the default branch.
            operation.ValidateParameters(parameters);
			// Operation ids are matched exactly and have gaps; 10 and 13, for instance, have no
			// case. Each parameter read casts the ObjectList to GenericList<Object> and takes an
			// item by index, so index 0 is the first parameter in the case's signature comment.
			switch ( operation.GetId () ) {
                case 8: //CreateDatabase()
                    CYVANIXDB.CreateDatabase();
                    // Operations with no result return null, so a reflective caller cannot tell a
                    // void operation from one whose result was null.
                    return null;

                // CleanAllData has two entries: 9 with the keepLogData flag and 11 without. The
                // operation id, not the parameter count, decides which one runs.
                case 9: //CleanAllData(Boolean keepLogData)
                    // The unboxing cast to bool needs item 0 to be a boxed Boolean. A null item
                    // throws NullReferenceException, and a boxed value of another type throws
                    // InvalidCastException.
                    CYVANIXDB.CleanAllData((bool)((GenericList<Object>)parameters).Item(0));
                    return null;

                case 11: //CleanAllData()
                    CYVANIXDB.CleanAllData();
                    return null;

                case 12: //GetSyncUsername()
                    return CYVANIXDB.GetSyncUsername();

                case 15: //LoginToSync(String username, String password)
                    // Item 0 is the username and item 1 the password. Swapping them in the list
                    // would pass each to the wrong argument without any type error, since both are
                    // strings.
                    CYVANIXDB.LoginToSync((string)((GenericList<Object>)parameters).Item(0), (string)((GenericList<Object>)parameters).Item(1));
                    return null;

                case 18: //OnlineLogin(String username, String password)
                    // This uses the same two-string layout as LoginToSync, and the dispatcher
                    // returns null here whatever the login did.
                    CYVANIXDB.OnlineLogin((string)((GenericList<Object>)parameters).Item(0), (string)((GenericList<Object>)parameters).Item(1));
                    return null;

                case 21: //OfflineLogin(String username, String password)
                    // Unlike the other two login entries, the value from OfflineLogin is handed
                    // back to the caller, so a reflective caller can inspect it.
                    return CYVANIXDB.OfflineLogin((string)((GenericList<Object>)parameters).Item(0), (string)((GenericList<Object>)parameters).Item(1));

                case 24: //InitialSync()
                    CYVANIXDB.InitialSync();
                    return null;

                // Ids 25, 27, 30 and 42 all reach a Synchronize overload. The operation id and the
                // casts in its case decide which one runs, not the runtime types of the
                // parameters.
                case 25: //Synchronize(String[] profiles)
                    CYVANIXDB.Synchronize((string)((GenericList<Object>)parameters).Item(0));
                    return null;

                case 27: //Synchronize(SyncStatusListener statusListener)
                    // Item 0 must be a SyncStatusListener or null, and any other type fails the
                    // cast with InvalidCastException.
                    CYVANIXDB.Synchronize((Sybase.Persistence.SyncStatusListener)((GenericList<Object>)parameters).Item(0));
                    return null;

                case 29: //GetSynchronizationProfile()
                    return CYVANIXDB.GetSynchronizationProfile();

                case 30: //Synchronize(String[] profiles, SyncStatusListener statusListener)
                    // Item 0 is read as the profile argument and item 1 as the listener, matching
                    // the order in the signature comment.
                    CYVANIXDB.Synchronize((string)((GenericList<Object>)parameters).Item(0), (Sybase.Persistence.SyncStatusListener)((GenericList<Object>)parameters).Item(1));
                    return null;

                case 33: //GetSynchronizationGroup(String name)
                    return CYVANIXDB.GetSynchronizationGroup((string)((GenericList<Object>)parameters).Item(0));

                case 35: //RegisterCallbackHandler(ICallbackHandler callbackHandler)
                    // The handler in item 0 is passed through as it is, and a null item casts
                    // successfully and is forwarded as null.
                    CYVANIXDB.RegisterCallbackHandler((Sybase.Persistence.ICallbackHandler)((GenericList<Object>)parameters).Item(0));
                    return null;

                case 37: //GetAllSynchronizationGroups()
                    return CYVANIXDB.GetAllSynchronizationGroups();

                case 38: //BeginSynchronize(GenericList synchronizationGroups, Boolean uploadOnly)
                    // Item 0 must itself be a GenericList<ISynchronizationGroup>. The cast targets
                    // a closed generic class, so a list built with another element type fails with
                    // InvalidCastException, even if every element is a group. Item 1 is unboxed to
                    // bool as in CleanAllData.
                    CYVANIXDB.BeginSynchronize((GenericList<ISynchronizationGroup>)((GenericList<Object>)parameters).Item(0), (bool)((GenericList<Object>)parameters).Item(1));
                    return null;

                case 41: //SubmitPendingOperations()
                    CYVANIXDB.SubmitPendingOperations();
                    return null;

                case 42: //Synchronize()
                    CYVANIXDB.Synchronize();
                    return null;

                case 43: //SubmitPendingOperations(String welranoName)
                    // Id 43 reads a string from item 0 for the one-argument
                    // SubmitPendingOperations, while id 41 reads nothing. Both return null to the
                    // caller.
                    CYVANIXDB.SubmitPendingOperations((string)((GenericList<Object>)parameters).Item(0));
                    return null;

                case 45: //CancelPendingOperations()
                    CYVANIXDB.CancelPendingOperations();
                    return null;

                case 46: //GetLogRecords(Query selectionCriteria)
                    // Item 0 must be a Query or null for the cast to succeed.
                    return CYVANIXDB.GetLogRecords((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));

                case 48: //GetLogger()
                    return CYVANIXDB.GetLogger();

                case 49: //SubmitLogRecords()
                    CYVANIXDB.SubmitLogRecords();
                    return null;

                case 50: //DeleteDatabase()
                    // DeleteDatabase and CreateDatabase use separate ids, 50 and 8, and each is a
                    // bare static call that reads no parameters.
                    CYVANIXDB.DeleteDatabase();
                    return null;

                case 51: //IsSynchronized(String profileName)
                    // The profile name in item 0 is passed to IsSynchronized, and its return value
                    // is handed back typed as Object.
                    return CYVANIXDB.IsSynchronized((string)((GenericList<Object>)parameters).Item(0));

                case 53: //GetLastSynchronizationTime(String profileName)
                    // This has the same single-string layout as IsSynchronized, and the result
                    // goes back to the caller typed as Object.
                    return CYVANIXDB.GetLastSynchronizationTime((string)((GenericList<Object>)parameters).Item(0));

                // Id 9991 lies far outside the range of the other operation ids and has no
                // signature comment. It reads nothing from the parameter list and returns the
                // result of GetPersonalizationParameters.
                case 9991:
                    return CYVANIXDB.GetPersonalizationParameters();

				// Any other id, including gaps such as 10 or 13, throws code 34000. Every typed
				// overload in this file uses the same code, so it does not identify the class.
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the WELRANO_ORDER_HEADER_INX class.
         */
        public Object Invoke ( WELRANO_ORDER_HEADER_INX __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Validation runs first, so the rejection below only happens once ValidateParameters
            // returns. The switch then has only a default branch, so every operation id throws
            // 34000 and the instance is never read.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the WELRANO_ORDER_HEADER_IN class.
         */
        public Object Invoke ( WELRANO_ORDER_HEADER_IN __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // The cast in case 137 delivers the object here, but no operation id is accepted, so
            // invoking anything on a WELRANO_ORDER_HEADER_IN ends in an exception.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the WELRANO_ORDER_CONDITIONS_IN class.
         */
        public Object Invoke ( WELRANO_ORDER_CONDITIONS_IN __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Each overload has its own switch, so even an id that the CYVANIXDB overload accepts,
            // such as 8, is rejected here.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the WELRANO_ORDER_SCHEDULES_INX class.
         */
        public Object Invoke ( WELRANO_ORDER_SCHEDULES_INX __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Operation ids are interpreted per class, so ids that map to calls elsewhere carry no
            // meaning in this overload and fall to the default.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the WELRANO_ORDER_SCHEDULES_IN class.
         */
        public Object Invoke ( WELRANO_ORDER_SCHEDULES_IN __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Reaching this method requires class id 140 and an object that really is a
            // WELRANO_ORDER_SCHEDULES_IN. After validation it rejects every operation.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the WELRANO_ORDER_TEXT_IN class.
         */
        public Object Invoke ( WELRANO_ORDER_TEXT_IN __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // To make an operation callable on this type, a case for its id goes above the
            // default, unpacking items from the parameter list as the CYVANIXDB overload does.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the WELRANO_ORDER_ITEMS_IN class.
         */
        public Object Invoke ( WELRANO_ORDER_ITEMS_IN __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // A null instance from the ClassMetaData path passes through this overload without
            // harm, since nothing dereferences __theObject before the default throws.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the WELRANO_ORDER_CONDITIONS_INX class.
         */
        public Object Invoke ( WELRANO_ORDER_CONDITIONS_INX __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Only the code 34000 is passed to the exception here, and nothing names this class or
            // the operation.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the WELRANO_ORDER_PARTNERS class.
         */
        public Object Invoke ( WELRANO_ORDER_PARTNERS __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Case 144 in the first Invoke binds to this overload at compile time because its cast
            // yields WELRANO_ORDER_PARTNERS. Without this overload, that case would bind to the
            // Object overload and recurse.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the WELRANO_ORDER_ITEMS_INX class.
         */
        public Object Invoke ( WELRANO_ORDER_ITEMS_INX __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // For class id 145 this overload, like the others above it, validates and then throws
            // for any operation id.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX class.
         */
        public Object Invoke ( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Reached from class id 146, this overload behaves like the WELRANO_ORDER_HEADER_INX
            // one above: it validates and then rejects every operation.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN class.
         */
        public Object Invoke ( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Class id 147 routes here. The cast in that case fixes the static type but not
            // whether the object is null, and neither matters because the argument is unused.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_IN class.
         */
        public Object Invoke ( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_IN __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Validation comes first, then a switch with no cases, so for class id 148 no
            // operation can succeed through reflection.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX class.
         */
        public Object Invoke ( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Because validation runs first, if ValidateParameters throws, its exception surfaces
            // instead of the 34000 one, which can make a rejected operation look like a parameter
            // problem.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN class.
         */
        public Object Invoke ( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // This overload has the same shape, for class id 150, and an operation for this type
            // would need its own case here keyed by its operation id.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT class.
         */
        public Object Invoke ( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Reached from class id 151, this dispatch depends only on the id and the cast, not on
            // the type name differing from the WELRANO_ORDER_TEXT_IN counterpart.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN class.
         */
        public Object Invoke ( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Class id 152 lands here, and no path returns a value: every path ends in an
            // exception.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}


        /**
         * Method to invoke all the methods of the S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX class.
         */
        public Object Invoke ( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX __theObject, OperationMetaData operation, ObjectList parameters)
		{
            // Class id 153 is the highest id with an overload in this file. Any operation on it
            // validates and then throws NoSuchOperationException 34000.
            operation.ValidateParameters(parameters);
			switch ( operation.GetId () ) {
				default: throw new NoSuchOperationException ( 34000 );
			}
		}
	}
}
#pragma warning restore 1591,1592,1573,168,108
