/*
 * Describes one persistent entity to the Sybase persistence layer: its numeric id, its typed
 * columns, the operations that can be called on it, its table and its synchronization group. The
 * constructor runs _init once. _init fills fresh attribute and operation lists, builds the lookup
 * maps from those lists, and then sets the name, table and group. The class keeps no fields of its
 * own, so all of this state is held by the EntityMetaData base.
 */
using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX.intrnl
{
  public class WELRANO_PERFORMANCE_ITEM_TESTMetaData : EntityMetaData
  {
    public WELRANO_PERFORMANCE_ITEM_TESTMetaData()
    {
      // The metadata is complete as soon as the constructor returns, so no caller gets an instance
      // with empty lists.
      _init();
    }

    protected void _init()
    {
      SetId(63);
      // Empty lists and maps are put in place before any Add call, because each Add call below
      // appends to them.
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());

      // The arguments are position, name, type, maximum length, six flags and the quoted column
      // name. The two string columns of length 28 form the key pair that findByPrimaryKey takes. A
      // type ending in ? is nullable, and -1 is given for types without a length.
      AddAttributeWithParams((short)0, "PERFORMANCE_TEST_ID", "string",28, false, false, false, false, false, false,"\"a\"");
      AddAttributeWithParams((short)1, "PERFORMANCE_ITEM_TEST_ID", "string",28, false, false, false, false, false, false,"\"b\"");
      AddAttributeWithParams((short)2, "OPERATION", "string?",50, false, false, false, false, false, false,"\"c\"");
      AddAttributeWithParams((short)3, "QUANTITY", "decimal?",-1, false, false, false, false, false, false,"\"d\"");
      AddAttributeWithParams((short)4, "TIME_START", "time?",-1, false, false, false, false, false, false,"\"e\"");
      AddAttributeWithParams((short)5, "TIME_END", "time?",-1, false, false, false, false, false, false,"\"f\"");
      AddAttributeWithParams((short)6, "TIME_DIFFERENCE", "decimal?",-1, false, false, false, false, false, false,"\"g\"");
      AddAttributeWithParams((short)7, "RESULT_FLAG", "string?",1, false, false, false, false, false, false,"\"h\"");
      AddAttributeWithParams((short)8, "MESSAGE_ERROR", "string?",100, false, false, false, false, false, false,"\"i\"");
      AddAttributeWithParams((short)9, "MOBILE_ID", "string?",28, false, false, false, false, false, false,"\"j\"");
      AddAttributeWithParams((short)10, "FIELD_AUX_1", "string?",100, false, false, false, false, false, false,"\"l\"");
      AddAttributeWithParams((short)11, "FIELD_AUX_2", "string?",10, false, false, false, false, false, false,"\"m\"");
      // Positions from 20001 upward hold bookkeeping columns. These and the cvp columns set the
      // seventh argument to true, while the business columns do not. Their order in the list does
      // not follow the numbers: 20004 and 20003 come after 14.
      AddAttributeWithParams((short)20001, "pending", "boolean",-1, false, false, true, false, false, false,"\"pending\"");
      AddAttributeWithParams((short)20002, "pendingChange", "char",1, false, false, true, false, false, false,"\"_pc\"");
      AddAttributeWithParams((short)20005, "replayPending", "long",-1, false, false, true, false, false, false,"\"_rp\"");
      AddAttributeWithParams((short)20006, "replayFailure", "long",-1, false, false, true, false, false, false,"\"_rf\"");
      AddAttributeWithParams((short)12, "cvpOperation", "bigString?",-1, false, false, true, false, false, false,"\"cvp_operation_header\"");
      AddAttributeWithParams((short)13, "cvpOperationLobs", "bigString?",-1, false, false, true, false, false, false,"\"cvp_operation_lobs\"");
      // surrogateKey is the only attribute with the sixth argument set. It is a long, which
      // matches the long? that _pk returns.
      AddAttributeWithParams((short)14, "surrogateKey", "long",-1, false, true, false, false, false, false,"\"n\"");
      AddAttributeWithParams((short)20004, "replayCounter", "long",-1, false, false, true, false, false, false,"\"_rc\"");
      AddAttributeWithParams((short)20003, "disableSubmit", "boolean",-1, false, false, true, false, false, false,"\"_ds\"");
      AddAttributeWithParams((short)15, "cvpOperationLength", "long",-1, false, false, true, false, false, false,"\"cvpOperation_length\"");
      AddAttributeWithParams((short)16, "cvpOperationLobsLength", "long",-1, false, false, true, false, false, false,"\"cvpOperationLobs_length\"");
      // This call runs only after every attribute is in the list, so the map it fills covers all
      // of them.
      InitAttributeMapFromAttributes();
      // A trailing * on the return type marks a list result. findByPrimaryKey, by contrast, is
      // declared to return a single row.
      AddOperationWithParams(7561, "findAll",
        "WELRANO_PERFORMANCE_ITEM_TEST*", true);
      OperationMetaData _operation7563 = 
        AddOperationWithParams(7563, "findByPERFORMANCE_TEST_ID",
        "WELRANO_PERFORMANCE_ITEM_TEST*", true);
        AddParameterForOperation(_operation7563, "PERFORMANCE_TEST_ID", "string");
      OperationMetaData _operation7566 = 
        AddOperationWithParams(7566, "findByPERFORMANCE_ITEM_TEST_ID",
        "WELRANO_PERFORMANCE_ITEM_TEST*", true);
        AddParameterForOperation(_operation7566, "PERFORMANCE_ITEM_TEST_ID", "string");
      OperationMetaData _operation7569 = 
        AddOperationWithParams(7569, "findByPrimaryKey",
        "WELRANO_PERFORMANCE_ITEM_TEST", true);
        AddParameterForOperation(_operation7569, "PERFORMANCE_TEST_ID", "string");
        AddParameterForOperation(_operation7569, "PERFORMANCE_ITEM_TEST_ID", "string");
      // The trailing letters C, U and D are given only to create, update and delete, one letter
      // for each.
      AddOperationWithParams(7574, "create",
        "void", false, 'C');
      AddOperationWithParams(7594, "update",
        "void", false, 'U');
      AddOperationWithParams(7612, "delete",
        "void", false, 'D');
      AddOperationWithParams(11487, "getPendingObjects",
        "WELRANO_PERFORMANCE_ITEM_TEST*", true);
      // This entry has the same name as 11487 but takes a pendingChange char argument, which
      // matches the char type of the pendingChange attribute. The two entries differ only in id
      // and parameters.
      OperationMetaData _operation11489 = 
        AddOperationWithParams(11489, "getPendingObjects",
        "WELRANO_PERFORMANCE_ITEM_TEST*", true);
        AddParameterForOperation(_operation11489, "pendingChange", "char");
      AddOperationWithParams(11492, "getReplayPendingObjects",
        "WELRANO_PERFORMANCE_ITEM_TEST*", true);
      AddOperationWithParams(14265, "isNew",
        "boolean", false);
      AddOperationWithParams(14266, "isDirty",
        "boolean", false);
      AddOperationWithParams(14267, "isDeleted",
        "boolean", false);
      AddOperationWithParams(14268, "refresh",
        "void", false);
      AddOperationWithParams(14269, "_pk",
        "long?", false);
      AddOperationWithParams(14270, "isPending",
        "boolean", false);
      AddOperationWithParams(14271, "isCreated",
        "boolean", false);
      AddOperationWithParams(14272, "isUpdated",
        "boolean", false);
      AddOperationWithParams(14273, "submitPending",
        "void", false);
      AddOperationWithParams(14274, "cancelPending",
        "void", false);
      AddOperationWithParams(14275, "submitPendingOperations",
        "void", true);
      AddOperationWithParams(14276, "cancelPendingOperations",
        "void", true);
      AddOperationWithParams(14277, "save",
        "void", false);
      // findWithQuery and getSize both take a Sybase.Persistence.Query. The first returns rows and
      // the second returns an int.
      OperationMetaData _operation14278 = 
        AddOperationWithParams(14278, "findWithQuery",
        "WELRANO_PERFORMANCE_ITEM_TEST*", true);
        AddParameterForOperation(_operation14278, "query", "Sybase.Persistence.Query");
      OperationMetaData _operation14280 = 
        AddOperationWithParams(14280, "getSize",
        "int", true);
        AddParameterForOperation(_operation14280, "query", "Sybase.Persistence.Query");
      // This call runs after the last operation is added, so its map includes both
      // getPendingObjects entries.
      InitOperationMapFromOperations();
      SetName("WELRANO_PERFORMANCE_ITEM_TEST");
      // The quotes are part of the table name and are kept when it is placed into SQL. The name
      // follows the same cyvanix_1_5_0_0_ prefix as the other tables of this package.
      SetTable("\"cyvanix_1_5_0_0_welrano_performance_item_test\"");
      // The entity is attached to the SyncPerformanceTest group.
      SetSynchronizationGroup("SyncPerformanceTest");
    }
  }

}
