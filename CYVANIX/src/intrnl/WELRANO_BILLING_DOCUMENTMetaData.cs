/*
 * Builds, when constructed, the description the Sybase persistence runtime reads for the
 * WELRANO_BILLING_DOCUMENT entity: 25 typed attributes, its find, lifecycle and query operations
 * with their parameters, the table name and the SyncBillingDocument group. The constructor only
 * calls _init. _init installs empty attribute and operation containers, fills each list and builds
 * its map right after, then sets the name, table and group. Every value is a literal, so a change
 * to the entity means editing these calls by hand.
 */
namespace CYVANIX.intrnl 
{
using Sybase.Persistence;
using Sybase.Reflection;

/// <summary>
/// Runtime metadata for WELRANO_BILLING_DOCUMENT: amounts, due and emission dates, status and carrier
/// for each billing part.
/// </summary>
public class WELRANO_BILLING_DOCUMENTMetaData : EntityMetaData
{
  /// <summary>
  /// Each new instance runs the whole of _init, so it carries its own freshly filled lists and
  /// maps.
  /// </summary>
  public  WELRANO_BILLING_DOCUMENTMetaData()
  {
    _init();
  }

  /// <summary>
  /// Starts from new, empty lists and maps before any Add call, so each run builds the description
  /// from scratch.
  /// </summary>
  protected void _init()
  {
    this.SetId(5);
    this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
    this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
    this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
    this.SetOperationMap(new Sybase.Reflection.OperationMap());

    // The arguments are, in order: a position that counts up from 0 with no gaps, the attribute
    // name, its type, a length, six flags, and a short name wrapped in double quotes. Every string
    // attribute has a positive length, such as 10 here. Every decimal, date? and long attribute
    // passes -1.
    this.AddAttributeWithParams(0, "ORDER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
    this.AddAttributeWithParams(1, "BILLING_DOCUMENT_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
    this.AddAttributeWithParams(2, "PART_NUMBER", "string", 3, false, false, false, false, false, false, "\"c\"");
    this.AddAttributeWithParams(3, "TYPE", "string", 4, false, false, false, false, false, false, "\"d\"");
    this.AddAttributeWithParams(4, "CATEGORY", "string", 1, false, false, false, false, false, false, "\"e\"");
    this.AddAttributeWithParams(5, "VALUE_NET", "decimal", -1, false, false, false, false, false, false, "\"f\"");
    // "\x22" is the same double-quote character as "\"", so the names from here on are quoted
    // exactly like those above.
    this.AddAttributeWithParams(6, "VALUE_TAX", "decimal", -1, false, false, false, false, false, false, "\x22g\x22");
    this.AddAttributeWithParams(7, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\x22h\x22");
    // DATE_DUE and DATE_EMISSION are the two attributes typed as a nullable date ("date?").
    this.AddAttributeWithParams(8, "DATE_DUE", "date?", -1, false, false, false, false, false, false, "\x22i\x22");
    this.AddAttributeWithParams(9, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\x22j\x22");
    this.AddAttributeWithParams(10, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\x22l\x22");
    this.AddAttributeWithParams(11, "PAYMENT_CONDITION_ID", "string", 4, false, false, false, false, false, false, "\x22m\x22");
    this.AddAttributeWithParams(12, "STATUS_DESC", "string", 10, false, false, false, false, false, false, "\x22n\x22");
    this.AddAttributeWithParams(13, "DATE_EMISSION", "date?", -1, false, false, false, false, false, false, "\x22o\x22");
    this.AddAttributeWithParams(14, "INVOICE_ID", "string", 9, false, false, false, false, false, false, "\x22p\x22");
    this.AddAttributeWithParams(15, "VALUE_TOTAL", "decimal", -1, false, false, false, false, false, false, "\x22q\x22");
    this.AddAttributeWithParams(16, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\x22r\x22");
    this.AddAttributeWithParams(17, "CARRIER_NAME", "string", 50, false, false, false, false, false, false, "\x22s\x22");
    this.AddAttributeWithParams(18, "STATUS_COLOR_HEX", "string", 7, false, false, false, false, false, false, "\x22t\x22");
    this.AddAttributeWithParams(19, "ORDER_ITEM_POSITION", "string", 6, false, false, false, false, false, false, "\x22u\x22");
    this.AddAttributeWithParams(20, "QUANTITY_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\x22v\x22");
    this.AddAttributeWithParams(21, "QUANTITY_BILLED", "string", 5, false, false, false, false, false, false, "\x22w\x22");
    this.AddAttributeWithParams(22, "PART_TOTAL", "string", 5, false, false, false, false, false, false, "\x22x\x22");
    this.AddAttributeWithParams(23, "INSTITUTION", "string", 5, false, false, false, false, false, false, "\x22y\x22");
    // surrogateKey is the only attribute here whose second flag is true. Its long type matches the
    // long? result declared for the _pk operation below.
    this.AddAttributeWithParams(24, "surrogateKey", "long", -1, false, true, false, false, false, false, "\x22z\x22");
    // Runs only after all 25 attributes are in the list, so any new AddAttributeWithParams call
    // belongs above this line.
    this.InitAttributeMapFromAttributes();

    // Finder operations pass a number, the name, a result type and a final true. findAll and the
    // field filters declare results ending in "*", while findByPrimaryKey declares the bare entity
    // type.
    this.AddOperationWithParams(5099, "findAll", "WELRANO_BILLING_DOCUMENT*", true);
    // AddOperationWithParams returns a handle. The AddParameterForOperation calls that follow
    // attach named, typed parameters to it in the order written.
    var BILLING_DOCUMENT_ID__findByBILLING_DOCUMENT_ID = this.AddOperationWithParams(5101, "findByBILLING_DOCUMENT_ID", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(BILLING_DOCUMENT_ID__findByBILLING_DOCUMENT_ID, "BILLING_DOCUMENT_ID","string");
    var PART_NUMBER__findByPART_NUMBER = this.AddOperationWithParams(5104, "findByPART_NUMBER", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(PART_NUMBER__findByPART_NUMBER, "PART_NUMBER","string");
    var SALES_ORGANIZATION_ID__findBySALES_ORGANIZATION_ID = this.AddOperationWithParams(5107, "findBySALES_ORGANIZATION_ID", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(SALES_ORGANIZATION_ID__findBySALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID","string");
    var DISTRIBUTION_CHANNEL_ID__findByDISTRIBUTION_CHANNEL_ID = this.AddOperationWithParams(5110, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(DISTRIBUTION_CHANNEL_ID__findByDISTRIBUTION_CHANNEL_ID, "DISTRIBUTION_CHANNEL_ID","string");
    var PARTNER_ID__findByPARTNER_ID = this.AddOperationWithParams(5113, "findByPARTNER_ID", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(PARTNER_ID__findByPARTNER_ID, "PARTNER_ID","string");
    // Takes five strings in this order: BILLING_DOCUMENT_ID, PART_NUMBER, SALES_ORGANIZATION_ID,
    // DISTRIBUTION_CHANNEL_ID, PARTNER_ID. ORDER_ID and CUSTOMER_ID are not among them.
    var _pk__findByPrimaryKey = this.AddOperationWithParams(5116, "findByPrimaryKey", "WELRANO_BILLING_DOCUMENT", true);
    this.AddParameterForOperation(_pk__findByPrimaryKey, "BILLING_DOCUMENT_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "PART_NUMBER","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "SALES_ORGANIZATION_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "DISTRIBUTION_CHANNEL_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "PARTNER_ID","string");
    var CUSTOMER_ID__findByCustomerID = this.AddOperationWithParams(5123, "findByCustomerID", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(CUSTOMER_ID__findByCustomerID, "CUSTOMER_ID","string");
    var query_findByCustomerIDAndStatus = this.AddOperationWithParams(5126, "findByCustomerIDAndStatus", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(query_findByCustomerIDAndStatus, "CUSTOMER_ID","string");
    this.AddParameterForOperation(query_findByCustomerIDAndStatus, "STATUS_DESC","string");
    var STATUS__findByStatus = this.AddOperationWithParams(5130, "findByStatus", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(STATUS__findByStatus, "STATUS","string");
    var DATE_DUE__findInPeriodOfDateDue = this.AddOperationWithParams(5133, "findInPeriodOfDateDue", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(DATE_DUE__findInPeriodOfDateDue, "DATE_DUE","date?");
    // The single parameter is a decimal, the same type as the VALUE_TOTAL attribute.
    var VALUE_TOTAL__findByValueTotalLessEqualThan = this.AddOperationWithParams(5136, "findByValueTotalLessEqualThan", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(VALUE_TOTAL__findByValueTotalLessEqualThan, "VALUE_TOTAL","decimal");
    // Declares the same single PARTNER_ID string parameter as findByPARTNER_ID; the two differ
    // only in name and number.
    var PARTNER_ID__findByPARTNER_ID_INDEX = this.AddOperationWithParams(5139, "findByPARTNER_ID_INDEX", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(PARTNER_ID__findByPARTNER_ID_INDEX, "PARTNER_ID","string");
    // The lifecycle operations take no parameters and pass false, unlike every finder above.
    this.AddOperationWithParams(13901, "isNew", "boolean", false);
    this.AddOperationWithParams(13902, "isDirty", "boolean", false);
    this.AddOperationWithParams(13903, "isDeleted", "boolean", false);
    this.AddOperationWithParams(13904, "refresh", "void", false);
    this.AddOperationWithParams(13905, "_pk", "long?", false);
    // findWithQuery and getSize each take one Sybase.Persistence.Query. The first declares a list
    // of entities and the second an int.
    var query_findWithQuery = this.AddOperationWithParams(13906, "findWithQuery", "WELRANO_BILLING_DOCUMENT*", true);
    this.AddParameterForOperation(query_findWithQuery, "query","Sybase.Persistence.Query");
    var query_getSize = this.AddOperationWithParams(13908, "getSize", "int", true);
    this.AddParameterForOperation(query_getSize, "query","Sybase.Persistence.Query");
    this.InitOperationMapFromOperations();

    this.SetName("WELRANO_BILLING_DOCUMENT");
    // The table name keeps its surrounding double quotes as part of the string, the same way the
    // column names do.
    this.SetTable("\"cyvanix_1_5_0_0_welrano_billing_document\"");
    this.SetSynchronizationGroup("SyncBillingDocument");
  }
}

} // CYVANIX.intrnl
