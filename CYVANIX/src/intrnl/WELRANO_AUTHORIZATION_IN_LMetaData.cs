/*
 * Describes a record type named WELRANO_AUTHORIZATION_IN_L to the Sybase reflection layer as plain
 * class metadata with id 156 and seven string attributes. The constructor runs _init, which
 * installs empty attribute and operation lists and maps, adds the attributes by index, fills the
 * attribute map from the list and then sets the name. No operations are added, so the operation
 * list and map stay empty.
 */
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	// MetaData classes.
	
	
	public class WELRANO_AUTHORIZATION_IN_LMetaData : ClassMetaData
	{
		//instance initializer
		public WELRANO_AUTHORIZATION_IN_LMetaData()
		{
			_init();
		}
		
		protected void _init()
		{
			SetId(156);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			
			// Indexes run from 0 to 6 in order, and each attribute is declared as a string.
			AddAttributeWithParams(0, "AUTHORIZATION_ID", "string", 10, false, false, false, false, false, false);
			AddAttributeWithParams(1, "AUTH_PROFILE_CODE", "string", 10, false, false, false, false, false, false);
			AddAttributeWithParams(2, "PARTNER", "string", 10, false, false, false, false, false, false);
			AddAttributeWithParams(3, "AUTH_OBJECT_CODE", "string", 30, false, false, false, false, false, false);
			AddAttributeWithParams(4, "AUTH_ACTION_CODE", "string", 30, false, false, false, false, false, false);
			AddAttributeWithParams(5, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false);
			AddAttributeWithParams(6, "MOBILE_ID", "string", 28, false, false, false, false, false, false);
			// This call comes after all seven attributes have been added to the list.
			InitAttributeMapFromAttributes();
			SetName("WELRANO_AUTHORIZATION_IN_L");
			
		}
		
		/// <summary>
		/// Both overrides return false, so this type is described as neither an entity nor a
		/// service.
		/// </summary>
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
