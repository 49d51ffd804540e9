/*
 * Describes the stored synchronisation-parameter record for order items: nullable business sector,
 * sync type and partner values with their flags, a size_sp int and a user_sp key. Only per-object
 * operations are registered; there are no finders.
 */
namespace CYVANIX.intrnl {
	using Sybase.Collections;
	using Sybase.Persistence;
	
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	
	/// <summary>
	/// Metadata for the synchronisation parameters of WELRANO_ORDER_ITEM. Every parameter comes as a
	/// value paired with a UserDefined boolean.
	/// </summary>
	public class WELRANO_ORDER_ITEMSynchronizationParametersMetaData : EntityMetaData {
	
		public WELRANO_ORDER_ITEMSynchronizationParametersMetaData() {
			_init();
		}
		
		protected void _init() {
			SetId(123);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// Lengths bound each value: 2 characters for BUSINESS_SECTOR_ID, 1 for TYPE_SYNC and
			// 10 for PARTNER_ID, while the boolean flags pass -1.
			AddAttributeWithParams(0, "BUSINESS_SECTOR_ID", "string?", 2, false, false, true, false, false, false, "\"BUSINESS_SECTOR_ID\"");
			AddAttributeWithParams(1, "BUSINESS_SECTOR_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"BUSINESS_SECTOR_IDUserDefined\"");
			AddAttributeWithParams(2, "TYPE_SYNC", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNC\"");
			AddAttributeWithParams(3, "TYPE_SYNCUserDefined", "boolean", -1, false, false, true, false, false, false, "\"TYPE_SYNCUserDefined\"");
			AddAttributeWithParams(4, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
			AddAttributeWithParams(5, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
			AddAttributeWithParams(6, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
			// As in the incident text description parameters, user_sp alone sets the second flag,
			// and its string type matches the string? that _pk is declared to return.
			AddAttributeWithParams(7, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			InitAttributeMapFromAttributes();
			// finders
			//operations
			AddOperationWithParams(14853, "isNew", "boolean", false);
			AddOperationWithParams(14854, "isDirty", "boolean", false);
			AddOperationWithParams(14855, "isDeleted", "boolean", false);
			AddOperationWithParams(14856, "refresh", "void", false);
			AddOperationWithParams(14857, "_pk", "string?", false);
			AddOperationWithParams(14858, "save", "void", false);
			InitOperationMapFromOperations();
			SetName("WELRANO_ORDER_ITEMSynchronizationParameters");
			// The table name carries a co_ prefix, like the incident text description parameter
			// table and unlike the entity and pull tables.
			SetTable("\"co_cyvanix_1_5_0_0_welrano_order_itemsp\"");
			SetSynchronizationGroup("");
		}
	}
}
