/*
 * Describes the entity WELRANO_REPORT_CUSTOMER_RANKING for the Sybase metadata classes: twelve
 * data attributes plus a long surrogateKey, each stored under a short quoted column name. _init
 * installs empty lists and maps, adds the attributes, and initializes the attribute map. It then
 * adds the finders, per-row operations and query operations, and initializes the operation map.
 * Finally it sets the name, the table and the synchronization group SyncRankingCustomer. The first
 * five string attributes reappear, in order, as the parameters of findByPrimaryKey.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
    public class WELRANO_REPORT_CUSTOMER_RANKINGMetaData : EntityMetaData
    {
        public WELRANO_REPORT_CUSTOMER_RANKINGMetaData() {
            _init();
        }

        protected void _init()
        {
            SetId(80);
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());
            // Column names are single letters from a to n in attribute order, but k is skipped. As
            // a result, FIELD_AUX_1 maps to l and surrogateKey to n, so read a column from this
            // list rather than computing it from the index.
            AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
            AddAttributeWithParams(1, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\"b\"");
            AddAttributeWithParams(2, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"c\"");
            AddAttributeWithParams(3, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"d\"");
            AddAttributeWithParams(4, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"e\"");
            // The four quantity and value attributes are decimal with length -1, the same length
            // the long surrogateKey uses.
            AddAttributeWithParams(5, "QUANTITY_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\"f\"");
            AddAttributeWithParams(6, "QUANTITY_BILLED", "decimal", -1, false, false, false, false, false, false, "\"g\"");
            AddAttributeWithParams(7, "VALUE_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\"h\"");
            AddAttributeWithParams(8, "VALUE_BILLED", "decimal", -1, false, false, false, false, false, false, "\"i\"");
            AddAttributeWithParams(9, "CUSTOMER_NAME", "string", 40, false, false, false, false, false, false, "\"j\"");
            AddAttributeWithParams(10, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"l\"");
            AddAttributeWithParams(11, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"m\"");
            // surrogateKey is the only attribute with the second flag set to true. It plays no
            // part in findByPrimaryKey, which takes only the first five string attributes.
            AddAttributeWithParams(12, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"n\"");
            InitAttributeMapFromAttributes();
            { OperationMetaData op = AddOperationWithParams(4897, "findAll", "WELRANO_REPORT_CUSTOMER_RANKING*", true); }
            { OperationMetaData op = AddOperationWithParams(4899, "findByPARTNER_ID", "WELRANO_REPORT_CUSTOMER_RANKING*", true); AddParameterForOperation(op, "PARTNER_ID", "string"); }
            { OperationMetaData op = AddOperationWithParams(4902, "findByCUSTOMER_ID", "WELRANO_REPORT_CUSTOMER_RANKING*", true); AddParameterForOperation(op, "CUSTOMER_ID", "string"); }
            { OperationMetaData op = AddOperationWithParams(4905, "findBySALES_ORGANIZATION_ID", "WELRANO_REPORT_CUSTOMER_RANKING*", true); AddParameterForOperation(op, "SALES_ORGANIZATION_ID", "string"); }
            { OperationMetaData op = AddOperationWithParams(4908, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_REPORT_CUSTOMER_RANKING*", true); AddParameterForOperation(op, "DISTRIBUTION_CHANNEL_ID", "string"); }
            { OperationMetaData op = AddOperationWithParams(4911, "findByBUSINESS_SECTOR_ID", "WELRANO_REPORT_CUSTOMER_RANKING*", true); AddParameterForOperation(op, "BUSINESS_SECTOR_ID", "string"); }
            { OperationMetaData op = AddOperationWithParams(4914, "findByPrimaryKey", "WELRANO_REPORT_CUSTOMER_RANKING", true); AddParameterForOperation(op, "PARTNER_ID", "string"); AddParameterForOperation(op, "CUSTOMER_ID", "string"); AddParameterForOperation(op, "SALES_ORGANIZATION_ID", "string"); AddParameterForOperation(op, "DISTRIBUTION_CHANNEL_ID", "string"); AddParameterForOperation(op, "BUSINESS_SECTOR_ID", "string"); }
            // These per-row operations pass false as their last argument, while every finder,
            // findWithQuery and getSize pass true.
            AddOperationWithParams(13859, "isNew", "boolean", false);
            AddOperationWithParams(13860, "isDirty", "boolean", false);
            AddOperationWithParams(13861, "isDeleted", "boolean", false);
            AddOperationWithParams(13862, "refresh", "void", false);
            // _pk returns long?, whereas findByPrimaryKey looks a row up by five strings matching
            // attributes 0 to 4, with lengths 10, 10, 4, 2 and 2. That finder returns a single
            // WELRANO_REPORT_CUSTOMER_RANKING, while the five single-field finders return the *
            // form.
            AddOperationWithParams(13863, "_pk", "long?", false);
            { OperationMetaData op = AddOperationWithParams(13864, "findWithQuery", "WELRANO_REPORT_CUSTOMER_RANKING*", true); AddParameterForOperation(op, "query", "Sybase.Persistence.Query"); }
            { OperationMetaData op = AddOperationWithParams(13866, "getSize", "int", true); AddParameterForOperation(op, "query", "Sybase.Persistence.Query"); }
            // Called after getSize, the last operation added, so the map is initialized with every
            // operation above.
            InitOperationMapFromOperations();
            SetName("WELRANO_REPORT_CUSTOMER_RANKING");
            // The escaped quotes make this a quoted SQL identifier, so the lower-case table name
            // must be matched exactly.
            SetTable("\"cyvanix_1_5_0_0_welrano_report_customer_ranking\"");
            // This entity belongs to the SyncRankingCustomer group, while the ABC curve entity
            // uses unsubscribe.
            SetSynchronizationGroup("SyncRankingCustomer");
        }
    }
}
