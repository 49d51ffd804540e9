/*
 * Builds reflection metadata for the WELRANO_CUSTOMER_CONTACTOtherOperation entity, id 14, kept in
 * a quoted table within the SyncCustomerContact synchronization group. The attributes fall into
 * three flag patterns: two payload fields have the ninth flag set, bookkeeping fields have the
 * seventh flag set, and id alone has the sixth flag set. Operations are registered the same way,
 * and one getPendingObjects overload receives a parameter before the operation map is built.
 */
namespace CYVANIX.intrnl
{
    using CYVANIX.intrnl;
    using Sybase.Reflection;
    
    public class WELRANO_CUSTOMER_CONTACTOtherOperationMetaData : Sybase.Reflection.EntityMetaData
    {
        public WELRANO_CUSTOMER_CONTACTOtherOperationMetaData() : 
                base()
        {
            this._init();
        }
        
        protected void _init()
        {
            this.SetId(14);
            this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
            this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
            this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
            this.SetOperationMap(new Sybase.Reflection.OperationMap());
            // P_DELETE and GT_CONTATO are the only attributes with the ninth flag set to true.
            this.AddAttributeWithParams(0, "P_DELETE", "string", -1, false, false, false, false, true, false, "\"a\"");
            // The * suffix on the type matches the form that the findAll and getPendingObjects
            // return types use here.
            this.AddAttributeWithParams(1, "GT_CONTATO", "CYVANIX.WELRANO_CUSTOMER_CONTACT_IN*", -1, false, false, false, false, true, false, "\"b\"");
            // Indexes 20001 to 20006 sit apart from 0 to 6 and are not added in numeric order:
            // 20004 and 20003 come after id, which has index 4.
            this.AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
            // pendingChange is the only char attribute, and its length is 1; getPendingObjects
            // below also takes a char named pendingChange.
            this.AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
            this.AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
            this.AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
            // cvpOperation and cvpOperationLobs are nullable bigString attributes, each paired
            // with a long length attribute at indexes 5 and 6.
            this.AddAttributeWithParams(2, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
            this.AddAttributeWithParams(3, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
            // id is a long with the sixth flag set, the same flag that marks the four key
            // attributes in SISSubscriptionMetaData; _pk returns long?.
            this.AddAttributeWithParams(4, "id", "long", -1, false, true, false, false, false, false, "\"c\"");
            this.AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
            this.AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
            this.AddAttributeWithParams(5, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
            this.AddAttributeWithParams(6, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");
            this.InitAttributeMapFromAttributes();
            this.AddOperationWithParams(6069, "findAll", "WELRANO_CUSTOMER_CONTACTOtherOperation*", true);
            // create is the only operation given a fifth, char argument, here 'C'.
            this.AddOperationWithParams(6076, "create", "void", false, 'C');
            this.AddOperationWithParams(13524, "getPendingObjects", "WELRANO_CUSTOMER_CONTACTOtherOperation*", true);
            // This second getPendingObjects overload, id 13526, is kept in a variable so the next
            // call can attach its pendingChange parameter; the overload at 13524 has no
            // parameters.
            Sybase.Reflection.OperationMetaData opmdgetPendingObjects = this.AddOperationWithParams(13526, "getPendingObjects", "WELRANO_CUSTOMER_CONTACTOtherOperation*", true);
            this.AddParameterForOperation(opmdgetPendingObjects, "pendingChange", "char");
            this.AddOperationWithParams(13529, "getReplayPendingObjects", "WELRANO_CUSTOMER_CONTACTOtherOperation*", true);
            this.AddOperationWithParams(15031, "isNew", "boolean", false);
            this.AddOperationWithParams(15032, "isDirty", "boolean", false);
            this.AddOperationWithParams(15033, "isDeleted", "boolean", false);
            this.AddOperationWithParams(15034, "refresh", "void", false);
            this.AddOperationWithParams(15035, "_pk", "long?", false);
            this.AddOperationWithParams(15036, "isPending", "boolean", false);
            this.AddOperationWithParams(15037, "isCreated", "boolean", false);
            this.AddOperationWithParams(15038, "isUpdated", "boolean", false);
            this.AddOperationWithParams(15039, "submitPending", "void", false);
            this.AddOperationWithParams(15040, "cancelPending", "void", false);
            // submitPendingOperations and cancelPendingOperations have the fourth argument true,
            // as the findAll-style list operations do, unlike submitPending and cancelPending.
            this.AddOperationWithParams(15041, "submitPendingOperations", "void", true);
            this.AddOperationWithParams(15042, "cancelPendingOperations", "void", true);
            this.AddOperationWithParams(15043, "save", "void", false);
            // Called after every operation, including the parameterized overload, has been added.
            this.InitOperationMapFromOperations();
            this.SetName("WELRANO_CUSTOMER_CONTACTOtherOperation");
            this.SetTable("\"cyvanix_1_5_0_0_welrano_customer_contactotheroperation\"");
            this.SetSynchronizationGroup("SyncCustomerContact");
        }
    }
}
