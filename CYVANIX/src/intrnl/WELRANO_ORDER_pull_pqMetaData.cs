/*
 * Describes the WELRANO_ORDER_pull_pq entity (id 57) to the Sybase reflection layer. It has five
 * attributes: four nullable strings (username, remoteId, TYPE_SYNCParam, PARTNER_IDParam) and a
 * long id. It also has its operations, table name and synchronization group "unsubscribe". _init
 * follows the same order as the other metadata classes: lists and maps first, then attributes and
 * attribute map, then operations and operation map, then name, table and group.
 */
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	// MetaData classes.
	
	
	public class WELRANO_ORDER_pull_pqMetaData : EntityMetaData
	{
		//instance initializer
		public WELRANO_ORDER_pull_pqMetaData()
		{
			_init();
		}
		
		protected void _init()
		{
			SetId(57);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			
			// Each of these attributes passes true as its seventh argument, and each uses its own
			// name as the quoted string.
			AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
			AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
			AddAttributeWithParams(2, "TYPE_SYNCParam", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNCParam\"");
			AddAttributeWithParams(3, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
			// id is the only non-nullable attribute and the only one whose sixth argument is true.
			AddAttributeWithParams(4, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
			InitAttributeMapFromAttributes();
			AddOperationWithParams(8764, "findAll", "WELRANO_ORDER_pull_pq*", true);
			// findSub returns at most one object (type "WELRANO_ORDER_pull_pq?") and takes the
			// user name, TYPE_SYNC and PARTNER_ID, in that order.
			OperationMetaData _findSub = AddOperationWithParams(8766, "findSub", "WELRANO_ORDER_pull_pq?", true);
			AddParameterForOperation(_findSub, "_username", "string?");
			AddParameterForOperation(_findSub, "TYPE_SYNC", "string?");
			AddParameterForOperation(_findSub, "PARTNER_ID", "string?");
			AddOperationWithParams(14622, "isNew", "boolean", false);
			AddOperationWithParams(14623, "isDirty", "boolean", false);
			AddOperationWithParams(14624, "isDeleted", "boolean", false);
			AddOperationWithParams(14625, "refresh", "void", false);
			AddOperationWithParams(14626, "_pk", "long?", false);
			// save is declared here as a per-object operation with a void result.
			AddOperationWithParams(14627, "save", "void", false);
			InitOperationMapFromOperations();
			SetName("WELRANO_ORDER_pull_pq");
			SetTable("\"cyvanix_1_5_0_0_welrano_order_pull_pq\"");
			SetSynchronizationGroup("unsubscribe");
		}
	}
}
