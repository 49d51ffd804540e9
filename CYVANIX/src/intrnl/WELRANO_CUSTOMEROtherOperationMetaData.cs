/*
 * Builds the runtime descriptor for the WELRANO_CUSTOMEROtherOperation entity each time an
 * instance is constructed. _init sets a numeric id and installs empty attribute and operation
 * lists and maps. It then appends every attribute and every operation, building each lookup map
 * only after its group is complete. It ends by giving the entity name, its quoted table and its
 * synchronization group, all through members inherited from EntityMetaData.
 */
namespace CYVANIX.intrnl
{
    using CYVANIX.intrnl;
    using Sybase.Reflection;
    
    public class WELRANO_CUSTOMEROtherOperationMetaData : Sybase.Reflection.EntityMetaData
    {
        public WELRANO_CUSTOMEROtherOperationMetaData() : 
                base()
        {
            this._init();
        }
        
        protected void _init()
        {
            this.SetId(12);
            // The four containers start empty; the two maps are rebuilt from the filled lists by
            // the Init calls that close each group.
            this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
            this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
            this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
            this.SetOperationMap(new Sybase.Reflection.OperationMap());
            // Each call passes an attribute id, a name, a type name, a length, six flags and a
            // quoted column identifier. Entries 0 to 17 share one pattern: length -1, only the
            // fifth flag true. Six of them use plain string (PARTNER_ID, SALES_ORGANIZATION_ID,
            // DISTRIBUTION_CHANNEL_ID, CREATED_BY, CNPJ, BUSINESS_SECTOR_ID) and the other twelve
            // use string?.
            this.AddAttributeWithParams(0, "PARTNER_ID", "string", -1, false, false, false, false, true, false, "\"a\"");
            this.AddAttributeWithParams(1, "PARTNER_AUX_ID", "string?", -1, false, false, false, false, true, false, "\"b\"");
            this.AddAttributeWithParams(2, "CENTER_SUPPLIER_ID", "string?", -1, false, false, false, false, true, false, "\"c\"");
            this.AddAttributeWithParams(3, "CONTACT_NAME", "string?", -1, false, false, false, false, true, false, "\"d\"");
            this.AddAttributeWithParams(4, "IS_CONTRACT", "string?", -1, false, false, false, false, true, false, "\"e\"");
            this.AddAttributeWithParams(5, "NAME_COMPANY", "string?", -1, false, false, false, false, true, false, "\"f\"");
            this.AddAttributeWithParams(6, "ADDRESS_REGION_UF", "string?", -1, false, false, false, false, true, false, "\"g\"");
            this.AddAttributeWithParams(7, "MOBILE_ID", "string?", -1, false, false, false, false, true, false, "\"h\"");
            this.AddAttributeWithParams(8, "SALES_ORGANIZATION_ID", "string", -1, false, false, false, false, true, false, "\"i\"");
            this.AddAttributeWithParams(9, "PHONE", "string?", -1, false, false, false, false, true, false, "\"j\"");
            this.AddAttributeWithParams(10, "DISTRIBUTION_CHANNEL_ID", "string", -1, false, false, false, false, true, false, "\"l\"");
            this.AddAttributeWithParams(11, "EMAIL_XML", "string?", -1, false, false, false, false, true, false, "\"m\"");
            this.AddAttributeWithParams(12, "CREATED_BY", "string", -1, false, false, false, false, true, false, "\"n\"");
            this.AddAttributeWithParams(13, "EMAIL_PRINCIPAL", "string?", -1, false, false, false, false, true, false, "\"o\"");
            this.AddAttributeWithParams(14, "GROUP_PRICE_ID", "string?", -1, false, false, false, false, true, false, "\"p\"");
            this.AddAttributeWithParams(15, "NAME_BRAND", "string?", -1, false, false, false, false, true, false, "\"q\"");
            this.AddAttributeWithParams(16, "CNPJ", "string", -1, false, false, false, false, true, false, "\"r\"");
            this.AddAttributeWithParams(17, "BUSINESS_SECTOR_ID", "string", -1, false, false, false, false, true, false, "\"s\"");
            // From here the pattern switches to the third flag set and the fifth cleared. Entries
            // are added out of id order (20001, 20002, 20005, 20006, 18, 19, 20, 20004, 20003, 21,
            // 22), so list position does not follow id. pendingChange is the only attribute with
            // length 1.
            this.AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
            this.AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
            this.AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
            this.AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
            this.AddAttributeWithParams(18, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
            this.AddAttributeWithParams(19, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
            // id is the only attribute with the second flag set and every other flag cleared.
            this.AddAttributeWithParams(20, "id", "long", -1, false, true, false, false, false, false, "\"t\"");
            this.AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
            this.AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
            this.AddAttributeWithParams(21, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
            this.AddAttributeWithParams(22, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
            // Runs after the last attribute is added, so the map is built from the complete list.
            this.InitAttributeMapFromAttributes();
            // The fourth argument is true for findAll, both getPendingObjects entries,
            // getReplayPendingObjects, submitPendingOperations and cancelPendingOperations, and
            // false for the rest. create alone also gets a fifth, character argument.
            this.AddOperationWithParams(5803, "findAll", "WELRANO_CUSTOMEROtherOperation*", true);
            this.AddOperationWithParams(5842, "create", "void", false, 'C');
            this.AddOperationWithParams(13490, "getPendingObjects", "WELRANO_CUSTOMEROtherOperation*", true);
            // The same name is registered again under another id. The returned descriptor is kept
            // so a char parameter named pendingChange can be attached, making 13492 the overload
            // with that parameter while 13490 has none.
            Sybase.Reflection.OperationMetaData opmdgetPendingObjects = this.AddOperationWithParams(13492, "getPendingObjects", "WELRANO_CUSTOMEROtherOperation*", true);
            this.AddParameterForOperation(opmdgetPendingObjects, "pendingChange", "char");
            this.AddOperationWithParams(13495, "getReplayPendingObjects", "WELRANO_CUSTOMEROtherOperation*", true);
            this.AddOperationWithParams(15013, "isNew", "boolean", false);
            this.AddOperationWithParams(15014, "isDirty", "boolean", false);
            this.AddOperationWithParams(15015, "isDeleted", "boolean", false);
            this.AddOperationWithParams(15016, "refresh", "void", false);
            this.AddOperationWithParams(15017, "_pk", "long?", false);
            this.AddOperationWithParams(15018, "isPending", "boolean", false);
            this.AddOperationWithParams(15019, "isCreated", "boolean", false);
            this.AddOperationWithParams(15020, "isUpdated", "boolean", false);
            this.AddOperationWithParams(15021, "submitPending", "void", false);
            this.AddOperationWithParams(15022, "cancelPending", "void", false);
            this.AddOperationWithParams(15023, "submitPendingOperations", "void", true);
            this.AddOperationWithParams(15024, "cancelPendingOperations", "void", true);
            this.AddOperationWithParams(15025, "save", "void", false);
            this.InitOperationMapFromOperations();
            this.SetName("WELRANO_CUSTOMEROtherOperation");
            this.SetTable("\"cyvanix_1_5_0_0_welrano_customerotheroperation\"");
            this.SetSynchronizationGroup("SyncCustomer");
        }
    }
}
