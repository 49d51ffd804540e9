/*
 * Registers how a synchronisation-parameter record for incident text descriptions is stored: a
 * nullable PARTNER_ID of up to 10 characters, a size_sp int and a user_sp string of up to 300
 * characters, all with the third flag set.
 */
namespace CYVANIX.intrnl {
	using Sybase.Collections;
	using Sybase.Persistence;
	
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	
	/// <summary>
	/// Metadata for the synchronisation parameters of WELRANO_INCIDENT_TEXT_DESCRIPTION. Each
	/// PARTNER_ID value has a UserDefined flag next to it.
	/// </summary>
	public class WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParametersMetaData : EntityMetaData {
	
		public WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParametersMetaData() {
			_init();
		}
		
		protected void _init() {
			SetId(117);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
			AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
			AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
			// user_sp is the only attribute with its second flag set, and its string type matches
			// the string? that _pk is declared to return, so this record is keyed by a string
			// rather than a long.
			AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			InitAttributeMapFromAttributes();
			// finders
			//operations
			AddOperationWithParams(14769, "isNew", "boolean", false);
			AddOperationWithParams(14770, "isDirty", "boolean", false);
			AddOperationWithParams(14771, "isDeleted", "boolean", false);
			AddOperationWithParams(14772, "refresh", "void", false);
			AddOperationWithParams(14773, "_pk", "string?", false);
			AddOperationWithParams(14774, "save", "void", false);
			InitOperationMapFromOperations();
			SetName("WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters");
			SetTable("\"co_cyvanix_1_5_0_0_welrano_incident_text_descriptionsp\"");
			SetSynchronizationGroup("");
		}
	}
}
