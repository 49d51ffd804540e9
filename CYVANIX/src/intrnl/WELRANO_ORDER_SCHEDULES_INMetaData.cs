/*
 * Describes WELRANO_ORDER_SCHEDULES_IN as a plain structure through ClassMetaData rather than
 * EntityMetaData. It has 23 attributes but no operations, table or synchronization group, and it
 * reports itself as neither an entity nor a service. Each attribute call passes ten arguments with
 * no quoted column name, unlike the entity metadata here, which matches there being no table to
 * map to.
 */
namespace CYVANIX.intrnl
{

	/// <summary>
	/// Class meta data for global::CYVANIX.intrnl.WELRANO_ORDER_SCHEDULES_IN.
	/// </summary>
	public class WELRANO_ORDER_SCHEDULES_INMetaData : global::Sybase.Reflection.ClassMetaData
	{
		public WELRANO_ORDER_SCHEDULES_INMetaData()
		{
			_init();
		}
		protected void _init()
		{
			SetId(140);
			
			SetAttributes(new global::Sybase.Reflection.AttributeMetaDataList());
			SetOperations(new global::Sybase.Reflection.OperationMetaDataList());
			SetAttributeMap(new global::Sybase.Reflection.AttributeMap());
			SetOperationMap(new global::Sybase.Reflection.OperationMap());
			{
				// String attributes have a fixed length, from 1 for DATE_TYPE up to 70 for
				// REFOBJKEY. Date, time and decimal attributes pass -1 instead of a length.
				AddAttributeWithParams(0, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
				AddAttributeWithParams(1, "SCHED_LINE", "string", 4, false, false, false, false, false, false);
				AddAttributeWithParams(2, "REQ_DATE", "date?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(3, "DATE_TYPE", "string", 1, false, false, false, false, false, false);
				AddAttributeWithParams(4, "REQ_TIME", "time?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(5, "REQ_QTY", "decimal", -1, false, false, false, false, false, false);
				AddAttributeWithParams(6, "REQ_DLV_BL", "string", 2, false, false, false, false, false, false);
				AddAttributeWithParams(7, "SCHED_TYPE", "string", 2, false, false, false, false, false, false);
				AddAttributeWithParams(8, "TP_DATE", "date?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(9, "MS_DATE", "date?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(10, "LOAD_DATE", "date?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(11, "GI_DATE", "date?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(12, "TP_TIME", "time?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(13, "MS_TIME", "time?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(14, "LOAD_TIME", "time?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(15, "GI_TIME", "time?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(16, "REFOBJTYPE", "string", 10, false, false, false, false, false, false);
				AddAttributeWithParams(17, "REFOBJKEY", "string", 70, false, false, false, false, false, false);
				AddAttributeWithParams(18, "REFLOGSYS", "string", 10, false, false, false, false, false, false);
				AddAttributeWithParams(19, "DLV_DATE", "date?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(20, "DLV_TIME", "time?", -1, false, false, false, false, false, false);
				AddAttributeWithParams(21, "REL_TYPE", "string", 1, false, false, false, false, false, false);
				AddAttributeWithParams(22, "PLAN_SCHED_TYPE", "string", 1, false, false, false, false, false, false);
			}
			// Only the attribute map is built, since no operation list or operation map is ever
			// set for this type.
			InitAttributeMapFromAttributes();
			SetName("WELRANO_ORDER_SCHEDULES_IN");
		}
		/// <summary>
		/// Both overrides return constants, so this type is reported as neither an entity nor a
		/// service, in contrast to the EntityMetaData classes alongside it.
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
