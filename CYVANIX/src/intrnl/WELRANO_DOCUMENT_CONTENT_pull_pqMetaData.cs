using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX.intrnl
{
	public class WELRANO_DOCUMENT_CONTENT_pull_pqMetaData : EntityMetaData
	{
		#region _init()

		// delayed loading of all type metadata
		public WELRANO_DOCUMENT_CONTENT_pull_pqMetaData()
		{
			#region create the class
			_init();
			#endregion
		}

		// Initialize all meta data
		protected void _init()
		{
			#region Register element
			// setting id
			SetId(25);

			// initialize all class parameters
			SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
			SetOperations(new Sybase.Reflection.OperationMetaDataList());
			SetAttributeMap(new Sybase.Reflection.AttributeMap());
			SetOperationMap(new Sybase.Reflection.OperationMap());
			#endregion

			#region create class attributes
			AddAttributeWithParams( 0 , "username" , "string?" , 300 , false , false , true , false , false , false , "\"username\"" ); 
			AddAttributeWithParams( 1 , "remoteId" , "string?" , 300 , false , false , true , false , false , false , "\"remoteId\"" ); 
			AddAttributeWithParams( 2 , "SALES_ORGANIZATION_IDParam" , "string?" , 4 , false , false , true , false , false , false , "\"SALES_ORGANIZATION_IDParam\"" ); 
			AddAttributeWithParams( 3 , "id" , "long" , -1 , false , true , true , false , false , false , "\"id\"" ); 
			#endregion

			#region Map class attributes
			InitAttributeMapFromAttributes();
			#endregion

			#region Create class operations
			AddOperationWithParams(9163, "findAll", "WELRANO_DOCUMENT_CONTENT_pull_pq*", true); 
			OperationMetaData findSubOperation = AddOperationWithParams(9165, "findSub", "WELRANO_DOCUMENT_CONTENT_pull_pq?", true); 
			AddParameterForOperation(findSubOperation ,"_username", "string?"); 
			AddParameterForOperation(findSubOperation ,"SALES_ORGANIZATION_ID", "string?"); 
			AddOperationWithParams(14762, "isNew", "boolean", false); 
			AddOperationWithParams(14763, "isDirty", "boolean", false); 
			AddOperationWithParams(14764, "isDeleted", "boolean", false); 
			AddOperationWithParams(14765, "refresh", "void", false); 
			AddOperationWithParams(14766, "_pk", "long?", false); 
			AddOperationWithParams(14767, "save", "void", false); 
			#endregion

			#region Map class operations
			InitOperationMapFromOperations();
			#endregion

			SetName("WELRANO_DOCUMENT_CONTENT_pull_pq");
			SetTable("\"cyvanix_1_5_0_0_welrano_document_content_pull_pq\"");
			SetSynchronizationGroup("unsubscribe");
		}
		#endregion

		#region Auto generated part of MetaData (do not edit manually)
		#endregion
	}
}
