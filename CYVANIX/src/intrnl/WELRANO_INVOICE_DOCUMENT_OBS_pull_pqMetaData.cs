/*
 * Describes the stored entity "WELRANO_INVOICE_DOCUMENT_OBS_pull_pq" to the Sybase reflection
 * layer. It registers five attributes under indexes 0 to 4, the findAll and findSub queries, and
 * the per-object operations. It then sets the entity's table name and its synchronization group
 * "unsubscribe". The empty lists and maps are installed first. Each map is built only after all of
 * its members have been added.
 */
namespace CYVANIX.intrnl {
using Sybase.Reflection;

public class WELRANO_INVOICE_DOCUMENT_OBS_pull_pqMetaData : EntityMetaData {

    public WELRANO_INVOICE_DOCUMENT_OBS_pull_pqMetaData() {
        _init();
    }
    
    protected void _init() {
        SetId( 41 );
        SetAttributes( new AttributeMetaDataList() );
        SetOperations( new OperationMetaDataList() );
        SetAttributeMap( new AttributeMap() );
        SetOperationMap( new OperationMap() );
        AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
        AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
        AddAttributeWithParams(2, "TYPE_SYNCParam", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNCParam\"");
        AddAttributeWithParams(3, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
        // id is the only attribute whose sixth argument is true. The _pk operation below returns
        // long?, which is the same key type.
        AddAttributeWithParams(4, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
        InitAttributeMapFromAttributes();
        AddOperationWithParams(9342, "findAll", "WELRANO_INVOICE_DOCUMENT_OBS_pull_pq*", true );
        // The returned OperationMetaData is kept so that findSub's three parameters can be
        // attached to it, in call order.
        OperationMetaData var_OperationMetaData = AddOperationWithParams(9344, "findSub", "WELRANO_INVOICE_DOCUMENT_OBS_pull_pq?", true );
        AddParameterForOperation( var_OperationMetaData , "_username" , "string?");
        AddParameterForOperation( var_OperationMetaData , "TYPE_SYNC" , "string?");
        AddParameterForOperation( var_OperationMetaData , "PARTNER_ID" , "string?");
        AddOperationWithParams(14818, "isNew", "boolean", false);
        AddOperationWithParams(14819, "isDirty", "boolean", false);
        AddOperationWithParams(14820, "isDeleted", "boolean", false);
        AddOperationWithParams(14821, "refresh", "void", false);
        AddOperationWithParams(14822, "_pk", "long?", false);
        AddOperationWithParams(14823, "save", "void", false);
        // Built only after the last operation is added, just as the attribute map is built after
        // the last attribute.
        InitOperationMapFromOperations();
        SetName( "WELRANO_INVOICE_DOCUMENT_OBS_pull_pq" );
        SetTable("\"cyvanix_1_5_0_0_welrano_invoice_document_obs_pull_pq\"");
        SetSynchronizationGroup("unsubscribe");
    }
}
}
