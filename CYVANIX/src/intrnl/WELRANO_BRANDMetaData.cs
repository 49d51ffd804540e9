/*
 * Describes the WELRANO_BRAND entity (id 7) to the Sybase reflection layer: five attributes, its
 * operations with their parameters, its table and its synchronization group. The constructor runs
 * _init, which installs empty lists and maps and adds the attributes. It builds the attribute map,
 * then adds the operations and builds the operation map, and finally sets the name, table and
 * group. Unlike plain class metadata, each attribute here carries an extra quoted string argument.
 */
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	// MetaData classes.
	
	
	public class WELRANO_BRANDMetaData : EntityMetaData
	{
		//instance initializer
		public WELRANO_BRANDMetaData()
		{
			_init();
		}
		
		protected void _init()
		{
			SetId(7);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			
			AddAttributeWithParams(0, "BRAND_ID", "string", 4, false, false, false, false, false, false, "\"a\"");
			AddAttributeWithParams(1, "BRAND_DESC", "string", 30, false, false, false, false, false, false, "\"b\"");
			AddAttributeWithParams(2, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"c\"");
			AddAttributeWithParams(3, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"d\"");
			// surrogateKey is the only attribute of type long, the only one passing -1 where the
			// others pass a length-like integer, and the only one whose sixth argument is true.
			AddAttributeWithParams(4, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"e\"");
			InitAttributeMapFromAttributes();
			// The finders, findWithQuery and getSize pass true as their last argument, while the
			// per-object operations isNew, isDirty, isDeleted, refresh and _pk pass false.
			AddOperationWithParams(5165, "findAll", "WELRANO_BRAND*", true);
			// AddOperationWithParams returns the new OperationMetaData, which is kept so that
			// parameters can be attached to it one after another.
			OperationMetaData _findByBRAND_ID = AddOperationWithParams(5167, "findByBRAND_ID", "WELRANO_BRAND*", true);
			AddParameterForOperation(_findByBRAND_ID, "BRAND_ID", "string");
			OperationMetaData _findBySALES_ORGANIZATION_ID = AddOperationWithParams(5170, "findBySALES_ORGANIZATION_ID", "WELRANO_BRAND*", true);
			AddParameterForOperation(_findBySALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID", "string");
			OperationMetaData _findByBUSINESS_SECTOR_ID = AddOperationWithParams(5173, "findByBUSINESS_SECTOR_ID", "WELRANO_BRAND*", true);
			AddParameterForOperation(_findByBUSINESS_SECTOR_ID, "BUSINESS_SECTOR_ID", "string");
			// findByPrimaryKey returns a single WELRANO_BRAND, not the starred type the other
			// finders use, and takes the three key columns BRAND_ID, SALES_ORGANIZATION_ID and
			// BUSINESS_SECTOR_ID in that order.
			OperationMetaData _findByPrimaryKey = AddOperationWithParams(5176, "findByPrimaryKey", "WELRANO_BRAND", true);
			AddParameterForOperation(_findByPrimaryKey, "BRAND_ID", "string");
			AddParameterForOperation(_findByPrimaryKey, "SALES_ORGANIZATION_ID", "string");
			AddParameterForOperation(_findByPrimaryKey, "BUSINESS_SECTOR_ID", "string");
			OperationMetaData _findBySALES_BUSINESS = AddOperationWithParams(5181, "findBySALES_BUSINESS", "WELRANO_BRAND*", true);
			AddParameterForOperation(_findBySALES_BUSINESS, "SALES_ORGANIZATION_ID", "string");
			AddParameterForOperation(_findBySALES_BUSINESS, "BUSINESS_SECTOR_ID", "string");
			AddOperationWithParams(13911, "isNew", "boolean", false);
			AddOperationWithParams(13912, "isDirty", "boolean", false);
			AddOperationWithParams(13913, "isDeleted", "boolean", false);
			AddOperationWithParams(13914, "refresh", "void", false);
			AddOperationWithParams(13915, "_pk", "long?", false);
			OperationMetaData _findWithQuery = AddOperationWithParams(13916, "findWithQuery", "WELRANO_BRAND*", true);
			AddParameterForOperation(_findWithQuery, "query", "Sybase.Persistence.Query");
			OperationMetaData _getSize = AddOperationWithParams(13918, "getSize", "int", true);
			AddParameterForOperation(_getSize, "query", "Sybase.Persistence.Query");
			// Called only after every operation and its parameters have been added.
			InitOperationMapFromOperations();
			SetName("WELRANO_BRAND");
			// The table name is passed with its surrounding double quotes as part of the string.
			SetTable("\"cyvanix_1_5_0_0_welrano_brand\"");
			SetSynchronizationGroup("SyncGenericOption");
		}
	}
}
