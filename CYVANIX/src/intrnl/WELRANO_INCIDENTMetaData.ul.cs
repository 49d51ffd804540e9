/*
 * Describes the stored incident row to the persistence layer: sixteen business columns, a
 * surrogate key, and extra attributes that track queued changes and replay attempts. _init fills
 * the attribute list and builds the attribute map, then registers finders, the create, update and
 * delete operations and the pending-handling operations. Only after that does it build the
 * operation map, name the table and assign the group. Each map is initialised only after all of
 * its entries have been added.
 */
namespace CYVANIX.intrnl {
	using Sybase.Collections;
	using Sybase.Persistence;
	
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	
	/// <summary>
	/// Metadata for WELRANO_INCIDENT, which is synchronised in the SyncIncident group. It carries the
	/// pending and replay bookkeeping used when incident changes are queued for sending.
	/// </summary>
	public class WELRANO_INCIDENTMetaData : EntityMetaData {
	
		public WELRANO_INCIDENTMetaData() {
			_init();
		}
		
		protected void _init() {
			SetId(29);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// String lengths bound the business values: 10 characters for the incident, partner
			// and customer ids, 4 for sales organisation and office, 3 for the team, up to 100 for
			// SUBJECT.
			AddAttributeWithParams(0, "INCIDENT_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
			AddAttributeWithParams(1, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
			AddAttributeWithParams(2, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\"c\"");
			AddAttributeWithParams(3, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"d\"");
			AddAttributeWithParams(4, "SALES_OFFICE_ID", "string", 4, false, false, false, false, false, false, "\"e\"");
			AddAttributeWithParams(5, "SALES_TEAM_ID", "string", 3, false, false, false, false, false, false, "\"f\"");
			// DATE_INSERT and DATE_UPDATE are nullable dates and, like every non-string attribute
			// here, pass -1 as their length.
			AddAttributeWithParams(6, "DATE_INSERT", "date?", -1, false, false, false, false, false, false, "\"g\"");
			AddAttributeWithParams(7, "DATE_UPDATE", "date?", -1, false, false, false, false, false, false, "\"h\"");
			AddAttributeWithParams(8, "TYPE", "string", 2, false, false, false, false, false, false, "\"i\"");
			AddAttributeWithParams(9, "SUBTYPE", "string", 2, false, false, false, false, false, false, "\"j\"");
			AddAttributeWithParams(10, "INVOICE_DOCUMENT", "string", 9, false, false, false, false, false, false, "\"l\"");
			AddAttributeWithParams(11, "INVOICE_RETURN", "string", 9, false, false, false, false, false, false, "\"m\"");
			AddAttributeWithParams(12, "SOLUTION", "string", 60, false, false, false, false, false, false, "\"n\"");
			AddAttributeWithParams(13, "MOBILE_ID", "string", 28, false, false, false, false, false, false, "\"o\"");
			AddAttributeWithParams(14, "STATUS", "string", 30, false, false, false, false, false, false, "\"p\"");
			AddAttributeWithParams(15, "SUBJECT", "string", 100, false, false, false, false, false, false, "\"q\"");
			// pending, pendingChange and the replay attributes set the third flag, as do the
			// cvpOperation attributes further down; the business columns and surrogateKey leave it
			// false.
			AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
			// pendingChange is a single char, the same type as the letters 'C', 'U' and 'D' given
			// to create, update and delete below and as the parameter of the second
			// getPendingObjects overload.
			AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
			AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
			AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
			// cvpOperation and cvpOperationLobs are nullable big strings with length -1, and each
			// has a companion long attribute for its length, added later as ids 19 and 20.
			AddAttributeWithParams(16, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
			AddAttributeWithParams(17, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
			AddAttributeWithParams(18, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"r\"");
			// replayCounter and disableSubmit are added after surrogateKey although their ids,
			// 20004 and 20003, belong with the other bookkeeping ids, so ids do not follow call
			// order.
			AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
			AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
			AddAttributeWithParams(19, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
			AddAttributeWithParams(20, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
			InitAttributeMapFromAttributes();
			// finders
			AddOperationWithParams(2669, "findAll", "WELRANO_INCIDENT*", true);
			OperationMetaData findByINCIDENT_ID_2671 = AddOperationWithParams(2671, "findByINCIDENT_ID", "WELRANO_INCIDENT*", true);
			AddParameterForOperation(findByINCIDENT_ID_2671, "INCIDENT_ID", "string");
			OperationMetaData findByCUSTOMER_ID_2674 = AddOperationWithParams(2674, "findByCUSTOMER_ID", "WELRANO_INCIDENT*", true);
			AddParameterForOperation(findByCUSTOMER_ID_2674, "CUSTOMER_ID", "string");
			OperationMetaData findBySALES_ORGANIZATION_ID_2677 = AddOperationWithParams(2677, "findBySALES_ORGANIZATION_ID", "WELRANO_INCIDENT*", true);
			AddParameterForOperation(findBySALES_ORGANIZATION_ID_2677, "SALES_ORGANIZATION_ID", "string");
			// The primary key is INCIDENT_ID, CUSTOMER_ID and SALES_ORGANIZATION_ID together;
			// PARTNER_ID is not part of it and has no finder of its own.
			OperationMetaData findByPrimaryKey_2680 = AddOperationWithParams(2680, "findByPrimaryKey", "WELRANO_INCIDENT", true);
			AddParameterForOperation(findByPrimaryKey_2680, "INCIDENT_ID", "string");
			AddParameterForOperation(findByPrimaryKey_2680, "CUSTOMER_ID", "string");
			AddParameterForOperation(findByPrimaryKey_2680, "SALES_ORGANIZATION_ID", "string");
			//operations
			AddOperationWithParams(2686, "create", "void", false, 'C');
			AddOperationWithParams(2710, "update", "void", false, 'U');
			AddOperationWithParams(2734, "delete", "void", false, 'D');
			// getPendingObjects is registered twice under different ids, once with no parameters
			// and once taking a pendingChange char.
			AddOperationWithParams(10270, "getPendingObjects", "WELRANO_INCIDENT*", true);
			OperationMetaData getPendingObjects_10272 = AddOperationWithParams(10272, "getPendingObjects", "WELRANO_INCIDENT*", true);
			AddParameterForOperation(getPendingObjects_10272, "pendingChange", "char");
			AddOperationWithParams(10275, "getReplayPendingObjects", "WELRANO_INCIDENT*", true);
			AddOperationWithParams(13745, "isNew", "boolean", false);
			AddOperationWithParams(13746, "isDirty", "boolean", false);
			AddOperationWithParams(13747, "isDeleted", "boolean", false);
			AddOperationWithParams(13748, "refresh", "void", false);
			AddOperationWithParams(13749, "_pk", "long?", false);
			AddOperationWithParams(13750, "isPending", "boolean", false);
			AddOperationWithParams(13751, "isCreated", "boolean", false);
			AddOperationWithParams(13752, "isUpdated", "boolean", false);
			// submitPending and cancelPending pass false as the final flag, while
			// submitPendingOperations and cancelPendingOperations pass true, the same value the
			// finders carry.
			AddOperationWithParams(13753, "submitPending", "void", false);
			AddOperationWithParams(13754, "cancelPending", "void", false);
			AddOperationWithParams(13755, "submitPendingOperations", "void", true);
			AddOperationWithParams(13756, "cancelPendingOperations", "void", true);
			AddOperationWithParams(13757, "save", "void", false);
			OperationMetaData findWithQuery_13758 = AddOperationWithParams(13758, "findWithQuery", "WELRANO_INCIDENT*", true);
			AddParameterForOperation(findWithQuery_13758, "query", "Sybase.Persistence.Query");
			OperationMetaData getSize_13760 = AddOperationWithParams(13760, "getSize", "int", true);
			AddParameterForOperation(getSize_13760, "query", "Sybase.Persistence.Query");
			InitOperationMapFromOperations();
			SetName("WELRANO_INCIDENT");
			SetTable("\"cyvanix_1_5_0_0_welrano_incident\"");
			SetSynchronizationGroup("SyncIncident");
		}
	}
}
