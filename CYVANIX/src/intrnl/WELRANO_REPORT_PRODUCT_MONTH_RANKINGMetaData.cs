/*
 * Entity metadata with id 82 for WELRANO_REPORT_PRODUCT_MONTH_RANKING, bound to a quoted table and
 * the "SyncRankingProduct" synchronization group. _init adds sixteen attributes and builds their
 * map. It then adds finders, row operations, a query finder and a size operation, attaching
 * parameters to each returned operation before the operation map is built. Eight string
 * attributes, PARTNER_ID through YEAR, are the parameters of findByPrimaryKey.
 */
namespace CYVANIX.intrnl {
public class WELRANO_REPORT_PRODUCT_MONTH_RANKINGMetaData : Sybase.Reflection.EntityMetaData {

    public WELRANO_REPORT_PRODUCT_MONTH_RANKINGMetaData() { _init(); }

    /// <exclude/>
    protected void _init() {
        SetId(82);
        SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
        SetOperations(new Sybase.Reflection.OperationMetaDataList());
        SetAttributeMap(new Sybase.Reflection.AttributeMap());
        SetOperationMap(new Sybase.Reflection.OperationMap());

        // The last argument is a short quoted identifier that differs from the attribute name,
        // e.g. "a" for PARTNER_ID and "q" for surrogateKey.
        AddAttributeWithParams( 0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"" );
        AddAttributeWithParams( 1, "PRODUCT_ID", "string", 18, false, false, false, false, false, false, "\"b\"" );
        AddAttributeWithParams( 2, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"c\"" );
        AddAttributeWithParams( 3, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"d\"" );
        AddAttributeWithParams( 4, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"e\"" );
        AddAttributeWithParams( 5, "MONTH_INDEX", "string", 6, false, false, false, false, false, false, "\"f\"" );
        AddAttributeWithParams( 6, "MONTH", "string", 2, false, false, false, false, false, false, "\"g\"" );
        AddAttributeWithParams( 7, "YEAR", "string", 4, false, false, false, false, false, false, "\"h\"" );
        // Decimal amounts pass -1 as size, as does the long surrogateKey, while string attributes
        // carry sizes such as 18 for PRODUCT_ID and 100 for FIELD_AUX_1.
        AddAttributeWithParams( 8, "QUANTITY_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\"i\"" );
        AddAttributeWithParams( 9, "QUANTITY_BILLED", "decimal", -1, false, false, false, false, false, false, "\"j\"" );
        AddAttributeWithParams( 10, "VALUE_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\"l\"" );
        AddAttributeWithParams( 11, "VALUE_BILLED", "decimal", -1, false, false, false, false, false, false, "\"m\"" );
        AddAttributeWithParams( 12, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"n\"" );
        AddAttributeWithParams( 13, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"o\"" );
        AddAttributeWithParams( 14, "PRODUCT_NAME", "string", 40, false, false, false, false, false, false, "\"p\"" );
        // surrogateKey is the only attribute with its fifth argument true, and its long type
        // matches the "long?" result of _pk below.
        AddAttributeWithParams( 15, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"q\"" );
        InitAttributeMapFromAttributes();

        // Operation ids are literal values, 7958 to 7984 for the finders and 14377 to 14384 for
        // the rest. Each AddOperationWithParams returns the metadata that the following
        // AddParameterForOperation calls extend.
        AddOperationWithParams(7958, "findAll", "WELRANO_REPORT_PRODUCT_MONTH_RANKING*", true);
        Sybase.Reflection.OperationMetaData findByPARTNER_ID_op = AddOperationWithParams(7960, "findByPARTNER_ID", "WELRANO_REPORT_PRODUCT_MONTH_RANKING*", true);
        AddParameterForOperation(findByPARTNER_ID_op, "PARTNER_ID", "string");
        Sybase.Reflection.OperationMetaData findByPRODUCT_ID_op = AddOperationWithParams(7963, "findByPRODUCT_ID", "WELRANO_REPORT_PRODUCT_MONTH_RANKING*", true);
        AddParameterForOperation(findByPRODUCT_ID_op, "PRODUCT_ID", "string");
        Sybase.Reflection.OperationMetaData findBySALES_ORGANIZATION_ID_op = AddOperationWithParams(7966, "findBySALES_ORGANIZATION_ID", "WELRANO_REPORT_PRODUCT_MONTH_RANKING*", true);
        AddParameterForOperation(findBySALES_ORGANIZATION_ID_op, "SALES_ORGANIZATION_ID", "string");
        Sybase.Reflection.OperationMetaData findByDISTRIBUTION_CHANNEL_ID_op = AddOperationWithParams(7969, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_REPORT_PRODUCT_MONTH_RANKING*", true);
        AddParameterForOperation(findByDISTRIBUTION_CHANNEL_ID_op, "DISTRIBUTION_CHANNEL_ID", "string");
        Sybase.Reflection.OperationMetaData findByBUSINESS_SECTOR_ID_op = AddOperationWithParams(7972, "findByBUSINESS_SECTOR_ID", "WELRANO_REPORT_PRODUCT_MONTH_RANKING*", true);
        AddParameterForOperation(findByBUSINESS_SECTOR_ID_op, "BUSINESS_SECTOR_ID", "string");
        Sybase.Reflection.OperationMetaData findByMONTH_INDEX_op = AddOperationWithParams(7975, "findByMONTH_INDEX", "WELRANO_REPORT_PRODUCT_MONTH_RANKING*", true);
        AddParameterForOperation(findByMONTH_INDEX_op, "MONTH_INDEX", "string");
        Sybase.Reflection.OperationMetaData findByMONTH_op = AddOperationWithParams(7978, "findByMONTH", "WELRANO_REPORT_PRODUCT_MONTH_RANKING*", true);
        AddParameterForOperation(findByMONTH_op, "MONTH", "string");
        Sybase.Reflection.OperationMetaData findByYEAR_op = AddOperationWithParams(7981, "findByYEAR", "WELRANO_REPORT_PRODUCT_MONTH_RANKING*", true);
        AddParameterForOperation(findByYEAR_op, "YEAR", "string");
        // findByPrimaryKey takes eight string parameters in the order added, PARTNER_ID to YEAR.
        // Its return type lacks the trailing asterisk that the other finders have.
        Sybase.Reflection.OperationMetaData findByPrimaryKey_op = AddOperationWithParams(7984, "findByPrimaryKey", "WELRANO_REPORT_PRODUCT_MONTH_RANKING", true);
        AddParameterForOperation(findByPrimaryKey_op, "PARTNER_ID", "string");
        AddParameterForOperation(findByPrimaryKey_op, "PRODUCT_ID", "string");
        AddParameterForOperation(findByPrimaryKey_op, "SALES_ORGANIZATION_ID", "string");
        AddParameterForOperation(findByPrimaryKey_op, "DISTRIBUTION_CHANNEL_ID", "string");
        AddParameterForOperation(findByPrimaryKey_op, "BUSINESS_SECTOR_ID", "string");
        AddParameterForOperation(findByPrimaryKey_op, "MONTH_INDEX", "string");
        AddParameterForOperation(findByPrimaryKey_op, "MONTH", "string");
        AddParameterForOperation(findByPrimaryKey_op, "YEAR", "string");
        AddOperationWithParams(14377, "isNew", "boolean", false);
        AddOperationWithParams(14378, "isDirty", "boolean", false);
        AddOperationWithParams(14379, "isDeleted", "boolean", false);
        AddOperationWithParams(14380, "refresh", "void", false);
        AddOperationWithParams(14381, "_pk", "long?", false);
        // findWithQuery and getSize each take a single Sybase.Persistence.Query parameter; getSize
        // returns int.
        Sybase.Reflection.OperationMetaData findWithQuery_op = AddOperationWithParams(14382, "findWithQuery", "WELRANO_REPORT_PRODUCT_MONTH_RANKING*", true);
        AddParameterForOperation(findWithQuery_op, "query", "Sybase.Persistence.Query");
        Sybase.Reflection.OperationMetaData getSize_op = AddOperationWithParams(14384, "getSize", "int", true);
        AddParameterForOperation(getSize_op, "query", "Sybase.Persistence.Query");
        // Runs after the last operation and its parameters are in place.
        InitOperationMapFromOperations();

        SetName("WELRANO_REPORT_PRODUCT_MONTH_RANKING");
        SetTable("\"cyvanix_1_5_0_0_welrano_report_product_month_ranking\"");
        SetSynchronizationGroup("SyncRankingProduct");
    }
}
}
