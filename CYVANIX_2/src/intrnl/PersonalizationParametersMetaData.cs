/*
 * Builds, at construction, the reflection metadata for a class named PersonalizationParameters
 * with id 23. Empty attribute and operation lists and maps are installed first. Then five
 * attributes and three void operations are added, each map is initialized after its list is
 * filled, and the name is set last. IsEntity and IsService both report false.
 */
namespace CYVANIX_2.intrnl
{
public class PersonalizationParametersMetaData : Sybase.Reflection.ClassMetaData
{
public PersonalizationParametersMetaData() {
_init();
}
protected void _init() {
SetId(23);
SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
SetOperations(new Sybase.Reflection.OperationMetaDataList());
SetAttributeMap(new Sybase.Reflection.AttributeMap());
SetOperationMap(new Sybase.Reflection.OperationMap());
// Attribute indexes run 0 to 4 in order, and of the six flags only password's last one is true.
AddAttributeWithParams(0, "listSessionPK", "CYVANIX_2.SessionPersonalization*", -1, false, false, true, false, false, false);
AddAttributeWithParams(1, "username", "string", -1, false, false, true, false, false, false);
AddAttributeWithParams(2, "usernameUserDefined", "boolean", -1, false, false, true, false, false, false);
AddAttributeWithParams(3, "password", "string", -1, false, false, true, false, false, true);
AddAttributeWithParams(4, "passwordUserDefined", "boolean", -1, false, false, true, false, false, false);
InitAttributeMapFromAttributes();
AddOperationWithParams(541, "load", "void", false);
AddOperationWithParams(545, "save", "void", false);
AddOperationWithParams(549, "saveUserNamePassword", "void", false);
InitOperationMapFromOperations();
SetName("PersonalizationParameters");
}
/// <summary>
/// Return true if the object described by this MetaData is EntityClass.
/// </summary>
public override bool IsEntity() {
return false;
}
/// <summary>
/// Return true if the object described by this MetaData is ServiceClass.
/// </summary>
public override bool IsService() {
return false;
}
}
}
