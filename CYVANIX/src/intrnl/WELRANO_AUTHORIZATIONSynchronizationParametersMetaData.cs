/*
 * Builds at construction the metadata for one entity: an id, four attributes, six operations, a
 * name, a table and a synchronization group, all set through methods inherited from
 * EntityMetaData.
 */
namespace CYVANIX.intrnl
{
	using Sybase.Reflection;
	using Sybase.Persistence;
	using Sybase.Collections;
	using Sybase.Mobile;
	using iAnywhere.Data.UltraLite;
	using com.sybase.afx.json;
	/// <summary>
	///This class represents the Metadata of the entity CYVANIX.WELRANO_AUTHORIZATIONSynchronizationParameters of the mobile business object CYVANIX.
	///<para>
	///Mobile business object side capability RBS:
	///</para>
	///</summary>
	public class WELRANO_AUTHORIZATIONSynchronizationParametersMetaData : EntityMetaData
	{

		///<summary>
		///Constructs a new instance  of CYVANIX.WELRANO_AUTHORIZATIONSynchronizationParametersMetaData
		///</summary>
		public WELRANO_AUTHORIZATIONSynchronizationParametersMetaData()
		{
			_init();
		}

		/// <summary>
		///Initialization method.
		///</summary>
		protected void _init()
		{
			SetId(111);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// Attributes are numbered 0 to 3 in order; the third argument is the type, the fourth
			// a length, which is -1 for the non-string types, and the last the quoted column name.
			AddAttributeWithParams(0, "PARTNER", "string?", 10, false, false, true, false, false, false, "\"PARTNER\"");
			AddAttributeWithParams(1, "PARTNERUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNERUserDefined\"");
			AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
			AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			// Runs after all four attributes are added, so a new attribute belongs above this
			// call.
			InitAttributeMapFromAttributes();
			// Operation ids run consecutively from 14685 to 14690, and the third argument is each
			// operation's return type.
			AddOperationWithParams(14685, "isNew", "boolean", false);
			AddOperationWithParams(14686, "isDirty", "boolean", false);
			AddOperationWithParams(14687, "isDeleted", "boolean", false);
			AddOperationWithParams(14688, "refresh", "void", false);
			AddOperationWithParams(14689, "_pk", "string?", false);
			AddOperationWithParams(14690, "save", "void", false);
			InitOperationMapFromOperations();
			SetName("WELRANO_AUTHORIZATIONSynchronizationParameters");
			SetTable("\"co_cyvanix_1_5_0_0_welrano_authorizationsp\"");
			SetSynchronizationGroup("");
		}
	}
}
