/*
 * Registers metadata for WELRANO_REPORT_ABC_CURVESynchronizationParameters in its constructor.
 * _init installs empty lists and maps, adds six attributes and fills the attribute map. It then
 * adds six operations, fills the operation map, and sets the name, the quoted table name and an
 * empty synchronization group. The layout matches the hierarchy parameters class, except that an
 * extra TYPE_SYNC pair comes first.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using Sybase.Reflection;
    public class WELRANO_REPORT_ABC_CURVESynchronizationParametersMetaData : EntityMetaData
    {
        
        public WELRANO_REPORT_ABC_CURVESynchronizationParametersMetaData() : 
                base()
        {
            this._init();
        }
        
        protected void _init()
        {
            this.SetId(108);
            this.SetAttributes(new AttributeMetaDataList());
            this.SetOperations(new OperationMetaDataList());
            this.SetAttributeMap(new AttributeMap());
            this.SetOperationMap(new OperationMap());
            // TYPE_SYNC has length 1 and, like PARTNER_ID, is followed by its own UserDefined
            // boolean. This pair pushes PARTNER_ID to index 2.
            this.AddAttributeWithParams(0, "TYPE_SYNC", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNC\"");
            this.AddAttributeWithParams(1, "TYPE_SYNCUserDefined", "boolean", -1, false, false, true, false, false, false, "\"TYPE_SYNCUserDefined\"");
            this.AddAttributeWithParams(2, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
            this.AddAttributeWithParams(3, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
            this.AddAttributeWithParams(4, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
            // user_sp is the only attribute with the second flag set. It sits at index 5 because
            // the two TYPE_SYNC entries come before it, and the _pk operation below returns
            // string?.
            this.AddAttributeWithParams(5, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
            this.InitAttributeMapFromAttributes();
            this.AddOperationWithParams(14643, "isNew", "boolean", false);
            this.AddOperationWithParams(14644, "isDirty", "boolean", false);
            this.AddOperationWithParams(14645, "isDeleted", "boolean", false);
            this.AddOperationWithParams(14646, "refresh", "void", false);
            this.AddOperationWithParams(14647, "_pk", "string?", false);
            this.AddOperationWithParams(14648, "save", "void", false);
            this.InitOperationMapFromOperations();
            this.SetName("WELRANO_REPORT_ABC_CURVESynchronizationParameters");
            // The table name keeps its double quotes inside the string and ends in sp, as the
            // other synchronization-parameter table names shown do.
            this.SetTable("\"co_cyvanix_1_5_0_0_welrano_report_abc_curvesp\"");
            this.SetSynchronizationGroup("");
        }
    }
}
