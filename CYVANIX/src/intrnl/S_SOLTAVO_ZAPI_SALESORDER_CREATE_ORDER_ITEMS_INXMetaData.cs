/*
 * Builds the runtime description of a record type named
 * S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INX on top of the Sybase.Reflection metadata
 * classes. The constructor runs _init, which assigns id 155, installs empty attribute and
 * operation lists and maps, and registers 202 string attributes at fixed indices 0 to 201. It then
 * initializes the attribute map from those attributes and sets the name. No operations, table or
 * synchronization group are declared, and the two overrides report the type as neither an entity
 * nor a service.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;

namespace CYVANIX.intrnl
{
    /// <summary>
    /// Derives from ClassMetaData rather than EntityMetaData, so it describes only a shape of
    /// fields with no table or operations. The Set and Add methods that _init calls are not defined
    /// in this class and come from that base.
    /// </summary>
    public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INXMetaData : ClassMetaData
    {
        /// <summary>
        /// Every piece of metadata is filled in during construction, so an instance is complete as
        /// soon as new returns; this class has no path that loads or adds attributes later.
        /// </summary>
        public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INXMetaData() {
            _init();
        }

        /// <summary>
        /// The steps run in a fixed order: id, empty lists and maps, attributes, attribute map,
        /// name. Each step depends on the one before, because attributes need a list to go into and
        /// the map is built from those attributes. Each run starts from freshly created containers
        /// rather than reusing earlier ones.
        /// </summary>
        protected void _init()
        {
            // 155 is this type's numeric id, passed through SetId. Each metadata class here passes
            // its own value; the two entity classes pass 75 and 80.
            SetId(155);
            // The attribute list is installed empty before the first AddAttributeWithParams call,
            // so the additions below have a list to go into.
            SetAttributes(new AttributeMetaDataList());
            // An operation list is installed even though this type adds no operations, so it stays
            // present but empty rather than unset.
            SetOperations(new OperationMetaDataList());
            // The attribute map starts empty here. It is filled only by
            // InitAttributeMapFromAttributes at the end of _init, after all 202 attributes exist.
            SetAttributeMap(new AttributeMap());
            // The operation map is installed empty and, unlike in the entity metadata classes,
            // InitOperationMapFromOperations is never called for it, because no operations are
            // added.
            SetOperationMap(new OperationMap());
            // Each call passes an index, a name, a type, a length value and six flags, all false
            // in this class. Unlike the entity classes, no quoted column name follows, since this
            // type has no table. ITM_NUMBER is the only attribute with length 6; every other
            // attribute is declared with length 1.
            AddAttributeWithParams(0, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
            // Indices run from 0 to 201 in the same order as the calls, one per line, so an
            // attribute's index is its position in this list. For example, a new field appended
            // after TP_BETC would take index 202.
            AddAttributeWithParams(1, "UPDATEFLAG", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(2, "HG_LV_ITEM", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(3, "PO_ITM_NO", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(4, "MATERIAL", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(5, "ALT_TO_ITM", "string", 1, false, false, false, false, false, false);
            // Every attribute in this class has the type string without a ?, unlike the string?
            // attributes of the ABC curve entity.
            AddAttributeWithParams(6, "CUST_MAT22", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(7, "BATCH", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(8, "DLV_GROUP", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(9, "PART_DLV", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(10, "REASON_REJ", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(11, "BILL_BLOCK", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(12, "BILL_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(13, "PLANT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(14, "STORE_LOC", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(15, "TARGET_QTY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(16, "TARGET_QU", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(17, "T_UNIT_ISO", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(18, "ITEM_CATEG", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(19, "SHORT_TEXT", "string", 1, false, false, false, false, false, false);
            // PRC_GROUP1 to PRC_GROUP5 take the consecutive indices 20 to 24, so PRC_GROUPn sits
            // at 19 + n. They are five independent attributes, not one repeated field.
            AddAttributeWithParams(20, "PRC_GROUP1", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(21, "PRC_GROUP2", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(22, "PRC_GROUP3", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(23, "PRC_GROUP4", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(24, "PRC_GROUP5", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(25, "PROD_HIERA", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(26, "MATL_GROUP", "string", 1, false, false, false, false, false, false);
            // PURCH_NO_C is at 27 and PURCH_NO_S at 31. The _S group from 31 to 35 is declared
            // separately from the fields at 27 to 30, and each field has its own index.
            AddAttributeWithParams(27, "PURCH_NO_C", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(28, "PURCH_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(29, "PO_METHOD", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(30, "REF_1", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(31, "PURCH_NO_S", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(32, "PO_DAT_S", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(33, "PO_METH_S", "string", 1, false, false, false, false, false, false);
            // REF_1_S is at 34, four places after REF_1 at 30. Changing one of them does not
            // affect the other.
            AddAttributeWithParams(34, "REF_1_S", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(35, "POITM_NO_S", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(36, "PRICE_GRP", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(37, "CUST_GROUP", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(38, "SALES_DIST", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(39, "PRICE_LIST", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(40, "INCOTERMS1", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(41, "INCOTERMS2", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(42, "ORDCOMP_IN", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(43, "BILL_SCHED", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(44, "INVO_SCHED", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(45, "MN_INVOICE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(46, "EX_RATE_FI", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(47, "ADD_VAL_DY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(48, "FIX_VAL_DY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(49, "PMNTTRMS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(50, "PYMT_METH", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(51, "ACCNT_ASGN", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(52, "EXCHG_RATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(53, "PRICE_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(54, "SERV_DATE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(55, "DUNN_KEY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(56, "DUNN_BLOCK", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(57, "PROMOTION", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(58, "PMTGAR_PRO", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(59, "DOC_NUM_FI", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(60, "DEPARTM_NO", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(61, "REC_POINT", "string", 1, false, false, false, false, false, false);
            // CSTCNDGRP1 to CSTCNDGRP5 occupy indices 62 to 66, giving CSTCNDGRPn the index 61 +
            // n.
            AddAttributeWithParams(62, "CSTCNDGRP1", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(63, "CSTCNDGRP2", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(64, "CSTCNDGRP3", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(65, "CSTCNDGRP4", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(66, "CSTCNDGRP5", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(67, "DLV_TIME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(68, "SALES_UNIT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(69, "TRG_QTY_NO", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(70, "TRGQTY_DEN", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(71, "RNDDLV_QTY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(72, "MAXDEVAMNT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(73, "MAXDEVPER", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(74, "MAXDEV_DAY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(75, "USAGE_IND", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(76, "FIXED_QUAN", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(77, "UNLMT_DLV", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(78, "OVERDLVTOL", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(79, "UNDDLV_TOL", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(80, "DIVISION", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(81, "SALQTYNUM", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(82, "SALQTYDEN", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(83, "GROSS_WGHT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(84, "NET_WEIGHT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(85, "UNTOF_WGHT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(86, "VOLUME", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(87, "VOLUNIT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(88, "DLV_PRIO", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(89, "SHIP_POINT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(90, "ROUTE", "string", 1, false, false, false, false, false, false);
            // TAX_CLASS1 to TAX_CLASS9 occupy indices 91 to 99, so TAX_CLASSn is at 90 + n.
            // Together with PRC_GROUP and CSTCNDGRP, this is the third numbered run kept as
            // separate attributes.
            AddAttributeWithParams(91, "TAX_CLASS1", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(92, "TAX_CLASS2", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(93, "TAX_CLASS3", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(94, "TAX_CLASS4", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(95, "TAX_CLASS5", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(96, "TAX_CLASS6", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(97, "TAX_CLASS7", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(98, "TAX_CLASS8", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(99, "TAX_CLASS9", "string", 1, false, false, false, false, false, false);
            // MAT_PR_GRP takes index 100. Indices keep increasing by one past two digits with no
            // gap.
            AddAttributeWithParams(100, "MAT_PR_GRP", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(101, "VAL_TYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(102, "FIXDAT_QTY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(103, "BOMEXPL_NO", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(104, "RESANALKEY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(105, "REQMTS_TYP", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(106, "NO_GR_POST", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(107, "BUS_TRANST", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(108, "OVERHD_KEY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(109, "CSTG_SHEET", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(110, "MATFRGTGRP", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(111, "PLDLVSHDIN", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(112, "SEQ_NO", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(113, "BIL_FORM", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(114, "DLI_PROFIL", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(115, "REV_TYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(116, "BEGDEM_PER", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(117, "PR_REF_MAT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(118, "REFOBJTYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(119, "REFOBJKEY", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(120, "REFLOGSYS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(121, "ORDER_PROB", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(122, "MAX_PL_DLV", "string", 1, false, false, false, false, false, false);
            // CFOP_CODE at 123 and CFOP_LONG at 190 are unrelated entries in this list. Each has
            // its own index and the same length of 1.
            AddAttributeWithParams(123, "CFOP_CODE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(124, "TAXLAWICMS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(125, "TAXLAWIPI", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(126, "SD_TAXCODE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(127, "ASSORT_MOD", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(128, "COMP_QUANT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(129, "TARGET_VAL", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(130, "PROFIT_CTR", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(131, "ORDERID", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(132, "WBS_ELEM", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(133, "DEPREC_PER", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(134, "REF_DOC", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(135, "REF_DOC_IT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(136, "REF_DOC_CA", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(137, "CUST_MAT35", "string", 1, false, false, false, false, false, false);
            // EXCH_RATE_FI_V and EXCHG_RATE_V at 138 and 139 are separate from EX_RATE_FI at 46
            // and EXCHG_RATE at 52. Their spellings differ by more than the _V suffix, so copy the
            // exact name from here when referencing them.
            AddAttributeWithParams(138, "EXCH_RATE_FI_V", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(139, "EXCHG_RATE_V", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(140, "ITEMGUID_ATP", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(141, "VAL_CONTR", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(142, "VAL_CON_I", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(143, "CONFIG_ID", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(144, "INST_ID", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(145, "MAT_EXT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(146, "MAT_GUID", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(147, "MAT_VERS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(148, "P_MAT_EXT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(149, "P_MAT_GUID", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(150, "P_MAT_VERS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(151, "FUNC_AREA", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(152, "ALTERN_BOM", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(153, "FKK_CONACCT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(154, "EAN_UPC", "string", 1, false, false, false, false, false, false);
            // PRODCAT's index 155 and the type id 155 passed to SetId are independent arguments to
            // different calls. Changing one does not change the other.
            AddAttributeWithParams(155, "PRODCAT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(156, "SHIP_TYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(157, "S_PROC_IND", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(158, "BILL_REL", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(159, "VW_UEPOS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(160, "CAMPAIGN", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(161, "DLVSCHDUSE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(162, "SELECTION", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(163, "MAT_ENTRD", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(164, "LOG_SYSTEM_OWN", "string", 1, false, false, false, false, false, false);
            // The attributes from 163 to 168 include several MAT_ENTRD names that share a prefix.
            // Each is still registered by its full name, so lookups must use the complete string.
            AddAttributeWithParams(165, "ITM_TYPE_USAGE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(166, "MAT_ENTRD_EXTERNAL", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(167, "MAT_ENTRD_GUID", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(168, "MAT_ENTRD_VERSION", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(169, "LOC_TAXCAT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(170, "LOC_ZEROVAT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(171, "LOC_ACTCODE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(172, "LOC_DISTTYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(173, "LOC_TXRELCLAS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(174, "CALC_MOTIVE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(175, "FUND", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(176, "FUNDS_CTR", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(177, "CMMT_ITEM", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(178, "GRANT_NBR", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(179, "BUDGET_PERIOD", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(180, "TAXLAWISS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(181, "TAXLAWCOFINS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(182, "TAXLAWPIS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(183, "TREASURY_ACC_SYMBOL", "string", 1, false, false, false, false, false, false);
            // The length argument is a separate value from the name. BUSINESS_EVENT_TCODE has 20
            // characters, yet its length, like its neighbours', is 1.
            AddAttributeWithParams(184, "BUSINESS_EVENT_TCODE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(185, "MODIFICATION_ALLOWED", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(186, "CANCELLATION_ALLOWED", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(187, "PAYMENT_METHODS", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(188, "BUSINESS_PARTNER_NO", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(189, "REPORTING_FREQ", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(190, "CFOP_LONG", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(191, "SEPA_MANDATE_ID", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(192, "REQ_SEGMENT", "string", 1, false, false, false, false, false, false);
            // The TP_ run covers indices 193 to 201 and ends the list. TP_BETC at 201 is the last
            // index, which makes 202 attributes in total.
            AddAttributeWithParams(193, "TP_SUBLEVL", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(194, "TP_AGENCID", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(195, "TP_ALTRAID", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(196, "TP_BEGPER", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(197, "TP_ENDPER", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(198, "TP_AVTYPE", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(199, "TP_MAIN_ACCT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(200, "TP_SUB_ACCT", "string", 1, false, false, false, false, false, false);
            AddAttributeWithParams(201, "TP_BETC", "string", 1, false, false, false, false, false, false);
            // This call comes after index 201 has been added, so the map is initialized from the
            // complete list. Any attribute added below this line would be added only after the map
            // was initialized.
            InitAttributeMapFromAttributes();
            // The name string is the class name without its MetaData suffix. No SetTable or
            // SetSynchronizationGroup call follows, in contrast with the entity metadata classes.
            SetName("S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INX");
        }

        /// <summary>
        /// Returns false unconditionally. This type derives from ClassMetaData and declares no
        /// table or find operations.
        /// </summary>
        public override bool IsEntity() { 
            return false; 
        }

        /// <summary>
        /// Also returns false unconditionally, so both the IsEntity and IsService checks report
        /// false for this type.
        /// </summary>
        public override bool IsService() { 
            return false; 
        }
    }
}
