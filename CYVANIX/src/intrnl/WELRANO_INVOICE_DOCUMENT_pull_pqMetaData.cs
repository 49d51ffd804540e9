/*
 * Registers the description of WELRANO_INVOICE_DOCUMENT_pull_pq as entity 44 in the "unsubscribe"
 * synchronization group. It has the same shape as the billing document pull entity, plus a
 * TYPE_SYNCParam filter column. The attributes username, remoteId, the two Param filters and a
 * long id each use a quoted column name spelled like the attribute. The maps are built after each
 * list is complete.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl {
public class WELRANO_INVOICE_DOCUMENT_pull_pqMetaData : EntityMetaData
{
    public WELRANO_INVOICE_DOCUMENT_pull_pqMetaData()
    {
        this._init();
    }

    protected void _init()
    {
        this.SetId(44);
        this.SetAttributes(new AttributeMetaDataList());
        this.SetOperations(new OperationMetaDataList());
        this.SetAttributeMap(new AttributeMap());
        this.SetOperationMap(new OperationMap());

        this.AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
        this.AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
        // The sync type is one character wide. That is the same as TYPE_SYNC in
        // WELRANO_ORDERSynchronizationParameters.
        this.AddAttributeWithParams(2, "TYPE_SYNCParam", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNCParam\"");
        // PARTNER_IDParam is 10 wide, the same as PARTNER_ID in
        // WELRANO_ORDERSynchronizationParameters. This extra filter column moves id to index 4.
        this.AddAttributeWithParams(3, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
        this.AddAttributeWithParams(4, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
        this.InitAttributeMapFromAttributes();
        this.AddOperationWithParams(8678, "findAll", "WELRANO_INVOICE_DOCUMENT_pull_pq*", true);
        // findSub takes _username, TYPE_SYNC and PARTNER_ID in that order. The last two match the
        // names of the synchronization parameter attributes, not the Param column names here.
        OperationMetaData op_findSub_8680 = this.AddOperationWithParams(8680, "findSub", "WELRANO_INVOICE_DOCUMENT_pull_pq?", true);
        this.AddParameterForOperation(op_findSub_8680, "_username", "string?");
        this.AddParameterForOperation(op_findSub_8680, "TYPE_SYNC", "string?");
        this.AddParameterForOperation(op_findSub_8680, "PARTNER_ID", "string?");
        this.AddOperationWithParams(14594, "isNew", "boolean", false);
        this.AddOperationWithParams(14595, "isDirty", "boolean", false);
        this.AddOperationWithParams(14596, "isDeleted", "boolean", false);
        this.AddOperationWithParams(14597, "refresh", "void", false);
        this.AddOperationWithParams(14598, "_pk", "long?", false);
        // save is the last of the eight operations. It is registered before the operation map is
        // built from the list.
        this.AddOperationWithParams(14599, "save", "void", false);
        this.InitOperationMapFromOperations();    
        this.SetName("WELRANO_INVOICE_DOCUMENT_pull_pq");
        this.SetTable("\"cyvanix_1_5_0_0_welrano_invoice_document_pull_pq\"");
        this.SetSynchronizationGroup("unsubscribe");
    } 
}
}
