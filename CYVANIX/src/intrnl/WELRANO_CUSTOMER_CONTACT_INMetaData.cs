/*
 * Describes a sixteen-attribute record type to the Sybase.Reflection metadata system. The
 * constructor runs _init, which installs empty attribute and operation containers, adds the
 * attributes in index order, builds the attribute map from them and sets the type's name. No
 * operation is added, and the two overrides report the type as neither entity nor service.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
  public class WELRANO_CUSTOMER_CONTACT_INMetaData : ClassMetaData
  {
    public WELRANO_CUSTOMER_CONTACT_INMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(165);
      SetAttributes(new AttributeMetaDataList());

      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      // Indexes run from 0 to 15 in call order. The third argument is the declared type and the
      // fourth a size that varies per attribute, for example 10 here and 241 for SMTP_ADDR.
      AddAttributeWithParams(0, "KUNNR", "string", 10, false, false, false, false, false, false);
      AddAttributeWithParams(1, "ABTNR", "string", 4, false, false, false, false, false, false);
      AddAttributeWithParams(2, "PAFKT", "string", 2, false, false, false, false, false, false);
      // GBDAT is the only attribute here that is not a string and the only nullable one. Like
      // every attribute in this document that is not a string, it passes -1 as its size.
      AddAttributeWithParams(3, "GBDAT", "date?", -1, false, false, false, false, false, false);
      AddAttributeWithParams(4, "TITLE_MEDI", "string", 30, false, false, false, false, false, false);
      AddAttributeWithParams(5, "NAME_FIRST", "string", 40, false, false, false, false, false, false);
      AddAttributeWithParams(6, "NAME_LAST", "string", 40, false, false, false, false, false, false);
      AddAttributeWithParams(7, "TEL_NUMBER", "string", 30, false, false, false, false, false, false);
      AddAttributeWithParams(8, "MOB_NUMBER", "string", 30, false, false, false, false, false, false);
      AddAttributeWithParams(9, "SMTP_ADDR", "string", 241, false, false, false, false, false, false);
      AddAttributeWithParams(10, "PARNR", "string", 10, false, false, false, false, false, false);
      AddAttributeWithParams(11, "VKORG", "string", 4, false, false, false, false, false, false);
      AddAttributeWithParams(12, "VTWEG", "string", 2, false, false, false, false, false, false);
      AddAttributeWithParams(13, "SPART", "string", 2, false, false, false, false, false, false);
      AddAttributeWithParams(14, "IDMOBILE", "string", 28, false, false, false, false, false, false);
      AddAttributeWithParams(15, "CREATED_BY", "string", 10, false, false, false, false, false, false);

      // Runs once, after the sixteenth attribute. Any new AddAttributeWithParams call belongs
      // above it so that the map is built from the full list.
      InitAttributeMapFromAttributes();
      SetName("WELRANO_CUSTOMER_CONTACT_IN");
    }
    
    /// <summary>
    /// Both overrides return false unconditionally. The EntityMetaData-based types in this document
    /// do not override them.
    /// </summary>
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
