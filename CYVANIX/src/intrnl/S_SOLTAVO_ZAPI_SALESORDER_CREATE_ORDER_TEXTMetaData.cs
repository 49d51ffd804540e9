/*
 * Describes a structure named S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT under id 151, with eight
 * string attributes and no operations, and reports it as neither entity nor service. The
 * constructor calls _init, which creates the empty lists and maps before filling them and builds
 * the attribute map only after every attribute is added.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXTMetaData : ClassMetaData
  {

    public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXTMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(151);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      // Indexes run from 0 to 7 in call order. The fourth argument differs per attribute, from 1
      // for LANGU to 132 for TEXT_LINE, and all six trailing flags are false.
      AddAttributeWithParams(0, "DOC_NUMBER", "string", 10, false, false, false, false, false, false);
      AddAttributeWithParams(1, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
      AddAttributeWithParams(2, "TEXT_ID", "string", 4, false, false, false, false, false, false);
      AddAttributeWithParams(3, "LANGU", "string", 1, false, false, false, false, false, false);
      AddAttributeWithParams(4, "LANGU_ISO", "string", 2, false, false, false, false, false, false);
      AddAttributeWithParams(5, "FORMAT_COL", "string", 2, false, false, false, false, false, false);
      AddAttributeWithParams(6, "TEXT_LINE", "string", 132, false, false, false, false, false, false);
      AddAttributeWithParams(7, "FUNCTION", "string", 3, false, false, false, false, false, false);
      InitAttributeMapFromAttributes();
      SetName("S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT");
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
