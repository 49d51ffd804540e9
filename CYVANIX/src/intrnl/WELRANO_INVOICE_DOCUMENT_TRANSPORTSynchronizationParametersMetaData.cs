/*
 * Registers metadata for the entity "WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters":
 * six attributes, the per-object operations, its table and an empty synchronization group. The
 * members are added before each map is built from them.
 */
namespace CYVANIX.intrnl
{
	using Sybase.Reflection;

	public class WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParametersMetaData : Sybase.Reflection.EntityMetaData
	{
		public WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParametersMetaData()
		{
			_init();
		}

		protected void _init()
		{
			SetId(121);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			AddAttributeWithParams(0, "TYPE_SYNC", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNC\"");
			// Each string parameter is followed by a boolean companion attribute that carries the
			// same name plus "UserDefined".
			AddAttributeWithParams(1, "TYPE_SYNCUserDefined", "boolean", -1, false, false, true, false, false, false, "\"TYPE_SYNCUserDefined\"");
			AddAttributeWithParams(2, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
			AddAttributeWithParams(3, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
			AddAttributeWithParams(4, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
			// user_sp is the only attribute whose sixth argument is true. The _pk operation below
			// returns string?, which matches this attribute's type.
			AddAttributeWithParams(5, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			InitAttributeMapFromAttributes();
			AddOperationWithParams(14825, "isNew", "boolean", false);
			AddOperationWithParams(14826, "isDirty", "boolean", false);
			AddOperationWithParams(14827, "isDeleted", "boolean", false);
			AddOperationWithParams(14828, "refresh", "void", false);
			AddOperationWithParams(14829, "_pk", "string?", false);
			AddOperationWithParams(14830, "save", "void", false);
			InitOperationMapFromOperations();
			SetName("WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters");
			SetTable("\"co_cyvanix_1_5_0_0_welrano_invoice_document_transportsp\"");
			// An empty group name, unlike the "unsubscribe" group that the pull-query entity uses.
			SetSynchronizationGroup("");
		}
	}
}
