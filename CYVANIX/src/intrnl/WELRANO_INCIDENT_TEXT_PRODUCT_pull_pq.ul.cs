/*
 * Describes a small stored row placed in the unsubscribe group, with username and remoteId of up
 * to 300 characters and PARTNER_IDParam of up to 10. Besides findAll it registers findSub, which
 * takes a username and a partner id and is declared to yield one optional row.
 */
namespace CYVANIX.intrnl {
	using Sybase.Collections;
	using Sybase.Persistence;
	
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	
	/// <summary>
	/// Metadata for the WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq table. It holds the username, remoteId
	/// and PARTNER_IDParam values, keyed by a long id.
	/// </summary>
	public class WELRANO_INCIDENT_TEXT_PRODUCT_pull_pqMetaData : EntityMetaData {
	
		public WELRANO_INCIDENT_TEXT_PRODUCT_pull_pqMetaData() {
			_init();
		}
		
		protected void _init() {
			SetId(34);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// All four attributes set the third flag, and only id also sets the second, matching
			// the long? that _pk returns.
			AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
			AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
			AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
			AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
			InitAttributeMapFromAttributes();
			// finders
			AddOperationWithParams(9241, "findAll", "WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq*", true);
			// findSub's type string ends in ? rather than *, declaring a nullable single result,
			// and its parameter names _username and PARTNER_ID differ from the attribute names
			// username and PARTNER_IDParam.
			OperationMetaData findSub_9243 = AddOperationWithParams(9243, "findSub", "WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq?", true);
			AddParameterForOperation(findSub_9243, "_username", "string?");
			AddParameterForOperation(findSub_9243, "PARTNER_ID", "string?");
			//operations
			AddOperationWithParams(14790, "isNew", "boolean", false);
			AddOperationWithParams(14791, "isDirty", "boolean", false);
			AddOperationWithParams(14792, "isDeleted", "boolean", false);
			AddOperationWithParams(14793, "refresh", "void", false);
			AddOperationWithParams(14794, "_pk", "long?", false);
			AddOperationWithParams(14795, "save", "void", false);
			InitOperationMapFromOperations();
			SetName("WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq");
			SetTable("\"cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq\"");
			SetSynchronizationGroup("unsubscribe");
		}
	}
}
