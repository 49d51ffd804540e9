namespace CYVANIX.intrnl
{
	using Sybase.Reflection;

	/// <summary>
	/// This class describes the meta information about the entity WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters.
	/// </summary>
	public class WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParametersMetaData : Sybase.Reflection.EntityMetaData
	{
		/// <summary>
		/// Public constructor, calling the initialization method.
		/// </summary>
		public WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParametersMetaData()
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
			// Each record type has its own id; this record uses 127.
			SetId((short) 127);
			
			SetAttributes( 
				new Sybase.Reflection.AttributeMetaDataList());
			SetOperations( 
				new Sybase.Reflection.OperationMetaDataList());
						
			SetAttributeMap( 
				new Sybase.Reflection.AttributeMap());
			SetOperationMap( 
				new Sybase.Reflection.OperationMap());
			
			// Add attributes which have not been added before.
			AddAttributeWithParams(0,"PARTNER_ID","string?",10,false,false,true,false,false,false,"\"PARTNER_ID\"");
			AddAttributeWithParams(1,"PARTNER_IDUserDefined","boolean",-1,false,false,true,false,false,false,"\"PARTNER_IDUserDefined\"");
			// This is the only attribute list shown where every attribute has its third flag set.
			AddAttributeWithParams(2,"size_sp","int",-1,false,false,true,false,false,false,"\"size_sp\"");
			// user_sp holds up to 300 characters, and its second flag is set, as on the surrogate
			// keys of the other records.
			AddAttributeWithParams(3,"user_sp","string",300,false,true,true,false,false,false,"\"user_sp\"");
			// Add attributes which have been inherited from super class.
			InitAttributeMapFromAttributes();
			
			// Add operations which have been inherited from super class.
			AddOperationWithParams(14909,"isNew","boolean",false);
			AddOperationWithParams(14910,"isDirty","boolean",false);
			AddOperationWithParams(14911,"isDeleted","boolean",false);
			AddOperationWithParams(14912,"refresh","void",false);
			// Unlike the other entities shown, the primary key here is a nullable string and not a
			// long.
			AddOperationWithParams(14913,"_pk","string?",false);
			// save is declared only on this record, so these parameters can be written from the
			// device side.
			AddOperationWithParams(14914,"save","void",false);
			InitOperationMapFromOperations();
			SetName("WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters");
			// The table name starts with a "co_" prefix and ends in "sp", unlike the entity tables
			// above.
			SetTable("\"co_cyvanix_1_5_0_0_welrano_report_customer_blockedsp\"");
			SetSynchronizationGroup("");
		}
	}
}
