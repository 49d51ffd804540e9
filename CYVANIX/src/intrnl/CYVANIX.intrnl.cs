/*
 * Registers metadata for WELRANO_INCIDENT_pull_pq under id 36. It has three nullable string
 * attributes and a long id. The operations are findAll, findSub (taking a username and a partner
 * id), the state queries, refresh, save and _pk. Attributes are added before the attribute map is
 * built, and operations before the operation map is built.
 */
using com.sybase.afx.json;
using com.sybase.afx.db;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
  /// <summary>
  /// Metadata for the WELRANO_INCIDENT_pull_pq entity: four attributes, its finders and its state
  /// operations, bound to its own table in the "unsubscribe" synchronization group.
  /// </summary>
  public class WELRANO_INCIDENT_pull_pqMetaData : Sybase.Reflection.EntityMetaData
  {
    public WELRANO_INCIDENT_pull_pqMetaData()
    {
      _init();
    }
    protected void _init()
    {
      SetId(36);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      // The "?" suffix marks a nullable type. Each string attribute gives a maximum length (300,
      // 300, 10), and each column name matches the attribute name in quotes.
      AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
      AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
      AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
      // id is the only attribute with the second flag true, and it uses -1 because a long has no
      // length limit.
      AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
      InitAttributeMapFromAttributes();
      AddOperationWithParams(8632, "findAll", "WELRANO_INCIDENT_pull_pq*", true);
      // findSub returns at most one nullable result. Its parameters are attached in order:
      // _username first, then PARTNER_ID.
      OperationMetaData meta_method_0 = AddOperationWithParams(8634, "findSub", "WELRANO_INCIDENT_pull_pq?", true);
      AddParameterForOperation(meta_method_0, "_username", "string?");
      AddParameterForOperation(meta_method_0, "PARTNER_ID", "string?");
      AddOperationWithParams(14580, "isNew", "boolean", false);
      AddOperationWithParams(14581, "isDirty", "boolean", false);
      AddOperationWithParams(14582, "isDeleted", "boolean", false);
      AddOperationWithParams(14583, "refresh", "void", false);
      // _pk returns a nullable long, the same type as the id attribute.
      AddOperationWithParams(14584, "_pk", "long?", false);
      AddOperationWithParams(14585, "save", "void", false);
      InitOperationMapFromOperations();
      SetName("WELRANO_INCIDENT_pull_pq");
      SetTable("\"cyvanix_1_5_0_0_welrano_incident_pull_pq\"");
      SetSynchronizationGroup("unsubscribe");
    }
  }
}
