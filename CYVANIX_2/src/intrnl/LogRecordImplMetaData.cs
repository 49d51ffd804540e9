/*
 * Builds the LogRecordImpl metadata in a fixed order. It resets the lists and maps, adds the
 * attributes, and builds the attribute map. It then adds the operations with their parameters and
 * builds the operation map. Name, table and sync group come last.
 */
using Sybase.Reflection;

namespace CYVANIX_2.intrnl
{
	/// <summary>
	/// Metadata for the log records of the package: the log entry columns plus the pending and
	/// replay bookkeeping columns, keyed by messageId, in the "system" sync group.
	/// </summary>
	public class LogRecordImplMetaData : EntityMetaData
	{
		public LogRecordImplMetaData()
		{
			_init();
		}

		protected void _init()
		{
			SetId(2);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// Attributes 0 to 8 use single-letter columns e to n. Columns a to c and k are not
			// used.
			AddAttributeWithParams(0, "level", "int", -1, false, false, false, false, false, false, "\"e\"");
			AddAttributeWithParams(1, "code", "int", -1, false, false, false, false, false, false, "\"f\"");
			// eisCode through timestamp are declared with ? types, while level and code are not.
			AddAttributeWithParams(2, "eisCode", "string?", 10, false, false, false, false, false, false, "\"g\"");
			AddAttributeWithParams(3, "message", "string?", 2000, false, false, false, false, false, false, "\"h\"");
			AddAttributeWithParams(4, "component", "string?", 200, false, false, false, false, false, false, "\"i\"");
			AddAttributeWithParams(5, "entityKey", "string?", 256, false, false, false, false, false, false, "\"j\"");
			AddAttributeWithParams(6, "operation", "string?", 100, false, false, false, false, false, false, "\"l\"");
			AddAttributeWithParams(7, "requestId", "string?", 100, false, false, false, false, false, false, "\"m\"");
			AddAttributeWithParams(8, "timestamp", "dateTime?", -1, false, false, false, false, false, false, "\"n\"");
			// The bookkeeping attributes use ids 20001 to 20006, apart from the entity ids 0 to 9.
			// They all have the third flag set, like the KeyGenerator attributes.
			AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
			AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
			AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
			AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
			// Ids are not added in order. messageId (9) comes after 20006, and 20004 and 20003 are
			// added last. messageId is the only attribute with the second flag set.
			AddAttributeWithParams(9, "messageId", "long", -1, false, true, false, false, false, false, "\"d\"");
			AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
			AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
			InitAttributeMapFromAttributes();
			// Only create, update and delete pass a fifth argument, the letters C, U and D.
			AddOperationWithParams(221, "create", "void", false, 'C');
			AddOperationWithParams(222, "update", "void", false, 'U');
			AddOperationWithParams(223, "delete", "void", false, 'D');
			AddOperationWithParams(622, "getPendingObjects", "LogRecordImpl*", true);
			// Two getPendingObjects entries exist: 622 takes no parameters, and 624 takes a char
			// pendingChange parameter.
			OperationMetaData getPendingObjects = AddOperationWithParams(624, "getPendingObjects", "LogRecordImpl*", true);
			AddParameterForOperation(getPendingObjects, "pendingChange", "char");
			AddOperationWithParams(627, "getReplayPendingObjects", "LogRecordImpl*", true);
			AddOperationWithParams(961, "isNew", "boolean", false);
			AddOperationWithParams(962, "isDirty", "boolean", false);
			AddOperationWithParams(963, "isDeleted", "boolean", false);
			AddOperationWithParams(964, "refresh", "void", false);
			// _pk returns long?, matching the long type of messageId.
			AddOperationWithParams(965, "_pk", "long?", false);
			AddOperationWithParams(966, "isPending", "boolean", false);
			AddOperationWithParams(967, "isCreated", "boolean", false);
			AddOperationWithParams(968, "isUpdated", "boolean", false);
			AddOperationWithParams(969, "submitPending", "void", false);
			AddOperationWithParams(970, "cancelPending", "void", false);
			// submitPendingOperations and cancelPendingOperations have the last flag set, like the
			// find and count operations. Per-object submitPending and cancelPending leave it
			// false.
			AddOperationWithParams(971, "submitPendingOperations", "void", true);
			AddOperationWithParams(972, "cancelPendingOperations", "void", true);
			AddOperationWithParams(973, "save", "void", false);
			OperationMetaData findWithQuery = AddOperationWithParams(974, "findWithQuery", "LogRecordImpl*", true);
			AddParameterForOperation(findWithQuery, "query", "Sybase.Persistence.Query");
			OperationMetaData getSize = AddOperationWithParams(976, "getSize", "int", true);
			AddParameterForOperation(getSize, "query", "Sybase.Persistence.Query");
			InitOperationMapFromOperations();
			SetName("LogRecordImpl");
			SetTable("\"cyvanix_2_1_5_0_0_logrecordimpl\"");
			SetSynchronizationGroup("system");
		}
	}
}
