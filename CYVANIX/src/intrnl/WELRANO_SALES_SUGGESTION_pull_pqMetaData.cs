/*
 * Registers the description of WELRANO_SALES_SUGGESTION_pull_pq as entity 95 in the "unsubscribe"
 * synchronization group. Besides username and remoteId, the one filter column is
 * SALES_ORGANIZATION_IDParam, followed by a long id. Each uses a quoted column name spelled like
 * the attribute. The attribute map is built after the four attributes are added, and the operation
 * map after the eight operations.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl {
public class WELRANO_SALES_SUGGESTION_pull_pqMetaData : EntityMetaData
{
    public WELRANO_SALES_SUGGESTION_pull_pqMetaData()
    {
        this._init();
    }

    protected void _init()
    {
        this.SetId(95);
        this.SetAttributes(new AttributeMetaDataList());
        this.SetOperations(new OperationMetaDataList());
        this.SetAttributeMap(new AttributeMap());
        this.SetOperationMap(new OperationMap());

        this.AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
        this.AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
        // The size of 4 must match SALES_ORGANIZATION_ID in WELRANO_RETURNS, or longer values will not
        // fit in this filter column.
        this.AddAttributeWithParams(2, "SALES_ORGANIZATION_IDParam", "string?", 4, false, false, true, false, false, false, "\"SALES_ORGANIZATION_IDParam\"");
        // id is at index 3 because there is only one filter column. It is the only attribute with
        // the second flag true.
        this.AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
        this.InitAttributeMapFromAttributes();
        this.AddOperationWithParams(9843, "findAll", "WELRANO_SALES_SUGGESTION_pull_pq*", true);
        // findSub takes _username and then SALES_ORGANIZATION_ID, the name without the Param
        // suffix used by the filter column above.
        OperationMetaData op_findSub_9845 = this.AddOperationWithParams(9845, "findSub", "WELRANO_SALES_SUGGESTION_pull_pq?", true);
        this.AddParameterForOperation(op_findSub_9845, "_username", "string?");
        this.AddParameterForOperation(op_findSub_9845, "SALES_ORGANIZATION_ID", "string?");
        this.AddOperationWithParams(14986, "isNew", "boolean", false);
        this.AddOperationWithParams(14987, "isDirty", "boolean", false);
        this.AddOperationWithParams(14988, "isDeleted", "boolean", false);
        this.AddOperationWithParams(14989, "refresh", "void", false);
        this.AddOperationWithParams(14990, "_pk", "long?", false);
        this.AddOperationWithParams(14991, "save", "void", false);
        this.InitOperationMapFromOperations();    
        this.SetName("WELRANO_SALES_SUGGESTION_pull_pq");
        this.SetTable("\"cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq\"");
        this.SetSynchronizationGroup("unsubscribe");
    } 
}
}
