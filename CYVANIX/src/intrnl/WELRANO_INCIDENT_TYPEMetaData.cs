/*
 * Declares entity metadata, id 35, for WELRANO_INCIDENT_TYPE in the SyncIncident synchronization
 * group. Beyond the two business attributes it adds replay and pending-change bookkeeping
 * attributes, plus two bigString? attributes that each have a length companion. Its operations
 * cover finders, create, update and delete, pending-object queries and submit and cancel calls.
 * Each map is built only after all of its entries exist.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class WELRANO_INCIDENT_TYPEMetaData : EntityMetaData
  {

    public WELRANO_INCIDENT_TYPEMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(35);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      // Business and key attributes use short column aliases (a, b, c). Bookkeeping attributes
      // keep descriptive or underscore-prefixed columns such as _pc and _rp.
      AddAttributeWithParams(0, "INCIDENT_TYPE_ID", "string", 2, false, false, false, false, false, false, @"""a""");
      AddAttributeWithParams(1, "NAME", "string", 20, false, false, false, false, false, false, @"""b""");
      // Bookkeeping attributes take indexes from 20001 upward, and call order differs from index
      // order: 20004 and 20003 come after indexes 2 to 4.
      AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, @"""pending""");
      AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, @"""_pc""");
      AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, @"""_rp""");
      AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, @"""_rf""");
      AddAttributeWithParams(2, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, @"""cvp_operation_header""");
      AddAttributeWithParams(3, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, @"""cvp_operation_lobs""");
      // surrogateKey is the only attribute here with its second flag true. _pk below returns
      // long?, while findByPrimaryKey takes the string INCIDENT_TYPE_ID.
      AddAttributeWithParams(4, "surrogateKey", "long", -1, false, true, false, false, false, false, @"""c""");
      AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, @"""_rc""");
      AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, @"""_ds""");
      AddAttributeWithParams(5, "cvpOperationLength", "long", -1, false, false, true, false, false, false, @"""cvpOperation_length""");
      AddAttributeWithParams(6, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, @"""cvpOperationLobs_length""");
      InitAttributeMapFromAttributes();
      AddOperationWithParams(6538, "findAll", "WELRANO_INCIDENT_TYPE*", true);
      OperationMetaData o6540 = AddOperationWithParams(6540, "findByPrimaryKey", "WELRANO_INCIDENT_TYPE", true);
      AddParameterForOperation(o6540, "INCIDENT_TYPE_ID", "string");
      // create, update and delete pass an extra character, 'C', 'U' and 'D', which no other
      // operation here passes.
      AddOperationWithParams(6544, "create", "void", false, 'C');
      AddOperationWithParams(6554, "update", "void", false, 'U');
      AddOperationWithParams(6564, "delete", "void", false, 'D');
      AddOperationWithParams(11117, "getPendingObjects", "WELRANO_INCIDENT_TYPE*", true);
      // The same name appears twice with distinct ids: 11117 takes no parameters, while 11119
      // takes a pendingChange char.
      OperationMetaData o11119 = AddOperationWithParams(11119, "getPendingObjects", "WELRANO_INCIDENT_TYPE*", true);
      AddParameterForOperation(o11119, "pendingChange", "char");
      AddOperationWithParams(11122, "getReplayPendingObjects", "WELRANO_INCIDENT_TYPE*", true);
      AddOperationWithParams(14107, "isNew", "boolean", false);
      AddOperationWithParams(14108, "isDirty", "boolean", false);
      AddOperationWithParams(14109, "isDeleted", "boolean", false);
      AddOperationWithParams(14110, "refresh", "void", false);
      AddOperationWithParams(14111, "_pk", "long?", false);
      AddOperationWithParams(14112, "isPending", "boolean", false);
      AddOperationWithParams(14113, "isCreated", "boolean", false);
      AddOperationWithParams(14114, "isUpdated", "boolean", false);
      AddOperationWithParams(14115, "submitPending", "void", false);
      AddOperationWithParams(14116, "cancelPending", "void", false);
      AddOperationWithParams(14117, "submitPendingOperations", "void", true);
      AddOperationWithParams(14118, "cancelPendingOperations", "void", true);
      AddOperationWithParams(14119, "save", "void", false);
      // Parameters attach through the OperationMetaData returned by AddOperationWithParams, so
      // each AddParameterForOperation call follows its own registration.
      OperationMetaData o14120 = AddOperationWithParams(14120, "findWithQuery", "WELRANO_INCIDENT_TYPE*", true);
      AddParameterForOperation(o14120, "query", "Sybase.Persistence.Query");
      OperationMetaData o14122 = AddOperationWithParams(14122, "getSize", "int", true);
      AddParameterForOperation(o14122, "query", "Sybase.Persistence.Query");
      InitOperationMapFromOperations();
      SetName("WELRANO_INCIDENT_TYPE");
      SetTable(@"""cyvanix_1_5_0_0_welrano_incident_type""");
      SetSynchronizationGroup("SyncIncident");
    }

  }

}
