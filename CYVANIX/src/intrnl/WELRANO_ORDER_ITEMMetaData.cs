/*
 * Describes the WELRANO_ORDER_ITEM entity to the Sybase.Reflection metadata layer. The constructor
 * runs _init, which installs empty attribute and operation lists and maps, then registers 71
 * business attributes (ids 0 to 70) and eleven more (ids 71 to 75 and 20001 to 20006). It then
 * builds the attribute map and registers the finder, change and pending-state operations. Last, it
 * builds the operation map and binds the entity to its table and to the SyncOrder synchronization
 * group. Each map is built only after its whole list has been filled. Nothing here reads or writes
 * rows; it records only names, types and ids.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	/// <summary>
	/// Derives from EntityMetaData and overrides nothing, unlike KeyGeneratorPKMetaData, which
	/// derives from ClassMetaData and overrides IsEntity and IsService to return false.
	/// </summary>
	public class WELRANO_ORDER_ITEMMetaData : EntityMetaData
	{
		/// <summary>
		/// All setup happens in _init, so the instance is fully populated by the time the
		/// constructor returns.
		/// </summary>
		public WELRANO_ORDER_ITEMMetaData()
		{
			_init();
		}

		/// <summary>
		/// The order of steps is fixed: id and the four empty containers come first, then
		/// attributes, then the attribute map, then operations, then the operation map, and finally
		/// the name, table and synchronization group.
		/// </summary>
		protected void _init()
		{
			// Id 53 labels this descriptor; the other descriptors in this package use 232, 125 and
			// 64.
			base.SetId(53);
			// Empty containers are installed before any Add call, so every attribute and operation
			// below goes into this instance's own lists.
			base.SetAttributes(new AttributeMetaDataList());
			base.SetOperations(new OperationMetaDataList());
			base.SetAttributeMap(new AttributeMap());
			base.SetOperationMap(new OperationMap());
			// The arguments are the attribute id, name, type string and size, then six boolean
			// flags, then a double-quoted column name in the same quoted form as the SetTable
			// argument. Every business attribute from id 0 to 70 passes false for all six flags.
			// Their quoted names run in an ascending one- and two-letter sequence.
			base.AddAttributeWithParams(0, "ORDER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
			base.AddAttributeWithParams(1, "POSITION", "string", 6, false, false, false, false, false, false, "\"b\"");
			base.AddAttributeWithParams(2, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"c\"");
			base.AddAttributeWithParams(3, "MOBILE_ID", "string", 28, false, false, false, false, false, false, "\"d\"");
			base.AddAttributeWithParams(4, "BILLING_DOCUMENT_ID", "string", 10, false, false, false, false, false, false, "\"e\"");
			// BILLING_DOCUMENT_DATE is the first attribute with size -1. Every date?, decimal,
			// long, boolean and bigString? attribute in this file also passes -1.
			base.AddAttributeWithParams(5, "BILLING_DOCUMENT_DATE", "date?", -1, false, false, false, false, false, false, "\"f\"");
			base.AddAttributeWithParams(6, "INVOICE_DOCUMENT_ID", "string", 9, false, false, false, false, false, false, "\"g\"");
			base.AddAttributeWithParams(7, "PRODUCT_ID", "string", 18, false, false, false, false, false, false, "\"h\"");
			base.AddAttributeWithParams(8, "PRODUCT_NAME", "string", 40, false, false, false, false, false, false, "\"i\"");
			// Only string, string? and char attributes carry a positive size in this file, for
			// example 40 for PRODUCT_NAME and 1 for ITEM_FIRST_TIME.
			base.AddAttributeWithParams(9, "VALUE", "decimal", -1, false, false, false, false, false, false, "\"j\"");
			base.AddAttributeWithParams(10, "VALUE_GROSS", "decimal", -1, false, false, false, false, false, false, "\"l\"");
			base.AddAttributeWithParams(11, "VALUE_TOTAL", "decimal", -1, false, false, false, false, false, false, "\"m\"");
			base.AddAttributeWithParams(12, "QUANTITY_BILLED", "decimal", -1, false, false, false, false, false, false, "\"n\"");
			base.AddAttributeWithParams(13, "QUANTITY_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\"o\"");
			base.AddAttributeWithParams(14, "STATUS_BILLING", "string", 2, false, false, false, false, false, false, "\"p\"");
			base.AddAttributeWithParams(15, "STATUS_BILLING_DESC", "string", 30, false, false, false, false, false, false, "\"q\"");
			base.AddAttributeWithParams(16, "STATUS_BILLING_COLOR_HEX", "string", 7, false, false, false, false, false, false, "\"r\"");
			base.AddAttributeWithParams(17, "REASON_REFUSAL_ID", "string", 2, false, false, false, false, false, false, "\"s\"");
			base.AddAttributeWithParams(18, "UNIT_MEASUREMENT", "string", 2, false, false, false, false, false, false, "\"t\"");
			base.AddAttributeWithParams(19, "CUBAGE", "decimal", -1, false, false, false, false, false, false, "\"u\"");
			base.AddAttributeWithParams(20, "VOLUME", "decimal", -1, false, false, false, false, false, false, "\"v\"");
			base.AddAttributeWithParams(21, "DISCOUNT", "decimal", -1, false, false, false, false, false, false, "\"w\"");
			base.AddAttributeWithParams(22, "COMISSION", "decimal", -1, false, false, false, false, false, false, "\"x\"");
			base.AddAttributeWithParams(23, "RECOMPENSE", "decimal", -1, false, false, false, false, false, false, "\"y\"");
			base.AddAttributeWithParams(24, "DATE_ESTIMATE_BILLING", "date?", -1, false, false, false, false, false, false, "\"z\"");
			base.AddAttributeWithParams(25, "COMISSION_RECOMPENSE", "decimal", -1, false, false, false, false, false, false, "\"ba\"");
			base.AddAttributeWithParams(26, "PRODUCT_MULTIPLE", "decimal", -1, false, false, false, false, false, false, "\"bb\"");
			base.AddAttributeWithParams(27, "QUANTITY_VOLUME", "decimal", -1, false, false, false, false, false, false, "\"bc\"");
			base.AddAttributeWithParams(28, "PRODUCT_WEIGHT_GROSS", "decimal", -1, false, false, false, false, false, false, "\"bd\"");
			base.AddAttributeWithParams(29, "ICMS_BASE", "decimal", -1, false, false, false, false, false, false, "\"be\"");
			base.AddAttributeWithParams(30, "ICMS_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"bf\"");
			base.AddAttributeWithParams(31, "ICMS_ALIQUOT_PRECISION", "decimal", -1, false, false, false, false, false, false, "\"bg\"");
			base.AddAttributeWithParams(32, "ICMS_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bh\"");
			base.AddAttributeWithParams(33, "ST_BASE", "decimal", -1, false, false, false, false, false, false, "\"bi\"");
			base.AddAttributeWithParams(34, "ST_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"bj\"");
			base.AddAttributeWithParams(35, "ST_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bl\"");
			base.AddAttributeWithParams(36, "IPI_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"bm\"");
			base.AddAttributeWithParams(37, "IPI_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bn\"");
			base.AddAttributeWithParams(38, "REDUCTION_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bo\"");
			base.AddAttributeWithParams(39, "ADDITIONAL", "decimal", -1, false, false, false, false, false, false, "\"bp\"");
			base.AddAttributeWithParams(40, "BONUS", "string", 2, false, false, false, false, false, false, "\"bq\"");
			base.AddAttributeWithParams(41, "PIS_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"br\"");
			base.AddAttributeWithParams(42, "PIS_ALIQUOT_PRECISION", "decimal", -1, false, false, false, false, false, false, "\"bs\"");
			base.AddAttributeWithParams(43, "PIS_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bt\"");
			base.AddAttributeWithParams(44, "COFINS_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"bu\"");
			base.AddAttributeWithParams(45, "COFINS_ALIQUOT_PRECISION", "decimal", -1, false, false, false, false, false, false, "\"bv\"");
			base.AddAttributeWithParams(46, "COFINS_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bw\"");
			base.AddAttributeWithParams(47, "VALUE_NEGOTIATED", "decimal", -1, false, false, false, false, false, false, "\"bx\"");
			base.AddAttributeWithParams(48, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"by\"");
			base.AddAttributeWithParams(49, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"bz\"");
			base.AddAttributeWithParams(50, "ITEM_FIRST_TIME", "string", 1, false, false, false, false, false, false, "\"ca\"");
			base.AddAttributeWithParams(51, "DATE_CANCELED", "date?", -1, false, false, false, false, false, false, "\"cb\"");
			base.AddAttributeWithParams(52, "VALUE_CANCELED", "decimal", -1, false, false, false, false, false, false, "\"cc\"");
			base.AddAttributeWithParams(53, "QUANTITY_CANCELED", "decimal", -1, false, false, false, false, false, false, "\"cd\"");
			base.AddAttributeWithParams(54, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\"ce\"");
			base.AddAttributeWithParams(55, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"cf\"");
			base.AddAttributeWithParams(56, "NAME_COMPANY", "string", 40, false, false, false, false, false, false, "\"cg\"");
			base.AddAttributeWithParams(57, "ORDER_TYPE", "string", 4, false, false, false, false, false, false, "\"ch\"");
			base.AddAttributeWithParams(58, "REASON_REFUSAL_DESC", "string", 40, false, false, false, false, false, false, "\"ci\"");
			// TYPE_SYNC is the only business attribute typed string? rather than string, and it
			// has size 1.
			base.AddAttributeWithParams(59, "TYPE_SYNC", "string?", 1, false, false, false, false, false, false, "\"cj\"");
			base.AddAttributeWithParams(60, "VALUE_WITHOUT_BONUS", "decimal", -1, false, false, false, false, false, false, "\"cl\"");
			base.AddAttributeWithParams(61, "VALUE_AUX_1", "decimal", -1, false, false, false, false, false, false, "\"cm\"");
			base.AddAttributeWithParams(62, "VALUE_AUX_2", "decimal", -1, false, false, false, false, false, false, "\"cn\"");
			base.AddAttributeWithParams(63, "VALUE_AUX_3", "decimal", -1, false, false, false, false, false, false, "\"co\"");
			base.AddAttributeWithParams(64, "SHIPPING_VALUE", "decimal", -1, false, false, false, false, false, false, "\"cp\"");
			base.AddAttributeWithParams(65, "BRAND_ID", "string", 4, false, false, false, false, false, false, "\"cq\"");
			base.AddAttributeWithParams(66, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"cr\"");
			base.AddAttributeWithParams(67, "DATE_CREATION", "date?", -1, false, false, false, false, false, false, "\"cs\"");
			base.AddAttributeWithParams(68, "PERIOD", "date?", -1, false, false, false, false, false, false, "\"ct\"");
			base.AddAttributeWithParams(69, "STATUS_ORDER", "string", 2, false, false, false, false, false, false, "\"cu\"");
			base.AddAttributeWithParams(70, "TYPE_DOCUMENT", "string", 4, false, false, false, false, false, false, "\"cv\"");
			// Ids 20001 to 20006 sit well above the business range. These attributes and the
			// cvpOperation attributes are the only ones that pass true as the third flag. Their
			// quoted names either begin with an underscore or spell the field out, as "pending"
			// does here.
			base.AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
			base.AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
			base.AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
			base.AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
			// cvpOperation and cvpOperationLobs take ids 71 and 72, right after the last business
			// id, and use type bigString? with size -1. The long attributes at ids 74 and 75 carry
			// the same names with a Length suffix.
			base.AddAttributeWithParams(71, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
			base.AddAttributeWithParams(72, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
			// surrogateKey, id 73, is the only attribute here whose second flag is true. Its
			// quoted name "cw" continues the business sequence after "cv".
			base.AddAttributeWithParams(73, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"cw\"");
			// Insertion order differs from id order: 20004 and 20003 are added after 73, and 74
			// and 75 come last.
			base.AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
			base.AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
			base.AddAttributeWithParams(74, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
			base.AddAttributeWithParams(75, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
			// By this point all 82 attributes are in the list; no attribute is added after this
			// call.
			base.InitAttributeMapFromAttributes();
			// Each operation takes an id, a name, a return type string and a flag. The returned
			// OperationMetaData is kept in a local only when parameters are then attached with
			// AddParameterForOperation. Each finder passes true as the flag, and those returning
			// lists name the type with a trailing asterisk.
			OperationMetaData operationMetaData = base.AddOperationWithParams(6988, "findByORDER_ID", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData, "ORDER_ID", "string");
			OperationMetaData operationMetaData2 = base.AddOperationWithParams(6991, "findByPOSITION", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData2, "POSITION", "string");
			OperationMetaData operationMetaData3 = base.AddOperationWithParams(6994, "findByPARTNER_ID", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData3, "PARTNER_ID", "string");
			// findByPrimaryKey is the only finder that returns the bare WELRANO_ORDER_ITEM type.
			// Its three parameters come in the order ORDER_ID, POSITION, PARTNER_ID, the same
			// attributes as the three single-parameter finders declared just above it.
			OperationMetaData operationMetaData4 = base.AddOperationWithParams(6997, "findByPrimaryKey", "WELRANO_ORDER_ITEM", true);
			base.AddParameterForOperation(operationMetaData4, "ORDER_ID", "string");
			base.AddParameterForOperation(operationMetaData4, "POSITION", "string");
			base.AddParameterForOperation(operationMetaData4, "PARTNER_ID", "string");
			// The _INDEX finders each take one string attribute. findByORDER_ID_INDEX and
			// findByPARTNER_ID_INDEX take the same parameter as findByORDER_ID and
			// findByPARTNER_ID but have separate ids.
			OperationMetaData operationMetaData5 = base.AddOperationWithParams(7002, "findByORDER_ID_INDEX", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData5, "ORDER_ID", "string");
			OperationMetaData operationMetaData6 = base.AddOperationWithParams(7005, "findByPARTNER_ID_INDEX", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData6, "PARTNER_ID", "string");
			OperationMetaData operationMetaData7 = base.AddOperationWithParams(7008, "findByMOBILE_ID_INDEX", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData7, "MOBILE_ID", "string");
			OperationMetaData operationMetaData8 = base.AddOperationWithParams(7011, "findByBILLING_DOCUMENT_ID_INDEX", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData8, "BILLING_DOCUMENT_ID", "string");
			OperationMetaData operationMetaData9 = base.AddOperationWithParams(7014, "findByINVOICE_DOCUMENT_ID_INDEX", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData9, "INVOICE_DOCUMENT_ID", "string");
			OperationMetaData operationMetaData10 = base.AddOperationWithParams(7017, "findByPRODUCT_ID_INDEX", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData10, "PRODUCT_ID", "string");
			OperationMetaData operationMetaData11 = base.AddOperationWithParams(7020, "findByBONUS", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData11, "BONUS", "string");
			base.AddOperationWithParams(7023, "findByQUANTITY_CANCELED", "WELRANO_ORDER_ITEM*", true);
			OperationMetaData operationMetaData12 = base.AddOperationWithParams(7025, "findBySALES_ORGANIZATION_ID", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData12, "SALES_ORGANIZATION_ID", "string");
			OperationMetaData operationMetaData13 = base.AddOperationWithParams(7028, "findByCUSTOMER_ID", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData13, "CUSTOMER_ID", "string");
			// Only create, delete and update pass a fifth argument, the characters 'C', 'D' and
			// 'U'. All three pass false as the flag and return void.
			base.AddOperationWithParams(7039, "create", "void", false, 'C');
			base.AddOperationWithParams(7118, "delete", "void", false, 'D');
			base.AddOperationWithParams(7198, "update", "void", false, 'U');
			// getPendingObjects is registered twice, under ids 11295 and 11297. The first entry
			// has no parameters; the second takes a pendingChange char, the same type as the
			// pendingChange attribute, so the two entries share a name and differ in id and
			// parameter list.
			base.AddOperationWithParams(11295, "getPendingObjects", "WELRANO_ORDER_ITEM*", true);
			OperationMetaData operationMetaData14 = base.AddOperationWithParams(11297, "getPendingObjects", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData14, "pendingChange", "char");
			base.AddOperationWithParams(11300, "getReplayPendingObjects", "WELRANO_ORDER_ITEM*", true);
			// From isNew to save, every instance-level entry passes false as the flag, except
			// submitPendingOperations and cancelPendingOperations, which pass true.
			base.AddOperationWithParams(14179, "isNew", "boolean", false);
			base.AddOperationWithParams(14180, "isDirty", "boolean", false);
			base.AddOperationWithParams(14181, "isDeleted", "boolean", false);
			base.AddOperationWithParams(14182, "refresh", "void", false);
			// _pk returns long?, which shares its base type with the long surrogateKey attribute.
			base.AddOperationWithParams(14183, "_pk", "long?", false);
			base.AddOperationWithParams(14184, "isPending", "boolean", false);
			base.AddOperationWithParams(14185, "isCreated", "boolean", false);
			base.AddOperationWithParams(14186, "isUpdated", "boolean", false);
			base.AddOperationWithParams(14187, "submitPending", "void", false);
			base.AddOperationWithParams(14188, "cancelPending", "void", false);
			base.AddOperationWithParams(14189, "submitPendingOperations", "void", true);
			base.AddOperationWithParams(14190, "cancelPendingOperations", "void", true);
			base.AddOperationWithParams(14191, "save", "void", false);
			// findWithQuery and getSize each take a single Sybase.Persistence.Query parameter;
			// getSize returns int instead of the entity type.
			OperationMetaData operationMetaData15 = base.AddOperationWithParams(14192, "findWithQuery", "WELRANO_ORDER_ITEM*", true);
			base.AddParameterForOperation(operationMetaData15, "query", "Sybase.Persistence.Query");
			OperationMetaData operationMetaData16 = base.AddOperationWithParams(14194, "getSize", "int", true);
			base.AddParameterForOperation(operationMetaData16, "query", "Sybase.Persistence.Query");
			// Runs after the last operation is added, in the same way the attribute map was built
			// after the last attribute.
			base.InitOperationMapFromOperations();
			// Name, table and synchronization group are set last. The table name is double-quoted
			// like the column names, and SyncOrder is the group string given to this entity.
			base.SetName("WELRANO_ORDER_ITEM");
			base.SetTable("\"cyvanix_1_5_0_0_welrano_order_item\"");
			base.SetSynchronizationGroup("SyncOrder");
		}
	}
}
