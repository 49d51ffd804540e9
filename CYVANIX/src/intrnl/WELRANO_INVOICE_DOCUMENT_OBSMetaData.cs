/*
 * Builds the runtime description of WELRANO_INVOICE_DOCUMENT_OBS: nine string fields and a long
 * surrogateKey, one finder for each of seven fields, a seven-part primary-key lookup, and the
 * lifecycle and query operations. The constructor calls _init, which fills fresh attribute and
 * operation lists and builds each map directly after its list. The entity is tied to the
 * SyncInvoiceDocument group and its own quoted table. OBSERVATION and TYPE_SYNC are the two string
 * fields that no finder and no key part uses.
 */
namespace CYVANIX.intrnl 
{
using Sybase.Persistence;
using Sybase.Reflection;

/// <summary>
/// Runtime metadata for WELRANO_INVOICE_DOCUMENT_OBS, one observation text per invoice document, held
/// in the SyncInvoiceDocument group.
/// </summary>
public class WELRANO_INVOICE_DOCUMENT_OBSMetaData : EntityMetaData
{
  /// <summary>
  /// Each construction runs _init once, so every instance holds its own filled lists and maps.
  /// </summary>
  public  WELRANO_INVOICE_DOCUMENT_OBSMetaData()
  {
    _init();
  }

  /// <summary>
  /// Installs empty containers first; every Add call below depends on them being in place.
  /// </summary>
  protected void _init()
  {
    this.SetId(40);
    this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
    this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
    this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
    this.SetOperationMap(new Sybase.Reflection.OperationMap());

    // The arguments are: a position counting from 0, the name, the type, a length, six flags and a
    // double-quoted short name. Strings carry their length and the long surrogateKey carries -1.
    this.AddAttributeWithParams(0, "ORDER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
    this.AddAttributeWithParams(1, "INVOICE_DOCUMENT_ID", "string", 9, false, false, false, false, false, false, "\"b\"");
    this.AddAttributeWithParams(2, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"c\"");
    // OBSERVATION is the longest field at 132 characters; the other strings range from 1 to 10.
    this.AddAttributeWithParams(3, "OBSERVATION", "string", 132, false, false, false, false, false, false, "\"d\"");
    this.AddAttributeWithParams(4, "ORDER_TYPE_DOCUMENT", "string", 4, false, false, false, false, false, false, "\"e\"");
    // TYPE_SYNC, one character long, is neither a finder parameter nor part of the primary key.
    this.AddAttributeWithParams(5, "TYPE_SYNC", "string", 1, false, false, false, false, false, false, "\"f\"");
    // The \x22 escape is the same double quote as \" above.
    this.AddAttributeWithParams(6, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\x22g\x22");
    this.AddAttributeWithParams(7, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\x22h\x22");
    this.AddAttributeWithParams(8, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\x22i\x22");
    // The only attribute with the second flag true; its long type matches the long? result of _pk.
    this.AddAttributeWithParams(9, "surrogateKey", "long", -1, false, true, false, false, false, false, "\x22j\x22");
    // Builds the map from the list, so it comes after the last attribute.
    this.InitAttributeMapFromAttributes();

    this.AddOperationWithParams(6700, "findAll", "WELRANO_INVOICE_DOCUMENT_OBS*", true);
    // Each finder handle receives its parameters through the AddParameterForOperation call that
    // follows it.
    var ORDER_ID__findByORDER_ID = this.AddOperationWithParams(6702, "findByORDER_ID", "WELRANO_INVOICE_DOCUMENT_OBS*", true);
    this.AddParameterForOperation(ORDER_ID__findByORDER_ID, "ORDER_ID","string");
    var INVOICE_DOCUMENT_ID__findByINVOICE_DOCUMENT_ID = this.AddOperationWithParams(6705, "findByINVOICE_DOCUMENT_ID", "WELRANO_INVOICE_DOCUMENT_OBS*", true);
    this.AddParameterForOperation(INVOICE_DOCUMENT_ID__findByINVOICE_DOCUMENT_ID, "INVOICE_DOCUMENT_ID","string");
    var PARTNER_ID__findByPARTNER_ID = this.AddOperationWithParams(6708, "findByPARTNER_ID", "WELRANO_INVOICE_DOCUMENT_OBS*", true);
    this.AddParameterForOperation(PARTNER_ID__findByPARTNER_ID, "PARTNER_ID","string");
    var ORDER_TYPE_DOCUMENT__findByORDER_TYPE_DOCUMENT = this.AddOperationWithParams(6711, "findByORDER_TYPE_DOCUMENT", "WELRANO_INVOICE_DOCUMENT_OBS*", true);
    this.AddParameterForOperation(ORDER_TYPE_DOCUMENT__findByORDER_TYPE_DOCUMENT, "ORDER_TYPE_DOCUMENT","string");
    var SALES_ORGANIZATION_ID__findBySALES_ORGANIZATION_ID = this.AddOperationWithParams(6714, "findBySALES_ORGANIZATION_ID", "WELRANO_INVOICE_DOCUMENT_OBS*", true);
    this.AddParameterForOperation(SALES_ORGANIZATION_ID__findBySALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID","string");
    var DISTRIBUTION_CHANNEL_ID__findByDISTRIBUTION_CHANNEL_ID = this.AddOperationWithParams(6717, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_INVOICE_DOCUMENT_OBS*", true);
    this.AddParameterForOperation(DISTRIBUTION_CHANNEL_ID__findByDISTRIBUTION_CHANNEL_ID, "DISTRIBUTION_CHANNEL_ID","string");
    var BUSINESS_SECTOR_ID__findByBUSINESS_SECTOR_ID = this.AddOperationWithParams(6720, "findByBUSINESS_SECTOR_ID", "WELRANO_INVOICE_DOCUMENT_OBS*", true);
    this.AddParameterForOperation(BUSINESS_SECTOR_ID__findByBUSINESS_SECTOR_ID, "BUSINESS_SECTOR_ID","string");
    // Takes seven strings in the same order as the attributes above, with OBSERVATION and
    // TYPE_SYNC left out: ORDER_ID, INVOICE_DOCUMENT_ID, PARTNER_ID, ORDER_TYPE_DOCUMENT,
    // SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, BUSINESS_SECTOR_ID.
    var _pk__findByPrimaryKey = this.AddOperationWithParams(6723, "findByPrimaryKey", "WELRANO_INVOICE_DOCUMENT_OBS", true);
    this.AddParameterForOperation(_pk__findByPrimaryKey, "ORDER_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "INVOICE_DOCUMENT_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "PARTNER_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "ORDER_TYPE_DOCUMENT","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "SALES_ORGANIZATION_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "DISTRIBUTION_CHANNEL_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "BUSINESS_SECTOR_ID","string");
    // Has the same single PARTNER_ID parameter as findByPARTNER_ID and differs only in name and
    // number.
    var PARTNER_ID__findByPARTNER_ID_INDEX = this.AddOperationWithParams(6732, "findByPARTNER_ID_INDEX", "WELRANO_INVOICE_DOCUMENT_OBS*", true);
    this.AddParameterForOperation(PARTNER_ID__findByPARTNER_ID_INDEX, "PARTNER_ID","string");
    // The lifecycle operations take no parameters and pass false as the last argument.
    this.AddOperationWithParams(14137, "isNew", "boolean", false);
    this.AddOperationWithParams(14138, "isDirty", "boolean", false);
    this.AddOperationWithParams(14139, "isDeleted", "boolean", false);
    this.AddOperationWithParams(14140, "refresh", "void", false);
    this.AddOperationWithParams(14141, "_pk", "long?", false);
    // findWithQuery and getSize each take one Sybase.Persistence.Query.
    var query_findWithQuery = this.AddOperationWithParams(14142, "findWithQuery", "WELRANO_INVOICE_DOCUMENT_OBS*", true);
    this.AddParameterForOperation(query_findWithQuery, "query","Sybase.Persistence.Query");
    var query_getSize = this.AddOperationWithParams(14144, "getSize", "int", true);
    this.AddParameterForOperation(query_getSize, "query","Sybase.Persistence.Query");
    // Runs after every operation and parameter has been added.
    this.InitOperationMapFromOperations();

    this.SetName("WELRANO_INVOICE_DOCUMENT_OBS");
    this.SetTable("\"cyvanix_1_5_0_0_welrano_invoice_document_obs\"");
    this.SetSynchronizationGroup("SyncInvoiceDocument");
  }
}

} // CYVANIX.intrnl
