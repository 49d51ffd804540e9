/*
 * Describes the WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq entity to the Sybase reflection
 * layer. It assigns id 87 and adds four attributes (username, remoteId, PARTNER_IDParam and id),
 * then its operations, the table and the "unsubscribe" synchronization group. findSub is
 * registered as returning a single nullable object. It takes two nullable string parameters,
 * _username and PARTNER_ID, attached in that order to the metadata object that
 * AddOperationWithParams returns.
 */
namespace CYVANIX.intrnl
{
	/// <summary>
	/// Metadata describing the WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq class.
	/// </summary>
	public class WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pqMetaData : Sybase.Reflection.EntityMetaData
	{
		public WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pqMetaData()
		{
			_init ();
		}
		
		#region Private Methods
		protected void _init()
		{
			SetId (87);
			SetAttributes (new Sybase.Reflection.AttributeMetaDataList ());
			SetOperations (new Sybase.Reflection.OperationMetaDataList ());
			SetAttributeMap (new Sybase.Reflection.AttributeMap ());
			SetOperationMap (new Sybase.Reflection.OperationMap ());
			AddAttributeWithParams ( 0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
			AddAttributeWithParams ( 1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
			AddAttributeWithParams ( 2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
			AddAttributeWithParams ( 3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
			InitAttributeMapFromAttributes ();
			AddOperationWithParams(9765, "findAll", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq*", true);Sybase.Reflection.OperationMetaData operation_9767 = AddOperationWithParams(9767, "findSub", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq?", true);AddParameterForOperation(operation_9767, "_username", "string?");
			// The second findSub parameter and the isNew registration share this line.
			AddParameterForOperation(operation_9767, "PARTNER_ID", "string?");			AddOperationWithParams(14958, "isNew", "boolean", false);
			AddOperationWithParams(14959, "isDirty", "boolean", false);
			AddOperationWithParams(14960, "isDeleted", "boolean", false);
			AddOperationWithParams(14961, "refresh", "void", false);
			AddOperationWithParams(14962, "_pk", "long?", false);
			AddOperationWithParams(14963, "save", "void", false);
			InitOperationMapFromOperations ();
			SetName ("WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq");
			SetTable ("\"cyvanix_1_5_0_0_welrano_report_product_sales_suggestion_pull_pq\"");
			SetSynchronizationGroup ("unsubscribe");
		}

		#endregion

		#region Default instance
		#endregion
	}
}
