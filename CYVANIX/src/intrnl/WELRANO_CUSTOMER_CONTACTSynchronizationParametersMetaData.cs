/*
 * Registers reflection metadata for WELRANO_CUSTOMER_CONTACTSynchronizationParameters: id 114,
 * four attributes with their quoted column names, six instance operations, a table name and an
 * empty synchronization group. The constructor runs _init, which creates empty lists and maps,
 * adds the attributes and builds their map, then adds the operations and builds theirs.
 */
namespace CYVANIX.intrnl
{

	/// <summary>
	/// Class meta data for global::CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTSynchronizationParameters.
	/// </summary>
	public class WELRANO_CUSTOMER_CONTACTSynchronizationParametersMetaData : global::Sybase.Reflection.EntityMetaData
	{
		public WELRANO_CUSTOMER_CONTACTSynchronizationParametersMetaData()
		{
			_init();
		}
		protected void _init()
		{
			SetId(114);
			
			SetAttributes(new global::Sybase.Reflection.AttributeMetaDataList());
			SetOperations(new global::Sybase.Reflection.OperationMetaDataList());
			SetAttributeMap(new global::Sybase.Reflection.AttributeMap());
			SetOperationMap(new global::Sybase.Reflection.OperationMap());
			{
				AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
				AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
				AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
				// user_sp is the only attribute with the sixth flag set. That is the same position
				// set on the key attributes of the other entity metadata here, and _pk below is
				// declared string?, which fits this string field.
				AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			}
			InitAttributeMapFromAttributes();
			
			{
				AddOperationWithParams(14727, "isNew", "boolean", false);
				AddOperationWithParams(14728, "isDirty", "boolean", false);
				AddOperationWithParams(14729, "isDeleted", "boolean", false);
				AddOperationWithParams(14730, "refresh", "void", false);
				AddOperationWithParams(14731, "_pk", "string?", false);
				AddOperationWithParams(14732, "save", "void", false);
			}
			InitOperationMapFromOperations();
			
			SetName("WELRANO_CUSTOMER_CONTACTSynchronizationParameters");
			SetTable("\"co_cyvanix_1_5_0_0_welrano_customer_contactsp\"");
			SetSynchronizationGroup("");
		}
	}
}
