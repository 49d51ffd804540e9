/*
 * Describes the stored row for the product month ranking pull record, with username and remoteId
 * of up to 300 characters, PARTNER_IDParam of up to 10, and all attributes setting the third flag.
 * Apart from its name, table, metadata id 83 and operation ids, the registration matches that of
 * the incident text product pull record, including the unsubscribe group.
 */
namespace CYVANIX.intrnl {
	using Sybase.Collections;
	using Sybase.Persistence;
	
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	
	/// <summary>
	/// Metadata for the WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq table. It has the same layout as
	/// the other *_pull_pq tables and is keyed by a long id.
	/// </summary>
	public class WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pqMetaData : EntityMetaData {
	
		public WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pqMetaData() {
			_init();
		}
		
		protected void _init() {
			SetId(83);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
			AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
			AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
			// id alone sets the second flag, and its long type matches the long? that _pk returns.
			AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
			InitAttributeMapFromAttributes();
			// finders
			AddOperationWithParams(9726, "findAll", "WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq*", true);
			// findSub takes the nullable _username and PARTNER_ID and is declared with a trailing
			// ?, a single nullable result, where findAll carries *.
			OperationMetaData findSub_9728 = AddOperationWithParams(9728, "findSub", "WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq?", true);
			AddParameterForOperation(findSub_9728, "_username", "string?");
			AddParameterForOperation(findSub_9728, "PARTNER_ID", "string?");
			//operations
			AddOperationWithParams(14944, "isNew", "boolean", false);
			AddOperationWithParams(14945, "isDirty", "boolean", false);
			AddOperationWithParams(14946, "isDeleted", "boolean", false);
			AddOperationWithParams(14947, "refresh", "void", false);
			AddOperationWithParams(14948, "_pk", "long?", false);
			AddOperationWithParams(14949, "save", "void", false);
			InitOperationMapFromOperations();
			SetName("WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq");
			SetTable("\"cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq\"");
			SetSynchronizationGroup("unsubscribe");
		}
	}
}
