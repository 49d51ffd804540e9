/*
 * Registers metadata for a ChangeLogImpl entity under id 0. It has five attributes stored in
 * single-letter columns, the usual state operations, and two query operations. The entity is bound
 * to a quoted table name in the "SyncAuthorization" synchronization group.
 */
using com.sybase.afx.json;
using com.sybase.afx.db;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class ChangeLogImplMetaData : Sybase.Reflection.EntityMetaData
  {
    public ChangeLogImplMetaData()
    {
      _init();
    }
    protected void _init()
    {
      SetId(0);
      SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
      SetOperations(new Sybase.Reflection.OperationMetaDataList());
      AttributeMap attrMap0 = new Sybase.Reflection.AttributeMap();
      SetAttributeMap(attrMap0);
      SetOperationMap(new Sybase.Reflection.OperationMap());
      // The last argument is the column name, quoted. For example, operationType, a char of length
      // 1, maps to column "c". Types without a length use -1.
      AddAttributeWithParams(0, "operationType", "char", 1, false, false, false, false, false, false, "\"c\"");
      AddAttributeWithParams(1, "rootEntityType", "int", -1, false, false, false, false, false, false, "\"d\"");
      AddAttributeWithParams(2, "rootSurrogateKey", "long", -1, false, false, false, false, false, false, "\"e\"");
      // entityType and surrogateKey are the only attributes with the second flag set to true.
      AddAttributeWithParams(3, "entityType", "int", -1, false, true, false, false, false, false, "\"a\"");
      AddAttributeWithParams(4, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"b\"");
      // This is called after all five attributes are added, so the map is built from the complete
      // list. Operations follow the same order before InitOperationMapFromOperations.
      InitAttributeMapFromAttributes();
      AddOperationWithParams(14542, "isNew", "boolean", false);
      AddOperationWithParams(14543, "isDirty", "boolean", false);
      AddOperationWithParams(14544, "isDeleted", "boolean", false);
      AddOperationWithParams(14545, "refresh", "void", false);
      AddOperationWithParams(14546, "save", "void", false);
      // The query operations return the OperationMetaData so that their Query parameter can be
      // attached. Their final flag is true, while the state operations pass false.
      OperationMetaData meta_method_128 = AddOperationWithParams(14547, "findWithQuery", "ChangeLogImpl*", true);
      AddParameterForOperation(meta_method_128, "query", "Sybase.Persistence.Query");
      OperationMetaData meta_method_130 = AddOperationWithParams(14549, "getSize", "int", true);
      AddParameterForOperation(meta_method_130, "query", "Sybase.Persistence.Query");
      InitOperationMapFromOperations();
      SetName("ChangeLogImpl");
      SetTable("\"cyvanix_1_5_0_0_changelogimpl\"");
      SetSynchronizationGroup("SyncAuthorization");
    }
  }
}
