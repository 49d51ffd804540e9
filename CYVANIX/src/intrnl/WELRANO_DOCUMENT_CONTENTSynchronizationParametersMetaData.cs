using Sybase.Collections ;
using Sybase.Reflection;

namespace CYVANIX.intrnl {
/// <summary>
/// Metadata for the synchronization parameters of WELRANO_DOCUMENT_CONTENT. Its key is a string (see
/// _pk), and it has no find operations.
/// </summary>
public class WELRANO_DOCUMENT_CONTENTSynchronizationParametersMetaData: Sybase.Reflection.EntityMetaData {
	#region "Constructors"
	/// <summary>
	/// Constructor of the metadata for the business object WELRANO_DOCUMENT_CONTENTSynchronizationParameters.
	/// </summary>
	public  WELRANO_DOCUMENT_CONTENTSynchronizationParametersMetaData()
	{
		_init();
	}

	protected void _init()
	{
	     /* Set the id*/
	     SetId(116);

		/* Set our attributes.*/
		SetAttributes(new AttributeMetaDataList());
		SetOperations(new OperationMetaDataList());
		SetAttributeMap(new AttributeMap());
		SetOperationMap(new OperationMap());


		/* Set each attribute. The @link .Attributes is a list of the attribute metadata, while
			the @link .#mapAttributes is a hash by attribute name. When parsing an entity
			or a dataObject, the parsers are accessing the metadata by attribute id. The dao
			find methods use the attribute name, so we can both maps */

		AddAttributeWithParams(0,	/* m_id */
				"SALES_ORGANIZATION_ID",
				"string?",
				4,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"SALES_ORGANIZATION_ID\"");

		// The flag records whether SALES_ORGANIZATION_ID was set by the user, so an unset value
		// can be told apart from a null one.
		AddAttributeWithParams(1,	/* m_id */
				"SALES_ORGANIZATION_IDUserDefined",
				"boolean",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"SALES_ORGANIZATION_IDUserDefined\"");

		AddAttributeWithParams(2,	/* m_id */
				"size_sp",
				"int",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"size_sp\"");

		// user_sp, up to 300 characters, is the attribute flagged where the other entities flag
		// surrogateKey, which fits the string _pk.
		AddAttributeWithParams(3,	/* m_id */
				"user_sp",
				"string",
				300,
				false,
				true,
				true,
				false,
				false,
				false,
				"\"user_sp\"");

		InitAttributeMapFromAttributes();



		AddOperationWithParams(14755 /*m_id*/,
					"isNew",
					"boolean",
					false);

		AddOperationWithParams(14756 /*m_id*/,
					"isDirty",
					"boolean",
					false);

		AddOperationWithParams(14757 /*m_id*/,
					"isDeleted",
					"boolean",
					false);



		AddOperationWithParams(14758 /*m_id*/,
					"refresh",
					"void",
					false);

		AddOperationWithParams(14759 /*m_id*/,
					"_pk",
					"string?",
					false);


		AddOperationWithParams(14760 /*m_id*/,
					"save",
					"void",
					false);

		/* create the maps */
		InitOperationMapFromOperations();

		SetName("WELRANO_DOCUMENT_CONTENTSynchronizationParameters");
		SetTable("\"co_cyvanix_1_5_0_0_welrano_document_contentsp\"");
		// The empty group name puts this type in no synchronization group; its rows are not pulled
		// by any named group sync.
		SetSynchronizationGroup("");
		
	}
	#endregion




}
} // End of namespace
