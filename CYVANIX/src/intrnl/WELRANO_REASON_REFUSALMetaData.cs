using Sybase.Collections ;
using Sybase.Reflection;

namespace CYVANIX.intrnl {
/// <summary>
/// Metadata for WELRANO_REASON_REFUSAL, a read-only lookup with a 2-character id and a 40-character
/// name. It declares no create, update or delete operations.
/// </summary>
public class WELRANO_REASON_REFUSALMetaData: Sybase.Reflection.EntityMetaData {
	#region "Constructors"
	/// <summary>
	/// Constructor of the metadata for the business object WELRANO_REASON_REFUSAL.
	/// </summary>
	public  WELRANO_REASON_REFUSALMetaData()
	{
		_init();
	}

	protected void _init()
	{
	     /* Set the id*/
	     SetId(70);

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
				"REASON_REFUSAL_ID",
				"string",
				2,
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
				40,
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

		// Builds the name map from the list; it must run after all attributes are added so that
		// DAO finds by name see every attribute.
		InitAttributeMapFromAttributes();

		AddOperationWithParams(7739 /*m_id*/,
					"findAll",
					"WELRANO_REASON_REFUSAL*",
					true);

		OperationMetaData oper_7741 = AddOperationWithParams(7741,
					"findByPrimaryKey",
					"WELRANO_REASON_REFUSAL",
					true);

		AddParameterForOperation(oper_7741, "REASON_REFUSAL_ID","string");

		AddOperationWithParams(14327 /*m_id*/,
					"isNew",
					"boolean",
					false);

		AddOperationWithParams(14328 /*m_id*/,
					"isDirty",
					"boolean",
					false);

		AddOperationWithParams(14329 /*m_id*/,
					"isDeleted",
					"boolean",
					false);



		AddOperationWithParams(14330 /*m_id*/,
					"refresh",
					"void",
					false);

		AddOperationWithParams(14331 /*m_id*/,
					"_pk",
					"long?",
					false);


		OperationMetaData oper_14332 = AddOperationWithParams(14332,
					"findWithQuery",
					"WELRANO_REASON_REFUSAL*",
					true);

		AddParameterForOperation(oper_14332, "query", "Sybase.Persistence.Query");

		OperationMetaData oper_14334 = AddOperationWithParams(14334,
					"getSize",
					"int",
					true);

		AddParameterForOperation(oper_14334, "query", "Sybase.Persistence.Query");

		/* create the maps */
		InitOperationMapFromOperations();

		SetName("WELRANO_REASON_REFUSAL");
		SetTable("\"cyvanix_1_5_0_0_welrano_reason_refusal\"");
		// Synchronized with the SyncOrder group, not with the organization data, so refusal
		// reasons follow order synchronization.
		SetSynchronizationGroup("SyncOrder");
		
	}
	#endregion




}
} // End of namespace
