/*
 * Describes SISSubscriptionKey to the Sybase reflection layer as a plain class. The constructor
 * gives it id 16 and four string attributes, domain, package, syncGroup and clientId, with no
 * column names, then builds the attribute map. No operations are added, and IsEntity and IsService
 * both return false.
 */
using Sybase.Collections;


namespace CYVANIX_2.intrnl 
{
	public class SISSubscriptionKeyMetaData : Sybase.Reflection.ClassMetaData
	{
		public SISSubscriptionKeyMetaData() : base()
		{
			_init();
		}

		protected void _init()
		{
			SetId(16);
			SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
			SetOperations(new Sybase.Reflection.OperationMetaDataList());
			SetAttributeMap(new Sybase.Reflection.AttributeMap());
			SetOperationMap(new Sybase.Reflection.OperationMap());

			AddAttributeWithParams(0, "domain", "string", -1, false, false, false, false, false, false);
			AddAttributeWithParams(1, "package", "string", -1, false, false, false, false, false, false);
			AddAttributeWithParams(2, "syncGroup", "string", -1, false, false, false, false, false, false);
			AddAttributeWithParams(3, "clientId", "string", -1, false, false, false, false, false, false);

			InitAttributeMapFromAttributes();
			SetName("SISSubscriptionKey");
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
