/*
 * Builds, at construction, the full metadata record for the WELRANO_CUSTOMER entity by filling the
 * lists and maps inherited from EntityMetaData. _init works in a fixed order. It installs empty
 * attribute and operation containers, adds the attributes, and builds the attribute map. It then
 * adds the operations with their parameters, builds the operation map, and finally sets the entity
 * name, table and sync group. Each attribute and operation has a numeric id and a name, and the
 * maps let callers resolve either one. All values are literals, and nothing is computed beyond
 * this sequence of calls.
 */
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl {

  /// <summary>
  /// Runtime description of the WELRANO_CUSTOMER entity: its attributes, the column each maps to, its
  /// finder and lifecycle operations, its table and its sync group. Callers read this metadata by
  /// id and by name, so these values must stay aligned with the device database and the server
  /// package.
  /// </summary>
  public class WELRANO_CUSTOMERMetaData
    : Sybase.Reflection.EntityMetaData 
  {
    /// <summary>
    /// Runs _init at once, so an instance is complete as soon as it is constructed and needs no
    /// further setup call.
    /// </summary>
    public WELRANO_CUSTOMERMetaData() 
    {
      _init();
    }
    
    /// <summary>
    /// Protected, so a subclass can run it again. A second call hands new empty lists and maps to
    /// the setters before re-adding everything, so the result is rebuilt rather than appended to.
    /// </summary>
    protected void _init()
    {
      // Numeric id of this metadata; it differs from the 166 used by
      // WELRANO_CUSTOMER_CONTACT_IN_L.
      SetId(11);
      // The containers are set before the first Add call fills them. The two maps are populated
      // later by the Init...From... calls, each run only after its matching list is complete.
      SetAttributes(new AttributeMetaDataList());
      SetOperations(new OperationMetaDataList());
      SetAttributeMap(new AttributeMap());
      SetOperationMap(new OperationMap());
      // Arguments are the attribute id, name, type, length, six flags and the quoted column name.
      // A type ending in "?" is nullable. The five plain "string" attributes are CUSTOMER_ID,
      // SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, BUSINESS_SECTOR_ID and PARTNER_ID, and
      // they are exactly the parameters of findByPrimaryKey. For example, CUSTOMER_ID allows 10
      // characters and maps to column "a".
      AddAttributeWithParams(0, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
      AddAttributeWithParams(1, "NAME_COMPANY", "string?", 40, false, false, false, false, false, false, "\"b\"");
      AddAttributeWithParams(2, "CNPJ", "string?", 16, false, false, false, false, false, false, "\"c\"");
      AddAttributeWithParams(3, "ADDRESS_COUNTRY", "string?", 3, false, false, false, false, false, false, "\"d\"");
      AddAttributeWithParams(4, "ADDRESS_CITY", "string?", 40, false, false, false, false, false, false, "\"e\"");
      AddAttributeWithParams(5, "ADDRESS_ZIP_CODE", "string?", 10, false, false, false, false, false, false, "\"f\"");
      AddAttributeWithParams(6, "ADDRESS_REGION_UF", "string?", 3, false, false, false, false, false, false, "\"g\"");
      AddAttributeWithParams(7, "ADDRESS_STREET", "string?", 60, false, false, false, false, false, false, "\"h\"");
      AddAttributeWithParams(8, "ADDRESS_STREET_NUMBER", "string?", 10, false, false, false, false, false, false, "\"i\"");
      AddAttributeWithParams(9, "GROUP_ID", "string?", 20, false, false, false, false, false, false, "\"j\"");
      AddAttributeWithParams(10, "PAYMENT_CONDITION_ID", "string?", 50, false, false, false, false, false, false, "\"l\"");
      AddAttributeWithParams(11, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"m\"");
      AddAttributeWithParams(12, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"n\"");
      AddAttributeWithParams(13, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"o\"");
      AddAttributeWithParams(14, "ICMS_TAX_PAY", "string?", 3, false, false, false, false, false, false, "\"p\"");
      AddAttributeWithParams(15, "CUSTOMER_RECEIVER_ID", "string?", 10, false, false, false, false, false, false, "\"q\"");
      AddAttributeWithParams(16, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"r\"");
      AddAttributeWithParams(17, "INDUSTRY_SECTOR", "string?", 4, false, false, false, false, false, false, "\"s\"");
      // Decimal, date and the other non-string attributes pass -1 in the length position instead
      // of a size. Of the internal attributes below, only pendingChange, a char, gives a length,
      // and that length is 1.
      AddAttributeWithParams(18, "CREDIT_LIMIT", "decimal?", -1, false, false, false, false, false, false, "\"t\"");
      AddAttributeWithParams(19, "CREDIT_USED", "decimal?", -1, false, false, false, false, false, false, "\"u\"");
      AddAttributeWithParams(20, "CENTER_SUPPLIER_ID", "string?", 4, false, false, false, false, false, false, "\"v\"");
      AddAttributeWithParams(21, "LAST_ORDER_ID", "string?", 10, false, false, false, false, false, false, "\"w\"");
      AddAttributeWithParams(22, "LAST_ORDER_DATE", "date?", -1, false, false, false, false, false, false, "\"x\"");
      AddAttributeWithParams(23, "LAST_ORDER_VALUE", "decimal?", -1, false, false, false, false, false, false, "\"y\"");
      AddAttributeWithParams(24, "LAST_INVOICE_DATE", "date?", -1, false, false, false, false, false, false, "\"z\"");
      AddAttributeWithParams(25, "LAST_INVOICE_ID", "string?", 10, false, false, false, false, false, false, "\"ba\"");
      AddAttributeWithParams(26, "LAST_INVOICE_VALUE", "decimal?", -1, false, false, false, false, false, false, "\"bb\"");
      AddAttributeWithParams(27, "ST_GROUP", "string?", 3, false, false, false, false, false, false, "\"bc\"");
      AddAttributeWithParams(28, "SALES_OFFICE_ID", "string?", 4, false, false, false, false, false, false, "\"bd\"");
      AddAttributeWithParams(29, "SALES_REGION_ID", "string?", 6, false, false, false, false, false, false, "\"be\"");
      AddAttributeWithParams(30, "SALES_GROUP_ID", "string?", 2, false, false, false, false, false, false, "\"bf\"");
      AddAttributeWithParams(31, "PHONE", "string?", 16, false, false, false, false, false, false, "\"bg\"");
      AddAttributeWithParams(32, "EMAIL_PRINCIPAL", "string?", 241, false, false, false, false, false, false, "\"bh\"");
      AddAttributeWithParams(33, "GROUP_PRICE_ID", "string?", 2, false, false, false, false, false, false, "\"bi\"");
      AddAttributeWithParams(34, "PRICE_LIST_ID", "string?", 2, false, false, false, false, false, false, "\"bj\"");
      AddAttributeWithParams(35, "STATE_INSCRIPTION", "string?", 18, false, false, false, false, false, false, "\"bl\"");
      AddAttributeWithParams(36, "ADDRESS_NEIGHBORHOOD", "string?", 40, false, false, false, false, false, false, "\"bm\"");
      AddAttributeWithParams(37, "ADDRESS_LATITUDE", "string?", 18, false, false, false, false, false, false, "\"bn\"");
      AddAttributeWithParams(38, "ADDRESS_LONGITUDE", "string?", 18, false, false, false, false, false, false, "\"bo\"");
      AddAttributeWithParams(39, "STATUS", "string?", 1, false, false, false, false, false, false, "\"bp\"");
      AddAttributeWithParams(40, "FINANCIAL_BALANCE", "decimal?", -1, false, false, false, false, false, false, "\"bq\"");
      AddAttributeWithParams(41, "HEADER_TEXT", "string?", 250, false, false, false, false, false, false, "\"br\"");
      AddAttributeWithParams(42, "STATUS_DESC", "string?", 30, false, false, false, false, false, false, "\"bs\"");
      AddAttributeWithParams(43, "STATUS_COLOR_HEX", "string?", 7, false, false, false, false, false, false, "\"bt\"");
      AddAttributeWithParams(44, "SALES_TEAM_ID", "string?", 4, false, false, false, false, false, false, "\"bu\"");
      AddAttributeWithParams(45, "CONTACT_ID", "string?", 10, false, false, false, false, false, false, "\"bv\"");
      AddAttributeWithParams(46, "EMAIL_XML", "string?", 241, false, false, false, false, false, false, "\"bw\"");
      AddAttributeWithParams(47, "NAME_BRAND", "string?", 35, false, false, false, false, false, false, "\"bx\"");
      AddAttributeWithParams(48, "SUFRAMA", "string?", 9, false, false, false, false, false, false, "\"by\"");
      AddAttributeWithParams(49, "SUFRAMA_VALIDITY", "date?", -1, false, false, false, false, false, false, "\"bz\"");
      AddAttributeWithParams(50, "ST_ESPECIAL_VALIDITY", "date?", -1, false, false, false, false, false, false, "\"ca\"");
      AddAttributeWithParams(51, "IS_CONTRACT", "string?", 1, false, false, false, false, false, false, "\"cb\"");
      AddAttributeWithParams(52, "OBS_COMMERCIAL", "string?", 132, false, false, false, false, false, false, "\"cc\"");
      AddAttributeWithParams(53, "MOBILE_ID", "string?", 28, false, false, false, false, false, false, "\"cd\"");
      AddAttributeWithParams(54, "CONTRACT_LEVEL", "string?", 2, false, false, false, false, false, false, "\"ce\"");
      AddAttributeWithParams(55, "PARTNER_RECOMPENSE_FACTOR", "string?", 3, false, false, false, false, false, false, "\"cf\"");
      AddAttributeWithParams(56, "FIELD_AUX_1", "string?", 100, false, false, false, false, false, false, "\"cg\"");
      AddAttributeWithParams(57, "FIELD_AUX_2", "string?", 10, false, false, false, false, false, false, "\"ch\"");
      // Business attributes use the contiguous ids 0 to 58, in order, with no flag set on any of
      // them.
      AddAttributeWithParams(58, "CLAS_CONTAB", "string?", 2, false, false, false, false, false, false, "\"ci\"");
      // The attributes from here on differ from those above by their flags. The third flag is true
      // for each of them except surrogateKey. They use ids from 20001 up plus 59 to 63, and they
      // are not added in numeric order (20004 and 20003 come after 61). A new attribute therefore
      // needs an id not already taken anywhere in this list, not just the next position.
      AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
      // A one-character code; getPendingObjects with id 10747 takes a char parameter of the same
      // name.
      AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
      AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
      AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
      // The operation header and its LOB data are bigString? columns. Their lengths are kept as
      // separate long attributes, ids 62 and 63, added further down.
      AddAttributeWithParams(59, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
      AddAttributeWithParams(60, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
      // surrogateKey is the only attribute with the second flag set, and its type is long, unlike
      // the string keys that findByPrimaryKey takes.
      AddAttributeWithParams(61, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"cj\"");
      AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
      AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
      AddAttributeWithParams(62, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
      AddAttributeWithParams(63, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
      // Called once, after the last attribute is added, so the map is built from the complete list
      // of 70 attributes, the internal ones included.
      InitAttributeMapFromAttributes();
      
      // The first argument of AddOperationWithParams is the operation id, then the name, the
      // return type and a flag that is true for operations called on the type rather than on an
      // instance. A return type ending in "*" yields a list of WELRANO_CUSTOMER. Parameters must be
      // added in the order callers pass them.
      OperationMetaData findByCUSTOMER_ID = AddOperationWithParams(5324, "findByCUSTOMER_ID", "WELRANO_CUSTOMER*", true);
      // Parameter names repeat attribute names from above, so renaming an attribute leaves its
      // finder parameter out of step unless both change.
      AddParameterForOperation(findByCUSTOMER_ID, "CUSTOMER_ID", "string");
      OperationMetaData findBySALES_ORGANIZATION_ID = AddOperationWithParams(5327, "findBySALES_ORGANIZATION_ID", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findBySALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID", "string");
      OperationMetaData findByDISTRIBUTION_CHANNEL_ID = AddOperationWithParams(5330, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findByDISTRIBUTION_CHANNEL_ID, "DISTRIBUTION_CHANNEL_ID", "string");
      OperationMetaData findByBUSINESS_SECTOR_ID = AddOperationWithParams(5333, "findByBUSINESS_SECTOR_ID", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findByBUSINESS_SECTOR_ID, "BUSINESS_SECTOR_ID", "string");
      OperationMetaData findByPARTNER_ID = AddOperationWithParams(5336, "findByPARTNER_ID", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findByPARTNER_ID, "PARTNER_ID", "string");
      // Returns a single WELRANO_CUSTOMER, not a list. The key is the combination of customer, sales
      // organization, distribution channel, business sector and partner, so the same CUSTOMER_ID
      // can appear in several rows.
      OperationMetaData findByPrimaryKey = AddOperationWithParams(5339, "findByPrimaryKey", "WELRANO_CUSTOMER", true);
      AddParameterForOperation(findByPrimaryKey, "CUSTOMER_ID", "string");
      AddParameterForOperation(findByPrimaryKey, "SALES_ORGANIZATION_ID", "string");
      AddParameterForOperation(findByPrimaryKey, "DISTRIBUTION_CHANNEL_ID", "string");
      AddParameterForOperation(findByPrimaryKey, "BUSINESS_SECTOR_ID", "string");
      AddParameterForOperation(findByPrimaryKey, "PARTNER_ID", "string");
      OperationMetaData findByMOBILE_ID_INDEX = AddOperationWithParams(5346, "findByMOBILE_ID_INDEX", "WELRANO_CUSTOMER*", true);
      // The parameter is typed plain string although the MOBILE_ID attribute is string?; the same
      // holds for CNPJ and CENTER_SUPPLIER_ID below.
      AddParameterForOperation(findByMOBILE_ID_INDEX, "MOBILE_ID", "string");
      OperationMetaData findByCENTER_SUPPLIER_ID_INDEX = AddOperationWithParams(5349, "findByCENTER_SUPPLIER_ID_INDEX", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findByCENTER_SUPPLIER_ID_INDEX, "CENTER_SUPPLIER_ID", "string");
      OperationMetaData findByCNPJ_INDEX = AddOperationWithParams(5352, "findByCNPJ_INDEX", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findByCNPJ_INDEX, "CNPJ", "string");
      // Same parameter and return type as findByCUSTOMER_ID at id 5324. The two differ only by id
      // and name, and callers resolve them by one of those.
      OperationMetaData findByCUSTOMER_ID_INDEX = AddOperationWithParams(5355, "findByCUSTOMER_ID_INDEX", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findByCUSTOMER_ID_INDEX, "CUSTOMER_ID", "string");
      OperationMetaData findBySALES_ORGANIZATION_ID_INDEX = AddOperationWithParams(5358, "findBySALES_ORGANIZATION_ID_INDEX", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findBySALES_ORGANIZATION_ID_INDEX, "SALES_ORGANIZATION_ID", "string");
      OperationMetaData findByDISTRIBUTION_CHANNEL_ID_INDEX = AddOperationWithParams(5361, "findByDISTRIBUTION_CHANNEL_ID_INDEX", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findByDISTRIBUTION_CHANNEL_ID_INDEX, "DISTRIBUTION_CHANNEL_ID", "string");
      OperationMetaData findByPARTNER_ID_INDEX = AddOperationWithParams(5364, "findByPARTNER_ID_INDEX", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findByPARTNER_ID_INDEX, "PARTNER_ID", "string");
      // The list queries return a QueryResultSet rather than entities, so callers read columns
      // instead of getting WELRANO_CUSTOMER objects.
      OperationMetaData findByCUSTOMER_LIST = AddOperationWithParams(5367, "findByCUSTOMER_LIST", "Sybase.Persistence.QueryResultSet", true);
      // Two parameters, sales organization then distribution channel. The _with_PARTNER_ID variant
      // adds PARTNER_ID as a third and last parameter.
      AddParameterForOperation(findByCUSTOMER_LIST, "SALES_ORGANIZATION_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST, "DISTRIBUTION_CHANNEL_ID", "string");
      OperationMetaData findByCUSTOMER_LIST_with_PARTNER_ID = AddOperationWithParams(5371, "findByCUSTOMER_LIST_with_PARTNER_ID", "Sybase.Persistence.QueryResultSet", true);
      AddParameterForOperation(findByCUSTOMER_LIST_with_PARTNER_ID, "SALES_ORGANIZATION_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_with_PARTNER_ID, "DISTRIBUTION_CHANNEL_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_with_PARTNER_ID, "PARTNER_ID", "string");
      // Each _MAPS query takes the same parameters, in the same order, as its counterpart without
      // MAPS; they differ only by id and name.
      OperationMetaData findByCUSTOMER_LIST_MAPS = AddOperationWithParams(5376, "findByCUSTOMER_LIST_MAPS", "Sybase.Persistence.QueryResultSet", true);
      AddParameterForOperation(findByCUSTOMER_LIST_MAPS, "SALES_ORGANIZATION_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_MAPS, "DISTRIBUTION_CHANNEL_ID", "string");
      OperationMetaData findByCUSTOMER_LIST_MAPS_with_PARTNER_ID = AddOperationWithParams(5380, "findByCUSTOMER_LIST_MAPS_with_PARTNER_ID", "Sybase.Persistence.QueryResultSet", true);
      AddParameterForOperation(findByCUSTOMER_LIST_MAPS_with_PARTNER_ID, "SALES_ORGANIZATION_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_MAPS_with_PARTNER_ID, "DISTRIBUTION_CHANNEL_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_MAPS_with_PARTNER_ID, "PARTNER_ID", "string");
      // Takes the same three parameters, in the same order, as
      // findByCUSTOMER_LIST_with_PARTNER_ID. The _2 form below drops PARTNER_ID and keeps the
      // other two.
      OperationMetaData findByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID = AddOperationWithParams(5385, "findByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID", "Sybase.Persistence.QueryResultSet", true);
      AddParameterForOperation(findByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID, "SALES_ORGANIZATION_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID, "DISTRIBUTION_CHANNEL_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID, "PARTNER_ID", "string");
      OperationMetaData findByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2 = AddOperationWithParams(5390, "findByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2", "Sybase.Persistence.QueryResultSet", true);
      AddParameterForOperation(findByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2, "SALES_ORGANIZATION_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_without_DISTRIBUTION_CHANNEL_ID_2, "DISTRIBUTION_CHANNEL_ID", "string");
      OperationMetaData findByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID = AddOperationWithParams(5394, "findByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID", "Sybase.Persistence.QueryResultSet", true);
      AddParameterForOperation(findByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID, "SALES_ORGANIZATION_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID, "DISTRIBUTION_CHANNEL_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID, "PARTNER_ID", "string");
      OperationMetaData findByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2 = AddOperationWithParams(5399, "findByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2", "Sybase.Persistence.QueryResultSet", true);
      AddParameterForOperation(findByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2, "SALES_ORGANIZATION_ID", "string");
      AddParameterForOperation(findByCUSTOMER_LIST_MAPS_without_DISTRIBUTION_CHANNEL_ID_2, "DISTRIBUTION_CHANNEL_ID", "string");
      // Instance operations with no return value. Only these three pass a fifth argument, the
      // character codes 'C', 'U' and 'D'.
      AddOperationWithParams(5449, "create", "void", false, 'C');
      AddOperationWithParams(5563, "update", "void", false, 'U');
      AddOperationWithParams(5677, "delete", "void", false, 'D');
      // getPendingObjects is registered twice under one name. Id 10745 takes no parameters and id
      // 10747 takes a pendingChange char, so a lookup by name alone can match either, and the id
      // or the parameter list tells them apart.
      AddOperationWithParams(10745, "getPendingObjects", "WELRANO_CUSTOMER*", true);
      OperationMetaData getPendingObjects = AddOperationWithParams(10747, "getPendingObjects", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(getPendingObjects, "pendingChange", "char");
      AddOperationWithParams(10750, "getReplayPendingObjects", "WELRANO_CUSTOMER*", true);
      // The instance operations with a false flag run through to save. submitPendingOperations and
      // cancelPendingOperations are the exceptions: they are the type-level counterparts of
      // submitPending and cancelPending.
      AddOperationWithParams(13943, "isNew", "boolean", false);
      AddOperationWithParams(13944, "isDirty", "boolean", false);
      AddOperationWithParams(13945, "isDeleted", "boolean", false);
      AddOperationWithParams(13946, "refresh", "void", false);
      // The only operation here whose return type is a nullable long.
      AddOperationWithParams(13947, "_pk", "long?", false);
      AddOperationWithParams(13948, "isPending", "boolean", false);
      AddOperationWithParams(13949, "isCreated", "boolean", false);
      AddOperationWithParams(13950, "isUpdated", "boolean", false);
      AddOperationWithParams(13951, "submitPending", "void", false);
      AddOperationWithParams(13952, "cancelPending", "void", false);
      AddOperationWithParams(13953, "submitPendingOperations", "void", true);
      AddOperationWithParams(13954, "cancelPendingOperations", "void", true);
      AddOperationWithParams(13955, "save", "void", false);
      // findWithQuery and getSize both take a Sybase.Persistence.Query; the first returns a list
      // of WELRANO_CUSTOMER and the second an int.
      OperationMetaData findWithQuery = AddOperationWithParams(13956, "findWithQuery", "WELRANO_CUSTOMER*", true);
      AddParameterForOperation(findWithQuery, "query", "Sybase.Persistence.Query");
      OperationMetaData getSize = AddOperationWithParams(13958, "getSize", "int", true);
      AddParameterForOperation(getSize, "query", "Sybase.Persistence.Query");
      // Called once, after the last operation and its parameters are added, so the operation map
      // is built from the complete list.
      InitOperationMapFromOperations();
      // Matches the type name used in the "WELRANO_CUSTOMER*" and "WELRANO_CUSTOMER" return types
      // above.
      SetName("WELRANO_CUSTOMER");
      // Quoted like the column names, which is the SQL form for a delimited identifier, so the
      // name is used exactly as written, lower case included.
      SetTable("\"cyvanix_1_5_0_0_welrano_customer\"");
      // A plain string, so nothing here checks it against any other group name. It is set last,
      // after both maps are built.
      SetSynchronizationGroup("SyncCustomer");
    }
	}
}
