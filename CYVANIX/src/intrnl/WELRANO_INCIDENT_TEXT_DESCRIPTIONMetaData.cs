/*
 * Describes one stored record type to the Sybase.Reflection metadata layer by filling an
 * EntityMetaData when it is built. The constructor runs _init, which does the following in order:
 * sets the id, installs empty attribute and operation lists and maps, registers each attribute
 * with its type, length, six flags and a quoted identifier, then registers the operations and
 * their parameters. Each map is initialised only after its list is complete. The name, table and
 * synchronization group are set last.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Reflection;

    /// <summary>
    /// Meta data class for the WELRANO_INCIDENT_TEXT_DESCRIPTION entity.
    /// </summary>
    public class WELRANO_INCIDENT_TEXT_DESCRIPTIONMetaData : Sybase.Reflection.EntityMetaData
    {
        public WELRANO_INCIDENT_TEXT_DESCRIPTIONMetaData()
        {
            // Because _init runs in the constructor, a new instance already holds every attribute
            // and operation registered below.
            this._init();
        }

        protected void _init()
        {
            this.SetId(31);
            // Empty containers are installed here, before any of the Add calls below that register
            // attributes and operations.
            this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
            this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
            this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
            this.SetOperationMap(new Sybase.Reflection.OperationMap());
            // The first five attributes are the record's own fields. Their string lengths are 10,
            // 10, 255 and 28, and the int passes -1 as its length. The last argument is a quoted
            // identifier, in the same form as the table name passed to SetTable.
            this.AddAttributeWithParams(0, "INCIDENT_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
            this.AddAttributeWithParams(1, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
            this.AddAttributeWithParams(2, "SEQUENCE", "int", -1, false, false, false, false, false, false, "\"c\"");
            this.AddAttributeWithParams(3, "TEXT", "string", 255, false, false, false, false, false, false, "\"d\"");
            this.AddAttributeWithParams(4, "MOBILE_ID", "string", 28, false, false, false, false, false, false, "\"e\"");
            // From here the third boolean is true for the bookkeeping attributes: pending,
            // pendingChange, the replay fields, and the cvp fields and their lengths. It is false
            // for the five fields above and for surrogateKey, which instead has its second boolean
            // true.
            this.AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
            this.AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
            this.AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
            this.AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
            // Ids in this list are not in ascending order: 5, 6 and 7 come after 20006, and 20004
            // and 20003 follow 7. Every id is still distinct.
            this.AddAttributeWithParams(5, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
            this.AddAttributeWithParams(6, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
            this.AddAttributeWithParams(7, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"f\"");
            this.AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
            this.AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
            this.AddAttributeWithParams(8, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
            this.AddAttributeWithParams(9, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
            // Runs after the last attribute is added, so the map is built from the complete list.
            this.InitAttributeMapFromAttributes();
            // Return types with a trailing * are used by findAll and the other finders, while
            // findByPrimaryKey returns the bare type.
            this.AddOperationWithParams(6397, "findAll", "WELRANO_INCIDENT_TEXT_DESCRIPTION*", true);
            Sybase.Reflection.OperationMetaData findByINCIDENT_ID_ = this.AddOperationWithParams(6399, "findByINCIDENT_ID", "WELRANO_INCIDENT_TEXT_DESCRIPTION*", true);
            this.AddParameterForOperation(findByINCIDENT_ID_, "INCIDENT_ID", "string");
            Sybase.Reflection.OperationMetaData findBySEQUENCE_ = this.AddOperationWithParams(6402, "findBySEQUENCE", "WELRANO_INCIDENT_TEXT_DESCRIPTION*", true);
            this.AddParameterForOperation(findBySEQUENCE_, "SEQUENCE", "int");
            // The key lookup takes two parameters, INCIDENT_ID then SEQUENCE. They are attached in
            // that order to the operation object returned by AddOperationWithParams.
            Sybase.Reflection.OperationMetaData findByPrimaryKey_ = this.AddOperationWithParams(6405, "findByPrimaryKey", "WELRANO_INCIDENT_TEXT_DESCRIPTION", true);
            this.AddParameterForOperation(findByPrimaryKey_, "INCIDENT_ID", "string");
            this.AddParameterForOperation(findByPrimaryKey_, "SEQUENCE", "int");
            // create, update and delete each pass a fifth argument, the characters 'C', 'U' and
            // 'D' respectively.
            this.AddOperationWithParams(6410, "create", "void", false, 'C');
            this.AddOperationWithParams(6423, "update", "void", false, 'U');
            this.AddOperationWithParams(6436, "delete", "void", false, 'D');
            this.AddOperationWithParams(11025, "getPendingObjects", "WELRANO_INCIDENT_TEXT_DESCRIPTION*", true);
            // getPendingObjects is registered twice under different ids: once with no parameters,
            // and once with a pendingChange char that matches the char attribute of that name.
            Sybase.Reflection.OperationMetaData getPendingObjects_ = this.AddOperationWithParams(11027, "getPendingObjects", "WELRANO_INCIDENT_TEXT_DESCRIPTION*", true);
            this.AddParameterForOperation(getPendingObjects_, "pendingChange", "char");
            this.AddOperationWithParams(11030, "getReplayPendingObjects", "WELRANO_INCIDENT_TEXT_DESCRIPTION*", true);
            // The fourth argument is false from isNew through save. It is true for the finders,
            // getPendingObjects, getReplayPendingObjects, submitPendingOperations,
            // cancelPendingOperations and getSize.
            this.AddOperationWithParams(14063, "isNew", "boolean", false);
            this.AddOperationWithParams(14064, "isDirty", "boolean", false);
            this.AddOperationWithParams(14065, "isDeleted", "boolean", false);
            this.AddOperationWithParams(14066, "refresh", "void", false);
            this.AddOperationWithParams(14067, "_pk", "long?", false);
            this.AddOperationWithParams(14068, "isPending", "boolean", false);
            this.AddOperationWithParams(14069, "isCreated", "boolean", false);
            this.AddOperationWithParams(14070, "isUpdated", "boolean", false);
            this.AddOperationWithParams(14071, "submitPending", "void", false);
            this.AddOperationWithParams(14072, "cancelPending", "void", false);
            this.AddOperationWithParams(14073, "submitPendingOperations", "void", true);
            this.AddOperationWithParams(14074, "cancelPendingOperations", "void", true);
            this.AddOperationWithParams(14075, "save", "void", false);
            Sybase.Reflection.OperationMetaData findWithQuery_ = this.AddOperationWithParams(14076, "findWithQuery", "WELRANO_INCIDENT_TEXT_DESCRIPTION*", true);
            this.AddParameterForOperation(findWithQuery_, "query", "Sybase.Persistence.Query");
            Sybase.Reflection.OperationMetaData getSize_ = this.AddOperationWithParams(14078, "getSize", "int", true);
            this.AddParameterForOperation(getSize_, "query", "Sybase.Persistence.Query");
            // The operation map is built only after every operation and parameter above has been
            // added.
            this.InitOperationMapFromOperations();
            // The name, the quoted table name and the SyncIncident group are set after both maps
            // are complete.
            this.SetName("WELRANO_INCIDENT_TEXT_DESCRIPTION");
            this.SetTable("\"cyvanix_1_5_0_0_welrano_incident_text_description\"");
            this.SetSynchronizationGroup("SyncIncident");
        }
    }
}
