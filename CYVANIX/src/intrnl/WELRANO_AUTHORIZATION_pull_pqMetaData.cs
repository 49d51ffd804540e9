/*
 * Describes one stored entity type to the persistence runtime: its numeric id, four attributes
 * with types and quoted column names, its operations with their return types, its table and its
 * synchronization group. Everything is registered from the constructor through _init, so each new
 * instance carries the full description.
 */
namespace CYVANIX.intrnl
{
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using com.sybase.afx.util;
	using com.sybase.afx.db;
	using com.sybase.afx.json;
	public class WELRANO_AUTHORIZATION_pull_pqMetaData : EntityMetaData
	{
		public WELRANO_AUTHORIZATION_pull_pqMetaData()
		{
			this._init();
		}

		/// <summary>
		/// Empty lists and maps are set before any Add call, and each map is initialised only after
		/// every attribute or operation of its kind has been added.
		/// </summary>
		protected void _init()
		{
			this.SetId(4);
			this.SetAttributes(new AttributeMetaDataList());
			this.SetOperations(new OperationMetaDataList());
			this.SetAttributeMap(new AttributeMap());
			this.SetOperationMap(new OperationMap());
			this.AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
			this.AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
			this.AddAttributeWithParams(2, "PARTNERParam", "string?", 10, false, false, true, false, false, false, "\"PARTNERParam\"");
			this.AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
			this.InitAttributeMapFromAttributes();
			this.AddOperationWithParams(8968, "findAll", "WELRANO_AUTHORIZATION_pull_pq*", true);
			// findSub is the one operation here that takes parameters, so its returned metadata
			// object is kept to attach them in order.
			OperationMetaData _op = this.AddOperationWithParams(8970, "findSub", "WELRANO_AUTHORIZATION_pull_pq?", true);
			this.AddParameterForOperation(_op, "_username", "string?");
			this.AddParameterForOperation(_op, "PARTNER", "string?");
			this.AddOperationWithParams(14692, "isNew", "boolean", false);
			this.AddOperationWithParams(14693, "isDirty", "boolean", false);
			this.AddOperationWithParams(14694, "isDeleted", "boolean", false);
			this.AddOperationWithParams(14695, "refresh", "void", false);
			this.AddOperationWithParams(14696, "_pk", "long?", false);
			this.AddOperationWithParams(14697, "save", "void", false);
			this.InitOperationMapFromOperations();
			this.SetName("WELRANO_AUTHORIZATION_pull_pq");
			this.SetTable("\"cyvanix_1_5_0_0_welrano_authorization_pull_pq\"");
			this.SetSynchronizationGroup("unsubscribe");
		}
	}
}
