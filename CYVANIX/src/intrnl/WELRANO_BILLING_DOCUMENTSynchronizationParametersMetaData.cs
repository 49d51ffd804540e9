/*
 * Builds the reflection metadata for a synchronization-parameters entity: four attributes, six
 * operations, a table name and an empty synchronization group. The constructor runs _init, which
 * first installs empty attribute and operation lists and maps. It then adds the entries and builds
 * each map from its list. The maps are built only after the lists are filled.
 */
namespace CYVANIX.intrnl
{
	using Sybase.Reflection;
	using com.sybase.afx.db;
	using com.sybase.afx.json;
	using Sybase.Collections;
	using Sybase.Persistence;
	using Query = Sybase.Persistence.Query;
	// ********************************************************************
	/// <summary>
	/// SynchronizationParametersMetaData object
	/// </summary>
	/// 

	public class WELRANO_BILLING_DOCUMENTSynchronizationParametersMetaData : Sybase.Reflection.EntityMetaData
	{
		public WELRANO_BILLING_DOCUMENTSynchronizationParametersMetaData()
		{
			_init();
		}

		protected void _init()
		{ 
            // The list and map setters run before any Add call, so the entries below land in fresh
            // containers.
            SetId(112);
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

			// The leading argument is each attribute's position, 0 to 3, in the same order the
			// attributes are added.
			this.AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
			this.AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
			this.AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
			this.AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			
			// Builds the map from the attributes added so far, so any attribute added after this
			// line would be missing from it.
			this.InitAttributeMapFromAttributes();
			this.AddOperationWithParams(14699, "isNew", "boolean", false);
			this.AddOperationWithParams(14700, "isDirty", "boolean", false);
			this.AddOperationWithParams(14701, "isDeleted", "boolean", false);
			this.AddOperationWithParams(14702, "refresh", "void", false);
			this.AddOperationWithParams(14703, "_pk", "string?", false);
			this.AddOperationWithParams(14704, "save", "void", false);
			
			// Like the attribute map, this map only holds operations added above it.
			this.InitOperationMapFromOperations();
			SetName("WELRANO_BILLING_DOCUMENTSynchronizationParameters");
			SetTable("\"co_cyvanix_1_5_0_0_welrano_billing_documentsp\"");
			SetSynchronizationGroup("");
		}
	}
}
