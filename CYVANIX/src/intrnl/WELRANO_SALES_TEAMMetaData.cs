using Sybase.Collections ;
using Sybase.Reflection;

namespace CYVANIX.intrnl {
/// <summary>
/// Metadata for WELRANO_SALES_TEAM. The attribute ids 0 to 2 must match the positions the parsers use,
/// and the name map is built only after every attribute is added.
/// </summary>
public class WELRANO_SALES_TEAMMetaData: Sybase.Reflection.EntityMetaData {
	#region "Constructors"
	/// <summary>
	/// Constructor of the metadata for the business object WELRANO_SALES_TEAM.
	/// </summary>
	public  WELRANO_SALES_TEAMMetaData()
	{
		_init();
	}

	protected void _init()
	{
	     /* Set the id*/
	     SetId(96);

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
				"SALES_TEAM_ID",
				"string",
				3,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"a\"");

		AddAttributeWithParams(1,	/* m_id */
				"NAME",
				"string",
				20,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"b\"");

		AddAttributeWithParams(2,	/* m_id */
				"surrogateKey",
				"long",
				-1,
				false,
				true,
				false,
				false,
				false,
				false,
				"\"c\"");

		// This must follow the last AddAttributeWithParams, or later attributes will be missing
		// from the name lookup.
		InitAttributeMapFromAttributes();

		AddOperationWithParams(8307 /*m_id*/,
					"findAll",
					"WELRANO_SALES_TEAM*",
					true);

		OperationMetaData oper_8309 = AddOperationWithParams(8309,
					"findByPrimaryKey",
					"WELRANO_SALES_TEAM",
					true);

		// The single key parameter matches SALES_TEAM_ID, which is at most 3 characters.
		AddParameterForOperation(oper_8309, "SALES_TEAM_ID","string");

		AddOperationWithParams(14469 /*m_id*/,
					"isNew",
					"boolean",
					false);

		AddOperationWithParams(14470 /*m_id*/,
					"isDirty",
					"boolean",
					false);

		AddOperationWithParams(14471 /*m_id*/,
					"isDeleted",
					"boolean",
					false);



		AddOperationWithParams(14472 /*m_id*/,
					"refresh",
					"void",
					false);

		AddOperationWithParams(14473 /*m_id*/,
					"_pk",
					"long?",
					false);


		OperationMetaData oper_14474 = AddOperationWithParams(14474,
					"findWithQuery",
					"WELRANO_SALES_TEAM*",
					true);

		AddParameterForOperation(oper_14474, "query", "Sybase.Persistence.Query");

		OperationMetaData oper_14476 = AddOperationWithParams(14476,
					"getSize",
					"int",
					true);

		AddParameterForOperation(oper_14476, "query", "Sybase.Persistence.Query");

		/* create the maps */
		InitOperationMapFromOperations();

		SetName("WELRANO_SALES_TEAM");
		SetTable("\"cyvanix_1_5_0_0_welrano_sales_team\"");
		// Rows of this type refresh only when the SyncOrganizationData group is synchronized.
		SetSynchronizationGroup("SyncOrganizationData");
		
	}
	#endregion




}
} // End of namespace
