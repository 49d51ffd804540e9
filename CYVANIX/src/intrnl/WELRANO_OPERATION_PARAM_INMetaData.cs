/*
 * Builds metadata for a two-attribute record type. The constructor runs _init, which adds PARAM
 * (size 60) and VALUE (size 300) as non-nullable strings, builds the attribute map and sets the
 * name. IsEntity and IsService both return false.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
  public class WELRANO_OPERATION_PARAM_INMetaData : ClassMetaData
  {
    public WELRANO_OPERATION_PARAM_INMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(162);
      SetAttributes(new AttributeMetaDataList());

      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "PARAM", "string", 60, false, false, false, false, false, false);
      AddAttributeWithParams(1, "VALUE", "string", 300, false, false, false, false, false, false);

      InitAttributeMapFromAttributes();
      SetName("WELRANO_OPERATION_PARAM_IN");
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
