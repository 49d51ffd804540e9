/*
 * Describes one entity to the Sybase.Reflection metadata layer: the constructor runs _init, which
 * fills new attribute and operation lists, builds lookup maps from them, and sets the entity's
 * name, table and synchronization group.
 */
namespace CYVANIX.intrnl {
using Sybase.Reflection;

public class WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pqMetaData : EntityMetaData {

    public WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pqMetaData() {
        _init();
    }
    
    protected void _init() {
        SetId( 43 );
        SetAttributes( new AttributeMetaDataList() );
        SetOperations( new OperationMetaDataList() );
        SetAttributeMap( new AttributeMap() );
        SetOperationMap( new OperationMap() );
        // Attributes take indexes 0 to 4 in order; types ending in "?" are nullable, while id is a
        // plain long.
        AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
        AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
        AddAttributeWithParams(2, "TYPE_SYNCParam", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNCParam\"");
        AddAttributeWithParams(3, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
        AddAttributeWithParams(4, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
        // Called after all five attributes are added; an attribute added later would be missing
        // from the map.
        InitAttributeMapFromAttributes();
        AddOperationWithParams(9389, "findAll", "WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq*", true );
        // The returned metadata is kept so the three parameters below attach to findSub in this
        // order.
        OperationMetaData var_OperationMetaData = AddOperationWithParams(9391, "findSub", "WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq?", true );
        AddParameterForOperation( var_OperationMetaData , "_username" , "string?");
        AddParameterForOperation( var_OperationMetaData , "TYPE_SYNC" , "string?");
        AddParameterForOperation( var_OperationMetaData , "PARTNER_ID" , "string?");
        AddOperationWithParams(14832, "isNew", "boolean", false);
        AddOperationWithParams(14833, "isDirty", "boolean", false);
        AddOperationWithParams(14834, "isDeleted", "boolean", false);
        AddOperationWithParams(14835, "refresh", "void", false);
        AddOperationWithParams(14836, "_pk", "long?", false);
        AddOperationWithParams(14837, "save", "void", false);
        // Likewise built only once every operation is registered.
        InitOperationMapFromOperations();
        SetName( "WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq" );
        // The name keeps its embedded double quotes, as does each attribute's column name.
        SetTable("\"cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq\"");
        SetSynchronizationGroup("unsubscribe");
    }
}
}
