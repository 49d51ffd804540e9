/*
 * Builds the metadata for WELRANO_ORDER_ITEMS_INX, a type that is neither entity nor service. The
 * constructor runs _init, which sets id 145 and installs empty attribute and operation lists and
 * maps. It then adds 202 attributes at indexes 0 through 201, builds the attribute map from them
 * and finally sets the name. Unlike the incident synchronization-parameters entity, it sets no
 * operations, table or synchronization group, and passes no quoted column name. Every attribute is
 * declared "string", with all six boolean arguments false.
 */
#pragma warning disable 108
#pragma warning disable 114
using Sybase.Reflection;
namespace CYVANIX.intrnl {
    /// <summary>
    /// Derives from ClassMetaData, the same base as WELRANO_ORDER_PARTNERSMetaData, while the
    /// incident synchronization parameters derive from EntityMetaData and also carry a table name
    /// and operations.
    /// </summary>
    public class WELRANO_ORDER_ITEMS_INXMetaData : ClassMetaData {
        /// <summary>
        /// The constructor does no work beyond calling _init, so every value the instance holds
        /// comes from that one method.
        /// </summary>
        public WELRANO_ORDER_ITEMS_INXMetaData() {
            _init();
        }
        /// <summary>
        /// Runs in a fixed order: identity, fresh containers, attributes, attribute map, name. The
        /// containers are installed before the first AddAttributeWithParams and the map call comes
        /// after the last one, so a new attribute belongs between those two points to keep that
        /// order.
        /// </summary>
        protected void _init() {
            // The id 145 is one higher than the 144 used by WELRANO_ORDER_PARTNERS.
            this.SetId(((int)(145)));
            // Each container is a new, empty object created right here, so no other metadata
            // instance shares it.
            this.SetAttributes(new AttributeMetaDataList());
            // An operation list and map are installed even though this type never adds an
            // operation, so both stay empty for its whole life.
            this.SetOperations(new OperationMetaDataList());
            this.SetAttributeMap(new AttributeMap());
            this.SetOperationMap(new OperationMap());
            // ITM_NUMBER is the only attribute here longer than 1 character. Its length of 6
            // matches the item number in WELRANO_ORDER_PARTNERS, which names the item the flags apply
            // to.
            this.AddAttributeWithParams(((int)(0)), "ITM_NUMBER", "string", ((int)(6)), false, false, false, false, false, false);
            // From UPDATEFLAG on, every attribute passes the same type, length 1 and six false
            // flags, so the entries differ only in index and name.
            this.AddAttributeWithParams(((int)(1)), "UPDATEFLAG", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(2)), "HG_LV_ITEM", "string", ((int)(1)), false, false, false, false, false, false);
            // PO_ITM_NO at index 3 and POITM_NO_S at index 35 spell the shared part differently,
            // one with an underscore after PO and one without; a lookup by name must match each
            // string exactly.
            this.AddAttributeWithParams(((int)(3)), "PO_ITM_NO", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(4)), "MATERIAL", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(5)), "ALT_TO_ITM", "string", ((int)(1)), false, false, false, false, false, false);
            // CUST_MAT22 here and CUST_MAT35 at index 137 are separate attributes that take the
            // same length, 1.
            this.AddAttributeWithParams(((int)(6)), "CUST_MAT22", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(7)), "BATCH", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(8)), "DLV_GROUP", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(9)), "PART_DLV", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(10)), "REASON_REJ", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(11)), "BILL_BLOCK", "string", ((int)(1)), false, false, false, false, false, false);
            // Names that read like dates, such as BILL_DATE here, PURCH_DATE, PRICE_DATE and
            // SERV_DATE, are still declared "string" of length 1 rather than a date type.
            this.AddAttributeWithParams(((int)(12)), "BILL_DATE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(13)), "PLANT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(14)), "STORE_LOC", "string", ((int)(1)), false, false, false, false, false, false);
            // Quantity-style names such as TARGET_QTY, and later NET_WEIGHT and VOLUME, are
            // likewise "string" of length 1, not a numeric type.
            this.AddAttributeWithParams(((int)(15)), "TARGET_QTY", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(16)), "TARGET_QU", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(17)), "T_UNIT_ISO", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(18)), "ITEM_CATEG", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(19)), "SHORT_TEXT", "string", ((int)(1)), false, false, false, false, false, false);
            // PRC_GROUP1 to PRC_GROUP5 take the consecutive indexes 20 to 24, so each index is the
            // name's digit plus 19 (PRC_GROUP3 is 22); CSTCNDGRP1 to CSTCNDGRP5 at 62 to 66 form
            // the same kind of five-member run.
            this.AddAttributeWithParams(((int)(20)), "PRC_GROUP1", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(21)), "PRC_GROUP2", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(22)), "PRC_GROUP3", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(23)), "PRC_GROUP4", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(24)), "PRC_GROUP5", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(25)), "PROD_HIERA", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(26)), "MATL_GROUP", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(27)), "PURCH_NO_C", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(28)), "PURCH_DATE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(29)), "PO_METHOD", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(30)), "REF_1", "string", ((int)(1)), false, false, false, false, false, false);
            // PURCH_NO_C, PURCH_DATE, PO_METHOD and REF_1 at 27 to 30 are followed at 31 to 34 by
            // names ending in _S in the same order, then POITM_NO_S at 35. The suffixed names
            // shorten their stems differently, for example PURCH_DATE against PO_DAT_S and
            // PO_METHOD against PO_METH_S.
            this.AddAttributeWithParams(((int)(31)), "PURCH_NO_S", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(32)), "PO_DAT_S", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(33)), "PO_METH_S", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(34)), "REF_1_S", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(35)), "POITM_NO_S", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(36)), "PRICE_GRP", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(37)), "CUST_GROUP", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(38)), "SALES_DIST", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(39)), "PRICE_LIST", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(40)), "INCOTERMS1", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(41)), "INCOTERMS2", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(42)), "ORDCOMP_IN", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(43)), "BILL_SCHED", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(44)), "INVO_SCHED", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(45)), "MN_INVOICE", "string", ((int)(1)), false, false, false, false, false, false);
            // EX_RATE_FI here and EXCH_RATE_FI_V at index 138 are spelled differently, not as a
            // base name plus _V, whereas EXCHG_RATE at 52 and EXCHG_RATE_V at 139 do share the
            // stem; name-based lookups must use each string as written.
            this.AddAttributeWithParams(((int)(46)), "EX_RATE_FI", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(47)), "ADD_VAL_DY", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(48)), "FIX_VAL_DY", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(49)), "PMNTTRMS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(50)), "PYMT_METH", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(51)), "ACCNT_ASGN", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(52)), "EXCHG_RATE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(53)), "PRICE_DATE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(54)), "SERV_DATE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(55)), "DUNN_KEY", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(56)), "DUNN_BLOCK", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(57)), "PROMOTION", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(58)), "PMTGAR_PRO", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(59)), "DOC_NUM_FI", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(60)), "DEPARTM_NO", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(61)), "REC_POINT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(62)), "CSTCNDGRP1", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(63)), "CSTCNDGRP2", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(64)), "CSTCNDGRP3", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(65)), "CSTCNDGRP4", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(66)), "CSTCNDGRP5", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(67)), "DLV_TIME", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(68)), "SALES_UNIT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(69)), "TRG_QTY_NO", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(70)), "TRGQTY_DEN", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(71)), "RNDDLV_QTY", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(72)), "MAXDEVAMNT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(73)), "MAXDEVPER", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(74)), "MAXDEV_DAY", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(75)), "USAGE_IND", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(76)), "FIXED_QUAN", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(77)), "UNLMT_DLV", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(78)), "OVERDLVTOL", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(79)), "UNDDLV_TOL", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(80)), "DIVISION", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(81)), "SALQTYNUM", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(82)), "SALQTYDEN", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(83)), "GROSS_WGHT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(84)), "NET_WEIGHT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(85)), "UNTOF_WGHT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(86)), "VOLUME", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(87)), "VOLUNIT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(88)), "DLV_PRIO", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(89)), "SHIP_POINT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(90)), "ROUTE", "string", ((int)(1)), false, false, false, false, false, false);
            // TAX_CLASS1 to TAX_CLASS9 fill indexes 91 to 99, so each index is the digit plus 90
            // (TAX_CLASS4 is 94). Inserting an attribute before this run would shift all nine and
            // break that relation, as it would for every later index.
            this.AddAttributeWithParams(((int)(91)), "TAX_CLASS1", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(92)), "TAX_CLASS2", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(93)), "TAX_CLASS3", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(94)), "TAX_CLASS4", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(95)), "TAX_CLASS5", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(96)), "TAX_CLASS6", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(97)), "TAX_CLASS7", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(98)), "TAX_CLASS8", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(99)), "TAX_CLASS9", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(100)), "MAT_PR_GRP", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(101)), "VAL_TYPE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(102)), "FIXDAT_QTY", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(103)), "BOMEXPL_NO", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(104)), "RESANALKEY", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(105)), "REQMTS_TYP", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(106)), "NO_GR_POST", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(107)), "BUS_TRANST", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(108)), "OVERHD_KEY", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(109)), "CSTG_SHEET", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(110)), "MATFRGTGRP", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(111)), "PLDLVSHDIN", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(112)), "SEQ_NO", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(113)), "BIL_FORM", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(114)), "DLI_PROFIL", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(115)), "REV_TYPE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(116)), "BEGDEM_PER", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(117)), "PR_REF_MAT", "string", ((int)(1)), false, false, false, false, false, false);
            // These three reference-object flags share their names with 10-, 70- and 10-character
            // fields in WELRANO_ORDER_PARTNERS, yet each flag is only 1 character long.
            this.AddAttributeWithParams(((int)(118)), "REFOBJTYPE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(119)), "REFOBJKEY", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(120)), "REFLOGSYS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(121)), "ORDER_PROB", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(122)), "MAX_PL_DLV", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(123)), "CFOP_CODE", "string", ((int)(1)), false, false, false, false, false, false);
            // Names starting with TAXLAW do not sit together: TAXLAWICMS and TAXLAWIPI are at 124
            // and 125, while TAXLAWISS, TAXLAWCOFINS and TAXLAWPIS come later at 180 to 182. A
            // shared prefix therefore does not imply neighbouring indexes.
            this.AddAttributeWithParams(((int)(124)), "TAXLAWICMS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(125)), "TAXLAWIPI", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(126)), "SD_TAXCODE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(127)), "ASSORT_MOD", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(128)), "COMP_QUANT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(129)), "TARGET_VAL", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(130)), "PROFIT_CTR", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(131)), "ORDERID", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(132)), "WBS_ELEM", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(133)), "DEPREC_PER", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(134)), "REF_DOC", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(135)), "REF_DOC_IT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(136)), "REF_DOC_CA", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(137)), "CUST_MAT35", "string", ((int)(1)), false, false, false, false, false, false);
            // Up to index 137 every name has at most 10 characters. From 138 on some are longer:
            // EXCH_RATE_FI_V has 14, and MODIFICATION_ALLOWED, CANCELLATION_ALLOWED and
            // BUSINESS_EVENT_TCODE have 20. The length of a name has no bearing on the length
            // argument, which stays 1 for all of them.
            this.AddAttributeWithParams(((int)(138)), "EXCH_RATE_FI_V", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(139)), "EXCHG_RATE_V", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(140)), "ITEMGUID_ATP", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(141)), "VAL_CONTR", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(142)), "VAL_CON_I", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(143)), "CONFIG_ID", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(144)), "INST_ID", "string", ((int)(1)), false, false, false, false, false, false);
            // MAT_EXT, MAT_GUID and MAT_VERS at 145 to 147 are followed at 148 to 150 by the same
            // three names with a P_ prefix, in the same order.
            this.AddAttributeWithParams(((int)(145)), "MAT_EXT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(146)), "MAT_GUID", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(147)), "MAT_VERS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(148)), "P_MAT_EXT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(149)), "P_MAT_GUID", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(150)), "P_MAT_VERS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(151)), "FUNC_AREA", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(152)), "ALTERN_BOM", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(153)), "FKK_CONACCT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(154)), "EAN_UPC", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(155)), "PRODCAT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(156)), "SHIP_TYPE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(157)), "S_PROC_IND", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(158)), "BILL_REL", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(159)), "VW_UEPOS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(160)), "CAMPAIGN", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(161)), "DLVSCHDUSE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(162)), "SELECTION", "string", ((int)(1)), false, false, false, false, false, false);
            // MAT_ENTRD at 163 is separated from MAT_ENTRD_EXTERNAL, MAT_ENTRD_GUID and
            // MAT_ENTRD_VERSION at 166 to 168 by LOG_SYSTEM_OWN and ITM_TYPE_USAGE. The trio
            // spells out VERSION, while the MAT_ and P_MAT_ runs at 145 to 150 use VERS.
            this.AddAttributeWithParams(((int)(163)), "MAT_ENTRD", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(164)), "LOG_SYSTEM_OWN", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(165)), "ITM_TYPE_USAGE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(166)), "MAT_ENTRD_EXTERNAL", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(167)), "MAT_ENTRD_GUID", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(168)), "MAT_ENTRD_VERSION", "string", ((int)(1)), false, false, false, false, false, false);
            // LOC_TAXCAT through LOC_TXRELCLAS form a run of five names with the LOC_ prefix at
            // 169 to 173.
            this.AddAttributeWithParams(((int)(169)), "LOC_TAXCAT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(170)), "LOC_ZEROVAT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(171)), "LOC_ACTCODE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(172)), "LOC_DISTTYPE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(173)), "LOC_TXRELCLAS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(174)), "CALC_MOTIVE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(175)), "FUND", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(176)), "FUNDS_CTR", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(177)), "CMMT_ITEM", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(178)), "GRANT_NBR", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(179)), "BUDGET_PERIOD", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(180)), "TAXLAWISS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(181)), "TAXLAWCOFINS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(182)), "TAXLAWPIS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(183)), "TREASURY_ACC_SYMBOL", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(184)), "BUSINESS_EVENT_TCODE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(185)), "MODIFICATION_ALLOWED", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(186)), "CANCELLATION_ALLOWED", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(187)), "PAYMENT_METHODS", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(188)), "BUSINESS_PARTNER_NO", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(189)), "REPORTING_FREQ", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(190)), "CFOP_LONG", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(191)), "SEPA_MANDATE_ID", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(192)), "REQ_SEGMENT", "string", ((int)(1)), false, false, false, false, false, false);
            // Nine names with the TP_ prefix, at indexes 193 to 201, close the list.
            this.AddAttributeWithParams(((int)(193)), "TP_SUBLEVL", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(194)), "TP_AGENCID", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(195)), "TP_ALTRAID", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(196)), "TP_BEGPER", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(197)), "TP_ENDPER", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(198)), "TP_AVTYPE", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(199)), "TP_MAIN_ACCT", "string", ((int)(1)), false, false, false, false, false, false);
            this.AddAttributeWithParams(((int)(200)), "TP_SUB_ACCT", "string", ((int)(1)), false, false, false, false, false, false);
            // TP_BETC holds the last index, 201, which makes 202 attributes in all. An attribute
            // appended after it would take 202 and still has to come before the map call below.
            this.AddAttributeWithParams(((int)(201)), "TP_BETC", "string", ((int)(1)), false, false, false, false, false, false);
            // Comes right after the add at index 201, so every attribute is already in the list.
            // No operation map call follows, since no operations were added.
            InitAttributeMapFromAttributes();
            // The name equals the class name without its MetaData suffix, and setting it is the
            // last step of _init.
            this.SetName("WELRANO_ORDER_ITEMS_INX");
        }
        /// <summary>
        /// False for both, like WELRANO_ORDER_PARTNERS, so these flags travel inside an operation's
        /// parameters and are not stored as rows.
        /// </summary>
        public override bool IsEntity() {
            return false;
        }
        /// <summary>
        /// Like IsEntity above, IsService returns a constant and reads nothing that _init set.
        /// </summary>
        public override bool IsService() {
            return false;
        }
    }
}
