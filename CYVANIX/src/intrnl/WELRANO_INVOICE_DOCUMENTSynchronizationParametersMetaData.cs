/*
 * Declares entity metadata, id 104, for WELRANO_INVOICE_DOCUMENTSynchronizationParameters. It
 * holds two selectable parameters with companion flags, size_sp and user_sp, and six instance
 * operations. It is stored in the table given to SetTable.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
  public class WELRANO_INVOICE_DOCUMENTSynchronizationParametersMetaData : EntityMetaData
  {

    public WELRANO_INVOICE_DOCUMENTSynchronizationParametersMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(104);
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      AddAttributeWithParams(0, "TYPE_SYNC", "string?", 1, false, false, true, false, false, false, @"""TYPE_SYNC""");
      AddAttributeWithParams(1, "TYPE_SYNCUserDefined", "boolean", -1, false, false, true, false, false, false, @"""TYPE_SYNCUserDefined""");
      // Attributes come in pairs: each string? parameter is followed by a boolean whose name
      // appends UserDefined. TYPE_SYNC passes 1 as its fourth argument and PARTNER_ID passes 10.
      AddAttributeWithParams(2, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, @"""PARTNER_ID""");
      AddAttributeWithParams(3, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, @"""PARTNER_IDUserDefined""");
      AddAttributeWithParams(4, "size_sp", "int", -1, false, false, true, false, false, false, @"""size_sp""");
      // As in the incident-text parameters metadata, user_sp alone sets the second flag. The
      // operations are the same six, here with ids 14587 to 14592.
      AddAttributeWithParams(5, "user_sp", "string", 300, false, true, true, false, false, false, @"""user_sp""");
      InitAttributeMapFromAttributes();
      AddOperationWithParams(14587, "isNew", "boolean", false);
      AddOperationWithParams(14588, "isDirty", "boolean", false);
      AddOperationWithParams(14589, "isDeleted", "boolean", false);
      AddOperationWithParams(14590, "refresh", "void", false);
      AddOperationWithParams(14591, "_pk", "string?", false);
      AddOperationWithParams(14592, "save", "void", false);
      InitOperationMapFromOperations();
      SetName("WELRANO_INVOICE_DOCUMENTSynchronizationParameters");
      SetTable(@"""co_cyvanix_1_5_0_0_welrano_invoice_documentsp""");
      SetSynchronizationGroup("");
    }

  }

}
