/*
 * Builds the runtime description of WELRANO_REPORT_PRODUCT_RANKING. It has five string identifiers
 * (partner, product, sales organization, distribution channel, business sector), a product name,
 * four decimal quantities and values, two auxiliary strings and a long surrogateKey. Finders exist
 * on each identifier, plus a five-part primary-key lookup and the lifecycle and query operations.
 * The constructor calls _init, which fills new lists, builds each map after its list, then sets
 * the name, quoted table and SyncRankingProduct group.
 */
namespace CYVANIX.intrnl 
{
using Sybase.Persistence;
using Sybase.Reflection;

/// <summary>
/// Runtime metadata for WELRANO_REPORT_PRODUCT_RANKING, holding purchased and billed quantities and
/// values for each product and partner.
/// </summary>
public class WELRANO_REPORT_PRODUCT_RANKINGMetaData : EntityMetaData
{
  public  WELRANO_REPORT_PRODUCT_RANKINGMetaData()
  {
    _init();
  }

  protected void _init()
  {
    this.SetId(84);
    this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
    this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
    this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
    this.SetOperationMap(new Sybase.Reflection.OperationMap());

    // The arguments are: a position from 0, name, type, length, six flags and a quoted short name.
    // Strings carry their length, for example 10 here.
    this.AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
    this.AddAttributeWithParams(1, "PRODUCT_ID", "string", 18, false, false, false, false, false, false, "\"b\"");
    this.AddAttributeWithParams(2, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"c\"");
    this.AddAttributeWithParams(3, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"d\"");
    this.AddAttributeWithParams(4, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"e\"");
    this.AddAttributeWithParams(5, "PRODUCT_NAME", "string", 40, false, false, false, false, false, false, "\"f\"");
    // QUANTITY_PURCHASED, QUANTITY_BILLED, VALUE_PURCHASED and VALUE_BILLED are all decimals and
    // pass -1 as length.
    this.AddAttributeWithParams(6, "QUANTITY_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\x22g\x22");
    this.AddAttributeWithParams(7, "QUANTITY_BILLED", "decimal", -1, false, false, false, false, false, false, "\x22h\x22");
    this.AddAttributeWithParams(8, "VALUE_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\x22i\x22");
    this.AddAttributeWithParams(9, "VALUE_BILLED", "decimal", -1, false, false, false, false, false, false, "\x22j\x22");
    // FIELD_AUX_1 and FIELD_AUX_2 are plain strings of 100 and 10 characters; no finder or key
    // part uses them.
    this.AddAttributeWithParams(10, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\x22l\x22");
    this.AddAttributeWithParams(11, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\x22m\x22");
    // The only attribute with the second flag true; its long type matches _pk's long? result.
    this.AddAttributeWithParams(12, "surrogateKey", "long", -1, false, true, false, false, false, false, "\x22n\x22");
    // Built after all 13 attributes are listed.
    this.InitAttributeMapFromAttributes();

    this.AddOperationWithParams(4953, "findAll", "WELRANO_REPORT_PRODUCT_RANKING*", true);
    // Each finder handle gets one string parameter with the same name as the attribute it filters
    // on.
    var PARTNER_ID__findByPARTNER_ID = this.AddOperationWithParams(4955, "findByPARTNER_ID", "WELRANO_REPORT_PRODUCT_RANKING*", true);
    this.AddParameterForOperation(PARTNER_ID__findByPARTNER_ID, "PARTNER_ID","string");
    var PRODUCT_ID__findByPRODUCT_ID = this.AddOperationWithParams(4958, "findByPRODUCT_ID", "WELRANO_REPORT_PRODUCT_RANKING*", true);
    this.AddParameterForOperation(PRODUCT_ID__findByPRODUCT_ID, "PRODUCT_ID","string");
    var SALES_ORGANIZATION_ID__findBySALES_ORGANIZATION_ID = this.AddOperationWithParams(4961, "findBySALES_ORGANIZATION_ID", "WELRANO_REPORT_PRODUCT_RANKING*", true);
    this.AddParameterForOperation(SALES_ORGANIZATION_ID__findBySALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID","string");
    var DISTRIBUTION_CHANNEL_ID__findByDISTRIBUTION_CHANNEL_ID = this.AddOperationWithParams(4964, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_REPORT_PRODUCT_RANKING*", true);
    this.AddParameterForOperation(DISTRIBUTION_CHANNEL_ID__findByDISTRIBUTION_CHANNEL_ID, "DISTRIBUTION_CHANNEL_ID","string");
    var BUSINESS_SECTOR_ID__findByBUSINESS_SECTOR_ID = this.AddOperationWithParams(4967, "findByBUSINESS_SECTOR_ID", "WELRANO_REPORT_PRODUCT_RANKING*", true);
    this.AddParameterForOperation(BUSINESS_SECTOR_ID__findByBUSINESS_SECTOR_ID, "BUSINESS_SECTOR_ID","string");
    // The key is the five identifiers in attribute order: PARTNER_ID, PRODUCT_ID,
    // SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, BUSINESS_SECTOR_ID. PRODUCT_NAME and the
    // figures are not part of it.
    var _pk__findByPrimaryKey = this.AddOperationWithParams(4970, "findByPrimaryKey", "WELRANO_REPORT_PRODUCT_RANKING", true);
    this.AddParameterForOperation(_pk__findByPrimaryKey, "PARTNER_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "PRODUCT_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "SALES_ORGANIZATION_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "DISTRIBUTION_CHANNEL_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "BUSINESS_SECTOR_ID","string");
    // The lifecycle operations take no parameters and pass false as the last argument.
    this.AddOperationWithParams(13869, "isNew", "boolean", false);
    this.AddOperationWithParams(13870, "isDirty", "boolean", false);
    this.AddOperationWithParams(13871, "isDeleted", "boolean", false);
    this.AddOperationWithParams(13872, "refresh", "void", false);
    this.AddOperationWithParams(13873, "_pk", "long?", false);
    // findWithQuery and getSize each accept one Sybase.Persistence.Query.
    var query_findWithQuery = this.AddOperationWithParams(13874, "findWithQuery", "WELRANO_REPORT_PRODUCT_RANKING*", true);
    this.AddParameterForOperation(query_findWithQuery, "query","Sybase.Persistence.Query");
    var query_getSize = this.AddOperationWithParams(13876, "getSize", "int", true);
    this.AddParameterForOperation(query_getSize, "query","Sybase.Persistence.Query");
    // Runs after the last operation and its parameters.
    this.InitOperationMapFromOperations();

    this.SetName("WELRANO_REPORT_PRODUCT_RANKING");
    this.SetTable("\"cyvanix_1_5_0_0_welrano_report_product_ranking\"");
    this.SetSynchronizationGroup("SyncRankingProduct");
  }
}

} // CYVANIX.intrnl
