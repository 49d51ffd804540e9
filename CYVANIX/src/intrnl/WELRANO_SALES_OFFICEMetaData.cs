namespace CYVANIX.intrnl
{
	using Sybase.Reflection;

	/// <summary>
	/// This class describes the meta information about the entity WELRANO_SALES_OFFICE.
	/// </summary>
	public class WELRANO_SALES_OFFICEMetaData : Sybase.Reflection.EntityMetaData
	{
		/// <summary>
		/// Public constructor, calling the initialization method.
		/// </summary>
		public WELRANO_SALES_OFFICEMetaData()
		{
			// All metadata is filled in here, so an instance is complete as soon as it is
			// constructed.
			_init();
		}
		
		/// <summary>
		/// Initialize the fields of the meta data.
		/// </summary>
		protected void _init()
		{
			// Each record type has its own id; 91 belongs to the sales office.
			SetId((short) 91);
			
			SetAttributes( 
				new Sybase.Reflection.AttributeMetaDataList());
			SetOperations( 
				new Sybase.Reflection.OperationMetaDataList());
						
			SetAttributeMap( 
				new Sybase.Reflection.AttributeMap());
			SetOperationMap( 
				new Sybase.Reflection.OperationMap());
			
			// Add attributes which have not been added before.
			AddAttributeWithParams(0,"SALES_OFFICE_ID","string",4,false,false,false,false,false,false,"\"a\"");
			// The last argument is a quoted identifier, written in the same quoting style as the
			// table name below.
			AddAttributeWithParams(1,"NAME","string",20,false,false,false,false,false,false,"\"b\"");
			// The surrogate key is a long with no length. It is the only attribute here whose
			// second flag is true.
			AddAttributeWithParams(2,"surrogateKey","long",-1,false,true,false,false,false,false,"\"c\"");
			// Add attributes which have been inherited from super class.
			InitAttributeMapFromAttributes();
			
			// Add operations which have not been added before.
			AddOperationWithParams(8195,"findAll","WELRANO_SALES_OFFICE*",true);
			// The lookup uses the business id SALES_OFFICE_ID, not the surrogate key.
			Sybase.Reflection.OperationMetaData findByPrimaryKeyOp = AddOperationWithParams(8197,"findByPrimaryKey","WELRANO_SALES_OFFICE",true); 
			AddParameterForOperation(findByPrimaryKeyOp, "SALES_OFFICE_ID", "string");
			// Add operations which have been inherited from super class.
			AddOperationWithParams(14429,"isNew","boolean",false);
			AddOperationWithParams(14430,"isDirty","boolean",false);
			AddOperationWithParams(14431,"isDeleted","boolean",false);
			AddOperationWithParams(14432,"refresh","void",false);
			// _pk returns the nullable long surrogate key, not SALES_OFFICE_ID.
			AddOperationWithParams(14433,"_pk","long?",false);
			Sybase.Reflection.OperationMetaData findWithQueryOp = AddOperationWithParams(14434,"findWithQuery","WELRANO_SALES_OFFICE*",true); 
			AddParameterForOperation(findWithQueryOp, "query", "Sybase.Persistence.Query");
			Sybase.Reflection.OperationMetaData getSizeOp = AddOperationWithParams(14436,"getSize","int",true); 
			AddParameterForOperation(getSizeOp, "query", "Sybase.Persistence.Query");
			// This call must come after the last AddOperationWithParams, or the missing operations
			// will not be mapped.
			InitOperationMapFromOperations();
			SetName("WELRANO_SALES_OFFICE");
			SetTable("\"cyvanix_1_5_0_0_welrano_sales_office\"");
			// Sales offices and sales groups use the same synchronization group, so they are
			// synchronized together.
			SetSynchronizationGroup("SyncOrganizationData");
		}
	}
}
