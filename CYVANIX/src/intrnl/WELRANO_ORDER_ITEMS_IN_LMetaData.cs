/*
 * Describes, as runtime metadata, a record named WELRANO_ORDER_ITEMS_IN_L with 71 attributes,
 * giving each one an index, a name, a type name and a size value. The constructor runs _init,
 * which sets id 172 and installs empty attribute and operation collections. It then adds the
 * attributes in index order 0 to 70, builds the attribute map from that list and sets the name
 * last. No operations are registered, and IsEntity and IsService both return false.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;
namespace CYVANIX.intrnl
{
	/// <summary>
	/// There are no comments for WELRANO_ORDER_ITEMS_IN_LMetaData in the schema.
	/// </summary>
	public class WELRANO_ORDER_ITEMS_IN_LMetaData : ClassMetaData
	{
		public WELRANO_ORDER_ITEMS_IN_LMetaData () 
		{
			_init();
		}
		
		/// <summary>
		/// The four setters receive new empty collections before any AddAttributeWithParams call,
		/// so the adds fill these fresh collections. The order of setters, adds, map build and name
		/// is the same as in the incident text metadata class.
		/// </summary>
		protected void _init()
		{
			// Id 172 is a fixed number; the two metadata classes shown use 160 and 172, so each
			// class carries its own distinct value.
			SetId(172);
			SetAttributes( new AttributeMetaDataList());
			SetOperations( new OperationMetaDataList());
			SetAttributeMap( new AttributeMap());
			SetOperationMap( new OperationMap());
			// The first argument runs from 0 to 70 without gaps and matches call order. Adding a
			// field in the middle would leave two calls with the same index unless every later
			// call is shifted by one.
			AddAttributeWithParams(0, "ORDER_ID", "string", 10, false, false, false, false, false, false);
			AddAttributeWithParams(1, "PARTNER_ID", "string", 10, false, false, false, false, false, false);
			// ITEM_POSITION is declared as a string of size 6, not an int, so any arithmetic on it
			// needs a conversion first.
			AddAttributeWithParams(2, "ITEM_POSITION", "string", 6, false, false, false, false, false, false);
			AddAttributeWithParams(3, "MOBILE_ID", "string", 28, false, false, false, false, false, false);
			AddAttributeWithParams(4, "BILLING_DOCUMENT_ID", "string", 10, false, false, false, false, false, false);
			// The five date? attributes (indices 5, 24, 51, 67, 68) and every decimal use -1 as
			// the fourth argument, while every string attribute gives a positive size, such as 10
			// for the IDs. The six trailing flags are false on all 71 calls.
			AddAttributeWithParams(5, "BILLING_DOCUMENT_DATE", "date?", -1, false, false, false, false, false, false);
			AddAttributeWithParams(6, "INVOICE_DOCUMENT_ID", "string", 9, false, false, false, false, false, false);
			AddAttributeWithParams(7, "PRODUCT_ID", "string", 18, false, false, false, false, false, false);
			AddAttributeWithParams(8, "PRODUCT_NAME", "string", 40, false, false, false, false, false, false);
			// VALUE, VALUE_GROSS and VALUE_TOTAL are separate decimal attributes; nothing in this
			// class relates them to one another or to the quantity attributes.
			AddAttributeWithParams(9, "VALUE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(10, "VALUE_GROSS", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(11, "VALUE_TOTAL", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(12, "QUANTITY_BILLED", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(13, "QUANTITY_PURCHASED", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(14, "STATUS_BILLING", "string", 2, false, false, false, false, false, false);
			AddAttributeWithParams(15, "STATUS_BILLING_DESC", "string", 30, false, false, false, false, false, false);
			AddAttributeWithParams(16, "STATUS_BILLING_COLOR_HEX", "string", 7, false, false, false, false, false, false);
			AddAttributeWithParams(17, "REASON_REFUSAL_ID", "string", 2, false, false, false, false, false, false);
			AddAttributeWithParams(18, "UNIT_MEASUREMENT", "string", 2, false, false, false, false, false, false);
			AddAttributeWithParams(19, "CUBAGE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(20, "VOLUME", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(21, "DISCOUNT", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(22, "COMISSION", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(23, "RECOMPENSE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(24, "DATE_ESTIMATE_BILLING", "date?", -1, false, false, false, false, false, false);
			AddAttributeWithParams(25, "COMISSION_RECOMPENSE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(26, "PRODUCT_MULTIPLE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(27, "QUANTITY_VOLUME", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(28, "PRODUCT_WEIGHT_GROSS", "decimal", -1, false, false, false, false, false, false);
			// The ICMS, ST, IPI, PIS and COFINS groups are plain decimal attributes. Each
			// *_PRECISION entry is a separate attribute, so the metadata holds no rule linking a
			// value to its precision.
			AddAttributeWithParams(29, "ICMS_BASE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(30, "ICMS_ALIQUOT", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(31, "ICMS_ALIQUOT_PRECISION", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(32, "ICMS_VALUE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(33, "ST_BASE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(34, "ST_ALIQUOT", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(35, "ST_VALUE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(36, "IPI_ALIQUOT", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(37, "IPI_VALUE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(38, "REDUCTION_VALUE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(39, "ADDITIONAL", "decimal", -1, false, false, false, false, false, false);
			// BONUS is a two-character string rather than a decimal, unlike the money values
			// around it.
			AddAttributeWithParams(40, "BONUS", "string", 2, false, false, false, false, false, false);
			AddAttributeWithParams(41, "PIS_ALIQUOT", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(42, "PIS_ALIQUOT_PRECISION", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(43, "PIS_VALUE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(44, "COFINS_ALIQUOT", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(45, "COFINS_ALIQUOT_PRECISION", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(46, "COFINS_VALUE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(47, "VALUE_NEGOTIATED", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(48, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false);
			AddAttributeWithParams(49, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false);
			AddAttributeWithParams(50, "ITEM_FIRST_TIME", "string", 1, false, false, false, false, false, false);
			AddAttributeWithParams(51, "DATE_CANCELED", "date?", -1, false, false, false, false, false, false);
			AddAttributeWithParams(52, "VALUE_CANCELED", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(53, "QUANTITY_CANCELED", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(54, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false);
			AddAttributeWithParams(55, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false);
			AddAttributeWithParams(56, "NAME_COMPANY", "string", 40, false, false, false, false, false, false);
			AddAttributeWithParams(57, "ORDER_TYPE", "string", 4, false, false, false, false, false, false);
			AddAttributeWithParams(58, "REASON_REFUSAL_DESC", "string", 40, false, false, false, false, false, false);
			AddAttributeWithParams(59, "TYPE_SYNC", "string", 1, false, false, false, false, false, false);
			AddAttributeWithParams(60, "VALUE_WITHOUT_BONUS", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(61, "VALUE_AUX_1", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(62, "VALUE_AUX_2", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(63, "VALUE_AUX_3", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(64, "SHIPPING_VALUE", "decimal", -1, false, false, false, false, false, false);
			AddAttributeWithParams(65, "BRAND_ID", "string", 4, false, false, false, false, false, false);
			AddAttributeWithParams(66, "SPART", "string", 2, false, false, false, false, false, false);
			AddAttributeWithParams(67, "DATE_CREATION", "date?", -1, false, false, false, false, false, false);
			AddAttributeWithParams(68, "PERIOD", "date?", -1, false, false, false, false, false, false);
			AddAttributeWithParams(69, "STATUS_ORDER", "string", 2, false, false, false, false, false, false);
			AddAttributeWithParams(70, "TYPE_DOCUMENT", "string", 4, false, false, false, false, false, false);
			// Called once, after the last add, so the map is built from the complete list of 71
			// attributes.
			InitAttributeMapFromAttributes();
			// The name string is the class name without the MetaData suffix, the same pattern the
			// incident text class follows.
			SetName("WELRANO_ORDER_ITEMS_IN_L");
		}

		/// <summary>
		/// Both overrides return constant false, so callers checking these flags never treat this
		/// metadata as an entity or a service.
		/// </summary>
		public override bool IsEntity()
		{
			return false;
		}
		
		public override bool IsService()
		{
			return false;
		}
	}
}
