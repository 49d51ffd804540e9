/*
 * Registers the persistence metadata of the OperationReplay entity in the "system" synchronization
 * group. It declares ten attributes stored in single-letter columns and eight operations,
 * including saveErrorInfo and findReadyToFinish. The steps run in the same order as in the other
 * metadata classes: empty lists and maps, attributes, attribute map, operations, operation map,
 * then name and table.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	public class OperationReplayMetaData : EntityMetaData
	{
		public OperationReplayMetaData()
		{
			_init();
		}

		protected void _init()
		{
			SetId(98);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			AddAttributeWithParams(0, "remoteId", "string", 100, false, false, false, false, false, false, "\"a\"");
			AddAttributeWithParams(1, "component", "string", 200, false, false, false, false, false, false, "\"c\"");
			AddAttributeWithParams(2, "entityKey", "string", 256, false, false, false, false, false, false, "\"d\"");
			// attributes, parameters, replayLog and exception carry -1 as their length. The short
			// strings have a numeric length: 100 for remoteId and operation, 200 for component and
			// 256 for entityKey.
			AddAttributeWithParams(3, "attributes", "string", -1, false, false, false, false, false, false, "\"e\"");
			AddAttributeWithParams(4, "operation", "string", 100, false, false, false, false, false, false, "\"f\"");
			AddAttributeWithParams(5, "parameters", "string", -1, false, false, false, false, false, false, "\"g\"");
			AddAttributeWithParams(6, "replayLog", "string?", -1, false, false, false, false, false, false, "\"h\"");
			AddAttributeWithParams(7, "exception", "string?", -1, false, false, false, false, false, false, "\"i\"");
			AddAttributeWithParams(8, "completed", "boolean", -1, false, false, false, false, false, false, "\"j\"");
			// requestId is declared last, and it is the only attribute here with its fifth
			// argument true, the same flag LogRecordImpl sets on messageId.
			AddAttributeWithParams(9, "requestId", "long", -1, false, true, false, false, false, false, "\"b\"");
			InitAttributeMapFromAttributes();
			AddOperationWithParams(8439, "saveErrorInfo", "void", false);
			AddOperationWithParams(8447, "findReadyToFinish", "OperationReplay*", true);
			AddOperationWithParams(14509, "isNew", "boolean", false);
			AddOperationWithParams(14510, "isDirty", "boolean", false);
			AddOperationWithParams(14511, "isDeleted", "boolean", false);
			AddOperationWithParams(14512, "refresh", "void", false);
			AddOperationWithParams(14513, "_pk", "long?", false);
			AddOperationWithParams(14514, "save", "void", false);
			// Operations must be added above this call, since the operation map is built from the
			// list as it stands.
			InitOperationMapFromOperations();
			SetName("OperationReplay");
			SetTable("\"cyvanix_1_5_0_0_operationreplay\"");
			SetSynchronizationGroup("system");
		}
	}
}
