/*
 * Builds the reflection metadata for the KeyPackageName class. The constructor gives it id 22,
 * empty attribute and operation lists and maps, four string attributes and a name. The class
 * reports that it is neither an entity nor a service.
 */
namespace CYVANIX_2.intrnl
{
	using iAnywhere.Data.UltraLite;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using com.sybase.afx.db;
	using com.sybase.afx.util;
	
	public class KeyPackageNameMetaData : ClassMetaData
	{
		public KeyPackageNameMetaData()
		{
			_init();
		}
		protected void _init()
		{
			SetId(22);
			
			SetAttributes(new AttributeMetaDataList());
			
			SetOperations(new OperationMetaDataList());
			
			SetAttributeMap(new AttributeMap());
			
			SetOperationMap(new OperationMap());
			
			AddAttributeWithParams(0, "key_name", "string", 255,false, false, true,false,false,false);
			AddAttributeWithParams(1, "package_name", "string", 100,false, false, true,false,false,false);
			AddAttributeWithParams(2, "user_name", "string", 255,false, false, true,false,false,false);
			AddAttributeWithParams(3, "domain_name", "string", 100,false, false, true,false,false,false);
			
			// Runs after all four attributes are added, so the map is built from the full list.
			InitAttributeMapFromAttributes();
			
			SetName("KeyPackageName");
			
		}
		public override bool IsEntity()
		{
			return false;
		}
		public override bool IsService()
		{
			return false;
		}
	}
}
