/*
 * Builds the fixed metadata for a record named WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L in its
 * constructor: id 160 and five attributes indexed 0 to 4. Both the entity check and the service
 * check answer false.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;
namespace CYVANIX.intrnl
{
	/// <summary>
	/// There are no comments for WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_LMetaData in the schema.
	/// </summary>
	public class WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_LMetaData : ClassMetaData
	{
		public WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_LMetaData () 
		{
			_init();
		}
		
		/// <summary>
		/// New empty attribute and operation lists and maps are set before any attribute is added.
		/// The attribute map is filled from the list only after all five entries are in, and no
		/// operations are added.
		/// </summary>
		protected void _init()
		{
			SetId(160);
			SetAttributes( new AttributeMetaDataList());
			SetOperations( new OperationMetaDataList());
			SetAttributeMap( new AttributeMap());
			SetOperationMap( new OperationMap());
			AddAttributeWithParams(0, "INCIDENT_ID", "string", 10, false, false, false, false, false, false);
			AddAttributeWithParams(1, "PARTNER_ID", "string", 10, false, false, false, false, false, false);
			AddAttributeWithParams(2, "SEQUENCE", "int", -1, false, false, false, false, false, false);
			AddAttributeWithParams(3, "TEXT", "string", 255, false, false, false, false, false, false);
			AddAttributeWithParams(4, "MOBILE_ID", "string", 28, false, false, false, false, false, false);
			InitAttributeMapFromAttributes();
			SetName("WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L");
		}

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
