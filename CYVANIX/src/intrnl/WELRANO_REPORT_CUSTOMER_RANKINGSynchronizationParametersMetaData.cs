/*
 * Describes the WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters entity to the metadata
 * framework. The constructor's _init registers id 109, four attributes (PARTNER_ID,
 * PARTNER_IDUserDefined, size_sp, user_sp) and six operations, then sets the entity name, the
 * quoted table and an empty synchronization group.
 */
namespace CYVANIX.intrnl
{
	using Sybase.Reflection;

	public class WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParametersMetaData : Sybase.Reflection.EntityMetaData
	{
		public WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParametersMetaData()
		{
			_init();
		}

		protected void _init()
		{
			SetId(109);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
			AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
			AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
			AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			// Runs after all four attribute entries are added, just as
			// InitOperationMapFromOperations runs after the six operations, so each map is built
			// from a filled list.
			InitAttributeMapFromAttributes();
			AddOperationWithParams(14657, "isNew", "boolean", false);
			AddOperationWithParams(14658, "isDirty", "boolean", false);
			AddOperationWithParams(14659, "isDeleted", "boolean", false);
			AddOperationWithParams(14660, "refresh", "void", false);
			AddOperationWithParams(14661, "_pk", "string?", false);
			AddOperationWithParams(14662, "save", "void", false);
			InitOperationMapFromOperations();
			SetName("WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters");
			// The table name keeps its double quotes, matching the quoted column names given for
			// each attribute.
			SetTable("\"co_cyvanix_1_5_0_0_welrano_report_customer_rankingsp\"");
			SetSynchronizationGroup("");
		}
	}
}
