/*
 * Registers with the Sybase persistence runtime a full description of the WELRANO_ORDER entity,
 * all built inside one protected method that the constructor calls. That method first attaches
 * empty attribute and operation lists and maps, then fills the attribute list with 88 entries (77
 * business fields plus bookkeeping and key fields). It builds the attribute map, then adds 37
 * operations, attaching parameters to each finder through the OperationMetaData handle its
 * registration returns. Finally it builds the operation map and names the entity, its table and
 * its group.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
    /// <summary>
    /// Describes the WELRANO_ORDER entity to the persistence runtime: its fields, local columns, finder
    /// and change operations, table and synchronization group. All of this is set once, at
    /// construction.
    /// </summary>
    public class WELRANO_ORDERMetaData : EntityMetaData
    {
    	/// <summary>
    	/// Does no work of its own: every piece of metadata is registered by _init, so a new
    	/// instance is complete as soon as construction returns.
    	/// </summary>
    	public WELRANO_ORDERMetaData() 
        {
			_init(); 
        }

        /// <summary>
        /// Runs in a fixed order: id, then empty containers, then attributes, the attribute map,
        /// operations, the operation map, and last the name, table and group. Each Add call appends
        /// to a container set up at the top, so nothing can be registered before those four setters
        /// run.
        /// </summary>
        protected void _init()
        {
            // The entity's numeric id is set first and is a plain constant, not derived from
            // anything else in this class.
            SetId(51);

            // These four calls replace any existing containers with fresh, empty ones, so every
            // attribute and operation that follows lands in these new lists and maps.
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            // Build AttributeMetaDataList
            AddAttributeWithParams(0, "CUSTOMER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
            // The attribute entries share one shape: numeric id, field name, type name, length,
            // six flags, and a quoted identifier whose embedded double quotes are part of the
            // string. For all 77 business fields (ids 0 to 76) the six flags are false.
            AddAttributeWithParams(1, "CUSTOMER_NAME", "string", 40, false, false, false, false, false, false, "\"b\"");
            AddAttributeWithParams(2, "ORDER_ID", "string", 10, false, false, false, false, false, false, "\"c\"");
            // Date fields use the type name "date?" and pass -1 as the length, as do decimal,
            // boolean, long and bigString? fields. Only string and char fields carry a positive
            // length.
            AddAttributeWithParams(3, "DATE_CREATION", "date?", -1, false, false, false, false, false, false, "\"d\"");
            AddAttributeWithParams(4, "TYPE_DOCUMENT", "string", 4, false, false, false, false, false, false, "\"e\"");
            AddAttributeWithParams(5, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"f\"");
            AddAttributeWithParams(6, "DISTRIBUTION_CHANNEL_ID", "string", 2, false, false, false, false, false, false, "\"g\"");
            AddAttributeWithParams(7, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"h\"");
            // Money, rates and quantities are "decimal" with length -1, so no width limit is given
            // here, unlike the strings.
            AddAttributeWithParams(8, "VALUE_TOTAL", "decimal", -1, false, false, false, false, false, false, "\"i\"");
            AddAttributeWithParams(9, "DATE_ESTIMATE_BILLING", "date?", -1, false, false, false, false, false, false, "\"j\"");
            AddAttributeWithParams(10, "PAYMENT_CONDITION_ID", "string", 4, false, false, false, false, false, false, "\"l\"");
            AddAttributeWithParams(11, "SHIPPING", "string", 3, false, false, false, false, false, false, "\"m\"");
            AddAttributeWithParams(12, "CENTER_SUPPLIER_ID", "string", 4, false, false, false, false, false, false, "\"n\"");
            // STATUS_SYNC is a one-character string, whereas TYPE_SYNC further down is the only
            // business field typed "string?" rather than "string".
            AddAttributeWithParams(13, "STATUS_SYNC", "string", 1, false, false, false, false, false, false, "\"o\"");
            AddAttributeWithParams(14, "QUANTITY_PURCHASED", "decimal", -1, false, false, false, false, false, false, "\"p\"");
            AddAttributeWithParams(15, "ORDER_INTERNAL_NUMBER", "string", 35, false, false, false, false, false, false, "\"q\"");
            AddAttributeWithParams(16, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"r\"");
            AddAttributeWithParams(17, "CUSTOMER_RECEIVER_ID", "string", 10, false, false, false, false, false, false, "\"s\"");
            AddAttributeWithParams(18, "MOBILE_ID", "string", 28, false, false, false, false, false, false, "\"t\"");
            AddAttributeWithParams(19, "STATUS_ORDER", "string", 2, false, false, false, false, false, false, "\"u\"");
            AddAttributeWithParams(20, "STATUS_ORDER_DESC", "string", 30, false, false, false, false, false, false, "\"v\"");
            AddAttributeWithParams(21, "STATUS_BILLING", "string", 2, false, false, false, false, false, false, "\"w\"");
            AddAttributeWithParams(22, "STATUS_BILLING_DESC", "string", 30, false, false, false, false, false, false, "\"x\"");
            AddAttributeWithParams(23, "STATUS_ORDER_COLOR_HEX", "string", 7, false, false, false, false, false, false, "\"y\"");
            AddAttributeWithParams(24, "STATUS_BILLING_COLOR_HEX", "string", 7, false, false, false, false, false, false, "\"z\"");
            AddAttributeWithParams(25, "IPI_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"ba\"");
            AddAttributeWithParams(26, "IPI_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bb\"");
            AddAttributeWithParams(27, "ST_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"bc\"");
            AddAttributeWithParams(28, "ST_BASE", "decimal", -1, false, false, false, false, false, false, "\"bd\"");
            AddAttributeWithParams(29, "ST_VALUE", "decimal", -1, false, false, false, false, false, false, "\"be\"");
            AddAttributeWithParams(30, "REDUCTION_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bf\"");
            AddAttributeWithParams(31, "ICMS_BASE", "decimal", -1, false, false, false, false, false, false, "\"bg\"");
            AddAttributeWithParams(32, "ICMS_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bh\"");
            AddAttributeWithParams(33, "PIS_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"bi\"");
            AddAttributeWithParams(34, "COFINS_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"bj\"");
            AddAttributeWithParams(35, "CREATED_BY", "string", 12, false, false, false, false, false, false, "\"bl\"");
            AddAttributeWithParams(36, "REASON_REFUSAL", "string", 32, false, false, false, false, false, false, "\"bm\"");
            AddAttributeWithParams(37, "CUBAGE", "decimal", -1, false, false, false, false, false, false, "\"bn\"");
            AddAttributeWithParams(38, "VOLUME", "decimal", -1, false, false, false, false, false, false, "\"bo\"");
            AddAttributeWithParams(39, "COMISSION", "decimal", -1, false, false, false, false, false, false, "\"bp\"");
            AddAttributeWithParams(40, "RECOMPENSE", "decimal", -1, false, false, false, false, false, false, "\"bq\"");
            AddAttributeWithParams(41, "PIS_VALUE", "decimal", -1, false, false, false, false, false, false, "\"br\"");
            AddAttributeWithParams(42, "COFINS_VALUE", "decimal", -1, false, false, false, false, false, false, "\"bs\"");
            AddAttributeWithParams(43, "TYPE_ORDER", "string", 8, false, false, false, false, false, false, "\"bt\"");
            AddAttributeWithParams(44, "VALUE_NET", "decimal", -1, false, false, false, false, false, false, "\"bu\"");
            AddAttributeWithParams(45, "DISCOUNT_PRICE_LIST", "decimal", -1, false, false, false, false, false, false, "\"bv\"");
            AddAttributeWithParams(46, "DISCOUNT_PAY_COND", "decimal", -1, false, false, false, false, false, false, "\"bw\"");
            AddAttributeWithParams(47, "DISCOUNT_PRICE_GROUP", "decimal", -1, false, false, false, false, false, false, "\"bx\"");
            AddAttributeWithParams(48, "DISCOUNT_FREE", "decimal", -1, false, false, false, false, false, false, "\"by\"");
            AddAttributeWithParams(49, "DISCOUNT_CUSTOMER", "decimal", -1, false, false, false, false, false, false, "\"bz\"");
            AddAttributeWithParams(50, "DISCOUNT_BONUS", "decimal", -1, false, false, false, false, false, false, "\"ca\"");
            AddAttributeWithParams(51, "ICMS_ALIQUOT", "decimal", -1, false, false, false, false, false, false, "\"cb\"");
            // LATITUDE and LONGITUDE are stored as 18-character strings, not as decimals, so any
            // numeric use of them needs a conversion elsewhere.
            AddAttributeWithParams(52, "LATITUDE", "string", 18, false, false, false, false, false, false, "\"cc\"");
            AddAttributeWithParams(53, "LONGITUDE", "string", 18, false, false, false, false, false, false, "\"cd\"");
            AddAttributeWithParams(54, "PRICE_LIST_ID", "string", 2, false, false, false, false, false, false, "\"ce\"");
            AddAttributeWithParams(55, "TYPE_ENTITY", "string", 2, false, false, false, false, false, false, "\"cf\"");
            AddAttributeWithParams(56, "REASON_REFUSAL_ID", "string", 2, false, false, false, false, false, false, "\"cg\"");
            AddAttributeWithParams(57, "SHIPPING_TYPE", "string", 4, false, false, false, false, false, false, "\"ch\"");
            AddAttributeWithParams(58, "SHIPPING_VALUE", "decimal", -1, false, false, false, false, false, false, "\"ci\"");
            AddAttributeWithParams(59, "ADDRESS_BILLING", "string", 100, false, false, false, false, false, false, "\"cj\"");
            AddAttributeWithParams(60, "ADDRESS_DELIVERY", "string", 100, false, false, false, false, false, false, "\"cl\"");
            AddAttributeWithParams(61, "CENTER_DESCRIPTION", "string", 30, false, false, false, false, false, false, "\"cm\"");
            AddAttributeWithParams(62, "CARRIER_NAME", "string", 30, false, false, false, false, false, false, "\"cn\"");
            AddAttributeWithParams(63, "CARRIER_CITY", "string", 30, false, false, false, false, false, false, "\"co\"");
            AddAttributeWithParams(64, "REDISPATCHING_NAME", "string", 30, false, false, false, false, false, false, "\"cp\"");
            AddAttributeWithParams(65, "REDISPATCHING_NAME_2", "string", 30, false, false, false, false, false, false, "\"cq\"");
            AddAttributeWithParams(66, "ORDER_ID_REF", "string", 10, false, false, false, false, false, false, "\"cr\"");
            AddAttributeWithParams(67, "PARTNER_TYPE", "string", 2, false, false, false, false, false, false, "\"cs\"");
            AddAttributeWithParams(68, "PERIOD", "date?", -1, false, false, false, false, false, false, "\"ct\"");
            AddAttributeWithParams(69, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"cu\"");
            AddAttributeWithParams(70, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"cv\"");
            AddAttributeWithParams(71, "HIERARCHY", "string", 100, false, false, false, false, false, false, "\"cw\"");
            // The trailing question mark makes this the one business string declared with a
            // nullable type name, while its length is still 1.
            AddAttributeWithParams(72, "TYPE_SYNC", "string?", 1, false, false, false, false, false, false, "\"cx\"");
            AddAttributeWithParams(73, "VALUE_AUX_1", "decimal", -1, false, false, false, false, false, false, "\"cy\"");
            AddAttributeWithParams(74, "VALUE_AUX_2", "decimal", -1, false, false, false, false, false, false, "\"cz\"");
            AddAttributeWithParams(75, "VALUE_AUX_3", "decimal", -1, false, false, false, false, false, false, "\"da\"");
            AddAttributeWithParams(76, "PARTNER_CHILDREN_ID", "string", 10, false, false, false, false, false, false, "\"db\"");
            // From here the ids leave the 0-to-76 run: these entries use 20001 to 20006 and 77 to
            // 81, and every entry except surrogateKey sets the seventh argument to true.
            AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
            AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
            AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
            AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
            // cvpOperation and cvpOperationLobs are declared "bigString?" with length -1, and each
            // is paired with a long length field at ids 80 and 81.
            AddAttributeWithParams(77, "cvpOperation", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_header\"");
            AddAttributeWithParams(78, "cvpOperationLobs", "bigString?", -1, false, false, true, false, false, false, "\"cvp_operation_lobs\"");
            // surrogateKey is the only entry in the whole list with the fifth flag true; all its
            // other flags are false, unlike the entries around it.
            AddAttributeWithParams(79, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"dc\"");
            // List order is not id order: 20004 and 20003 follow id 79, so code must look up
            // attributes by id or name, not by position.
            AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
            AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
            // These two long fields are named after the bigString? fields at ids 77 and 78 and
            // share their seventh-flag setting.
            AddAttributeWithParams(80, "cvpOperationLength", "long", -1, false, false, true, false, false, false, "\"cvpOperation_length\"");
            AddAttributeWithParams(81, "cvpOperationLobsLength", "long", -1, false, false, true, false, false, false, "\"cvpOperationLobs_length\"");

            // Called once, after the last attribute is added and before any operation is added;
            // attributes meant to appear in the attribute map belong above this call.
            InitAttributeMapFromAttributes(); 

            //OperationMetaDataList
            OperationMetaData byCUSTOMER_ID = AddOperationWithParams(3020, "findByCUSTOMER_ID", "WELRANO_ORDER*", true);
            // Parameters attach to the OperationMetaData that AddOperationWithParams returns, so
            // each finder's variable must be captured before its parameters are added.
            AddParameterForOperation(byCUSTOMER_ID, "CUSTOMER_ID", "string");
            // Finder ids rise by two plus the previous finder's parameter count: 3020 with one
            // parameter is followed by 3023, and so on through 3035 to 3038.
            OperationMetaData byORDER_ID = AddOperationWithParams(3023, "findByORDER_ID", "WELRANO_ORDER*", true);
            AddParameterForOperation(byORDER_ID, "ORDER_ID", "string");
            OperationMetaData bySALES_ORGANIZATION_ID = AddOperationWithParams(3026, "findBySALES_ORGANIZATION_ID", "WELRANO_ORDER*", true);
            AddParameterForOperation(bySALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID", "string");
            OperationMetaData byDISTRIBUTION_CHANNEL_ID = AddOperationWithParams(3029, "findByDISTRIBUTION_CHANNEL_ID", "WELRANO_ORDER*", true);
            AddParameterForOperation(byDISTRIBUTION_CHANNEL_ID, "DISTRIBUTION_CHANNEL_ID", "string");
            OperationMetaData byBUSINESS_SECTOR_ID = AddOperationWithParams(3032, "findByBUSINESS_SECTOR_ID", "WELRANO_ORDER*", true);
            AddParameterForOperation(byBUSINESS_SECTOR_ID, "BUSINESS_SECTOR_ID", "string");
            OperationMetaData byPARTNER_ID = AddOperationWithParams(3035, "findByPARTNER_ID", "WELRANO_ORDER*", true);
            AddParameterForOperation(byPARTNER_ID, "PARTNER_ID", "string");
            // This is the only finder that returns a single WELRANO_ORDER rather than a collection.
            // Its six parameters are the same fields, in the same relative order, as attributes 0,
            // 2, 5, 6, 7 and 16. Callers pass the key values in this order.
            OperationMetaData byPrimaryKey = AddOperationWithParams(3038, "findByPrimaryKey", "WELRANO_ORDER", true);
            AddParameterForOperation(byPrimaryKey, "CUSTOMER_ID", "string");
            AddParameterForOperation(byPrimaryKey, "ORDER_ID", "string");
            AddParameterForOperation(byPrimaryKey, "SALES_ORGANIZATION_ID", "string");
            AddParameterForOperation(byPrimaryKey, "DISTRIBUTION_CHANNEL_ID", "string");
            AddParameterForOperation(byPrimaryKey, "BUSINESS_SECTOR_ID", "string");
            AddParameterForOperation(byPrimaryKey, "PARTNER_ID", "string");
            // The jump from 3038 to 3046 follows the same spacing: the primary-key finder has six
            // parameters, so 3038 + 2 + 6 = 3046.
            OperationMetaData byCUSTOMER_RECEIVER_ID_INDEX = AddOperationWithParams(3046, "findByCUSTOMER_RECEIVER_ID_INDEX", "WELRANO_ORDER*", true);
            AddParameterForOperation(byCUSTOMER_RECEIVER_ID_INDEX, "CUSTOMER_RECEIVER_ID", "string");
            OperationMetaData byCUSTOMER_ID_INDEX = AddOperationWithParams(3049, "findByCUSTOMER_ID_INDEX", "WELRANO_ORDER*", true);
            AddParameterForOperation(byCUSTOMER_ID_INDEX, "CUSTOMER_ID", "string");
            // This finder takes two parameters, in the order CUSTOMER_ID then PARTNER_ID, which is
            // why the next id is 3052 + 2 + 2 = 3056.
            OperationMetaData byCUSTOMER_IDandPARTNER_ID_INDEX = AddOperationWithParams(3052, "findByCUSTOMER_IDandPARTNER_ID_INDEX", "WELRANO_ORDER*", true);
            AddParameterForOperation(byCUSTOMER_IDandPARTNER_ID_INDEX, "CUSTOMER_ID", "string");
            AddParameterForOperation(byCUSTOMER_IDandPARTNER_ID_INDEX, "PARTNER_ID", "string");
            OperationMetaData byORDER_ID_INDEX = AddOperationWithParams(3056, "findByORDER_ID_INDEX", "WELRANO_ORDER*", true);
            AddParameterForOperation(byORDER_ID_INDEX, "ORDER_ID", "string");
            OperationMetaData bySALES_ORGANIZATION_ID_INDEX = AddOperationWithParams(3059, "findBySALES_ORGANIZATION_ID_INDEX", "WELRANO_ORDER*", true);
            AddParameterForOperation(bySALES_ORGANIZATION_ID_INDEX, "SALES_ORGANIZATION_ID", "string");
            OperationMetaData byDISTRIBUTION_CHANNEL_ID_INDEX = AddOperationWithParams(3062, "findByDISTRIBUTION_CHANNEL_ID_INDEX", "WELRANO_ORDER*", true);
            AddParameterForOperation(byDISTRIBUTION_CHANNEL_ID_INDEX, "DISTRIBUTION_CHANNEL_ID", "string");
            OperationMetaData byCENTER_SUPPLIER_ID_INDEX = AddOperationWithParams(3065, "findByCENTER_SUPPLIER_ID_INDEX", "WELRANO_ORDER*", true);
            AddParameterForOperation(byCENTER_SUPPLIER_ID_INDEX, "CENTER_SUPPLIER_ID", "string");
            OperationMetaData byPARTNER_ID_INDEX = AddOperationWithParams(3068, "findByPARTNER_ID_INDEX", "WELRANO_ORDER*", true);
            AddParameterForOperation(byPARTNER_ID_INDEX, "PARTNER_ID", "string");
            // MOBILE_ID_INDEX closes the finder list, giving 16 finders in all. Each one passes
            // true as its fourth argument, and each parameter type is "string".
            OperationMetaData byMOBILE_ID_INDEX = AddOperationWithParams(3071, "findByMOBILE_ID_INDEX", "WELRANO_ORDER*", true);
            AddParameterForOperation(byMOBILE_ID_INDEX, "MOBILE_ID", "string");
            // The change operations pass a fifth argument, a single character: 'C' for create, 'U'
            // for update and 'D' for delete. No other operation here passes one.
            AddOperationWithParams(3997, "create", "void", false, 'C');
            AddOperationWithParams(4152, "update", "void", false, 'U');
            AddOperationWithParams(4307, "delete", "void", false, 'D');
            // getPendingObjects is registered twice under different ids: 10368 with no parameters
            // and 10370 with one char parameter named pendingChange, the same name as attribute
            // 20002.
            AddOperationWithParams(10368, "getPendingObjects", "WELRANO_ORDER*", true);
            OperationMetaData byPendingChange_shadow = AddOperationWithParams(10370, "getPendingObjects", "WELRANO_ORDER*", true);
            AddParameterForOperation(byPendingChange_shadow, "pendingChange", "char");
            AddOperationWithParams(10373, "getReplayPendingObjects", "WELRANO_ORDER*", true);
            // Operations from 13787 to 13799 use consecutive ids and all pass false as the fourth
            // argument. submitPendingOperations and cancelPendingOperations are the exceptions and
            // pass true.
            AddOperationWithParams(13787, "isNew", "boolean", false);
            AddOperationWithParams(13788, "isDirty", "boolean", false);
            AddOperationWithParams(13789, "isDeleted", "boolean", false);
            AddOperationWithParams(13790, "refresh", "void", false);
            // _pk is declared to return "long?", the only nullable numeric return type among the
            // operations.
            AddOperationWithParams(13791, "_pk", "long?", false);
            AddOperationWithParams(13792, "isPending", "boolean", false);
            AddOperationWithParams(13793, "isCreated", "boolean", false);
            AddOperationWithParams(13794, "isUpdated", "boolean", false);
            AddOperationWithParams(13795, "submitPending", "void", false);
            AddOperationWithParams(13796, "cancelPending", "void", false);
            AddOperationWithParams(13797, "submitPendingOperations", "void", true);
            AddOperationWithParams(13798, "cancelPendingOperations", "void", true);
            AddOperationWithParams(13799, "save", "void", false);
            // findWithQuery and getSize both take one parameter typed by its full name,
            // Sybase.Persistence.Query. The ids 13800 and 13802 keep the two-plus-parameter-count
            // spacing.
            OperationMetaData findWithQuery = AddOperationWithParams(13800, "findWithQuery", "WELRANO_ORDER*", true);
            AddParameterForOperation(findWithQuery, "query", "Sybase.Persistence.Query");
            OperationMetaData getSize = AddOperationWithParams(13802, "getSize", "int", true);
            AddParameterForOperation(getSize, "query", "Sybase.Persistence.Query");

            // Called once, after every operation and parameter has been added, and before the
            // name, table and group are set.
            InitOperationMapFromOperations();

            SetName("WELRANO_ORDER");
            // The table name string contains its own double quotes, just as each attribute's last
            // argument does.
            SetTable("\"cyvanix_1_5_0_0_welrano_order\"");
            // All WELRANO_ORDER rows belong to the SyncOrder synchronization group.
            SetSynchronizationGroup("SyncOrder");
		}
    }
}
