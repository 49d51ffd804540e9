/*
 * Builds the metadata for the entity named WELRANO_HIERARCHY_pull_pq when an instance is
 * constructed: id 28, four attributes, eight operations, a quoted table name and the "unsubscribe"
 * synchronization group. The constructor's only step is _init. _init installs empty attribute and
 * operation lists and maps, fills the lists, and only then builds each map from its list. That
 * order has to be kept.
 */
using Sybase.Reflection;
namespace CYVANIX.intrnl
{
    public class WELRANO_HIERARCHY_pull_pqMetaData : EntityMetaData
    {
        /* constructors 
         */
        public WELRANO_HIERARCHY_pull_pqMetaData() 
        {
            _init();
        }

        /* methods 
         */ 
        protected void _init()
        {
            SetId(28);

            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            // The string attributes here all end in "?" and have lengths 300, 300 and 10. Each
            // one's last argument is its own name in double quotes.
            AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
            AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
            AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
            // id is the only attribute in this file whose second flag is true. Its length is -1,
            // unlike the fixed lengths on the strings above.
            AddAttributeWithParams(3,"id",  "long",  -1,	false, true,  true, false,false, false, "\"id\"");
            InitAttributeMapFromAttributes();
            AddOperationWithParams(8593, "findAll", "WELRANO_HIERARCHY_pull_pq*", true);
            // findSub returns the type with a trailing "?" and takes two nullable string
            // parameters. findAll on the line above returns it with a trailing "*".
            OperationMetaData op_8595 = AddOperationWithParams(8595, "findSub", "WELRANO_HIERARCHY_pull_pq?", true);
            AddParameterForOperation(op_8595, "_username", "string?");
            AddParameterForOperation(op_8595, "PARTNER_ID", "string?");

            AddOperationWithParams(14566, "isNew", "boolean", false);
            AddOperationWithParams(14567, "isDirty", "boolean", false);
            AddOperationWithParams(14568, "isDeleted", "boolean", false);
            AddOperationWithParams(14569, "refresh", "void", false);
            AddOperationWithParams(14570, "_pk", "long?", false);
            AddOperationWithParams(14571, "save", "void", false);
            InitOperationMapFromOperations();
            SetName("WELRANO_HIERARCHY_pull_pq");
            SetTable("\"cyvanix_1_5_0_0_welrano_hierarchy_pull_pq\"");
            SetSynchronizationGroup("unsubscribe");
        }
    }
}
