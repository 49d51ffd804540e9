/*
 * Describes LocalKeyGeneratorPK as a plain class, neither entity nor service, with two attributes:
 * remoteId as a string at index 0 and batchId as a long at index 1. Both are added before
 * InitAttributeMapFromAttributes runs.
 */
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX_2.intrnl
{
	/// <summary>
	/// This is a generated class, please do not modify.
	/// </summary>
	public class LocalKeyGeneratorPKMetaData : ClassMetaData
	{
		public LocalKeyGeneratorPKMetaData()
		{
			_init();
		}

		protected void _init()
		{
			SetId(26);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			AddAttributeWithParams(0, "remoteId", "string", -1, false, false, true, false, false, false);
			AddAttributeWithParams(1, "batchId", "long", -1, false, false, true, false, false, false);
			InitAttributeMapFromAttributes();
			SetName("LocalKeyGeneratorPK");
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
