/*
 * Describes, for the Sybase persistence runtime, the synchronization parameters of
 * WELRANO_INVOICE_DOCUMENT_ITEM. These are three nullable values (BUSINESS_SECTOR_ID, TYPE_SYNC,
 * PARTNER_ID), each paired with a UserDefined boolean, plus size_sp and user_sp. The constructor
 * calls _init, which installs empty containers and adds the eight attributes before building their
 * map. It then adds six operations, save among them, builds that map, and sets the name, table and
 * group. No finder operations are declared.
 */
namespace CYVANIX.intrnl 
{
using Sybase.Persistence;
using Sybase.Reflection;

public class WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParametersMetaData : EntityMetaData
{
  public  WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParametersMetaData()
  {
    _init();
  }

  protected void _init()
  {
    this.SetId(119);
    this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
    this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
    this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
    this.SetOperationMap(new Sybase.Reflection.OperationMap());

    // The third flag is true for every attribute here, and each quoted name repeats the attribute
    // name rather than a short letter.
    this.AddAttributeWithParams(0, "BUSINESS_SECTOR_ID", "string?", 2, false, false, true, false, false, false, "\"BUSINESS_SECTOR_ID\"");
    this.AddAttributeWithParams(1, "BUSINESS_SECTOR_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"BUSINESS_SECTOR_IDUserDefined\"");
    this.AddAttributeWithParams(2, "TYPE_SYNC", "string?", 1, false, false, true, false, false, false, "\x22TYPE_SYNC\x22");
    this.AddAttributeWithParams(3, "TYPE_SYNCUserDefined", "boolean", -1, false, false, true, false, false, false, "\x22TYPE_SYNCUserDefined\x22");
    this.AddAttributeWithParams(4, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\x22PARTNER_ID\x22");
    this.AddAttributeWithParams(5, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\x22PARTNER_IDUserDefined\x22");
    this.AddAttributeWithParams(6, "size_sp", "int", -1, false, false, true, false, false, false, "\x22size_sp\x22");
    // user_sp is the only attribute with the second flag set. It is a string of up to 300
    // characters, matching the string? result of _pk below.
    this.AddAttributeWithParams(7, "user_sp", "string", 300, false, true, true, false, false, false, "\x22user_sp\x22");
    this.InitAttributeMapFromAttributes();

    this.AddOperationWithParams(14797, "isNew", "boolean", false);
    this.AddOperationWithParams(14798, "isDirty", "boolean", false);
    this.AddOperationWithParams(14799, "isDeleted", "boolean", false);
    this.AddOperationWithParams(14800, "refresh", "void", false);
    this.AddOperationWithParams(14801, "_pk", "string?", false);
    // save appears here but not in entity metadata such as WELRANO_BILLING_DOCUMENTMetaData, whose
    // lifecycle operations stop at _pk.
    this.AddOperationWithParams(14802, "save", "void", false);
    this.InitOperationMapFromOperations();

    this.SetName("WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters");
    this.SetTable("\"co_cyvanix_1_5_0_0_welrano_invoice_document_itemsp\"");
    this.SetSynchronizationGroup("");
  }
}

} // CYVANIX.intrnl
