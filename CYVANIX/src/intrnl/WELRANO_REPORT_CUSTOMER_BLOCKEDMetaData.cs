/*
 * Registers reflection metadata for the WELRANO_REPORT_CUSTOMER_BLOCKED entity: twenty-five
 * attributes, twenty-four of them strings and one long surrogateKey, then finder, state and query
 * operations, then the entity's name, table and synchronization group. Everything happens in
 * _init, called from the constructor. Order matters there: the lists and maps are set first, and
 * each map is initialized only after all its entries are added.
 */
namespace CYVANIX.intrnl {
/// <summary>
/// Unlike the partner suggestion metadata, the last argument of each attribute here is a single
/// quoted letter rather than the attribute's own name.
/// </summary>
public class WELRANO_REPORT_CUSTOMER_BLOCKEDMetaData : Sybase.Reflection.EntityMetaData {
    public WELRANO_REPORT_CUSTOMER_BLOCKEDMetaData() {
        _init();
    }
    
    /// <summary>
    /// Called once from the constructor; it installs empty attribute and operation lists and maps,
    /// fills them, then names the entity.
    /// </summary>
    protected void _init() {
        // entity declaration
        base.SetId(76);
        base.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
        base.SetOperations(new Sybase.Reflection.OperationMetaDataList());
        base.SetAttributeMap(new Sybase.Reflection.AttributeMap());
        base.SetOperationMap(new Sybase.Reflection.OperationMap());
        
        // attributes declaration
        // attribute 0
        base.AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
        // attribute 1
        base.AddAttributeWithParams(1, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
        // attribute 2
        base.AddAttributeWithParams(2, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"c\"");
        // attribute 3
        base.AddAttributeWithParams(3, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"d\"");
        // attribute 4
        base.AddAttributeWithParams(4, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"e\"");
        // attribute 5
        base.AddAttributeWithParams(5, "PARTNER_TYPE", "string", 2, false, false, false, false, false, false, "\"f\"");
        // attribute 6
        base.AddAttributeWithParams(6, "CUSTOMER_NAME", "string", 40, false, false, false, false, false, false, "\"g\"");
        // attribute 7
        base.AddAttributeWithParams(7, "ADDRESS_STREET", "string", 60, false, false, false, false, false, false, "\"h\"");
        // attribute 8
        base.AddAttributeWithParams(8, "ADDRESS_NUMBER", "string", 10, false, false, false, false, false, false, "\"i\"");
        // attribute 9
        base.AddAttributeWithParams(9, "ADDRESS_STREET_NUMBER", "string", 60, false, false, false, false, false, false, "\"j\"");
        // attribute 10
        base.AddAttributeWithParams(10, "ADDRESS_CITY", "string", 40, false, false, false, false, false, false, "\"l\"");
        // attribute 11
        base.AddAttributeWithParams(11, "ADDRESS_REGION_UF", "string", 3, false, false, false, false, false, false, "\"m\"");
        // attribute 12
        base.AddAttributeWithParams(12, "PHONE", "string", 30, false, false, false, false, false, false, "\"n\"");
        // attribute 13
        base.AddAttributeWithParams(13, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"o\"");
        // attribute 14
        base.AddAttributeWithParams(14, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"p\"");
        // attribute 15
        base.AddAttributeWithParams(15, "CNPJ", "string", 14, false, false, false, false, false, false, "\"q\"");
        // attribute 16
        base.AddAttributeWithParams(16, "CENTER_SUPPLIER_ID", "string", 4, false, false, false, false, false, false, "\"r\"");
        // attribute 17
        base.AddAttributeWithParams(17, "NAME_BRAND", "string", 35, false, false, false, false, false, false, "\"s\"");
        // attribute 18
        base.AddAttributeWithParams(18, "EMAIL_PRINCIPAL", "string", 241, false, false, false, false, false, false, "\"t\"");
        // attribute 19
        base.AddAttributeWithParams(19, "EMAIL_XML", "string", 241, false, false, false, false, false, false, "\"u\"");
        // attribute 20
        base.AddAttributeWithParams(20, "CONTACT_NAME", "string", 35, false, false, false, false, false, false, "\"v\"");
        // attribute 21
        base.AddAttributeWithParams(21, "CONTRACT", "string", 1, false, false, false, false, false, false, "\"w\"");
        // attribute 22
        base.AddAttributeWithParams(22, "CONTRACT_LEVEL", "string", 2, false, false, false, false, false, false, "\"x\"");
        // attribute 23
        base.AddAttributeWithParams(23, "GROUP_PRICE_ID", "string", 2, false, false, false, false, false, false, "\"y\"");
        // attribute 24
        base.AddAttributeWithParams(24, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"z\"");
        // Built only after all twenty-five attributes are added. Attributes 0 to 23 are typed
        // string where the partner suggestion metadata uses string?; surrogateKey alone is long,
        // with -1 as its number and true as its second flag, the same pattern as id there.
        base.InitAttributeMapFromAttributes();
        
        // operations declaration
        // operation 7839 findAll
        base.AddOperationWithParams(7839, "findAll", "WELRANO_REPORT_CUSTOMER_BLOCKED*", true);
        // operation 7841 findByCUSTOMER_ID
        Sybase.Reflection.OperationMetaData op7841 = base.AddOperationWithParams(7841, "findByCUSTOMER_ID", "WELRANO_REPORT_CUSTOMER_BLOCKED*", true);
        base.AddParameterForOperation(op7841, "CUSTOMER_ID", "string");
        // operation 7844 findBySALES_ORGANIZATION_ID
        Sybase.Reflection.OperationMetaData op7844 = base.AddOperationWithParams(7844, "findBySALES_ORGANIZATION_ID", "WELRANO_REPORT_CUSTOMER_BLOCKED*", true);
        base.AddParameterForOperation(op7844, "SALES_ORGANIZATION_ID", "string");
        // operation 7847 findByDISTRIBUTION_CHANNEL_ID
        Sybase.Reflection.OperationMetaData op7847 = base.AddOperationWithParams(7847, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_REPORT_CUSTOMER_BLOCKED*", true);
        base.AddParameterForOperation(op7847, "DISTRIBUTION_CHANNEL_ID", "string");
        // operation 7850 findByBUSINESS_SECTOR_ID
        Sybase.Reflection.OperationMetaData op7850 = base.AddOperationWithParams(7850, "findByBUSINESS_SECTOR_ID", "WELRANO_REPORT_CUSTOMER_BLOCKED*", true);
        base.AddParameterForOperation(op7850, "BUSINESS_SECTOR_ID", "string");
        // operation 7853 findByPrimaryKey
        Sybase.Reflection.OperationMetaData op7853 = base.AddOperationWithParams(7853, "findByPrimaryKey", "WELRANO_REPORT_CUSTOMER_BLOCKED", true);
        base.AddParameterForOperation(op7853, "CUSTOMER_ID", "string");
        base.AddParameterForOperation(op7853, "SALES_ORGANIZATION_ID", "string");
        base.AddParameterForOperation(op7853, "DISTRIBUTION_CHANNEL_ID", "string");
        base.AddParameterForOperation(op7853, "BUSINESS_SECTOR_ID", "string");
        // operation 14357 isNew
        base.AddOperationWithParams(14357, "isNew", "boolean", false);
        // operation 14358 isDirty
        base.AddOperationWithParams(14358, "isDirty", "boolean", false);
        // operation 14359 isDeleted
        base.AddOperationWithParams(14359, "isDeleted", "boolean", false);
        // operation 14360 refresh
        base.AddOperationWithParams(14360, "refresh", "void", false);
        // operation 14361 _pk
        base.AddOperationWithParams(14361, "_pk", "long?", false);
        // operation 14362 findWithQuery
        Sybase.Reflection.OperationMetaData op14362 = base.AddOperationWithParams(14362, "findWithQuery", "WELRANO_REPORT_CUSTOMER_BLOCKED*", true);
        // findWithQuery and getSize both take a Sybase.Persistence.Query; the first returns a
        // list, the second an int.
        base.AddParameterForOperation(op14362, "query", "Sybase.Persistence.Query");
        // operation 14364 getSize
        Sybase.Reflection.OperationMetaData op14364 = base.AddOperationWithParams(14364, "getSize", "int", true);
        base.AddParameterForOperation(op14364, "query", "Sybase.Persistence.Query");
        // Like the attribute map, built only after every operation is added; the final flag is
        // true for the finders and query operations and false for isNew, isDirty, isDeleted,
        // refresh and _pk.
        base.InitOperationMapFromOperations();
        
        // entity declaration continued
        base.SetName("WELRANO_REPORT_CUSTOMER_BLOCKED");
        // The table name is stored with its surrounding quotes, as in the partner suggestion
        // metadata.
        base.SetTable("\"cyvanix_1_5_0_0_welrano_report_customer_blocked\"");
        // This entity syncs in its own group, SyncCustomerBlock, not in the unsubscribe group used
        // by the two pull_pq entities.
        base.SetSynchronizationGroup("SyncCustomerBlock");
    }
    
}
}
