/*
 * Describes WELRANO_ORDER_CONDITIONS_INX as plain class metadata with id 143. It has ten string
 * attributes, each with a fixed maximum length. The class registers no operations, table, column
 * names or synchronization group, and it reports itself as neither an entity nor a service.
 */
using com.sybase.afx.json;
using com.sybase.afx.db;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class WELRANO_ORDER_CONDITIONS_INXMetaData : Sybase.Reflection.ClassMetaData
  {
    public WELRANO_ORDER_CONDITIONS_INXMetaData()
    {
      _init();
    }
    protected void _init()
    {
      SetId(143);
      SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
      SetOperations(new Sybase.Reflection.OperationMetaDataList());
      AttributeMap attrMap0 = new Sybase.Reflection.AttributeMap();
      SetAttributeMap(attrMap0);
      SetOperationMap(new Sybase.Reflection.OperationMap());
      // Lengths range from 1 to 26; for example, ITM_NUMBER allows 6 characters and VARCOND allows
      // 26. Unlike entity metadata, these calls pass no column name.
      AddAttributeWithParams(0, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
      AddAttributeWithParams(1, "COND_ST_NO", "string", 3, false, false, false, false, false, false);
      AddAttributeWithParams(2, "COND_COUNT", "string", 2, false, false, false, false, false, false);
      AddAttributeWithParams(3, "COND_TYPE", "string", 4, false, false, false, false, false, false);
      AddAttributeWithParams(4, "UPDATEFLAG", "string", 1, false, false, false, false, false, false);
      AddAttributeWithParams(5, "COND_VALUE", "string", 1, false, false, false, false, false, false);
      AddAttributeWithParams(6, "CURRENCY", "string", 1, false, false, false, false, false, false);
      AddAttributeWithParams(7, "COND_UNIT", "string", 1, false, false, false, false, false, false);
      AddAttributeWithParams(8, "COND_P_UNT", "string", 1, false, false, false, false, false, false);
      AddAttributeWithParams(9, "VARCOND", "string", 26, false, false, false, false, false, false);
      InitAttributeMapFromAttributes();
      SetName("WELRANO_ORDER_CONDITIONS_INX");
    }
    /// <summary>
    /// These overrides return false whatever the attributes, so this type is never treated as an
    /// entity or as a service.
    /// </summary>
    public override bool IsEntity() {
      return false;
    }
    public override bool IsService() {
      return false;
    }
  }
}
