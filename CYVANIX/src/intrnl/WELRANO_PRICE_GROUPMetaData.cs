/*
 * Builds the runtime description of WELRANO_PRICE_GROUP: a 2-character PRICE_GROUP_ID, a
 * 20-character NAME and a long surrogateKey. The only lookups are findAll and findByPrimaryKey on
 * PRICE_GROUP_ID, beside the lifecycle and query operations. The constructor calls _init, which
 * fills new lists, builds the maps and sets the name, quoted table and SyncOrganizationData group.
 */
namespace CYVANIX.intrnl 
{
using Sybase.Persistence;
using Sybase.Reflection;

/// <summary>
/// Runtime metadata for WELRANO_PRICE_GROUP, a small code-to-name lookup held in the
/// SyncOrganizationData group.
/// </summary>
public class WELRANO_PRICE_GROUPMetaData : EntityMetaData
{
  public  WELRANO_PRICE_GROUPMetaData()
  {
    _init();
  }

  protected void _init()
  {
    this.SetId(65);
    this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
    this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
    this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
    this.SetOperationMap(new Sybase.Reflection.OperationMap());

    // The arguments are: a position from 0, name, type, length, six flags and a quoted short name.
    this.AddAttributeWithParams(0, "PRICE_GROUP_ID", "string", 2, false, false, false, false, false, false, "\"a\"");
    this.AddAttributeWithParams(1, "NAME", "string", 20, false, false, false, false, false, false, "\"b\"");
    // The only attribute with the second flag set; it matches the long? result of _pk.
    this.AddAttributeWithParams(2, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"c\"");
    this.InitAttributeMapFromAttributes();

    this.AddOperationWithParams(4693, "findAll", "WELRANO_PRICE_GROUP*", true);
    // A single string, PRICE_GROUP_ID, is the whole key. The result is declared as the bare entity
    // type, not a "*" list.
    var _pk__findByPrimaryKey = this.AddOperationWithParams(4695, "findByPrimaryKey", "WELRANO_PRICE_GROUP", true);
    this.AddParameterForOperation(_pk__findByPrimaryKey, "PRICE_GROUP_ID","string");
    this.AddOperationWithParams(13829, "isNew", "boolean", false);
    this.AddOperationWithParams(13830, "isDirty", "boolean", false);
    this.AddOperationWithParams(13831, "isDeleted", "boolean", false);
    this.AddOperationWithParams(13832, "refresh", "void", false);
    this.AddOperationWithParams(13833, "_pk", "long?", false);
    var query_findWithQuery = this.AddOperationWithParams(13834, "findWithQuery", "WELRANO_PRICE_GROUP*", true);
    this.AddParameterForOperation(query_findWithQuery, "query","Sybase.Persistence.Query");
    var query_getSize = this.AddOperationWithParams(13836, "getSize", "int", true);
    this.AddParameterForOperation(query_getSize, "query","Sybase.Persistence.Query");
    // Comes after the last operation so the map covers all of them.
    this.InitOperationMapFromOperations();

    this.SetName("WELRANO_PRICE_GROUP");
    this.SetTable("\"cyvanix_1_5_0_0_welrano_price_group\"");
    this.SetSynchronizationGroup("SyncOrganizationData");
  }
}

} // CYVANIX.intrnl
