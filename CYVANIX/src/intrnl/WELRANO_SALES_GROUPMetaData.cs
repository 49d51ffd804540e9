namespace CYVANIX.intrnl
{
	using Sybase.Reflection;

	/// <summary>
	/// This class describes the meta information about the entity WELRANO_SALES_GROUP.
	/// </summary>
	public class WELRANO_SALES_GROUPMetaData : Sybase.Reflection.EntityMetaData
	{
		/// <summary>
		/// Public constructor, calling the initialization method.
		/// </summary>
		public WELRANO_SALES_GROUPMetaData()
		{
			_init();
		}
		
		/// <summary>
		/// Initialize the fields of the meta data.
		/// </summary>
		protected void _init()
		{
			SetId((short) 90);
			
			SetAttributes( 
				new Sybase.Reflection.AttributeMetaDataList());
			SetOperations( 
				new Sybase.Reflection.OperationMetaDataList());
						
			SetAttributeMap( 
				new Sybase.Reflection.AttributeMap());
			SetOperationMap( 
				new Sybase.Reflection.OperationMap());
			
			// Add attributes which have not been added before.
			AddAttributeWithParams(0,"SALES_GROUP_ID","string",2,false,false,false,false,false,false,"\"a\"");
			AddAttributeWithParams(1,"NAME","string",20,false,false,false,false,false,false,"\"b\"");
			AddAttributeWithParams(2,"surrogateKey","long",-1,false,true,false,false,false,false,"\"c\"");
			// Add attributes which have been inherited from super class.
			InitAttributeMapFromAttributes();
			
			// Add operations which have not been added before.
			AddOperationWithParams(8177,"findAll","WELRANO_SALES_GROUP*",true);
			Sybase.Reflection.OperationMetaData findByPrimaryKeyOp = AddOperationWithParams(8179,"findByPrimaryKey","WELRANO_SALES_GROUP",true); 
			AddParameterForOperation(findByPrimaryKeyOp, "SALES_GROUP_ID", "string");
			// Add operations which have been inherited from super class.
			AddOperationWithParams(14419,"isNew","boolean",false);
			AddOperationWithParams(14420,"isDirty","boolean",false);
			AddOperationWithParams(14421,"isDeleted","boolean",false);
			AddOperationWithParams(14422,"refresh","void",false);
			AddOperationWithParams(14423,"_pk","long?",false);
			Sybase.Reflection.OperationMetaData findWithQueryOp = AddOperationWithParams(14424,"findWithQuery","WELRANO_SALES_GROUP*",true); 
			AddParameterForOperation(findWithQueryOp, "query", "Sybase.Persistence.Query");
			Sybase.Reflection.OperationMetaData getSizeOp = AddOperationWithParams(14426,"getSize","int",true); 
			AddParameterForOperation(getSizeOp, "query", "Sybase.Persistence.Query");
			InitOperationMapFromOperations();
			SetName("WELRANO_SALES_GROUP");
			SetTable("\"cyvanix_1_5_0_0_welrano_sales_group\"");
			SetSynchronizationGroup("SyncOrganizationData");
		}
	}
}
