/*
 * Builds the metadata for WELRANO_CUSTOMER_CONTACT: its id, 27 attributes, its finder, change,
 * pending and query operations, and its name, table and synchronization group. The constructor
 * runs _init. _init installs empty lists and maps, appends every attribute, builds the attribute
 * name map, appends every operation with its parameters, and builds the operation map. Only after
 * that does it set the name, table and group. Each operation pairs a name with an id, a return
 * type string and a flag.
 */
using Sybase.Collections ;
using Sybase.Reflection;

namespace CYVANIX.intrnl {
/// <summary>
/// Metadata for WELRANO_CUSTOMER_CONTACT, the one writable entity here. It adds the pending, replay and
/// cvp attributes used to queue and replay local changes.
/// </summary>
public class WELRANO_CUSTOMER_CONTACTMetaData: Sybase.Reflection.EntityMetaData {
	#region "Constructors"
	/// <summary>
	/// Constructor of the metadata for the business object WELRANO_CUSTOMER_CONTACT.
	/// </summary>
	public  WELRANO_CUSTOMER_CONTACTMetaData()
	{
		_init();
	}

	/// <summary>
	/// Order matters here: both lists must be filled before InitAttributeMapFromAttributes and
	/// InitOperationMapFromOperations run, and every Add call appends to the containers installed
	/// just below.
	/// </summary>
	protected void _init()
	{
	     /* Set the id*/
	     SetId(13);

		/* Set our attributes.*/
		SetAttributes(new AttributeMetaDataList());
		// New, empty containers go in before any Add call, so the attributes and operations below
		// land in these and not in earlier ones.
		SetOperations(new OperationMetaDataList());
		SetAttributeMap(new AttributeMap());
		SetOperationMap(new OperationMap());


		/* Set each attribute. The @link .Attributes is a list of the attribute metadata, while
			the @link .#mapAttributes is a hash by attribute name. When parsing an entity
			or a dataObject, the parsers are accessing the metadata by attribute id. The dao
			find methods use the attribute name, so we can both maps */

		AddAttributeWithParams(0,	/* m_id */
				"CUSTOMER_CONTACT_ID",
				"string",
				10,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"a\"");

		// Every attribute call uses the same argument order: id, name, type string, maximum
		// length, six flags and a quoted name. String fields pass their width, e.g. 10 here and
		// 241 for EMAIL.
		AddAttributeWithParams(1,	/* m_id */
				"CUSTOMER_ID",
				"string",
				10,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"b\"");

		AddAttributeWithParams(2,	/* m_id */
				"NAME_LAST",
				"string",
				40,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"c\"");

		AddAttributeWithParams(3,	/* m_id */
				"NAME_FIRST",
				"string",
				40,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"d\"");

		AddAttributeWithParams(4,	/* m_id */
				"PHONE",
				"string",
				30,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"e\"");

		AddAttributeWithParams(5,	/* m_id */
				"EMAIL",
				"string",
				241,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"f\"");

		// Non-string types, such as this nullable date and the boolean and long attributes further
		// down, pass -1 as the length instead of a width.
		AddAttributeWithParams(6,	/* m_id */
				"BIRTHDAY",
				"date?",
				-1,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"g\"");

		AddAttributeWithParams(7,	/* m_id */
				"PHONE_MOBILE",
				"string",
				30,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"h\"");

		AddAttributeWithParams(8,	/* m_id */
				"DEPARTMENT_ID",
				"string",
				4,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"i\"");

		AddAttributeWithParams(9,	/* m_id */
				"FUNCTION_ID",
				"string",
				2,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"j\"");

		AddAttributeWithParams(10,	/* m_id */
				"PARTNER_ID",
				"string",
				10,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"l\"");

		AddAttributeWithParams(11,	/* m_id */
				"MOBILE_ID",
				"string",
				28,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"m\"");

		AddAttributeWithParams(12,	/* m_id */
				"CUSTOMER_MOBILE_ID",
				"string",
				28,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"n\"");

		AddAttributeWithParams(13,	/* m_id */
				"SALES_ORGANIZATION_ID",
				"string",
				4,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"o\"");

		AddAttributeWithParams(14,	/* m_id */
				"DISTRIBUTION_CHANNEL_ID",
				"string",
				2,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"p\"");

		AddAttributeWithParams(15,	/* m_id */
				"BUSINESS_SECTOR_ID",
				"string",
				2,
				false,
				false,
				false,
				false,
				false,
				false,
				"\"q\"");

		// Pending and replay attributes take ids from 20001 up, apart from the dense 0 to 15
		// business range. Like the cvp attributes, they set the third flag to true, where every
		// business field sets it to false.
		AddAttributeWithParams(20001,	/* m_id */
				"pending",
				"boolean",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"pending\"");

		// pendingChange is a one-character field, the same type as the 'C', 'U' and 'D' codes
		// given to create, update and delete below.
		AddAttributeWithParams(20002,	/* m_id */
				"pendingChange",
				"char",
				1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"_pc\"");

		AddAttributeWithParams(20005,	/* m_id */
				"replayPending",
				"long",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"_rp\"");

		AddAttributeWithParams(20006,	/* m_id */
				"replayFailure",
				"long",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"_rf\"");

		// cvpOperation and cvpOperationLobs are nullable bigString values with no fixed length;
		// their sizes are kept separately as long attributes 19 and 20.
		AddAttributeWithParams(16,	/* m_id */
				"cvpOperation",
				"bigString?",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"cvp_operation_header\"");

		AddAttributeWithParams(17,	/* m_id */
				"cvpOperationLobs",
				"bigString?",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"cvp_operation_lobs\"");

		// surrogateKey, id 18, is the only attribute here whose second flag is true.
		AddAttributeWithParams(18,	/* m_id */
				"surrogateKey",
				"long",
				-1,
				false,
				true,
				false,
				false,
				false,
				false,
				"\"r\"");

		// Ids 20004 and then 20003 are appended after 20006, so position in the list does not
		// follow id order.
		AddAttributeWithParams(20004,	/* m_id */
				"replayCounter",
				"long",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"_rc\"");

		AddAttributeWithParams(20003,	/* m_id */
				"disableSubmit",
				"boolean",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"_ds\"");

		AddAttributeWithParams(19,	/* m_id */
				"cvpOperationLength",
				"long",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"cvpOperation_length\"");

		AddAttributeWithParams(20,	/* m_id */
				"cvpOperationLobsLength",
				"long",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"cvpOperationLobs_length\"");

		// Runs after the last attribute is appended, so the name map built from the list covers
		// all 27 attributes.
		InitAttributeMapFromAttributes();

		// Finders return "WELRANO_CUSTOMER_CONTACT*", unlike findByPrimaryKey below, which returns
		// the plain type for a single object.
		AddOperationWithParams(5872 /*m_id*/,
					"findAll",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		// AddOperationWithParams returns the new OperationMetaData; it is kept only where
		// parameters must be attached, as for this single-string finder.
		OperationMetaData oper_5874 = AddOperationWithParams(5874,
					"findByCUSTOMER_CONTACT_ID",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		AddParameterForOperation(oper_5874, "CUSTOMER_CONTACT_ID","string");

		OperationMetaData oper_5877 = AddOperationWithParams(5877,
					"findByCUSTOMER_ID",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		AddParameterForOperation(oper_5877, "CUSTOMER_ID","string");

		OperationMetaData oper_5880 = AddOperationWithParams(5880,
					"findByPARTNER_ID",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		AddParameterForOperation(oper_5880, "PARTNER_ID","string");

		OperationMetaData oper_5883 = AddOperationWithParams(5883,
					"findBySALES_ORGANIZATION_ID",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		AddParameterForOperation(oper_5883, "SALES_ORGANIZATION_ID","string");

		OperationMetaData oper_5886 = AddOperationWithParams(5886,
					"findByPrimaryKey",
					"WELRANO_CUSTOMER_CONTACT",
					true);

		// findByPrimaryKey gets four string parameters in the order appended here. Its key is
		// therefore the combination of contact, customer, partner and sales organization ids, not
		// CUSTOMER_CONTACT_ID alone.
		AddParameterForOperation(oper_5886, "CUSTOMER_CONTACT_ID","string");
		AddParameterForOperation(oper_5886, "CUSTOMER_ID","string");
		AddParameterForOperation(oper_5886, "PARTNER_ID","string");
		AddParameterForOperation(oper_5886, "SALES_ORGANIZATION_ID","string");

		OperationMetaData oper_5892 = AddOperationWithParams(5892,
					"findByBirthdayMonth",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		// MONTH is a nullable int, the only non-string finder parameter, and it matches no
		// attribute; BIRTHDAY itself is a nullable date.
		AddParameterForOperation(oper_5892, "MONTH","int?");

		OperationMetaData oper_5895 = AddOperationWithParams(5895,
					"findByMobileID",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		AddParameterForOperation(oper_5895, "MOBILE_ID","string");

		OperationMetaData oper_5898 = AddOperationWithParams(5898,
					"findByCustomerMobileID",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		AddParameterForOperation(oper_5898, "CUSTOMER_MOBILE_ID","string");

		// Only create, update and delete carry the extra character argument, 'C', 'U' and 'D'
		// respectively; all three return void with the flag false.
		AddOperationWithParams(5931 /*m_id*/,
					"create",
					"void",
					false,
					'C');

		AddOperationWithParams(5971 /*m_id*/,
					"update",
					"void",
					false,
					'U');

		AddOperationWithParams(6011 /*m_id*/,
					"delete",
					"void",
					false,
					'D');

		AddOperationWithParams(10791 /*m_id*/,
					"getPendingObjects",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		// A second getPendingObjects with its own id, 10793. It differs from 10791 only by taking
		// a pendingChange char, so the two share a name and are told apart by id and parameter
		// list.
		OperationMetaData oper_10793 = AddOperationWithParams(10793,
					"getPendingObjects",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		AddParameterForOperation(oper_10793, "pendingChange", "char");

		AddOperationWithParams(10796 /*m_id*/,
					"getReplayPendingObjects",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		AddOperationWithParams(13965 /*m_id*/,
					"isNew",
					"boolean",
					false);

		AddOperationWithParams(13966 /*m_id*/,
					"isDirty",
					"boolean",
					false);

		AddOperationWithParams(13967 /*m_id*/,
					"isDeleted",
					"boolean",
					false);



		AddOperationWithParams(13968 /*m_id*/,
					"refresh",
					"void",
					false);

		AddOperationWithParams(13969 /*m_id*/,
					"_pk",
					"long?",
					false);


		AddOperationWithParams(13970 /*m_id*/,
					"isPending",
					"boolean",
					false);

		AddOperationWithParams(13971 /*m_id*/,
					"isCreated",
					"boolean",
					false);

		AddOperationWithParams(13972 /*m_id*/,
					"isUpdated",
					"boolean",
					false);

		// The flag is false for per-object calls such as submitPending, save and isDirty. It is
		// true for finders, getSize and the batch submitPendingOperations and
		// cancelPendingOperations.
		AddOperationWithParams(13973 /*m_id*/,
					"submitPending",
					"void",
					false);

		AddOperationWithParams(13974 /*m_id*/,
					"cancelPending",
					"void",
					false);

		AddOperationWithParams(13975 /*m_id*/,
					"submitPendingOperations",
					"void",
					true);

		AddOperationWithParams(13976 /*m_id*/,
					"cancelPendingOperations",
					"void",
					true);

		AddOperationWithParams(13977 /*m_id*/,
					"save",
					"void",
					false);


		OperationMetaData oper_13978 = AddOperationWithParams(13978,
					"findWithQuery",
					"WELRANO_CUSTOMER_CONTACT*",
					true);

		// The query parameter's type is given as the full name Sybase.Persistence.Query; getSize
		// below takes the same parameter and returns an int.
		AddParameterForOperation(oper_13978, "query", "Sybase.Persistence.Query");

		OperationMetaData oper_13980 = AddOperationWithParams(13980,
					"getSize",
					"int",
					true);

		AddParameterForOperation(oper_13980, "query", "Sybase.Persistence.Query");

		/* create the maps */
		InitOperationMapFromOperations();

		// Name, table and synchronization group are set last, after both maps are built. The table
		// name is passed with its double quotes included, as the attributes' quoted names are.
		SetName("WELRANO_CUSTOMER_CONTACT");
		SetTable("\"cyvanix_1_5_0_0_welrano_customer_contact\"");
		SetSynchronizationGroup("SyncCustomerContact");
		
	}
	#endregion




}
} // End of namespace
