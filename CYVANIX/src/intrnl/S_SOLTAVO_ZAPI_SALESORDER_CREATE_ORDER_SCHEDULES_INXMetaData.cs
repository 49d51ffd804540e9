/*
 * Registers the runtime description, under id 149, of a structure with 23 string attributes
 * indexed 0 to 22, which reports itself as neither an entity nor a service. The constructor runs
 * _init, which first installs empty attribute and operation lists and maps, then adds each
 * attribute by index, and only then fills the attribute map from the finished list and sets the
 * name. No operations are added, so the operation list and map stay empty.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	/// <summary>
	///  <p>Metadata for {@link S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX}.</p>
	/// </summary>
	public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INXMetaData : ClassMetaData
	{
		public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INXMetaData() 
		{
			_init();
		}

		/// <summary>
		/// The empty lists and maps are set first because the AddAttributeWithParams calls below
		/// add into them, and the map is filled only after the last add so it is built from the
		/// full list of 23.
		/// </summary>
		protected void _init() 
		{
			this.SetId(149);
			
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			
			// add attributes; sets bit flags, attribute map
            AddAttributeWithParams(0, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
            // The first argument is the attribute's position; it runs without gaps from 0 to 22 in
            // call order, and each attribute here uses the same six false flags.
            AddAttributeWithParams(1, "SCHED_LINE", "string", 4, false, false, false, false, false, false);
            AddAttributeWithParams(2, "UPDATEFLAG", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(3, "REQ_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(4, "DATE_TYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(5, "REQ_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(6, "REQ_QTY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(7, "REQ_DLV_BL", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(8, "SCHED_TYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(9, "TP_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(10, "MS_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(11, "LOAD_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(12, "GI_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(13, "TP_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(14, "MS_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(15, "LOAD_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(16, "GI_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(17, "REFOBJTYPE", "string", 10, false, false, false, false, false, false);
            AddAttributeWithParams(18, "REFOBJKEY", "string", 70, false, false, false, false, false, false);
            AddAttributeWithParams(19, "DLV_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(20, "DLV_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(21, "REL_TYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(22, "PLAN_SCHED_TYPE", "string", 1, false, false, false, false, false, false);
			
			// Runs after the last add so every attribute from ITM_NUMBER through PLAN_SCHED_TYPE
			// is in the map.
			InitAttributeMapFromAttributes();
			
			SetName("S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX");
		}
 
		/// <summary>
		/// Both overrides return false for every instance, marking this metadata as describing
		/// neither an entity nor a service.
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
