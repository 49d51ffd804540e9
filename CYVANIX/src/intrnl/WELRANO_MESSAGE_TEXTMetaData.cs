/*
 * Builds the runtime description of WELRANO_MESSAGE_TEXT: three string identifiers, a
 * 132-character TEXT and a long surrogateKey. It declares finders on each identifier, a three-part
 * primary-key lookup, and the lifecycle and query operations. The constructor calls _init, which
 * fills new lists and builds each map right after, then sets the name, quoted table and
 * SyncMessage group.
 */
namespace CYVANIX.intrnl 
{
using Sybase.Persistence;
using Sybase.Reflection;

/// <summary>
/// Runtime metadata for the WELRANO_MESSAGE_TEXT entity; the sync runtime reads fields, lookups, table
/// and sync group from this instance.
/// </summary>
public class WELRANO_MESSAGE_TEXTMetaData : EntityMetaData
{
  public  WELRANO_MESSAGE_TEXTMetaData()
  {
    _init();
  }

  protected void _init()
  {
    this.SetId(46);
    this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
    this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
    this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
    this.SetOperationMap(new Sybase.Reflection.OperationMap());

    // Each attribute passes a position from 0, name, type, length, six flags and a quoted short
    // name; surrogateKey passes -1 as its length.
    this.AddAttributeWithParams(0, "MESSAGE_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
    this.AddAttributeWithParams(1, "SEQUENCE", "string", 3, false, false, false, false, false, false, "\"b\"");
    this.AddAttributeWithParams(2, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"c\"");
    this.AddAttributeWithParams(3, "TEXT", "string", 132, false, false, false, false, false, false, "\"d\"");
    // The one attribute with the second flag true; _pk below returns long?, the same type.
    this.AddAttributeWithParams(4, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"e\"");
    // Must follow the last attribute, because the map is built from the filled list.
    this.InitAttributeMapFromAttributes();

    this.AddOperationWithParams(6820, "findAll", "WELRANO_MESSAGE_TEXT*", true);
    // findByMESSAGE_ID declares a "*" result, so it can match many rows that share one MESSAGE_ID.
    var MESSAGE_ID__findByMESSAGE_ID = this.AddOperationWithParams(6822, "findByMESSAGE_ID", "WELRANO_MESSAGE_TEXT*", true);
    this.AddParameterForOperation(MESSAGE_ID__findByMESSAGE_ID, "MESSAGE_ID","string");
    var SEQUENCE__findBySEQUENCE = this.AddOperationWithParams(6825, "findBySEQUENCE", "WELRANO_MESSAGE_TEXT*", true);
    this.AddParameterForOperation(SEQUENCE__findBySEQUENCE, "SEQUENCE","string");
    var PARTNER_ID__findByPARTNER_ID = this.AddOperationWithParams(6828, "findByPARTNER_ID", "WELRANO_MESSAGE_TEXT*", true);
    this.AddParameterForOperation(PARTNER_ID__findByPARTNER_ID, "PARTNER_ID","string");
    // The key is MESSAGE_ID, SEQUENCE and PARTNER_ID in that order. Two rows with equal MESSAGE_ID
    // and PARTNER_ID are told apart here only by SEQUENCE.
    var _pk__findByPrimaryKey = this.AddOperationWithParams(6831, "findByPrimaryKey", "WELRANO_MESSAGE_TEXT", true);
    this.AddParameterForOperation(_pk__findByPrimaryKey, "MESSAGE_ID","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "SEQUENCE","string");
    this.AddParameterForOperation(_pk__findByPrimaryKey, "PARTNER_ID","string");
    this.AddOperationWithParams(14157, "isNew", "boolean", false);
    this.AddOperationWithParams(14158, "isDirty", "boolean", false);
    this.AddOperationWithParams(14159, "isDeleted", "boolean", false);
    this.AddOperationWithParams(14160, "refresh", "void", false);
    this.AddOperationWithParams(14161, "_pk", "long?", false);
    // Both query operations take a single Sybase.Persistence.Query.
    var query_findWithQuery = this.AddOperationWithParams(14162, "findWithQuery", "WELRANO_MESSAGE_TEXT*", true);
    this.AddParameterForOperation(query_findWithQuery, "query","Sybase.Persistence.Query");
    var query_getSize = this.AddOperationWithParams(14164, "getSize", "int", true);
    this.AddParameterForOperation(query_getSize, "query","Sybase.Persistence.Query");
    this.InitOperationMapFromOperations();

    this.SetName("WELRANO_MESSAGE_TEXT");
    this.SetTable("\"cyvanix_1_5_0_0_welrano_message_text\"");
    this.SetSynchronizationGroup("SyncMessage");
  }
}

} // CYVANIX.intrnl
