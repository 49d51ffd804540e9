/*
 * Builds the metadata for the entity named WELRANO_REPORT_CUSTOMER_MONTH_RANKING, with id 78 and
 * synchronization group "SyncRankingCustomer". The attributes are eight fixed-length string key
 * columns, four decimal quantities and values, a customer name, two auxiliary strings and a long
 * surrogateKey. The operations are finders on each key column, a composite findByPrimaryKey,
 * status calls and query-based lookup. _init builds each map after its list is filled.
 */
using Sybase.Reflection;
namespace CYVANIX.intrnl
{
    public class WELRANO_REPORT_CUSTOMER_MONTH_RANKINGMetaData : EntityMetaData
    {
        /* constructors 
         */
        public WELRANO_REPORT_CUSTOMER_MONTH_RANKINGMetaData() 
        {
            _init();
        }

        /* methods 
         */ 
        protected void _init()
        {
            SetId(78);

            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            // Indexes 0 to 7 are the columns that findByPrimaryKey later takes, in this same
            // order.
            AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
            AddAttributeWithParams(1, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
            AddAttributeWithParams(2, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"c\"");
            AddAttributeWithParams(3, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"d\"");
            AddAttributeWithParams(4, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"e\"");
            // MONTH_INDEX has length 6, while MONTH and YEAR are separate attributes with lengths
            // 2 and 4.
            AddAttributeWithParams(5, "MONTH_INDEX", "string", 6, false, false, false, false, false, false, "\"f\"");
            AddAttributeWithParams(6, "MONTH", "string", 2, false, false, false, false, false, false, "\"g\"");
            AddAttributeWithParams(7, "YEAR", "string", 4, false, false, false, false, false, false, "\"h\"");
            // The four decimal attributes use plain "decimal" with no "?" and length -1.
            AddAttributeWithParams(8, "QUANTITY_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\"i\"");
            AddAttributeWithParams(9, "QUANTITY_BILLED", "decimal", -1, false, false, false, false, false, false, "\"j\"");
            AddAttributeWithParams(10, "VALUE_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\"l\"");
            AddAttributeWithParams(11, "VALUE_BILLED", "decimal", -1, false, false, false, false, false, false, "\"m\"");
            AddAttributeWithParams(12, "CUSTOMER_NAME", "string", 40, false, false, false, false, false, false, "\"n\"");
            AddAttributeWithParams(13, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"o\"");
            AddAttributeWithParams(14, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"p\"");
            // surrogateKey is the only attribute here whose second flag is true.
            AddAttributeWithParams(15,"surrogateKey",  "long",  -1,	false, true,  false, false,false, false, "\"q\"");
            InitAttributeMapFromAttributes();
            AddOperationWithParams(7893, "findAll", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING*", true);
            // There is one finder per key column from PARTNER_ID to YEAR. Each takes a single
            // string parameter and returns the "*" form of the type.
            OperationMetaData op_7895 = AddOperationWithParams(7895, "findByPARTNER_ID", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING*", true);
            AddParameterForOperation(op_7895, "PARTNER_ID", "string");
            OperationMetaData op_7898 = AddOperationWithParams(7898, "findByCUSTOMER_ID", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING*", true);
            AddParameterForOperation(op_7898, "CUSTOMER_ID", "string");
            OperationMetaData op_7901 = AddOperationWithParams(7901, "findBySALES_ORGANIZATION_ID", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING*", true);
            AddParameterForOperation(op_7901, "SALES_ORGANIZATION_ID", "string");
            OperationMetaData op_7904 = AddOperationWithParams(7904, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING*", true);
            AddParameterForOperation(op_7904, "DISTRIBUTION_CHANNEL_ID", "string");
            OperationMetaData op_7907 = AddOperationWithParams(7907, "findByBUSINESS_SECTOR_ID", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING*", true);
            AddParameterForOperation(op_7907, "BUSINESS_SECTOR_ID", "string");
            OperationMetaData op_7910 = AddOperationWithParams(7910, "findByMONTH_INDEX", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING*", true);
            AddParameterForOperation(op_7910, "MONTH_INDEX", "string");
            OperationMetaData op_7913 = AddOperationWithParams(7913, "findByMONTH", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING*", true);
            AddParameterForOperation(op_7913, "MONTH", "string");
            OperationMetaData op_7916 = AddOperationWithParams(7916, "findByYEAR", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING*", true);
            AddParameterForOperation(op_7916, "YEAR", "string");
            // findByPrimaryKey takes all eight columns from indexes 0 to 7 and returns the bare
            // type with no suffix.
            OperationMetaData op_7919 = AddOperationWithParams(7919, "findByPrimaryKey", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING", true);
            AddParameterForOperation(op_7919, "PARTNER_ID", "string");
            AddParameterForOperation(op_7919, "CUSTOMER_ID", "string");
            AddParameterForOperation(op_7919, "SALES_ORGANIZATION_ID", "string");
            AddParameterForOperation(op_7919, "DISTRIBUTION_CHANNEL_ID", "string");
            AddParameterForOperation(op_7919, "BUSINESS_SECTOR_ID", "string");
            AddParameterForOperation(op_7919, "MONTH_INDEX", "string");
            AddParameterForOperation(op_7919, "MONTH", "string");
            AddParameterForOperation(op_7919, "YEAR", "string");

            // No save, create, update, delete or pending operation is registered for this entity.
            AddOperationWithParams(14367, "isNew", "boolean", false);
            AddOperationWithParams(14368, "isDirty", "boolean", false);
            AddOperationWithParams(14369, "isDeleted", "boolean", false);
            AddOperationWithParams(14370, "refresh", "void", false);
            AddOperationWithParams(14371, "_pk", "long?", false);
            // findWithQuery and getSize each take a Sybase.Persistence.Query. getSize returns int.
            OperationMetaData op_14372 = AddOperationWithParams(14372, "findWithQuery", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING*", true);
            AddParameterForOperation(op_14372, "query", "Sybase.Persistence.Query");
            OperationMetaData op_14374 = AddOperationWithParams(14374, "getSize", "int", true);
            AddParameterForOperation(op_14374, "query", "Sybase.Persistence.Query");
            InitOperationMapFromOperations();
            SetName("WELRANO_REPORT_CUSTOMER_MONTH_RANKING");
            SetTable("\"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\"");
            // "SyncRankingCustomer" is used only by this entity among these files.
            SetSynchronizationGroup("SyncRankingCustomer");
        }
    }
}
