/*
 * Builds the persistence metadata for WELRANO_CUSTOMER_CONTACT_pull_pq each time an instance is
 * constructed. _init first installs an id and empty attribute and operation containers. It then
 * adds four attributes and builds the attribute map, and adds eight operations and builds the
 * operation map. Last, it sets the entity name, the quoted table and the synchronization group.
 */
namespace CYVANIX.intrnl {
using System.Runtime.CompilerServices;
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using CYVANIX;
	public class WELRANO_CUSTOMER_CONTACT_pull_pqMetaData : EntityMetaData {

		public WELRANO_CUSTOMER_CONTACT_pull_pqMetaData( ) {
			_init();
		}

		protected void _init() {
			this.SetId(15);
			// The empty lists and maps go in before any Add call, so each new instance fills fresh
			// containers.
			this.SetAttributes(new AttributeMetaDataList());
			this.SetOperations(new OperationMetaDataList());
			this.SetAttributeMap(new AttributeMap());
			this.SetOperationMap(new OperationMap());

		// cyvanix_1_5_0_0_welrano_customer_contact_pull_pq
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Attribute.username, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Attribute.remoteId, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Attribute.PARTNER_IDParam, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
		// id is the only attribute with the second flag set. As a long it gets -1 for size, while
		// the strings get 300 (username, remoteId) or 10 (PARTNER_IDParam).
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Attribute.id, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
		InitAttributeMapFromAttributes();

		// findAll
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Operation.findAll, "findAll", "WELRANO_CUSTOMER_CONTACT_pull_pq*", true);

		// findSub
		OperationMetaData CYVANIX_WELRANO_CUSTOMER_CONTACT_pull_pq_findSub = AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Operation.findSub, "findSub", "WELRANO_CUSTOMER_CONTACT_pull_pq?", true);
		// findSub's parameters are named _username and PARTNER_ID, not username and
		// PARTNER_IDParam as the attributes are. They are typed "string?" but record no size.
		AddParameterForOperation(CYVANIX_WELRANO_CUSTOMER_CONTACT_pull_pq_findSub, "_username", "string?");
		AddParameterForOperation(CYVANIX_WELRANO_CUSTOMER_CONTACT_pull_pq_findSub, "PARTNER_ID", "string?");

		// isNew
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Operation.isNew, "isNew", "boolean", false);

		// isDirty
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Operation.isDirty, "isDirty", "boolean", false);

		// isDeleted
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Operation.isDeleted, "isDeleted", "boolean", false);

		// refresh
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Operation.refresh, "refresh", "void", false);

		// _pk
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Operation._pk, "_pk", "long?", false);

		// save
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.__Operation.save, "save", "void", false);
		// Runs after save, the last operation, so the map is built from all eight entries.
		InitOperationMapFromOperations();

			this.SetName("WELRANO_CUSTOMER_CONTACT_pull_pq");
			this.SetTable("\"cyvanix_1_5_0_0_welrano_customer_contact_pull_pq\"");
			this.SetSynchronizationGroup( "unsubscribe" );
		}
	}
}
