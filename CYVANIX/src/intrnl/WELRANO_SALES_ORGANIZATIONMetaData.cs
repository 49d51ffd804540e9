/*
 * Builds the fixed EntityMetaData for the WELRANO_SALES_ORGANIZATION entity: its id, three
 * attributes, its finder, state and query operations, its table and its synchronization group.
 * _init sets empty lists and maps first, fills each list, and builds each map from its list only
 * after the last entry is added.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{

	/// <summary>
	/// Class for internal use only.
	/// </summary>
	public class WELRANO_SALES_ORGANIZATIONMetaData : EntityMetaData
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public WELRANO_SALES_ORGANIZATIONMetaData()
		{
			_init();
		}

		/// <summary>
		/// Internal method called by the constructor.
		/// </summary>
		protected void _init()
		{
			SetId(92);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			AddAttributeWithParams(0, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"a\"");
			AddAttributeWithParams(1, "NAME", "string", 20, false, false, false, false, false, false, "\"b\"");
			// surrogateKey at position 2 is the only attribute whose second flag is true.
			AddAttributeWithParams(2, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"c\"");
			InitAttributeMapFromAttributes();
			AddOperationWithParams(8213, "findAll", "WELRANO_SALES_ORGANIZATION*", true);
			// The primary key here is the single column SALES_ORGANIZATION_ID, so findByPrimaryKey
			// takes one parameter.
			OperationMetaData findByPrimaryKey_op = AddOperationWithParams(8215, "findByPrimaryKey", "WELRANO_SALES_ORGANIZATION", true);
			AddParameterForOperation(findByPrimaryKey_op, "SALES_ORGANIZATION_ID", "string");
			AddOperationWithParams(14439, "isNew", "boolean", false);
			AddOperationWithParams(14440, "isDirty", "boolean", false);
			AddOperationWithParams(14441, "isDeleted", "boolean", false);
			AddOperationWithParams(14442, "refresh", "void", false);
			AddOperationWithParams(14443, "_pk", "long?", false);
			OperationMetaData findWithQuery_op = AddOperationWithParams(14444, "findWithQuery", "WELRANO_SALES_ORGANIZATION*", true);
			AddParameterForOperation(findWithQuery_op, "query", "Sybase.Persistence.Query");
			OperationMetaData getSize_op = AddOperationWithParams(14446, "getSize", "int", true);
			AddParameterForOperation(getSize_op, "query", "Sybase.Persistence.Query");
			InitOperationMapFromOperations();
			SetName("WELRANO_SALES_ORGANIZATION");
			SetTable("\"cyvanix_1_5_0_0_welrano_sales_organization\"");
			// This entity is placed in SyncHierarchy, not in the SyncDynamicData group that the
			// pricing key metadata uses.
			SetSynchronizationGroup("SyncHierarchy");
		}
	}
}
