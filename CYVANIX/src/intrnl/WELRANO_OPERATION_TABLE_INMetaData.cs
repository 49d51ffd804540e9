/*
 * Builds reflection metadata for a non-entity, non-service class named WELRANO_OPERATION_TABLE_IN
 * with id 163, holding four string attributes. The operation list and map are installed but stay
 * empty, since no operations are added.
 */
namespace CYVANIX.intrnl{
using Sybase.Collections;
using Sybase.Persistence;

public class WELRANO_OPERATION_TABLE_INMetaData : Sybase.Reflection.ClassMetaData {

	public WELRANO_OPERATION_TABLE_INMetaData() {
		_init();
	}

	protected void _init() {

        base.SetId(163);

		base.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
		base.SetOperations(new Sybase.Reflection.OperationMetaDataList());
		base.SetAttributeMap(new Sybase.Reflection.AttributeMap());
		base.SetOperationMap(new Sybase.Reflection.OperationMap());
		// Lengths grow 10, 30, 60 and 300 across the four attributes, and every boolean flag here
		// is false.
		base.AddAttributeWithParams( 0, "OP_TYPE_ITEM", "string", 10, false, false, false, false, false, false);
		base.AddAttributeWithParams( 1, "OP_TYPE_TAB", "string", 30, false, false, false, false, false, false);
		base.AddAttributeWithParams( 2, "PARAM", "string", 60, false, false, false, false, false, false);
		base.AddAttributeWithParams( 3, "VALUE", "string", 300, false, false, false, false, false, false);
		base.InitAttributeMapFromAttributes();
		base.SetName("WELRANO_OPERATION_TABLE_IN");
	}

	public override bool IsEntity() {
		return false;
	}

	public override bool IsService() {
		return false;
	}
}
}
