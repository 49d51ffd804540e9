/*
 * Builds the metadata for the entity named WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq: id 77, the
 * same four attributes as WELRANO_HIERARCHY_pull_pq, a findAll and a findSub finder, status calls
 * and save. It is assigned to the "unsubscribe" synchronization group. _init installs empty lists
 * and maps, fills the lists, and then builds each map from its list.
 */
using Sybase.Reflection;
namespace CYVANIX.intrnl
{
    public class WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pqMetaData : EntityMetaData
    {
        /* constructors 
         */
        public WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pqMetaData() 
        {
            _init();
        }

        /* methods 
         */ 
        protected void _init()
        {
            // The ids 77 here and 28 in the hierarchy file differ even though the attribute lists
            // match.
            SetId(77);

            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            // username and remoteId have length 300 and PARTNER_IDParam has length 10. Each is
            // quoted under its own name, as in the hierarchy file.
            AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
            AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
            AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
            // id is the only attribute here whose second flag is true.
            AddAttributeWithParams(3,"id",  "long",  -1,	false, true,  true, false,false, false, "\"id\"");
            InitAttributeMapFromAttributes();
            AddOperationWithParams(9648, "findAll", "WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq*", true);
            // findSub takes the nullable strings _username and PARTNER_ID and returns the type
            // with a trailing "?".
            OperationMetaData op_9650 = AddOperationWithParams(9650, "findSub", "WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq?", true);
            AddParameterForOperation(op_9650, "_username", "string?");
            AddParameterForOperation(op_9650, "PARTNER_ID", "string?");

            // The operation ids 14916 to 14921 run consecutively for isNew through save.
            AddOperationWithParams(14916, "isNew", "boolean", false);
            AddOperationWithParams(14917, "isDirty", "boolean", false);
            AddOperationWithParams(14918, "isDeleted", "boolean", false);
            AddOperationWithParams(14919, "refresh", "void", false);
            AddOperationWithParams(14920, "_pk", "long?", false);
            AddOperationWithParams(14921, "save", "void", false);
            InitOperationMapFromOperations();
            SetName("WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq");
            SetTable("\"cyvanix_1_5_0_0_welrano_report_customer_blocked_pull_pq\"");
            SetSynchronizationGroup("unsubscribe");
        }
    }
}
