/*
 * Registers reflection metadata for the WELRANO_PRODUCT_FAMILY entity, id 68, in the SyncProduct
 * synchronization group. It has three business fields stored under columns a to c and a surrogate
 * key stored under d. Unlike WELRANO_PARTNER_SUGGESTION, it declares no pending or replay
 * bookkeeping attributes and no create, update, delete, save or submit operations. Its operations
 * are finders, state checks, refresh and query-based lookup.
 */
namespace CYVANIX.intrnl
{

	/// <summary>
	/// Class meta data for global::CYVANIX.intrnl.WELRANO_PRODUCT_FAMILY.
	/// </summary>
	public class WELRANO_PRODUCT_FAMILYMetaData : global::Sybase.Reflection.EntityMetaData
	{
		public WELRANO_PRODUCT_FAMILYMetaData()
		{
			_init();
		}
		protected void _init()
		{
			SetId(68);
			
			SetAttributes(new global::Sybase.Reflection.AttributeMetaDataList());
			SetOperations(new global::Sybase.Reflection.OperationMetaDataList());
			SetAttributeMap(new global::Sybase.Reflection.AttributeMap());
			SetOperationMap(new global::Sybase.Reflection.OperationMap());
			{
				AddAttributeWithParams(0, "PRODUCT_FAMILY_ID", "string", 9, false, false, false, false, false, false, "\"a\"");
				AddAttributeWithParams(1, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"b\"");
				AddAttributeWithParams(2, "NAME", "string", 20, false, false, false, false, false, false, "\"c\"");
				// surrogateKey is the only attribute with the sixth flag set, matching _pk's long?
				// type. The business key is instead the PRODUCT_FAMILY_ID and
				// SALES_ORGANIZATION_ID pair taken by findByPrimaryKey.
				AddAttributeWithParams(3, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"d\"");
			}
			InitAttributeMapFromAttributes();
			
			{
				AddOperationWithParams(7714, "findAll", "WELRANO_PRODUCT_FAMILY*", true);
				global::Sybase.Reflection.OperationMetaData _findByPRODUCT_FAMILY_IDOMDID = AddOperationWithParams(7716, "findByPRODUCT_FAMILY_ID", "WELRANO_PRODUCT_FAMILY*", true);
				AddParameterForOperation(_findByPRODUCT_FAMILY_IDOMDID, "PRODUCT_FAMILY_ID", "string");
				global::Sybase.Reflection.OperationMetaData _findBySALES_ORGANIZATION_IDOMDID = AddOperationWithParams(7719, "findBySALES_ORGANIZATION_ID", "WELRANO_PRODUCT_FAMILY*", true);
				AddParameterForOperation(_findBySALES_ORGANIZATION_IDOMDID, "SALES_ORGANIZATION_ID", "string");
				// findByPrimaryKey's return type lacks the * that marks the other finders'
				// collections, so it yields one item for a matching ID and sales-organization
				// pair.
				global::Sybase.Reflection.OperationMetaData _findByPrimaryKeyOMDID = AddOperationWithParams(7722, "findByPrimaryKey", "WELRANO_PRODUCT_FAMILY", true);
				AddParameterForOperation(_findByPrimaryKeyOMDID, "PRODUCT_FAMILY_ID", "string");
				AddParameterForOperation(_findByPrimaryKeyOMDID, "SALES_ORGANIZATION_ID", "string");
				AddOperationWithParams(14317, "isNew", "boolean", false);
				AddOperationWithParams(14318, "isDirty", "boolean", false);
				AddOperationWithParams(14319, "isDeleted", "boolean", false);
				AddOperationWithParams(14320, "refresh", "void", false);
				AddOperationWithParams(14321, "_pk", "long?", false);
				// The query operations follow the same pattern as in the other entity metadata:
				// findWithQuery returns a collection and getSize an int. Both are static, as their
				// true last flag shows.
				global::Sybase.Reflection.OperationMetaData _findWithQueryOMDID = AddOperationWithParams(14322, "findWithQuery", "WELRANO_PRODUCT_FAMILY*", true);
				AddParameterForOperation(_findWithQueryOMDID, "query", "Sybase.Persistence.Query");
				global::Sybase.Reflection.OperationMetaData _getSizeOMDID = AddOperationWithParams(14324, "getSize", "int", true);
				AddParameterForOperation(_getSizeOMDID, "query", "Sybase.Persistence.Query");
			}
			InitOperationMapFromOperations();
			
			SetName("WELRANO_PRODUCT_FAMILY");
			SetTable("\"cyvanix_1_5_0_0_welrano_product_family\"");
			SetSynchronizationGroup("SyncProduct");
		}
	}
}
