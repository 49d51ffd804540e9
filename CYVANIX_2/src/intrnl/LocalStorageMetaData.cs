/*
 * Describes the LocalStorage entity to the Sybase reflection layer. The constructor sets id 14,
 * gives it fresh attribute and operation lists and maps, and adds two string attributes, varValue
 * and varName, whose column names carry their own double quotes. It then adds six operations and
 * sets the name, the quoted table name and an empty synchronization group. Each map is initialized
 * only after its list has been filled.
 */
using Sybase.Collections;


namespace CYVANIX_2.intrnl 
{
	public class LocalStorageMetaData : Sybase.Reflection.EntityMetaData
	{
		public LocalStorageMetaData() : base()
		{
			_init();
		}

		protected void _init()
		{
			SetId(14);
			SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
			SetOperations(new Sybase.Reflection.OperationMetaDataList());
			SetAttributeMap(new Sybase.Reflection.AttributeMap());
			SetOperationMap(new Sybase.Reflection.OperationMap());

			AddAttributeWithParams(0, "varValue", "string", 128, false, false, true, false, false, false, "\"var_value\"");
			AddAttributeWithParams(1, "varName", "string", 32, false, true, true, false, false, false, "\"var_name\"");

			InitAttributeMapFromAttributes();

			AddOperationWithParams(1069, "isNew", "boolean", false);
			AddOperationWithParams(1070, "isDirty", "boolean", false);
			AddOperationWithParams(1071, "isDeleted", "boolean", false);
			AddOperationWithParams(1072, "refresh", "void", false);
			AddOperationWithParams(1073, "_pk", "string?", false);
			AddOperationWithParams(1074, "save", "void", false);

			InitOperationMapFromOperations();
			
			SetName("LocalStorage");
			SetTable("\"co_localstorage\"");
			SetSynchronizationGroup("");
		}
	}
}
