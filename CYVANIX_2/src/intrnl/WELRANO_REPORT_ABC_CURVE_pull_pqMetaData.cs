/*
 * Describes the WELRANO_REPORT_ABC_CURVE_pull_pq entity, id 6, kept in its own table in the
 * unsubscribe synchronization group. Besides username, remoteId and a long id, each record stores
 * three parameter strings: FIELD_AUX_2Param, TYPE_SYNCParam and PARTNER_IDParam. The entity
 * declares findAll, a findSub lookup and six instance operations. All of them are added before the
 * operation map is built, and the name, table and group are set afterwards.
 */
namespace CYVANIX_2.intrnl
{
	using iAnywhere.Data.UltraLite;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using com.sybase.afx.db;
	using com.sybase.afx.util;
	
	public class WELRANO_REPORT_ABC_CURVE_pull_pqMetaData : EntityMetaData
	{
		public WELRANO_REPORT_ABC_CURVE_pull_pqMetaData()
		{
			_init();
		}
		protected void _init()
		{
			SetId(6);
			
			SetAttributes(new AttributeMetaDataList());
			
			SetOperations(new OperationMetaDataList());
			
			SetAttributeMap(new AttributeMap());
			
			SetOperationMap(new OperationMap());
			
			AddAttributeWithParams(0, "username", "string?", 300,false, false, true,false,false,false, "\"username\"");
			AddAttributeWithParams(1, "remoteId", "string?", 300,false, false, true,false,false,false, "\"remoteId\"");
			AddAttributeWithParams(2, "FIELD_AUX_2Param", "string?", 10,false, false, true,false,false,false, "\"FIELD_AUX_2Param\"");
			// TYPE_SYNCParam is limited to one character, while the other two parameter strings
			// allow up to 10.
			AddAttributeWithParams(3, "TYPE_SYNCParam", "string?", 1,false, false, true,false,false,false, "\"TYPE_SYNCParam\"");
			AddAttributeWithParams(4, "PARTNER_IDParam", "string?", 10,false, false, true,false,false,false, "\"PARTNER_IDParam\"");
			AddAttributeWithParams(5, "id", "long", -1,false, true, true,false,false,false, "\"id\"");
			
			InitAttributeMapFromAttributes();
			

			AddOperationWithParams(421, "findAll", "WELRANO_REPORT_ABC_CURVE_pull_pq*", true);
			{
				// findSub takes the username and then the three parameters in the same order as
				// the attributes. Each parameter is named without the Param suffix.
				OperationMetaData meta = AddOperationWithParams(423, "findSub", "WELRANO_REPORT_ABC_CURVE_pull_pq?", true);
				AddParameterForOperation(meta, "_username", "string?");
				AddParameterForOperation(meta, "FIELD_AUX_2", "string?");
				AddParameterForOperation(meta, "TYPE_SYNC", "string?");
				AddParameterForOperation(meta, "PARTNER_ID", "string?");
			}
			AddOperationWithParams(1036, "isNew", "boolean", false);
			AddOperationWithParams(1037, "isDirty", "boolean", false);
			AddOperationWithParams(1038, "isDeleted", "boolean", false);
			AddOperationWithParams(1039, "refresh", "void", false);
			// _pk is declared as long?, matching the long id attribute at position 5.
			AddOperationWithParams(1040, "_pk", "long?", false);
			AddOperationWithParams(1041, "save", "void", false);
			
			InitOperationMapFromOperations();
			SetName("WELRANO_REPORT_ABC_CURVE_pull_pq");
			SetTable("\"cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq\"");
			SetSynchronizationGroup("unsubscribe");
			
		}
	}
}
