/*
 * Builds reflection metadata for an entity named WELRANO_DOCUMENTSynchronizationParameters with id
 * 115, stored in the quoted table set at the end of _init. Unlike the class metadata beside it,
 * each attribute call takes a trailing quoted column name. The operations cover new, dirty and
 * deleted checks, refresh, save and a nullable-string key.
 */
namespace CYVANIX.intrnl{
using Sybase.Collections;
using Sybase.Persistence;

public class WELRANO_DOCUMENTSynchronizationParametersMetaData : Sybase.Reflection.EntityMetaData {

	public WELRANO_DOCUMENTSynchronizationParametersMetaData() {
		_init();
	}

	protected void _init() {

        base.SetId(115);

		base.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
		base.SetOperations(new Sybase.Reflection.OperationMetaDataList());
		base.SetAttributeMap(new Sybase.Reflection.AttributeMap());
		base.SetOperationMap(new Sybase.Reflection.OperationMap());
		// SALES_ORGANIZATION_ID is a nullable string of length 4 and user_sp a string of length
		// 300; user_sp is the only attribute whose second flag is true.
		base.AddAttributeWithParams( 0, "SALES_ORGANIZATION_ID", "string?", 4, false, false, true, false, false, false, "\"SALES_ORGANIZATION_ID\"");
		base.AddAttributeWithParams( 1, "SALES_ORGANIZATION_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"SALES_ORGANIZATION_IDUserDefined\"");
		base.AddAttributeWithParams( 2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
		base.AddAttributeWithParams( 3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
		base.InitAttributeMapFromAttributes();
		base.AddOperationWithParams( 14741, "isNew", "boolean", false);
		base.AddOperationWithParams( 14742, "isDirty", "boolean", false);
		base.AddOperationWithParams( 14743, "isDeleted", "boolean", false);
		base.AddOperationWithParams( 14744, "refresh", "void", false);
		base.AddOperationWithParams( 14745, "_pk", "string?", false);
		base.AddOperationWithParams( 14746, "save", "void", false);
		base.InitOperationMapFromOperations();
		base.SetName("WELRANO_DOCUMENTSynchronizationParameters");
		base.SetTable("\"co_cyvanix_1_5_0_0_welrano_documentsp\"");
		base.SetSynchronizationGroup("");
	}
}
}
