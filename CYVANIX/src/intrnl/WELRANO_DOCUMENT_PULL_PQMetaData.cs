/*
 * Describes the WELRANO_DOCUMENT_pull_pq entity through the Sybase.Persistence metadata API as
 * soon as an instance is built. The constructor calls _init, which first installs empty attribute
 * and operation lists and maps. It then adds four attributes and builds the attribute map, adds
 * eight operations and builds the operation map. Last, it sets the name, the quoted table name and
 * the "unsubscribe" synchronization group.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using Sybase.Reflection;
    public class WELRANO_DOCUMENT_pull_pqMetaData : EntityMetaData
    {
        
        public WELRANO_DOCUMENT_pull_pqMetaData() : 
                base()
        {
            this._init();
        }
        
        protected void _init()
        {
            this.SetId(26);
            this.SetAttributes(new AttributeMetaDataList());
            this.SetOperations(new OperationMetaDataList());
            this.SetAttributeMap(new AttributeMap());
            this.SetOperationMap(new OperationMap());
            // Each attribute passes its column name last, with the double quotes kept in the
            // string. 300 and 4 are string lengths, while the non-string id passes -1.
            this.AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
            this.AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
            this.AddAttributeWithParams(2, "SALES_ORGANIZATION_IDParam", "string?", 4, false, false, true, false, false, false, "\"SALES_ORGANIZATION_IDParam\"");
            // id is the only attribute with the second flag set, and its long type lines up with
            // the long? that the _pk operation below returns.
            this.AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
            this.InitAttributeMapFromAttributes();
            this.AddOperationWithParams(9124, "findAll", "WELRANO_DOCUMENT_pull_pq*", true);
            // The returned metadata is kept in a local so that findSub's two string? parameters
            // can be attached to it. findAll and findSub are the only operations here with the
            // last flag true.
            OperationMetaData findSubOperation = this.AddOperationWithParams(9126, "findSub", "WELRANO_DOCUMENT_pull_pq?", true);
            this.AddParameterForOperation(findSubOperation, "_username", "string?");
            this.AddParameterForOperation(findSubOperation, "SALES_ORGANIZATION_ID", "string?");
            this.AddOperationWithParams(14748, "isNew", "boolean", false);
            this.AddOperationWithParams(14749, "isDirty", "boolean", false);
            this.AddOperationWithParams(14750, "isDeleted", "boolean", false);
            this.AddOperationWithParams(14751, "refresh", "void", false);
            this.AddOperationWithParams(14752, "_pk", "long?", false);
            this.AddOperationWithParams(14753, "save", "void", false);
            this.InitOperationMapFromOperations();
            this.SetName("WELRANO_DOCUMENT_pull_pq");
            this.SetTable("\"cyvanix_1_5_0_0_welrano_document_pull_pq\"");
            this.SetSynchronizationGroup("unsubscribe");
        }
    }
}
