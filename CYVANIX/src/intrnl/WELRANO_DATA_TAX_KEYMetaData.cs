/*
 * Registers the WELRANO_DATA_TAX_KEY entity on the EntityMetaData base: its name, quoted table
 * name, synchronization group and numeric id, then six attributes, then the operations callable on
 * it. The constructor runs _init once. _init first installs empty attribute and operation lists
 * and maps, fills the lists, and builds each map only after its list is complete.
 */
using Sybase.Collections;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	public class WELRANO_DATA_TAX_KEYMetaData : EntityMetaData
	{
		public WELRANO_DATA_TAX_KEYMetaData()
		{
			_init();
		}

		protected void _init()
		{
			base.SetName("WELRANO_DATA_TAX_KEY");
			base.SetTable("\"cyvanix_1_5_0_0_welrano_data_tax_key\"");
			base.SetSynchronizationGroup("SyncDynamicData");
			base.SetId(22);
			base.SetAttributes(new AttributeMetaDataList());
			base.SetOperations(new OperationMetaDataList());
			base.SetAttributeMap(new AttributeMap());
			base.SetOperationMap(new OperationMap());

			// Attributes get indexes 0 to 5 in order. The string fields have lengths 4, 2, 2, 60
			// and 60. surrogateKey is a long with length -1 and is the only attribute whose second
			// flag is true.
			base.AddAttributeWithParams(0, "CONDITION_TYPE", "string", 4, false, false, false, false, false, false, "\"a\"");
			base.AddAttributeWithParams(1, "CONDITION_PRIORITY", "string", 2, false, false, false, false, false, false, "\"b\"");
			base.AddAttributeWithParams(2, "KEY_PRIORITY", "string", 2, false, false, false, false, false, false, "\"c\"");
			base.AddAttributeWithParams(3, "KEY_TABLE", "string", 60, false, false, false, false, false, false, "\"d\"");
			base.AddAttributeWithParams(4, "KEY_FIELD", "string", 60, false, false, false, false, false, false, "\"e\"");
			base.AddAttributeWithParams(5, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"f\"");
			// This runs after the last attribute is added, so the map is built from all six
			// attributes.
			base.InitAttributeMapFromAttributes();

			base.AddOperationWithParams(6158, "findAll", "WELRANO_DATA_TAX_KEY*", true);
			// AddOperationWithParams returns the operation it registered, and that handle is kept
			// so AddParameterForOperation can attach parameters to it.
			OperationMetaData _ptr_0 = base.AddOperationWithParams(6160, "findByCONDITION_TYPE", "WELRANO_DATA_TAX_KEY*", true);
			base.AddParameterForOperation(_ptr_0, "CONDITION_TYPE", "string");

			OperationMetaData _ptr_1 = base.AddOperationWithParams(6163, "findByCONDITION_PRIORITY", "WELRANO_DATA_TAX_KEY*", true);
			base.AddParameterForOperation(_ptr_1, "CONDITION_PRIORITY", "string");

			OperationMetaData _ptr_2 = base.AddOperationWithParams(6166, "findByKEY_PRIORITY", "WELRANO_DATA_TAX_KEY*", true);
			base.AddParameterForOperation(_ptr_2, "KEY_PRIORITY", "string");

			// findByPrimaryKey takes the first three attributes, in attribute order, as a
			// composite key, and returns one entity rather than the starred list type.
			OperationMetaData _ptr_3 = base.AddOperationWithParams(6169, "findByPrimaryKey", "WELRANO_DATA_TAX_KEY", true);
			base.AddParameterForOperation(_ptr_3, "CONDITION_TYPE", "string");
			base.AddParameterForOperation(_ptr_3, "CONDITION_PRIORITY", "string");
			base.AddParameterForOperation(_ptr_3, "KEY_PRIORITY", "string");
			base.AddOperationWithParams(14005, "isNew", "boolean", false);
			base.AddOperationWithParams(14006, "isDirty", "boolean", false);
			base.AddOperationWithParams(14007, "isDeleted", "boolean", false);
			base.AddOperationWithParams(14008, "refresh", "void", false);
			base.AddOperationWithParams(14009, "_pk", "long?", false);
			OperationMetaData _ptr_4 = base.AddOperationWithParams(14010, "findWithQuery", "WELRANO_DATA_TAX_KEY*", true);
			base.AddParameterForOperation(_ptr_4, "query", "Sybase.Persistence.Query");
			OperationMetaData _ptr_5 = base.AddOperationWithParams(14012, "getSize", "int", true);
			base.AddParameterForOperation(_ptr_5, "query", "Sybase.Persistence.Query");

			// As with the attribute map, this runs once every operation and parameter is
			// registered.
			base.InitOperationMapFromOperations();
		}
	}
}
