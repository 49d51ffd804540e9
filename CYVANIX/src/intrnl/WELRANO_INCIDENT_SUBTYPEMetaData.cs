/*
 * Registers the metadata for WELRANO_INCIDENT_SUBTYPE, whose __Attribute and __Operation enums are
 * taken from CYVANIX rather than CYVANIX.intrnl. _init adds fourteen attributes and then builds
 * the attribute map. It then adds finders, create, update and delete, pending, replay and submit
 * entries, a query finder and getSize, and builds the operation map. Only after that does it set
 * name, table and group. The three business attributes and surrogateKey map to one-letter
 * identifiers, while the other attributes keep longer ones such as "_pc" or
 * "cvp_operation_header".
 */
namespace CYVANIX.intrnl {
using System.Runtime.CompilerServices;
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using CYVANIX;
	public class WELRANO_INCIDENT_SUBTYPEMetaData : EntityMetaData {

		public WELRANO_INCIDENT_SUBTYPEMetaData( ) {
			_init();
		}

		protected void _init() {
			this.SetId(30);
			this.SetAttributes(new AttributeMetaDataList());
			this.SetOperations(new OperationMetaDataList());
			this.SetAttributeMap(new AttributeMap());
			// All four containers start empty here and are filled by the calls below.
			this.SetOperationMap(new OperationMap());

		// cyvanix_1_5_0_0_welrano_incident_subtype
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.INCIDENT_SUBTYPE_ID, "INCIDENT_SUBTYPE_ID", "string", 2, false, false, false, false, false, false, "\"a\"");
		// INCIDENT_SUBTYPE_ID and INCIDENT_TYPE_ID are non-nullable strings of size 2, and NAME
		// has size 20. All six flags stay false on these three.
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.INCIDENT_TYPE_ID, "INCIDENT_TYPE_ID", "string", 2, false, false, false, false, false, false, "\"b\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.NAME, "NAME", "string", 20, false, false, false, false, false, false, "\"c\"");
		// From pending onward, every attribute except surrogateKey sets the third flag, which the
		// three business attributes leave false.
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.pending, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
		// pendingChange is the only char attribute, size 1. A getPendingObjects overload below
		// takes a char parameter of the same name, and create, update and delete are tagged with
		// the chars 'C', 'U' and 'D'.
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.pendingChange, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.replayPending, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.replayFailure, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
		// cvpOperation and cvpOperationLobs are nullable bigString values with size -1. Each pairs
		// with a long added at the end, whose identifier is the attribute name plus "_length".
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.cvpOperation, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.cvpOperationLobs, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
		// surrogateKey is the only attribute here with the second flag set, the flag id sets in
		// the pull_pq entities.
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.surrogateKey, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"d\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.replayCounter, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.disableSubmit, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.cvpOperationLength, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
		AddAttributeWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Attribute.cvpOperationLobsLength, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
		// Called after the last attribute is added, so the map covers all fourteen.
		InitAttributeMapFromAttributes();

		// findAll
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.findAll, "findAll", "WELRANO_INCIDENT_SUBTYPE*", true);

		// findByINCIDENT_SUBTYPE_ID
		OperationMetaData CYVANIX_WELRANO_INCIDENT_SUBTYPE_findByINCIDENT_SUBTYPE_ID = AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.findByINCIDENT_SUBTYPE_ID, "findByINCIDENT_SUBTYPE_ID", "WELRANO_INCIDENT_SUBTYPE*", true);
		// The single-ID finders use the '*' suffix, as findAll does. findByPrimaryKey takes both
		// IDs and returns the bare type name.
		AddParameterForOperation(CYVANIX_WELRANO_INCIDENT_SUBTYPE_findByINCIDENT_SUBTYPE_ID, "INCIDENT_SUBTYPE_ID", "string");

		// findByINCIDENT_TYPE_ID
		OperationMetaData CYVANIX_WELRANO_INCIDENT_SUBTYPE_findByINCIDENT_TYPE_ID = AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.findByINCIDENT_TYPE_ID, "findByINCIDENT_TYPE_ID", "WELRANO_INCIDENT_SUBTYPE*", true);
		AddParameterForOperation(CYVANIX_WELRANO_INCIDENT_SUBTYPE_findByINCIDENT_TYPE_ID, "INCIDENT_TYPE_ID", "string");

		// findByPrimaryKey
		OperationMetaData CYVANIX_WELRANO_INCIDENT_SUBTYPE_findByPrimaryKey = AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.findByPrimaryKey, "findByPrimaryKey", "WELRANO_INCIDENT_SUBTYPE", true);
		// INCIDENT_SUBTYPE_ID is added before INCIDENT_TYPE_ID, the same order as the attributes.
		AddParameterForOperation(CYVANIX_WELRANO_INCIDENT_SUBTYPE_findByPrimaryKey, "INCIDENT_SUBTYPE_ID", "string");
		AddParameterForOperation(CYVANIX_WELRANO_INCIDENT_SUBTYPE_findByPrimaryKey, "INCIDENT_TYPE_ID", "string");

		// create
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.create, "create", "void", false, 'C');

		// update
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.update, "update", "void", false, 'U');

		// delete
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.delete, "delete", "void", false, 'D');

		// getPendingObjects
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.getPendingObjects, "getPendingObjects", "WELRANO_INCIDENT_SUBTYPE*", true);

		// getPendingObjects
		OperationMetaData CYVANIX_WELRANO_INCIDENT_SUBTYPE_getPendingObjects_2 = AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.getPendingObjects_2, "getPendingObjects", "WELRANO_INCIDENT_SUBTYPE*", true);
		// Two entries share the name getPendingObjects. They differ in enum index
		// (getPendingObjects vs getPendingObjects_2) and in this char parameter.
		AddParameterForOperation(CYVANIX_WELRANO_INCIDENT_SUBTYPE_getPendingObjects_2, "pendingChange", "char");

		// getReplayPendingObjects
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.getReplayPendingObjects, "getReplayPendingObjects", "WELRANO_INCIDENT_SUBTYPE*", true);

		// isNew
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.isNew, "isNew", "boolean", false);

		// isDirty
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.isDirty, "isDirty", "boolean", false);

		// isDeleted
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.isDeleted, "isDeleted", "boolean", false);

		// refresh
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.refresh, "refresh", "void", false);

		// _pk
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation._pk, "_pk", "long?", false);

		// isPending
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.isPending, "isPending", "boolean", false);

		// isCreated
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.isCreated, "isCreated", "boolean", false);

		// isUpdated
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.isUpdated, "isUpdated", "boolean", false);

		// submitPending
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.submitPending, "submitPending", "void", false);

		// cancelPending
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.cancelPending, "cancelPending", "void", false);

		// submitPendingOperations
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.submitPendingOperations, "submitPendingOperations", "void", true);

		// cancelPendingOperations
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.cancelPendingOperations, "cancelPendingOperations", "void", true);

		// save
		AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.save, "save", "void", false);

		// findWithQuery
		OperationMetaData CYVANIX_WELRANO_INCIDENT_SUBTYPE_findWithQuery = AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.findWithQuery, "findWithQuery", "WELRANO_INCIDENT_SUBTYPE*", true);
		// findWithQuery and getSize both take a Sybase.Persistence.Query. getSize is declared to
		// return int, not entities.
		AddParameterForOperation(CYVANIX_WELRANO_INCIDENT_SUBTYPE_findWithQuery, "query", "Sybase.Persistence.Query");

		// getSize
		OperationMetaData CYVANIX_WELRANO_INCIDENT_SUBTYPE_getSize = AddOperationWithParams((int) CYVANIX.WELRANO_INCIDENT_SUBTYPE.__Operation.getSize, "getSize", "int", true);
		AddParameterForOperation(CYVANIX_WELRANO_INCIDENT_SUBTYPE_getSize, "query", "Sybase.Persistence.Query");
		// The fourth argument is true on findAll, the finders, both getPendingObjects entries,
		// getReplayPendingObjects, submitPendingOperations, cancelPendingOperations, findWithQuery
		// and getSize. It is false on create, update, delete, save, refresh, _pk, submitPending,
		// cancelPending and the is checks.
		InitOperationMapFromOperations();

			this.SetName("WELRANO_INCIDENT_SUBTYPE");
			this.SetTable("\"cyvanix_1_5_0_0_welrano_incident_subtype\"");
			// SyncIncident differs from the "unsubscribe" group the pull_pq entities here use.
			this.SetSynchronizationGroup( "SyncIncident" );
		}
	}
}
