/*
 * Declares entity metadata, id 118, for WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters. It
 * holds PARTNER_ID with a companion PARTNER_IDUserDefined boolean, plus size_sp, user_sp and six
 * instance operations. It is stored in the table given to SetTable.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParametersMetaData : EntityMetaData
  {

    public WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParametersMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(118);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, @"""PARTNER_ID""");
      AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, @"""PARTNER_IDUserDefined""");
      AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, @"""size_sp""");
      // user_sp is the only attribute here with its second flag true. Each attribute's last
      // argument is a quoted column name identical to the attribute name.
      AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, @"""user_sp""");
      InitAttributeMapFromAttributes();
      AddOperationWithParams(14783, "isNew", "boolean", false);
      AddOperationWithParams(14784, "isDirty", "boolean", false);
      AddOperationWithParams(14785, "isDeleted", "boolean", false);
      AddOperationWithParams(14786, "refresh", "void", false);
      // _pk is declared as returning string?, whereas the other entity metadata in these files
      // declares long?.
      AddOperationWithParams(14787, "_pk", "string?", false);
      AddOperationWithParams(14788, "save", "void", false);
      InitOperationMapFromOperations();
      SetName("WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters");
      SetTable(@"""co_cyvanix_1_5_0_0_welrano_incident_text_productsp""");
      SetSynchronizationGroup("");
    }

  }

}
