/*
 * Builds reflection metadata for three types through the Sybase reflection base classes: two
 * entity descriptions and one plain class description. Each constructor calls its _init, which
 * sets a numeric id, installs empty attribute and operation lists and maps, adds attributes by
 * index, and then builds the attribute map from them. The two entities then add operations, build
 * the operation map, and set a name, a quoted table name and a synchronization group. The third
 * class adds no operations, sets no table and overrides IsEntity and IsService to return false.
 * The classes share no fields, and each instance fills only its own lists and maps.
 */
namespace CYVANIX.intrnl
{
    /// <summary>
    /// Entity metadata with id 86: twenty-three attributes and the finder, state and query
    /// operations over one table, all filled in by the constructor.
    /// </summary>
    public class WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONMetaData : Sybase.Reflection.EntityMetaData
    {
        /// <summary>
        /// All metadata is in place once the constructor returns, so a new instance can be read
        /// straight away.
        /// </summary>
        public WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONMetaData()
        {
            _init();
        }

        /// <summary>
        /// Order matters here: the lists and maps are installed first, every AddAttributeWithParams
        /// runs before InitAttributeMapFromAttributes, and every AddOperationWithParams runs before
        /// InitOperationMapFromOperations. An attribute or operation added after its Init call
        /// would be in the list but not in the map.
        /// </summary>
        protected void _init()
        {
            // The id is a plain integer; the other classes here use 110 and 146, so the three stay
            // distinct.
            SetId(86);
            // The lists and maps are created fresh on every _init call, so a second call starts
            // from empty rather than adding duplicates.
            SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
            SetOperations(new Sybase.Reflection.OperationMetaDataList());
            SetAttributeMap(new Sybase.Reflection.AttributeMap());
            SetOperationMap(new Sybase.Reflection.OperationMap());
            // The arguments are index, name, type name, length, six boolean flags and a quoted
            // column name. Strings carry their length, here 10 for PARTNER_ID.
            AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false,  false, false, false, false, "\"a\"");
            AddAttributeWithParams(1, "SALES_ORGANIZATION_ID", "string", 4, false, false,  false, false, false, false, "\"b\"");
            AddAttributeWithParams(2, "PRODUCT_ID", "string", 18, false, false,  false, false, false, false, "\"c\"");
            // Date, decimal and long attributes pass -1 as length, while every string attribute
            // has a positive length.
            AddAttributeWithParams(3, "PERIOD", "date", -1, false, false,  false, false, false, false, "\"d\"");
            AddAttributeWithParams(4, "MONTH", "string", 2, false, false,  false, false, false, false, "\"e\"");
            AddAttributeWithParams(5, "PARTNER_TYPE", "string", 2, false, false,  false, false, false, false, "\"f\"");
            AddAttributeWithParams(6, "PRODUCT_NAME", "string", 40, false, false,  false, false, false, false, "\"g\"");
            AddAttributeWithParams(7, "PRODUCT_GROUP_ID", "string", 9, false, false,  false, false, false, false, "\"h\"");
            // The eight quantity and percent attributes from index 8 to 15 are all decimal with
            // length -1.
            AddAttributeWithParams(8, "BILLING_SUGGESTION", "decimal", -1, false, false,  false, false, false, false, "\"i\"");
            AddAttributeWithParams(9, "BILLING_COMPLETED", "decimal", -1, false, false,  false, false, false, false, "\"j\"");
            // The column letters skip one here: index 9 gets "j" and index 10 gets "l". A column
            // name therefore cannot be worked out from the index; read it from the call.
            AddAttributeWithParams(10, "BILLING_PENDING_QUANTITY", "decimal", -1, false, false,  false, false, false, false, "\"l\"");
            AddAttributeWithParams(11, "BILLING_PERCENT_COMPLETED", "decimal", -1, false, false,  false, false, false, false, "\"m\"");
            AddAttributeWithParams(12, "SALES_SUGGESTION", "decimal", -1, false, false,  false, false, false, false, "\"n\"");
            AddAttributeWithParams(13, "SALES_COMPLETED", "decimal", -1, false, false,  false, false, false, false, "\"o\"");
            AddAttributeWithParams(14, "SALES_PENDING_QUANTITY", "decimal", -1, false, false,  false, false, false, false, "\"p\"");
            AddAttributeWithParams(15, "SALES_PERCENT_COMPLETED", "decimal", -1, false, false,  false, false, false, false, "\"q\"");
            AddAttributeWithParams(16, "PRODUCT_GROUP_DESC", "string", 20, false, false,  false, false, false, false, "\"r\"");
            // FIELD_AUX_1 allows 100 characters and FIELD_AUX_2 only 10, so the two spare fields
            // are not interchangeable.
            AddAttributeWithParams(17, "FIELD_AUX_1", "string", 100, false, false,  false, false, false, false, "\"s\"");
            AddAttributeWithParams(18, "FIELD_AUX_2", "string", 10, false, false,  false, false, false, false, "\"t\"");
            AddAttributeWithParams(19, "BRAND_ID", "string", 4, false, false,  false, false, false, false, "\"u\"");
            AddAttributeWithParams(20, "BRAND_DESC", "string", 30, false, false,  false, false, false, false, "\"v\"");
            AddAttributeWithParams(21, "BUSINESS_SECTOR_ID", "string", 2, false, false,  false, false, false, false, "\"w\"");
            // surrogateKey is the only attribute of this entity whose second boolean flag is true,
            // and its long type matches the long? returned by the _pk operation below.
            AddAttributeWithParams(22, "surrogateKey", "long", -1, false, true,  false, false, false, false, "\"x\"");
            // The map is built here, after index 22, the last attribute, so it holds all
            // twenty-three attributes.
            InitAttributeMapFromAttributes();
            // The fourth argument is true for findAll, every findBy operation, findWithQuery and
            // getSize. It is false for isNew, isDirty, isDeleted, refresh and _pk. A return type
            // ending in "*" marks the finders that yield several objects.
            AddOperationWithParams(8030, "findAll", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION*", true);
            // Each single-column finder gets one parameter whose name and type string match the
            // attribute of the same name. For example, findByPERIOD takes PERIOD as "date", like
            // attribute 3.
            Sybase.Reflection.OperationMetaData op8032 = AddOperationWithParams(8032, "findBySALES_ORGANIZATION_ID", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION*", true);
            AddParameterForOperation(op8032, "SALES_ORGANIZATION_ID", "string");
            Sybase.Reflection.OperationMetaData op8035 = AddOperationWithParams(8035, "findByPRODUCT_ID", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION*", true);
            AddParameterForOperation(op8035, "PRODUCT_ID", "string");
            Sybase.Reflection.OperationMetaData op8038 = AddOperationWithParams(8038, "findByPERIOD", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION*", true);
            AddParameterForOperation(op8038, "PERIOD", "date");
            Sybase.Reflection.OperationMetaData op8041 = AddOperationWithParams(8041, "findByBRAND_ID", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION*", true);
            AddParameterForOperation(op8041, "BRAND_ID", "string");
            Sybase.Reflection.OperationMetaData op8044 = AddOperationWithParams(8044, "findByBUSINESS_SECTOR_ID", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION*", true);
            AddParameterForOperation(op8044, "BUSINESS_SECTOR_ID", "string");
            // findByPrimaryKey returns a single object, with no "*", and takes five parameters:
            // the same five columns that each have their own finder. PARTNER_ID and MONTH are not
            // among them. The parameters are added in order, which gives the order of its
            // arguments.
            Sybase.Reflection.OperationMetaData op8047 = AddOperationWithParams(8047, "findByPrimaryKey", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION", true);
            AddParameterForOperation(op8047, "SALES_ORGANIZATION_ID", "string");
            AddParameterForOperation(op8047, "PRODUCT_ID", "string");
            AddParameterForOperation(op8047, "PERIOD", "date");
            AddParameterForOperation(op8047, "BRAND_ID", "string");
            AddParameterForOperation(op8047, "BUSINESS_SECTOR_ID", "string");
            // These five operations take no parameters. Their ids, 14387 to 14391, are far from
            // the finder ids, so a new operation needs an id checked against both ranges.
            AddOperationWithParams(14387, "isNew", "boolean", false);
            AddOperationWithParams(14388, "isDirty", "boolean", false);
            AddOperationWithParams(14389, "isDeleted", "boolean", false);
            AddOperationWithParams(14390, "refresh", "void", false);
            // _pk is declared as "long?", the nullable form of the long surrogateKey type.
            AddOperationWithParams(14391, "_pk", "long?", false);
            // findWithQuery and getSize each take a single Sybase.Persistence.Query parameter. The
            // first returns objects, and the second returns an int.
            Sybase.Reflection.OperationMetaData op14392 = AddOperationWithParams(14392, "findWithQuery", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION*", true);
            AddParameterForOperation(op14392, "query", "Sybase.Persistence.Query");
            Sybase.Reflection.OperationMetaData op14394 = AddOperationWithParams(14394, "getSize", "int", true);
            AddParameterForOperation(op14394, "query", "Sybase.Persistence.Query");
            // Runs after the last operation, getSize with id 14394, so the operation map holds
            // every operation added above.
            InitOperationMapFromOperations();
            // The name set here matches the type name used in the finder return types,
            // "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION" with or without "*".
            SetName("WELRANO_REPORT_PRODUCT_SALES_SUGGESTION");
            // The table name keeps its own double quotes inside the string, in the same way the
            // column names of the attributes do.
            SetTable("\"cyvanix_1_5_0_0_welrano_report_product_sales_suggestion\"");
            // Assigns this entity to the "SyncSalesSuggestion" synchronization group.
            SetSynchronizationGroup("SyncSalesSuggestion");
        }
    }

    /// <summary>
    /// Entity metadata with id 110: four attributes and six operations, with no finder operations
    /// at all.
    /// </summary>
    public class WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParametersMetaData : Sybase.Reflection.EntityMetaData
    {
        public WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParametersMetaData()
        {
            _init();
        }

        /// <summary>
        /// Same sequence as the other entity: lists and maps, then attributes, attribute map,
        /// operations, operation map, name, table and group.
        /// </summary>
        protected void _init()
        {
            SetId(110);
            SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
            SetOperations(new Sybase.Reflection.OperationMetaDataList());
            SetAttributeMap(new Sybase.Reflection.AttributeMap());
            SetOperationMap(new Sybase.Reflection.OperationMap());
            // Here the column names repeat the attribute names instead of single letters. The
            // third boolean flag is true on all four attributes, while the entity above leaves it
            // false everywhere. PARTNER_ID is declared "string?", the nullable form.
            AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false, false,  true, false, false, false, "\"PARTNER_ID\"");
            // PARTNER_IDUserDefined is a boolean stored beside PARTNER_ID in its own column.
            // Boolean and int attributes again pass -1 as length.
            AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false, false,  true, false, false, false, "\"PARTNER_IDUserDefined\"");
            AddAttributeWithParams(2, "size_sp", "int", -1, false, false,  true, false, false, false, "\"size_sp\"");
            // user_sp is the only attribute here whose second boolean flag is true, and it is a
            // string of length 300. This is the same flag pattern surrogateKey has in the entity
            // above.
            AddAttributeWithParams(3, "user_sp", "string", 300, false, true,  true, false, false, false, "\"user_sp\"");
            InitAttributeMapFromAttributes();
            AddOperationWithParams(14671, "isNew", "boolean", false);
            AddOperationWithParams(14672, "isDirty", "boolean", false);
            AddOperationWithParams(14673, "isDeleted", "boolean", false);
            AddOperationWithParams(14674, "refresh", "void", false);
            // _pk is declared "string?", in line with the string user_sp attribute carrying the
            // second flag. The other entity's _pk is "long?".
            AddOperationWithParams(14675, "_pk", "string?", false);
            // save is present here but not in the other entity. All six operations here pass false
            // as the fourth argument and take no parameters.
            AddOperationWithParams(14676, "save", "void", false);
            InitOperationMapFromOperations();
            SetName("WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters");
            // The table name is wrapped in escaped double quotes, like the other entity's table.
            SetTable("\"co_cyvanix_1_5_0_0_welrano_report_product_rankingsp\"");
            // The synchronization group is set to an empty string, while the other entity names
            // its group.
            SetSynchronizationGroup("");
        }
    }

    /// <summary>
    /// Class metadata, not entity metadata, with id 146, describing 121 nullable string attributes
    /// with no column names, operations or table.
    /// </summary>
    public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INXMetaData : Sybase.Reflection.ClassMetaData
    {
        public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INXMetaData()
        {
            _init();
        }

        /// <summary>
        /// Unlike the entities, nothing is added to the operation list,
        /// InitOperationMapFromOperations is never called, and no table or synchronization group is
        /// set.
        /// </summary>
        protected void _init() {
            SetId(146);
            // The operation list and map are still installed, but empty, so code reading them
            // finds containers with no entries.
            SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
            SetOperations(new Sybase.Reflection.OperationMetaDataList());

            SetAttributeMap(new Sybase.Reflection.AttributeMap());
            SetOperationMap(new Sybase.Reflection.OperationMap());

            // This overload takes no column-name argument. Every attribute from index 0 to 120 is
            // "string?" with length 1 and all six flags false, so each call differs only in index
            // and name.
            AddAttributeWithParams(0, "UPDATEFLAG", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(1, "DOC_TYPE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(2, "COLLECT_NO", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(3, "SALES_ORG", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(4, "DISTR_CHAN", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(5, "DIVISION", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(6, "SALES_GRP", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(7, "SALES_OFF", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(8, "REQ_DATE_H", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(9, "DATE_TYPE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(10, "PURCH_DATE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(11, "PO_METHOD", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(12, "PO_SUPPLEM", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(13, "REF_1", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(14, "NAME", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(15, "TELEPHONE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(16, "PRICE_GRP", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(17, "CUST_GROUP", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(18, "SALES_DIST", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(19, "PRICE_LIST", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(20, "INCOTERMS1", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(21, "INCOTERMS2", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(22, "PMNTTRMS", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(23, "DLV_BLOCK", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(24, "BILL_BLOCK", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(25, "ORD_REASON", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(26, "COMPL_DLV", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(27, "PRICE_DATE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(28, "QT_VALID_F", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(29, "QT_VALID_T", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(30, "CT_VALID_F", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(31, "CT_VALID_T", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(32, "CUST_GRP1", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(33, "CUST_GRP2", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(34, "CUST_GRP3", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(35, "CUST_GRP4", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(36, "CUST_GRP5", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(37, "PURCH_NO_C", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(38, "PURCH_NO_S", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(39, "PO_DAT_S", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(40, "PO_METH_S", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(41, "REF_1_S", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(42, "SD_DOC_CAT", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(43, "DOC_DATE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(44, "WAR_DATE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(45, "SHIP_COND", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(46, "PP_SEARCH", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(47, "DUN_COUNT", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(48, "DUN_DATE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(49, "DLVSCHDUSE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(50, "PLDLVSTYP", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(51, "REF_DOC", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(52, "COMP_CDE_B", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(53, "ALTTAX_CLS", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(54, "TAX_CLASS2", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(55, "TAX_CLASS3", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(56, "TAX_CLASS4", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(57, "TAX_CLASS5", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(58, "TAX_CLASS6", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(59, "TAX_CLASS7", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(60, "TAX_CLASS8", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(61, "TAX_CLASS9", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(62, "REF_DOC_L", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(63, "ASS_NUMBER", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(64, "REFDOC_CAT", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(65, "ORDCOMB_IN", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(66, "BILL_SCHED", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(67, "INVO_SCHED", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(68, "MN_INVOICE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(69, "EXRATE_FI", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(70, "ADD_VAL_DY", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(71, "FIX_VAL_DY", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(72, "PYMT_METH", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(73, "ACCNT_ASGN", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(74, "EXCHG_RATE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(75, "BILL_DATE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(76, "SERV_DATE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(77, "DUNN_KEY", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(78, "DUNN_BLOCK", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(79, "PROMOTION", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(80, "PMTGAR_PRO", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(81, "DEPARTM_NO", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(82, "REC_POINT", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(83, "POITM_NO_S", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(84, "DOC_NUM_FI", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(85, "CSTCNDGRP1", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(86, "CSTCNDGRP2", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(87, "CSTCNDGRP3", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(88, "CSTCNDGRP4", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(89, "CSTCNDGRP5", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(90, "DLV_TIME", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(91, "CURRENCY", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(92, "TAXDEP_CTY", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(93, "TAXDST_CTY", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(94, "EUTRI_DEAL", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(95, "MAST_CONTR", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(96, "REF_PROC", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(97, "CHKPRTAUTH", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(98, "CMLQTY_DAT", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(99, "VERSION", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(100, "NOTIF_NO", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(101, "WBS_ELEM", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(102, "EXCH_RATE_FI_V", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(103, "EXCHG_RATE_V", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(104, "FKK_CONACCT", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(105, "CAMPAIGN", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(106, "DOC_CLASS", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(107, "H_CURR", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(108, "SHIP_TYPE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(109, "S_PROC_IND", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(110, "LINE_TIME", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(111, "CALC_MOTIVE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(112, "PSM_PSTNG_DATE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(113, "TREASURY_ACC_SYMBOL", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(114, "BUSINESS_EVENT_TCODE", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(115, "MODIFICATION_ALLOWED", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(116, "CANCELLATION_ALLOWED", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(117, "PAYMENT_METHODS", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(118, "BUSINESS_PARTNER_NO", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(119, "REPORTING_FREQ", "string?", 1, false, false,  false, false, false, false);
            AddAttributeWithParams(120, "SEPA_MANDATE_ID", "string?", 1, false, false,  false, false, false, false);
            // Runs after index 120, the last attribute, so the attribute map holds all 121
            // attributes.
            InitAttributeMapFromAttributes();

            // The type name is the only name set for this class; there is no SetTable call.
            SetName("S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX");

        }

        
        /// <summary>
        /// Reports false, so this metadata is not treated as an entity description, unlike the two
        /// EntityMetaData classes above.
        /// </summary>
        public override bool IsEntity()
        {
            return false;
        }
        
        /// <summary>
        /// Also reports false, so the type counts as neither an entity nor a service.
        /// </summary>
        public override bool IsService()
        {
            return false;
        }    
    }
}
