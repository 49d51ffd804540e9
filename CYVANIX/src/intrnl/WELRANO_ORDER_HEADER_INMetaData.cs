/*
 * Describes the fields of WELRANO_ORDER_HEADER_IN as plain class metadata rather than as an
 * entity. Construction runs _init, which sets the id, installs empty attribute and operation lists
 * and maps, and registers 125 attributes with indexes 0 to 124. It then builds the attribute map
 * and sets the name. No operations, table, column names or synchronization group are set, and
 * IsEntity and IsService both return false. The type is therefore described only by its named,
 * typed and sized fields.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using Sybase.Reflection;
    
    /// <summary>
    /// MetaData class for WELRANO_ORDER_HEADER_IN.
    /// </summary>
    public class WELRANO_ORDER_HEADER_INMetaData : ClassMetaData
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public WELRANO_ORDER_HEADER_INMetaData() : 
                base()
        {
            // The whole description is filled in here, so a new instance is complete as soon as
            // the constructor returns, and nothing else in the class changes it later.
            this._init();
        }
        
        protected void _init()
        {
            // The id 137 differs from the ids set by the other metadata classes shown.
            this.SetId(137);
            // Both lists and both maps are installed before any Add call uses them. The operation
            // list and map stay empty here because no AddOperationWithParams call follows.
            this.SetAttributes(new AttributeMetaDataList());
            this.SetOperations(new OperationMetaDataList());
            this.SetAttributeMap(new AttributeMap());
            this.SetOperationMap(new OperationMap());
            // Arguments run: index, name, type string, length, then six flags. All six flags are
            // false for every attribute in this class. Unlike the entity classes, no quoted column
            // name is passed as a last argument.
            this.AddAttributeWithParams(0, "REFOBJTYPE", "string", 10, false, false, false, false, false, false);
            this.AddAttributeWithParams(1, "REFOBJKEY", "string", 70, false, false, false, false, false, false);
            this.AddAttributeWithParams(2, "REFDOCTYPE", "string", 10, false, false, false, false, false, false);
            this.AddAttributeWithParams(3, "DOC_TYPE", "string", 4, false, false, false, false, false, false);
            this.AddAttributeWithParams(4, "COLLECT_NO", "string", 10, false, false, false, false, false, false);
            this.AddAttributeWithParams(5, "SALES_ORG", "string", 4, false, false, false, false, false, false);
            this.AddAttributeWithParams(6, "DISTR_CHAN", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(7, "DIVISION", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(8, "SALES_GRP", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(9, "SALES_OFF", "string", 4, false, false, false, false, false, false);
            // Date attributes pass -1 as their length. So does every other attribute here whose
            // type is neither string nor binary.
            this.AddAttributeWithParams(10, "REQ_DATE_H", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(11, "DATE_TYPE", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(12, "PURCH_DATE", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(13, "PO_METHOD", "string", 4, false, false, false, false, false, false);
            this.AddAttributeWithParams(14, "PO_SUPPLEM", "string", 4, false, false, false, false, false, false);
            this.AddAttributeWithParams(15, "REF_1", "string", 12, false, false, false, false, false, false);
            this.AddAttributeWithParams(16, "NAME", "string", 35, false, false, false, false, false, false);
            this.AddAttributeWithParams(17, "TELEPHONE", "string", 16, false, false, false, false, false, false);
            this.AddAttributeWithParams(18, "PRICE_GRP", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(19, "CUST_GROUP", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(20, "SALES_DIST", "string", 6, false, false, false, false, false, false);
            this.AddAttributeWithParams(21, "PRICE_LIST", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(22, "INCOTERMS1", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(23, "INCOTERMS2", "string", 28, false, false, false, false, false, false);
            this.AddAttributeWithParams(24, "PMNTTRMS", "string", 4, false, false, false, false, false, false);
            this.AddAttributeWithParams(25, "DLV_BLOCK", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(26, "BILL_BLOCK", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(27, "ORD_REASON", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(28, "COMPL_DLV", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(29, "PRICE_DATE", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(30, "QT_VALID_F", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(31, "QT_VALID_T", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(32, "CT_VALID_F", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(33, "CT_VALID_T", "date?", -1, false, false, false, false, false, false);
            // CUST_GRP1 to CUST_GRP5 take the consecutive indexes 34 to 38, and each has length 3.
            this.AddAttributeWithParams(34, "CUST_GRP1", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(35, "CUST_GRP2", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(36, "CUST_GRP3", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(37, "CUST_GRP4", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(38, "CUST_GRP5", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(39, "PURCH_NO_C", "string", 35, false, false, false, false, false, false);
            this.AddAttributeWithParams(40, "PURCH_NO_S", "string", 35, false, false, false, false, false, false);
            this.AddAttributeWithParams(41, "PO_DAT_S", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(42, "PO_METH_S", "string", 4, false, false, false, false, false, false);
            this.AddAttributeWithParams(43, "REF_1_S", "string", 12, false, false, false, false, false, false);
            this.AddAttributeWithParams(44, "SD_DOC_CAT", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(45, "DOC_DATE", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(46, "WAR_DATE", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(47, "SHIP_COND", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(48, "PP_SEARCH", "string", 40, false, false, false, false, false, false);
            // DUN_COUNT is the first of five decimal attributes, and all five pass -1 as the
            // length. The others are EXRATE_FI, EXCHG_RATE, EXCH_RATE_FI_V and EXCHG_RATE_V.
            this.AddAttributeWithParams(49, "DUN_COUNT", "decimal", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(50, "DUN_DATE", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(51, "DLVSCHDUSE", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(52, "PLDLVSTYP", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(53, "REF_DOC", "string", 10, false, false, false, false, false, false);
            this.AddAttributeWithParams(54, "COMP_CDE_B", "string", 4, false, false, false, false, false, false);
            // ALTTAX_CLS and TAX_CLASS2 to TAX_CLASS9 are single-character strings at indexes 55
            // to 63.
            this.AddAttributeWithParams(55, "ALTTAX_CLS", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(56, "TAX_CLASS2", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(57, "TAX_CLASS3", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(58, "TAX_CLASS4", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(59, "TAX_CLASS5", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(60, "TAX_CLASS6", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(61, "TAX_CLASS7", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(62, "TAX_CLASS8", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(63, "TAX_CLASS9", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(64, "REF_DOC_L", "string", 16, false, false, false, false, false, false);
            this.AddAttributeWithParams(65, "ASS_NUMBER", "string", 18, false, false, false, false, false, false);
            this.AddAttributeWithParams(66, "REFDOC_CAT", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(67, "ORDCOMB_IN", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(68, "BILL_SCHED", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(69, "INVO_SCHED", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(70, "MN_INVOICE", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(71, "EXRATE_FI", "decimal", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(72, "ADD_VAL_DY", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(73, "FIX_VAL_DY", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(74, "PYMT_METH", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(75, "ACCNT_ASGN", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(76, "EXCHG_RATE", "decimal", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(77, "BILL_DATE", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(78, "SERV_DATE", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(79, "DUNN_KEY", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(80, "DUNN_BLOCK", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(81, "PMTGAR_PRO", "string", 6, false, false, false, false, false, false);
            this.AddAttributeWithParams(82, "DEPARTM_NO", "string", 4, false, false, false, false, false, false);
            this.AddAttributeWithParams(83, "REC_POINT", "string", 25, false, false, false, false, false, false);
            this.AddAttributeWithParams(84, "DOC_NUM_FI", "string", 10, false, false, false, false, false, false);
            // CSTCNDGRP1 to CSTCNDGRP5 are consecutive at indexes 85 to 89, each with length 2.
            this.AddAttributeWithParams(85, "CSTCNDGRP1", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(86, "CSTCNDGRP2", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(87, "CSTCNDGRP3", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(88, "CSTCNDGRP4", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(89, "CSTCNDGRP5", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(90, "DLV_TIME", "string", 3, false, false, false, false, false, false);
            // CURRENCY has length 5 and CURR_ISO has length 3. The same two widths are used again
            // for H_CURR and H_CURR_ISO at indexes 109 and 110.
            this.AddAttributeWithParams(91, "CURRENCY", "string", 5, false, false, false, false, false, false);
            this.AddAttributeWithParams(92, "CURR_ISO", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(93, "CREATED_BY", "string", 12, false, false, false, false, false, false);
            this.AddAttributeWithParams(94, "TAXDEP_CTY", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(95, "TAXDST_CTY", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(96, "EUTRI_DEAL", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(97, "MAST_CONTR", "string", 10, false, false, false, false, false, false);
            this.AddAttributeWithParams(98, "REF_PROC", "string", 4, false, false, false, false, false, false);
            this.AddAttributeWithParams(99, "CHKPRTAUTH", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(100, "CMLQTY_DAT", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(101, "VERSION", "string", 12, false, false, false, false, false, false);
            this.AddAttributeWithParams(102, "NOTIF_NO", "string", 12, false, false, false, false, false, false);
            this.AddAttributeWithParams(103, "WBS_ELEM", "string", 24, false, false, false, false, false, false);
            this.AddAttributeWithParams(104, "EXCH_RATE_FI_V", "decimal", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(105, "EXCHG_RATE_V", "decimal", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(106, "FKK_CONACCT", "string", 12, false, false, false, false, false, false);
            // CAMPAIGN is the only binary attribute, and it is the only non-string attribute here
            // with a positive length, 16.
            this.AddAttributeWithParams(107, "CAMPAIGN", "binary", 16, false, false, false, false, false, false);
            this.AddAttributeWithParams(108, "DOC_CLASS", "string", 9, false, false, false, false, false, false);
            this.AddAttributeWithParams(109, "H_CURR", "string", 5, false, false, false, false, false, false);
            this.AddAttributeWithParams(110, "H_CURR_ISO", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(111, "SHIP_TYPE", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(112, "S_PROC_IND", "string", 4, false, false, false, false, false, false);
            // REF_DOC_L_LONG (length 35) is a separate attribute from REF_DOC_L (length 16) at
            // index 64. Both are registered, so each has its own index.
            this.AddAttributeWithParams(113, "REF_DOC_L_LONG", "string", 35, false, false, false, false, false, false);
            // LINE_TIME is the only time? attribute, and like the date and decimal attributes it
            // passes -1 as its length.
            this.AddAttributeWithParams(114, "LINE_TIME", "time?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(115, "CALC_MOTIVE", "string", 2, false, false, false, false, false, false);
            this.AddAttributeWithParams(116, "PSM_PSTNG_DATE", "date?", -1, false, false, false, false, false, false);
            this.AddAttributeWithParams(117, "TREASURY_ACC_SYMBOL", "string", 30, false, false, false, false, false, false);
            this.AddAttributeWithParams(118, "BUSINESS_EVENT_TCODE", "string", 10, false, false, false, false, false, false);
            this.AddAttributeWithParams(119, "MODIFICATION_ALLOWED", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(120, "CANCELLATION_ALLOWED", "string", 1, false, false, false, false, false, false);
            this.AddAttributeWithParams(121, "PAYMENT_METHODS", "string", 10, false, false, false, false, false, false);
            this.AddAttributeWithParams(122, "BUSINESS_PARTNER_NO", "string", 6, false, false, false, false, false, false);
            this.AddAttributeWithParams(123, "REPORTING_FREQ", "string", 3, false, false, false, false, false, false);
            // This is the last attribute, index 124, which brings the count to 125. The indexes
            // follow call order, so a further attribute would take index 125 and be added before
            // the map is built.
            this.AddAttributeWithParams(124, "SEPA_MANDATE_ID", "string", 35, false, false, false, false, false, false);
            // The map is built only after the last AddAttributeWithParams call, so it is made from
            // the full list of 125 attributes.
            this.InitAttributeMapFromAttributes();
            // Only the name is set after the attributes. No SetTable or SetSynchronizationGroup
            // call is made, unlike in the EntityMetaData classes shown.
            this.SetName("WELRANO_ORDER_HEADER_IN");
        }
        
        /// <summary>
        /// Is entity test.
        /// </summary>
        /// <returns>
        /// True if an entity, false if not.
        /// </returns>
        public override bool IsEntity()
        {
            // This returns false unconditionally. That fits a class with no table, column names or
            // operations.
            return false;
        }
        
        /// <summary>
        /// Is service test.
        /// </summary>
        /// <returns>
        /// True if a service, false if not.
        /// </returns>
        public override bool IsService()
        {
            // This also returns false unconditionally, so the type is reported as neither an
            // entity nor a service.
            return false;
        }
    }
}
