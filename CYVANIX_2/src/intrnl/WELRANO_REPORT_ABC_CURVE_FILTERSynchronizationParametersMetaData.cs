/*
 * Describes the synchronization-parameter entity for WELRANO_REPORT_ABC_CURVE_FILTER, id 12. It
 * holds a PARTNER_ID string of up to 10 characters with a boolean beside it, plus size_sp and
 * user_sp, and declares six instance operations. Attributes and operations are added first and
 * their maps built from them; the name, table and synchronization group are set last.
 */
namespace CYVANIX_2.intrnl
{
	using iAnywhere.Data.UltraLite;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using com.sybase.afx.db;
	using com.sybase.afx.util;
	
	public class WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParametersMetaData : EntityMetaData
	{
		public WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParametersMetaData()
		{
			_init();
		}
		protected void _init()
		{
			SetId(12);
			
			SetAttributes(new AttributeMetaDataList());
			
			SetOperations(new OperationMetaDataList());
			
			SetAttributeMap(new AttributeMap());
			
			SetOperationMap(new OperationMap());
			
			AddAttributeWithParams(0, "PARTNER_ID", "string?", 10,false, false, true,false,false,false, "\"PARTNER_ID\"");
			AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1,false, false, true,false,false,false, "\"PARTNER_IDUserDefined\"");
			AddAttributeWithParams(2, "size_sp", "int", -1,false, false, true,false,false,false, "\"size_sp\"");
			AddAttributeWithParams(3, "user_sp", "string", 300,false, true, true,false,false,false, "\"user_sp\"");
			
			InitAttributeMapFromAttributes();
			

			AddOperationWithParams(1043, "isNew", "boolean", false);
			AddOperationWithParams(1044, "isDirty", "boolean", false);
			AddOperationWithParams(1045, "isDeleted", "boolean", false);
			AddOperationWithParams(1046, "refresh", "void", false);
			// _pk is declared as string?, so this entity is keyed by a string, unlike the long key
			// of the pull_pq entities.
			AddOperationWithParams(1047, "_pk", "string?", false);
			AddOperationWithParams(1048, "save", "void", false);
			
			InitOperationMapFromOperations();
			SetName("WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters");
			SetTable("\"co_cyvanix_2_1_5_0_0_welrano_report_abc_curve_filtersp\"");
			SetSynchronizationGroup("");
			
		}
	}
}
