/*
 * Describes the WELRANO_OPERATION entity on the EntityMetaData base in the same order as the other
 * metadata classes. It sets the name, quoted table, the SyncReturn group and id 49, then adds two
 * attributes and the operations, and builds each map only after its list is filled.
 */
using Sybase.Collections;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	public class WELRANO_OPERATIONMetaData : EntityMetaData
	{
		public WELRANO_OPERATIONMetaData()
		{
			_init();
		}

		protected void _init()
		{
			base.SetName("WELRANO_OPERATION");
			base.SetTable("\"cyvanix_1_5_0_0_welrano_operation\"");
			base.SetSynchronizationGroup("SyncReturn");
			base.SetId(49);
			base.SetAttributes(new AttributeMetaDataList());
			base.SetOperations(new OperationMetaDataList());
			base.SetAttributeMap(new AttributeMap());
			base.SetOperationMap(new OperationMap());

			// EMPTY, a string of length 1, is the only attribute besides surrogateKey, so it alone
			// forms the key that findByPrimaryKey takes.
			base.AddAttributeWithParams(0, "EMPTY", "string", 1, false, false, false, false, false, false, "\"a\"");
			base.AddAttributeWithParams(1, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"b\"");
			base.InitAttributeMapFromAttributes();

			base.AddOperationWithParams(6851, "findAll", "WELRANO_OPERATION*", true);
			OperationMetaData _ptr_0 = base.AddOperationWithParams(6853, "findByPrimaryKey", "WELRANO_OPERATION", true);
			base.AddParameterForOperation(_ptr_0, "EMPTY", "string");
			base.AddOperationWithParams(14167, "isNew", "boolean", false);
			base.AddOperationWithParams(14168, "isDirty", "boolean", false);
			base.AddOperationWithParams(14169, "isDeleted", "boolean", false);
			base.AddOperationWithParams(14170, "refresh", "void", false);
			base.AddOperationWithParams(14171, "_pk", "long?", false);
			// findWithQuery and getSize each receive one Sybase.Persistence.Query parameter
			// through the handle that AddOperationWithParams returns.
			OperationMetaData _ptr_2 = base.AddOperationWithParams(14172, "findWithQuery", "WELRANO_OPERATION*", true);
			base.AddParameterForOperation(_ptr_2, "query", "Sybase.Persistence.Query");
			OperationMetaData _ptr_3 = base.AddOperationWithParams(14174, "getSize", "int", true);
			base.AddParameterForOperation(_ptr_3, "query", "Sybase.Persistence.Query");

			base.InitOperationMapFromOperations();
		}
	}
}
