/*
 * Registers the description of WELRANO_ORDERSynchronizationParameters as entity 106, stored in the
 * quoted table co_cyvanix_1_5_0_0_welrano_ordersp. TYPE_SYNC and PARTNER_ID each pair with a
 * boolean UserDefined attribute, and size_sp and user_sp complete the six attributes. Only state
 * checks, refresh, _pk and save are registered, with no finders.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl {
public class WELRANO_ORDERSynchronizationParametersMetaData : EntityMetaData
{
    public WELRANO_ORDERSynchronizationParametersMetaData()
    {
        this._init();
    }

    protected void _init()
    {
        this.SetId(106);
        this.SetAttributes(new AttributeMetaDataList());
        this.SetOperations(new OperationMetaDataList());
        this.SetAttributeMap(new AttributeMap());
        this.SetOperationMap(new OperationMap());

        // The widths of 1 for TYPE_SYNC and 10 for PARTNER_ID match TYPE_SYNCParam and
        // PARTNER_IDParam in the invoice document pull entity.
        this.AddAttributeWithParams(0, "TYPE_SYNC", "string?", 1, false, false, true, false, false, false, "\"TYPE_SYNC\"");
        this.AddAttributeWithParams(1, "TYPE_SYNCUserDefined", "boolean", -1, false, false, true, false, false, false, "\"TYPE_SYNCUserDefined\"");
        this.AddAttributeWithParams(2, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
        this.AddAttributeWithParams(3, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
        this.AddAttributeWithParams(4, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
        // user_sp is the only attribute with the second flag true. It is a string 300 wide, the
        // same width as the username columns in the pull entities.
        this.AddAttributeWithParams(5, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
        this.InitAttributeMapFromAttributes();
        this.AddOperationWithParams(14615, "isNew", "boolean", false);
        this.AddOperationWithParams(14616, "isDirty", "boolean", false);
        this.AddOperationWithParams(14617, "isDeleted", "boolean", false);
        this.AddOperationWithParams(14618, "refresh", "void", false);
        // _pk returns string? here, where the other entities return long?. This fits with user_sp
        // being the string attribute that carries the second flag.
        this.AddOperationWithParams(14619, "_pk", "string?", false);
        this.AddOperationWithParams(14620, "save", "void", false);
        this.InitOperationMapFromOperations();    
        this.SetName("WELRANO_ORDERSynchronizationParameters");
        this.SetTable("\"co_cyvanix_1_5_0_0_welrano_ordersp\"");
        this.SetSynchronizationGroup("");
    } 
}
}
