/*
 * Describes S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN, metadata id 147, for the
 * Sybase.Persistence reflection layer as a type that is neither an entity nor a service. The
 * constructor runs _init. _init installs empty attribute and operation lists and maps. It then
 * registers 125 attributes at indices 0 through 124, each with a name, a type string and a maximum
 * length. Next it builds the attribute map from that finished list, and last it sets the name. No
 * operations are registered and no table or synchronization group is set, so only the attribute
 * shape is described.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Persistence;
    using Sybase.Reflection;
    /// <summary>
    /// Derives from ClassMetaData, while the other two classes in this document derive from
    /// EntityMetaData. The two overrides at the end return false, which keeps this type out of the
    /// entity and service categories.
    /// </summary>
    public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INMetaData : ClassMetaData
    {
        /// <summary>
        /// All setup runs in the constructor through _init. Every instance is therefore complete
        /// once constructed, and each one repeats the same registrations.
        /// </summary>
        public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INMetaData()
        {
            this._init();
        }
        /// <summary>
        /// The order of steps matters. The empty lists and maps come first, then the attributes are
        /// added to the list. The attribute map is built from the completed list, and only then is
        /// the name set.
        /// </summary>
        protected void _init()
        {
            // The id is a bare literal. The other metadata classes here use 3 and 54.
            base.SetId(147);
            // These are fresh, empty containers. The operation list stays empty because nothing
            // below adds an operation.
            base.SetAttributes(new AttributeMetaDataList());
            base.SetOperations(new OperationMetaDataList());
            // Both maps start empty. InitAttributeMapFromAttributes fills the attribute map later.
            // Nothing here calls InitOperationMapFromOperations, which the entity classes in this
            // document do call.
            base.SetAttributeMap(new AttributeMap());
            base.SetOperationMap(new OperationMap());

            // Every call takes the same arguments in order: index, attribute name, type string,
            // maximum length, then six boolean flags that are false for every attribute of this
            // type. For example, index 0 is REFOBJTYPE, a string of at most 10 characters. No
            // column-name argument follows, unlike the entity metadata in this document, which
            // fits the absence of a table. The //$NON-NLS-1$ and //$NON-NLS-2$ markers tag the
            // first and second string literals on the line as not for translation.
            base.AddAttributeWithParams(0, "REFOBJTYPE", "string", (int)(10), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // REFOBJKEY, at index 1, allows 70 characters, the longest string limit in this type.
            base.AddAttributeWithParams(1, "REFOBJKEY", "string", (int)(70), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(2, "REFDOCTYPE", "string", (int)(10), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(3, "DOC_TYPE", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(4, "COLLECT_NO", "string", (int)(10), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(5, "SALES_ORG", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(6, "DISTR_CHAN", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(7, "DIVISION", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(8, "SALES_GRP", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(9, "SALES_OFF", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // Date attributes use the type string date? and pass -1 where strings pass a length.
            // Sixteen attributes use date?, from REQ_DATE_H here to PSM_PSTNG_DATE at index 116.
            base.AddAttributeWithParams(10, "REQ_DATE_H", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(11, "DATE_TYPE", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(12, "PURCH_DATE", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(13, "PO_METHOD", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // CUST_GRP1 to CUST_GRP5 occupy indices 34 to 38, and each is a 3-character string.
            base.AddAttributeWithParams(14, "PO_SUPPLEM", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(15, "REF_1", "string", (int)(12), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(16, "NAME", "string", (int)(35), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(17, "TELEPHONE", "string", (int)(16), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(18, "PRICE_GRP", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(19, "CUST_GROUP", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(20, "SALES_DIST", "string", (int)(6), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(21, "PRICE_LIST", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(22, "INCOTERMS1", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(23, "INCOTERMS2", "string", (int)(28), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(24, "PMNTTRMS", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(25, "DLV_BLOCK", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(26, "BILL_BLOCK", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(27, "ORD_REASON", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // PP_SEARCH, at 40 characters, has the second-longest limit after REFOBJKEY's 70.
            base.AddAttributeWithParams(28, "COMPL_DLV", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(29, "PRICE_DATE", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(30, "QT_VALID_F", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(31, "QT_VALID_T", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(32, "CT_VALID_F", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(33, "CT_VALID_T", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(34, "CUST_GRP1", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(35, "CUST_GRP2", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // TAX_CLASS2 through TAX_CLASS9 fill indices 56 to 63 as eight 1-character strings.
            // There is no TAX_CLASS1; index 55 holds ALTTAX_CLS instead.
            base.AddAttributeWithParams(36, "CUST_GRP3", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(37, "CUST_GRP4", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(38, "CUST_GRP5", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(39, "PURCH_NO_C", "string", (int)(35), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(40, "PURCH_NO_S", "string", (int)(35), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(41, "PO_DAT_S", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(42, "PO_METH_S", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(43, "REF_1_S", "string", (int)(12), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // REF_DOC_L allows 16 characters. REF_DOC at index 53 allows 10 and REF_DOC_L_LONG at
            // index 113 allows 35, so these are three separate attributes with their own limits.
            base.AddAttributeWithParams(44, "SD_DOC_CAT", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(45, "DOC_DATE", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(46, "WAR_DATE", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(47, "SHIP_COND", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(48, "PP_SEARCH", "string", (int)(40), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // DUN_COUNT is typed plain decimal, without a question mark, and passes -1 as its
            // length. The other decimal attributes are EXRATE_FI, EXCHG_RATE, EXCH_RATE_FI_V and
            // EXCHG_RATE_V, five in all.
            base.AddAttributeWithParams(49, "DUN_COUNT", "decimal", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(50, "DUN_DATE", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(51, "DLVSCHDUSE", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(52, "PLDLVSTYP", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(53, "REF_DOC", "string", (int)(10), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(54, "COMP_CDE_B", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(55, "ALTTAX_CLS", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(56, "TAX_CLASS2", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(57, "TAX_CLASS3", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(58, "TAX_CLASS4", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(59, "TAX_CLASS5", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(60, "TAX_CLASS6", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(61, "TAX_CLASS7", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(62, "TAX_CLASS8", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(63, "TAX_CLASS9", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(64, "REF_DOC_L", "string", (int)(16), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // CSTCNDGRP1 to CSTCNDGRP5 occupy indices 85 to 89, and each is a 2-character string.
            base.AddAttributeWithParams(65, "ASS_NUMBER", "string", (int)(18), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(66, "REFDOC_CAT", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(67, "ORDCOMB_IN", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(68, "BILL_SCHED", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(69, "INVO_SCHED", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(70, "MN_INVOICE", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // CURRENCY allows 5 characters and CURR_ISO, at index 92, allows 3. H_CURR and
            // H_CURR_ISO, at 109 and 110, repeat the same 5 and 3 pair.
            base.AddAttributeWithParams(71, "EXRATE_FI", "decimal", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(72, "ADD_VAL_DY", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(73, "FIX_VAL_DY", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(74, "PYMT_METH", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(75, "ACCNT_ASGN", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(76, "EXCHG_RATE", "decimal", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(77, "BILL_DATE", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(78, "SERV_DATE", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(79, "DUNN_KEY", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(80, "DUNN_BLOCK", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(81, "PMTGAR_PRO", "string", (int)(6), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(82, "DEPARTM_NO", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(83, "REC_POINT", "string", (int)(25), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(84, "DOC_NUM_FI", "string", (int)(10), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(85, "CSTCNDGRP1", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(86, "CSTCNDGRP2", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // CAMPAIGN is the only attribute typed binary. Its 16 sits in the same argument
            // position as the string limits.
            base.AddAttributeWithParams(87, "CSTCNDGRP3", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(88, "CSTCNDGRP4", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(89, "CSTCNDGRP5", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(90, "DLV_TIME", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(91, "CURRENCY", "string", (int)(5), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(92, "CURR_ISO", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(93, "CREATED_BY", "string", (int)(12), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // LINE_TIME is the only attribute typed time?. Like the date? attributes, it passes -1
            // for length.
            base.AddAttributeWithParams(94, "TAXDEP_CTY", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(95, "TAXDST_CTY", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(96, "EUTRI_DEAL", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(97, "MAST_CONTR", "string", (int)(10), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(98, "REF_PROC", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(99, "CHKPRTAUTH", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(100, "CMLQTY_DAT", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(101, "VERSION", "string", (int)(12), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(102, "NOTIF_NO", "string", (int)(12), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(103, "WBS_ELEM", "string", (int)(24), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(104, "EXCH_RATE_FI_V", "decimal", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(105, "EXCHG_RATE_V", "decimal", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(106, "FKK_CONACCT", "string", (int)(12), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(107, "CAMPAIGN", "binary", (int)(16), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(108, "DOC_CLASS", "string", (int)(9), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(109, "H_CURR", "string", (int)(5), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(110, "H_CURR_ISO", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(111, "SHIP_TYPE", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(112, "S_PROC_IND", "string", (int)(4), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(113, "REF_DOC_L_LONG", "string", (int)(35), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(114, "LINE_TIME", "time?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(115, "CALC_MOTIVE", "string", (int)(2), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(116, "PSM_PSTNG_DATE", "date?", -1, false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(117, "TREASURY_ACC_SYMBOL", "string", (int)(30), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(118, "BUSINESS_EVENT_TCODE", "string", (int)(10), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(119, "MODIFICATION_ALLOWED", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(120, "CANCELLATION_ALLOWED", "string", (int)(1), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(121, "PAYMENT_METHODS", "string", (int)(10), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(122, "BUSINESS_PARTNER_NO", "string", (int)(6), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            base.AddAttributeWithParams(123, "REPORTING_FREQ", "string", (int)(3), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // Index 124 is the last one. Indices run from 0 to 124 in listing order with no gaps,
            // so an appended attribute would continue the run at 125.
            base.AddAttributeWithParams(124, "SEPA_MANDATE_ID", "string", (int)(35), false, false, false, false, false, false); //$NON-NLS-1$ //$NON-NLS-2$
            // This runs once, after the last attribute is added, so the map is derived from the
            // complete list of 125 entries.
            base.InitAttributeMapFromAttributes();

            // The name is set last. It is the class name without the MetaData suffix.
            base.SetName("S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN"); //$NON-NLS-1$
        }

        /// <summary>
        /// Returns a constant false, so asking this metadata whether it describes an entity always
        /// answers no. This matches the ClassMetaData base and the absence of any table.
        /// </summary>
        public override bool IsEntity()
        {
            return false;
        }

        /// <summary>
        /// Also returns a constant false. Together with IsEntity, this leaves the type described
        /// only as a structure of attributes.
        /// </summary>
        public override bool IsService()
        {
            return false;
        }
    }
}
