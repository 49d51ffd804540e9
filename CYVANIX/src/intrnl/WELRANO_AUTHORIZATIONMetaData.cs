/*
 * Registers metadata id 3 for the WELRANO_AUTHORIZATION entity. Its attributes are seven strings
 * stored in single-letter quoted columns, attributes named pending, pendingChange, replay and
 * cvpOperation, and a long surrogateKey. After building the attribute map, it registers finder,
 * create, update, delete, pending and query operations and then builds the operation map. Last, it
 * binds the entity to a quoted table name and the SyncAuthorization synchronization group.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using Sybase.Reflection;
    public class WELRANO_AUTHORIZATIONMetaData : EntityMetaData
    {
        public WELRANO_AUTHORIZATIONMetaData()
        {
            this._init();
        }
        protected void _init()
        {
            base.SetId(3);
            base.SetAttributes(new AttributeMetaDataList());
            base.SetOperations(new OperationMetaDataList());
            base.SetAttributeMap(new AttributeMap());
            base.SetOperationMap(new OperationMap());

            // Entity attributes take an eleventh argument, the column name, with its double quotes
            // written inside the literal. AUTHORIZATION_ID at index 0 maps to column a, and
            // indices 1 to 6 continue with b to g.
            base.AddAttributeWithParams(0, "AUTHORIZATION_ID", "string", (int)(10), false, false, false, false, false, false, "\"a\"");
            base.AddAttributeWithParams(1, "AUTH_PROFILE_CODE", "string", (int)(10), false, false, false, false, false, false, "\"b\"");
            base.AddAttributeWithParams(2, "PARTNER", "string", (int)(10), false, false, false, false, false, false, "\"c\"");
            base.AddAttributeWithParams(3, "AUTH_OBJECT_CODE", "string", (int)(30), false, false, false, false, false, false, "\"d\"");
            base.AddAttributeWithParams(4, "AUTH_ACTION_CODE", "string", (int)(30), false, false, false, false, false, false, "\"e\"");
            base.AddAttributeWithParams(5, "SALES_ORGANIZATION_ID", "string", (int)(4), false, false, false, false, false, false, "\"f\"");
            base.AddAttributeWithParams(6, "MOBILE_ID", "string", (int)(28), false, false, false, false, false, false, "\"g\"");
            // From here on, the seventh argument is true for every attribute except surrogateKey.
            // These attributes use ids 20001 to 20006 or 7 to 11, and columns other than the
            // single letters.
            base.AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
            base.AddAttributeWithParams(20002, "pendingChange", "char", (int)(1), false, false, true, false, false, false, "\"_pc\"");
            base.AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
            base.AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
            base.AddAttributeWithParams(7, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
            base.AddAttributeWithParams(8, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
            // surrogateKey is the only attribute with the sixth argument true. It takes the next
            // single-letter column, h, after the business fields' a to g.
            base.AddAttributeWithParams(9, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"h\"");
            base.AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
            // The 2000x ids are not in ascending order in this listing: 20004 and 20003 come after
            // index 9.
            base.AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
            base.AddAttributeWithParams(10, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
            base.AddAttributeWithParams(11, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
            base.InitAttributeMapFromAttributes();

            // Each operation takes an id, a name, a return type string and a flag. The flag is
            // true on the finders, getSize and the two ...Operations forms, and false on create,
            // update, delete and the per-object checks. The return type of findAll carries a
            // trailing *, which findByPrimaryKey's lacks.
            base.AddOperationWithParams(5005, "findAll", "WELRANO_AUTHORIZATION*", true);
            OperationMetaData operationMetaData1;
            // The single parameter is AUTHORIZATION_ID, the string at index 0, not the long
            // surrogateKey.
            operationMetaData1 = base.AddOperationWithParams(5007, "findByPrimaryKey", "WELRANO_AUTHORIZATION", true);
            base.AddParameterForOperation(operationMetaData1, "AUTHORIZATION_ID", "string");
            // create, update and delete each pass one extra char, C, U and D respectively. No
            // other operation passes one.
            base.AddOperationWithParams(5011, "create", "void", false, 'C');
            base.AddOperationWithParams(5026, "update", "void", false, 'U');
            base.AddOperationWithParams(5041, "delete", "void", false, 'D');
            OperationMetaData operationMetaData0;
            operationMetaData0 = base.AddOperationWithParams(10592, "getPendingObjects", "WELRANO_AUTHORIZATION*", true);
            OperationMetaData operationMetaData2;
            // getPendingObjects is registered twice. Id 10592 takes no parameters, and id 10594
            // takes one char named pendingChange, which has the same type as the pendingChange
            // attribute.
            operationMetaData2 = base.AddOperationWithParams(10594, "getPendingObjects", "WELRANO_AUTHORIZATION*", true);
            base.AddParameterForOperation(operationMetaData2, "pendingChange", "char");
            base.AddOperationWithParams(10597, "getReplayPendingObjects", "WELRANO_AUTHORIZATION*", true);
            base.AddOperationWithParams(13881, "isNew", "boolean", false);
            base.AddOperationWithParams(13882, "isDirty", "boolean", false);
            base.AddOperationWithParams(13883, "isDeleted", "boolean", false);
            base.AddOperationWithParams(13884, "refresh", "void", false);
            base.AddOperationWithParams(13885, "_pk", "long?", false);
            base.AddOperationWithParams(13886, "isPending", "boolean", false);
            base.AddOperationWithParams(13887, "isCreated", "boolean", false);
            base.AddOperationWithParams(13888, "isUpdated", "boolean", false);
            base.AddOperationWithParams(13889, "submitPending", "void", false);
            base.AddOperationWithParams(13890, "cancelPending", "void", false);
            base.AddOperationWithParams(13891, "submitPendingOperations", "void", true);
            base.AddOperationWithParams(13892, "cancelPendingOperations", "void", true);
            base.AddOperationWithParams(13893, "save", "void", false);
            OperationMetaData operationMetaData3;
            operationMetaData3 = base.AddOperationWithParams(13894, "findWithQuery", "WELRANO_AUTHORIZATION*", true);
            base.AddParameterForOperation(operationMetaData3, "query", "Sybase.Persistence.Query");
            OperationMetaData operationMetaData4;
            operationMetaData4 = base.AddOperationWithParams(13896, "getSize", "int", true);
            base.AddParameterForOperation(operationMetaData4, "query", "Sybase.Persistence.Query");
            base.InitOperationMapFromOperations();

            base.SetName("WELRANO_AUTHORIZATION"); //$NON-NLS-1$
            base.SetTable("\"cyvanix_1_5_0_0_welrano_authorization\""); //$NON-NLS-1$
            // Places this entity in the SyncAuthorization group. The order-item entity below uses
            // unsubscribe.
            base.SetSynchronizationGroup("SyncAuthorization"); //$NON-NLS-1$
        }
    }
}
