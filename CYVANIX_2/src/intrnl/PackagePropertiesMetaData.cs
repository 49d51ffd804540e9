/*
 * Describes the PackageProperties entity with id 8 to the persistence layer. It holds a key and a
 * value string, stored in columns "a" and "b", and six more attributes numbered from 20001 that
 * carry pending and replay state. It also lists the queries and instance operations the entity
 * exposes. Attributes are registered before their map is built and operations before theirs. The
 * entity is then bound to its table and to the system synchronization group.
 */
namespace CYVANIX_2.intrnl
{
	using iAnywhere.Data.UltraLite;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using com.sybase.afx.db;
	using com.sybase.afx.util;
	
	public class PackagePropertiesMetaData : EntityMetaData
	{
		public PackagePropertiesMetaData()
		{
			_init();
		}
		protected void _init()
		{
			SetId(8);
			
			SetAttributes(new AttributeMetaDataList());
			
			SetOperations(new OperationMetaDataList());
			
			SetAttributeMap(new AttributeMap());
			
			SetOperationMap(new OperationMap());
			
			AddAttributeWithParams(0, "value", "string", 300,false, false, false,false,false,false, "\"b\"");
			AddAttributeWithParams(20001, "pending", "boolean", -1,false, false, true,false,false,false, "\"pending\"");
			AddAttributeWithParams(20002, "pendingChange", "char", 1,false, false, true,false,false,false, "\"_pc\"");
			AddAttributeWithParams(20005, "replayPending", "long", -1,false, false, true,false,false,false, "\"_rp\"");
			AddAttributeWithParams(20006, "replayFailure", "long", -1,false, false, true,false,false,false, "\"_rf\"");
			// Attribute numbers need not follow list order: key is number 1 but is added after the
			// 2000x attributes.
			AddAttributeWithParams(1, "key", "string", 300,false, true, false,false,false,false, "\"a\"");
			AddAttributeWithParams(20004, "replayCounter", "long", -1,false, false, true,false,false,false, "\"_rc\"");
			AddAttributeWithParams(20003, "disableSubmit", "boolean", -1,false, false, true,false,false,false, "\"_ds\"");
			
			InitAttributeMapFromAttributes();
			

			// getPendingObjects is registered twice, under ids 714 and 716. Only the second takes
			// a pendingChange char parameter.
			AddOperationWithParams(714, "getPendingObjects", "PackageProperties*", true);
			{
				OperationMetaData meta = AddOperationWithParams(716, "getPendingObjects", "PackageProperties*", true);
				AddParameterForOperation(meta, "pendingChange", "char");
			}
			AddOperationWithParams(719, "getReplayPendingObjects", "PackageProperties*", true);
			AddOperationWithParams(994, "isNew", "boolean", false);
			AddOperationWithParams(995, "isDirty", "boolean", false);
			AddOperationWithParams(996, "isDeleted", "boolean", false);
			AddOperationWithParams(997, "refresh", "void", false);
			AddOperationWithParams(998, "_pk", "string?", false);
			AddOperationWithParams(999, "isPending", "boolean", false);
			AddOperationWithParams(1000, "isCreated", "boolean", false);
			AddOperationWithParams(1001, "isUpdated", "boolean", false);
			AddOperationWithParams(1002, "submitPending", "void", false);
			AddOperationWithParams(1003, "cancelPending", "void", false);
			AddOperationWithParams(1004, "submitPendingOperations", "void", true);
			AddOperationWithParams(1005, "cancelPendingOperations", "void", true);
			AddOperationWithParams(1006, "save", "void", false);
			{
				OperationMetaData meta = AddOperationWithParams(1007, "findWithQuery", "PackageProperties*", true);
				AddParameterForOperation(meta, "query", "Sybase.Persistence.Query");
			}
			{
				OperationMetaData meta = AddOperationWithParams(1009, "getSize", "int", true);
				AddParameterForOperation(meta, "query", "Sybase.Persistence.Query");
			}
			
			// Runs after every operation is added, so the map covers all of them, including both
			// getPendingObjects entries.
			InitOperationMapFromOperations();
			SetName("PackageProperties");
			// The table name carries its own double quotes, as each attribute's column name does.
			SetTable("\"cyvanix_2_1_5_0_0_packageproperties\"");
			SetSynchronizationGroup("system");
			
		}
	}
}
