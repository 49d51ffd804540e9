/*
 * Declares entity metadata, id 93, for WELRANO_SALES_REGION in the SyncOrganizationData group. Its
 * shape matches the payment-condition metadata but with two business attributes: finders by all
 * and by SALES_REGION_ID, query and size operations, and instance checks, with no create, update,
 * delete or pending operations.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class WELRANO_SALES_REGIONMetaData : EntityMetaData
  {

    public WELRANO_SALES_REGIONMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(93);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "SALES_REGION_ID", "string", 6, false, false, false, false, false, false, @"""a""");
      AddAttributeWithParams(1, "NAME", "string", 20, false, false, false, false, false, false, @"""b""");
      // surrogateKey takes alias c and is the only attribute with its second flag true. _pk
      // returns long?, while findByPrimaryKey is keyed by the string SALES_REGION_ID.
      AddAttributeWithParams(2, "surrogateKey", "long", -1, false, true, false, false, false, false, @"""c""");
      InitAttributeMapFromAttributes();
      AddOperationWithParams(8231, "findAll", "WELRANO_SALES_REGION*", true);
      OperationMetaData o8233 = AddOperationWithParams(8233, "findByPrimaryKey", "WELRANO_SALES_REGION", true);
      AddParameterForOperation(o8233, "SALES_REGION_ID", "string");
      AddOperationWithParams(14449, "isNew", "boolean", false);
      AddOperationWithParams(14450, "isDirty", "boolean", false);
      AddOperationWithParams(14451, "isDeleted", "boolean", false);
      AddOperationWithParams(14452, "refresh", "void", false);
      AddOperationWithParams(14453, "_pk", "long?", false);
      // Each query operation receives its parameter through the OperationMetaData just returned,
      // so the pair of calls stays together.
      OperationMetaData o14454 = AddOperationWithParams(14454, "findWithQuery", "WELRANO_SALES_REGION*", true);
      AddParameterForOperation(o14454, "query", "Sybase.Persistence.Query");
      OperationMetaData o14456 = AddOperationWithParams(14456, "getSize", "int", true);
      AddParameterForOperation(o14456, "query", "Sybase.Persistence.Query");
      InitOperationMapFromOperations();
      SetName("WELRANO_SALES_REGION");
      SetTable(@"""cyvanix_1_5_0_0_welrano_sales_region""");
      SetSynchronizationGroup("SyncOrganizationData");
    }

  }

}
