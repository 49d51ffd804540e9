/*
 * Describes a type named ChangeLogKey to the Sybase reflection layer. The constructor runs _init,
 * which sets id 174, empty attribute and operation containers, two attributes (entityType as int,
 * surrogateKey as long) and the name. The type reports itself as neither entity nor service.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class ChangeLogKeyMetaData : ClassMetaData
  {

    public ChangeLogKeyMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(174);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "entityType", "int", -1, false, false, false, false, false, false);
      AddAttributeWithParams(1, "surrogateKey", "long", -1, false, false, false, false, false, false);
      InitAttributeMapFromAttributes();
      SetName("ChangeLogKey");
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
