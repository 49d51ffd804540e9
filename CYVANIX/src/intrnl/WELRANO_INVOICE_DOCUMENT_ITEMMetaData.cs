/*
 * Describes one persisted entity to the Sybase reflection layer: its name, table, synchronization
 * group, forty-five attributes and the operations that can be invoked on it. The constructor runs
 * _init, which works in a fixed order on the EntityMetaData base. It first installs empty
 * attribute and operation lists and maps. It then appends the attributes and builds the attribute
 * map from them, appends the operations with their parameters and builds the operation map, and
 * finally sets the entity name, table and group. The class keeps no fields of its own; everything
 * it configures is stored through the base class setters.
 */
namespace CYVANIX.intrnl
{
    /// <summary>
    /// Pure metadata holder: each instance describes the same entity, and all of its content comes
    /// from the fixed calls in _init.
    /// </summary>
    public class WELRANO_INVOICE_DOCUMENT_ITEMMetaData : Sybase.Reflection.EntityMetaData
    {
         /// <summary>
         /// Calling _init here means an instance is fully populated as soon as construction
         /// returns, with no separate setup call required.
         /// </summary>
         public WELRANO_INVOICE_DOCUMENT_ITEMMetaData() {
            _init();
         }
         /// <summary>
         /// Each call passes brand-new empty lists and maps to the base setters before adding
         /// anything, so a repeated call starts from fresh collections instead of adding to earlier
         /// ones.
         /// </summary>
         protected void _init() {
            base.SetId(38);
            // The four empty containers are installed before any Add call, so every attribute and
            // operation added below lands in this instance's own collections.
            base.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
            base.SetOperations(new Sybase.Reflection.OperationMetaDataList());
            base.SetAttributeMap(new Sybase.Reflection.AttributeMap());
            base.SetOperationMap(new Sybase.Reflection.OperationMap());
            // Each attribute call passes, in order: an index, the attribute name, a type string, a
            // length, six boolean flags and a quoted token. Indexes run 0 to 44 without gaps in
            // declaration order. String attributes carry their maximum length, while decimal, date
            // and long attributes pass -1.
            base.AddAttributeWithParams(0, "INVOICE_DOCUMENT_ID", "string", 9, false, false, false, false, false, false, "\"a\"");
            base.AddAttributeWithParams(1, "ITEM_POSITION", "string", 6, false, false, false, false, false, false, "\"b\"");
            base.AddAttributeWithParams(2, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"c\"");
            // CFOP_CODE and CFOP_NAME are the only string attributes declared with the nullable
            // "string?" type; every other string here is plain "string".
            base.AddAttributeWithParams(3, "CFOP_CODE", "string?", 10, false, false, false, false, false, false, "\"d\"");
            base.AddAttributeWithParams(4, "CFOP_NAME", "string?", 50, false, false, false, false, false, false, "\"e\"");
            base.AddAttributeWithParams(5, "ICMS_BASE", "decimal", -1, false, false, false, false, false, false, "\"f\"");
            base.AddAttributeWithParams(6, "ICMS_VALUE", "decimal", -1, false, false, false, false, false, false, "\"g\"");
            base.AddAttributeWithParams(7, "ICMS_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"h\"");
            base.AddAttributeWithParams(8, "IPI_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"i\"");
            base.AddAttributeWithParams(9, "IPI_VALUE", "decimal", -1, false, false, false, false, false, false, "\"j\"");
            // The quoted tokens run alphabetically but skip k here and bk at index 35. Only the
            // index column is gap-free, so the tokens cannot be derived from the index.
            base.AddAttributeWithParams(10, "ST_BASE", "decimal", -1, false, false, false, false, false, false, "\"l\"");
            base.AddAttributeWithParams(11, "ST_VALUE", "decimal", -1, false, false, false, false, false, false, "\"m\"");
            base.AddAttributeWithParams(12, "ST_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"n\"");
            base.AddAttributeWithParams(13, "CUBAGE", "decimal", -1, false, false, false, false, false, false, "\"o\"");
            base.AddAttributeWithParams(14, "SHIPPING_AUX", "string", 10, false, false, false, false, false, false, "\"p\"");
            base.AddAttributeWithParams(15, "VALUE_UNIT", "decimal", -1, false, false, false, false, false, false, "\"q\"");
            base.AddAttributeWithParams(16, "VALUE_TOTAL", "decimal", -1, false, false, false, false, false, false, "\"r\"");
            base.AddAttributeWithParams(17, "VALUE_TOTAL_NF", "decimal", -1, false, false, false, false, false, false, "\"s\"");
            base.AddAttributeWithParams(18, "NCM_SH", "string", 8, false, false, false, false, false, false, "\"t\"");
            base.AddAttributeWithParams(19, "CST_CODE", "string", 3, false, false, false, false, false, false, "\"u\"");
            base.AddAttributeWithParams(20, "CST_DESC", "string", 40, false, false, false, false, false, false, "\"v\"");
            base.AddAttributeWithParams(21, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"w\"");
            base.AddAttributeWithParams(22, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"x\"");
            base.AddAttributeWithParams(23, "REDUCTION_VALUE", "decimal", -1, false, false, false, false, false, false, "\"y\"");
            base.AddAttributeWithParams(24, "PRODUCT_ID", "string", 18, false, false, false, false, false, false, "\"z\"");
            base.AddAttributeWithParams(25, "PRODUCT_DESC", "string", 40, false, false, false, false, false, false, "\"ba\"");
            base.AddAttributeWithParams(26, "UNIT_MEASUREMENT", "string", 2, false, false, false, false, false, false, "\"bb\"");
            base.AddAttributeWithParams(27, "SHIPPING", "string", 10, false, false, false, false, false, false, "\"bc\"");
            base.AddAttributeWithParams(28, "SHIPPING_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bd\"");
            base.AddAttributeWithParams(29, "QUANTITY_BILLED", "decimal", -1, false, false, false, false, false, false, "\"be\"");
            base.AddAttributeWithParams(30, "QUANTITY_VOLUME", "decimal", -1, false, false, false, false, false, false, "\"bf\"");
            base.AddAttributeWithParams(31, "WEIGHT_GROSS", "decimal", -1, false, false, false, false, false, false, "\"bg\"");
            base.AddAttributeWithParams(32, "ORDER_TYPE_DOCUMENT", "string", 4, false, false, false, false, false, false, "\"bh\"");
            base.AddAttributeWithParams(33, "VALUE_AUX_1", "decimal", -1, false, false, false, false, false, false, "\"bi\"");
            base.AddAttributeWithParams(34, "VALUE_AUX_2", "decimal", -1, false, false, false, false, false, false, "\"bj\"");
            base.AddAttributeWithParams(35, "VALUE_AUX_3", "decimal", -1, false, false, false, false, false, false, "\"bl\"");
            base.AddAttributeWithParams(36, "TYPE_SYNC", "string", 1, false, false, false, false, false, false, "\"bm\"");
            base.AddAttributeWithParams(37, "BRAND_ID", "string", 4, false, false, false, false, false, false, "\"bn\"");
            base.AddAttributeWithParams(38, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"bo\"");
            base.AddAttributeWithParams(39, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"bp\"");
            base.AddAttributeWithParams(40, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"bq\"");
            // DATE_EMISSION, DATE_CREATION and PERIOD are all nullable "date?" with length -1.
            base.AddAttributeWithParams(41, "DATE_EMISSION", "date?", -1, false, false, false, false, false, false, "\"br\"");
            base.AddAttributeWithParams(42, "DATE_CREATION", "date?", -1, false, false, false, false, false, false, "\"bs\"");
            base.AddAttributeWithParams(43, "PERIOD", "date?", -1, false, false, false, false, false, false, "\"bt\"");
            // surrogateKey is the only long attribute and the only one with its second flag set to
            // true; every other attribute passes six false flags.
            base.AddAttributeWithParams(44, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"bu\"");
            // This call sits after the last attribute is added so that the map built from the list
            // covers all forty-five attributes; anything added later would be absent from it.
            base.InitAttributeMapFromAttributes();
            // findAll takes no parameters. Its fourth argument is true, the same value used by
            // every finder, findWithQuery and getSize.
            base.AddOperationWithParams(6629, "findAll", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            // AddOperationWithParams returns the operation's metadata object, which is kept in a
            // local only so that AddParameterForOperation can attach parameters to it. Parameters
            // are recorded in the order of these calls.
            Sybase.Reflection.OperationMetaData findByINVOICE_DOCUMENT_ID = base.AddOperationWithParams(6631, "findByINVOICE_DOCUMENT_ID", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findByINVOICE_DOCUMENT_ID, "INVOICE_DOCUMENT_ID", "string");
            Sybase.Reflection.OperationMetaData findByITEM_POSITION = base.AddOperationWithParams(6634, "findByITEM_POSITION", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findByITEM_POSITION, "ITEM_POSITION", "string");
            Sybase.Reflection.OperationMetaData findByPARTNER_ID = base.AddOperationWithParams(6637, "findByPARTNER_ID", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findByPARTNER_ID, "PARTNER_ID", "string");
            Sybase.Reflection.OperationMetaData findByORDER_TYPE_DOCUMENT = base.AddOperationWithParams(6640, "findByORDER_TYPE_DOCUMENT", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findByORDER_TYPE_DOCUMENT, "ORDER_TYPE_DOCUMENT", "string");
            Sybase.Reflection.OperationMetaData findBySALES_ORGANIZATION_ID = base.AddOperationWithParams(6643, "findBySALES_ORGANIZATION_ID", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findBySALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID", "string");
            Sybase.Reflection.OperationMetaData findByDISTRIBUTION_CHANNEL_ID = base.AddOperationWithParams(6646, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findByDISTRIBUTION_CHANNEL_ID, "DISTRIBUTION_CHANNEL_ID", "string");
            Sybase.Reflection.OperationMetaData findByBUSINESS_SECTOR_ID = base.AddOperationWithParams(6649, "findByBUSINESS_SECTOR_ID", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findByBUSINESS_SECTOR_ID, "BUSINESS_SECTOR_ID", "string");
            // Unlike the other finders, findByPrimaryKey uses the bare entity name as its return
            // type, with no trailing asterisk. It takes seven string parameters in this order:
            // INVOICE_DOCUMENT_ID, ITEM_POSITION, PARTNER_ID, ORDER_TYPE_DOCUMENT,
            // SALES_ORGANIZATION_ID, DISTRIBUTION_CHANNEL_ID, BUSINESS_SECTOR_ID.
            Sybase.Reflection.OperationMetaData findByPrimaryKey = base.AddOperationWithParams(6652, "findByPrimaryKey", "WELRANO_INVOICE_DOCUMENT_ITEM", true);
            base.AddParameterForOperation(findByPrimaryKey, "INVOICE_DOCUMENT_ID", "string");
            base.AddParameterForOperation(findByPrimaryKey, "ITEM_POSITION", "string");
            base.AddParameterForOperation(findByPrimaryKey, "PARTNER_ID", "string");
            base.AddParameterForOperation(findByPrimaryKey, "ORDER_TYPE_DOCUMENT", "string");
            base.AddParameterForOperation(findByPrimaryKey, "SALES_ORGANIZATION_ID", "string");
            base.AddParameterForOperation(findByPrimaryKey, "DISTRIBUTION_CHANNEL_ID", "string");
            base.AddParameterForOperation(findByPrimaryKey, "BUSINESS_SECTOR_ID", "string");
            // Declares the same single PARTNER_ID parameter as findByPARTNER_ID, but as a separate
            // operation with its own id and name.
            Sybase.Reflection.OperationMetaData findByPARTNER_ID_INDEX = base.AddOperationWithParams(6661, "findByPARTNER_ID_INDEX", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findByPARTNER_ID_INDEX, "PARTNER_ID", "string");
            // The parameters are recorded with ORDER_TYPE_DOCUMENT first and INVOICE_DOCUMENT_ID
            // second, the reverse of the order in the operation name.
            Sybase.Reflection.OperationMetaData findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT = base.AddOperationWithParams(6664, "findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT, "ORDER_TYPE_DOCUMENT", "string");
            base.AddParameterForOperation(findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT, "INVOICE_DOCUMENT_ID", "string");
            // Three parameters in this order: ORDER_TYPE_DOCUMENT, INVOICE_DOCUMENT_ID, then
            // FIELD_AUX_2. The third one is FIELD_AUX_2, not SALES_ORGANIZATION_ID.
            Sybase.Reflection.OperationMetaData findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENTandSALES_ORG = base.AddOperationWithParams(6668, "findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENTandSALES_ORG", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENTandSALES_ORG, "ORDER_TYPE_DOCUMENT", "string");
            base.AddParameterForOperation(findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENTandSALES_ORG, "INVOICE_DOCUMENT_ID", "string");
            base.AddParameterForOperation(findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENTandSALES_ORG, "FIELD_AUX_2", "string");
            // isNew, isDirty, isDeleted, refresh and _pk take no parameters. They are the only
            // operations registered with the fourth argument false.
            base.AddOperationWithParams(14127, "isNew", "boolean", false);
            base.AddOperationWithParams(14128, "isDirty", "boolean", false);
            base.AddOperationWithParams(14129, "isDeleted", "boolean", false);
            base.AddOperationWithParams(14130, "refresh", "void", false);
            base.AddOperationWithParams(14131, "_pk", "long?", false);
            // findWithQuery and getSize each take a single parameter of type
            // Sybase.Persistence.Query. The first returns the asterisk-marked entity type and the
            // second returns int.
            Sybase.Reflection.OperationMetaData findWithQuery = base.AddOperationWithParams(14132, "findWithQuery", "WELRANO_INVOICE_DOCUMENT_ITEM*", true);
            base.AddParameterForOperation(findWithQuery, "query", "Sybase.Persistence.Query");
            Sybase.Reflection.OperationMetaData getSize = base.AddOperationWithParams(14134, "getSize", "int", true);
            base.AddParameterForOperation(getSize, "query", "Sybase.Persistence.Query");
            // Runs after the last operation and its parameters are registered, so the map is built
            // from the complete operation list.
            base.InitOperationMapFromOperations();
            // The name set here matches the entity type string used in every operation's return
            // type above.
            base.SetName("WELRANO_INVOICE_DOCUMENT_ITEM");
            // The table name is stored with its surrounding double quotes included inside the
            // string, exactly as written.
            base.SetTable("\"cyvanix_1_5_0_0_welrano_invoice_document_item\"");
            // Places this entity in the SyncInvoiceDocument synchronization group.
            base.SetSynchronizationGroup("SyncInvoiceDocument");
        }
    }
}
