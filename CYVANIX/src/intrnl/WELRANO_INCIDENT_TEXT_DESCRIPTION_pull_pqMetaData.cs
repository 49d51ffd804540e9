/*
 * Builds the persistence metadata for WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq, with the same
 * shape as the customer contact entity: four attributes (username, remoteId, PARTNER_IDParam, id)
 * and eight operations. The constructor runs _init, which installs empty containers, adds the
 * attributes and builds their map, adds the operations and builds theirs, then sets name, table
 * and group. Only the id, the entity and table names, and the enum type differ from that entity.
 */
namespace CYVANIX.intrnl {
using System.Runtime.CompilerServices;
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using CYVANIX;
	public class WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pqMetaData : EntityMetaData {

		public WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pqMetaData( ) {
			_init();
		}

		protected void _init() {
			this.SetId(32);
			this.SetAttributes(new AttributeMetaDataList());
			this.SetOperations(new OperationMetaDataList());
			this.SetAttributeMap(new AttributeMap());
			// The containers are installed empty so the Add and Init calls below fill fresh ones.
			this.SetOperationMap(new OperationMap());

		// cyvanix_1_5_0_0_welrano_incident_text_description_pull_pq
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Attribute.username, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Attribute.remoteId, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Attribute.PARTNER_IDParam, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
		// As in the other pull_pq entities, id alone sets the second flag and uses -1 for size.
		// The strings give 300 or 10.
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Attribute.id, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
		InitAttributeMapFromAttributes();

		// findAll
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Operation.findAll, "findAll", "WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq*", true);

		// findSub
		OperationMetaData CYVANIX_WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq_findSub = AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Operation.findSub, "findSub", "WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq?", true);
		// _username and PARTNER_ID do not match the attribute names username and PARTNER_IDParam.
		// Both are nullable strings with no size.
		AddParameterForOperation(CYVANIX_WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq_findSub, "_username", "string?");
		AddParameterForOperation(CYVANIX_WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq_findSub, "PARTNER_ID", "string?");

		// isNew
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Operation.isNew, "isNew", "boolean", false);

		// isDirty
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Operation.isDirty, "isDirty", "boolean", false);

		// isDeleted
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Operation.isDeleted, "isDeleted", "boolean", false);

		// refresh
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Operation.refresh, "refresh", "void", false);

		// _pk
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Operation._pk, "_pk", "long?", false);

		// save
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.__Operation.save, "save", "void", false);
		// Built after save, the last of the eight operations, is added.
		InitOperationMapFromOperations();

			this.SetName("WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq");
			this.SetTable("\"cyvanix_1_5_0_0_welrano_incident_text_description_pull_pq\"");
			// Shares the "unsubscribe" group with the other pull_pq entities.
			this.SetSynchronizationGroup( "unsubscribe" );
		}
	}
}
