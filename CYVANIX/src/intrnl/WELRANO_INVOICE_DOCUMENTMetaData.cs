/*
 * Builds the persistence metadata for an invoice document entity, in the same order as the
 * document metadata. _init, run from the constructor, installs new empty containers and adds 58
 * attributes at indexes 0 to 57. It then builds the attribute map, adds the operations, builds the
 * operation map, and sets the name, table and synchronization group. The attributes hold order,
 * partner and customer identifiers, dates, delivery and billing text, totals, tax values,
 * auxiliary fields and a sync marker, with surrogateKey last. Unlike the document entity, it has
 * no collection attribute and no operations over related items.
 */
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	public class WELRANO_INVOICE_DOCUMENTMetaData : EntityMetaData
	{
		public WELRANO_INVOICE_DOCUMENTMetaData() : base()
		{
			_init();
		}

		protected void _init()
		{
			// This id differs from the 23 set by the document metadata.
			SetId(37);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());

			// String attributes pass a positive fourth argument that varies by field (9 here, 132
			// for OBSERVATION). Every date?, decimal and long attribute passes -1.
			AddAttributeWithParams(0, "INVOICE_DOCUMENT_ID", "string", 9, false, false, false, false, false, false, "\"a\"");
			AddAttributeWithParams(1, "ORDER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
			AddAttributeWithParams(2, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"c\"");
			// DATE_EMISSION, DATE_DELIVERY, DATE_DISPATCHED and PERIOD are the only nullable date
			// attributes. HOUR_DELIVERY, declared next to them, is a plain string.
			AddAttributeWithParams(3, "DATE_EMISSION", "date?", -1, false, false, false, false, false, false, "\"d\"");
			// No decimal attribute here carries a question mark, so only the four date? attributes
			// are declared nullable.
			AddAttributeWithParams(4, "VALUE_TOTAL", "decimal", -1, false, false, false, false, false, false, "\"e\"");
			AddAttributeWithParams(5, "DATE_DELIVERY", "date?", -1, false, false, false, false, false, false, "\"f\"");
			AddAttributeWithParams(6, "HOUR_DELIVERY", "string", 4, false, false, false, false, false, false, "\"g\"");
			AddAttributeWithParams(7, "DATE_DISPATCHED", "date?", -1, false, false, false, false, false, false, "\"h\"");
			AddAttributeWithParams(8, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\"i\"");
			AddAttributeWithParams(9, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"j\"");
			// The trailing strings skip "k" here (index 9 ends in j, index 10 in l) and skip again
			// later (bj, then bl). A string therefore cannot be worked out by counting letters
			// from the index.
			AddAttributeWithParams(10, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"l\"");
			AddAttributeWithParams(11, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"m\"");
			AddAttributeWithParams(12, "OBSERVATION", "string", 132, false, false, false, false, false, false, "\"n\"");
			AddAttributeWithParams(13, "CFOP_CODE", "string", 10, false, false, false, false, false, false, "\"o\"");
			AddAttributeWithParams(14, "CFOP_NAME", "string", 50, false, false, false, false, false, false, "\"p\"");
			AddAttributeWithParams(15, "ORDER_TYPE_DOCUMENT", "string", 4, false, false, false, false, false, false, "\"q\"");
			AddAttributeWithParams(16, "SUPPLIER_CNPJ", "string", 16, false, false, false, false, false, false, "\"r\"");
			AddAttributeWithParams(17, "SUPPLIER_STATE_REGISTRATION", "string", 18, false, false, false, false, false, false, "\"s\"");
			AddAttributeWithParams(18, "SUPPLIER_UF", "string", 3, false, false, false, false, false, false, "\"t\"");
			AddAttributeWithParams(19, "DELIVERY_ADDRESS", "string", 60, false, false, false, false, false, false, "\"u\"");
			AddAttributeWithParams(20, "DELIVERY_NEIGHBORHOOD", "string", 40, false, false, false, false, false, false, "\"v\"");
			AddAttributeWithParams(21, "DELIVERY_ZIPCODE", "string", 12, false, false, false, false, false, false, "\"w\"");
			AddAttributeWithParams(22, "DELIVERY_CITY", "string", 40, false, false, false, false, false, false, "\"x\"");
			AddAttributeWithParams(23, "DELIVERY_UF", "string", 3, false, false, false, false, false, false, "\"y\"");
			AddAttributeWithParams(24, "ORDER_TYPE_DOCUMENT_DESC", "string", 20, false, false, false, false, false, false, "\"z\"");
			// After "z" the trailing strings switch to two letters, starting at "ba". Index 25
			// gets "ba" and index 57 ends the list with "ch".
			AddAttributeWithParams(25, "BILLING_ADDRESS", "string", 60, false, false, false, false, false, false, "\"ba\"");
			AddAttributeWithParams(26, "DISCOUNT", "decimal", -1, false, false, false, false, false, false, "\"bb\"");
			AddAttributeWithParams(27, "OTHER_EXPENSES", "decimal", -1, false, false, false, false, false, false, "\"bc\"");
			AddAttributeWithParams(28, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"bd\"");
			AddAttributeWithParams(29, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"be\"");
			AddAttributeWithParams(30, "FIELD_AUX_3", "string", 100, false, false, false, false, false, false, "\"bf\"");
			AddAttributeWithParams(31, "CUBAGE", "decimal", -1, false, false, false, false, false, false, "\"bg\"");
			// ICMS and ST each have base, value and aliquot attributes, while IPI has only aliquot
			// and value. All are plain decimal declarations with no derived values.
			AddAttributeWithParams(32, "ICMS_BASE", "decimal", -1, false, false, false, false, false, false, "\"bh\"");
			AddAttributeWithParams(33, "ICMS_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bi\"");
			AddAttributeWithParams(34, "ICMS_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"bj\"");
			AddAttributeWithParams(35, "IPI_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"bl\"");
			AddAttributeWithParams(36, "IPI_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bm\"");
			AddAttributeWithParams(37, "QUANTITY_BILLED", "decimal", -1, false, false, false, false, false, false, "\"bn\"");
			AddAttributeWithParams(38, "SHIPPING_AUX", "string", 10, false, false, false, false, false, false, "\"bo\"");
			AddAttributeWithParams(39, "SHIPPING_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bp\"");
			AddAttributeWithParams(40, "ST_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"bq\"");
			AddAttributeWithParams(41, "ST_BASE", "decimal", -1, false, false, false, false, false, false, "\"br\"");
			AddAttributeWithParams(42, "ST_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bs\"");
			AddAttributeWithParams(43, "VALUE_TOTAL_2", "decimal", -1, false, false, false, false, false, false, "\"bt\"");
			AddAttributeWithParams(44, "PARTNER_TYPE", "string", 2, false, false, false, false, false, false, "\"bu\"");
			AddAttributeWithParams(45, "CUSTOMER_NAME", "string", 40, false, false, false, false, false, false, "\"bv\"");
			AddAttributeWithParams(46, "ORDER_INTERNAL_NUMBER", "string", 35, false, false, false, false, false, false, "\"bw\"");
			AddAttributeWithParams(47, "QUANTITY_VOLUME", "decimal", -1, false, false, false, false, false, false, "\"bx\"");
			AddAttributeWithParams(48, "PERIOD", "date?", -1, false, false, false, false, false, false, "\"by\"");
			AddAttributeWithParams(49, "HIERARCHY", "string", 100, false, false, false, false, false, false, "\"bz\"");
			AddAttributeWithParams(50, "PAYMENT_CONDITION_ID", "string", 4, false, false, false, false, false, false, "\"ca\"");
			AddAttributeWithParams(51, "REDUCTION_VALUE", "decimal", -1, false, false, false, false, false, false, "\"cb\"");
			AddAttributeWithParams(52, "VALUE_AUX_1", "decimal", -1, false, false, false, false, false, false, "\"cc\"");
			AddAttributeWithParams(53, "VALUE_AUX_2", "decimal", -1, false, false, false, false, false, false, "\"cd\"");
			AddAttributeWithParams(54, "VALUE_AUX_3", "decimal", -1, false, false, false, false, false, false, "\"ce\"");
			// TYPE_SYNC is the only string attribute whose fourth argument is 1.
			AddAttributeWithParams(55, "TYPE_SYNC", "string", 1, false, false, false, false, false, false, "\"cf\"");
			AddAttributeWithParams(56, "PARTNER_CHILDREN_ID", "string", 10, false, false, false, false, false, false, "\"cg\"");
			// As in the document metadata, surrogateKey comes last. It is the only long and the
			// only attribute with true in the second boolean position, and its type matches the
			// long? result of _pk.
			AddAttributeWithParams(57, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"ch\"");

			// Placed after the final attribute and before the first operation, the same order the
			// document metadata keeps.
			InitAttributeMapFromAttributes();

			// Init operations
			AddOperationWithParams(2835, "findAll", "WELRANO_INVOICE_DOCUMENT*", true);
			// Each single-field finder below takes one string parameter named exactly like an
			// attribute. Together the seven of them name the same seven fields that
			// findByPrimaryKey takes.
			OperationMetaData findByInvoiceDocumentIdOp = AddOperationWithParams(2837, "findByINVOICE_DOCUMENT_ID", "WELRANO_INVOICE_DOCUMENT*", true);
			AddParameterForOperation(findByInvoiceDocumentIdOp, "INVOICE_DOCUMENT_ID", "string");
			OperationMetaData findByOrderIdOp = AddOperationWithParams(2840, "findByORDER_ID", "WELRANO_INVOICE_DOCUMENT*", true);
			AddParameterForOperation(findByOrderIdOp, "ORDER_ID", "string");
			OperationMetaData findByPartnerIdOp = AddOperationWithParams(2843, "findByPARTNER_ID", "WELRANO_INVOICE_DOCUMENT*", true);
			AddParameterForOperation(findByPartnerIdOp, "PARTNER_ID", "string");
			OperationMetaData findBySalesOrganizationIdOp = AddOperationWithParams(2846, "findBySALES_ORGANIZATION_ID", "WELRANO_INVOICE_DOCUMENT*", true);
			AddParameterForOperation(findBySalesOrganizationIdOp, "SALES_ORGANIZATION_ID", "string");
			OperationMetaData findByDistributionChannelIdOp = AddOperationWithParams(2849, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_INVOICE_DOCUMENT*", true);
			AddParameterForOperation(findByDistributionChannelIdOp, "DISTRIBUTION_CHANNEL_ID", "string");
			OperationMetaData findByBusinessSectorIdOp = AddOperationWithParams(2852, "findByBUSINESS_SECTOR_ID", "WELRANO_INVOICE_DOCUMENT*", true);
			AddParameterForOperation(findByBusinessSectorIdOp, "BUSINESS_SECTOR_ID", "string");
			OperationMetaData findByOrderTypeDocumentOp = AddOperationWithParams(2855, "findByORDER_TYPE_DOCUMENT", "WELRANO_INVOICE_DOCUMENT*", true);
			AddParameterForOperation(findByOrderTypeDocumentOp, "ORDER_TYPE_DOCUMENT", "string");
			// The key parameters are attributes 0, 1, 2, 9, 10, 11 and 15, all strings, listed in
			// ascending attribute order. This finder alone returns the type without the asterisk.
			OperationMetaData findByPrimaryKeyOp = AddOperationWithParams(2858, "findByPrimaryKey", "WELRANO_INVOICE_DOCUMENT", true);
			AddParameterForOperation(findByPrimaryKeyOp, "INVOICE_DOCUMENT_ID", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "ORDER_ID", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "PARTNER_ID", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "SALES_ORGANIZATION_ID", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "DISTRIBUTION_CHANNEL_ID", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "BUSINESS_SECTOR_ID", "string");
			AddParameterForOperation(findByPrimaryKeyOp, "ORDER_TYPE_DOCUMENT", "string");
			// In this metadata, findByPARTNER_ID_INDEX differs from findByPARTNER_ID only in its
			// name and numeric id. Both take a single PARTNER_ID string and return the same list
			// type.
			OperationMetaData findByPartnerIdIndexOp = AddOperationWithParams(2867, "findByPARTNER_ID_INDEX", "WELRANO_INVOICE_DOCUMENT*", true);
			AddParameterForOperation(findByPartnerIdIndexOp, "PARTNER_ID", "string");
			// isNew, isDirty, isDeleted, refresh and _pk pass false as the last argument, while
			// findAll, every finder, findWithQuery and getSize pass true.
			AddOperationWithParams(13765, "isNew", "boolean", false);
			AddOperationWithParams(13766, "isDirty", "boolean", false);
			AddOperationWithParams(13767, "isDeleted", "boolean", false);
			AddOperationWithParams(13768, "refresh", "void", false);
			AddOperationWithParams(13769, "_pk", "long?", false);
			// findWithQuery and getSize both take a Sybase.Persistence.Query. The first returns
			// the list type and the second an int.
			OperationMetaData findWithQueryOp = AddOperationWithParams(13770, "findWithQuery", "WELRANO_INVOICE_DOCUMENT*", true);
			AddParameterForOperation(findWithQueryOp, "query", "Sybase.Persistence.Query");
			OperationMetaData getSizeOp = AddOperationWithParams(13772, "getSize", "int", true);
			AddParameterForOperation(getSizeOp, "query", "Sybase.Persistence.Query");

			InitOperationMapFromOperations();
			SetName("WELRANO_INVOICE_DOCUMENT");
			// The quoted table name has the same form as the document metadata's and differs only
			// in the entity part.
			SetTable("\"cyvanix_1_5_0_0_welrano_invoice_document\"");
			// Places this entity in SyncInvoiceDocument rather than the SyncDocument group used by
			// the document metadata.
			SetSynchronizationGroup("SyncInvoiceDocument");
		}
	}
}
