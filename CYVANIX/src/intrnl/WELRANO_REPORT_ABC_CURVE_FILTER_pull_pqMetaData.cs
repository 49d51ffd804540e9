/*
 * Describes, through the Sybase reflection entity API, a stored entity with four attributes, its
 * operations, its quoted table name and its synchronization group. _init fills fresh containers
 * and adds username, remoteId, PARTNER_IDParam and id, each with a quoted column name. It then
 * builds the attribute map and registers findAll, findSub with its two string parameters, and the
 * per-object operations. The operation map is built only after all of these are added.
 */
namespace CYVANIX.intrnl {

   public class WELRANO_REPORT_ABC_CURVE_FILTER_pull_pqMetaData: Sybase.Reflection.EntityMetaData {

      public WELRANO_REPORT_ABC_CURVE_FILTER_pull_pqMetaData() { _init(); }

      protected void _init() {
         this.SetId(74);this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());this.SetOperations(new Sybase.Reflection.OperationMetaDataList());this.SetAttributeMap(new Sybase.Reflection.AttributeMap());this.SetOperationMap(new Sybase.Reflection.OperationMap());
         base.AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
         base.AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
         base.AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
         // id is the only long attribute and the only one whose second flag is true. The other
         // three are nullable strings of length 300 or 10.
         base.AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
         
         this.InitAttributeMapFromAttributes();base.AddOperationWithParams(9609, "findAll", "WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq*", true);
         // The returned handle is kept so that the two parameters added next attach to findSub and
         // not to another operation.
         Sybase.Reflection.OperationMetaData findSubOp = base.AddOperationWithParams(9611, "findSub", "WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq?", true);
         base.AddParameterForOperation(findSubOp, "_username", "string?");base.AddParameterForOperation(findSubOp, "PARTNER_ID", "string?");base.AddOperationWithParams(14902, "isNew", "boolean", false);base.AddOperationWithParams(14903, "isDirty", "boolean", false);base.AddOperationWithParams(14904, "isDeleted", "boolean", false);base.AddOperationWithParams(14905, "refresh", "void", false);base.AddOperationWithParams(14906, "_pk", "long?", false);base.AddOperationWithParams(14907, "save", "void", false);
         
         // The operation map is filled from the finished operation list, so it must follow every
         // AddOperationWithParams call. The table name keeps its double quotes as part of the
         // string.
         this.InitOperationMapFromOperations();this.SetName("WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq");this.SetTable("\"cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\"");this.SetSynchronizationGroup("unsubscribe");
      }

      
   } // class

} // namespace
