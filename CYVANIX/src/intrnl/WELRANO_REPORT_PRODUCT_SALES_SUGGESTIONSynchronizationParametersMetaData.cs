/*
 * Registers metadata for WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters in its
 * constructor. _init installs empty lists and maps, adds four attributes and fills the attribute
 * map. It then adds six operations, fills the operation map, and sets the name, the quoted table
 * name and an empty synchronization group. Each map is filled only after all of its adds.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using Sybase.Reflection;
    public class WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParametersMetaData : EntityMetaData
    {
        
        public WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParametersMetaData() : 
                base()
        {
            this._init();
        }
        
        protected void _init()
        {
            this.SetId(130);
            this.SetAttributes(new AttributeMetaDataList());
            this.SetOperations(new OperationMetaDataList());
            this.SetAttributeMap(new AttributeMap());
            this.SetOperationMap(new OperationMap());
            // PARTNER_ID (length 10) and its UserDefined boolean take indexes 0 and 1, the same
            // layout as the hierarchy parameters class.
            this.AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
            this.AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
            this.AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
            // user_sp is the only attribute with the second flag set. It is typed string, not
            // string?, while the _pk operation below returns string?.
            this.AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
            this.InitAttributeMapFromAttributes();
            this.AddOperationWithParams(14951, "isNew", "boolean", false);
            this.AddOperationWithParams(14952, "isDirty", "boolean", false);
            this.AddOperationWithParams(14953, "isDeleted", "boolean", false);
            this.AddOperationWithParams(14954, "refresh", "void", false);
            this.AddOperationWithParams(14955, "_pk", "string?", false);
            this.AddOperationWithParams(14956, "save", "void", false);
            this.InitOperationMapFromOperations();
            // The name set here is the class name without its MetaData suffix, as in every class
            // shown.
            this.SetName("WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters");
            this.SetTable("\"co_cyvanix_1_5_0_0_welrano_report_product_sales_suggestionsp\"");
            this.SetSynchronizationGroup("");
        }
    }
}
