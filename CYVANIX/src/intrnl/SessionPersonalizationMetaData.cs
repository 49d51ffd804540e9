/*
 * Gives the SessionPersonalization type id 231, four attributes and a single findAll operation,
 * and reports it as neither entity nor service.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class SessionPersonalizationMetaData : ClassMetaData
  {

    public SessionPersonalizationMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(231);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "key_name", "string", -1, false, false, true, false, false, false);
      AddAttributeWithParams(1, "value", "string?", -1, false, false, true, false, false, false);
      AddAttributeWithParams(2, "user_defined", "boolean", -1, false, false, true, false, false, false);
      // This is the only attribute here whose first boolean flag is true. Its type ends in an
      // asterisk, as findAll's return type does.
      AddAttributeWithParams(3, "listSessionPK", "CYVANIX.SessionPersonalization*", -1, true, false, true, false, false, false);
      InitAttributeMapFromAttributes();
      AddOperationWithParams(10037, "findAll", "SessionPersonalization*", true);
      InitOperationMapFromOperations();
      SetName("SessionPersonalization");
    }

    public override bool IsEntity()
    {
      return false;
    }

    public override bool IsService()
    {
      return false;
    }

  }

}
