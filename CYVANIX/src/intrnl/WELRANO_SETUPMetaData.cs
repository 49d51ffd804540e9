/*
 * Describes one entity type to the persistence layer: its numeric id, three attributes, its finder
 * and state operations, its entity name, its quoted table and its synchronization group. The
 * constructor runs _init once, which fills the lists first and then builds the lookup maps from
 * them.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
    public class WELRANO_SETUPMetaData : EntityMetaData
    {
        public WELRANO_SETUPMetaData()
        {
            _init();
        }

        protected void _init()
        {
            SetId(97);
            // These empty containers must be in place before any Add call, and each Init…From call
            // must follow its list, so that each map covers all entries added before it.
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            AddAttributeWithParams(0, "TYPE", "string", 20, false, false, false, false, false, false, "\"a\"");
            AddAttributeWithParams(1, "VALUE", "string", 120, false, false, false, false, false, false, "\"b\"");
            // surrogateKey differs from TYPE and VALUE in its long type, in length -1 instead of a
            // size, and in its second boolean being true.
            AddAttributeWithParams(2, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"c\"");
            InitAttributeMapFromAttributes();

            AddOperationWithParams(8325, "findAll", "WELRANO_SETUP*", true);
            OperationMetaData __op_8327 = AddOperationWithParams(8327, "findByTYPE", "WELRANO_SETUP*", true);
            AddParameterForOperation(__op_8327, "TYPE", "string");
            OperationMetaData __op_8330 = AddOperationWithParams(8330, "findByVALUE", "WELRANO_SETUP*", true);
            AddParameterForOperation(__op_8330, "VALUE", "string");
            // Unlike the single-key entity above, findByPrimaryKey here takes two parameters, TYPE
            // and then VALUE, in the order they are attached.
            OperationMetaData __op_8333 = AddOperationWithParams(8333, "findByPrimaryKey", "WELRANO_SETUP", true);
            AddParameterForOperation(__op_8333, "TYPE", "string");
            AddParameterForOperation(__op_8333, "VALUE", "string");
            // findByVariavel takes a parameter named PARAM, which is not one of the three
            // attributes declared above.
            OperationMetaData __op_8337 = AddOperationWithParams(8337, "findByVariavel", "WELRANO_SETUP*", true);
            AddParameterForOperation(__op_8337, "PARAM", "string");
            AddOperationWithParams(14479, "isNew", "boolean", false);
            AddOperationWithParams(14480, "isDirty", "boolean", false);
            AddOperationWithParams(14481, "isDeleted", "boolean", false);
            AddOperationWithParams(14482, "refresh", "void", false);
            AddOperationWithParams(14483, "_pk", "long?", false);
            OperationMetaData __op_14484 = AddOperationWithParams(14484, "findWithQuery", "WELRANO_SETUP*", true);
            AddParameterForOperation(__op_14484, "query", "Sybase.Persistence.Query");
            OperationMetaData __op_14486 = AddOperationWithParams(14486, "getSize", "int", true);
            AddParameterForOperation(__op_14486, "query", "Sybase.Persistence.Query");
            InitOperationMapFromOperations();

            SetName("WELRANO_SETUP");
            SetTable("\"cyvanix_1_5_0_0_welrano_setup\"");
            // This entity is assigned to a different synchronization group from the region entity,
            // so the two are grouped separately.
            SetSynchronizationGroup("SyncMessage");
        }

    }
}
