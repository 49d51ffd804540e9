/*
 * Builds the metadata for the synchronization-parameters entity of WELRANO_INCIDENT. The
 * constructor runs _init, which sets id 103, installs empty attribute and operation lists and
 * maps, and adds four attributes followed by the attribute map call. It then adds six operations
 * followed by the operation map call, and ends by setting the name and the quoted table name. Each
 * group of adds comes between its empty container and its map call.
 */
#pragma warning disable 108
#pragma warning disable 114
using Sybase.Reflection;
namespace CYVANIX.intrnl {
    public class WELRANO_INCIDENTSynchronizationParametersMetaData : EntityMetaData {
        public WELRANO_INCIDENTSynchronizationParametersMetaData() {
            _init();
        }
        protected void _init() {
            this.SetId(((int)(103)));
            this.SetAttributes(new AttributeMetaDataList());
            this.SetOperations(new OperationMetaDataList());
            this.SetAttributeMap(new AttributeMap());
            this.SetOperationMap(new OperationMap());
            this.AddAttributeWithParams(((int)(0)), "PARTNER_ID", "string?", ((int)(10)), false, false, true, false, false, false, "\"PARTNER_ID\"");
            this.AddAttributeWithParams(((int)(1)), "PARTNER_IDUserDefined", "boolean", ((int)(-1)), false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
            this.AddAttributeWithParams(((int)(2)), "size_sp", "int", ((int)(-1)), false, false, true, false, false, false, "\"size_sp\"");
            // user_sp differs from the other three attributes in its second boolean, which is
            // true, and in a length of 300; the boolean and int attributes at indexes 1 and 2 pass
            // -1 as length.
            this.AddAttributeWithParams(((int)(3)), "user_sp", "string", ((int)(300)), false, true, true, false, false, false, "\"user_sp\"");
            InitAttributeMapFromAttributes();
            this.AddOperationWithParams(((int)(14573)), "isNew", "boolean", false);
            this.AddOperationWithParams(((int)(14574)), "isDirty", "boolean", false);
            this.AddOperationWithParams(((int)(14575)), "isDeleted", "boolean", false);
            this.AddOperationWithParams(((int)(14576)), "refresh", "void", false);
            // _pk is declared "string?", the same type string that PARTNER_ID uses at index 0.
            this.AddOperationWithParams(((int)(14577)), "_pk", "string?", false);
            this.AddOperationWithParams(((int)(14578)), "save", "void", false);
            InitOperationMapFromOperations();
            this.SetName("WELRANO_INCIDENTSynchronizationParameters");
            this.SetTable("\"co_cyvanix_1_5_0_0_welrano_incidentsp\"");
            this.SetSynchronizationGroup("");
        }
    }
}
