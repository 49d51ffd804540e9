/*
 * Registers the description of WELRANO_RETURNS as entity 88 in the SyncReturn synchronization
 * group. Ten business fields use single-letter columns a to j, and surrogateKey uses column l.
 * Tracking fields numbered 20001 to 20006 and the cvpOperation text fields use longer names. _init
 * builds the attribute map once every attribute is added, then registers finders, create, update
 * and delete, and the pending-change operations. It builds the operation map last.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl {
public class WELRANO_RETURNSMetaData : EntityMetaData
{
    public WELRANO_RETURNSMetaData()
    {
        this._init();
    }

    protected void _init()
    {
        this.SetId(88);
        this.SetAttributes(new AttributeMetaDataList());
        this.SetOperations(new OperationMetaDataList());
        this.SetAttributeMap(new AttributeMap());
        this.SetOperationMap(new OperationMap());

        // Indexes 0 to 5 are the six fields findByPrimaryKey takes below, in the same order.
        // Indexes 6 to 9 are the only business fields whose types end in ?.
        this.AddAttributeWithParams(0, "MOBILE_ID", "string", 28, false, false, false, false, false, false, "\"a\"");
        this.AddAttributeWithParams(1, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
        this.AddAttributeWithParams(2, "DATE_RETURN", "date", -1, false, false, false, false, false, false, "\"c\"");
        this.AddAttributeWithParams(3, "ENTITY", "string", 60, false, false, false, false, false, false, "\"d\"");
        this.AddAttributeWithParams(4, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"e\"");
        this.AddAttributeWithParams(5, "RETURN_SEQUENCE", "decimal", -1, false, false, false, false, false, false, "\"f\"");
        this.AddAttributeWithParams(6, "ENTITY_VALUE", "string?", 30, false, false, false, false, false, false, "\"g\"");
        this.AddAttributeWithParams(7, "MESSAGE_TEXT", "string?", 255, false, false, false, false, false, false, "\"h\"");
        this.AddAttributeWithParams(8, "MESSAGE_CODE", "int?", -1, false, false, false, false, false, false, "\"i\"");
        this.AddAttributeWithParams(9, "ENTITY_TITLE", "string?", 255, false, false, false, false, false, false, "\"j\"");
        // From here indexes jump into the 20001 to 20006 range and are added out of order. The
        // sequence is 20001, 20002, 20005 and 20006, then 20004 and 20003 after surrogateKey, so
        // list position and index do not agree.
        this.AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
        // pendingChange is a char one wide, the same type as the parameter of the second
        // getPendingObjects entry.
        this.AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
        this.AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
        this.AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
        // cvpOperation and cvpOperationLobs are bigString? with spelled-out column names. They
        // pair by name with cvpOperationLength and cvpOperationLobsLength at indexes 13 and 14.
        this.AddAttributeWithParams(10, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
        this.AddAttributeWithParams(11, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
        // surrogateKey is the one attribute with the second flag true. Its long type matches the
        // long? returned by _pk.
        this.AddAttributeWithParams(12, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"l\"");
        this.AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
        this.AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
        this.AddAttributeWithParams(13, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
        this.AddAttributeWithParams(14, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
        this.InitAttributeMapFromAttributes();
        this.AddOperationWithParams(8084, "findAll", "WELRANO_RETURNS*", true);
        OperationMetaData op_findByMOBILE_ID_8086 = this.AddOperationWithParams(8086, "findByMOBILE_ID", "WELRANO_RETURNS*", true);
        this.AddParameterForOperation(op_findByMOBILE_ID_8086, "MOBILE_ID", "string");
        OperationMetaData op_findByPARTNER_ID_8089 = this.AddOperationWithParams(8089, "findByPARTNER_ID", "WELRANO_RETURNS*", true);
        this.AddParameterForOperation(op_findByPARTNER_ID_8089, "PARTNER_ID", "string");
        OperationMetaData op_findByDATE_RETURN_8092 = this.AddOperationWithParams(8092, "findByDATE_RETURN", "WELRANO_RETURNS*", true);
        this.AddParameterForOperation(op_findByDATE_RETURN_8092, "DATE_RETURN", "date");
        OperationMetaData op_findByENTITY_8095 = this.AddOperationWithParams(8095, "findByENTITY", "WELRANO_RETURNS*", true);
        this.AddParameterForOperation(op_findByENTITY_8095, "ENTITY", "string");
        OperationMetaData op_findBySALES_ORGANIZATION_ID_8098 = this.AddOperationWithParams(8098, "findBySALES_ORGANIZATION_ID", "WELRANO_RETURNS*", true);
        this.AddParameterForOperation(op_findBySALES_ORGANIZATION_ID_8098, "SALES_ORGANIZATION_ID", "string");
        OperationMetaData op_findByRETURN_SEQUENCE_8101 = this.AddOperationWithParams(8101, "findByRETURN_SEQUENCE", "WELRANO_RETURNS*", true);
        this.AddParameterForOperation(op_findByRETURN_SEQUENCE_8101, "RETURN_SEQUENCE", "decimal");
        // Returns one WELRANO_RETURNS rather than the starred type. It needs all six key fields in
        // attribute order, with DATE_RETURN as date and RETURN_SEQUENCE as decimal, the same types
        // as the attributes.
        OperationMetaData op_findByPrimaryKey_8104 = this.AddOperationWithParams(8104, "findByPrimaryKey", "WELRANO_RETURNS", true);
        this.AddParameterForOperation(op_findByPrimaryKey_8104, "MOBILE_ID", "string");
        this.AddParameterForOperation(op_findByPrimaryKey_8104, "PARTNER_ID", "string");
        this.AddParameterForOperation(op_findByPrimaryKey_8104, "DATE_RETURN", "date");
        this.AddParameterForOperation(op_findByPrimaryKey_8104, "ENTITY", "string");
        this.AddParameterForOperation(op_findByPrimaryKey_8104, "SALES_ORGANIZATION_ID", "string");
        this.AddParameterForOperation(op_findByPrimaryKey_8104, "RETURN_SEQUENCE", "decimal");
        // create, update and delete are the only operations given a fifth char argument, 'C', 'U'
        // and 'D' respectively.
        this.AddOperationWithParams(8113, "create", "void", false, 'C');
        this.AddOperationWithParams(8136, "update", "void", false, 'U');
        this.AddOperationWithParams(8152, "delete", "void", false, 'D');
        // getPendingObjects is added twice, under 11819 with no parameters and under 11821 with a
        // pendingChange char. The two entries differ only in id and parameter list.
        this.AddOperationWithParams(11819, "getPendingObjects", "WELRANO_RETURNS*", true);
        OperationMetaData op_getPendingObjects_11821 = this.AddOperationWithParams(11821, "getPendingObjects", "WELRANO_RETURNS*", true);
        this.AddParameterForOperation(op_getPendingObjects_11821, "pendingChange", "char");
        this.AddOperationWithParams(11824, "getReplayPendingObjects", "WELRANO_RETURNS*", true);
        this.AddOperationWithParams(14399, "isNew", "boolean", false);
        this.AddOperationWithParams(14400, "isDirty", "boolean", false);
        this.AddOperationWithParams(14401, "isDeleted", "boolean", false);
        this.AddOperationWithParams(14402, "refresh", "void", false);
        this.AddOperationWithParams(14403, "_pk", "long?", false);
        this.AddOperationWithParams(14404, "isPending", "boolean", false);
        this.AddOperationWithParams(14405, "isCreated", "boolean", false);
        this.AddOperationWithParams(14406, "isUpdated", "boolean", false);
        this.AddOperationWithParams(14407, "submitPending", "void", false);
        this.AddOperationWithParams(14408, "cancelPending", "void", false);
        // The fourth argument is true here, as it is for the finders, whereas submitPending and
        // cancelPending above pass false.
        this.AddOperationWithParams(14409, "submitPendingOperations", "void", true);
        this.AddOperationWithParams(14410, "cancelPendingOperations", "void", true);
        this.AddOperationWithParams(14411, "save", "void", false);
        OperationMetaData op_findWithQuery_14412 = this.AddOperationWithParams(14412, "findWithQuery", "WELRANO_RETURNS*", true);
        this.AddParameterForOperation(op_findWithQuery_14412, "query", "Sybase.Persistence.Query");
        OperationMetaData op_getSize_14414 = this.AddOperationWithParams(14414, "getSize", "int", true);
        this.AddParameterForOperation(op_getSize_14414, "query", "Sybase.Persistence.Query");
        this.InitOperationMapFromOperations();    
        this.SetName("WELRANO_RETURNS");
        this.SetTable("\"cyvanix_1_5_0_0_welrano_returns\"");
        this.SetSynchronizationGroup("SyncReturn");
    } 
}
}
