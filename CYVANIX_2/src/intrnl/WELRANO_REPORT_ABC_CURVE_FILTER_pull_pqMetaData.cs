/*
 * Describes the WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq entity, id 5, kept in its own table in the
 * unsubscribe synchronization group. Each record holds a username, a remoteId, a PARTNER_IDParam
 * string and a long id. The entity declares findAll, a findSub lookup and six instance operations,
 * all added before the operation map is built.
 */
namespace CYVANIX_2.intrnl
{
	using iAnywhere.Data.UltraLite;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using com.sybase.afx.db;
	using com.sybase.afx.util;
	
	public class WELRANO_REPORT_ABC_CURVE_FILTER_pull_pqMetaData : EntityMetaData
	{
		public WELRANO_REPORT_ABC_CURVE_FILTER_pull_pqMetaData()
		{
			_init();
		}
		protected void _init()
		{
			SetId(5);
			
			SetAttributes(new AttributeMetaDataList());
			
			SetOperations(new OperationMetaDataList());
			
			SetAttributeMap(new AttributeMap());
			
			SetOperationMap(new OperationMap());
			
			AddAttributeWithParams(0, "username", "string?", 300,false, false, true,false,false,false, "\"username\"");
			AddAttributeWithParams(1, "remoteId", "string?", 300,false, false, true,false,false,false, "\"remoteId\"");
			AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10,false, false, true,false,false,false, "\"PARTNER_IDParam\"");
			AddAttributeWithParams(3, "id", "long", -1,false, true, true,false,false,false, "\"id\"");
			
			InitAttributeMapFromAttributes();
			

			AddOperationWithParams(462, "findAll", "WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq*", true);
			{
				// findSub is looked up by username and PARTNER_ID, the same pair this entity
				// stores as username and PARTNER_IDParam.
				OperationMetaData meta = AddOperationWithParams(464, "findSub", "WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq?", true);
				AddParameterForOperation(meta, "_username", "string?");
				AddParameterForOperation(meta, "PARTNER_ID", "string?");
			}
			AddOperationWithParams(1050, "isNew", "boolean", false);
			AddOperationWithParams(1051, "isDirty", "boolean", false);
			AddOperationWithParams(1052, "isDeleted", "boolean", false);
			AddOperationWithParams(1053, "refresh", "void", false);
			// _pk is declared as long?, matching the long id attribute.
			AddOperationWithParams(1054, "_pk", "long?", false);
			AddOperationWithParams(1055, "save", "void", false);
			
			InitOperationMapFromOperations();
			SetName("WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq");
			SetTable("\"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\"");
			SetSynchronizationGroup("unsubscribe");
			
		}
	}
}
