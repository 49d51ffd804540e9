/*
 * Describes two data shapes to the Sybase.Reflection metadata layer by subclassing its metadata
 * base classes and filling them in during construction. Each constructor calls its own _init,
 * which first installs empty attribute and operation lists and maps, then registers attributes
 * (and, for the entity, operations) through inherited helpers, builds the lookup maps from those
 * lists, and finally sets the name. The first class is a flat structure of 209 fields with no
 * operations that reports itself as neither entity nor service. The second is an entity bound to a
 * quoted table name and a synchronization group, with two data fields, six bookkeeping fields and
 * a set of query and pending-change operations. The two classes share nothing beyond the inherited
 * API.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
/// <summary>
/// Metadata for a record shape with id 152, made of 209 attributes and no operations. It derives
/// from ClassMetaData rather than EntityMetaData and sets no table or synchronization group.
/// </summary>
public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INMetaData: ClassMetaData
{
	/// <summary>
	/// Builds the whole description eagerly, so once construction returns the attribute list and
	/// map are populated and the name is set.
	/// </summary>
	public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INMetaData()
	{
		_init();
	}

	/// <summary>
	/// Runs the setup in a fixed order: id, empty containers, attributes, attribute map, name. The
	/// containers are installed before the first AddAttributeWithParams call, which adds to them.
	/// InitAttributeMapFromAttributes follows the last such call so the map covers every attribute.
	/// </summary>
	protected void _init()
	{
		// Id 152 differs from the 99 used by PackagePropertiesMetaData below.
		SetId(152);
		// Fresh, empty containers are installed for both attributes and operations. The operation
		// list and map stay empty because this class registers no operations, but they are still
		// set to new objects rather than left unset.
		SetAttributes(new AttributeMetaDataList());
		SetOperations(new OperationMetaDataList());
		SetAttributeMap(new AttributeMap());
		SetOperationMap(new OperationMap());

		// Each call passes a numeric id, the field name, a type name, a length and six flags, and
		// all six flags are false for every field in this class. Ids run from 0 to 208 with no
		// gaps, so a field appended at the end would take 209. String fields carry their maximum
		// length; for example, ITM_NUMBER allows 6 characters.
		AddAttributeWithParams(0, "ITM_NUMBER", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(1, "HG_LV_ITEM", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(2, "PO_ITM_NO", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(3, "MATERIAL", "string", 18, false, false, false, false, false, false);
		AddAttributeWithParams(4, "ALT_TO_ITM", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(5, "CUST_MAT22", "string", 22, false, false, false, false, false, false);
		AddAttributeWithParams(6, "BATCH", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(7, "DLV_GROUP", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(8, "PART_DLV", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(9, "REASON_REJ", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(10, "BILL_BLOCK", "string", 2, false, false, false, false, false, false);
		// BILL_DATE is the first date field. Its type name ends in ?, as does every date field
		// here, and like every decimal and date field it passes -1 as its length.
		AddAttributeWithParams(11, "BILL_DATE", "date?", -1, false, false, false, false, false, false);
		AddAttributeWithParams(12, "PLANT", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(13, "STORE_LOC", "string", 4, false, false, false, false, false, false);
		// Decimal fields such as TARGET_QTY pass -1 for length, and no precision or scale is
		// recorded in these calls, so numeric sizing is not described by this metadata.
		AddAttributeWithParams(14, "TARGET_QTY", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(15, "TARGET_QU", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(16, "T_UNIT_ISO", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(17, "ITEM_CATEG", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(18, "SHORT_TEXT", "string", 40, false, false, false, false, false, false);
		AddAttributeWithParams(19, "PRC_GROUP1", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(20, "PRC_GROUP2", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(21, "PRC_GROUP3", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(22, "PRC_GROUP4", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(23, "PRC_GROUP5", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(24, "PROD_HIERA", "string", 18, false, false, false, false, false, false);
		AddAttributeWithParams(25, "MATL_GROUP", "string", 9, false, false, false, false, false, false);
		AddAttributeWithParams(26, "PURCH_NO_C", "string", 35, false, false, false, false, false, false);
		AddAttributeWithParams(27, "PURCH_DATE", "date?", -1, false, false, false, false, false, false);
		AddAttributeWithParams(28, "PO_METHOD", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(29, "REF_1", "string", 12, false, false, false, false, false, false);
		AddAttributeWithParams(30, "PURCH_NO_S", "string", 35, false, false, false, false, false, false);
		AddAttributeWithParams(31, "PO_DAT_S", "date?", -1, false, false, false, false, false, false);
		AddAttributeWithParams(32, "PO_METH_S", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(33, "REF_1_S", "string", 12, false, false, false, false, false, false);
		AddAttributeWithParams(34, "POITM_NO_S", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(35, "PRICE_GRP", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(36, "CUST_GROUP", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(37, "SALES_DIST", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(38, "PRICE_LIST", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(39, "INCOTERMS1", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(40, "INCOTERMS2", "string", 28, false, false, false, false, false, false);
		AddAttributeWithParams(41, "ORDCOMP_IN", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(42, "BILL_SCHED", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(43, "INVO_SCHED", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(44, "MN_INVOICE", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(45, "EX_RATE_FI", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(46, "ADD_VAL_DY", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(47, "FIX_VAL_DY", "date?", -1, false, false, false, false, false, false);
		AddAttributeWithParams(48, "PMNTTRMS", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(49, "PYMT_METH", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(50, "ACCNT_ASGN", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(51, "EXCHG_RATE", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(52, "PRICE_DATE", "date?", -1, false, false, false, false, false, false);
		AddAttributeWithParams(53, "SERV_DATE", "date?", -1, false, false, false, false, false, false);
		AddAttributeWithParams(54, "DUNN_KEY", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(55, "DUNN_BLOCK", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(56, "PROMOTION", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(57, "PMTGAR_PRO", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(58, "DOC_NUM_FI", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(59, "DEPARTM_NO", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(60, "REC_POINT", "string", 25, false, false, false, false, false, false);
		AddAttributeWithParams(61, "CSTCNDGRP1", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(62, "CSTCNDGRP2", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(63, "CSTCNDGRP3", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(64, "CSTCNDGRP4", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(65, "CSTCNDGRP5", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(66, "DLV_TIME", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(67, "SALES_UNIT", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(68, "S_UNIT_ISO", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(69, "TRG_QTY_NO", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(70, "TRGQTY_DEN", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(71, "RNDDLV_QTY", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(72, "MAXDEVAMNT", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(73, "MAXDEVPER", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(74, "MAXDEV_DAY", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(75, "USAGE_IND", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(76, "FIXED_QUAN", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(77, "UNLMT_DLV", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(78, "OVERDLVTOL", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(79, "UNDDLV_TOL", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(80, "DIVISION", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(81, "SALQTYNUM", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(82, "SALQTYDEN", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(83, "GROSS_WGHT", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(84, "NET_WEIGHT", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(85, "UNTOF_WGHT", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(86, "UNOF_WTISO", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(87, "VOLUME", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(88, "VOLUNIT", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(89, "VOLUNITISO", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(90, "DLV_PRIO", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(91, "SHIP_POINT", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(92, "ROUTE", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(93, "CREATED_BY", "string", 12, false, false, false, false, false, false);
		AddAttributeWithParams(94, "TAX_CLASS1", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(95, "TAX_CLASS2", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(96, "TAX_CLASS3", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(97, "TAX_CLASS4", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(98, "TAX_CLASS5", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(99, "TAX_CLASS6", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(100, "TAX_CLASS7", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(101, "TAX_CLASS8", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(102, "TAX_CLASS9", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(103, "MAT_PR_GRP", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(104, "VAL_TYPE", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(105, "FIXDAT_QTY", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(106, "BOMEXPL_NO", "string", 8, false, false, false, false, false, false);
		AddAttributeWithParams(107, "RESANALKEY", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(108, "REQMTS_TYP", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(109, "NO_GR_POST", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(110, "BUS_TRANST", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(111, "OVERHD_KEY", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(112, "CSTG_SHEET", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(113, "MATFRGTGRP", "string", 8, false, false, false, false, false, false);
		AddAttributeWithParams(114, "PLDLVSHDIN", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(115, "SEQ_NO", "string", 35, false, false, false, false, false, false);
		AddAttributeWithParams(116, "BIL_FORM", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(117, "DLI_PROFIL", "string", 8, false, false, false, false, false, false);
		AddAttributeWithParams(118, "REV_TYPE", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(119, "BEGDEM_PER", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(120, "PR_REF_MAT", "string", 18, false, false, false, false, false, false);
		AddAttributeWithParams(121, "REFOBJTYPE", "string", 10, false, false, false, false, false, false);
		// Names are not limited to ten characters. EXCH_RATE_FI_V and later names such as
		// TREASURY_ACC_SYMBOL (id 191) are longer, so code reading these names cannot assume a
		// fixed width.
		AddAttributeWithParams(122, "REFOBJKEY", "string", 70, false, false, false, false, false, false);
		AddAttributeWithParams(123, "REFLOGSYS", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(124, "ORDER_PROB", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(125, "MAX_PL_DLV", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(126, "CFOP_CODE", "string", 5, false, false, false, false, false, false);
		AddAttributeWithParams(127, "TAXLAWICMS", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(128, "TAXLAWIPI", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(129, "SD_TAXCODE", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(130, "ASSORT_MOD", "string", 18, false, false, false, false, false, false);
		AddAttributeWithParams(131, "COMP_QUANT", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(132, "TARGET_VAL", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(133, "CURRENCY", "string", 5, false, false, false, false, false, false);
		AddAttributeWithParams(134, "CURR_ISO", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(135, "PROFIT_CTR", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(136, "ORDERID", "string", 12, false, false, false, false, false, false);
		AddAttributeWithParams(137, "WBS_ELEM", "string", 24, false, false, false, false, false, false);
		AddAttributeWithParams(138, "DEPREC_PER", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(139, "REF_DOC", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(140, "REF_DOC_IT", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(141, "REF_DOC_CA", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(142, "CUST_MAT35", "string", 35, false, false, false, false, false, false);
		AddAttributeWithParams(143, "EXCH_RATE_FI_V", "decimal", -1, false, false, false, false, false, false);
		AddAttributeWithParams(144, "EXCHG_RATE_V", "decimal", -1, false, false, false, false, false, false);
		// CAMPAIGN is the only field of type binary. Its length of 16 is recorded the same way
		// string lengths are, unlike the -1 passed for decimal and date fields.
		AddAttributeWithParams(145, "ITEMGUID_ATP", "string", 22, false, false, false, false, false, false);
		AddAttributeWithParams(146, "VAL_CONTR", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(147, "VAL_CON_I", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(148, "CONFIG_ID", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(149, "INST_ID", "string", 8, false, false, false, false, false, false);
		AddAttributeWithParams(150, "MAT_EXT", "string", 40, false, false, false, false, false, false);
		AddAttributeWithParams(151, "MAT_GUID", "string", 32, false, false, false, false, false, false);
		AddAttributeWithParams(152, "MAT_VERS", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(153, "P_MAT_EXT", "string", 40, false, false, false, false, false, false);
		AddAttributeWithParams(154, "P_MAT_GUID", "string", 32, false, false, false, false, false, false);
		AddAttributeWithParams(155, "P_MAT_VERS", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(156, "FUNC_AREA", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(157, "ALTERN_BOM", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(158, "FKK_CONACCT", "string", 12, false, false, false, false, false, false);
		AddAttributeWithParams(159, "EAN_UPC", "string", 18, false, false, false, false, false, false);
		AddAttributeWithParams(160, "PRODCAT", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(161, "SHIP_TYPE", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(162, "S_PROC_IND", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(163, "FUNC_AREA_LONG", "string", 16, false, false, false, false, false, false);
		AddAttributeWithParams(164, "BILL_REL", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(165, "VW_UEPOS", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(166, "CAMPAIGN", "binary", 16, false, false, false, false, false, false);
		AddAttributeWithParams(167, "DLVSCHDUSE", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(168, "CFOP_LONG", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(169, "SELECTION", "string", 32, false, false, false, false, false, false);
		AddAttributeWithParams(170, "MAT_ENTRD", "string", 18, false, false, false, false, false, false);
		AddAttributeWithParams(171, "LOG_SYSTEM_OWN", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(172, "ITM_TYPE_USAGE", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(173, "TAXLAWISS", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(174, "MAT_ENTRD_EXTERNAL", "string", 40, false, false, false, false, false, false);
		AddAttributeWithParams(175, "MAT_ENTRD_GUID", "string", 32, false, false, false, false, false, false);
		AddAttributeWithParams(176, "MAT_ENTRD_VERSION", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(177, "LOC_TAXCAT", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(178, "LOC_ZEROVAT", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(179, "LOC_ACTCODE", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(180, "LOC_DISTTYPE", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(181, "LOC_TXRELCLAS", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(182, "CALC_MOTIVE", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(183, "COMPREAS", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(184, "FUND", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(185, "FUNDS_CTR", "string", 16, false, false, false, false, false, false);
		AddAttributeWithParams(186, "CMMT_ITEM", "string", 24, false, false, false, false, false, false);
		AddAttributeWithParams(187, "GRANT_NBR", "string", 20, false, false, false, false, false, false);
		AddAttributeWithParams(188, "BUDGET_PERIOD", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(189, "TAXLAWCOFINS", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(190, "TAXLAWPIS", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(191, "TREASURY_ACC_SYMBOL", "string", 30, false, false, false, false, false, false);
		AddAttributeWithParams(192, "BUSINESS_EVENT_TCODE", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(193, "MODIFICATION_ALLOWED", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(194, "CANCELLATION_ALLOWED", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(195, "PAYMENT_METHODS", "string", 10, false, false, false, false, false, false);
		AddAttributeWithParams(196, "BUSINESS_PARTNER_NO", "string", 6, false, false, false, false, false, false);
		AddAttributeWithParams(197, "REPORTING_FREQ", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(198, "SEPA_MANDATE_ID", "string", 35, false, false, false, false, false, false);
		AddAttributeWithParams(199, "REQ_SEGMENT", "string", 16, false, false, false, false, false, false);
		AddAttributeWithParams(200, "TP_SUBLEVL", "string", 2, false, false, false, false, false, false);
		AddAttributeWithParams(201, "TP_AGENCID", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(202, "TP_ALTRAID", "string", 3, false, false, false, false, false, false);
		AddAttributeWithParams(203, "TP_BEGPER", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(204, "TP_ENDPER", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(205, "TP_AVTYPE", "string", 1, false, false, false, false, false, false);
		AddAttributeWithParams(206, "TP_MAIN_ACCT", "string", 4, false, false, false, false, false, false);
		AddAttributeWithParams(207, "TP_SUB_ACCT", "string", 3, false, false, false, false, false, false);
		// TP_BETC is the last entry, id 208, which brings the attribute count to 209.
		AddAttributeWithParams(208, "TP_BETC", "string", 10, false, false, false, false, false, false);
		// Builds the attribute lookup map from the list filled above. It sits after the last
		// AddAttributeWithParams so all 209 fields are included, which means any new field belongs
		// above this line.
		InitAttributeMapFromAttributes();

		// The name is set last and equals the class name without its MetaData suffix.
		SetName("S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN");
	}

	/// <summary>
	/// Returns false, so this metadata does not present itself as an entity.
	/// PackagePropertiesMetaData below derives from EntityMetaData instead and does not override
	/// this method.
	/// </summary>
	public override bool IsEntity()
	{
		return false;
	}

	/// <summary>
	/// Also returns false, which matches the empty operation list this class installs.
	/// </summary>
	public override bool IsService()
	{
		return false;
	}
}

/// <summary>
/// Entity metadata with id 99 for a key and value record, bound to the table named by SetTable and
/// assigned to the system synchronization group. Unlike the structure above, it registers
/// operations and gives each attribute an extra quoted name.
/// </summary>
public class PackagePropertiesMetaData: EntityMetaData
{
	/// <summary>
	/// Setup is eager, as in the class above. When the constructor returns, the attributes,
	/// operations, both maps, the name, the table and the synchronization group are all set.
	/// </summary>
	public PackagePropertiesMetaData()
	{
		_init();
	}

	/// <summary>
	/// Follows the same order as the structure's setup, with two extra phases. Operations are
	/// registered after the attribute map is built and are followed by their own map, and the table
	/// and synchronization group are set after the name.
	/// </summary>
	protected void _init()
	{
		// Id 99 is distinct from the 152 used by the structure above.
		SetId(99);
		SetAttributes(new AttributeMetaDataList());
		SetOperations(new OperationMetaDataList());
		SetAttributeMap(new AttributeMap());
		SetOperationMap(new OperationMap());

		// Entity attributes take one more argument than the structure's: a final name string
		// wrapped in double quotes, the same quoting used for the table in SetTable. The value
		// attribute has id 0, holds up to 300 characters and has every flag false.
		AddAttributeWithParams(0, "value", "string", 300, false, false, false, false, false, false, "\"b\"");
		// The six bookkeeping fields use ids 20001 to 20006, far from the data ids 0 and 1. Each
		// sets the third flag, which neither data field sets. Their lengths follow the rule seen
		// above: -1 for boolean and long, and 1 for the single char of pendingChange.
		AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
		AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
		// Attributes are not added in id order: 20005 and 20006 come before key (1), 20004 and
		// 20003. List position therefore differs from id; for example, key is the sixth entry but
		// has id 1.
		AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
		AddAttributeWithParams(20006, "replayFailure", "long", -1, false, false, true, false, false, false, "\"_rf\"");
		// key is the only attribute with the second flag set. Together with value it forms the two
		// data fields, and both are strings of up to 300 characters.
		AddAttributeWithParams(1, "key", "string", 300, false, true, false, false, false, false, "\"a\"");
		AddAttributeWithParams(20004, "replayCounter", "long", -1, false, false, true, false, false, false, "\"_rc\"");
		AddAttributeWithParams(20003, "disableSubmit", "boolean", -1, false, false, true, false, false, false, "\"_ds\"");
		// Runs after all eight attributes, including the out-of-order ones, so the map is built
		// from ids 0, 1 and 20001 to 20006.
		InitAttributeMapFromAttributes();

		// getPendingObjects is registered twice, once as id 12143 with no parameters and once as
		// id 12145 with a char parameter. The two overloads are therefore told apart by id and
		// parameter list, not by name.
		AddOperationWithParams(12143, "getPendingObjects", "PackageProperties*", true);
		// AddOperationWithParams returns the new OperationMetaData, which is kept in op0 so
		// AddParameterForOperation attaches the parameter to this exact overload. The parameter's
		// char type matches the pendingChange attribute registered above.
		OperationMetaData op0 = AddOperationWithParams(12145, "getPendingObjects", "PackageProperties*", true);
		AddParameterForOperation(op0, "pendingChange", "char");
		// The last argument is true for 12143, 12145, 12148, 14534, 14535, 14537 and 14539, the
		// operations whose names refer to collections, pending operations as a group, queries or
		// size. It is false for every other operation here.
		AddOperationWithParams(12148, "getReplayPendingObjects", "PackageProperties*", true);
		// Ids 14524 to 14537 run without gaps; getSize then takes 14539, skipping 14538.
		AddOperationWithParams(14524, "isNew", "boolean", false);
		AddOperationWithParams(14525, "isDirty", "boolean", false);
		AddOperationWithParams(14526, "isDeleted", "boolean", false);
		AddOperationWithParams(14527, "refresh", "void", false);
		// _pk is the only operation whose return type name ends in ?, the same suffix carried by
		// the date fields of the structure above.
		AddOperationWithParams(14528, "_pk", "string?", false);
		AddOperationWithParams(14529, "isPending", "boolean", false);
		AddOperationWithParams(14530, "isCreated", "boolean", false);
		AddOperationWithParams(14531, "isUpdated", "boolean", false);
		AddOperationWithParams(14532, "submitPending", "void", false);
		AddOperationWithParams(14533, "cancelPending", "void", false);
		AddOperationWithParams(14534, "submitPendingOperations", "void", true);
		AddOperationWithParams(14535, "cancelPendingOperations", "void", true);
		AddOperationWithParams(14536, "save", "void", false);
		// findWithQuery and getSize each take one parameter of type Sybase.Persistence.Query,
		// attached through the returned OperationMetaData as with op0. findWithQuery returns
		// PackageProperties* and getSize returns int.
		OperationMetaData op1 = AddOperationWithParams(14537, "findWithQuery", "PackageProperties*", true);
		AddParameterForOperation(op1, "query", "Sybase.Persistence.Query");
		OperationMetaData op2 = AddOperationWithParams(14539, "getSize", "int", true);
		AddParameterForOperation(op2, "query", "Sybase.Persistence.Query");
		// Builds the operation map only after every operation is registered and all three
		// AddParameterForOperation calls have run, so each overload already carries its parameter
		// when the map is built.
		InitOperationMapFromOperations();

		// The name equals the class name without its MetaData suffix, as in the structure above.
		SetName("PackageProperties");
		// The table name is passed with its surrounding double quotes as part of the string, in
		// the same form as the per-attribute names above.
		SetTable("\"cyvanix_1_5_0_0_packageproperties\"");
		// Places this entity in the synchronization group named system; the structure above sets
		// no group at all.
		SetSynchronizationGroup("system");
	}
}

}
