/*
 * Builds the fixed EntityMetaData for the WELRANO_DATA_PRICING_KEY entity: its id, six attributes,
 * its finder, state and query operations, its table name and its synchronization group. The
 * constructor runs _init, which first installs empty attribute and operation lists and maps, then
 * fills each list, and builds each map from its list only after the last entry is added.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{

	/// <summary>
	/// Class for internal use only.
	/// </summary>
	public class WELRANO_DATA_PRICING_KEYMetaData : EntityMetaData
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public WELRANO_DATA_PRICING_KEYMetaData()
		{
			// All of this metadata is set here during construction, and nothing else in the class
			// changes it afterwards.
			_init();
		}

		/// <summary>
		/// Internal method called by the constructor.
		/// </summary>
		protected void _init()
		{
			// The id comes first, and the empty lists and maps are set before the Add and Init
			// calls below fill them.
			SetId(20);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// Attributes take positions 0 to 5 in the order they are added, and surrogateKey at 5
			// is the only one whose second flag is true.
			AddAttributeWithParams(0, "CONDITION_TYPE", "string", 4, false, false, false, false, false, false, "\"a\"");
			AddAttributeWithParams(1, "CONDITION_PRIORITY", "string", 2, false, false, false, false, false, false, "\"b\"");
			AddAttributeWithParams(2, "KEY_PRIORITY", "string", 2, false, false, false, false, false, false, "\"c\"");
			AddAttributeWithParams(3, "KEY_TABLE", "string", 60, false, false, false, false, false, false, "\"d\"");
			AddAttributeWithParams(4, "KEY_FIELD", "string", 60, false, false, false, false, false, false, "\"e\"");
			AddAttributeWithParams(5, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"f\"");
			// This runs once all six attributes are in the list, so the map it builds includes
			// each of them.
			InitAttributeMapFromAttributes();
			AddOperationWithParams(6126, "findAll", "WELRANO_DATA_PRICING_KEY*", true);
			OperationMetaData findByCONDITION_TYPE_op = AddOperationWithParams(6128, "findByCONDITION_TYPE", "WELRANO_DATA_PRICING_KEY*", true);
			AddParameterForOperation(findByCONDITION_TYPE_op, "CONDITION_TYPE", "string");
			OperationMetaData findByCONDITION_PRIORITY_op = AddOperationWithParams(6131, "findByCONDITION_PRIORITY", "WELRANO_DATA_PRICING_KEY*", true);
			AddParameterForOperation(findByCONDITION_PRIORITY_op, "CONDITION_PRIORITY", "string");
			OperationMetaData findByKEY_PRIORITY_op = AddOperationWithParams(6134, "findByKEY_PRIORITY", "WELRANO_DATA_PRICING_KEY*", true);
			AddParameterForOperation(findByKEY_PRIORITY_op, "KEY_PRIORITY", "string");
			// findByPrimaryKey is the only finder whose return type has no trailing '*', and it
			// takes CONDITION_TYPE, CONDITION_PRIORITY and KEY_PRIORITY as parameters, in that
			// order.
			OperationMetaData findByPrimaryKey_op = AddOperationWithParams(6137, "findByPrimaryKey", "WELRANO_DATA_PRICING_KEY", true);
			AddParameterForOperation(findByPrimaryKey_op, "CONDITION_TYPE", "string");
			AddParameterForOperation(findByPrimaryKey_op, "CONDITION_PRIORITY", "string");
			AddParameterForOperation(findByPrimaryKey_op, "KEY_PRIORITY", "string");
			// These state and key operations take no parameters and pass false as the last flag,
			// while the finders and getSize pass true.
			AddOperationWithParams(13995, "isNew", "boolean", false);
			AddOperationWithParams(13996, "isDirty", "boolean", false);
			AddOperationWithParams(13997, "isDeleted", "boolean", false);
			AddOperationWithParams(13998, "refresh", "void", false);
			AddOperationWithParams(13999, "_pk", "long?", false);
			OperationMetaData findWithQuery_op = AddOperationWithParams(14000, "findWithQuery", "WELRANO_DATA_PRICING_KEY*", true);
			AddParameterForOperation(findWithQuery_op, "query", "Sybase.Persistence.Query");
			OperationMetaData getSize_op = AddOperationWithParams(14002, "getSize", "int", true);
			AddParameterForOperation(getSize_op, "query", "Sybase.Persistence.Query");
			// Like the attribute map, this is built only after every operation has been added.
			InitOperationMapFromOperations();
			SetName("WELRANO_DATA_PRICING_KEY");
			// The table name string carries its own double quotes.
			SetTable("\"cyvanix_1_5_0_0_welrano_data_pricing_key\"");
			SetSynchronizationGroup("SyncDynamicData");
		}
	}
}
