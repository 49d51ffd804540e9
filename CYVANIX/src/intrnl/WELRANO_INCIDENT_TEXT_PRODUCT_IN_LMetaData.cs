/*
 * Describes WELRANO_INCIDENT_TEXT_PRODUCT_IN_L to the Sybase reflection layer as a class that is
 * neither entity nor service. _init assigns id 161, registers five attributes with their types and
 * lengths, builds the attribute map from them and sets the name. No operations, table or
 * synchronization group are registered.
 */
namespace CYVANIX.intrnl
{
	/// <summary>
	/// Metadata describing the WELRANO_INCIDENT_TEXT_PRODUCT_IN_L class.
	/// </summary>
	public class WELRANO_INCIDENT_TEXT_PRODUCT_IN_LMetaData : Sybase.Reflection.ClassMetaData
	{
		public WELRANO_INCIDENT_TEXT_PRODUCT_IN_LMetaData()
		{
			_init ();
		}
		
		#region Private Methods
		protected void _init()
		{
			SetId (161);
			SetAttributes (new Sybase.Reflection.AttributeMetaDataList ());
			SetOperations (new Sybase.Reflection.OperationMetaDataList ());
			SetAttributeMap (new Sybase.Reflection.AttributeMap ());
			SetOperationMap (new Sybase.Reflection.OperationMap ());
			AddAttributeWithParams ( 0, "INCIDENT_ID", "string", 10, false, false, false, false, false, false);
			AddAttributeWithParams ( 1, "PARTNER_ID", "string", 10, false, false, false, false, false, false);
			AddAttributeWithParams ( 2, "SEQUENCE", "int", -1, false, false, false, false, false, false);
			AddAttributeWithParams ( 3, "TEXT", "string", 255, false, false, false, false, false, false);
			AddAttributeWithParams ( 4, "MOBILE_ID", "string", 28, false, false, false, false, false, false);
			InitAttributeMapFromAttributes ();
			SetName ("WELRANO_INCIDENT_TEXT_PRODUCT_IN_L");
		}

		/// <summary>
		/// Returns false for every instance, as IsService below does.
		/// </summary>
		public override bool IsEntity()
		{
			return false;
		}
		
		public override bool IsService()
		{
			return false;
		}
		#endregion

		#region Default instance
		#endregion
	}
}
