namespace CYVANIX.intrnl
{
	using Sybase.Reflection;
	using Sybase.Persistence;
	using Sybase.Collections;
	using Sybase.Mobile;
	using iAnywhere.Data.UltraLite;
	using com.sybase.afx.json;
	/// <summary>
	///This class represents the Metadata of the structure CYVANIX.WELRANO_INCIDENT_TYPE_IN_L of the mobile business object CYVANIX.
	///</summary>
	public class WELRANO_INCIDENT_TYPE_IN_LMetaData : ClassMetaData
	{

		///<summary>
		///Constructs a new instance  of CYVANIX.WELRANO_INCIDENT_TYPE_IN_LMetaData
		///</summary>
		public WELRANO_INCIDENT_TYPE_IN_LMetaData()
		{
			_init();
		}

		/// <summary>
		///Initialization method.
		///</summary>
		protected void _init()
		{
			// The metadata id must be unique among the package's metadata ids.
			SetId(159);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// The two string attributes have maximum lengths 2 and 20. Their indices must follow
			// the order used to build the attribute map.
			AddAttributeWithParams(0, "INCIDENT_TYPE_ID", "string", 2, false, false, false, false, false, false);
			AddAttributeWithParams(1, "NAME", "string", 20, false, false, false, false, false, false);
			// The map must be built only after both attributes have been added.
			InitAttributeMapFromAttributes();
			SetName("WELRANO_INCIDENT_TYPE_IN_L");
		}

		///<summary>
		///Returns false as this instance is not associated with an entity.
		///</summary>		
		public override bool IsEntity()
		{
			// This is a structure, so it has no table or entity operations, only attributes.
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
