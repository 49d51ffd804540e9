/*
 * Describes the synchronization parameters of WELRANO_SALES_SUGGESTION. These are one nullable
 * 4-character SALES_ORGANIZATION_ID, its UserDefined boolean, plus size_sp and user_sp. The
 * constructor calls _init, which adds the four attributes and six operations, save among them, to
 * new lists and builds each map. It then sets the name and table; no finders are declared.
 */
namespace CYVANIX.intrnl 
{
using Sybase.Persistence;
using Sybase.Reflection;

public class WELRANO_SALES_SUGGESTIONSynchronizationParametersMetaData : EntityMetaData
{
  public  WELRANO_SALES_SUGGESTIONSynchronizationParametersMetaData()
  {
    _init();
  }

  protected void _init()
  {
    this.SetId(132);
    this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
    this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
    this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
    this.SetOperationMap(new Sybase.Reflection.OperationMap());

    // The third flag is true on every attribute, and each quoted name repeats the attribute name.
    this.AddAttributeWithParams(0, "SALES_ORGANIZATION_ID", "string?", 4, false, false, true, false, false, false, "\x22SALES_ORGANIZATION_ID\x22");
    this.AddAttributeWithParams(1, "SALES_ORGANIZATION_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\x22SALES_ORGANIZATION_IDUserDefined\x22");
    this.AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, "\x22size_sp\x22");
    // The only attribute with the second flag set; its string type matches _pk's string? result.
    this.AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, "\x22user_sp\x22");
    this.InitAttributeMapFromAttributes();

    this.AddOperationWithParams(14979, "isNew", "boolean", false);
    this.AddOperationWithParams(14980, "isDirty", "boolean", false);
    this.AddOperationWithParams(14981, "isDeleted", "boolean", false);
    this.AddOperationWithParams(14982, "refresh", "void", false);
    this.AddOperationWithParams(14983, "_pk", "string?", false);
    // save is present here, like the other synchronization-parameter metadata, and absent from the
    // entity metadata.
    this.AddOperationWithParams(14984, "save", "void", false);
    this.InitOperationMapFromOperations();

    this.SetName("WELRANO_SALES_SUGGESTIONSynchronizationParameters");
    this.SetTable("\"co_cyvanix_1_5_0_0_welrano_sales_suggestionsp\"");
    this.SetSynchronizationGroup("");
  }
}

} // CYVANIX.intrnl
