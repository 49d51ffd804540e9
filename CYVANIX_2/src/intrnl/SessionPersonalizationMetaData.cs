/*
 * Describes SessionPersonalization for the reflection layer. The constructor sets an id, then adds
 * four typed attributes and one findAll operation, builds the maps and sets the class name. Both
 * kind checks return false, so it reports itself as neither an entity nor a service.
 */
namespace CYVANIX_2.intrnl
{
  using com.sybase.afx.json;
  using com.sybase.afx.util;
  using Sybase.Collections;
  using Sybase.Reflection;

  public class SessionPersonalizationMetaData : ClassMetaData
  {
    public SessionPersonalizationMetaData() { _init(); }

    protected void _init()
    {
      SetId(24);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "key_name", "string", -1, false, false, true, false, false, false);
      AddAttributeWithParams(1, "value", "string?", -1, false, false, true, false, false, false);
      AddAttributeWithParams(2, "user_defined", "boolean", -1, false, false, true, false, false, false);
      AddAttributeWithParams(3, "listSessionPK", "CYVANIX_2.SessionPersonalization*", -1, true, false, true, false, false, false);
      // This runs once all four attributes are added, and the operations follow the same order of
      // adding first and building the map after.
      InitAttributeMapFromAttributes();
      AddOperationWithParams(530, "findAll", "SessionPersonalization*", true);
      InitOperationMapFromOperations();
      SetName("SessionPersonalization");
    }
  public override bool IsEntity() { return false;}
  public override bool IsService() { return false; }
  }
}
