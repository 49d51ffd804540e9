/*
 * Builds metadata objects for four entities. Each class's constructor runs _init, which sets a
 * numeric id, creates empty attribute and operation lists and maps, registers every attribute and
 * operation with its type string, and then sets the entity name, quoted table name and
 * synchronization group. Attributes are registered first and InitAttributeMapFromAttributes runs
 * after the last one. Operations follow the same pattern, ending with
 * InitOperationMapFromOperations. Two of the classes also register a block of pending and replay
 * attributes (ids above 20000) and create, update and delete operations.
 * OfflineAuthenticationMetaData and WELRANO_CENTER_SUPPLIERMetaData register neither.
 */
namespace CYVANIX.intrnl
{
#pragma warning disable 0472,0168,0169

using System;
using Sybase.Collections;
using System.Runtime.CompilerServices;
using Sybase.Persistence;

using Sybase.Reflection;
using com.sybase.afx.json;


using iAnywhere.Data.UltraLite;

using DBNull = System.DBNull;



/// <summary>
/// Metadata for OfflineAuthentication with id 101. It has two attributes, login and store
/// operations that each take user and password strings, and the per-instance state checks. Its
/// synchronization group is set to an empty string.
/// </summary>
public class OfflineAuthenticationMetaData : EntityMetaData
{
	public OfflineAuthenticationMetaData() 
	{ 	
		// _init does all of the registration, so the instance is fully populated before the
		// constructor returns.
		_init();
	}
	protected void _init()
	{
		// Holds the operation most recently returned by AddOperationWithParams, so the
		// AddParameterForOperation calls right after it attach parameters to that operation.
		// Operations registered without parameters discard the return value.
		OperationMetaData __operation;
		SetId(101);
		// Every _init in this file sets these four containers before any Add call that follows.
		SetAttributes(new AttributeMetaDataList());
		SetOperations(new OperationMetaDataList());
		SetAttributeMap(new AttributeMap());
		SetOperationMap(new OperationMap());
		// The arguments follow one pattern across the file: id, name, type string, a length, six
		// flags and a quoted short identifier last. The length is 300 for user and -1 for the int,
		// long, boolean and bigString attributes. In the shown classes the second flag is true
		// only on user and on the surrogateKey attributes.
		AddAttributeWithParams(0, "passwordHash", "int", -1, false, false, false, false, false, false, "\"b\"");
		AddAttributeWithParams(1, "user", "string", 300, false, true, false, false, false, false, "\"a\"");
		// Runs after the last AddAttributeWithParams, so any new attribute belongs above this
		// call.
		InitAttributeMapFromAttributes();
		// Each operation gets an id, a name, a return type string and a trailing bool. login and
		// store pass true, while the isNew-to-save block passes false.
		__operation = AddOperationWithParams(8547, "login", "boolean", true);
		AddParameterForOperation(__operation, "user", "string");
		AddParameterForOperation(__operation, "password", "string");
		__operation = AddOperationWithParams(8552, "store", "void", true);
		AddParameterForOperation(__operation, "user", "string");
		AddParameterForOperation(__operation, "password", "string");
		// These six operations take no parameters, so their return values are not kept in
		// __operation.
		AddOperationWithParams(14552, "isNew", "boolean", false);
		AddOperationWithParams(14553, "isDirty", "boolean", false);
		AddOperationWithParams(14554, "isDeleted", "boolean", false);
		AddOperationWithParams(14555, "refresh", "void", false);
		// _pk is typed string? here. The entities keyed by a long surrogateKey register it as
		// long? instead.
		AddOperationWithParams(14556, "_pk", "string?", false);
		AddOperationWithParams(14557, "save", "void", false);
		InitOperationMapFromOperations();
		SetName("OfflineAuthentication");
		// The table name keeps its double quotes, the same way each attribute's short identifier
		// does.
		SetTable("\"co_cyvanix_1_5_0_0_offlineauthentication\"");
		SetSynchronizationGroup("");
}
}
	
	
	
/// <summary>
/// Metadata for WELRANO_INCIDENT_TEXT_PRODUCT, id 33, in the SyncIncident group. Besides five data
/// columns, it carries the pending and replay attributes and the create, update, delete and
/// pending-operation entries.
/// </summary>
public class WELRANO_INCIDENT_TEXT_PRODUCTMetaData : EntityMetaData
{
	public WELRANO_INCIDENT_TEXT_PRODUCTMetaData() 
	{ 	
		_init();
	}
	protected void _init()
	{
		OperationMetaData __operation;
		SetId(33);
		SetAttributes(new AttributeMetaDataList());
		SetOperations(new OperationMetaDataList());
		SetAttributeMap(new AttributeMap());
		SetOperationMap(new OperationMap());
		// Data columns take ids 0 to 4 in declaration order. The string lengths are 10, 10, 255
		// and 28, with -1 for the int SEQUENCE.
		AddAttributeWithParams(0, "INCIDENT_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
		AddAttributeWithParams(1, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
		AddAttributeWithParams(2, "SEQUENCE", "int", -1, false, false, false, false, false, false, "\"c\"");
		AddAttributeWithParams(3, "TEXT", "string", 255, false, false, false, false, false, false, "\"d\"");
		AddAttributeWithParams(4, "MOBILE_ID", "string", 28, false, false, false, false, false, false, "\"e\"");
		// The pending and replay attributes use ids 20001 to 20006 and named identifiers such as
		// _pc and _rp rather than letters. They and the cvp attributes pass true in the third
		// flag.
		AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
		AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
		AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
		AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
		// Ids 5 to 9 continue the data-column numbering, so surrogateKey gets id 7 and the next
		// letter, f, after MOBILE_ID's e.
		AddAttributeWithParams(5, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
		AddAttributeWithParams(6, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
		AddAttributeWithParams(7, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"f\"");
		// replayCounter and disableSubmit are registered after surrogateKey even though their ids
		// are 20004 and 20003, so list order does not follow id order.
		AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
		AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
		AddAttributeWithParams(8, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
		AddAttributeWithParams(9, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
		InitAttributeMapFromAttributes();
		AddOperationWithParams(6469, "findAll", "WELRANO_INCIDENT_TEXT_PRODUCT*", true);
		__operation = AddOperationWithParams(6471, "findByINCIDENT_ID", "WELRANO_INCIDENT_TEXT_PRODUCT*", true);
		AddParameterForOperation(__operation, "INCIDENT_ID", "string");
		__operation = AddOperationWithParams(6474, "findBySEQUENCE", "WELRANO_INCIDENT_TEXT_PRODUCT*", true);
		AddParameterForOperation(__operation, "SEQUENCE", "int");
		// The primary-key finder takes INCIDENT_ID then SEQUENCE, in the order the
		// AddParameterForOperation calls are made.
		__operation = AddOperationWithParams(6477, "findByPrimaryKey", "WELRANO_INCIDENT_TEXT_PRODUCT", true);
		AddParameterForOperation(__operation, "INCIDENT_ID", "string");
		AddParameterForOperation(__operation, "SEQUENCE", "int");
		// The trailing chars C, U and D are passed only with the create, update and delete
		// entries.
		AddOperationWithParams(6482, "create", "void", false, 'C');
		AddOperationWithParams(6495, "update", "void", false, 'U');
		AddOperationWithParams(6508, "delete", "void", false, 'D');
		// getPendingObjects is registered twice, under ids 11071 and 11073. Only the second has a
		// pendingChange char parameter, so the two differ by parameter list.
		AddOperationWithParams(11071, "getPendingObjects", "WELRANO_INCIDENT_TEXT_PRODUCT*", true);
		__operation = AddOperationWithParams(11073, "getPendingObjects", "WELRANO_INCIDENT_TEXT_PRODUCT*", true);
		AddParameterForOperation(__operation, "pendingChange", "char");
		AddOperationWithParams(11076, "getReplayPendingObjects", "WELRANO_INCIDENT_TEXT_PRODUCT*", true);
		AddOperationWithParams(14085, "isNew", "boolean", false);
		AddOperationWithParams(14086, "isDirty", "boolean", false);
		AddOperationWithParams(14087, "isDeleted", "boolean", false);
		AddOperationWithParams(14088, "refresh", "void", false);
		AddOperationWithParams(14089, "_pk", "long?", false);
		AddOperationWithParams(14090, "isPending", "boolean", false);
		AddOperationWithParams(14091, "isCreated", "boolean", false);
		AddOperationWithParams(14092, "isUpdated", "boolean", false);
		AddOperationWithParams(14093, "submitPending", "void", false);
		AddOperationWithParams(14094, "cancelPending", "void", false);
		AddOperationWithParams(14095, "submitPendingOperations", "void", true);
		AddOperationWithParams(14096, "cancelPendingOperations", "void", true);
		AddOperationWithParams(14097, "save", "void", false);
		__operation = AddOperationWithParams(14098, "findWithQuery", "WELRANO_INCIDENT_TEXT_PRODUCT*", true);
		AddParameterForOperation(__operation, "query", "Sybase.Persistence.Query");
		__operation = AddOperationWithParams(14100, "getSize", "int", true);
		AddParameterForOperation(__operation, "query", "Sybase.Persistence.Query");
		InitOperationMapFromOperations();
		SetName("WELRANO_INCIDENT_TEXT_PRODUCT");
		SetTable("\"cyvanix_1_5_0_0_welrano_incident_text_product\"");
		SetSynchronizationGroup("SyncIncident");
}
}
	
	
	
/// <summary>
/// Metadata for WELRANO_CENTER_SUPPLIER, id 8, group SyncGenericOption. It has five string columns
/// plus surrogateKey, finders and state checks. It has no pending or replay attributes and no
/// create, update or delete operations.
/// </summary>
public class WELRANO_CENTER_SUPPLIERMetaData : EntityMetaData
{
	public WELRANO_CENTER_SUPPLIERMetaData() 
	{ 	
		_init();
	}
	protected void _init()
	{
		OperationMetaData __operation;
		SetId(8);
		SetAttributes(new AttributeMetaDataList());
		SetOperations(new OperationMetaDataList());
		SetAttributeMap(new AttributeMap());
		SetOperationMap(new OperationMap());
		AddAttributeWithParams(0, "CENTER_SUPPLIER_ID", "string", 4, false, false, false, false, false, false, "\"a\"");
		AddAttributeWithParams(1, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"b\"");
		AddAttributeWithParams(2, "NAME", "string", 30, false, false, false, false, false, false, "\"c\"");
		AddAttributeWithParams(3, "REGION_UF", "string", 3, false, false, false, false, false, false, "\"d\"");
		AddAttributeWithParams(4, "DOMICILE_TAX", "string", 15, false, false, false, false, false, false, "\"e\"");
		// surrogateKey takes id 5 and letter f directly after the five data columns.
		AddAttributeWithParams(5, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"f\"");
		InitAttributeMapFromAttributes();
		AddOperationWithParams(5207, "findAll", "WELRANO_CENTER_SUPPLIER*", true);
		__operation = AddOperationWithParams(5209, "findByCENTER_SUPPLIER_ID", "WELRANO_CENTER_SUPPLIER*", true);
		AddParameterForOperation(__operation, "CENTER_SUPPLIER_ID", "string");
		__operation = AddOperationWithParams(5212, "findBySALES_ORGANIZATION_ID", "WELRANO_CENTER_SUPPLIER*", true);
		AddParameterForOperation(__operation, "SALES_ORGANIZATION_ID", "string");
		// The primary-key finder takes CENTER_SUPPLIER_ID then SALES_ORGANIZATION_ID, both
		// strings.
		__operation = AddOperationWithParams(5215, "findByPrimaryKey", "WELRANO_CENTER_SUPPLIER", true);
		AddParameterForOperation(__operation, "CENTER_SUPPLIER_ID", "string");
		AddParameterForOperation(__operation, "SALES_ORGANIZATION_ID", "string");
		AddOperationWithParams(13921, "isNew", "boolean", false);
		AddOperationWithParams(13922, "isDirty", "boolean", false);
		AddOperationWithParams(13923, "isDeleted", "boolean", false);
		AddOperationWithParams(13924, "refresh", "void", false);
		AddOperationWithParams(13925, "_pk", "long?", false);
		__operation = AddOperationWithParams(13926, "findWithQuery", "WELRANO_CENTER_SUPPLIER*", true);
		AddParameterForOperation(__operation, "query", "Sybase.Persistence.Query");
		__operation = AddOperationWithParams(13928, "getSize", "int", true);
		AddParameterForOperation(__operation, "query", "Sybase.Persistence.Query");
		InitOperationMapFromOperations();
		SetName("WELRANO_CENTER_SUPPLIER");
		SetTable("\"cyvanix_1_5_0_0_welrano_center_supplier\"");
		SetSynchronizationGroup("SyncGenericOption");
}
}
	
	
	
/// <summary>
/// Metadata for WELRANO_PARTNER, id 58, group SyncPartner. It uses the same layout as
/// WELRANO_INCIDENT_TEXT_PRODUCTMetaData but with ten string data columns.
/// </summary>
public class WELRANO_PARTNERMetaData : EntityMetaData
{
	public WELRANO_PARTNERMetaData() 
	{ 	
		_init();
	}
	protected void _init()
	{
		OperationMetaData __operation;
		SetId(58);
		SetAttributes(new AttributeMetaDataList());
		SetOperations(new OperationMetaDataList());
		SetAttributeMap(new AttributeMap());
		SetOperationMap(new OperationMap());
		AddAttributeWithParams(0, "NAME", "string", 35, false, false, false, false, false, false, "\"a\"");
		AddAttributeWithParams(1, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
		AddAttributeWithParams(2, "CPF_CNPJ", "string", 16, false, false, false, false, false, false, "\"c\"");
		AddAttributeWithParams(3, "PHONE", "string", 16, false, false, false, false, false, false, "\"d\"");
		AddAttributeWithParams(4, "EMAIL", "string", 241, false, false, false, false, false, false, "\"e\"");
		AddAttributeWithParams(5, "TYPE", "string", 2, false, false, false, false, false, false, "\"f\"");
		AddAttributeWithParams(6, "RECOMPENSE_FACTOR", "string", 3, false, false, false, false, false, false, "\"g\"");
		AddAttributeWithParams(7, "STATUS", "string", 2, false, false, false, false, false, false, "\"h\"");
		AddAttributeWithParams(8, "STATUS_DESC", "string", 30, false, false, false, false, false, false, "\"i\"");
		// IS_ACTIVE is registered as a one-character string, not as a boolean.
		AddAttributeWithParams(9, "IS_ACTIVE", "string", 1, false, false, false, false, false, false, "\"j\"");
		AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
		AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
		AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
		AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
		// The cvp attributes take ids 10 and 11. surrogateKey then takes id 12 with letter l,
		// skipping k after IS_ACTIVE's j.
		AddAttributeWithParams(10, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
		AddAttributeWithParams(11, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
		AddAttributeWithParams(12, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"l\"");
		AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
		AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
		AddAttributeWithParams(13, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
		AddAttributeWithParams(14, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
		InitAttributeMapFromAttributes();
		AddOperationWithParams(4574, "findAll", "WELRANO_PARTNER*", true);
		__operation = AddOperationWithParams(4576, "findByNAME", "WELRANO_PARTNER*", true);
		AddParameterForOperation(__operation, "NAME", "string");
		__operation = AddOperationWithParams(4579, "findByPARTNER_ID", "WELRANO_PARTNER*", true);
		AddParameterForOperation(__operation, "PARTNER_ID", "string");
		// The primary-key finder takes NAME then PARTNER_ID.
		__operation = AddOperationWithParams(4582, "findByPrimaryKey", "WELRANO_PARTNER", true);
		AddParameterForOperation(__operation, "NAME", "string");
		AddParameterForOperation(__operation, "PARTNER_ID", "string");
		AddOperationWithParams(4587, "create", "void", false, 'C');
		AddOperationWithParams(4616, "update", "void", false, 'U');
		AddOperationWithParams(4645, "delete", "void", false, 'D');
		// As in the incident-text entity, getPendingObjects appears twice, under ids 10414 and
		// 10416. The second is filtered by a pendingChange char.
		AddOperationWithParams(10414, "getPendingObjects", "WELRANO_PARTNER*", true);
		__operation = AddOperationWithParams(10416, "getPendingObjects", "WELRANO_PARTNER*", true);
		AddParameterForOperation(__operation, "pendingChange", "char");
		AddOperationWithParams(10419, "getReplayPendingObjects", "WELRANO_PARTNER*", true);
		AddOperationWithParams(13809, "isNew", "boolean", false);
		AddOperationWithParams(13810, "isDirty", "boolean", false);
		AddOperationWithParams(13811, "isDeleted", "boolean", false);
		AddOperationWithParams(13812, "refresh", "void", false);
		AddOperationWithParams(13813, "_pk", "long?", false);
		AddOperationWithParams(13814, "isPending", "boolean", false);
		AddOperationWithParams(13815, "isCreated", "boolean", false);
		AddOperationWithParams(13816, "isUpdated", "boolean", false);
		AddOperationWithParams(13817, "submitPending", "void", false);
		AddOperationWithParams(13818, "cancelPending", "void", false);
		AddOperationWithParams(13819, "submitPendingOperations", "void", true);
		AddOperationWithParams(13820, "cancelPendingOperations", "void", true);
		AddOperationWithParams(13821, "save", "void", false);
		__operation = AddOperationWithParams(13822, "findWithQuery", "WELRANO_PARTNER*", true);
		AddParameterForOperation(__operation, "query", "Sybase.Persistence.Query");
		__operation = AddOperationWithParams(13824, "getSize", "int", true);
		AddParameterForOperation(__operation, "query", "Sybase.Persistence.Query");
		InitOperationMapFromOperations();
		SetName("WELRANO_PARTNER");
		SetTable("\"cyvanix_1_5_0_0_welrano_partner\"");
		SetSynchronizationGroup("SyncPartner");
}
}
	

}	
#pragma warning restore 0472,0168,0169
