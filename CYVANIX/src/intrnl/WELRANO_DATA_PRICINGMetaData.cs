/*
 * Builds the reflection metadata for the WELRANO_DATA_PRICING entity when constructed. It first
 * installs empty attribute and operation lists and maps, then registers five attributes and the
 * entity's operations, each with a fixed index or id. After each group is complete it builds the
 * matching map from the list, and it ends by setting the entity name, table and synchronization
 * group.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;
namespace CYVANIX.intrnl {
    public class WELRANO_DATA_PRICINGMetaData : EntityMetaData
    {
        public WELRANO_DATA_PRICINGMetaData()
        {
            _init();
        }

        protected void _init()
        {
            SetId(19);
            // These empty lists and maps are installed before any Add call, so the attributes and
            // operations added below land in them.
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            AddAttributeWithParams(0, "CONDITION_TYPE", "string", 4, false, false, false, false, false, false, "\"a\"");
            AddAttributeWithParams(1, "CONDITION_PRIORITY", "string", 2, false, false, false, false, false, false, "\"b\"");
            AddAttributeWithParams(2, "KEY_VALUE", "string", 255, false, false, false, false, false, false, "\"c\"");
            AddAttributeWithParams(3, "PRICING_VALUE", "decimal", -1, false, false, false, false, false, false, "\"d\"");
            // surrogateKey is the only attribute with the sixth flag set. Like PRICING_VALUE, it
            // passes -1 as its length, where the string columns give 4, 2 and 255.
            AddAttributeWithParams(4, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"e\"");
            // This runs only after all five attributes are added, so the map is built from the
            // complete list.
            InitAttributeMapFromAttributes();

            AddOperationWithParams(2471, "findAll", "WELRANO_DATA_PRICING*", true);

            OperationMetaData op0 = AddOperationWithParams(2473, "findByCONDITION_TYPE", "WELRANO_DATA_PRICING*", true);
            AddParameterForOperation(op0, "CONDITION_TYPE", "string");

            OperationMetaData op1 = AddOperationWithParams(2476, "findByCONDITION_PRIORITY", "WELRANO_DATA_PRICING*", true);
            AddParameterForOperation(op1, "CONDITION_PRIORITY", "string");

            OperationMetaData op2 = AddOperationWithParams(2479, "findByKEY_VALUE", "WELRANO_DATA_PRICING*", true);
            AddParameterForOperation(op2, "KEY_VALUE", "string");

            OperationMetaData op3 = AddOperationWithParams(2482, "findByPRICING_VALUE", "WELRANO_DATA_PRICING*", true);
            AddParameterForOperation(op3, "PRICING_VALUE", "decimal");

            // Unlike the other finders, this returns WELRANO_DATA_PRICING without the * suffix. It
            // takes the four non-surrogate attributes as parameters, in the same order they were
            // declared.
            OperationMetaData op4 = AddOperationWithParams(2485, "findByPrimaryKey", "WELRANO_DATA_PRICING", true);
            AddParameterForOperation(op4, "CONDITION_TYPE", "string");
            AddParameterForOperation(op4, "CONDITION_PRIORITY", "string");
            AddParameterForOperation(op4, "KEY_VALUE", "string");
            AddParameterForOperation(op4, "PRICING_VALUE", "decimal");

            // The last argument is false for operations 13701 to 13705 and true for every finder
            // and getSize.
            AddOperationWithParams(13701, "isNew", "boolean", false);

            AddOperationWithParams(13702, "isDirty", "boolean", false);

            AddOperationWithParams(13703, "isDeleted", "boolean", false);

            AddOperationWithParams(13704, "refresh", "void", false);

            AddOperationWithParams(13705, "_pk", "long?", false);

            OperationMetaData op9 = AddOperationWithParams(13706, "findWithQuery", "WELRANO_DATA_PRICING*", true);
            AddParameterForOperation(op9, "query", "Sybase.Persistence.Query");

            OperationMetaData op10 = AddOperationWithParams(13708, "getSize", "int", true);
            AddParameterForOperation(op10, "query", "Sybase.Persistence.Query");
            // This comes after the last operation is added, so the map covers every operation
            // registered above.
            InitOperationMapFromOperations();

            // set the Sybase.Reflection.EntityMetaData properties
            SetName("WELRANO_DATA_PRICING");
            // The table name is passed with its double quotes embedded in the string.
            SetTable("\"cyvanix_1_5_0_0_welrano_data_pricing\"");
            SetSynchronizationGroup("SyncDynamicData");
        }

    }

}
