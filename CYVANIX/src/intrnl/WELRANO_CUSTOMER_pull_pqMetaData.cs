/*
 * Builds the entity metadata for WELRANO_CUSTOMER_pull_pq: id 16, four attributes, eight
 * operations, a quoted table name and the synchronization group "unsubscribe". The constructor
 * runs _init, which installs empty lists and maps and fills the attribute list. It then calls
 * InitAttributeMapFromAttributes, fills the operation list and calls
 * InitOperationMapFromOperations, so each Init call runs against a complete list.
 */
using Sybase.Reflection;


namespace CYVANIX.intrnl
{
    public class WELRANO_CUSTOMER_pull_pqMetaData : EntityMetaData
    {

        public WELRANO_CUSTOMER_pull_pqMetaData()
            : base()
        {
            _init();
        }

        protected void _init()
        {
            SetId(16);
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());

            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
            AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
            AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
            // id is the only long attribute, the only one passing -1 and the only one with its
            // second flag true. The three string? attributes pass 300, 300 and 10.
            AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");

            InitAttributeMapFromAttributes();


            AddOperationWithParams(9046, "findAll", "WELRANO_CUSTOMER_pull_pq*", true);
            // The returned operation is kept so the next two calls can attach _username and then
            // PARTNER_ID to findSub.
            OperationMetaData operation2 = AddOperationWithParams(9048, "findSub", "WELRANO_CUSTOMER_pull_pq?", true);
            AddParameterForOperation(operation2, "_username", "string?");
            AddParameterForOperation(operation2, "PARTNER_ID", "string?");
            AddOperationWithParams(14720, "isNew", "boolean", false);
            AddOperationWithParams(14721, "isDirty", "boolean", false);
            AddOperationWithParams(14722, "isDeleted", "boolean", false);
            AddOperationWithParams(14723, "refresh", "void", false);
            AddOperationWithParams(14724, "_pk", "long?", false);
            AddOperationWithParams(14725, "save", "void", false);

            InitOperationMapFromOperations();

            SetName("WELRANO_CUSTOMER_pull_pq");
            SetTable("\"cyvanix_1_5_0_0_welrano_customer_pull_pq\"");
            SetSynchronizationGroup("unsubscribe");
        }

    }

}
