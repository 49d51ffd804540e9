/*
 * Describes one entity type to the persistence layer: its numeric id, three attributes, the
 * operations it supports, its entity name, its quoted table and its synchronization group. The
 * constructor runs _init once to build all of it.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
    public class WELRANO_REGION_UFMetaData : EntityMetaData
    {
        public WELRANO_REGION_UFMetaData()
        {
            _init();
        }

        protected void _init()
        {
            SetId(71);
            // Empty lists and maps are installed before anything is added, and each
            // Init…FromAttributes or Init…FromOperations call runs after its list is complete, so
            // the map covers every entry added before it.
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            AddAttributeWithParams(0, "UF", "string", 3, false, false, false, false, false, false, "\"a\"");
            AddAttributeWithParams(1, "UF_DESC", "string", 20, false, false, false, false, false, false, "\"b\"");
            // surrogateKey differs from the two strings in its long type, in length -1 instead of
            // a size, and in its second boolean being true.
            AddAttributeWithParams(2, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"c\"");
            InitAttributeMapFromAttributes();

            AddOperationWithParams(7757, "findAll", "WELRANO_REGION_UF*", true);
            // Operations with parameters keep the returned OperationMetaData so parameters can be
            // attached; findByPrimaryKey here takes UF alone.
            OperationMetaData __op_7759 = AddOperationWithParams(7759, "findByPrimaryKey", "WELRANO_REGION_UF", true);
            AddParameterForOperation(__op_7759, "UF", "string");
            AddOperationWithParams(14337, "isNew", "boolean", false);
            AddOperationWithParams(14338, "isDirty", "boolean", false);
            AddOperationWithParams(14339, "isDeleted", "boolean", false);
            AddOperationWithParams(14340, "refresh", "void", false);
            AddOperationWithParams(14341, "_pk", "long?", false);
            OperationMetaData __op_14342 = AddOperationWithParams(14342, "findWithQuery", "WELRANO_REGION_UF*", true);
            AddParameterForOperation(__op_14342, "query", "Sybase.Persistence.Query");
            OperationMetaData __op_14344 = AddOperationWithParams(14344, "getSize", "int", true);
            AddParameterForOperation(__op_14344, "query", "Sybase.Persistence.Query");
            InitOperationMapFromOperations();

            SetName("WELRANO_REGION_UF");
            SetTable("\"cyvanix_1_5_0_0_welrano_region_uf\"");
            SetSynchronizationGroup("SyncOrganizationData");
        }

    }
}
