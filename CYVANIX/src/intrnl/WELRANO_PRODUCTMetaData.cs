/*
 * Registers the metadata for WELRANO_PRODUCT: thirty-two attributes and seventeen operations. The
 * attributes are eight decimals, twenty-three strings and the long surrogateKey. The operations
 * are findAll, eight single-key finders, findByPrimaryKey, five status or key checks,
 * findWithQuery and getSize. Unlike INCIDENT_SUBTYPE, no create, update, delete, save, pending or
 * replay entries are registered. _init installs empty containers and adds the attributes before
 * building their map. It adds the operations before building theirs, and it sets name, table and
 * group last. Every attribute maps to a short letter identifier, and only surrogateKey sets any of
 * the six flags.
 */
namespace CYVANIX.intrnl {
using System.Runtime.CompilerServices;
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using CYVANIX;
	public class WELRANO_PRODUCTMetaData : EntityMetaData {

		public WELRANO_PRODUCTMetaData( ) {
			_init();
		}

		protected void _init() {
			this.SetId(67);
			this.SetAttributes(new AttributeMetaDataList());
			this.SetOperations(new OperationMetaDataList());
			this.SetAttributeMap(new AttributeMap());
			// The containers go in empty before the Add calls fill them.
			this.SetOperationMap(new OperationMap());

		// cyvanix_1_5_0_0_welrano_product
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.VOLUME, "VOLUME", "decimal", -1, false, false, false, false, false, false, "\"a\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.HEIGHT, "HEIGHT", "decimal", -1, false, false, false, false, false, false, "\"b\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.WIDTH, "WIDTH", "decimal", -1, false, false, false, false, false, false, "\"c\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.LENGTH, "LENGTH", "decimal", -1, false, false, false, false, false, false, "\"d\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.WEIGHT_NET, "WEIGHT_NET", "decimal", -1, false, false, false, false, false, false, "\"e\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.WEIGHT_GROSS, "WEIGHT_GROSS", "decimal", -1, false, false, false, false, false, false, "\"f\"");
		// The string attributes are non-nullable and carry sizes from 1 (ORIGIN) to 80
		// (TEXT_COMPLEMENTAR). PRODUCT_ID and the two bar codes are 18.
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.PRODUCT_ID, "PRODUCT_ID", "string", 18, false, false, false, false, false, false, "\"g\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.NAME, "NAME", "string", 60, false, false, false, false, false, false, "\"h\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.SALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"i\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.HIERARCHY, "HIERARCHY", "string", 18, false, false, false, false, false, false, "\"j\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.BUSINESS_SECTOR_ID, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"l\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.CATEGORY_GROUP, "CATEGORY_GROUP", "string", 4, false, false, false, false, false, false, "\"m\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.PRODUCT_FAMILY_ID, "PRODUCT_FAMILY_ID", "string", 9, false, false, false, false, false, false, "\"n\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.UNIT_MEASUREMENT, "UNIT_MEASUREMENT", "string", 3, false, false, false, false, false, false, "\"o\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.DISTRIBUTION_CHANNEL_ID, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"p\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.CENTER_SUPPLIER_ID, "CENTER_SUPPLIER_ID", "string", 4, false, false, false, false, false, false, "\"q\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.ORIGIN, "ORIGIN", "string", 1, false, false, false, false, false, false, "\"r\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.CLASSIFICATION_ID, "CLASSIFICATION_ID", "string", 2, false, false, false, false, false, false, "\"s\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.PRICE_LIST_ID, "PRICE_LIST_ID", "string", 2, false, false, false, false, false, false, "\"t\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.SALES_OFFICE_ID, "SALES_OFFICE_ID", "string", 4, false, false, false, false, false, false, "\"u\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.TEXT_COMPLEMENTAR, "TEXT_COMPLEMENTAR", "string", 80, false, false, false, false, false, false, "\"v\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.TAX_CLASSIFICATION, "TAX_CLASSIFICATION", "string", 16, false, false, false, false, false, false, "\"w\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.BAR_CODE_DUN14, "BAR_CODE_DUN14", "string", 18, false, false, false, false, false, false, "\"x\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.BAR_CODE_EAN, "BAR_CODE_EAN", "string", 18, false, false, false, false, false, false, "\"y\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.MULTIPLE, "MULTIPLE", "decimal", -1, false, false, false, false, false, false, "\"z\"");
		// After the one-letter identifiers, the remaining attributes get two-letter ones starting
		// at "ba", through "bg" for surrogateKey.
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.CUBAGE, "CUBAGE", "decimal", -1, false, false, false, false, false, false, "\"ba\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.DOCUMENT_ID, "DOCUMENT_ID", "string", 25, false, false, false, false, false, false, "\"bb\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.CONTROL_CODE_TAX, "CONTROL_CODE_TAX", "string", 16, false, false, false, false, false, false, "\"bc\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.CLASSIFICATION_DESC, "CLASSIFICATION_DESC", "string", 20, false, false, false, false, false, false, "\"bd\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.DOCUMENT_VERSION, "DOCUMENT_VERSION", "string", 2, false, false, false, false, false, false, "\"be\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.BRAND_ID, "BRAND_ID", "string", 4, false, false, false, false, false, false, "\"bf\"");
		// surrogateKey is the only attribute with the second flag set. No attribute here sets the
		// third flag, unlike the pending attributes of INCIDENT_SUBTYPE.
		AddAttributeWithParams((int) CYVANIX.WELRANO_PRODUCT.__Attribute.surrogateKey, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"bg\"");
		// Called once all thirty-two attributes are added, so the map covers the full list.
		InitAttributeMapFromAttributes();

		// findAll
		AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findAll, "findAll", "WELRANO_PRODUCT*", true);

		// findByPRODUCT_ID
		OperationMetaData CYVANIX_WELRANO_PRODUCT_findByPRODUCT_ID = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findByPRODUCT_ID, "findByPRODUCT_ID", "WELRANO_PRODUCT*", true);
		// Each of the eight ID attributes gets its own one-parameter finder declared with the '*'
		// suffix, as findAll is.
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByPRODUCT_ID, "PRODUCT_ID", "string");

		// findBySALES_ORGANIZATION_ID
		OperationMetaData CYVANIX_WELRANO_PRODUCT_findBySALES_ORGANIZATION_ID = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findBySALES_ORGANIZATION_ID, "findBySALES_ORGANIZATION_ID", "WELRANO_PRODUCT*", true);
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findBySALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID", "string");

		// findByBUSINESS_SECTOR_ID
		OperationMetaData CYVANIX_WELRANO_PRODUCT_findByBUSINESS_SECTOR_ID = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findByBUSINESS_SECTOR_ID, "findByBUSINESS_SECTOR_ID", "WELRANO_PRODUCT*", true);
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByBUSINESS_SECTOR_ID, "BUSINESS_SECTOR_ID", "string");

		// findByDISTRIBUTION_CHANNEL_ID
		OperationMetaData CYVANIX_WELRANO_PRODUCT_findByDISTRIBUTION_CHANNEL_ID = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findByDISTRIBUTION_CHANNEL_ID, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_PRODUCT*", true);
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByDISTRIBUTION_CHANNEL_ID, "DISTRIBUTION_CHANNEL_ID", "string");

		// findByCENTER_SUPPLIER_ID
		OperationMetaData CYVANIX_WELRANO_PRODUCT_findByCENTER_SUPPLIER_ID = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findByCENTER_SUPPLIER_ID, "findByCENTER_SUPPLIER_ID", "WELRANO_PRODUCT*", true);
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByCENTER_SUPPLIER_ID, "CENTER_SUPPLIER_ID", "string");

		// findByPRICE_LIST_ID
		OperationMetaData CYVANIX_WELRANO_PRODUCT_findByPRICE_LIST_ID = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findByPRICE_LIST_ID, "findByPRICE_LIST_ID", "WELRANO_PRODUCT*", true);
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByPRICE_LIST_ID, "PRICE_LIST_ID", "string");

		// findBySALES_OFFICE_ID
		OperationMetaData CYVANIX_WELRANO_PRODUCT_findBySALES_OFFICE_ID = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findBySALES_OFFICE_ID, "findBySALES_OFFICE_ID", "WELRANO_PRODUCT*", true);
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findBySALES_OFFICE_ID, "SALES_OFFICE_ID", "string");

		// findByBRAND_ID
		OperationMetaData CYVANIX_WELRANO_PRODUCT_findByBRAND_ID = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findByBRAND_ID, "findByBRAND_ID", "WELRANO_PRODUCT*", true);
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByBRAND_ID, "BRAND_ID", "string");

		// findByPrimaryKey
		OperationMetaData CYVANIX_WELRANO_PRODUCT_findByPrimaryKey = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findByPrimaryKey, "findByPrimaryKey", "WELRANO_PRODUCT", true);
		// findByPrimaryKey takes all eight IDs and returns the bare type name. They are added in
		// the order PRODUCT_ID, SALES_ORGANIZATION_ID, BUSINESS_SECTOR_ID,
		// DISTRIBUTION_CHANNEL_ID, CENTER_SUPPLIER_ID, PRICE_LIST_ID, SALES_OFFICE_ID, BRAND_ID.
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByPrimaryKey, "PRODUCT_ID", "string");
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByPrimaryKey, "SALES_ORGANIZATION_ID", "string");
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByPrimaryKey, "BUSINESS_SECTOR_ID", "string");
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByPrimaryKey, "DISTRIBUTION_CHANNEL_ID", "string");
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByPrimaryKey, "CENTER_SUPPLIER_ID", "string");
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByPrimaryKey, "PRICE_LIST_ID", "string");
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByPrimaryKey, "SALES_OFFICE_ID", "string");
		// BRAND_ID comes last even though it is the last attribute added, after DOCUMENT_ID and
		// the other non-key strings. The parameter order therefore follows these calls, not
		// attribute positions.
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findByPrimaryKey, "BRAND_ID", "string");

		// isNew
		AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.isNew, "isNew", "boolean", false);

		// isDirty
		AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.isDirty, "isDirty", "boolean", false);

		// isDeleted
		AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.isDeleted, "isDeleted", "boolean", false);

		// refresh
		AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.refresh, "refresh", "void", false);

		// _pk
		AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation._pk, "_pk", "long?", false);

		// findWithQuery
		OperationMetaData CYVANIX_WELRANO_PRODUCT_findWithQuery = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.findWithQuery, "findWithQuery", "WELRANO_PRODUCT*", true);
		// findWithQuery takes a Sybase.Persistence.Query and is declared to return entities.
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_findWithQuery, "query", "Sybase.Persistence.Query");

		// getSize
		OperationMetaData CYVANIX_WELRANO_PRODUCT_getSize = AddOperationWithParams((int) CYVANIX.WELRANO_PRODUCT.__Operation.getSize, "getSize", "int", true);
		// getSize takes the same Query type but is declared to return int.
		AddParameterForOperation(CYVANIX_WELRANO_PRODUCT_getSize, "query", "Sybase.Persistence.Query");
		// The fourth argument is true on findAll, the nine finders, findWithQuery and getSize. It
		// is false on isNew, isDirty, isDeleted, refresh and _pk.
		InitOperationMapFromOperations();

			this.SetName("WELRANO_PRODUCT");
			this.SetTable("\"cyvanix_1_5_0_0_welrano_product\"");
			// SyncProduct is a group of its own, distinct from SyncIncident and "unsubscribe".
			this.SetSynchronizationGroup( "SyncProduct" );
		}
	}
}
