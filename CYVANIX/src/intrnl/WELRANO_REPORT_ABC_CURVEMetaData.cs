/*
 * Registers metadata for the WELRANO_REPORT_ABC_CURVE entity with id 72. _init works in a fixed
 * order: it installs empty lists and maps, adds 49 attributes indexed 0 to 48, and builds the
 * attribute map. It then adds the operations with their parameters and builds the operation map.
 * Last, it sets the name, the quoted table and the SyncReportABC synchronization group. Each
 * attribute pairs a logical name with a short quoted column name.
 */
using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX.intrnl
{
  public class WELRANO_REPORT_ABC_CURVEMetaData : EntityMetaData
  {
    
    public WELRANO_REPORT_ABC_CURVEMetaData()
    {
      // _init runs inside the constructor, so a new instance is already populated when the caller
      // receives it.
      _init();
    }
    
    protected void _init()
    {
      SetId(72);
      
      // Lists and maps are set to new empty instances before any Add call, so the calls below fill
      // fresh collections.
      SetAttributes(new AttributeMetaDataList());
          
      SetOperations(new OperationMetaDataList());
          
      SetAttributeMap(new AttributeMap());
          
      SetOperationMap(new OperationMap());
          
      // Attribute indexes run consecutively from 0 to 48. Every string attribute passes a length,
      // such as 10 for PARTNER_ID and 18 for PRODUCT_ID, while the date?, decimal and long
      // attributes pass -1.
      AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
      
      AddAttributeWithParams(1, "ORDER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
      
      AddAttributeWithParams(2, "ITEM_INDEX", "string", 3, false, false, false, false, false, false, "\"c\"");
      
      AddAttributeWithParams(3, "ITEM_NUMBER", "string", 6, false, false, false, false, false, false, "\"d\"");
      
      AddAttributeWithParams(4, "PRODUCT_ID", "string", 18, false, false, false, false, false, false, "\"e\"");
      
      AddAttributeWithParams(5, "PARTNER_TYPE", "string", 2, false, false, false, false, false, false, "\"f\"");
      
      AddAttributeWithParams(6, "PARTNER_NAME", "string", 35, false, false, false, false, false, false, "\"g\"");
      
      // DATE_ABC and PERIOD are the only attributes typed date?, and both pass -1 as their length.
      AddAttributeWithParams(7, "DATE_ABC", "date?", -1, false, false, false, false, false, false, "\"h\"");
      
      AddAttributeWithParams(8, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"i\"");
      
      AddAttributeWithParams(9, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\"j\"");
      
      AddAttributeWithParams(10, "CUSTOMER_NAME", "string", 40, false, false, false, false, false, false, "\"l\"");
      
      AddAttributeWithParams(11, "ADDRESS_REGION_UF", "string", 3, false, false, false, false, false, false, "\"m\"");
      
      AddAttributeWithParams(12, "ADDRESS_CITY", "string", 40, false, false, false, false, false, false, "\"n\"");
      
      AddAttributeWithParams(13, "GROUP_PRICE_ID", "string", 2, false, false, false, false, false, false, "\"o\"");
      
      AddAttributeWithParams(14, "GROUP_PRICE_DESC", "string", 20, false, false, false, false, false, false, "\"p\"");
      
      AddAttributeWithParams(15, "PRICE_LIST_ID", "string", 2, false, false, false, false, false, false, "\"q\"");
      
      AddAttributeWithParams(16, "PRICE_LIST_DESC", "string", 20, false, false, false, false, false, false, "\"r\"");
      
      AddAttributeWithParams(17, "PRODUCT_NAME", "string", 40, false, false, false, false, false, false, "\"s\"");
      
      AddAttributeWithParams(18, "PRODUCT_FAMILY_ID", "string", 9, false, false, false, false, false, false, "\"t\"");
      
      AddAttributeWithParams(19, "PRODUCT_FAMILY_DESC", "string", 20, false, false, false, false, false, false, "\"u\"");
      
      AddAttributeWithParams(20, "ORDER_TYPE_DOCUMENT", "string", 4, false, false, false, false, false, false, "\"v\"");
      
      AddAttributeWithParams(21, "SALES_OFFICE_ID", "string", 4, false, false, false, false, false, false, "\"w\"");
      
      AddAttributeWithParams(22, "SALES_OFFICE_DESC", "string", 20, false, false, false, false, false, false, "\"x\"");
      
      // SALES_VALUE, SALES_QUANTITY, BILLING_VALUE, BILLING_QUANTITY and BONUS are the five
      // decimal attributes, each with length -1.
      AddAttributeWithParams(23, "SALES_VALUE", "decimal", -1, false, false, false, false, false, false, "\"y\"");
      
      AddAttributeWithParams(24, "SALES_QUANTITY", "decimal", -1, false, false, false, false, false, false, "\"z\"");
      
      AddAttributeWithParams(25, "BILLING_VALUE", "decimal", -1, false, false, false, false, false, false, "\"ba\"");
      
      AddAttributeWithParams(26, "BILLING_QUANTITY", "decimal", -1, false, false, false, false, false, false, "\"bb\"");
      
      AddAttributeWithParams(27, "MEDIUM_TERM", "string", 3, false, false, false, false, false, false, "\"bc\"");
      
      AddAttributeWithParams(28, "BONUS", "decimal", -1, false, false, false, false, false, false, "\"bd\"");
      
      AddAttributeWithParams(29, "CUSTOMER_PARENT_ID", "string", 10, false, false, false, false, false, false, "\"be\"");
      
      AddAttributeWithParams(30, "CUSTOMER_PARENT_NAME", "string", 35, false, false, false, false, false, false, "\"bf\"");
      
      AddAttributeWithParams(31, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"bg\"");
      
      AddAttributeWithParams(32, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"bh\"");
      
      AddAttributeWithParams(33, "PERIOD", "date?", -1, false, false, false, false, false, false, "\"bi\"");
      
      AddAttributeWithParams(34, "PRODUCT_HIERARCHY_1", "string", 5, false, false, false, false, false, false, "\"bj\"");
      
      AddAttributeWithParams(35, "PRODUCT_HIERARCHY_2", "string", 5, false, false, false, false, false, false, "\"bl\"");
      
      AddAttributeWithParams(36, "PRODUCT_HIERARCHY_3", "string", 8, false, false, false, false, false, false, "\"bm\"");
      
      AddAttributeWithParams(37, "ADDRESS_NEIGHBORHOOD", "string", 40, false, false, false, false, false, false, "\"bn\"");
      
      AddAttributeWithParams(38, "CUSTOMER_STATUS", "string", 1, false, false, false, false, false, false, "\"bo\"");
      
      AddAttributeWithParams(39, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"bp\"");
      
      AddAttributeWithParams(40, "IS_BONUS", "string", 1, false, false, false, false, false, false, "\"bq\"");
      
      AddAttributeWithParams(41, "TYPE_CURVE", "string", 1, false, false, false, false, false, false, "\"br\"");
      
      // TYPE_SYNC is the only attribute here typed string? rather than string.
      AddAttributeWithParams(42, "TYPE_SYNC", "string?", 1, false, false, false, false, false, false, "\"bs\"");
      
      AddAttributeWithParams(43, "PARTNER_PARENT_ID", "string", 10, false, false, false, false, false, false, "\"bt\"");
      
      AddAttributeWithParams(44, "PARTNER_PARENT_DESC", "string", 35, false, false, false, false, false, false, "\"bu\"");
      
      AddAttributeWithParams(45, "PRODUCT_HIERARCHY_1_DESC", "string", 40, false, false, false, false, false, false, "\"bv\"");
      
      AddAttributeWithParams(46, "PRODUCT_HIERARCHY_2_DESC", "string", 40, false, false, false, false, false, false, "\"bw\"");
      
      AddAttributeWithParams(47, "PRODUCT_HIERARCHY_3_DESC", "string", 40, false, false, false, false, false, false, "\"bx\"");
      
      // surrogateKey is the only attribute with its second flag set to true, and its long type
      // matches the long? that _pk returns below.
      AddAttributeWithParams(48, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"by\"");
      
      // The attribute map is built only after all 49 attributes have been added, so it covers the
      // full list.
      InitAttributeMapFromAttributes();  
      

      // Finder and query operations, getSize included, pass true as the last argument. isNew,
      // isDirty, isDeleted, refresh and _pk pass false.
      AddOperationWithParams(4850, "findAll", "WELRANO_REPORT_ABC_CURVE*", true);
      // Each single-column finder keeps its OperationMetaData so that one string parameter, named
      // after the attribute it searches, can be attached.
      OperationMetaData op_4852 = AddOperationWithParams(4852, "findByORDER_ID", "WELRANO_REPORT_ABC_CURVE*", true);
      
      AddParameterForOperation(op_4852, "ORDER_ID", "string");
      OperationMetaData op_4855 = AddOperationWithParams(4855, "findByITEM_INDEX", "WELRANO_REPORT_ABC_CURVE*", true);
      
      AddParameterForOperation(op_4855, "ITEM_INDEX", "string");
      OperationMetaData op_4858 = AddOperationWithParams(4858, "findByITEM_NUMBER", "WELRANO_REPORT_ABC_CURVE*", true);
      
      AddParameterForOperation(op_4858, "ITEM_NUMBER", "string");
      OperationMetaData op_4861 = AddOperationWithParams(4861, "findByPRODUCT_ID", "WELRANO_REPORT_ABC_CURVE*", true);
      
      AddParameterForOperation(op_4861, "PRODUCT_ID", "string");
      // findByPrimaryKey has the unstarred return type, unlike the other finders. It takes four
      // parameters in the order ORDER_ID, ITEM_INDEX, ITEM_NUMBER, PRODUCT_ID, and PARTNER_ID is
      // not among them.
      OperationMetaData op_4864 = AddOperationWithParams(4864, "findByPrimaryKey", "WELRANO_REPORT_ABC_CURVE", true);
      
      AddParameterForOperation(op_4864, "ORDER_ID", "string");
      AddParameterForOperation(op_4864, "ITEM_INDEX", "string");
      AddParameterForOperation(op_4864, "ITEM_NUMBER", "string");
      AddParameterForOperation(op_4864, "PRODUCT_ID", "string");
      AddOperationWithParams(13849, "isNew", "boolean", false);
      AddOperationWithParams(13850, "isDirty", "boolean", false);
      AddOperationWithParams(13851, "isDeleted", "boolean", false);
      AddOperationWithParams(13852, "refresh", "void", false);
      AddOperationWithParams(13853, "_pk", "long?", false);
      // findWithQuery and getSize each take a single Sybase.Persistence.Query parameter;
      // findWithQuery returns the starred entity type and getSize returns an int.
      OperationMetaData op_13854 = AddOperationWithParams(13854, "findWithQuery", "WELRANO_REPORT_ABC_CURVE*", true);
      
      AddParameterForOperation(op_13854, "query", "Sybase.Persistence.Query");
      OperationMetaData op_13856 = AddOperationWithParams(13856, "getSize", "int", true);
      
      AddParameterForOperation(op_13856, "query", "Sybase.Persistence.Query");
      
      // The operation map is built after the last parameter is attached, just as the attribute map
      // follows the last attribute.
      InitOperationMapFromOperations();
      
      SetName("WELRANO_REPORT_ABC_CURVE");
      // The table name carries its own double quotes, as every column name above does.
      SetTable("\"cyvanix_1_5_0_0_welrano_report_abc_curve\"");
      SetSynchronizationGroup("SyncReportABC");
    }
  }
}
