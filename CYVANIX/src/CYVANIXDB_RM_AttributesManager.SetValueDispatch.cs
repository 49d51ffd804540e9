/*
 * Routes attribute writes and reads for the generated entity types by numeric ids. The
 * Object-taking SetValue finds the class metadata of its argument, switches on the class id and
 * casts the object to the matching concrete type, so the compiler binds each call to that type's
 * own SetValue overload. The typed GetValue methods switch on the attribute id instead and return
 * the matching property of the instance as an Object. An unknown class id in the dispatcher and an
 * unknown attribute id in either reader both end in a NoSuchClassException carrying 33000, so the
 * metadata ids and the case labels here must stay in step.
 */
using System;
using Sybase.Reflection;
using CYVANIX.intrnl;
namespace CYVANIX {

public partial class CYVANIXDB_RM_AttributesManager {

     /// <summary>
     /// Accepts either a live entity or the ClassMetaData that describes a class. For an entity,
     /// the metadata comes from IClassWithMetaData, so an argument that does not implement that
     /// interface fails the cast with InvalidCastException. A null argument fails the ClassMetaData
     /// test, casts to a null interface reference and then throws NullReferenceException when
     /// GetClassMetaData is called on it. For a metadata argument, the typed overload chosen below
     /// receives a null instance.
     /// </summary>
     public void SetValue(Object  __theObject, AttributeMetaData attribute, Object value)
     {
         // Only this metadata's id chooses the case below; the entity's runtime type plays no part
         // in picking the overload except through the casts.
         ClassMetaData __class_Object;
         // The metadata check comes first. If ClassMetaData does not implement IClassWithMetaData,
         // the interface cast in the else branch would throw for it, so testing first keeps
         // metadata input on its own path.
         if (__theObject is ClassMetaData)
         {
             // The passed metadata is used as given; its id selects the overload exactly as an
             // instance's own metadata would.
             __class_Object = (ClassMetaData)__theObject ;
             // Cleared so that the ClassMetaData object itself is never cast to an entity type
             // below. Casting null to a class or interface type succeeds, so the typed overload is
             // reached with a null instance.
             __theObject=null;
         }
         else
         {
             // The returned ClassMetaData must be non-null, or the GetId call in the switch throws
             // NullReferenceException.
             __class_Object = ((IClassWithMetaData)__theObject).GetClassMetaData();
         }
     // Case labels are class ids, not positions, and they appear in no numeric order, which has no
     // effect on a C# switch. Each case casts and then calls. The cast makes overload resolution
     // pick the typed method at compile time; without it, the call would bind back to this Object
     // overload and recurse without end. If the id and the actual runtime type disagree, the cast
     // throws InvalidCastException before the typed overload runs.
     switch(__class_Object.GetId())
     {
         // Example: an instance whose metadata reports id 135 is cast to CYVANIXDB and passed to
         // the CYVANIXDB overload. For a metadata argument with id 135, that overload receives
         // null.
         case 135:
             SetValue( (CYVANIXDB)__theObject,attribute,value);
         break;

         // Ids 136 to 145 select the WELRANO_ORDER_* types. The INX and non-INX forms of the same
         // name have distinct ids, so each one reaches its own overload.
         case 136:
             SetValue( (WELRANO_ORDER_HEADER_INX)__theObject,attribute,value);
         break;

         case 137:
             SetValue( (WELRANO_ORDER_HEADER_IN)__theObject,attribute,value);
         break;

         case 138:
             SetValue( (WELRANO_ORDER_CONDITIONS_IN)__theObject,attribute,value);
         break;

         case 139:
             SetValue( (WELRANO_ORDER_SCHEDULES_INX)__theObject,attribute,value);
         break;

         case 140:
             SetValue( (WELRANO_ORDER_SCHEDULES_IN)__theObject,attribute,value);
         break;

         case 141:
             SetValue( (WELRANO_ORDER_TEXT_IN)__theObject,attribute,value);
         break;

         case 142:
             SetValue( (WELRANO_ORDER_ITEMS_IN)__theObject,attribute,value);
         break;

         case 143:
             SetValue( (WELRANO_ORDER_CONDITIONS_INX)__theObject,attribute,value);
         break;

         case 144:
             SetValue( (WELRANO_ORDER_PARTNERS)__theObject,attribute,value);
         break;

         case 145:
             SetValue( (WELRANO_ORDER_ITEMS_INX)__theObject,attribute,value);
         break;

         // Ids 146 to 155 select the S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_* types, which follow
         // the same name pattern as 136 to 145 but are separate types with their own ids. Case 151
         // uses ORDER_TEXT, while case 141 uses ORDER_TEXT_IN.
         case 146:
             SetValue( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX)__theObject,attribute,value);
         break;

         case 147:
             SetValue( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN)__theObject,attribute,value);
         break;

         case 148:
             SetValue( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_IN)__theObject,attribute,value);
         break;

         case 149:
             SetValue( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX)__theObject,attribute,value);
         break;

         case 150:
             SetValue( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN)__theObject,attribute,value);
         break;

         case 151:
             SetValue( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT)__theObject,attribute,value);
         break;

         case 152:
             SetValue( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN)__theObject,attribute,value);
         break;

         case 153:
             SetValue( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX)__theObject,attribute,value);
         break;

         case 154:
             SetValue( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS)__theObject,attribute,value);
         break;

         case 155:
             SetValue( (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INX)__theObject,attribute,value);
         break;

         // Ids 156 to 172 select the *_IN and *_IN_L types. Cases 162 to 165 and 167 carry no _L
         // suffix, and 165 and 166 give CUSTOMER_CONTACT_IN and its _L form separate ids.
         case 156:
             SetValue( (WELRANO_AUTHORIZATION_IN_L)__theObject,attribute,value);
         break;

         case 157:
             SetValue( (WELRANO_INCIDENT_IN_L)__theObject,attribute,value);
         break;

         case 158:
             SetValue( (WELRANO_INCIDENT_SUBTYPE_IN_L)__theObject,attribute,value);
         break;

         case 159:
             SetValue( (WELRANO_INCIDENT_TYPE_IN_L)__theObject,attribute,value);
         break;

         case 160:
             SetValue( (WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L)__theObject,attribute,value);
         break;

         case 161:
             SetValue( (WELRANO_INCIDENT_TEXT_PRODUCT_IN_L)__theObject,attribute,value);
         break;

         case 162:
             SetValue( (WELRANO_OPERATION_PARAM_IN)__theObject,attribute,value);
         break;

         case 163:
             SetValue( (WELRANO_OPERATION_TABLE_IN)__theObject,attribute,value);
         break;

         case 164:
             SetValue( (WELRANO_PARTNER_IN)__theObject,attribute,value);
         break;

         case 165:
             SetValue( (WELRANO_CUSTOMER_CONTACT_IN)__theObject,attribute,value);
         break;

         case 166:
             SetValue( (WELRANO_CUSTOMER_CONTACT_IN_L)__theObject,attribute,value);
         break;

         case 167:
             SetValue( (WELRANO_HIERARCHY_IN)__theObject,attribute,value);
         break;

         case 168:
             SetValue( (WELRANO_CUSTOMER_IN_L)__theObject,attribute,value);
         break;

         case 169:
             SetValue( (WELRANO_ORDER_IN_L)__theObject,attribute,value);
         break;

         case 170:
             SetValue( (WELRANO_ORDER_OBS_IN_L)__theObject,attribute,value);
         break;

         case 171:
             SetValue( (WELRANO_PARTNER_SUGGESTION_IN_L)__theObject,attribute,value);
         break;

         case 172:
             SetValue( (WELRANO_ORDER_ITEMS_IN_L)__theObject,attribute,value);
         break;

         // From here the ids fall below 135 and skip about (10, 17, 19 and so on). A new type
         // needs a label that repeats no existing one, because a duplicate case label is a compile
         // error.
         case 10:
             SetValue( (WELRANO_CONTACT_FUNCTION)__theObject,attribute,value);
         break;

         case 17:
             SetValue( (WELRANO_DATA_PARAMETER)__theObject,attribute,value);
         break;

         case 19:
             SetValue( (WELRANO_DATA_PRICING)__theObject,attribute,value);
         break;

         case 21:
             SetValue( (WELRANO_DATA_TAX)__theObject,attribute,value);
         break;

         case 27:
             SetValue( (WELRANO_HIERARCHY)__theObject,attribute,value);
         break;

         case 29:
             SetValue( (WELRANO_INCIDENT)__theObject,attribute,value);
         break;

         case 37:
             SetValue( (WELRANO_INVOICE_DOCUMENT)__theObject,attribute,value);
         break;

         case 45:
             SetValue( (WELRANO_MESSAGE)__theObject,attribute,value);
         break;

         case 51:
             SetValue( (WELRANO_ORDER)__theObject,attribute,value);
         break;

         case 58:
             SetValue( (WELRANO_PARTNER)__theObject,attribute,value);
         break;

         case 65:
             SetValue( (WELRANO_PRICE_GROUP)__theObject,attribute,value);
         break;

         case 67:
             SetValue( (WELRANO_PRODUCT)__theObject,attribute,value);
         break;

         case 72:
             SetValue( (WELRANO_REPORT_ABC_CURVE)__theObject,attribute,value);
         break;

         case 80:
             SetValue( (WELRANO_REPORT_CUSTOMER_RANKING)__theObject,attribute,value);
         break;

         case 84:
             SetValue( (WELRANO_REPORT_PRODUCT_RANKING)__theObject,attribute,value);
         break;

         // This run continues the entity types from id 3 to 97. Gaps in it, such as 4, 6 and 12,
         // belong to the _pull_pq and OtherOperation types further down.
         case 3:
             SetValue( (WELRANO_AUTHORIZATION)__theObject,attribute,value);
         break;

         case 5:
             SetValue( (WELRANO_BILLING_DOCUMENT)__theObject,attribute,value);
         break;

         case 7:
             SetValue( (WELRANO_BRAND)__theObject,attribute,value);
         break;

         case 8:
             SetValue( (WELRANO_CENTER_SUPPLIER)__theObject,attribute,value);
         break;

         case 9:
             SetValue( (WELRANO_CONTACT_DEPARTMENT)__theObject,attribute,value);
         break;

         case 11:
             SetValue( (WELRANO_CUSTOMER)__theObject,attribute,value);
         break;

         case 13:
             SetValue( (WELRANO_CUSTOMER_CONTACT)__theObject,attribute,value);
         break;

         case 18:
             SetValue( (WELRANO_DATA_PARAMETER_KEY)__theObject,attribute,value);
         break;

         case 20:
             SetValue( (WELRANO_DATA_PRICING_KEY)__theObject,attribute,value);
         break;

         case 22:
             SetValue( (WELRANO_DATA_TAX_KEY)__theObject,attribute,value);
         break;

         case 23:
             SetValue( (WELRANO_DOCUMENT)__theObject,attribute,value);
         break;

         case 24:
             SetValue( (WELRANO_DOCUMENT_CONTENT)__theObject,attribute,value);
         break;

         case 30:
             SetValue( (WELRANO_INCIDENT_SUBTYPE)__theObject,attribute,value);
         break;

         case 31:
             SetValue( (WELRANO_INCIDENT_TEXT_DESCRIPTION)__theObject,attribute,value);
         break;

         case 33:
             SetValue( (WELRANO_INCIDENT_TEXT_PRODUCT)__theObject,attribute,value);
         break;

         case 35:
             SetValue( (WELRANO_INCIDENT_TYPE)__theObject,attribute,value);
         break;

         case 38:
             SetValue( (WELRANO_INVOICE_DOCUMENT_ITEM)__theObject,attribute,value);
         break;

         case 40:
             SetValue( (WELRANO_INVOICE_DOCUMENT_OBS)__theObject,attribute,value);
         break;

         case 42:
             SetValue( (WELRANO_INVOICE_DOCUMENT_TRANSPORT)__theObject,attribute,value);
         break;

         case 46:
             SetValue( (WELRANO_MESSAGE_TEXT)__theObject,attribute,value);
         break;

         case 49:
             SetValue( (WELRANO_OPERATION)__theObject,attribute,value);
         break;

         case 53:
             SetValue( (WELRANO_ORDER_ITEM)__theObject,attribute,value);
         break;

         case 55:
             SetValue( (WELRANO_ORDER_OBS)__theObject,attribute,value);
         break;

         case 59:
             SetValue( (WELRANO_PARTNER_SUGGESTION)__theObject,attribute,value);
         break;

         case 61:
             SetValue( (WELRANO_PARTNER_USER)__theObject,attribute,value);
         break;

         case 62:
             SetValue( (WELRANO_PAYMENT_CONDITION)__theObject,attribute,value);
         break;

         case 63:
             SetValue( (WELRANO_PERFORMANCE_ITEM_TEST)__theObject,attribute,value);
         break;

         case 64:
             SetValue( (WELRANO_PERFORMANCE_TEST)__theObject,attribute,value);
         break;

         case 66:
             SetValue( (WELRANO_PRICE_LIST)__theObject,attribute,value);
         break;

         case 68:
             SetValue( (WELRANO_PRODUCT_FAMILY)__theObject,attribute,value);
         break;

         case 70:
             SetValue( (WELRANO_REASON_REFUSAL)__theObject,attribute,value);
         break;

         case 71:
             SetValue( (WELRANO_REGION_UF)__theObject,attribute,value);
         break;

         case 73:
             SetValue( (WELRANO_REPORT_ABC_CURVE_FILTER)__theObject,attribute,value);
         break;

         case 76:
             SetValue( (WELRANO_REPORT_CUSTOMER_BLOCKED)__theObject,attribute,value);
         break;

         case 78:
             SetValue( (WELRANO_REPORT_CUSTOMER_MONTH_RANKING)__theObject,attribute,value);
         break;

         case 82:
             SetValue( (WELRANO_REPORT_PRODUCT_MONTH_RANKING)__theObject,attribute,value);
         break;

         case 86:
             SetValue( (WELRANO_REPORT_PRODUCT_SALES_SUGGESTION)__theObject,attribute,value);
         break;

         case 88:
             SetValue( (WELRANO_RETURNS)__theObject,attribute,value);
         break;

         case 90:
             SetValue( (WELRANO_SALES_GROUP)__theObject,attribute,value);
         break;

         case 91:
             SetValue( (WELRANO_SALES_OFFICE)__theObject,attribute,value);
         break;

         case 92:
             SetValue( (WELRANO_SALES_ORGANIZATION)__theObject,attribute,value);
         break;

         case 93:
             SetValue( (WELRANO_SALES_REGION)__theObject,attribute,value);
         break;

         case 94:
             SetValue( (WELRANO_SALES_SUGGESTION)__theObject,attribute,value);
         break;

         case 96:
             SetValue( (WELRANO_SALES_TEAM)__theObject,attribute,value);
         break;

         case 97:
             SetValue( (WELRANO_SETUP)__theObject,attribute,value);
         break;

         // Ids 2, 98, 173, 100, 99, 174 and 0 map to the support types below, which go through the
         // same cast-and-call step as the entity types.
         case 2:
             SetValue( (LogRecordImpl)__theObject,attribute,value);
         break;

         case 98:
             SetValue( (OperationReplay)__theObject,attribute,value);
         break;

         case 173:
             SetValue( (SISSubscriptionKey)__theObject,attribute,value);
         break;

         case 100:
             SetValue( (SISSubscription)__theObject,attribute,value);
         break;

         case 99:
             SetValue( (PackageProperties)__theObject,attribute,value);
         break;

         case 174:
             SetValue( (ChangeLogKey)__theObject,attribute,value);
         break;

         case 0:
             // Id 0 is a real label here, so a GetId result of zero dispatches to ChangeLogImpl
             // rather than falling through to the default branch.
             SetValue( (ChangeLogImpl)__theObject,attribute,value);
         break;

         case 101:
             SetValue( (OfflineAuthentication)__theObject,attribute,value);
         break;

         // From here the cases come in pairs. Each ...SynchronizationParameters type has an id in
         // the contiguous run 102 to 132, and it is followed by the matching _pull_pq type. For
         // example, WELRANO_HIERARCHY is 27, its SynchronizationParameters is 102 and its _pull_pq
         // is 28.
         case 102:
             SetValue( (WELRANO_HIERARCHYSynchronizationParameters)__theObject,attribute,value);
         break;

         case 28:
             SetValue( (WELRANO_HIERARCHY_pull_pq)__theObject,attribute,value);
         break;

         case 103:
             SetValue( (WELRANO_INCIDENTSynchronizationParameters)__theObject,attribute,value);
         break;

         case 36:
             SetValue( (WELRANO_INCIDENT_pull_pq)__theObject,attribute,value);
         break;

         case 104:
             SetValue( (WELRANO_INVOICE_DOCUMENTSynchronizationParameters)__theObject,attribute,value);
         break;

         case 44:
             SetValue( (WELRANO_INVOICE_DOCUMENT_pull_pq)__theObject,attribute,value);
         break;

         case 105:
             SetValue( (WELRANO_MESSAGESynchronizationParameters)__theObject,attribute,value);
         break;

         case 48:
             SetValue( (WELRANO_MESSAGE_pull_pq)__theObject,attribute,value);
         break;

         case 106:
             SetValue( (WELRANO_ORDERSynchronizationParameters)__theObject,attribute,value);
         break;

         case 57:
             SetValue( (WELRANO_ORDER_pull_pq)__theObject,attribute,value);
         break;

         case 107:
             SetValue( (WELRANO_PRODUCTSynchronizationParameters)__theObject,attribute,value);
         break;

         case 69:
             SetValue( (WELRANO_PRODUCT_pull_pq)__theObject,attribute,value);
         break;

         case 108:
             SetValue( (WELRANO_REPORT_ABC_CURVESynchronizationParameters)__theObject,attribute,value);
         break;

         case 75:
             SetValue( (WELRANO_REPORT_ABC_CURVE_pull_pq)__theObject,attribute,value);
         break;

         case 109:
             SetValue( (WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters)__theObject,attribute,value);
         break;

         case 81:
             SetValue( (WELRANO_REPORT_CUSTOMER_RANKING_pull_pq)__theObject,attribute,value);
         break;

         case 110:
             SetValue( (WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters)__theObject,attribute,value);
         break;

         case 85:
             SetValue( (WELRANO_REPORT_PRODUCT_RANKING_pull_pq)__theObject,attribute,value);
         break;

         case 111:
             SetValue( (WELRANO_AUTHORIZATIONSynchronizationParameters)__theObject,attribute,value);
         break;

         case 4:
             SetValue( (WELRANO_AUTHORIZATION_pull_pq)__theObject,attribute,value);
         break;

         case 112:
             SetValue( (WELRANO_BILLING_DOCUMENTSynchronizationParameters)__theObject,attribute,value);
         break;

         case 6:
             SetValue( (WELRANO_BILLING_DOCUMENT_pull_pq)__theObject,attribute,value);
         break;

         case 113:
             SetValue( (WELRANO_CUSTOMERSynchronizationParameters)__theObject,attribute,value);
         break;

         case 16:
             SetValue( (WELRANO_CUSTOMER_pull_pq)__theObject,attribute,value);
         break;

         case 114:
             SetValue( (WELRANO_CUSTOMER_CONTACTSynchronizationParameters)__theObject,attribute,value);
         break;

         case 15:
             SetValue( (WELRANO_CUSTOMER_CONTACT_pull_pq)__theObject,attribute,value);
         break;

         case 115:
             SetValue( (WELRANO_DOCUMENTSynchronizationParameters)__theObject,attribute,value);
         break;

         case 26:
             SetValue( (WELRANO_DOCUMENT_pull_pq)__theObject,attribute,value);
         break;

         case 116:
             SetValue( (WELRANO_DOCUMENT_CONTENTSynchronizationParameters)__theObject,attribute,value);
         break;

         case 25:
             SetValue( (WELRANO_DOCUMENT_CONTENT_pull_pq)__theObject,attribute,value);
         break;

         case 117:
             SetValue( (WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters)__theObject,attribute,value);
         break;

         case 32:
             SetValue( (WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq)__theObject,attribute,value);
         break;

         case 118:
             SetValue( (WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters)__theObject,attribute,value);
         break;

         case 34:
             SetValue( (WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq)__theObject,attribute,value);
         break;

         case 119:
             SetValue( (WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters)__theObject,attribute,value);
         break;

         case 39:
             SetValue( (WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq)__theObject,attribute,value);
         break;

         case 120:
             SetValue( (WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters)__theObject,attribute,value);
         break;

         case 41:
             SetValue( (WELRANO_INVOICE_DOCUMENT_OBS_pull_pq)__theObject,attribute,value);
         break;

         case 121:
             SetValue( (WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters)__theObject,attribute,value);
         break;

         case 43:
             SetValue( (WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq)__theObject,attribute,value);
         break;

         case 122:
             SetValue( (WELRANO_MESSAGE_TEXTSynchronizationParameters)__theObject,attribute,value);
         break;

         case 47:
             SetValue( (WELRANO_MESSAGE_TEXT_pull_pq)__theObject,attribute,value);
         break;

         case 123:
             SetValue( (WELRANO_ORDER_ITEMSynchronizationParameters)__theObject,attribute,value);
         break;

         case 54:
             SetValue( (WELRANO_ORDER_ITEM_pull_pq)__theObject,attribute,value);
         break;

         case 124:
             SetValue( (WELRANO_ORDER_OBSSynchronizationParameters)__theObject,attribute,value);
         break;

         case 56:
             SetValue( (WELRANO_ORDER_OBS_pull_pq)__theObject,attribute,value);
         break;

         case 125:
             SetValue( (WELRANO_PARTNER_SUGGESTIONSynchronizationParameters)__theObject,attribute,value);
         break;

         case 60:
             SetValue( (WELRANO_PARTNER_SUGGESTION_pull_pq)__theObject,attribute,value);
         break;

         case 126:
             SetValue( (WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters)__theObject,attribute,value);
         break;

         case 74:
             SetValue( (WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq)__theObject,attribute,value);
         break;

         case 127:
             SetValue( (WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters)__theObject,attribute,value);
         break;

         case 77:
             SetValue( (WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq)__theObject,attribute,value);
         break;

         case 128:
             SetValue( (WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters)__theObject,attribute,value);
         break;

         case 79:
             SetValue( (WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq)__theObject,attribute,value);
         break;

         case 129:
             SetValue( (WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters)__theObject,attribute,value);
         break;

         case 83:
             SetValue( (WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq)__theObject,attribute,value);
         break;

         case 130:
             SetValue( (WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters)__theObject,attribute,value);
         break;

         case 87:
             SetValue( (WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq)__theObject,attribute,value);
         break;

         case 131:
             SetValue( (WELRANO_RETURNSSynchronizationParameters)__theObject,attribute,value);
         break;

         case 89:
             SetValue( (WELRANO_RETURNS_pull_pq)__theObject,attribute,value);
         break;

         case 132:
             SetValue( (WELRANO_SALES_SUGGESTIONSynchronizationParameters)__theObject,attribute,value);
         break;

         case 95:
             SetValue( (WELRANO_SALES_SUGGESTION_pull_pq)__theObject,attribute,value);
         break;

         // Ids 52, 12, 14 and 50 select the OtherOperation types for ORDER, CUSTOMER,
         // CUSTOMER_CONTACT and OPERATION.
         case 52:
             SetValue( (WELRANO_ORDEROtherOperation)__theObject,attribute,value);
         break;

         case 12:
             SetValue( (WELRANO_CUSTOMEROtherOperation)__theObject,attribute,value);
         break;

         case 14:
             SetValue( (WELRANO_CUSTOMER_CONTACTOtherOperation)__theObject,attribute,value);
         break;

         case 50:
             SetValue( (WELRANO_OPERATIONOtherOperation)__theObject,attribute,value);
         break;

         // Ids 229 to 233 lie apart from the 0 to 174 range used above. The key-generator types
         // mix both ranges: KeyGenerator is 1 with KeyGeneratorPK at 232, and LocalKeyGenerator is
         // 133 with LocalKeyGeneratorPK at 233.
         case 229:
             SetValue( (KeyPackageName)__theObject,attribute,value);
         break;

         case 230:
             SetValue( (PersonalizationParameters)__theObject,attribute,value);
         break;

         case 231:
             SetValue( (SessionPersonalization)__theObject,attribute,value);
         break;

         case 1:
             SetValue( (KeyGenerator)__theObject,attribute,value);
         break;

         case 232:
             SetValue( (KeyGeneratorPK)__theObject,attribute,value);
         break;

         case 133:
             SetValue( (LocalKeyGenerator)__theObject,attribute,value);
         break;

         case 233:
             SetValue( (LocalKeyGeneratorPK)__theObject,attribute,value);
         break;

         case 134:
             SetValue( (LocalStorage)__theObject,attribute,value);
         break;

        // Any id without a label lands here, including 175 to 228 and any negative id. The
        // exception is raised before any typed overload is called.
        default:
             throw new NoSuchClassException(33000);
     }

     }

/// <summary>
/// Reads an attribute from a CYVANIXDB instance. The switch has only a default branch, so every
/// attribute id, whatever its value, ends in NoSuchClassException(33000), and no value is ever
/// returned from this overload.
/// </summary>
public Object GetValue(CYVANIXDB __theObject, AttributeMetaData attribute)
{
  // With no case labels for this type, reading the attribute id only leads to the default branch.
  switch(attribute.GetId())
  {
      default:
             throw new NoSuchClassException(33000);
  }
}

/// <summary>
/// Reads one field of a WELRANO_ORDER_HEADER_INX by attribute id. Ids 0 to 120 are each mapped to
/// one property. The result is typed Object, so any value-type property comes back boxed and must
/// be unboxed to its exact type by the caller.
/// </summary>
public Object GetValue(WELRANO_ORDER_HEADER_INX __theObject, AttributeMetaData attribute)
{
  // The numeric attribute id, not a name lookup, chooses the property, so these labels must match
  // the ids the attribute metadata gives this class. If those ids shift without the cases
  // changing, a different field is returned with no exception.
  switch(attribute.GetId())
  {
       // Example: an AttributeMetaData whose GetId is 0 returns UPDATEFLAG, and one whose GetId is
       // 91 returns CURRENCY.
       case 0: 
            return __theObject.UPDATEFLAG;
       case 1: 
            return __theObject.DOC_TYPE;
       case 2: 
            return __theObject.COLLECT_NO;
       case 3: 
            return __theObject.SALES_ORG;
       case 4: 
            return __theObject.DISTR_CHAN;
       case 5: 
            return __theObject.DIVISION;
       case 6: 
            return __theObject.SALES_GRP;
       case 7: 
            return __theObject.SALES_OFF;
       case 8: 
            return __theObject.REQ_DATE_H;
       case 9: 
            return __theObject.DATE_TYPE;
       case 10: 
            return __theObject.PURCH_DATE;
       case 11: 
            return __theObject.PO_METHOD;
       case 12: 
            return __theObject.PO_SUPPLEM;
       case 13: 
            return __theObject.REF_1;
       case 14: 
            return __theObject.NAME;
       case 15: 
            return __theObject.TELEPHONE;
       case 16: 
            return __theObject.PRICE_GRP;
       case 17: 
            return __theObject.CUST_GROUP;
       case 18: 
            return __theObject.SALES_DIST;
       case 19: 
            return __theObject.PRICE_LIST;
       case 20: 
            return __theObject.INCOTERMS1;
       case 21: 
            return __theObject.INCOTERMS2;
       case 22: 
            return __theObject.PMNTTRMS;
       case 23: 
            return __theObject.DLV_BLOCK;
       case 24: 
            return __theObject.BILL_BLOCK;
       case 25: 
            return __theObject.ORD_REASON;
       case 26: 
            return __theObject.COMPL_DLV;
       case 27: 
            return __theObject.PRICE_DATE;
       case 28: 
            return __theObject.QT_VALID_F;
       case 29: 
            return __theObject.QT_VALID_T;
       case 30: 
            return __theObject.CT_VALID_F;
       case 31: 
            return __theObject.CT_VALID_T;
       // Ids 32 to 36 read CUST_GRP1 to CUST_GRP5 in order, so id 32 + n reads CUST_GRP(n+1); id
       // 34, for instance, reads CUST_GRP3.
       case 32: 
            return __theObject.CUST_GRP1;
       case 33: 
            return __theObject.CUST_GRP2;
       case 34: 
            return __theObject.CUST_GRP3;
       case 35: 
            return __theObject.CUST_GRP4;
       case 36: 
            return __theObject.CUST_GRP5;
       case 37: 
            return __theObject.PURCH_NO_C;
       case 38: 
            return __theObject.PURCH_NO_S;
       case 39: 
            return __theObject.PO_DAT_S;
       case 40: 
            return __theObject.PO_METH_S;
       case 41: 
            return __theObject.REF_1_S;
       case 42: 
            return __theObject.SD_DOC_CAT;
       case 43: 
            return __theObject.DOC_DATE;
       case 44: 
            return __theObject.WAR_DATE;
       case 45: 
            return __theObject.SHIP_COND;
       case 46: 
            return __theObject.PP_SEARCH;
       case 47: 
            return __theObject.DUN_COUNT;
       case 48: 
            return __theObject.DUN_DATE;
       case 49: 
            return __theObject.DLVSCHDUSE;
       case 50: 
            return __theObject.PLDLVSTYP;
       case 51: 
            return __theObject.REF_DOC;
       case 52: 
            return __theObject.COMP_CDE_B;
       case 53: 
            return __theObject.ALTTAX_CLS;
       case 54: 
            return __theObject.TAX_CLASS2;
       // Ids 54 to 61 read TAX_CLASS2 to TAX_CLASS9 in order, while the class before them, at 53,
       // is ALTTAX_CLS. Id 57, for instance, reads TAX_CLASS5.
       case 55: 
            return __theObject.TAX_CLASS3;
       case 56: 
            return __theObject.TAX_CLASS4;
       case 57: 
            return __theObject.TAX_CLASS5;
       case 58: 
            return __theObject.TAX_CLASS6;
       case 59: 
            return __theObject.TAX_CLASS7;
       case 60: 
            return __theObject.TAX_CLASS8;
       case 61: 
            return __theObject.TAX_CLASS9;
       case 62: 
            return __theObject.REF_DOC_L;
       case 63: 
            return __theObject.ASS_NUMBER;
       case 64: 
            return __theObject.REFDOC_CAT;
       case 65: 
            return __theObject.ORDCOMB_IN;
       case 66: 
            return __theObject.BILL_SCHED;
       case 67: 
            return __theObject.INVO_SCHED;
       case 68: 
            return __theObject.MN_INVOICE;
       case 69: 
            return __theObject.EXRATE_FI;
       case 70: 
            return __theObject.ADD_VAL_DY;
       case 71: 
            return __theObject.FIX_VAL_DY;
       case 72: 
            return __theObject.PYMT_METH;
       case 73: 
            return __theObject.ACCNT_ASGN;
       case 74: 
            return __theObject.EXCHG_RATE;
       case 75: 
            return __theObject.BILL_DATE;
       case 76: 
            return __theObject.SERV_DATE;
       case 77: 
            return __theObject.DUNN_KEY;
       case 78: 
            return __theObject.DUNN_BLOCK;
       case 79: 
            return __theObject.PROMOTION;
       case 80: 
            return __theObject.PMTGAR_PRO;
       case 81: 
            return __theObject.DEPARTM_NO;
       case 82: 
            return __theObject.REC_POINT;
       case 83: 
            return __theObject.POITM_NO_S;
       case 84: 
            return __theObject.DOC_NUM_FI;
       // Ids 85 to 89 read CSTCNDGRP1 to CSTCNDGRP5, so id 85 + n reads CSTCNDGRP(n+1). These are
       // separate properties from the CUST_GRP run at 32 to 36.
       case 85: 
            return __theObject.CSTCNDGRP1;
       case 86: 
            return __theObject.CSTCNDGRP2;
       case 87: 
            return __theObject.CSTCNDGRP3;
       case 88: 
            return __theObject.CSTCNDGRP4;
       case 89: 
            return __theObject.CSTCNDGRP5;
       case 90: 
            return __theObject.DLV_TIME;
       case 91: 
            // Id 91 returns CURRENCY and id 107 returns H_CURR; they are two separate properties
            // of the object.
            return __theObject.CURRENCY;
       case 92: 
            return __theObject.TAXDEP_CTY;
       case 93: 
            return __theObject.TAXDST_CTY;
       case 94: 
            return __theObject.EUTRI_DEAL;
       case 95: 
            return __theObject.MAST_CONTR;
       case 96: 
            return __theObject.REF_PROC;
       case 97: 
            return __theObject.CHKPRTAUTH;
       case 98: 
            return __theObject.CMLQTY_DAT;
       case 99: 
            return __theObject.VERSION;
       case 100: 
            return __theObject.NOTIF_NO;
       case 101: 
            return __theObject.WBS_ELEM;
       // Ids 102 and 103 read the _V properties EXCH_RATE_FI_V and EXCHG_RATE_V. These are
       // distinct from EXRATE_FI at 69 and EXCHG_RATE at 74, so choosing the wrong id returns a
       // different rate field.
       case 102: 
            return __theObject.EXCH_RATE_FI_V;
       case 103: 
            return __theObject.EXCHG_RATE_V;
       case 104: 
            return __theObject.FKK_CONACCT;
       case 105: 
            return __theObject.CAMPAIGN;
       case 106: 
            return __theObject.DOC_CLASS;
       case 107: 
            return __theObject.H_CURR;
       case 108: 
            return __theObject.SHIP_TYPE;
       case 109: 
            return __theObject.S_PROC_IND;
       case 110: 
            return __theObject.LINE_TIME;
       case 111: 
            return __theObject.CALC_MOTIVE;
       case 112: 
            return __theObject.PSM_PSTNG_DATE;
       case 113: 
            return __theObject.TREASURY_ACC_SYMBOL;
       case 114: 
            return __theObject.BUSINESS_EVENT_TCODE;
       case 115: 
            return __theObject.MODIFICATION_ALLOWED;
       case 116: 
            return __theObject.CANCELLATION_ALLOWED;
       case 117: 
            return __theObject.PAYMENT_METHODS;
       case 118: 
            return __theObject.BUSINESS_PARTNER_NO;
       case 119: 
            return __theObject.REPORTING_FREQ;
       case 120: 
            return __theObject.SEPA_MANDATE_ID;
      // Any id outside 0 to 120, such as 121 or a negative value, throws the same
      // NoSuchClassException(33000) used for unknown classes. The exception type and code alone
      // therefore do not show whether the class id or the attribute id was unknown.
      default:
             throw new NoSuchClassException(33000);
  }
}

}
}
