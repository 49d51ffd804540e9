/*
 * Registers the schema description of the WELRANO_HIERARCHY entity in a fixed order: its numbered
 * attributes with type names and sizes, its named operations with their parameter lists, its table
 * and its synchronization group. The constructor runs _init. _init installs empty lists and maps
 * on the base, fills the attribute list and builds the attribute map from it, then fills the
 * operation list and builds the operation map the same way. All of this is held by the
 * EntityMetaData base, and the class keeps no fields of its own.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl {
  public class WELRANO_HIERARCHYMetaData : EntityMetaData {
    public WELRANO_HIERARCHYMetaData() {
      _init();
    }

    /// <summary>
    /// The empty lists and maps are installed before any Add call, so every entry added below goes
    /// into new containers set up by this run.
    /// </summary>
    protected void _init() {
      base.SetId(27);
      base.SetAttributes(new AttributeMetaDataList());
      base.SetOperations(new OperationMetaDataList());
      base.SetAttributeMap(new AttributeMap());
      base.SetOperationMap(new OperationMap());

      // The first seven attributes, ids 0 to 6, are strings. The integer after the type name is
      // 10, 4, 2 or 1 for string and char attributes and -1 for boolean, long and bigString?
      // attributes. The last argument is a double-quoted identifier, quoted the same way as the
      // table name passed to SetTable.
      base.AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
      base.AddAttributeWithParams(1, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"b\"");
      base.AddAttributeWithParams(2, "DISTR_CHANNEL", "string", 2, false, false, false, false, false, false, "\"c\"");
      base.AddAttributeWithParams(3, "DIVISION", "string", 2, false, false, false, false, false, false, "\"d\"");
      base.AddAttributeWithParams(4, "PARTNER_PARENT_ID", "string", 10, false, false, false, false, false, false, "\"e\"");
      base.AddAttributeWithParams(5, "PARTNER_CHILDREN_ID", "string", 10, false, false, false, false, false, false, "\"f\"");
      base.AddAttributeWithParams(6, "SYNC_DESCENDENT", "string", 1, false, false, false, false, false, false, "\"g\"");
      // Ids are neither contiguous nor ascending. Ids 20001 to 20006 are interleaved with ids 7 to
      // 11, so an attribute's id does not match its place in the list. For example, replayCounter
      // (id 20004) is the fifteenth attribute added. Every attribute from here to the end of the
      // list has its third flag set to true, except surrogateKey.
      base.AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
      base.AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
      base.AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
      base.AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
      base.AddAttributeWithParams(7, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
      base.AddAttributeWithParams(8, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
      // surrogateKey is the only attribute whose second flag is true; every other attribute passes
      // false there.
      base.AddAttributeWithParams(9, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"h\"");
      base.AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
      base.AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
      base.AddAttributeWithParams(10, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
      base.AddAttributeWithParams(11, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
      // This runs after the last attribute is added, so the map is built from the complete
      // attribute list.
      base.InitAttributeMapFromAttributes();
      // The fourth argument is true for the finders, getPendingObjects, getReplayPendingObjects,
      // the two bulk submit and cancel operations, findWithQuery and getSize. It is false for
      // per-object operations such as isNew, save, create, update and delete.
      base.AddOperationWithParams(2555, "findAll", "WELRANO_HIERARCHY*", true);
      OperationMetaData __findByPARTNER_ID = base.AddOperationWithParams(2557, "findByPARTNER_ID", "WELRANO_HIERARCHY*", true);
      base.AddParameterForOperation(__findByPARTNER_ID, "PARTNER_ID", "string");
      OperationMetaData __findBySALES_ORGANIZATION_ID = base.AddOperationWithParams(2560, "findBySALES_ORGANIZATION_ID", "WELRANO_HIERARCHY*", true);
      base.AddParameterForOperation(__findBySALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID", "string");
      OperationMetaData __findByDISTR_CHANNEL = base.AddOperationWithParams(2563, "findByDISTR_CHANNEL", "WELRANO_HIERARCHY*", true);
      base.AddParameterForOperation(__findByDISTR_CHANNEL, "DISTR_CHANNEL", "string");
      OperationMetaData __findByDIVISION = base.AddOperationWithParams(2566, "findByDIVISION", "WELRANO_HIERARCHY*", true);
      base.AddParameterForOperation(__findByDIVISION, "DIVISION", "string");
      OperationMetaData __findByPARTNER_PARENT_ID = base.AddOperationWithParams(2569, "findByPARTNER_PARENT_ID", "WELRANO_HIERARCHY*", true);
      base.AddParameterForOperation(__findByPARTNER_PARENT_ID, "PARTNER_PARENT_ID", "string");
      OperationMetaData __findByPARTNER_CHILDREN_ID = base.AddOperationWithParams(2572, "findByPARTNER_CHILDREN_ID", "WELRANO_HIERARCHY*", true);
      base.AddParameterForOperation(__findByPARTNER_CHILDREN_ID, "PARTNER_CHILDREN_ID", "string");
      // findByPrimaryKey takes six parameters, which are every string attribute except
      // SYNC_DESCENDENT. It returns "WELRANO_HIERARCHY" without the star that the other finders'
      // return types carry.
      OperationMetaData __findByPrimaryKey = base.AddOperationWithParams(2575, "findByPrimaryKey", "WELRANO_HIERARCHY", true);
      base.AddParameterForOperation(__findByPrimaryKey, "PARTNER_ID", "string");
      base.AddParameterForOperation(__findByPrimaryKey, "SALES_ORGANIZATION_ID", "string");
      base.AddParameterForOperation(__findByPrimaryKey, "DISTR_CHANNEL", "string");
      base.AddParameterForOperation(__findByPrimaryKey, "DIVISION", "string");
      base.AddParameterForOperation(__findByPrimaryKey, "PARTNER_PARENT_ID", "string");
      base.AddParameterForOperation(__findByPrimaryKey, "PARTNER_CHILDREN_ID", "string");
      // This takes the same single PARTNER_ID parameter as findByPARTNER_ID but is registered
      // under its own id.
      OperationMetaData __findByPARTNER_ID_INDEX = base.AddOperationWithParams(2583, "findByPARTNER_ID_INDEX", "WELRANO_HIERARCHY*", true);
      base.AddParameterForOperation(__findByPARTNER_ID_INDEX, "PARTNER_ID", "string");
      // Only create, update and delete pass a fifth, character argument: 'C', 'U' and 'D'
      // respectively.
      base.AddOperationWithParams(2587, "create", "void", false, 'C');
      base.AddOperationWithParams(2602, "update", "void", false, 'U');
      base.AddOperationWithParams(2617, "delete", "void", false, 'D');
      // getPendingObjects is registered twice: with no parameter under id 10224, and with a char
      // pendingChange parameter under id 10226. The two entries share a name and differ by id and
      // parameter list.
      base.AddOperationWithParams(10224, "getPendingObjects", "WELRANO_HIERARCHY*", true);
      OperationMetaData __getPendingObjects = base.AddOperationWithParams(10226, "getPendingObjects", "WELRANO_HIERARCHY*", true);
      base.AddParameterForOperation(__getPendingObjects, "pendingChange", "char");
      base.AddOperationWithParams(10229, "getReplayPendingObjects", "WELRANO_HIERARCHY*", true);
      base.AddOperationWithParams(13723, "isNew", "boolean", false);
      base.AddOperationWithParams(13724, "isDirty", "boolean", false);
      base.AddOperationWithParams(13725, "isDeleted", "boolean", false);
      base.AddOperationWithParams(13726, "refresh", "void", false);
      base.AddOperationWithParams(13727, "_pk", "long?", false);
      base.AddOperationWithParams(13728, "isPending", "boolean", false);
      base.AddOperationWithParams(13729, "isCreated", "boolean", false);
      base.AddOperationWithParams(13730, "isUpdated", "boolean", false);
      base.AddOperationWithParams(13731, "submitPending", "void", false);
      base.AddOperationWithParams(13732, "cancelPending", "void", false);
      base.AddOperationWithParams(13733, "submitPendingOperations", "void", true);
      base.AddOperationWithParams(13734, "cancelPendingOperations", "void", true);
      base.AddOperationWithParams(13735, "save", "void", false);
      OperationMetaData __findWithQuery = base.AddOperationWithParams(13736, "findWithQuery", "WELRANO_HIERARCHY*", true);
      base.AddParameterForOperation(__findWithQuery, "query", "Sybase.Persistence.Query");
      OperationMetaData __getSize = base.AddOperationWithParams(13738, "getSize", "int", true);
      base.AddParameterForOperation(__getSize, "query", "Sybase.Persistence.Query");
      // This runs after the last operation is added, so the map is built from the complete
      // operation list.
      base.InitOperationMapFromOperations();
      // Name, table and synchronization group are set last. The table identifier carries its own
      // double quotes, like the attribute identifiers above.
      base.SetName("WELRANO_HIERARCHY");
      base.SetTable("\"cyvanix_1_5_0_0_welrano_hierarchy\"");
      base.SetSynchronizationGroup("SyncHierarchy");
    }
  }
}
