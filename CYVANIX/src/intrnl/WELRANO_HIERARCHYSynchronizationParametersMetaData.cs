/*
 * Registers metadata for WELRANO_HIERARCHYSynchronizationParameters when constructed. _init
 * installs empty attribute and operation lists and maps, adds four attributes and then fills the
 * attribute map. It then adds six operations, fills the operation map, and sets the name, the
 * quoted table name and an empty synchronization group. Each map is filled only after all of its
 * adds.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using Sybase.Reflection;
    public class WELRANO_HIERARCHYSynchronizationParametersMetaData : EntityMetaData
    {
        
        public WELRANO_HIERARCHYSynchronizationParametersMetaData() : 
                base()
        {
            this._init();
        }
        
        protected void _init()
        {
            this.SetId(102);
            this.SetAttributes(new AttributeMetaDataList());
            this.SetOperations(new OperationMetaDataList());
            this.SetAttributeMap(new AttributeMap());
            this.SetOperationMap(new OperationMap());
            this.AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
            // This is the boolean companion of PARTNER_ID. The same name-plus-UserDefined pairing
            // appears in the other synchronization-parameter classes shown.
            this.AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
            this.AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
            // user_sp is the only attribute here with the second flag set. Unlike PARTNER_ID it is
            // typed string rather than string?, and the _pk operation below returns string?.
            this.AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
            this.InitAttributeMapFromAttributes();
            this.AddOperationWithParams(14559, "isNew", "boolean", false);
            this.AddOperationWithParams(14560, "isDirty", "boolean", false);
            this.AddOperationWithParams(14561, "isDeleted", "boolean", false);
            this.AddOperationWithParams(14562, "refresh", "void", false);
            this.AddOperationWithParams(14563, "_pk", "string?", false);
            this.AddOperationWithParams(14564, "save", "void", false);
            this.InitOperationMapFromOperations();
            this.SetName("WELRANO_HIERARCHYSynchronizationParameters");
            this.SetTable("\"co_cyvanix_1_5_0_0_welrano_hierarchysp\"");
            this.SetSynchronizationGroup("");
        }
    }
}
