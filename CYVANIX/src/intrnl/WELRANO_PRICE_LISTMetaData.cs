/*
 * Describes the WELRANO_PRICE_LIST entity to the Sybase reflection layer: id 66, three attributes
 * stored in columns "a", "b" and "c", its operations, the table and the SyncOrganizationData
 * synchronization group. Operations that take arguments keep the metadata object returned by
 * AddOperationWithParams. Each parameter, name and type, is attached to that object with
 * AddParameterForOperation, in order.
 */
namespace CYVANIX.intrnl
{
	/// <summary>
	/// Metadata describing the WELRANO_PRICE_LIST class.
	/// </summary>
	public class WELRANO_PRICE_LISTMetaData : Sybase.Reflection.EntityMetaData
	{
		public WELRANO_PRICE_LISTMetaData()
		{
			_init ();
		}
		
		#region Private Methods
		protected void _init()
		{
			SetId (66);
			SetAttributes (new Sybase.Reflection.AttributeMetaDataList ());
			SetOperations (new Sybase.Reflection.OperationMetaDataList ());
			SetAttributeMap (new Sybase.Reflection.AttributeMap ());
			SetOperationMap (new Sybase.Reflection.OperationMap ());
			AddAttributeWithParams ( 0, "PRICE_LIST_ID", "string", 2, false, false, false, false, false, false, "\"a\"");
			AddAttributeWithParams ( 1, "NAME", "string", 20, false, false, false, false, false, false, "\"b\"");
			AddAttributeWithParams ( 2, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"c\"");
			InitAttributeMapFromAttributes ();
			// Several statements share this line: findAll, findByPrimaryKey with its one string
			// parameter PRICE_LIST_ID, and the isNew registration.
			AddOperationWithParams(7695, "findAll", "WELRANO_PRICE_LIST*", true);Sybase.Reflection.OperationMetaData operation_7697 = AddOperationWithParams(7697, "findByPrimaryKey", "WELRANO_PRICE_LIST", true);AddParameterForOperation(operation_7697, "PRICE_LIST_ID", "string");			AddOperationWithParams(14307, "isNew", "boolean", false);
			AddOperationWithParams(14308, "isDirty", "boolean", false);
			AddOperationWithParams(14309, "isDeleted", "boolean", false);
			AddOperationWithParams(14310, "refresh", "void", false);
			// _pk is declared long? even though findByPrimaryKey takes the string PRICE_LIST_ID;
			// findWithQuery, on the same line, receives a Sybase.Persistence.Query.
			AddOperationWithParams(14311, "_pk", "long?", false);Sybase.Reflection.OperationMetaData operation_14312 = AddOperationWithParams(14312, "findWithQuery", "WELRANO_PRICE_LIST*", true);AddParameterForOperation(operation_14312, "query", "Sybase.Persistence.Query");
			// getSize takes the same Query parameter as findWithQuery but returns an int rather
			// than a list.
			Sybase.Reflection.OperationMetaData operation_14314 = AddOperationWithParams(14314, "getSize", "int", true);AddParameterForOperation(operation_14314, "query", "Sybase.Persistence.Query");
			InitOperationMapFromOperations ();
			SetName ("WELRANO_PRICE_LIST");
			SetTable ("\"cyvanix_1_5_0_0_welrano_price_list\"");
			SetSynchronizationGroup ("SyncOrganizationData");
		}

		#endregion

		#region Default instance
		#endregion
	}
}
