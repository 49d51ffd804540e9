/*
 * Describes the WELRANO_PERFORMANCE_TEST entity, using the same build order as
 * WELRANO_ORDER_ITEMMetaData. It installs empty lists and maps, adds ten business attributes (ids
 * 0 to 9) and the internal pending, replay and cvpOperation attributes, then builds the attribute
 * map. It then adds operations, builds the operation map, and sets the name, table and the
 * SyncPerformanceTest synchronization group. It differs in having a findAll finder, a single-key
 * findByPrimaryKey and mostly string? business attributes.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	public class WELRANO_PERFORMANCE_TESTMetaData : EntityMetaData
	{
		public WELRANO_PERFORMANCE_TESTMetaData()
		{
			_init();
		}

		protected void _init()
		{
			base.SetId(64);
			base.SetAttributes(new AttributeMetaDataList());
			base.SetOperations(new OperationMetaDataList());
			base.SetAttributeMap(new AttributeMap());
			base.SetOperationMap(new OperationMap());
			// PERFORMANCE_TEST_ID is the only business attribute typed plain string, and it is the
			// sole parameter of findByPrimaryKey below. The other business attributes use string?
			// or date?.
			base.AddAttributeWithParams(0, "PERFORMANCE_TEST_ID", "string", 28, false, false, false, false, false, false, "\"a\"");
			base.AddAttributeWithParams(1, "USER_LOGIN", "string?", 20, false, false, false, false, false, false, "\"b\"");
			base.AddAttributeWithParams(2, "PARTNER_ID", "string?", 10, false, false, false, false, false, false, "\"c\"");
			base.AddAttributeWithParams(3, "DEVICE", "string?", 50, false, false, false, false, false, false, "\"d\"");
			base.AddAttributeWithParams(4, "DEVICE_REGISTER", "string?", 50, false, false, false, false, false, false, "\"e\"");
			base.AddAttributeWithParams(5, "ENVIRONMENT", "string?", 50, false, false, false, false, false, false, "\"f\"");
			base.AddAttributeWithParams(6, "DATE_TEST", "date?", -1, false, false, false, false, false, false, "\"g\"");
			base.AddAttributeWithParams(7, "MOBILE_ID", "string?", 28, false, false, false, false, false, false, "\"h\"");
			base.AddAttributeWithParams(8, "FIELD_AUX_1", "string?", 100, false, false, false, false, false, false, "\"i\"");
			base.AddAttributeWithParams(9, "FIELD_AUX_2", "string?", 10, false, false, false, false, false, false, "\"j\"");
			// These internal attributes repeat those of WELRANO_ORDER_ITEM with the same high ids,
			// types and quoted names. Only the cvpOperation pair, surrogateKey and the two length
			// attributes shift down to ids 10 to 14, so they follow the last business id, 9.
			base.AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
			base.AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
			base.AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
			base.AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
			base.AddAttributeWithParams(10, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
			base.AddAttributeWithParams(11, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
			// surrogateKey takes id 12, after the cvpOperation pair, and is again the only
			// attribute whose second flag is true.
			base.AddAttributeWithParams(12, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"l\"");
			base.AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
			base.AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
			base.AddAttributeWithParams(13, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
			base.AddAttributeWithParams(14, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
			// All 21 attributes are in the list before the map is built.
			base.InitAttributeMapFromAttributes();
			// findAll takes no parameters and, like the other list-returning entries, names the
			// type with a trailing asterisk.
			base.AddOperationWithParams(7640, "findAll", "WELRANO_PERFORMANCE_TEST*", true);
			OperationMetaData operationMetaData = base.AddOperationWithParams(7642, "findByPrimaryKey", "WELRANO_PERFORMANCE_TEST", true);
			base.AddParameterForOperation(operationMetaData, "PERFORMANCE_TEST_ID", "string");
			// The change operations are declared in the order create, update, delete, each with
			// its own character. WELRANO_ORDER_ITEM declares delete before update.
			base.AddOperationWithParams(7646, "create", "void", false, 'C');
			base.AddOperationWithParams(7663, "update", "void", false, 'U');
			base.AddOperationWithParams(7678, "delete", "void", false, 'D');
			// As in WELRANO_ORDER_ITEM, getPendingObjects has one entry with no arguments and one
			// taking a pendingChange char, under separate ids.
			base.AddOperationWithParams(11534, "getPendingObjects", "WELRANO_PERFORMANCE_TEST*", true);
			OperationMetaData operationMetaData2 = base.AddOperationWithParams(11536, "getPendingObjects", "WELRANO_PERFORMANCE_TEST*", true);
			base.AddParameterForOperation(operationMetaData2, "pendingChange", "char");
			base.AddOperationWithParams(11539, "getReplayPendingObjects", "WELRANO_PERFORMANCE_TEST*", true);
			base.AddOperationWithParams(14287, "isNew", "boolean", false);
			base.AddOperationWithParams(14288, "isDirty", "boolean", false);
			base.AddOperationWithParams(14289, "isDeleted", "boolean", false);
			base.AddOperationWithParams(14290, "refresh", "void", false);
			base.AddOperationWithParams(14291, "_pk", "long?", false);
			base.AddOperationWithParams(14292, "isPending", "boolean", false);
			base.AddOperationWithParams(14293, "isCreated", "boolean", false);
			base.AddOperationWithParams(14294, "isUpdated", "boolean", false);
			base.AddOperationWithParams(14295, "submitPending", "void", false);
			base.AddOperationWithParams(14296, "cancelPending", "void", false);
			base.AddOperationWithParams(14297, "submitPendingOperations", "void", true);
			base.AddOperationWithParams(14298, "cancelPendingOperations", "void", true);
			base.AddOperationWithParams(14299, "save", "void", false);
			OperationMetaData operationMetaData3 = base.AddOperationWithParams(14300, "findWithQuery", "WELRANO_PERFORMANCE_TEST*", true);
			base.AddParameterForOperation(operationMetaData3, "query", "Sybase.Persistence.Query");
			// getSize takes the same Query parameter type as findWithQuery and returns int.
			OperationMetaData operationMetaData4 = base.AddOperationWithParams(14302, "getSize", "int", true);
			base.AddParameterForOperation(operationMetaData4, "query", "Sybase.Persistence.Query");
			base.InitOperationMapFromOperations();
			base.SetName("WELRANO_PERFORMANCE_TEST");
			// The table name follows the same quoted, prefixed form as WELRANO_ORDER_ITEM's table.
			base.SetTable("\"cyvanix_1_5_0_0_welrano_performance_test\"");
			base.SetSynchronizationGroup("SyncPerformanceTest");
		}
	}
}
