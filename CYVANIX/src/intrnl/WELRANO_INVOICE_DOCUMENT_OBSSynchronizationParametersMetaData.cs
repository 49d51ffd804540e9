/*
 * Registers metadata for an entity bound to a quoted table name. _init installs empty containers,
 * adds six attributes and builds the attribute map from them. It then adds six operations, builds
 * the operation map and finally sets the name, table and synchronization group. Each attribute
 * passes its own name, wrapped in double quotes, as a final argument.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
  public class WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParametersMetaData : EntityMetaData
  {
    public WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParametersMetaData()
    {
      _init();
    }

    protected void _init()
    {
      SetId(120);
      SetAttributes(new AttributeMetaDataList());

      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      // TYPE_SYNC and PARTNER_ID are each followed by a boolean attribute with the same name plus
      // UserDefined. user_sp is the only attribute whose sixth argument is true.
      AddAttributeWithParams(0, "TYPE_SYNC", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNC\"");
      AddAttributeWithParams(1, "TYPE_SYNCUserDefined", "boolean", -1, false, false, true, false, false, false, "\"TYPE_SYNCUserDefined\"");
      AddAttributeWithParams(2, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
      AddAttributeWithParams(3, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
      AddAttributeWithParams(4, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
      AddAttributeWithParams(5, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");

      InitAttributeMapFromAttributes();
      // Operation ids 14811 to 14816 are consecutive, and each operation passes false as its last
      // argument. _pk is declared as string? here.
      AddOperationWithParams(14811, "isNew", "boolean", false);
      AddOperationWithParams(14812, "isDirty", "boolean", false);
      AddOperationWithParams(14813, "isDeleted", "boolean", false);
      AddOperationWithParams(14814, "refresh", "void", false);
      AddOperationWithParams(14815, "_pk", "string?", false);
      AddOperationWithParams(14816, "save", "void", false);
      InitOperationMapFromOperations();
      SetName("WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters");
      SetTable("\"co_cyvanix_1_5_0_0_welrano_invoice_document_obssp\"");
      SetSynchronizationGroup("");
    }
  }
}
