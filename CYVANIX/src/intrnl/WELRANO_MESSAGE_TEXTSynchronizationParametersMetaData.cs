/*
 * Describes the WELRANO_MESSAGE_TEXTSynchronizationParameters entity to the Sybase reflection
 * layer. _init assigns id 122, adds four attributes with their quoted column names and builds the
 * attribute map. It then adds six operations and builds the operation map, and finally sets the
 * name, the table and the synchronization group. Each map is built only after its list is
 * complete.
 */
namespace CYVANIX.intrnl
{
	/// <summary>
	/// Metadata describing the WELRANO_MESSAGE_TEXTSynchronizationParameters class.
	/// </summary>
	public class WELRANO_MESSAGE_TEXTSynchronizationParametersMetaData : Sybase.Reflection.EntityMetaData
	{
		public WELRANO_MESSAGE_TEXTSynchronizationParametersMetaData()
		{
			_init ();
		}
		
		#region Private Methods
		protected void _init()
		{
			SetId (122);
			SetAttributes (new Sybase.Reflection.AttributeMetaDataList ());
			SetOperations (new Sybase.Reflection.OperationMetaDataList ());
			SetAttributeMap (new Sybase.Reflection.AttributeMap ());
			SetOperationMap (new Sybase.Reflection.OperationMap ());
			AddAttributeWithParams ( 0, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
			AddAttributeWithParams ( 1, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
			AddAttributeWithParams ( 2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
			AddAttributeWithParams ( 3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			InitAttributeMapFromAttributes ();
			AddOperationWithParams(14839, "isNew", "boolean", false);
			AddOperationWithParams(14840, "isDirty", "boolean", false);
			AddOperationWithParams(14841, "isDeleted", "boolean", false);
			AddOperationWithParams(14842, "refresh", "void", false);
			// Declares a nullable string key, where the price-list and report metadata declare
			// long?.
			AddOperationWithParams(14843, "_pk", "string?", false);
			AddOperationWithParams(14844, "save", "void", false);
			InitOperationMapFromOperations ();
			SetName ("WELRANO_MESSAGE_TEXTSynchronizationParameters");
			SetTable ("\"co_cyvanix_1_5_0_0_welrano_message_textsp\"");
			SetSynchronizationGroup ("");
		}

		#endregion

		#region Default instance
		#endregion
	}
}
