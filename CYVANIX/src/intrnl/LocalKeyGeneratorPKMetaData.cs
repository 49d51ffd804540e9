namespace CYVANIX.intrnl
{
	using Sybase.Reflection;
	using Sybase.Collections;
	using iAnywhere.Data.UltraLite;
	using com.sybase.afx.json;
	/// <summary>
	///This class represents the Metadata of LocalKeyGeneratorPK.
	///<para>
	///This object may be used to synchronize keys generated automatically from a server-side operation with the client.
	///</para>
	///</summary>
	public class LocalKeyGeneratorPKMetaData : ClassMetaData
	{

		///<summary>
		///Constructs a new instance  of LocalKeyGeneratorPKMetaData
		///</summary>
		public LocalKeyGeneratorPKMetaData()
		{
			_init();
		}

		/// <summary>
		///Initialization method.
		///</summary>
		protected void _init()
		{
			// The metadata id must be unique among the package's metadata ids.
			SetId(233);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// remoteId has no length limit (-1) and is paired with batchId as the two key
			// attributes.
			AddAttributeWithParams(0, "remoteId", "string", -1, false, false, true, false, false, false);
			AddAttributeWithParams(1, "batchId", "long", -1, false, false, true, false, false, false);
			// The map is built after both attributes, so lookups by name find them.
			InitAttributeMapFromAttributes();
			SetName("LocalKeyGeneratorPK");
		}

		///<summary>
		///Returns false as this instance is not associated with an entity.
		///</summary>		
		public override bool IsEntity()
		{
			// This is not an entity, so no table is set and no operations are added.
			return false;
		}

		///<summary>
		///Returns false as this instance is not associated with a service.
		///</summary>
		public override bool IsService()
		{
			return false;
		}
	}
}
