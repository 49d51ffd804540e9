/*
 * Registers the persistence metadata of the LogRecordImpl entity in the "system" synchronization
 * group. It declares nine data attributes and seven pending and replay attributes, along with
 * operations for create, update, delete, pending changes, queries and size counts. _init runs in a
 * fixed order: empty lists and maps, attributes, attribute map, operations with their parameters,
 * operation map, and then the entity name and table.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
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
			// Each attribute gets an id, a name, a type, a length, six flags and its quoted
			// column. The length is -1 for the numeric, boolean and date types. Columns here are
			// single letters, so "level" lives in "e" and "message" in "h".
			AddAttributeWithParams(0, "level", "int", -1, false, false, false, false, false, false, "\"e\"");
			AddAttributeWithParams(1, "code", "int", -1, false, false, false, false, false, false, "\"f\"");
			AddAttributeWithParams(2, "eisCode", "string?", 10, false, false, false, false, false, false, "\"g\"");
			AddAttributeWithParams(3, "message", "string?", 2000, false, false, false, false, false, false, "\"h\"");
			AddAttributeWithParams(4, "component", "string?", 200, false, false, false, false, false, false, "\"i\"");
			AddAttributeWithParams(5, "entityKey", "string?", 256, false, false, false, false, false, false, "\"j\"");
			AddAttributeWithParams(6, "operation", "string?", 100, false, false, false, false, false, false, "\"l\"");
			AddAttributeWithParams(7, "requestId", "string?", 100, false, false, false, false, false, false, "\"m\"");
			AddAttributeWithParams(8, "timestamp", "dateTime?", -1, false, false, false, false, false, false, "\"n\"");
			AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
			// pendingChange is a one-character column; its type matches the char parameter of the
			// second getPendingObjects entry below.
			AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
			AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
			AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
			// messageId is the only attribute here with its fifth argument true, and it is added
			// after the pending and replay attributes rather than with the other numbered ones.
			AddAttributeWithParams(9, "messageId", "long", -1, false, true, false, false, false, false, "\"d\"");
			AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
			AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
			InitAttributeMapFromAttributes();
			// The fifth argument tags create, update and delete with 'C', 'U' and 'D', the same
			// letters an entity's JSON uses in its "_op" field.
			AddOperationWithParams(8407, "create", "void", false, 'C');
			AddOperationWithParams(8408, "update", "void", false, 'U');
			AddOperationWithParams(8409, "delete", "void", false, 'D');
			AddOperationWithParams(12051, "getPendingObjects", "LogRecordImpl*", true);
			// getPendingObjects is registered a second time under a different id. This entry
			// returns the same type and gets one char parameter, pendingChange, attached through
			// the metadata object that the call returns.
			OperationMetaData getPendingObjects_2 = AddOperationWithParams(12053, "getPendingObjects", "LogRecordImpl*", true);
			AddParameterForOperation(getPendingObjects_2, "pendingChange", "char");
			AddOperationWithParams(12056, "getReplayPendingObjects", "LogRecordImpl*", true);
			AddOperationWithParams(14491, "isNew", "boolean", false);
			AddOperationWithParams(14492, "isDirty", "boolean", false);
			AddOperationWithParams(14493, "isDeleted", "boolean", false);
			AddOperationWithParams(14494, "refresh", "void", false);
			AddOperationWithParams(14495, "_pk", "long?", false);
			AddOperationWithParams(14496, "isPending", "boolean", false);
			AddOperationWithParams(14497, "isCreated", "boolean", false);
			AddOperationWithParams(14498, "isUpdated", "boolean", false);
			AddOperationWithParams(14499, "submitPending", "void", false);
			AddOperationWithParams(14500, "cancelPending", "void", false);
			AddOperationWithParams(14501, "submitPendingOperations", "void", true);
			AddOperationWithParams(14502, "cancelPendingOperations", "void", true);
			AddOperationWithParams(14503, "save", "void", false);
			// findWithQuery and getSize each take one Query parameter, attached through the object
			// that AddOperationWithParams returns.
			OperationMetaData findWithQuery = AddOperationWithParams(14504, "findWithQuery", "LogRecordImpl*", true);
			AddParameterForOperation(findWithQuery, "query", "Sybase.Persistence.Query");
			OperationMetaData getSize = AddOperationWithParams(14506, "getSize", "int", true);
			AddParameterForOperation(getSize, "query", "Sybase.Persistence.Query");
			// Like the attribute map above, this map is built from the operations added so far, so
			// new operations go before this call.
			InitOperationMapFromOperations();
			SetName("LogRecordImpl");
			SetTable("\"cyvanix_1_5_0_0_logrecordimpl\"");
			SetSynchronizationGroup("system");
		}
	}
}
