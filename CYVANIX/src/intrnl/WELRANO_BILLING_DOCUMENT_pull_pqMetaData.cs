/*
 * Registers the description of WELRANO_BILLING_DOCUMENT_pull_pq as entity 6, stored in a quoted
 * table and placed in the "unsubscribe" synchronization group. _init adds four attributes, each
 * under a quoted column name spelled like the attribute, and builds the attribute map from them.
 * It then adds eight operations and builds the operation map.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl {
public class WELRANO_BILLING_DOCUMENT_pull_pqMetaData : EntityMetaData
{
    public WELRANO_BILLING_DOCUMENT_pull_pqMetaData()
    {
        this._init();
    }

    protected void _init()
    {
        this.SetId(6);
        this.SetAttributes(new AttributeMetaDataList());
        this.SetOperations(new OperationMetaDataList());
        this.SetAttributeMap(new AttributeMap());
        this.SetOperationMap(new OperationMap());

        this.AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
        this.AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
        this.AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
        // id is the only attribute here whose second flag is true. Its long type matches the long?
        // returned by _pk below.
        this.AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
        this.InitAttributeMapFromAttributes();
        this.AddOperationWithParams(9007, "findAll", "WELRANO_BILLING_DOCUMENT_pull_pq*", true);
        // findSub is the only operation with parameters. _username and PARTNER_ID line up by name
        // with the username and PARTNER_IDParam attributes, and the trailing ? in its return type
        // sets it apart from the starred type of findAll.
        OperationMetaData op_findSub_9009 = this.AddOperationWithParams(9009, "findSub", "WELRANO_BILLING_DOCUMENT_pull_pq?", true);
        this.AddParameterForOperation(op_findSub_9009, "_username", "string?");
        this.AddParameterForOperation(op_findSub_9009, "PARTNER_ID", "string?");
        this.AddOperationWithParams(14706, "isNew", "boolean", false);
        this.AddOperationWithParams(14707, "isDirty", "boolean", false);
        this.AddOperationWithParams(14708, "isDeleted", "boolean", false);
        this.AddOperationWithParams(14709, "refresh", "void", false);
        this.AddOperationWithParams(14710, "_pk", "long?", false);
        this.AddOperationWithParams(14711, "save", "void", false);
        this.InitOperationMapFromOperations();    
        this.SetName("WELRANO_BILLING_DOCUMENT_pull_pq");
        this.SetTable("\"cyvanix_1_5_0_0_welrano_billing_document_pull_pq\"");
        this.SetSynchronizationGroup("unsubscribe");
    } 
}
}
