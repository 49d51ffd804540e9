/*
 * Builds the persistence metadata for WELRANO_ORDER_OBS_pull_pq. It follows the pull_pq pattern
 * but has five attributes, adding TYPE_SYNCParam, and a findSub with three parameters. The
 * constructor runs _init, which installs empty containers, adds the attributes and builds their
 * map, adds eight operations and builds that map, then sets name, table and synchronization group.
 */
namespace CYVANIX.intrnl {
using System.Runtime.CompilerServices;
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using CYVANIX;
	public class WELRANO_ORDER_OBS_pull_pqMetaData : EntityMetaData {

		public WELRANO_ORDER_OBS_pull_pqMetaData( ) {
			_init();
		}

		protected void _init() {
			this.SetId(56);
			this.SetAttributes(new AttributeMetaDataList());
			this.SetOperations(new OperationMetaDataList());
			this.SetAttributeMap(new AttributeMap());
			// The containers start empty and the calls below fill them.
			this.SetOperationMap(new OperationMap());

		// cyvanix_1_5_0_0_welrano_order_obs_pull_pq
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Attribute.username, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Attribute.remoteId, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
		// TYPE_SYNCParam is a nullable string of size 1, against 10 for PARTNER_IDParam and 300
		// for username and remoteId.
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Attribute.TYPE_SYNCParam, "TYPE_SYNCParam", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNCParam\"");
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Attribute.PARTNER_IDParam, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
		// id is the only attribute with the second flag set, and its size is -1 since it is a
		// long.
		AddAttributeWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Attribute.id, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
		InitAttributeMapFromAttributes();

		// findAll
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Operation.findAll, "findAll", "WELRANO_ORDER_OBS_pull_pq*", true);

		// findSub
		OperationMetaData CYVANIX_WELRANO_ORDER_OBS_pull_pq_findSub = AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Operation.findSub, "findSub", "WELRANO_ORDER_OBS_pull_pq?", true);
		// The three parameters are added in the order _username, TYPE_SYNC, PARTNER_ID, which is
		// the attribute order. Their names drop the "Param" suffix the attributes carry.
		AddParameterForOperation(CYVANIX_WELRANO_ORDER_OBS_pull_pq_findSub, "_username", "string?");
		AddParameterForOperation(CYVANIX_WELRANO_ORDER_OBS_pull_pq_findSub, "TYPE_SYNC", "string?");
		AddParameterForOperation(CYVANIX_WELRANO_ORDER_OBS_pull_pq_findSub, "PARTNER_ID", "string?");

		// isNew
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Operation.isNew, "isNew", "boolean", false);

		// isDirty
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Operation.isDirty, "isDirty", "boolean", false);

		// isDeleted
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Operation.isDeleted, "isDeleted", "boolean", false);

		// refresh
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Operation.refresh, "refresh", "void", false);

		// _pk
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Operation._pk, "_pk", "long?", false);

		// save
		AddOperationWithParams((int) CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq.__Operation.save, "save", "void", false);
		// Runs after the last operation, save, is added.
		InitOperationMapFromOperations();

			this.SetName("WELRANO_ORDER_OBS_pull_pq");
			this.SetTable("\"cyvanix_1_5_0_0_welrano_order_obs_pull_pq\"");
			// Same group as the other pull_pq entities.
			this.SetSynchronizationGroup( "unsubscribe" );
		}
	}
}
