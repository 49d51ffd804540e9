/*
 * Describes a class named KeyGeneratorPK with id 232 and two attributes, remoteId and batchId. It
 * reports itself as neither entity nor service, and it sets no operations, table or
 * synchronization group.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	public class KeyGeneratorPKMetaData : ClassMetaData
	{
		public KeyGeneratorPKMetaData()
		{
			_init();
		}

		protected void _init()
		{
			base.SetId(232);
			base.SetAttributes(new AttributeMetaDataList());
			base.SetOperations(new OperationMetaDataList());
			base.SetAttributeMap(new AttributeMap());
			base.SetOperationMap(new OperationMap());
			base.AddAttributeWithParams(0, "remoteId", "string", -1, false, false, true, false, false, false);
			base.AddAttributeWithParams(1, "batchId", "long", -1, false, false, true, false, false, false);
			// Runs after both attributes are added, so the map covers remoteId and batchId.
			base.InitAttributeMapFromAttributes();
			base.SetName("KeyGeneratorPK");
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
