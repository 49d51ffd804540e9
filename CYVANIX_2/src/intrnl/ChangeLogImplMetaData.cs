/*
 * Describes the ChangeLogImpl entity to the Sybase reflection layer. It lists five attributes with
 * their types and column names, five per-object operations, findWithQuery and getSize, the table,
 * and the SyncReportABC sync group.
 */
using Sybase.Reflection;

namespace CYVANIX_2.intrnl
{
  public class ChangeLogImplMetaData : Sybase.Reflection.EntityMetaData
  {
    public ChangeLogImplMetaData()
    {
      _init();
    }
    protected void _init()
    {
      // Gives this entity metadata id 0. KeyGenerator, LogRecordImpl, OperationReplay and
      // SISSubscription use ids 1, 2, 7 and 9.
      SetId(0);
      SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
      SetOperations(new Sybase.Reflection.OperationMetaDataList());
      SetAttributeMap(new Sybase.Reflection.AttributeMap());
      SetOperationMap(new Sybase.Reflection.OperationMap());
      // The last argument is the quoted column name, so these attributes map to the one-letter
      // columns a to e.
      AddAttributeWithParams(0, "operationType", "char", 1, false, false, false, false, false, false, "\"c\"");
      AddAttributeWithParams(1, "rootEntityType", "int", -1, false, false, false, false, false, false, "\"d\"");
      AddAttributeWithParams(2, "rootSurrogateKey", "long", -1, false, false, false, false, false, false, "\"e\"");
      // Only entityType and surrogateKey have the second flag set. In the LogRecordImpl,
      // OperationReplay and SISSubscription metadata, their key attributes carry the same flag.
      AddAttributeWithParams(3, "entityType", "int", -1, false, true, false, false, false, false, "\"a\"");
      AddAttributeWithParams(4, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"b\"");
      // Builds the attribute map from the list filled above, so new attributes belong above this
      // call.
      InitAttributeMapFromAttributes();
      AddOperationWithParams(1012, "isNew", "boolean", false);
      AddOperationWithParams(1013, "isDirty", "boolean", false);
      AddOperationWithParams(1014, "isDeleted", "boolean", false);
      AddOperationWithParams(1015, "refresh", "void", false);
      AddOperationWithParams(1016, "save", "void", false);
      // The Query parameter is attached through the OperationMetaData that AddOperationWithParams
      // returns.
      OperationMetaData meta_findWithQuery = AddOperationWithParams(1017, "findWithQuery", "ChangeLogImpl*", true);
      AddParameterForOperation(meta_findWithQuery, "query", "Sybase.Persistence.Query");
      OperationMetaData meta_getSize = AddOperationWithParams(1019, "getSize", "int", true);
      AddParameterForOperation(meta_getSize, "query", "Sybase.Persistence.Query");
      InitOperationMapFromOperations();
      SetName("ChangeLogImpl");
      SetTable("\"cyvanix_2_1_5_0_0_changelogimpl\"");
      SetSynchronizationGroup("SyncReportABC");
    }
  }
}
