/*
 * Registers reflection metadata for the WELRANO_PARTNER_SUGGESTION entity, id 59, in the
 * SyncPartner synchronization group. Ten business fields are stored under short column names a to
 * j. A surrogate key is stored under l, alongside replay and pending bookkeeping columns that
 * match the counters the replay code updates. The operations cover finders, create, update and
 * delete, pending-change handling, and query-based lookup and counting.
 */
namespace CYVANIX.intrnl
{

	/// <summary>
	/// Class meta data for global::CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION.
	/// </summary>
	public class WELRANO_PARTNER_SUGGESTIONMetaData : global::Sybase.Reflection.EntityMetaData
	{
		public WELRANO_PARTNER_SUGGESTIONMetaData()
		{
			_init();
		}
		protected void _init()
		{
			SetId(59);
			
			SetAttributes(new global::Sybase.Reflection.AttributeMetaDataList());
			SetOperations(new global::Sybase.Reflection.OperationMetaDataList());
			SetAttributeMap(new global::Sybase.Reflection.AttributeMap());
			SetOperationMap(new global::Sybase.Reflection.OperationMap());
			{
				// The six string fields whose length ends in a digit here, together with the
				// findByPrimaryKey parameters below, show that the business key is composite. Row
				// identity is the separate surrogateKey.
				AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
				AddAttributeWithParams(1, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"b\"");
				AddAttributeWithParams(2, "MONTH", "string", 2, false, false, false, false, false, false, "\"c\"");
				AddAttributeWithParams(3, "YEAR", "string", 4, false, false, false, false, false, false, "\"d\"");
				AddAttributeWithParams(4, "VALUE", "decimal", -1, false, false, false, false, false, false, "\"e\"");
				AddAttributeWithParams(5, "MOBILE_ID", "string", 28, false, false, false, false, false, false, "\"f\"");
				AddAttributeWithParams(6, "SUGGESTION_ID", "string", 10, false, false, false, false, false, false, "\"g\"");
				AddAttributeWithParams(7, "BRAND_ID", "string", 4, false, false, false, false, false, false, "\"h\"");
				AddAttributeWithParams(8, "BRAND_DESC", "string", 30, false, false, false, false, false, false, "\"i\"");
				AddAttributeWithParams(9, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"j\"");
				// Attribute ids 20001 to 20006 are the bookkeeping fields. Their columns _pc, _rp,
				// _rf and _rc hold pendingChange, replayPending, replayFailure and replayCounter,
				// and these ids are not added in numeric order, since 20004 and 20003 come later.
				AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
				AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
				AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
				AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
				// The cvpOperation and cvpOperationLobs big strings are nullable. Each has a long
				// companion attribute, at indexes 13 and 14, stored in a column named after it
				// with a _length suffix.
				AddAttributeWithParams(10, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
				AddAttributeWithParams(11, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
				// surrogateKey is the only attribute with the sixth flag set; _pk, declared long?,
				// fits its long type.
				AddAttributeWithParams(12, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"l\"");
				AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
				AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
				AddAttributeWithParams(13, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
				AddAttributeWithParams(14, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
			}
			InitAttributeMapFromAttributes();
			
			{
				AddOperationWithParams(7397, "findAll", "WELRANO_PARTNER_SUGGESTION*", true);
				global::Sybase.Reflection.OperationMetaData _findByPARTNER_IDOMDID = AddOperationWithParams(7399, "findByPARTNER_ID", "WELRANO_PARTNER_SUGGESTION*", true);
				AddParameterForOperation(_findByPARTNER_IDOMDID, "PARTNER_ID", "string");
				global::Sybase.Reflection.OperationMetaData _findBySALES_ORGANIZATION_IDOMDID = AddOperationWithParams(7402, "findBySALES_ORGANIZATION_ID", "WELRANO_PARTNER_SUGGESTION*", true);
				AddParameterForOperation(_findBySALES_ORGANIZATION_IDOMDID, "SALES_ORGANIZATION_ID", "string");
				global::Sybase.Reflection.OperationMetaData _findByMONTHOMDID = AddOperationWithParams(7405, "findByMONTH", "WELRANO_PARTNER_SUGGESTION*", true);
				AddParameterForOperation(_findByMONTHOMDID, "MONTH", "string");
				global::Sybase.Reflection.OperationMetaData _findByYEAROMDID = AddOperationWithParams(7408, "findByYEAR", "WELRANO_PARTNER_SUGGESTION*", true);
				AddParameterForOperation(_findByYEAROMDID, "YEAR", "string");
				global::Sybase.Reflection.OperationMetaData _findByBRAND_IDOMDID = AddOperationWithParams(7411, "findByBRAND_ID", "WELRANO_PARTNER_SUGGESTION*", true);
				AddParameterForOperation(_findByBRAND_IDOMDID, "BRAND_ID", "string");
				global::Sybase.Reflection.OperationMetaData _findByBUSINESS_SECTOR_IDOMDID = AddOperationWithParams(7414, "findByBUSINESS_SECTOR_ID", "WELRANO_PARTNER_SUGGESTION*", true);
				AddParameterForOperation(_findByBUSINESS_SECTOR_IDOMDID, "BUSINESS_SECTOR_ID", "string");
				// findByPrimaryKey returns a single item, with no * after the type. Its six
				// parameters are the business fields in the same order as their attribute indexes.
				global::Sybase.Reflection.OperationMetaData _findByPrimaryKeyOMDID = AddOperationWithParams(7417, "findByPrimaryKey", "WELRANO_PARTNER_SUGGESTION", true);
				AddParameterForOperation(_findByPrimaryKeyOMDID, "PARTNER_ID", "string");
				AddParameterForOperation(_findByPrimaryKeyOMDID, "SALES_ORGANIZATION_ID", "string");
				AddParameterForOperation(_findByPrimaryKeyOMDID, "MONTH", "string");
				AddParameterForOperation(_findByPrimaryKeyOMDID, "YEAR", "string");
				AddParameterForOperation(_findByPrimaryKeyOMDID, "BRAND_ID", "string");
				AddParameterForOperation(_findByPrimaryKeyOMDID, "BUSINESS_SECTOR_ID", "string");
				// Only the mutating operations pass a trailing char: 'C' for create, 'U' for
				// update and 'D' for delete. pendingChange is a one-character attribute that
				// getPendingObjects can filter on.
				AddOperationWithParams(7426, "create", "void", false, 'C');
				AddOperationWithParams(7444, "update", "void", false, 'U');
				AddOperationWithParams(7462, "delete", "void", false, 'D');
				// getPendingObjects is registered twice under different ids, once with no
				// parameters and once filtered by a pendingChange char. The two overloads are told
				// apart by id, not by name.
				AddOperationWithParams(11387, "getPendingObjects", "WELRANO_PARTNER_SUGGESTION*", true);
				global::Sybase.Reflection.OperationMetaData _getPendingObjectsOMDID = AddOperationWithParams(11389, "getPendingObjects", "WELRANO_PARTNER_SUGGESTION*", true);
				AddParameterForOperation(_getPendingObjectsOMDID, "pendingChange", "char");
				AddOperationWithParams(11392, "getReplayPendingObjects", "WELRANO_PARTNER_SUGGESTION*", true);
				AddOperationWithParams(14223, "isNew", "boolean", false);
				AddOperationWithParams(14224, "isDirty", "boolean", false);
				AddOperationWithParams(14225, "isDeleted", "boolean", false);
				AddOperationWithParams(14226, "refresh", "void", false);
				AddOperationWithParams(14227, "_pk", "long?", false);
				AddOperationWithParams(14228, "isPending", "boolean", false);
				AddOperationWithParams(14229, "isCreated", "boolean", false);
				AddOperationWithParams(14230, "isUpdated", "boolean", false);
				AddOperationWithParams(14231, "submitPending", "void", false);
				AddOperationWithParams(14232, "cancelPending", "void", false);
				AddOperationWithParams(14233, "submitPendingOperations", "void", true);
				AddOperationWithParams(14234, "cancelPendingOperations", "void", true);
				AddOperationWithParams(14235, "save", "void", false);
				// findWithQuery and getSize both take a Sybase.Persistence.Query; the first
				// returns matching items and the second returns an int count.
				global::Sybase.Reflection.OperationMetaData _findWithQueryOMDID = AddOperationWithParams(14236, "findWithQuery", "WELRANO_PARTNER_SUGGESTION*", true);
				AddParameterForOperation(_findWithQueryOMDID, "query", "Sybase.Persistence.Query");
				global::Sybase.Reflection.OperationMetaData _getSizeOMDID = AddOperationWithParams(14238, "getSize", "int", true);
				AddParameterForOperation(_getSizeOMDID, "query", "Sybase.Persistence.Query");
			}
			InitOperationMapFromOperations();
			
			SetName("WELRANO_PARTNER_SUGGESTION");
			SetTable("\"cyvanix_1_5_0_0_welrano_partner_suggestion\"");
			SetSynchronizationGroup("SyncPartner");
		}
	}
}
