/*
 * Describes the entity WELRANO_REPORT_ABC_CURVE_pull_pq for the Sybase metadata classes. It
 * declares five attributes, the finders findAll and findSub, six per-row operations, a quoted
 * table name and the synchronization group unsubscribe. _init initializes the attribute map after
 * the attributes and before any operation, and the operation map after all operations.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
    public class WELRANO_REPORT_ABC_CURVE_pull_pqMetaData : EntityMetaData
    {
        public WELRANO_REPORT_ABC_CURVE_pull_pqMetaData() {
            _init();
        }

        protected void _init()
        {
            SetId(75);
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());
            // Every attribute here sets the third flag to true. The trailing quoted argument is
            // the column name, which matches the attribute name for all five attributes.
            AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
            AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
            AddAttributeWithParams(2, "TYPE_SYNCParam", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNCParam\"");
            // findSub's parameters TYPE_SYNC and PARTNER_ID drop the Param suffix that these
            // attributes carry. The lengths 1 and 10 belong to the attributes.
            AddAttributeWithParams(3, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
            // id is the only attribute whose second flag is true. As a long, it takes the length
            // -1.
            AddAttributeWithParams(4, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
            InitAttributeMapFromAttributes();
            { OperationMetaData op = AddOperationWithParams(8850, "findAll", "WELRANO_REPORT_ABC_CURVE_pull_pq*", true); }
            { OperationMetaData op = AddOperationWithParams(8852, "findSub", "WELRANO_REPORT_ABC_CURVE_pull_pq?", true); AddParameterForOperation(op, "_username", "string?"); AddParameterForOperation(op, "TYPE_SYNC", "string?"); AddParameterForOperation(op, "PARTNER_ID", "string?"); }
            // The per-row operations pass false as their last argument, whereas findAll and
            // findSub pass true. _pk returns long?.
            AddOperationWithParams(14650, "isNew", "boolean", false);
            AddOperationWithParams(14651, "isDirty", "boolean", false);
            AddOperationWithParams(14652, "isDeleted", "boolean", false);
            AddOperationWithParams(14653, "refresh", "void", false);
            AddOperationWithParams(14654, "_pk", "long?", false);
            AddOperationWithParams(14655, "save", "void", false);
            InitOperationMapFromOperations();
            SetName("WELRANO_REPORT_ABC_CURVE_pull_pq");
            // The escaped double quotes make the table a quoted SQL identifier, so its lower-case
            // spelling has to match the database table exactly.
            SetTable("\"cyvanix_1_5_0_0_welrano_report_abc_curve_pull_pq\"");
            SetSynchronizationGroup("unsubscribe");
        }
    }
}
