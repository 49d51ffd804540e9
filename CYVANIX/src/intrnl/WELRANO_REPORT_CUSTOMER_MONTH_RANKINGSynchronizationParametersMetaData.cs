/*
 * Declares entity metadata with id 128 for the month-ranking synchronization parameters. It lists
 * four attributes, six operations from isNew to save, a quoted table name and a synchronization
 * group. Attributes and operations are each added first and then turned into their maps.
 */
namespace CYVANIX.intrnl {
public class WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParametersMetaData : Sybase.Reflection.EntityMetaData {

    public WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParametersMetaData() { _init(); }

    /// <exclude/>
    protected void _init() {
        SetId(128);
        SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
        SetOperations(new Sybase.Reflection.OperationMetaDataList());
        SetAttributeMap(new Sybase.Reflection.AttributeMap());
        SetOperationMap(new Sybase.Reflection.OperationMap());

        // Here the last argument repeats the attribute name as a quoted identifier. PARTNER_ID is
        // typed "string?", and user_sp, sized 300, is the only attribute with its fifth argument
        // true.
        AddAttributeWithParams( 0, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"" );
        AddAttributeWithParams( 1, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"" );
        AddAttributeWithParams( 2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"" );
            AddAttributeWithParams( 3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"" );
        InitAttributeMapFromAttributes();

        AddOperationWithParams(14923, "isNew", "boolean", false);
        AddOperationWithParams(14924, "isDirty", "boolean", false);
        AddOperationWithParams(14925, "isDeleted", "boolean", false);
        AddOperationWithParams(14926, "refresh", "void", false);
        // _pk returns "string?", the same type as PARTNER_ID.
        AddOperationWithParams(14927, "_pk", "string?", false);
        AddOperationWithParams(14928, "save", "void", false);
        InitOperationMapFromOperations();

        SetName("WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters");
        SetTable("\"co_cyvanix_1_5_0_0_welrano_report_customer_month_rankingsp\"");
        SetSynchronizationGroup("");
    }
}
}
