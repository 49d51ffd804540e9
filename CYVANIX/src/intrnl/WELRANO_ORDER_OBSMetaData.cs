/*
 * Builds the metadata for the entity named WELRANO_ORDER_OBS, with id 55, table
 * cyvanix_1_5_0_0_welrano_order_obs and synchronization group "SyncOrder". The attributes are
 * eight fixed-length non-nullable strings, then pending/replay bookkeeping, cvpOperation fields
 * and a long surrogateKey. The operations cover finders on each key column and a composite
 * findByPrimaryKey, create/update/delete with change chars, pending queries, per-object status
 * calls and query-based lookup. _init builds the maps only after each list is complete.
 */
using Sybase.Reflection;
namespace CYVANIX.intrnl
{
    public class WELRANO_ORDER_OBSMetaData : EntityMetaData
    {
        /* constructors 
         */
        public WELRANO_ORDER_OBSMetaData() 
        {
            _init();
        }

        /* methods 
         */ 
        protected void _init()
        {
            SetId(55);

            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            // The business attributes use "string" with no "?" and each has a length: 10, 4, 3,
            // 10, 132, 28, 4 and 1.
            AddAttributeWithParams(0, "ORDER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
            AddAttributeWithParams(1, "ORDER_OBS_ID", "string", 4, false, false, false, false, false, false, "\"b\"");
            AddAttributeWithParams(2, "SEQUENCE_OBS", "string", 3, false, false, false, false, false, false, "\"c\"");
            AddAttributeWithParams(3, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"d\"");
            AddAttributeWithParams(4, "OBSERVATION", "string", 132, false, false, false, false, false, false, "\"e\"");
            AddAttributeWithParams(5, "MOBILE_ID", "string", 28, false, false, false, false, false, false, "\"f\"");
            AddAttributeWithParams(6, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"g\"");
            // TYPE_SYNC, at length 1, is the last business attribute. Indexes 8 to 12 go to the
            // cvpOperation fields and surrogateKey.
            AddAttributeWithParams(7, "TYPE_SYNC", "string", 1, false, false, false, false, false, false, "\"h\"");
            // As in WELRANO_ORDEROtherOperation, 20001, 20002, 20005 and 20006 come before
            // cvpOperation, and 20004 and 20003 come after the key.
            AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
            AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
            AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
            AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
            AddAttributeWithParams(8, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
            AddAttributeWithParams(9, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
            // surrogateKey is a long with its second flag true. That is the flag the pull_pq files
            // set on id.
            AddAttributeWithParams(10,"surrogateKey",  "long",  -1,	false, true,  false, false,false, false, "\"i\"");
            AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
            AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
            AddAttributeWithParams(11, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
            AddAttributeWithParams(12, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
            InitAttributeMapFromAttributes();
            AddOperationWithParams(7300, "findAll", "WELRANO_ORDER_OBS*", true);
            // There is one single-parameter finder for each of the four key columns ORDER_ID,
            // ORDER_OBS_ID, SEQUENCE_OBS and PARTNER_ID. Each returns the "*" form of the type.
            OperationMetaData op_7302 = AddOperationWithParams(7302, "findByORDER_ID", "WELRANO_ORDER_OBS*", true);
            AddParameterForOperation(op_7302, "ORDER_ID", "string");
            OperationMetaData op_7305 = AddOperationWithParams(7305, "findByORDER_OBS_ID", "WELRANO_ORDER_OBS*", true);
            AddParameterForOperation(op_7305, "ORDER_OBS_ID", "string");
            OperationMetaData op_7308 = AddOperationWithParams(7308, "findBySEQUENCE_OBS", "WELRANO_ORDER_OBS*", true);
            AddParameterForOperation(op_7308, "SEQUENCE_OBS", "string");
            OperationMetaData op_7311 = AddOperationWithParams(7311, "findByPARTNER_ID", "WELRANO_ORDER_OBS*", true);
            AddParameterForOperation(op_7311, "PARTNER_ID", "string");
            // findByPrimaryKey returns the bare type with no suffix. Its four parameters are
            // attributes 0 to 3 in the same order, so any change to the key columns has to change
            // both places.
            OperationMetaData op_7314 = AddOperationWithParams(7314, "findByPrimaryKey", "WELRANO_ORDER_OBS", true);
            AddParameterForOperation(op_7314, "ORDER_ID", "string");
            AddParameterForOperation(op_7314, "ORDER_OBS_ID", "string");
            AddParameterForOperation(op_7314, "SEQUENCE_OBS", "string");
            AddParameterForOperation(op_7314, "PARTNER_ID", "string");
            // findByPARTNER_ID_INDEX takes the same single PARTNER_ID parameter as
            // findByPARTNER_ID above, under a different id.
            OperationMetaData op_7320 = AddOperationWithParams(7320, "findByPARTNER_ID_INDEX", "WELRANO_ORDER_OBS*", true);
            AddParameterForOperation(op_7320, "PARTNER_ID", "string");
            // create, update and delete pass 'C', 'U' and 'D', which have the same char type as
            // the pendingChange attribute.
            AddOperationWithParams(7324, "create", "void", false, 'C');
            AddOperationWithParams(7340, "update", "void", false, 'U');
            AddOperationWithParams(7356, "delete", "void", false, 'D');
            AddOperationWithParams(11341, "getPendingObjects", "WELRANO_ORDER_OBS*", true);
            // Same overload pair as in WELRANO_ORDEROtherOperation: 11341 has no parameters, and
            // 11343 takes the char pendingChange.
            OperationMetaData op_11343 = AddOperationWithParams(11343, "getPendingObjects", "WELRANO_ORDER_OBS*", true);
            AddParameterForOperation(op_11343, "pendingChange", "char");
            AddOperationWithParams(11346, "getReplayPendingObjects", "WELRANO_ORDER_OBS*", true);

            AddOperationWithParams(14201, "isNew", "boolean", false);
            AddOperationWithParams(14202, "isDirty", "boolean", false);
            AddOperationWithParams(14203, "isDeleted", "boolean", false);
            AddOperationWithParams(14204, "refresh", "void", false);
            AddOperationWithParams(14205, "_pk", "long?", false);
            AddOperationWithParams(14206, "isPending", "boolean", false);
            AddOperationWithParams(14207, "isCreated", "boolean", false);
            AddOperationWithParams(14208, "isUpdated", "boolean", false);
            AddOperationWithParams(14209, "submitPending", "void", false);
            AddOperationWithParams(14210, "cancelPending", "void", false);
            AddOperationWithParams(14211, "submitPendingOperations", "void", true);
            AddOperationWithParams(14212, "cancelPendingOperations", "void", true);
            AddOperationWithParams(14213, "save", "void", false);
            // findWithQuery and getSize each take a Sybase.Persistence.Query. getSize returns int,
            // not the entity type.
            OperationMetaData op_14214 = AddOperationWithParams(14214, "findWithQuery", "WELRANO_ORDER_OBS*", true);
            AddParameterForOperation(op_14214, "query", "Sybase.Persistence.Query");
            OperationMetaData op_14216 = AddOperationWithParams(14216, "getSize", "int", true);
            AddParameterForOperation(op_14216, "query", "Sybase.Persistence.Query");
            InitOperationMapFromOperations();
            SetName("WELRANO_ORDER_OBS");
            SetTable("\"cyvanix_1_5_0_0_welrano_order_obs\"");
            SetSynchronizationGroup("SyncOrder");
        }
    }
}
