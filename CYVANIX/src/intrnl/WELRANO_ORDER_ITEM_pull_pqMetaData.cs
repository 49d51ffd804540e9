/*
 * Registers metadata id 54 for the WELRANO_ORDER_ITEM_pull_pq entity. It has five string?
 * attributes and a long id, each stored in a quoted column of the same name. Its operations are
 * findAll, a findSub lookup that takes a username and three more string? values, per-object checks
 * and save. The entity belongs to the unsubscribe synchronization group.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using Sybase.Reflection;
    public class WELRANO_ORDER_ITEM_pull_pqMetaData : EntityMetaData
    {
        public WELRANO_ORDER_ITEM_pull_pqMetaData()
        {
            this._init();
        }
        protected void _init()
        {
            base.SetId(54);
            base.SetAttributes(new AttributeMetaDataList());
            base.SetOperations(new OperationMetaDataList());
            base.SetAttributeMap(new AttributeMap());
            base.SetOperationMap(new OperationMap());

            // All six attributes set the seventh argument true. username and remoteId allow 300
            // characters, and the three Param fields allow 2, 1 and 10.
            base.AddAttributeWithParams(0, "username", "string?", (int)(300), false, false, true, false, false, false, "\"username\"");
            base.AddAttributeWithParams(1, "remoteId", "string?", (int)(300), false, false, true, false, false, false, "\"remoteId\"");
            base.AddAttributeWithParams(2, "BUSINESS_SECTOR_IDParam", "string?", (int)(2), false, false, true, false, false, false, "\"BUSINESS_SECTOR_IDParam\"");
            base.AddAttributeWithParams(3, "TYPE_SYNCParam", "string?", (int)(1), false, false, true, false, false, false, "\"TYPE_SYNCParam\"");
            base.AddAttributeWithParams(4, "PARTNER_IDParam", "string?", (int)(10), false, false, true, false, false, false, "\"PARTNER_IDParam\"");
            // id is the only attribute with the sixth argument true, the same pattern as
            // surrogateKey in the authorization entity.
            base.AddAttributeWithParams(5, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
            base.InitAttributeMapFromAttributes();

            base.AddOperationWithParams(9482, "findAll", "WELRANO_ORDER_ITEM_pull_pq*", true);
            OperationMetaData operationMetaData0;
            // findSub returns a single WELRANO_ORDER_ITEM_pull_pq? rather than findAll's starred
            // form. Its parameters _username, BUSINESS_SECTOR_ID, TYPE_SYNC and PARTNER_ID match
            // the types and lengths of username and the three ...Param attributes.
            operationMetaData0 = base.AddOperationWithParams(9484, "findSub", "WELRANO_ORDER_ITEM_pull_pq?", true);
            base.AddParameterForOperation(operationMetaData0, "_username", "string?");
            base.AddParameterForOperation(operationMetaData0, "BUSINESS_SECTOR_ID", "string?");
            base.AddParameterForOperation(operationMetaData0, "TYPE_SYNC", "string?");
            base.AddParameterForOperation(operationMetaData0, "PARTNER_ID", "string?");
            // No create, update or delete operation is registered for this entity. It has only
            // these checks, refresh, _pk and save.
            base.AddOperationWithParams(14860, "isNew", "boolean", false);
            base.AddOperationWithParams(14861, "isDirty", "boolean", false);
            base.AddOperationWithParams(14862, "isDeleted", "boolean", false);
            base.AddOperationWithParams(14863, "refresh", "void", false);
            base.AddOperationWithParams(14864, "_pk", "long?", false);
            base.AddOperationWithParams(14865, "save", "void", false);
            base.InitOperationMapFromOperations();

            base.SetName("WELRANO_ORDER_ITEM_pull_pq"); //$NON-NLS-1$
            base.SetTable("\"cyvanix_1_5_0_0_welrano_order_item_pull_pq\""); //$NON-NLS-1$
            base.SetSynchronizationGroup("unsubscribe"); //$NON-NLS-1$
        }
    }
}
