/*
 * Builds the runtime description of a report entity for the Sybase reflection library, all inside
 * one constructor call. The description covers an ordered attribute list with types and sizes, a
 * set of named operations with their parameters, the entity name, a quoted table name and a
 * synchronization group. _init first installs empty attribute and operation lists and maps. It
 * then appends attributes 0 to 52, builds the attribute map, appends the operations, builds the
 * operation map, and finally sets the name, table and group. Each map is built only after its list
 * is complete, and each constructed object repeats the whole setup.
 */
using Sybase.Reflection;

namespace CYVANIX_2.intrnl { 

/// <summary>
/// Describes the WELRANO_REPORT_ABC_CURVE entity: its 53 attributes, its query and state operations,
/// its backing table and its sync group.
/// </summary>
public class WELRANO_REPORT_ABC_CURVEMetaData : EntityMetaData {

	/// <summary>
	/// Runs _init, so every instance is fully populated before the constructor returns; the class
	/// has no other initialization path.
	/// </summary>
	public WELRANO_REPORT_ABC_CURVEMetaData() {
		_init();
	}

	/// <summary>
	/// Initializes the MetaData.
	/// </summary>
	protected void _init() {
		SetId(3);
		// These four empty containers are installed before any AddAttributeWithParams,
		// AddOperationWithParams or Init...From call, because those calls fill or read the lists
		// and maps set here.
		SetAttributes(new AttributeMetaDataList());
		SetOperations(new OperationMetaDataList());
		SetAttributeMap(new AttributeMap());
		SetOperationMap(new OperationMap());
		// The first argument runs from 0 to 52 in step with the call order, and attributes 0 to 4
		// are the same five fields that findByPrimaryKey takes. The fourth argument is a positive
		// size for string attributes, such as 10 for PARTNER_ID, and -1 for every date?, decimal
		// and long attribute. The six booleans follow, then a short quoted string that differs for
		// each attribute.
		AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
		AddAttributeWithParams(1, "ORDER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
		AddAttributeWithParams(2, "ITEM_INDEX", "string", 3, false, false, false, false, false, false, "\"c\"");
		AddAttributeWithParams(3, "ITEM_NUMBER", "string", 6, false, false, false, false, false, false, "\"d\"");
		AddAttributeWithParams(4, "PRODUCT_ID", "string", 18, false, false, false, false, false, false, "\"e\"");
		AddAttributeWithParams(5, "PARTNER_TYPE", "string", 2, false, false, false, false, false, false, "\"f\"");
		AddAttributeWithParams(6, "PARTNER_NAME", "string", 35, false, false, false, false, false, false, "\"g\"");
		// DATE_ABC and PERIOD (index 33) are the only date attributes, and both use the nullable
		// date? type.
		AddAttributeWithParams(7, "DATE_ABC", "date?", -1, false, false, false, false, false, false, "\"h\"");
		AddAttributeWithParams(8, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"i\"");
		AddAttributeWithParams(9, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\"j\"");
		AddAttributeWithParams(10, "CUSTOMER_NAME", "string", 40, false, false, false, false, false, false, "\"l\"");
		AddAttributeWithParams(11, "ADDRESS_REGION_UF", "string", 3, false, false, false, false, false, false, "\"m\"");
		AddAttributeWithParams(12, "ADDRESS_CITY", "string", 40, false, false, false, false, false, false, "\"n\"");
		AddAttributeWithParams(13, "GROUP_PRICE_ID", "string", 2, false, false, false, false, false, false, "\"o\"");
		AddAttributeWithParams(14, "GROUP_PRICE_DESC", "string", 20, false, false, false, false, false, false, "\"p\"");
		AddAttributeWithParams(15, "PRICE_LIST_ID", "string", 2, false, false, false, false, false, false, "\"q\"");
		AddAttributeWithParams(16, "PRICE_LIST_DESC", "string", 20, false, false, false, false, false, false, "\"r\"");
		AddAttributeWithParams(17, "PRODUCT_NAME", "string", 40, false, false, false, false, false, false, "\"s\"");
		AddAttributeWithParams(18, "PRODUCT_FAMILY_ID", "string", 9, false, false, false, false, false, false, "\"t\"");
		AddAttributeWithParams(19, "PRODUCT_FAMILY_DESC", "string", 20, false, false, false, false, false, false, "\"u\"");
		AddAttributeWithParams(20, "ORDER_TYPE_DOCUMENT", "string", 4, false, false, false, false, false, false, "\"v\"");
		AddAttributeWithParams(21, "SALES_OFFICE_ID", "string", 4, false, false, false, false, false, false, "\"w\"");
		AddAttributeWithParams(22, "SALES_OFFICE_DESC", "string", 20, false, false, false, false, false, false, "\"x\"");
		// SALES_VALUE through BILLING_QUANTITY, plus BONUS at index 28, are the five decimal
		// attributes; MEDIUM_TERM between them is a three-character string.
		AddAttributeWithParams(23, "SALES_VALUE", "decimal", -1, false, false, false, false, false, false, "\"y\"");
		AddAttributeWithParams(24, "SALES_QUANTITY", "decimal", -1, false, false, false, false, false, false, "\"z\"");
		AddAttributeWithParams(25, "BILLING_VALUE", "decimal", -1, false, false, false, false, false, false, "\"ba\"");
		AddAttributeWithParams(26, "BILLING_QUANTITY", "decimal", -1, false, false, false, false, false, false, "\"bb\"");
		AddAttributeWithParams(27, "MEDIUM_TERM", "string", 3, false, false, false, false, false, false, "\"bc\"");
		AddAttributeWithParams(28, "BONUS", "decimal", -1, false, false, false, false, false, false, "\"bd\"");
		AddAttributeWithParams(29, "CUSTOMER_PARENT_ID", "string", 10, false, false, false, false, false, false, "\"be\"");
		AddAttributeWithParams(30, "CUSTOMER_PARENT_NAME", "string", 35, false, false, false, false, false, false, "\"bf\"");
		AddAttributeWithParams(31, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"bg\"");
		AddAttributeWithParams(32, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"bh\"");
		AddAttributeWithParams(33, "PERIOD", "date?", -1, false, false, false, false, false, false, "\"bi\"");
		AddAttributeWithParams(34, "PRODUCT_HIERARCHY_1", "string", 5, false, false, false, false, false, false, "\"bj\"");
		AddAttributeWithParams(35, "PRODUCT_HIERARCHY_2", "string", 5, false, false, false, false, false, false, "\"bl\"");
		AddAttributeWithParams(36, "PRODUCT_HIERARCHY_3", "string", 8, false, false, false, false, false, false, "\"bm\"");
		AddAttributeWithParams(37, "ADDRESS_NEIGHBORHOOD", "string", 40, false, false, false, false, false, false, "\"bn\"");
		AddAttributeWithParams(38, "CUSTOMER_STATUS", "string", 1, false, false, false, false, false, false, "\"bo\"");
		AddAttributeWithParams(39, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"bp\"");
		AddAttributeWithParams(40, "IS_BONUS", "string", 1, false, false, false, false, false, false, "\"bq\"");
		AddAttributeWithParams(41, "TYPE_CURVE", "string", 1, false, false, false, false, false, false, "\"br\"");
		// TYPE_SYNC is the only attribute typed string?, so among the string fields only this one
		// is declared nullable.
		AddAttributeWithParams(42, "TYPE_SYNC", "string?", 1, false, false, false, false, false, false, "\"bs\"");
		AddAttributeWithParams(43, "PARTNER_PARENT_ID", "string", 10, false, false, false, false, false, false, "\"bt\"");
		AddAttributeWithParams(44, "PARTNER_PARENT_DESC", "string", 35, false, false, false, false, false, false, "\"bu\"");
		AddAttributeWithParams(45, "PRODUCT_HIERARCHY_1_DESC", "string", 40, false, false, false, false, false, false, "\"bv\"");
		AddAttributeWithParams(46, "PRODUCT_HIERARCHY_2_DESC", "string", 40, false, false, false, false, false, false, "\"bw\"");
		AddAttributeWithParams(47, "PRODUCT_HIERARCHY_3_DESC", "string", 40, false, false, false, false, false, false, "\"bx\"");
		AddAttributeWithParams(48, "BRAND_ID", "string", 4, false, false, false, false, false, false, "\"by\"");
		AddAttributeWithParams(49, "PARTNER_CHILDREN_ID", "string", 10, false, false, false, false, false, false, "\"bz\"");
		AddAttributeWithParams(50, "PARTNER_CHILDREN_DESC", "string", 35, false, false, false, false, false, false, "\"ca\"");
		AddAttributeWithParams(51, "BRAND_DESC", "string", 30, false, false, false, false, false, false, "\"cb\"");
		// surrogateKey is the last attribute, the only long, and the only one whose second boolean
		// is true; the _pk operation below returns long?, the nullable form of this type.
		AddAttributeWithParams(52, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"cc\"");
		// Runs after the final attribute and before the first operation is added.
		InitAttributeMapFromAttributes();	
		// Each operation gets an id, a name, a result type and a flag. The flag is true for
		// findAll, every finder, findWithQuery and getSize, and false for isNew, isDirty,
		// isDeleted, refresh and _pk. A trailing * on the result type appears on every query
		// result except findByPrimaryKey and getSize.
		AddOperationWithParams(112, "findAll", "WELRANO_REPORT_ABC_CURVE*", true);
		// Each single-field finder gets one string parameter named after the attribute it filters
		// on. The parameter is attached through the returned OperationMetaData, so the result of
		// AddOperationWithParams has to be kept for this step.
		OperationMetaData findByPartnerIdOp = AddOperationWithParams(114, "findByPARTNER_ID", "WELRANO_REPORT_ABC_CURVE*", true);
		AddParameterForOperation(findByPartnerIdOp, "PARTNER_ID", "string");
		OperationMetaData findByOrderIdOp = AddOperationWithParams(117, "findByORDER_ID", "WELRANO_REPORT_ABC_CURVE*", true);
		AddParameterForOperation(findByOrderIdOp, "ORDER_ID", "string");
		OperationMetaData findByItemIndexOp = AddOperationWithParams(120, "findByITEM_INDEX", "WELRANO_REPORT_ABC_CURVE*", true);
		AddParameterForOperation(findByItemIndexOp, "ITEM_INDEX", "string");
		OperationMetaData findByItemNumberOp = AddOperationWithParams(123, "findByITEM_NUMBER", "WELRANO_REPORT_ABC_CURVE*", true);
		AddParameterForOperation(findByItemNumberOp, "ITEM_NUMBER", "string");
		OperationMetaData findByProductIdOp = AddOperationWithParams(126, "findByPRODUCT_ID", "WELRANO_REPORT_ABC_CURVE*", true);
		AddParameterForOperation(findByProductIdOp, "PRODUCT_ID", "string");
		// Unlike the other finders, this one returns a single WELRANO_REPORT_ABC_CURVE. Its parameters
		// are added in the same order as attributes 0 to 4, so callers pass PARTNER_ID, ORDER_ID,
		// ITEM_INDEX, ITEM_NUMBER and PRODUCT_ID in that order.
		OperationMetaData findByPrimaryKeyOp = AddOperationWithParams(129, "findByPrimaryKey", "WELRANO_REPORT_ABC_CURVE", true);
		AddParameterForOperation(findByPrimaryKeyOp, "PARTNER_ID", "string");
		AddParameterForOperation(findByPrimaryKeyOp, "ORDER_ID", "string");
		AddParameterForOperation(findByPrimaryKeyOp, "ITEM_INDEX", "string");
		AddParameterForOperation(findByPrimaryKeyOp, "ITEM_NUMBER", "string");
		AddParameterForOperation(findByPrimaryKeyOp, "PRODUCT_ID", "string");
		// These five operations take no parameters, so their return values are not kept.
		AddOperationWithParams(939, "isNew", "boolean", false);
		AddOperationWithParams(940, "isDirty", "boolean", false);
		AddOperationWithParams(941, "isDeleted", "boolean", false);
		AddOperationWithParams(942, "refresh", "void", false);
		AddOperationWithParams(943, "_pk", "long?", false);
		// findWithQuery and getSize both take one Sybase.Persistence.Query parameter;
		// findWithQuery returns the * form of the entity and getSize returns an int.
		OperationMetaData findWithQueryOp = AddOperationWithParams(944, "findWithQuery", "WELRANO_REPORT_ABC_CURVE*", true);
		AddParameterForOperation(findWithQueryOp, "query", "Sybase.Persistence.Query");
		OperationMetaData getSizeOp = AddOperationWithParams(946, "getSize", "int", true);
		AddParameterForOperation(getSizeOp, "query", "Sybase.Persistence.Query");
		// Called after the last parameter has been attached, so the operation map is built from
		// the complete operation list.
		InitOperationMapFromOperations();
		SetName("WELRANO_REPORT_ABC_CURVE");
		// The double quotes are part of the table name string, just as they are in each
		// attribute's last argument.
		SetTable("\"cyvanix_2_1_5_0_0_welrano_report_abc_curve\"");
		SetSynchronizationGroup("SyncReportABC");
	}

}

}
