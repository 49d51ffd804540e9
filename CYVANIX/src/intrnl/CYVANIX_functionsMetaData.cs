/*
 * Builds reflection metadata for three record shapes. Each class's constructor calls _init, which
 * fills the base with an id, attribute and operation containers, the attributes in position order
 * and a name. Two classes derive from ClassMetaData, register no operations and report themselves
 * as neither entity nor service. The third derives from EntityMetaData and also registers
 * operations, a quoted table name and the synchronization group "unsubscribe".
 */
namespace CYVANIX.intrnl {
	#pragma warning disable 109
	/// <summary>
	/// Registers three string attributes at positions 0 to 2 and no operations; the two overrides
	/// below report it as neither entity nor service.
	/// </summary>
	public class WELRANO_INCIDENT_SUBTYPE_IN_LMetaData : Sybase.Reflection.ClassMetaData {

		public WELRANO_INCIDENT_SUBTYPE_IN_LMetaData() {
			_init();
		}

		protected void _init() {
			base.SetId(158);
			// Empty attribute and operation containers are installed before the first
			// AddAttributeWithParams call, and InitAttributeMapFromAttributes runs only after the
			// last one, so the map is built from the full attribute list.
			base.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
			base.SetOperations(new Sybase.Reflection.OperationMetaDataList());
			base.SetAttributeMap(new Sybase.Reflection.AttributeMap());
			base.SetOperationMap(new Sybase.Reflection.OperationMap());
			base.AddAttributeWithParams(0, "INCIDENT_SUBTYPE_ID", "string", 2, false, false, false, false, false, false);
			base.AddAttributeWithParams(1, "INCIDENT_TYPE_ID", "string", 2, false, false, false, false, false, false);
			base.AddAttributeWithParams(2, "NAME", "string", 20, false, false, false, false, false, false);
			base.InitAttributeMapFromAttributes();
			base.SetName("WELRANO_INCIDENT_SUBTYPE_IN_L");
		}

		public override bool IsEntity() {
			return false;
		}

		public override bool IsService() {
			return false;
		}
	}

	/// <summary>
	/// Built the same way as the class above, with ten attributes at positions 0 to 9 and again no
	/// operations.
	/// </summary>
	public class WELRANO_PARTNER_SUGGESTION_IN_LMetaData : Sybase.Reflection.ClassMetaData {

		public WELRANO_PARTNER_SUGGESTION_IN_LMetaData() {
			_init();
		}

		protected void _init() {
			base.SetId(171);
			base.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
			base.SetOperations(new Sybase.Reflection.OperationMetaDataList());
			base.SetAttributeMap(new Sybase.Reflection.AttributeMap());
			base.SetOperationMap(new Sybase.Reflection.OperationMap());
			base.AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false);
			base.AddAttributeWithParams(1, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false);
			base.AddAttributeWithParams(2, "MONTH", "string", 2, false, false, false, false, false, false);
			base.AddAttributeWithParams(3, "YEAR", "string", 4, false, false, false, false, false, false);
			// The string attributes each carry a positive size, but the decimal VALUE is
			// registered with -1.
			base.AddAttributeWithParams(4, "VALUE", "decimal", -1, false, false, false, false, false, false);
			base.AddAttributeWithParams(5, "MOBILE_ID", "string", 28, false, false, false, false, false, false);
			base.AddAttributeWithParams(6, "SUGGESTION_ID", "string", 10, false, false, false, false, false, false);
			base.AddAttributeWithParams(7, "BRAND_ID", "string", 4, false, false, false, false, false, false);
			base.AddAttributeWithParams(8, "BRAND_DESC", "string", 30, false, false, false, false, false, false);
			base.AddAttributeWithParams(9, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false);
			base.InitAttributeMapFromAttributes();
			base.SetName("WELRANO_PARTNER_SUGGESTION_IN_L");
		}

		public override bool IsEntity() {
			return false;
		}

		public override bool IsService() {
			return false;
		}
	}

	/// <summary>
	/// As an EntityMetaData it also names operations, a table and a synchronization group. Its
	/// attributes take an extra quoted column name and nullable type names such as string?.
	/// </summary>
	public class WELRANO_REPORT_PRODUCT_RANKING_pull_pqMetaData : Sybase.Reflection.EntityMetaData {

		public WELRANO_REPORT_PRODUCT_RANKING_pull_pqMetaData() {
			_init();
		}

		protected void _init() {
			base.SetId(85);
			base.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
			base.SetOperations(new Sybase.Reflection.OperationMetaDataList());
			base.SetAttributeMap(new Sybase.Reflection.AttributeMap());
			base.SetOperationMap(new Sybase.Reflection.OperationMap());
			base.AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
			base.AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
			base.AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
			base.AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
			base.InitAttributeMapFromAttributes();
			base.AddOperationWithParams(8929, "findAll", "WELRANO_REPORT_PRODUCT_RANKING_pull_pq*", true);
			// The descriptor returned for findSub is kept in m8931 so its two parameters can be
			// attached to that operation, in the order _username, PARTNER_ID.
			Sybase.Reflection.OperationMetaData m8931 = base.AddOperationWithParams(8931, "findSub", "WELRANO_REPORT_PRODUCT_RANKING_pull_pq?", true);
			base.AddParameterForOperation(m8931, "_username", "string?");
			base.AddParameterForOperation(m8931, "PARTNER_ID", "string?");
			base.AddOperationWithParams(14678, "isNew", "boolean", false);
			base.AddOperationWithParams(14679, "isDirty", "boolean", false);
			base.AddOperationWithParams(14680, "isDeleted", "boolean", false);
			base.AddOperationWithParams(14681, "refresh", "void", false);
			base.AddOperationWithParams(14682, "_pk", "long?", false);
			base.AddOperationWithParams(14683, "save", "void", false);
			// Runs after every AddOperationWithParams and AddParameterForOperation call, the same
			// ordering the attribute map follows.
			base.InitOperationMapFromOperations();
			base.SetName("WELRANO_REPORT_PRODUCT_RANKING_pull_pq");
			// The table name is stored with its double quotes, matching the quoted column names
			// given to the attributes.
			base.SetTable("\"cyvanix_1_5_0_0_welrano_report_product_ranking_pull_pq\"");
			base.SetSynchronizationGroup("unsubscribe");
		}
	}

	#pragma warning restore 109
}
