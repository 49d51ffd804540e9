/*
 * Builds the metadata for the entity named WELRANO_ORDEROtherOperation, with id 52 and
 * synchronization group "SyncOrder". The order's business fields are attributes 0 to 35: decimals,
 * dates, strings and other CYVANIX types, each paired with a short quoted identifier. After them
 * come bookkeeping attributes with ids 20001 to 20006, two bigString? cvpOperation fields with
 * their lengths, and a long id. _init fills fresh lists and builds each map from its list. After
 * the attributes, the operations are registered: finders, create, the pending-object queries and
 * the per-object status and submit calls.
 */
using Sybase.Reflection;
namespace CYVANIX.intrnl
{
    public class WELRANO_ORDEROtherOperationMetaData : EntityMetaData
    {
        /* constructors 
         */
        public WELRANO_ORDEROtherOperationMetaData() 
        {
            _init();
        }

        /* methods 
         */ 
        protected void _init()
        {
            SetId(52);

            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            // Every business attribute from 0 to 35 has length -1. The fifth flag is false for the
            // decimal? and date? attributes and true for the string? and CYVANIX-typed ones.
            AddAttributeWithParams(0, "DISCOUNT_CUSTOMER", "decimal?", -1, false, false, false, false, false, false, "\"a\"");
            AddAttributeWithParams(1, "CENTER_SUPPLIER_ID", "string?", -1, false, false, false, false, true, false, "\"b\"");
            AddAttributeWithParams(2, "PRICE_LIST_ID", "string?", -1, false, false, false, false, true, false, "\"c\"");
            AddAttributeWithParams(3, "CUSTOMER_RECEIVER_ID", "string?", -1, false, false, false, false, true, false, "\"d\"");
            AddAttributeWithParams(4, "CUSTOMER_ID", "string?", -1, false, false, false, false, true, false, "\"e\"");
            AddAttributeWithParams(5, "TYPE_ORDER", "string?", -1, false, false, false, false, true, false, "\"f\"");
            AddAttributeWithParams(6, "DISCOUNT_PRICE_LIST", "decimal?", -1, false, false, false, false, false, false, "\"g\"");
            AddAttributeWithParams(7, "TYPE_DOCUMENT", "string?", -1, false, false, false, false, true, false, "\"h\"");
            AddAttributeWithParams(8, "SHIPPING", "string?", -1, false, false, false, false, true, false, "\"i\"");
            AddAttributeWithParams(9, "DISCOUNT_PAYMENT_CONDITION", "decimal?", -1, false, false, false, false, false, false, "\"j\"");
            AddAttributeWithParams(10, "DISTRIBUTION_CHANNEL_ID", "string?", -1, false, false, false, false, true, false, "\"l\"");
            AddAttributeWithParams(11, "CREATED_BY", "string?", -1, false, false, false, false, true, false, "\"m\"");
            AddAttributeWithParams(12, "ORDER_INTERNAL_NUMBER", "string?", -1, false, false, false, false, true, false, "\"n\"");
            AddAttributeWithParams(13, "DISCOUNT_BONUS", "decimal?", -1, false, false, false, false, false, false, "\"o\"");
            // ORDER_HEADER_INX and ORDER_HEADER_IN (index 27) are typed by another CYVANIX class
            // with no suffix. Indexes 28 to 35 carry a trailing "*", the same suffix findAll uses
            // for its result type.
            AddAttributeWithParams(14, "ORDER_HEADER_INX", "CYVANIX.WELRANO_ORDER_HEADER_INX", -1, false, false, false, false, true, false, "\"p\"");
            AddAttributeWithParams(15, "ORDER_ID_REF", "string?", -1, false, false, false, false, true, false, "\"q\"");
            AddAttributeWithParams(16, "DISCOUNT_FREE", "decimal?", -1, false, false, false, false, false, false, "\"r\"");
            AddAttributeWithParams(17, "BUSINESS_SECTOR_ID", "string?", -1, false, false, false, false, true, false, "\"s\"");
            AddAttributeWithParams(18, "DISCOUNT_GROUP_PRICE", "decimal?", -1, false, false, false, false, false, false, "\"t\"");
            AddAttributeWithParams(19, "REASON", "string?", -1, false, false, false, false, true, false, "\"u\"");
            AddAttributeWithParams(20, "SHIPPING_VALUE", "decimal?", -1, false, false, false, false, false, false, "\"v\"");
            AddAttributeWithParams(21, "I_PACKAGE", "string?", -1, false, false, false, false, true, false, "\"w\"");
            AddAttributeWithParams(22, "DATE_CREATION", "date?", -1, false, false, false, false, false, false, "\"x\"");
            AddAttributeWithParams(23, "PAYMENT_CONDITION_ID", "string?", -1, false, false, false, false, true, false, "\"y\"");
            AddAttributeWithParams(24, "MOBILE_ID", "string?", -1, false, false, false, false, true, false, "\"z\"");
            AddAttributeWithParams(25, "SALES_ORGANIZATION_ID", "string?", -1, false, false, false, false, true, false, "\"ba\"");
            AddAttributeWithParams(26, "DATE_ESTIMATE_BILLING", "date?", -1, false, false, false, false, false, false, "\"bb\"");
            AddAttributeWithParams(27, "ORDER_HEADER_IN", "CYVANIX.WELRANO_ORDER_HEADER_IN", -1, false, false, false, false, true, false, "\"bc\"");
            // From here to index 35 the attributes are the "*"-typed CYVANIX lists. Index 29 uses
            // WELRANO_ORDER_SCHEDULES_INX, whose metadata is its own class.
            AddAttributeWithParams(28, "ORDER_CONDITIONS_IN", "CYVANIX.WELRANO_ORDER_CONDITIONS_IN*", -1, false, false, false, false, true, false, "\"bd\"");
            AddAttributeWithParams(29, "ORDER_SCHEDULES_INX", "CYVANIX.WELRANO_ORDER_SCHEDULES_INX*", -1, false, false, false, false, true, false, "\"be\"");
            AddAttributeWithParams(30, "ORDER_SCHEDULES_IN", "CYVANIX.WELRANO_ORDER_SCHEDULES_IN*", -1, false, false, false, false, true, false, "\"bf\"");
            // The attribute name ORDER_TEXT differs from its type's name, which ends in TEXT_IN.
            // Type strings must match that form exactly, because they are passed as plain text.
            AddAttributeWithParams(31, "ORDER_TEXT", "CYVANIX.WELRANO_ORDER_TEXT_IN*", -1, false, false, false, false, true, false, "\"bg\"");
            AddAttributeWithParams(32, "ORDER_ITEMS_IN", "CYVANIX.WELRANO_ORDER_ITEMS_IN*", -1, false, false, false, false, true, false, "\"bh\"");
            AddAttributeWithParams(33, "ORDER_CONDITIONS_INX", "CYVANIX.WELRANO_ORDER_CONDITIONS_INX*", -1, false, false, false, false, true, false, "\"bi\"");
            AddAttributeWithParams(34, "ORDER_PARTNERS", "CYVANIX.WELRANO_ORDER_PARTNERS*", -1, false, false, false, false, true, false, "\"bj\"");
            AddAttributeWithParams(35, "ORDER_ITEMS_INX", "CYVANIX.WELRANO_ORDER_ITEMS_INX*", -1, false, false, false, false, true, false, "\"bl\"");
            // The 2000x ids are added out of numeric order: 20001, 20002, 20005 and 20006 come
            // before cvpOperation, while 20004 and 20003 come after id. So list position does not
            // follow id.
            AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
            // pendingChange is the only char attribute, with length 1. It matches the char type
            // passed to create and the char parameter of the second getPendingObjects overload.
            AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
            AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
            AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
            // cvpOperation and cvpOperationLobs are nullable bigString attributes. Each has a
            // companion long length attribute at indexes 39 and 40, quoted as cvpOperation_length
            // and cvpOperationLobs_length.
            AddAttributeWithParams(36, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
            AddAttributeWithParams(37, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
            // id has its second flag true, like the key attributes in the other entity files, but
            // its third flag is false here, where the pull_pq files set it true.
            AddAttributeWithParams(38,"id",  "long",  -1,	false, true,  false, false,false, false, "\"bm\"");
            AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
            AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
            AddAttributeWithParams(39, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
            AddAttributeWithParams(40, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
            // This runs only after every attribute, including the late 20004, 20003, 39 and 40,
            // has been added.
            InitAttributeMapFromAttributes();
            AddOperationWithParams(4475, "findAll", "WELRANO_ORDEROtherOperation*", true);
            // create is the only operation here given a change char ('C'). No update or delete
            // operation is registered for this entity.
            AddOperationWithParams(4550, "create", "void", false, 'C');
            AddOperationWithParams(13456, "getPendingObjects", "WELRANO_ORDEROtherOperation*", true);
            // Two operations share the name getPendingObjects. 13456 has no parameters, and 13458
            // takes a char named pendingChange. They differ only in id and parameter list.
            OperationMetaData op_13458 = AddOperationWithParams(13458, "getPendingObjects", "WELRANO_ORDEROtherOperation*", true);
            AddParameterForOperation(op_13458, "pendingChange", "char");
            // getReplayPendingObjects returns the same "*" result type as the finders and also
            // passes true.
            AddOperationWithParams(13461, "getReplayPendingObjects", "WELRANO_ORDEROtherOperation*", true);

            // From here, the status, refresh, _pk, pending and save calls pass false. Of this
            // block, only submitPendingOperations and cancelPendingOperations pass true.
            AddOperationWithParams(14995, "isNew", "boolean", false);
            AddOperationWithParams(14996, "isDirty", "boolean", false);
            AddOperationWithParams(14997, "isDeleted", "boolean", false);
            AddOperationWithParams(14998, "refresh", "void", false);
            AddOperationWithParams(14999, "_pk", "long?", false);
            AddOperationWithParams(15000, "isPending", "boolean", false);
            AddOperationWithParams(15001, "isCreated", "boolean", false);
            AddOperationWithParams(15002, "isUpdated", "boolean", false);
            AddOperationWithParams(15003, "submitPending", "void", false);
            AddOperationWithParams(15004, "cancelPending", "void", false);
            // Unlike submitPending and cancelPending just above, which pass false, these pass
            // true.
            AddOperationWithParams(15005, "submitPendingOperations", "void", true);
            AddOperationWithParams(15006, "cancelPendingOperations", "void", true);
            AddOperationWithParams(15007, "save", "void", false);
            InitOperationMapFromOperations();
            // The name set here has no "MetaData" suffix and matches the type in the operation
            // return strings.
            SetName("WELRANO_ORDEROtherOperation");
            SetTable("\"cyvanix_1_5_0_0_welrano_orderotheroperation\"");
            // "SyncOrder" is also the group set for WELRANO_ORDER_OBS.
            SetSynchronizationGroup("SyncOrder");
        }
    }
}
