namespace CYVANIX.intrnl
{
	using Sybase.Reflection;

	/// <summary>
	/// This class describes the meta information about the entity S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX.
	/// </summary>
	public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INXMetaData : Sybase.Reflection.ClassMetaData
	{
		/// <summary>
		/// Public constructor, calling the initialization method.
		/// </summary>
		public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INXMetaData()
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
			// Each record type has its own id; this record uses 153.
			SetId((short) 153);
			
			SetAttributes( 
				new Sybase.Reflection.AttributeMetaDataList());
			SetOperations( 
				new Sybase.Reflection.OperationMetaDataList());
						
			SetAttributeMap( 
				new Sybase.Reflection.AttributeMap());
			SetOperationMap( 
				new Sybase.Reflection.OperationMap());
			
			// Add attributes which have not been added before.
			AddAttributeWithParams(0,"ITM_NUMBER","string",6,false,false,false,false,false,false);
			// ITM_NUMBER is 6 characters, the same length as POSNR on order lines.
			AddAttributeWithParams(1,"COND_ST_NO","string",3,false,false,false,false,false,false);
			AddAttributeWithParams(2,"COND_COUNT","string",2,false,false,false,false,false,false);
			AddAttributeWithParams(3,"COND_TYPE","string",4,false,false,false,false,false,false);
			// Apart from VARCOND, every field after COND_TYPE is a single character.
			AddAttributeWithParams(4,"UPDATEFLAG","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(5,"COND_VALUE","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(6,"CURRENCY","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(7,"COND_UNIT","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(8,"COND_P_UNT","string",1,false,false,false,false,false,false);
			AddAttributeWithParams(9,"VARCOND","string",26,false,false,false,false,false,false);
			// Add attributes which have been inherited from super class.
			InitAttributeMapFromAttributes();
			
			// The name must match the record's full name exactly, including the prefix.
			SetName("S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX");

		}

		/// <summary>
		/// This record is not an entity, so it sets no table, no synchronization group and no
		/// operations.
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
