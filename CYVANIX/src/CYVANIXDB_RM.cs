/*
 * Turns a numeric class id from persistence metadata into a new object of the matching type, and
 * forwards attribute reads and writes for such objects to one static attributes manager. The
 * persistence layer calls NewObject with a ClassMetaData to get an empty instance, then uses
 * GetValue and SetValue with AttributeMetaData to move field values into and out of it. NewObject
 * keeps no state between calls. The only shared state is the static _am field, built by the static
 * initializer and used by every instance. Ids the switch does not list end in an exception, while
 * id 135 is accepted but yields null.
 */
using System.Data;

using iAnywhere.Data.UltraLite;
using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX
{
	/// <summary>
	/// Acts as the object factory and field accessor for the CYVANIX local database. It implements
	/// IObjectManager and IReflectionManager so the persistence layer can create records and read
	/// or write their fields by metadata.
	/// </summary>
	public partial class CYVANIXDB_RM : IObjectManager, IReflectionManager
	{
		/// <summary>
		/// Picks the object only from cmd.GetId(); nothing else in the metadata is read. Each case
		/// builds its type with the parameterless constructor, so the result holds only the
		/// defaults that type sets, and any field values must be written afterwards, for instance
		/// through SetValue.
		/// </summary>
		public object NewObject(ClassMetaData cmd)
		{
			// GetId is evaluated once and matched against constant labels, so the order of the
			// cases in the text has no effect on which one runs. C# rejects two identical case
			// labels at compile time, so a new type needs an id not already used anywhere in this
			// switch. A null cmd throws NullReferenceException here before any case is tried.
			switch (cmd.GetId())
			{
				// Id 135 is a listed id that yields null instead of an object. A caller passing it
				// gets no exception, unlike an unknown id, so it must test the result.
				case 135 : return null;
				// Ids 136 to 172 map to order, incident, partner and customer types whose names
				// end in IN, INX or IN_L. Ids 146 to 155 are the S_SOLTAVO_ZAPI_SALESORDER_CREATE
				// counterparts of the order types listed just above them.
				case 136 : return new CYVANIX.WELRANO_ORDER_HEADER_INX();
				case 137 : return new CYVANIX.WELRANO_ORDER_HEADER_IN();
				case 138 : return new CYVANIX.WELRANO_ORDER_CONDITIONS_IN();
				case 139 : return new CYVANIX.WELRANO_ORDER_SCHEDULES_INX();
				case 140 : return new CYVANIX.WELRANO_ORDER_SCHEDULES_IN();
				case 141 : return new CYVANIX.WELRANO_ORDER_TEXT_IN();
				case 142 : return new CYVANIX.WELRANO_ORDER_ITEMS_IN();
				case 143 : return new CYVANIX.WELRANO_ORDER_CONDITIONS_INX();
				case 144 : return new CYVANIX.WELRANO_ORDER_PARTNERS();
				case 145 : return new CYVANIX.WELRANO_ORDER_ITEMS_INX();
				case 146 : return new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX();
				case 147 : return new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN();
				case 148 : return new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_IN();
				case 149 : return new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX();
				case 150 : return new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN();
				case 151 : return new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT();
				case 152 : return new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN();
				case 153 : return new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX();
				case 154 : return new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS();
				case 155 : return new CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INX();
				case 156 : return new CYVANIX.WELRANO_AUTHORIZATION_IN_L();
				case 157 : return new CYVANIX.WELRANO_INCIDENT_IN_L();
				case 158 : return new CYVANIX.WELRANO_INCIDENT_SUBTYPE_IN_L();
				case 159 : return new CYVANIX.WELRANO_INCIDENT_TYPE_IN_L();
				case 160 : return new CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L();
				case 161 : return new CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT_IN_L();
				case 162 : return new CYVANIX.WELRANO_OPERATION_PARAM_IN();
				case 163 : return new CYVANIX.WELRANO_OPERATION_TABLE_IN();
				case 164 : return new CYVANIX.WELRANO_PARTNER_IN();
				case 165 : return new CYVANIX.WELRANO_CUSTOMER_CONTACT_IN();
				case 166 : return new CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L();
				case 167 : return new CYVANIX.WELRANO_HIERARCHY_IN();
				case 168 : return new CYVANIX.WELRANO_CUSTOMER_IN_L();
				case 169 : return new CYVANIX.WELRANO_ORDER_IN_L();
				case 170 : return new CYVANIX.WELRANO_ORDER_OBS_IN_L();
				case 171 : return new CYVANIX.WELRANO_PARTNER_SUGGESTION_IN_L();
				case 172 : return new CYVANIX.WELRANO_ORDER_ITEMS_IN_L();
				// From here on the remaining ids are listed out of numeric order, starting with
				// plain entity types such as 51 for WELRANO_ORDER and 53 for WELRANO_ORDER_ITEM.
				// To find the type for an id, search for the label rather than relying on its
				// position.
				case 10 : return new CYVANIX.WELRANO_CONTACT_FUNCTION();
				case 17 : return new CYVANIX.WELRANO_DATA_PARAMETER();
				case 19 : return new CYVANIX.WELRANO_DATA_PRICING();
				case 21 : return new CYVANIX.WELRANO_DATA_TAX();
				case 27 : return new CYVANIX.WELRANO_HIERARCHY();
				case 29 : return new CYVANIX.WELRANO_INCIDENT();
				case 37 : return new CYVANIX.WELRANO_INVOICE_DOCUMENT();
				case 45 : return new CYVANIX.WELRANO_MESSAGE();
				case 51 : return new CYVANIX.WELRANO_ORDER();
				case 58 : return new CYVANIX.WELRANO_PARTNER();
				case 65 : return new CYVANIX.WELRANO_PRICE_GROUP();
				case 67 : return new CYVANIX.WELRANO_PRODUCT();
				case 72 : return new CYVANIX.WELRANO_REPORT_ABC_CURVE();
				case 80 : return new CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING();
				case 84 : return new CYVANIX.WELRANO_REPORT_PRODUCT_RANKING();
				case 3 : return new CYVANIX.WELRANO_AUTHORIZATION();
				case 5 : return new CYVANIX.WELRANO_BILLING_DOCUMENT();
				case 7 : return new CYVANIX.WELRANO_BRAND();
				case 8 : return new CYVANIX.WELRANO_CENTER_SUPPLIER();
				case 9 : return new CYVANIX.WELRANO_CONTACT_DEPARTMENT();
				case 11 : return new CYVANIX.WELRANO_CUSTOMER();
				case 13 : return new CYVANIX.WELRANO_CUSTOMER_CONTACT();
				case 18 : return new CYVANIX.WELRANO_DATA_PARAMETER_KEY();
				case 20 : return new CYVANIX.WELRANO_DATA_PRICING_KEY();
				case 22 : return new CYVANIX.WELRANO_DATA_TAX_KEY();
				case 23 : return new CYVANIX.WELRANO_DOCUMENT();
				case 24 : return new CYVANIX.WELRANO_DOCUMENT_CONTENT();
				case 30 : return new CYVANIX.WELRANO_INCIDENT_SUBTYPE();
				case 31 : return new CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION();
				case 33 : return new CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT();
				case 35 : return new CYVANIX.WELRANO_INCIDENT_TYPE();
				case 38 : return new CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEM();
				case 40 : return new CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS();
				case 42 : return new CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT();
				case 46 : return new CYVANIX.WELRANO_MESSAGE_TEXT();
				case 49 : return new CYVANIX.WELRANO_OPERATION();
				case 53 : return new CYVANIX.WELRANO_ORDER_ITEM();
				case 55 : return new CYVANIX.WELRANO_ORDER_OBS();
				case 59 : return new CYVANIX.WELRANO_PARTNER_SUGGESTION();
				case 61 : return new CYVANIX.WELRANO_PARTNER_USER();
				case 62 : return new CYVANIX.WELRANO_PAYMENT_CONDITION();
				case 63 : return new CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST();
				case 64 : return new CYVANIX.WELRANO_PERFORMANCE_TEST();
				case 66 : return new CYVANIX.WELRANO_PRICE_LIST();
				case 68 : return new CYVANIX.WELRANO_PRODUCT_FAMILY();
				case 70 : return new CYVANIX.WELRANO_REASON_REFUSAL();
				case 71 : return new CYVANIX.WELRANO_REGION_UF();
				case 73 : return new CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTER();
				case 76 : return new CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED();
				case 78 : return new CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
				case 82 : return new CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING();
				case 86 : return new CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION();
				case 88 : return new CYVANIX.WELRANO_RETURNS();
				case 90 : return new CYVANIX.WELRANO_SALES_GROUP();
				case 91 : return new CYVANIX.WELRANO_SALES_OFFICE();
				case 92 : return new CYVANIX.WELRANO_SALES_ORGANIZATION();
				case 93 : return new CYVANIX.WELRANO_SALES_REGION();
				case 94 : return new CYVANIX.WELRANO_SALES_SUGGESTION();
				case 96 : return new CYVANIX.WELRANO_SALES_TEAM();
				case 97 : return new CYVANIX.WELRANO_SETUP();
				// These cases cover types outside the WELRANO naming, some in CYVANIX itself and
				// some in the nested CYVANIX.intrnl namespace. The two key types here,
				// SISSubscriptionKey at 173 and ChangeLogKey at 174, take ids just above the 136
				// to 172 block.
				case 2 : return new CYVANIX.LogRecordImpl();
				case 98 : return new CYVANIX.intrnl.OperationReplay();
				case 173 : return new CYVANIX.intrnl.SISSubscriptionKey();
				case 100 : return new CYVANIX.intrnl.SISSubscription();
				case 99 : return new CYVANIX.PackageProperties();
				case 174 : return new CYVANIX.ChangeLogKey();
				case 0 : return new CYVANIX.ChangeLogImpl();
				case 101 : return new CYVANIX.OfflineAuthentication();
				// From here the cases come in pairs: a SynchronizationParameters type with an id
				// from 102 to 132, followed by the CYVANIX.intrnl pull_pq type for the same entity
				// name. For example, 102 gives WELRANO_HIERARCHYSynchronizationParameters and 28
				// gives WELRANO_HIERARCHY_pull_pq, while the entity WELRANO_HIERARCHY itself is id
				// 27 above.
				case 102 : return new CYVANIX.WELRANO_HIERARCHYSynchronizationParameters();
				case 28 : return new CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq();
				case 103 : return new CYVANIX.WELRANO_INCIDENTSynchronizationParameters();
				case 36 : return new CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq();
				case 104 : return new CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters();
				case 44 : return new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq();
				case 105 : return new CYVANIX.WELRANO_MESSAGESynchronizationParameters();
				case 48 : return new CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq();
				case 106 : return new CYVANIX.WELRANO_ORDERSynchronizationParameters();
				case 57 : return new CYVANIX.intrnl.WELRANO_ORDER_pull_pq();
				case 107 : return new CYVANIX.WELRANO_PRODUCTSynchronizationParameters();
				case 69 : return new CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq();
				case 108 : return new CYVANIX.WELRANO_REPORT_ABC_CURVESynchronizationParameters();
				case 75 : return new CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq();
				case 109 : return new CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters();
				case 81 : return new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq();
				case 110 : return new CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters();
				case 85 : return new CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq();
				case 111 : return new CYVANIX.WELRANO_AUTHORIZATIONSynchronizationParameters();
				case 4 : return new CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq();
				case 112 : return new CYVANIX.WELRANO_BILLING_DOCUMENTSynchronizationParameters();
				case 6 : return new CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq();
				case 113 : return new CYVANIX.WELRANO_CUSTOMERSynchronizationParameters();
				case 16 : return new CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq();
				case 114 : return new CYVANIX.WELRANO_CUSTOMER_CONTACTSynchronizationParameters();
				case 15 : return new CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq();
				case 115 : return new CYVANIX.WELRANO_DOCUMENTSynchronizationParameters();
				case 26 : return new CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq();
				case 116 : return new CYVANIX.WELRANO_DOCUMENT_CONTENTSynchronizationParameters();
				case 25 : return new CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq();
				case 117 : return new CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters();
				case 32 : return new CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq();
				case 118 : return new CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters();
				case 34 : return new CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq();
				case 119 : return new CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters();
				case 39 : return new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq();
				case 120 : return new CYVANIX.WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters();
				case 41 : return new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq();
				case 121 : return new CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters();
				case 43 : return new CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq();
				case 122 : return new CYVANIX.WELRANO_MESSAGE_TEXTSynchronizationParameters();
				case 47 : return new CYVANIX.intrnl.WELRANO_MESSAGE_TEXT_pull_pq();
				case 123 : return new CYVANIX.WELRANO_ORDER_ITEMSynchronizationParameters();
				case 54 : return new CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq();
				case 124 : return new CYVANIX.WELRANO_ORDER_OBSSynchronizationParameters();
				case 56 : return new CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq();
				case 125 : return new CYVANIX.WELRANO_PARTNER_SUGGESTIONSynchronizationParameters();
				case 60 : return new CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq();
				case 126 : return new CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters();
				case 74 : return new CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
				case 127 : return new CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters();
				case 77 : return new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq();
				case 128 : return new CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters();
				case 79 : return new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq();
				case 129 : return new CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters();
				case 83 : return new CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq();
				case 130 : return new CYVANIX.WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters();
				case 87 : return new CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq();
				case 131 : return new CYVANIX.WELRANO_RETURNSSynchronizationParameters();
				case 89 : return new CYVANIX.intrnl.WELRANO_RETURNS_pull_pq();
				case 132 : return new CYVANIX.WELRANO_SALES_SUGGESTIONSynchronizationParameters();
				case 95 : return new CYVANIX.intrnl.WELRANO_SALES_SUGGESTION_pull_pq();
				// Each OtherOperation id is one above its entity's id. WELRANO_ORDER is 51 and its
				// OtherOperation is 52; WELRANO_CUSTOMER is 11 and 12; WELRANO_CUSTOMER_CONTACT is
				// 13 and 14; WELRANO_OPERATION is 49 and 50.
				case 52 : return new CYVANIX.WELRANO_ORDEROtherOperation();
				case 12 : return new CYVANIX.WELRANO_CUSTOMEROtherOperation();
				case 14 : return new CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation();
				case 50 : return new CYVANIX.WELRANO_OPERATIONOtherOperation();
				// Ids 229 to 233 form a separate high block. It is interleaved below with the
				// lower ids of the key generators it pairs with.
				case 229 : return new CYVANIX.KeyPackageName();
				// Id 230 is the only case that does not construct with new. It hands back whatever
				// CYVANIXDB.GetPersonalizationParameters returns, so this method does not decide
				// whether the caller gets a fresh object or one shared with other callers.
				case 230 : return CYVANIXDB.GetPersonalizationParameters();
				case 231 : return new CYVANIX.SessionPersonalization();
				// The key generator types pair with PK types from the high block: KeyGenerator 1
				// with KeyGeneratorPK 232, and LocalKeyGenerator 133 with LocalKeyGeneratorPK 233.
				case 1 : return new CYVANIX.KeyGenerator();
				case 232 : return new CYVANIX.KeyGeneratorPK();
				case 133 : return new CYVANIX.LocalKeyGenerator();
				case 233 : return new CYVANIX.LocalKeyGeneratorPK();
				case 134 : return new CYVANIX.intrnl.LocalStorage();
				// Any id with no case ends here, for example 175 or any negative value. NewObject
				// therefore never returns null for an unknown id, and every miss throws with the
				// same fixed code 33000, whatever the id was.
				default  : throw new Sybase.Reflection.NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// This instance is static, so every CYVANIXDB_RM shares one attributes manager. GetValue
		/// and SetValue keep no per-instance state of their own.
		/// </summary>
		private static CYVANIXDB_RM_AttributesManager _am = new CYVANIXDB_RM_AttributesManager();
		
		/// <summary>
		/// Passes straight through to the shared _am without checking its arguments. How a null
		/// object, a null attribute, or an attribute belonging to another class is handled is
		/// decided entirely by CYVANIXDB_RM_AttributesManager, and whatever it returns or throws
		/// reaches the caller unchanged.
		/// </summary>
		public object GetValue(object __theObject, AttributeMetaData attribute)
		{
			return _am.GetValue(__theObject, attribute);
		}


		/// <summary>
		/// Like GetValue, this only forwards to the one static manager, and no lock is taken here.
		/// Calls from several threads or several CYVANIXDB_RM instances therefore reach the same
		/// manager together, and whatever ordering concurrent writes need is left to that manager.
		/// </summary>
		public void SetValue(object __theObject, AttributeMetaData attribute, object value)
		{
			_am.SetValue(__theObject, attribute, value);
		}
	}
}
