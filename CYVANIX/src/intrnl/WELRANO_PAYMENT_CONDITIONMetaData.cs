/*
 * Declares entity metadata, id 62, for WELRANO_PAYMENT_CONDITION in the SyncGenericOption group.
 * It has three string attributes and a surrogateKey, plus finders, query operations and instance
 * checks. No create, update, delete or pending operations are registered.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class WELRANO_PAYMENT_CONDITIONMetaData : EntityMetaData
  {

    public WELRANO_PAYMENT_CONDITIONMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(62);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "PAYMENT_CONDITION_ID", "string", 4, false, false, false, false, false, false, @"""a""");
      AddAttributeWithParams(1, "NAME", "string", 50, false, false, false, false, false, false, @"""b""");
      AddAttributeWithParams(2, "MEDIUM_TERM", "string", 3, false, false, false, false, false, false, @"""c""");
      // surrogateKey takes the next alias, d, and is the only attribute with its second flag true.
      // _pk returns long?, while findByPrimaryKey takes the string PAYMENT_CONDITION_ID.
      AddAttributeWithParams(3, "surrogateKey", "long", -1, false, true, false, false, false, false, @"""d""");
      InitAttributeMapFromAttributes();
      AddOperationWithParams(7527, "findAll", "WELRANO_PAYMENT_CONDITION*", true);
      OperationMetaData o7529 = AddOperationWithParams(7529, "findByPrimaryKey", "WELRANO_PAYMENT_CONDITION", true);
      AddParameterForOperation(o7529, "PAYMENT_CONDITION_ID", "string");
      AddOperationWithParams(14253, "isNew", "boolean", false);
      AddOperationWithParams(14254, "isDirty", "boolean", false);
      AddOperationWithParams(14255, "isDeleted", "boolean", false);
      AddOperationWithParams(14256, "refresh", "void", false);
      AddOperationWithParams(14257, "_pk", "long?", false);
      // findWithQuery and getSize each take a Sybase.Persistence.Query; findWithQuery returns a
      // list and getSize an int.
      OperationMetaData o14258 = AddOperationWithParams(14258, "findWithQuery", "WELRANO_PAYMENT_CONDITION*", true);
      AddParameterForOperation(o14258, "query", "Sybase.Persistence.Query");
      OperationMetaData o14260 = AddOperationWithParams(14260, "getSize", "int", true);
      AddParameterForOperation(o14260, "query", "Sybase.Persistence.Query");
      InitOperationMapFromOperations();
      SetName("WELRANO_PAYMENT_CONDITION");
      SetTable(@"""cyvanix_1_5_0_0_welrano_payment_condition""");
      SetSynchronizationGroup("SyncGenericOption");
    }

  }

}
