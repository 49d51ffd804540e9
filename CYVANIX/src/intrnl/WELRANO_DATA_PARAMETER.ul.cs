/*
 * Builds the persistence description of one stored row type: its attributes with their types and
 * column names, the operations that can be looked up by name, its table and its group. The
 * constructor runs _init, which installs empty attribute and operation containers, fills them, and
 * initialises each map only after all of its entries have been added.
 */
namespace CYVANIX.intrnl {
	using Sybase.Collections;
	using Sybase.Persistence;
	
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	
	/// <summary>
	/// Metadata for WELRANO_DATA_PARAMETER, which is synchronised in the SyncDynamicData group. Its
	/// columns are stored under the short names "a" to "e".
	/// </summary>
	public class WELRANO_DATA_PARAMETERMetaData : EntityMetaData {
	
		public WELRANO_DATA_PARAMETERMetaData() {
			_init();
		}
		
		protected void _init() {
			SetId(17);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// Each attribute call passes an id, the attribute name, a type string, a maximum
			// length for strings or -1 otherwise, six flags, and the quoted column name; the four
			// string columns here allow 4, 2, 255 and 255 characters.
			AddAttributeWithParams(0, "CONDITION_TYPE", "string", 4, false, false, false, false, false, false, "\"a\"");
			AddAttributeWithParams(1, "CONDITION_PRIORITY", "string", 2, false, false, false, false, false, false, "\"b\"");
			AddAttributeWithParams(2, "KEY_VALUE", "string", 255, false, false, false, false, false, false, "\"c\"");
			AddAttributeWithParams(3, "PARAMETER_VALUE", "string", 255, false, false, false, false, false, false, "\"d\"");
			// surrogateKey is the only attribute with its second flag set, and its long type
			// matches the long? that _pk is declared to return below.
			AddAttributeWithParams(4, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"e\"");
			InitAttributeMapFromAttributes();
			// finders
			AddOperationWithParams(2430, "findAll", "WELRANO_DATA_PARAMETER*", true);
			OperationMetaData findByCONDITION_TYPE_2432 = AddOperationWithParams(2432, "findByCONDITION_TYPE", "WELRANO_DATA_PARAMETER*", true);
			AddParameterForOperation(findByCONDITION_TYPE_2432, "CONDITION_TYPE", "string");
			OperationMetaData findByCONDITION_PRIORITY_2435 = AddOperationWithParams(2435, "findByCONDITION_PRIORITY", "WELRANO_DATA_PARAMETER*", true);
			AddParameterForOperation(findByCONDITION_PRIORITY_2435, "CONDITION_PRIORITY", "string");
			OperationMetaData findByKEY_VALUE_2438 = AddOperationWithParams(2438, "findByKEY_VALUE", "WELRANO_DATA_PARAMETER*", true);
			AddParameterForOperation(findByKEY_VALUE_2438, "KEY_VALUE", "string");
			OperationMetaData findByPARAMETER_VALUE_2441 = AddOperationWithParams(2441, "findByPARAMETER_VALUE", "WELRANO_DATA_PARAMETER*", true);
			AddParameterForOperation(findByPARAMETER_VALUE_2441, "PARAMETER_VALUE", "string");
			// The primary-key finder takes all four string columns rather than surrogateKey, and
			// its type string lacks the trailing * that findAll and the single-column finders
			// carry.
			OperationMetaData findByPrimaryKey_2444 = AddOperationWithParams(2444, "findByPrimaryKey", "WELRANO_DATA_PARAMETER", true);
			AddParameterForOperation(findByPrimaryKey_2444, "CONDITION_TYPE", "string");
			AddParameterForOperation(findByPrimaryKey_2444, "CONDITION_PRIORITY", "string");
			AddParameterForOperation(findByPrimaryKey_2444, "KEY_VALUE", "string");
			AddParameterForOperation(findByPrimaryKey_2444, "PARAMETER_VALUE", "string");
			//operations
			AddOperationWithParams(13691, "isNew", "boolean", false);
			AddOperationWithParams(13692, "isDirty", "boolean", false);
			AddOperationWithParams(13693, "isDeleted", "boolean", false);
			AddOperationWithParams(13694, "refresh", "void", false);
			AddOperationWithParams(13695, "_pk", "long?", false);
			// findWithQuery and getSize both take a Sybase.Persistence.Query and, like the
			// finders, pass true as the final flag, while isNew, isDirty, isDeleted, refresh and
			// _pk pass false.
			OperationMetaData findWithQuery_13696 = AddOperationWithParams(13696, "findWithQuery", "WELRANO_DATA_PARAMETER*", true);
			AddParameterForOperation(findWithQuery_13696, "query", "Sybase.Persistence.Query");
			OperationMetaData getSize_13698 = AddOperationWithParams(13698, "getSize", "int", true);
			AddParameterForOperation(getSize_13698, "query", "Sybase.Persistence.Query");
			InitOperationMapFromOperations();
			SetName("WELRANO_DATA_PARAMETER");
			SetTable("\"cyvanix_1_5_0_0_welrano_data_parameter\"");
			SetSynchronizationGroup("SyncDynamicData");
		}
	}
}
