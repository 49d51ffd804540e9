/*
 * Describes, through the Sybase reflection API, a structure type of 23 fields, each with a
 * position, a name, a type string and a length. The constructor runs _init once. _init first
 * installs empty attribute and operation containers and then adds the fields in positional order
 * from 0 to 22. The name lookup map is built only after the list is complete. Dates, times and the
 * decimal carry -1 as length, while every string field carries a fixed size. No operations are
 * registered, and both type checks report false.
 */
namespace CYVANIX.intrnl
{

   public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INMetaData: Sybase.Reflection.ClassMetaData {

      public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INMetaData() { _init(); }

      protected void _init() {
         // Installs fresh, empty attribute and operation containers. The AddAttributeWithParams
         // calls below fill these objects, so this statement has to run before them.
         this.SetId(150);this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());this.SetOperations(new Sybase.Reflection.OperationMetaDataList());this.SetAttributeMap(new Sybase.Reflection.AttributeMap());this.SetOperationMap(new Sybase.Reflection.OperationMap());
         // The arguments are position, name, type string and length, then six flags that are false
         // for every field in this type. Positions run from 0 to 22 without gaps, so a new field
         // would take 23.
         base.AddAttributeWithParams(0, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
         base.AddAttributeWithParams(1, "SCHED_LINE", "string", 4, false, false, false, false, false, false);
         base.AddAttributeWithParams(2, "REQ_DATE", "date?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(3, "DATE_TYPE", "string", 1, false, false, false, false, false, false);
         base.AddAttributeWithParams(4, "REQ_TIME", "time?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(5, "REQ_QTY", "decimal", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(6, "REQ_DLV_BL", "string", 2, false, false, false, false, false, false);
         base.AddAttributeWithParams(7, "SCHED_TYPE", "string", 2, false, false, false, false, false, false);
         base.AddAttributeWithParams(8, "TP_DATE", "date?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(9, "MS_DATE", "date?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(10, "LOAD_DATE", "date?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(11, "GI_DATE", "date?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(12, "TP_TIME", "time?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(13, "MS_TIME", "time?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(14, "LOAD_TIME", "time?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(15, "GI_TIME", "time?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(16, "REFOBJTYPE", "string", 10, false, false, false, false, false, false);
         base.AddAttributeWithParams(17, "REFOBJKEY", "string", 70, false, false, false, false, false, false);
         base.AddAttributeWithParams(18, "REFLOGSYS", "string", 10, false, false, false, false, false, false);
         base.AddAttributeWithParams(19, "DLV_DATE", "date?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(20, "DLV_TIME", "time?", -1, false, false, false, false, false, false);
         base.AddAttributeWithParams(21, "REL_TYPE", "string", 1, false, false, false, false, false, false);
         base.AddAttributeWithParams(22, "PLAN_SCHED_TYPE", "string", 1, false, false, false, false, false, false);
         
         // Builds the name map from the finished attribute list, so a field added after this call
         // would be missing from lookups by name. The type name is set last.
         this.InitAttributeMapFromAttributes();this.SetName("S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN");
      }

      /// <summary>
      /// Both checks return false, so reflection callers treat this described type as neither an
      /// entity nor a service.
      /// </summary>
      public override bool IsEntity() { return false; }

      public override bool IsService() { return false; }

      
   } // class

} // namespace
