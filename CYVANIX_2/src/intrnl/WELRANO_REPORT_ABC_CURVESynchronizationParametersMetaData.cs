/*
 * Describes the WELRANO_REPORT_ABC_CURVESynchronizationParameters entity: eight attributes, six
 * instance operations, its table and its synchronization group. Each of FIELD_AUX_2, TYPE_SYNC and
 * PARTNER_ID is a nullable string followed by a boolean attribute with the same name plus
 * UserDefined. size_sp and user_sp come last, and the attribute and operation maps are initialized
 * only after their lists are filled.
 */
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX_2.intrnl
{
	/// <summary>
	/// This is a generated class, please do not modify.
	/// </summary>
	public class WELRANO_REPORT_ABC_CURVESynchronizationParametersMetaData : EntityMetaData
	{
		/// <summary>
		/// Metadata for the parameters that drive synchronization of WELRANO_REPORT_ABC_CURVE.
		/// </summary>
		public WELRANO_REPORT_ABC_CURVESynchronizationParametersMetaData()
		{
			_init();
		}

		protected void _init()
		{
			SetId(11);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// The last argument is the quoted column name, identical to the attribute name. The
			// fourth argument is 10, 1, 10 or 300 for the string attributes and -1 for the int and
			// boolean ones.
			AddAttributeWithParams(0, "FIELD_AUX_2", "string?", 10, false, false, true, false, false, false, "\"FIELD_AUX_2\"");
			AddAttributeWithParams(1, "FIELD_AUX_2UserDefined", "boolean", -1, false, false, true, false, false, false, "\"FIELD_AUX_2UserDefined\"");
			AddAttributeWithParams(2, "TYPE_SYNC", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNC\"");
			AddAttributeWithParams(3, "TYPE_SYNCUserDefined", "boolean", -1, false, false, true, false, false, false, "\"TYPE_SYNCUserDefined\"");
			AddAttributeWithParams(4, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
			AddAttributeWithParams(5, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
			AddAttributeWithParams(6, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
			// user_sp is the only attribute whose sixth argument is true and the only string
			// declared without the nullable mark.
			AddAttributeWithParams(7, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			InitAttributeMapFromAttributes();
			AddOperationWithParams(1029, "isNew", "boolean", false);
			AddOperationWithParams(1030, "isDirty", "boolean", false);
			AddOperationWithParams(1031, "isDeleted", "boolean", false);
			AddOperationWithParams(1032, "refresh", "void", false);
			AddOperationWithParams(1033, "_pk", "string?", false);
			AddOperationWithParams(1034, "save", "void", false);
			InitOperationMapFromOperations();
			SetName("WELRANO_REPORT_ABC_CURVESynchronizationParameters");
			SetTable("\"co_cyvanix_2_1_5_0_0_welrano_report_abc_curvesp\"");
			// This entity is added to none of the group entity lists built in CYVANIX_2DBMetaData.
			SetSynchronizationGroup("");
		}

	}
}
