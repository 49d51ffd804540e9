/*
 * Registers entity metadata with the same four-attribute, eight-operation layout as the ranking
 * pull metadata, differing in ids, name and table. _init builds the attribute map once all
 * attributes are added and the operation map once all operations are added, then sets the name,
 * table and "unsubscribe" group.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
  public class WELRANO_RETURNS_pull_pqMetaData : EntityMetaData
  {
    public WELRANO_RETURNS_pull_pqMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(89);
      SetAttributes(new AttributeMetaDataList());

      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
      AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
      AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
      // Every attribute except id is a nullable string. PARTNER_IDParam is limited to size 10, and
      // username and remoteId to 300.
      AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");

      InitAttributeMapFromAttributes();
      AddOperationWithParams(9804, "findAll", "WELRANO_RETURNS_pull_pq*", true);
      // The findSub id 9806 follows findAll's 9804. Its two string? parameters are added to the
      // returned OperationMetaData before any later operation is added.
      OperationMetaData findSubOperation = AddOperationWithParams(9806, "findSub", "WELRANO_RETURNS_pull_pq?", true);
      AddParameterForOperation(findSubOperation, "_username", "string?");
      AddParameterForOperation(findSubOperation, "PARTNER_ID", "string?");
      AddOperationWithParams(14972, "isNew", "boolean", false);
      AddOperationWithParams(14973, "isDirty", "boolean", false);
      AddOperationWithParams(14974, "isDeleted", "boolean", false);
      AddOperationWithParams(14975, "refresh", "void", false);
      // _pk is declared long?, matching the long type of id rather than the string types of the
      // other attributes.
      AddOperationWithParams(14976, "_pk", "long?", false);
      AddOperationWithParams(14977, "save", "void", false);
      InitOperationMapFromOperations();
      SetName("WELRANO_RETURNS_pull_pq");
      SetTable("\"cyvanix_1_5_0_0_welrano_returns_pull_pq\"");
      SetSynchronizationGroup("unsubscribe");
    }
  }
}
