/*
 * Builds reflection metadata for a class named PersonalizationParameters with id 230, which
 * reports itself as neither entity nor service. The constructor runs _init, which installs empty
 * attribute and operation lists and maps, then adds five attributes and three void operations.
 * Each map is built from its list only after that list is filled.
 */
namespace CYVANIX.intrnl{
using Sybase.Collections;
using Sybase.Persistence;

public class PersonalizationParametersMetaData : Sybase.Reflection.ClassMetaData {

	public PersonalizationParametersMetaData() {
		_init();
	}

	protected void _init() {

        base.SetId(230);

		base.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
		base.SetOperations(new Sybase.Reflection.OperationMetaDataList());
		base.SetAttributeMap(new Sybase.Reflection.AttributeMap());
		base.SetOperationMap(new Sybase.Reflection.OperationMap());
		// Attribute indexes run 0 to 4 in order, and password is the only attribute whose final
		// flag is true.
		base.AddAttributeWithParams( 0, "listSessionPK", "CYVANIX.SessionPersonalization*", -1, false, false, true, false, false, false);
		base.AddAttributeWithParams( 1, "username", "string", -1, false, false, true, false, false, false);
		base.AddAttributeWithParams( 2, "usernameUserDefined", "boolean", -1, false, false, true, false, false, false);
		base.AddAttributeWithParams( 3, "password", "string", -1, false, false, true, false, false, true);
		base.AddAttributeWithParams( 4, "passwordUserDefined", "boolean", -1, false, false, true, false, false, false);
		base.InitAttributeMapFromAttributes();
		base.AddOperationWithParams( 10048, "load", "void", false);
		base.AddOperationWithParams( 10052, "save", "void", false);
		base.AddOperationWithParams( 10056, "saveUserNamePassword", "void", false);
		base.InitOperationMapFromOperations();
		base.SetName("PersonalizationParameters");
	}

	public override bool IsEntity() {
		return false;
	}

	public override bool IsService() {
		return false;
	}
}
}
