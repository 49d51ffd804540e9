/*
 * Holds a flat record of 125 values and converts it to and from the afx JsonObject format. Inbound
 * data enters through __fromJSON or __fromJSONList, which build a fresh instance for each JSON
 * object and copy each key into its backing field. Outbound data leaves through __toJSON or
 * __toJSONList, which pass through chains of overloads into one instance method, _toJSON. That
 * method writes every property under a key with the same name. Properties are plain pass-throughs,
 * so callers can set them in any order before serialising, and every instance shares one static
 * metadata object.
 */
using System;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx.json;
using com.sybase.afx.util;


namespace CYVANIX {

    /// <summary>
    /// Meets IClassWithMetaData only by handing out the shared static META_DATA. Everything else in
    /// the class is field storage and JSON mapping. It makes no persistence calls of its own.
    /// </summary>
    public class WELRANO_ORDER_HEADER_IN
         : global::Sybase.Reflection.IClassWithMetaData
        
    {
        /// <summary>
        /// Every string field starts as null on a new instance, because _init sets nothing.
        /// _fromJSON overwrites each one with whatever GetString returns for its key.
        /// </summary>
        private string __REFOBJTYPE; 
        private string __REFOBJKEY; 
        private string __REFDOCTYPE; 
        private string __DOC_TYPE; 
        private string __COLLECT_NO; 
        private string __SALES_ORG; 
        private string __DISTR_CHAN; 
        private string __DIVISION; 
        private string __SALES_GRP; 
        private string __SALES_OFF; 
        /// <summary>
        /// Date-valued fields use Nullable&lt;DateTime&gt;, so null means no date. They are read
        /// with GetNullableDate and written back through DateUtil.ToString, never as raw DateTime
        /// values.
        /// </summary>
        private System.Nullable<System.DateTime> __REQ_DATE_H; 
        private string __DATE_TYPE; 
        private System.Nullable<System.DateTime> __PURCH_DATE; 
        private string __PO_METHOD; 
        private string __PO_SUPPLEM; 
        private string __REF_1; 
        private string __NAME; 
        private string __TELEPHONE; 
        private string __PRICE_GRP; 
        private string __CUST_GROUP; 
        private string __SALES_DIST; 
        private string __PRICE_LIST; 
        private string __INCOTERMS1; 
        private string __INCOTERMS2; 
        private string __PMNTTRMS; 
        private string __DLV_BLOCK; 
        private string __BILL_BLOCK; 
        private string __ORD_REASON; 
        private string __COMPL_DLV; 
        private System.Nullable<System.DateTime> __PRICE_DATE; 
        private System.Nullable<System.DateTime> __QT_VALID_F; 
        private System.Nullable<System.DateTime> __QT_VALID_T; 
        private System.Nullable<System.DateTime> __CT_VALID_F; 
        private System.Nullable<System.DateTime> __CT_VALID_T; 
        private string __CUST_GRP1; 
        private string __CUST_GRP2; 
        private string __CUST_GRP3; 
        private string __CUST_GRP4; 
        private string __CUST_GRP5; 
        private string __PURCH_NO_C; 
        private string __PURCH_NO_S; 
        private System.Nullable<System.DateTime> __PO_DAT_S; 
        private string __PO_METH_S; 
        private string __REF_1_S; 
        private string __SD_DOC_CAT; 
        private System.Nullable<System.DateTime> __DOC_DATE; 
        private System.Nullable<System.DateTime> __WAR_DATE; 
        private string __SHIP_COND; 
        private string __PP_SEARCH; 
        /// <summary>
        /// This is one of five decimal fields, with EXRATE_FI, EXCHG_RATE, EXCH_RATE_FI_V and
        /// EXCHG_RATE_V. Unlike the dates they are not nullable, so a new instance holds 0 and null
        /// can never be stored or written for them.
        /// </summary>
        private decimal __DUN_COUNT; 
        private System.Nullable<System.DateTime> __DUN_DATE; 
        private string __DLVSCHDUSE; 
        private string __PLDLVSTYP; 
        private string __REF_DOC; 
        private string __COMP_CDE_B; 
        private string __ALTTAX_CLS; 
        private string __TAX_CLASS2; 
        private string __TAX_CLASS3; 
        private string __TAX_CLASS4; 
        private string __TAX_CLASS5; 
        private string __TAX_CLASS6; 
        private string __TAX_CLASS7; 
        private string __TAX_CLASS8; 
        private string __TAX_CLASS9; 
        private string __REF_DOC_L; 
        private string __ASS_NUMBER; 
        private string __REFDOC_CAT; 
        private string __ORDCOMB_IN; 
        private string __BILL_SCHED; 
        private string __INVO_SCHED; 
        private string __MN_INVOICE; 
        private decimal __EXRATE_FI; 
        private string __ADD_VAL_DY; 
        private System.Nullable<System.DateTime> __FIX_VAL_DY; 
        private string __PYMT_METH; 
        private string __ACCNT_ASGN; 
        private decimal __EXCHG_RATE; 
        private System.Nullable<System.DateTime> __BILL_DATE; 
        private System.Nullable<System.DateTime> __SERV_DATE; 
        private string __DUNN_KEY; 
        private string __DUNN_BLOCK; 
        private string __PMTGAR_PRO; 
        private string __DEPARTM_NO; 
        private string __REC_POINT; 
        private string __DOC_NUM_FI; 
        private string __CSTCNDGRP1; 
        private string __CSTCNDGRP2; 
        private string __CSTCNDGRP3; 
        private string __CSTCNDGRP4; 
        private string __CSTCNDGRP5; 
        private string __DLV_TIME; 
        private string __CURRENCY; 
        private string __CURR_ISO; 
        private string __CREATED_BY; 
        private string __TAXDEP_CTY; 
        private string __TAXDST_CTY; 
        private string __EUTRI_DEAL; 
        private string __MAST_CONTR; 
        private string __REF_PROC; 
        private string __CHKPRTAUTH; 
        private System.Nullable<System.DateTime> __CMLQTY_DAT; 
        private string __VERSION; 
        private string __NOTIF_NO; 
        private string __WBS_ELEM; 
        private decimal __EXCH_RATE_FI_V; 
        private decimal __EXCHG_RATE_V; 
        private string __FKK_CONACCT; 
        /// <summary>
        /// The only byte-array field. _fromJSON fills it with GetBinary, and _toJSON passes it to
        /// Put as the array itself, with no encoding done in this class.
        /// </summary>
        private byte[] __CAMPAIGN; 
        private string __DOC_CLASS; 
        private string __H_CURR; 
        private string __H_CURR_ISO; 
        private string __SHIP_TYPE; 
        private string __S_PROC_IND; 
        private string __REF_DOC_L_LONG; 
        /// <summary>
        /// The only field mapped through the time helpers, GetNullableTime and TimeUtil.ToString,
        /// instead of the date pair. Keep both directions on the same pair so that a value written
        /// by _toJSON is read back by the matching method.
        /// </summary>
        private System.Nullable<System.DateTime> __LINE_TIME; 
        private string __CALC_MOTIVE; 
        private System.Nullable<System.DateTime> __PSM_PSTNG_DATE; 
        private string __TREASURY_ACC_SYMBOL; 
        private string __BUSINESS_EVENT_TCODE; 
        private string __MODIFICATION_ALLOWED; 
        private string __CANCELLATION_ALLOWED; 
        private string __PAYMENT_METHODS; 
        private string __BUSINESS_PARTNER_NO; 
        private string __REPORTING_FREQ; 
        /// <summary>
        /// Last field. Any field added after it needs its own property, a Get line in _fromJSON and
        /// a Put line in _toJSON. Without all of these it is lost in one direction of the round
        /// trip.
        /// </summary>
        private string __SEPA_MANDATE_ID; 
        
        /// <summary>
        /// Created once, when the type is first used, and shared by every instance. The three
        /// accessors below all return this same object, so anything held in it is seen by every
        /// record.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_ORDER_HEADER_INMetaData META_DATA = new CYVANIX.intrnl.WELRANO_ORDER_HEADER_INMetaData();

        
        /// <summary>
        /// Instance form required by IClassWithMetaData. It returns the same object as the static
        /// accessors, whichever instance it is called on.
        /// </summary>
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

        /// <summary>
        /// Static form for callers that have no instance. Its result is identical to
        /// GetClassMetaData and MetaData.
        /// </summary>
        public static ClassMetaData GetMetaData()
        {
            return META_DATA;
        }

        
        /// <summary>
        /// Property form of the same lookup. It has no setter, so META_DATA cannot be replaced from
        /// outside the class.
        /// </summary>
        public static ClassMetaData MetaData {
            get {
                return META_DATA;
            }
        }
        

        // default constructor
        public WELRANO_ORDER_HEADER_IN()
        {
            // Runs _init, which sets nothing. A new instance therefore has null strings, dates and
            // CAMPAIGN, and 0 in each decimal.
            _init();
        }

        /// <summary>
        /// Not virtual, so a subclass that declares its own _init only hides this one, and the
        /// constructor still calls this empty version.
        /// </summary>
        protected void _init()
        {
        }

        
        /// <summary>
        /// Every property from here to SEPA_MANDATE_ID is a plain get/set over its backing field.
        /// None of them validates, trims, checks length or raises a change notice. Any string,
        /// including null or empty, is stored as given and passed unchanged to Put by _toJSON.
        /// </summary>
        public string REFOBJTYPE
        {
            get {
                return __REFOBJTYPE;
            }
            set {
                __REFOBJTYPE = value;
            }
        }
        
        public string REFOBJKEY
        {
            get {
                return __REFOBJKEY;
            }
            set {
                __REFOBJKEY = value;
            }
        }
        
        public string REFDOCTYPE
        {
            get {
                return __REFDOCTYPE;
            }
            set {
                __REFDOCTYPE = value;
            }
        }
        
        public string DOC_TYPE
        {
            get {
                return __DOC_TYPE;
            }
            set {
                __DOC_TYPE = value;
            }
        }
        
        public string COLLECT_NO
        {
            get {
                return __COLLECT_NO;
            }
            set {
                __COLLECT_NO = value;
            }
        }
        
        public string SALES_ORG
        {
            get {
                return __SALES_ORG;
            }
            set {
                __SALES_ORG = value;
            }
        }
        
        public string DISTR_CHAN
        {
            get {
                return __DISTR_CHAN;
            }
            set {
                __DISTR_CHAN = value;
            }
        }
        
        public string DIVISION
        {
            get {
                return __DIVISION;
            }
            set {
                __DIVISION = value;
            }
        }
        
        public string SALES_GRP
        {
            get {
                return __SALES_GRP;
            }
            set {
                __SALES_GRP = value;
            }
        }
        
        public string SALES_OFF
        {
            get {
                return __SALES_OFF;
            }
            set {
                __SALES_OFF = value;
            }
        }
        
        /// <summary>
        /// Nullable date property: assigning null clears it. _toJSON formats it through
        /// DateUtil.ToString instead of putting the DateTime itself.
        /// </summary>
        public System.Nullable<System.DateTime> REQ_DATE_H
        {
            get {
                return __REQ_DATE_H;
            }
            set {
                __REQ_DATE_H = value;
            }
        }
        
        public string DATE_TYPE
        {
            get {
                return __DATE_TYPE;
            }
            set {
                __DATE_TYPE = value;
            }
        }
        
        /// <summary>
        /// Stored exactly as assigned, including any time part or Kind on the DateTime. This class
        /// neither strips nor converts it; formatting is left to DateUtil.ToString on output.
        /// </summary>
        public System.Nullable<System.DateTime> PURCH_DATE
        {
            get {
                return __PURCH_DATE;
            }
            set {
                __PURCH_DATE = value;
            }
        }
        
        public string PO_METHOD
        {
            get {
                return __PO_METHOD;
            }
            set {
                __PO_METHOD = value;
            }
        }
        
        public string PO_SUPPLEM
        {
            get {
                return __PO_SUPPLEM;
            }
            set {
                __PO_SUPPLEM = value;
            }
        }
        
        public string REF_1
        {
            get {
                return __REF_1;
            }
            set {
                __REF_1 = value;
            }
        }
        
        public string NAME
        {
            get {
                return __NAME;
            }
            set {
                __NAME = value;
            }
        }
        
        public string TELEPHONE
        {
            get {
                return __TELEPHONE;
            }
            set {
                __TELEPHONE = value;
            }
        }
        
        public string PRICE_GRP
        {
            get {
                return __PRICE_GRP;
            }
            set {
                __PRICE_GRP = value;
            }
        }
        
        public string CUST_GROUP
        {
            get {
                return __CUST_GROUP;
            }
            set {
                __CUST_GROUP = value;
            }
        }
        
        public string SALES_DIST
        {
            get {
                return __SALES_DIST;
            }
            set {
                __SALES_DIST = value;
            }
        }
        
        public string PRICE_LIST
        {
            get {
                return __PRICE_LIST;
            }
            set {
                __PRICE_LIST = value;
            }
        }
        
        public string INCOTERMS1
        {
            get {
                return __INCOTERMS1;
            }
            set {
                __INCOTERMS1 = value;
            }
        }
        
        public string INCOTERMS2
        {
            get {
                return __INCOTERMS2;
            }
            set {
                __INCOTERMS2 = value;
            }
        }
        
        public string PMNTTRMS
        {
            get {
                return __PMNTTRMS;
            }
            set {
                __PMNTTRMS = value;
            }
        }
        
        public string DLV_BLOCK
        {
            get {
                return __DLV_BLOCK;
            }
            set {
                __DLV_BLOCK = value;
            }
        }
        
        public string BILL_BLOCK
        {
            get {
                return __BILL_BLOCK;
            }
            set {
                __BILL_BLOCK = value;
            }
        }
        
        public string ORD_REASON
        {
            get {
                return __ORD_REASON;
            }
            set {
                __ORD_REASON = value;
            }
        }
        
        public string COMPL_DLV
        {
            get {
                return __COMPL_DLV;
            }
            set {
                __COMPL_DLV = value;
            }
        }
        
        public System.Nullable<System.DateTime> PRICE_DATE
        {
            get {
                return __PRICE_DATE;
            }
            set {
                __PRICE_DATE = value;
            }
        }
        
        /// <summary>
        /// Nothing here ties this value to QT_VALID_T. Either can be null, set alone, or later than
        /// the other, and both are written out as they stand.
        /// </summary>
        public System.Nullable<System.DateTime> QT_VALID_F
        {
            get {
                return __QT_VALID_F;
            }
            set {
                __QT_VALID_F = value;
            }
        }
        
        public System.Nullable<System.DateTime> QT_VALID_T
        {
            get {
                return __QT_VALID_T;
            }
            set {
                __QT_VALID_T = value;
            }
        }
        
        /// <summary>
        /// The same holds for CT_VALID_F and CT_VALID_T: no ordering or pairing check is made
        /// between them.
        /// </summary>
        public System.Nullable<System.DateTime> CT_VALID_F
        {
            get {
                return __CT_VALID_F;
            }
            set {
                __CT_VALID_F = value;
            }
        }
        
        public System.Nullable<System.DateTime> CT_VALID_T
        {
            get {
                return __CT_VALID_T;
            }
            set {
                __CT_VALID_T = value;
            }
        }
        
        /// <summary>
        /// CUST_GRP1 to CUST_GRP5 are five independent strings, not a collection. Each has its own
        /// key, so adding another means a new field, a new property and a line in both JSON
        /// methods.
        /// </summary>
        public string CUST_GRP1
        {
            get {
                return __CUST_GRP1;
            }
            set {
                __CUST_GRP1 = value;
            }
        }
        
        public string CUST_GRP2
        {
            get {
                return __CUST_GRP2;
            }
            set {
                __CUST_GRP2 = value;
            }
        }
        
        public string CUST_GRP3
        {
            get {
                return __CUST_GRP3;
            }
            set {
                __CUST_GRP3 = value;
            }
        }
        
        public string CUST_GRP4
        {
            get {
                return __CUST_GRP4;
            }
            set {
                __CUST_GRP4 = value;
            }
        }
        
        public string CUST_GRP5
        {
            get {
                return __CUST_GRP5;
            }
            set {
                __CUST_GRP5 = value;
            }
        }
        
        public string PURCH_NO_C
        {
            get {
                return __PURCH_NO_C;
            }
            set {
                __PURCH_NO_C = value;
            }
        }
        
        public string PURCH_NO_S
        {
            get {
                return __PURCH_NO_S;
            }
            set {
                __PURCH_NO_S = value;
            }
        }
        
        public System.Nullable<System.DateTime> PO_DAT_S
        {
            get {
                return __PO_DAT_S;
            }
            set {
                __PO_DAT_S = value;
            }
        }
        
        public string PO_METH_S
        {
            get {
                return __PO_METH_S;
            }
            set {
                __PO_METH_S = value;
            }
        }
        
        public string REF_1_S
        {
            get {
                return __REF_1_S;
            }
            set {
                __REF_1_S = value;
            }
        }
        
        public string SD_DOC_CAT
        {
            get {
                return __SD_DOC_CAT;
            }
            set {
                __SD_DOC_CAT = value;
            }
        }
        
        public System.Nullable<System.DateTime> DOC_DATE
        {
            get {
                return __DOC_DATE;
            }
            set {
                __DOC_DATE = value;
            }
        }
        
        public System.Nullable<System.DateTime> WAR_DATE
        {
            get {
                return __WAR_DATE;
            }
            set {
                __WAR_DATE = value;
            }
        }
        
        public string SHIP_COND
        {
            get {
                return __SHIP_COND;
            }
            set {
                __SHIP_COND = value;
            }
        }
        
        public string PP_SEARCH
        {
            get {
                return __PP_SEARCH;
            }
            set {
                __PP_SEARCH = value;
            }
        }
        
        /// <summary>
        /// Typed decimal, so fractional and negative values are stored as given. Nothing here
        /// rounds or limits it.
        /// </summary>
        public decimal DUN_COUNT
        {
            get {
                return __DUN_COUNT;
            }
            set {
                __DUN_COUNT = value;
            }
        }
        
        public System.Nullable<System.DateTime> DUN_DATE
        {
            get {
                return __DUN_DATE;
            }
            set {
                __DUN_DATE = value;
            }
        }
        
        public string DLVSCHDUSE
        {
            get {
                return __DLVSCHDUSE;
            }
            set {
                __DLVSCHDUSE = value;
            }
        }
        
        public string PLDLVSTYP
        {
            get {
                return __PLDLVSTYP;
            }
            set {
                __PLDLVSTYP = value;
            }
        }
        
        public string REF_DOC
        {
            get {
                return __REF_DOC;
            }
            set {
                __REF_DOC = value;
            }
        }
        
        public string COMP_CDE_B
        {
            get {
                return __COMP_CDE_B;
            }
            set {
                __COMP_CDE_B = value;
            }
        }
        
        public string ALTTAX_CLS
        {
            get {
                return __ALTTAX_CLS;
            }
            set {
                __ALTTAX_CLS = value;
            }
        }
        
        /// <summary>
        /// TAX_CLASS2 to TAX_CLASS9 follow the same pattern as the other numbered series. Each is a
        /// separate string with its own JSON key and no link to its neighbours.
        /// </summary>
        public string TAX_CLASS2
        {
            get {
                return __TAX_CLASS2;
            }
            set {
                __TAX_CLASS2 = value;
            }
        }
        
        public string TAX_CLASS3
        {
            get {
                return __TAX_CLASS3;
            }
            set {
                __TAX_CLASS3 = value;
            }
        }
        
        public string TAX_CLASS4
        {
            get {
                return __TAX_CLASS4;
            }
            set {
                __TAX_CLASS4 = value;
            }
        }
        
        public string TAX_CLASS5
        {
            get {
                return __TAX_CLASS5;
            }
            set {
                __TAX_CLASS5 = value;
            }
        }
        
        public string TAX_CLASS6
        {
            get {
                return __TAX_CLASS6;
            }
            set {
                __TAX_CLASS6 = value;
            }
        }
        
        public string TAX_CLASS7
        {
            get {
                return __TAX_CLASS7;
            }
            set {
                __TAX_CLASS7 = value;
            }
        }
        
        public string TAX_CLASS8
        {
            get {
                return __TAX_CLASS8;
            }
            set {
                __TAX_CLASS8 = value;
            }
        }
        
        public string TAX_CLASS9
        {
            get {
                return __TAX_CLASS9;
            }
            set {
                __TAX_CLASS9 = value;
            }
        }
        
        public string REF_DOC_L
        {
            get {
                return __REF_DOC_L;
            }
            set {
                __REF_DOC_L = value;
            }
        }
        
        public string ASS_NUMBER
        {
            get {
                return __ASS_NUMBER;
            }
            set {
                __ASS_NUMBER = value;
            }
        }
        
        public string REFDOC_CAT
        {
            get {
                return __REFDOC_CAT;
            }
            set {
                __REFDOC_CAT = value;
            }
        }
        
        public string ORDCOMB_IN
        {
            get {
                return __ORDCOMB_IN;
            }
            set {
                __ORDCOMB_IN = value;
            }
        }
        
        public string BILL_SCHED
        {
            get {
                return __BILL_SCHED;
            }
            set {
                __BILL_SCHED = value;
            }
        }
        
        public string INVO_SCHED
        {
            get {
                return __INVO_SCHED;
            }
            set {
                __INVO_SCHED = value;
            }
        }
        
        public string MN_INVOICE
        {
            get {
                return __MN_INVOICE;
            }
            set {
                __MN_INVOICE = value;
            }
        }
        
        /// <summary>
        /// Non-nullable decimal: an instance that was never assigned and one assigned 0 cannot be
        /// told apart. _toJSON puts the number itself, not a formatted string.
        /// </summary>
        public decimal EXRATE_FI
        {
            get {
                return __EXRATE_FI;
            }
            set {
                __EXRATE_FI = value;
            }
        }
        
        public string ADD_VAL_DY
        {
            get {
                return __ADD_VAL_DY;
            }
            set {
                __ADD_VAL_DY = value;
            }
        }
        
        public System.Nullable<System.DateTime> FIX_VAL_DY
        {
            get {
                return __FIX_VAL_DY;
            }
            set {
                __FIX_VAL_DY = value;
            }
        }
        
        public string PYMT_METH
        {
            get {
                return __PYMT_METH;
            }
            set {
                __PYMT_METH = value;
            }
        }
        
        public string ACCNT_ASGN
        {
            get {
                return __ACCNT_ASGN;
            }
            set {
                __ACCNT_ASGN = value;
            }
        }
        
        public decimal EXCHG_RATE
        {
            get {
                return __EXCHG_RATE;
            }
            set {
                __EXCHG_RATE = value;
            }
        }
        
        public System.Nullable<System.DateTime> BILL_DATE
        {
            get {
                return __BILL_DATE;
            }
            set {
                __BILL_DATE = value;
            }
        }
        
        public System.Nullable<System.DateTime> SERV_DATE
        {
            get {
                return __SERV_DATE;
            }
            set {
                __SERV_DATE = value;
            }
        }
        
        public string DUNN_KEY
        {
            get {
                return __DUNN_KEY;
            }
            set {
                __DUNN_KEY = value;
            }
        }
        
        public string DUNN_BLOCK
        {
            get {
                return __DUNN_BLOCK;
            }
            set {
                __DUNN_BLOCK = value;
            }
        }
        
        public string PMTGAR_PRO
        {
            get {
                return __PMTGAR_PRO;
            }
            set {
                __PMTGAR_PRO = value;
            }
        }
        
        public string DEPARTM_NO
        {
            get {
                return __DEPARTM_NO;
            }
            set {
                __DEPARTM_NO = value;
            }
        }
        
        public string REC_POINT
        {
            get {
                return __REC_POINT;
            }
            set {
                __REC_POINT = value;
            }
        }
        
        public string DOC_NUM_FI
        {
            get {
                return __DOC_NUM_FI;
            }
            set {
                __DOC_NUM_FI = value;
            }
        }
        
        /// <summary>
        /// CSTCNDGRP1 to CSTCNDGRP5 are another run of independent strings. They are mapped one key
        /// at a time exactly like the CUST_GRP series.
        /// </summary>
        public string CSTCNDGRP1
        {
            get {
                return __CSTCNDGRP1;
            }
            set {
                __CSTCNDGRP1 = value;
            }
        }
        
        public string CSTCNDGRP2
        {
            get {
                return __CSTCNDGRP2;
            }
            set {
                __CSTCNDGRP2 = value;
            }
        }
        
        public string CSTCNDGRP3
        {
            get {
                return __CSTCNDGRP3;
            }
            set {
                __CSTCNDGRP3 = value;
            }
        }
        
        public string CSTCNDGRP4
        {
            get {
                return __CSTCNDGRP4;
            }
            set {
                __CSTCNDGRP4 = value;
            }
        }
        
        public string CSTCNDGRP5
        {
            get {
                return __CSTCNDGRP5;
            }
            set {
                __CSTCNDGRP5 = value;
            }
        }
        
        public string DLV_TIME
        {
            get {
                return __DLV_TIME;
            }
            set {
                __DLV_TIME = value;
            }
        }
        
        public string CURRENCY
        {
            get {
                return __CURRENCY;
            }
            set {
                __CURRENCY = value;
            }
        }
        
        /// <summary>
        /// Set separately from CURRENCY. This class never derives one from the other or checks that
        /// they agree.
        /// </summary>
        public string CURR_ISO
        {
            get {
                return __CURR_ISO;
            }
            set {
                __CURR_ISO = value;
            }
        }
        
        public string CREATED_BY
        {
            get {
                return __CREATED_BY;
            }
            set {
                __CREATED_BY = value;
            }
        }
        
        public string TAXDEP_CTY
        {
            get {
                return __TAXDEP_CTY;
            }
            set {
                __TAXDEP_CTY = value;
            }
        }
        
        public string TAXDST_CTY
        {
            get {
                return __TAXDST_CTY;
            }
            set {
                __TAXDST_CTY = value;
            }
        }
        
        public string EUTRI_DEAL
        {
            get {
                return __EUTRI_DEAL;
            }
            set {
                __EUTRI_DEAL = value;
            }
        }
        
        public string MAST_CONTR
        {
            get {
                return __MAST_CONTR;
            }
            set {
                __MAST_CONTR = value;
            }
        }
        
        public string REF_PROC
        {
            get {
                return __REF_PROC;
            }
            set {
                __REF_PROC = value;
            }
        }
        
        public string CHKPRTAUTH
        {
            get {
                return __CHKPRTAUTH;
            }
            set {
                __CHKPRTAUTH = value;
            }
        }
        
        public System.Nullable<System.DateTime> CMLQTY_DAT
        {
            get {
                return __CMLQTY_DAT;
            }
            set {
                __CMLQTY_DAT = value;
            }
        }
        
        public string VERSION
        {
            get {
                return __VERSION;
            }
            set {
                __VERSION = value;
            }
        }
        
        public string NOTIF_NO
        {
            get {
                return __NOTIF_NO;
            }
            set {
                __NOTIF_NO = value;
            }
        }
        
        public string WBS_ELEM
        {
            get {
                return __WBS_ELEM;
            }
            set {
                __WBS_ELEM = value;
            }
        }
        
        /// <summary>
        /// Stored beside EXRATE_FI with no link between them. Each is read and written under its
        /// own key, so updating one leaves the other as it was.
        /// </summary>
        public decimal EXCH_RATE_FI_V
        {
            get {
                return __EXCH_RATE_FI_V;
            }
            set {
                __EXCH_RATE_FI_V = value;
            }
        }
        
        /// <summary>
        /// Likewise independent of EXCHG_RATE. A non-nullable decimal that stays 0 until something
        /// assigns it.
        /// </summary>
        public decimal EXCHG_RATE_V
        {
            get {
                return __EXCHG_RATE_V;
            }
            set {
                __EXCHG_RATE_V = value;
            }
        }
        
        public string FKK_CONACCT
        {
            get {
                return __FKK_CONACCT;
            }
            set {
                __FKK_CONACCT = value;
            }
        }
        
        /// <summary>
        /// The getter and setter share the array reference with the caller and neither copies it.
        /// Changing the array's contents through a reference obtained before or after assignment
        /// changes this instance's value too.
        /// </summary>
        public byte[] CAMPAIGN
        {
            get {
                return __CAMPAIGN;
            }
            set {
                __CAMPAIGN = value;
            }
        }
        
        public string DOC_CLASS
        {
            get {
                return __DOC_CLASS;
            }
            set {
                __DOC_CLASS = value;
            }
        }
        
        /// <summary>
        /// Independent of CURRENCY and CURR_ISO. Nothing in this class keeps these currency strings
        /// consistent with each other.
        /// </summary>
        public string H_CURR
        {
            get {
                return __H_CURR;
            }
            set {
                __H_CURR = value;
            }
        }
        
        public string H_CURR_ISO
        {
            get {
                return __H_CURR_ISO;
            }
            set {
                __H_CURR_ISO = value;
            }
        }
        
        public string SHIP_TYPE
        {
            get {
                return __SHIP_TYPE;
            }
            set {
                __SHIP_TYPE = value;
            }
        }
        
        public string S_PROC_IND
        {
            get {
                return __S_PROC_IND;
            }
            set {
                __S_PROC_IND = value;
            }
        }
        
        /// <summary>
        /// Separate from REF_DOC_L, with its own key. Setting one does not update the other.
        /// </summary>
        public string REF_DOC_L_LONG
        {
            get {
                return __REF_DOC_L_LONG;
            }
            set {
                __REF_DOC_L_LONG = value;
            }
        }
        
        /// <summary>
        /// Set with a DateTime? just like the date properties. Only its JSON mapping differs.
        /// </summary>
        public System.Nullable<System.DateTime> LINE_TIME
        {
            get {
                return __LINE_TIME;
            }
            set {
                __LINE_TIME = value;
            }
        }
        
        public string CALC_MOTIVE
        {
            get {
                return __CALC_MOTIVE;
            }
            set {
                __CALC_MOTIVE = value;
            }
        }
        
        public System.Nullable<System.DateTime> PSM_PSTNG_DATE
        {
            get {
                return __PSM_PSTNG_DATE;
            }
            set {
                __PSM_PSTNG_DATE = value;
            }
        }
        
        public string TREASURY_ACC_SYMBOL
        {
            get {
                return __TREASURY_ACC_SYMBOL;
            }
            set {
                __TREASURY_ACC_SYMBOL = value;
            }
        }
        
        public string BUSINESS_EVENT_TCODE
        {
            get {
                return __BUSINESS_EVENT_TCODE;
            }
            set {
                __BUSINESS_EVENT_TCODE = value;
            }
        }
        
        public string MODIFICATION_ALLOWED
        {
            get {
                return __MODIFICATION_ALLOWED;
            }
            set {
                __MODIFICATION_ALLOWED = value;
            }
        }
        
        public string CANCELLATION_ALLOWED
        {
            get {
                return __CANCELLATION_ALLOWED;
            }
            set {
                __CANCELLATION_ALLOWED = value;
            }
        }
        
        public string PAYMENT_METHODS
        {
            get {
                return __PAYMENT_METHODS;
            }
            set {
                __PAYMENT_METHODS = value;
            }
        }
        
        public string BUSINESS_PARTNER_NO
        {
            get {
                return __BUSINESS_PARTNER_NO;
            }
            set {
                __BUSINESS_PARTNER_NO = value;
            }
        }
        
        public string REPORTING_FREQ
        {
            get {
                return __REPORTING_FREQ;
            }
            set {
                __REPORTING_FREQ = value;
            }
        }
        
        public string SEPA_MANDATE_ID
        {
            get {
                return __SEPA_MANDATE_ID;
            }
            set {
                __SEPA_MANDATE_ID = value;
            }
        }
        

        /// <summary>
        /// Public entry point for reading one record. It only forwards to FromJSON, so null in
        /// gives null out, and anything that is not a JsonObject fails the cast there.
        /// </summary>
        public static WELRANO_ORDER_HEADER_IN __fromJSON(object _json)
        {
            return FromJSON(_json);
        }
        
        /// <summary>
        /// Returns null for null input instead of throwing, so callers must null-check the result.
        /// Any non-null value must be a JsonObject; the explicit cast throws InvalidCastException
        /// for any other type, for example a JsonArray or a string.
        /// </summary>
        internal static WELRANO_ORDER_HEADER_IN FromJSON(object _json)
        {
            if (_json == null) {
                return null;;
            }
            
            // Builds a new object on every call, so no state carries over between calls. Fields
            // that _fromJSON does not change keep their constructor defaults.
            WELRANO_ORDER_HEADER_IN _object = new WELRANO_ORDER_HEADER_IN();
            // The cast is evaluated before _fromJSON runs. A wrongly typed input therefore throws
            // after the empty instance exists but before any field is set, and that instance is
            // never returned.
            _object._fromJSON((JsonObject) _json);
            
            return _object;
        }
        

        
        /// <summary>
        /// Copies each key straight into its backing field, bypassing the property setters, in
        /// field declaration order. The Get method is chosen by the field's type: GetString for
        /// strings, GetNullableDate for dates, GetDecimal for decimals, GetBinary for CAMPAIGN and
        /// GetNullableTime for LINE_TIME. What a missing or mistyped key produces is decided by
        /// JsonObject, not by this method.
        /// </summary>
        internal void _fromJSON(JsonObject _json) 
        {
            // The key strings here must match those in _toJSON exactly. Renaming a key on one side
            // only breaks the round trip for that one field.
            __REFOBJTYPE = _json.GetString("REFOBJTYPE");
            __REFOBJKEY = _json.GetString("REFOBJKEY");
            __REFDOCTYPE = _json.GetString("REFDOCTYPE");
            __DOC_TYPE = _json.GetString("DOC_TYPE");
            __COLLECT_NO = _json.GetString("COLLECT_NO");
            __SALES_ORG = _json.GetString("SALES_ORG");
            __DISTR_CHAN = _json.GetString("DISTR_CHAN");
            __DIVISION = _json.GetString("DIVISION");
            __SALES_GRP = _json.GetString("SALES_GRP");
            __SALES_OFF = _json.GetString("SALES_OFF");
            __REQ_DATE_H = _json.GetNullableDate("REQ_DATE_H");
            __DATE_TYPE = _json.GetString("DATE_TYPE");
            __PURCH_DATE = _json.GetNullableDate("PURCH_DATE");
            __PO_METHOD = _json.GetString("PO_METHOD");
            __PO_SUPPLEM = _json.GetString("PO_SUPPLEM");
            __REF_1 = _json.GetString("REF_1");
            __NAME = _json.GetString("NAME");
            __TELEPHONE = _json.GetString("TELEPHONE");
            __PRICE_GRP = _json.GetString("PRICE_GRP");
            __CUST_GROUP = _json.GetString("CUST_GROUP");
            __SALES_DIST = _json.GetString("SALES_DIST");
            __PRICE_LIST = _json.GetString("PRICE_LIST");
            __INCOTERMS1 = _json.GetString("INCOTERMS1");
            __INCOTERMS2 = _json.GetString("INCOTERMS2");
            __PMNTTRMS = _json.GetString("PMNTTRMS");
            __DLV_BLOCK = _json.GetString("DLV_BLOCK");
            __BILL_BLOCK = _json.GetString("BILL_BLOCK");
            __ORD_REASON = _json.GetString("ORD_REASON");
            __COMPL_DLV = _json.GetString("COMPL_DLV");
            __PRICE_DATE = _json.GetNullableDate("PRICE_DATE");
            __QT_VALID_F = _json.GetNullableDate("QT_VALID_F");
            __QT_VALID_T = _json.GetNullableDate("QT_VALID_T");
            __CT_VALID_F = _json.GetNullableDate("CT_VALID_F");
            __CT_VALID_T = _json.GetNullableDate("CT_VALID_T");
            __CUST_GRP1 = _json.GetString("CUST_GRP1");
            __CUST_GRP2 = _json.GetString("CUST_GRP2");
            __CUST_GRP3 = _json.GetString("CUST_GRP3");
            __CUST_GRP4 = _json.GetString("CUST_GRP4");
            __CUST_GRP5 = _json.GetString("CUST_GRP5");
            __PURCH_NO_C = _json.GetString("PURCH_NO_C");
            __PURCH_NO_S = _json.GetString("PURCH_NO_S");
            __PO_DAT_S = _json.GetNullableDate("PO_DAT_S");
            __PO_METH_S = _json.GetString("PO_METH_S");
            __REF_1_S = _json.GetString("REF_1_S");
            __SD_DOC_CAT = _json.GetString("SD_DOC_CAT");
            __DOC_DATE = _json.GetNullableDate("DOC_DATE");
            __WAR_DATE = _json.GetNullableDate("WAR_DATE");
            __SHIP_COND = _json.GetString("SHIP_COND");
            __PP_SEARCH = _json.GetString("PP_SEARCH");
            // Read as a plain decimal into a non-nullable field, unlike the date keys around it
            // that use GetNullableDate.
            __DUN_COUNT = _json.GetDecimal("DUN_COUNT");
            __DUN_DATE = _json.GetNullableDate("DUN_DATE");
            __DLVSCHDUSE = _json.GetString("DLVSCHDUSE");
            __PLDLVSTYP = _json.GetString("PLDLVSTYP");
            __REF_DOC = _json.GetString("REF_DOC");
            __COMP_CDE_B = _json.GetString("COMP_CDE_B");
            __ALTTAX_CLS = _json.GetString("ALTTAX_CLS");
            __TAX_CLASS2 = _json.GetString("TAX_CLASS2");
            __TAX_CLASS3 = _json.GetString("TAX_CLASS3");
            __TAX_CLASS4 = _json.GetString("TAX_CLASS4");
            __TAX_CLASS5 = _json.GetString("TAX_CLASS5");
            __TAX_CLASS6 = _json.GetString("TAX_CLASS6");
            __TAX_CLASS7 = _json.GetString("TAX_CLASS7");
            __TAX_CLASS8 = _json.GetString("TAX_CLASS8");
            __TAX_CLASS9 = _json.GetString("TAX_CLASS9");
            __REF_DOC_L = _json.GetString("REF_DOC_L");
            __ASS_NUMBER = _json.GetString("ASS_NUMBER");
            __REFDOC_CAT = _json.GetString("REFDOC_CAT");
            __ORDCOMB_IN = _json.GetString("ORDCOMB_IN");
            __BILL_SCHED = _json.GetString("BILL_SCHED");
            __INVO_SCHED = _json.GetString("INVO_SCHED");
            __MN_INVOICE = _json.GetString("MN_INVOICE");
            __EXRATE_FI = _json.GetDecimal("EXRATE_FI");
            __ADD_VAL_DY = _json.GetString("ADD_VAL_DY");
            __FIX_VAL_DY = _json.GetNullableDate("FIX_VAL_DY");
            __PYMT_METH = _json.GetString("PYMT_METH");
            __ACCNT_ASGN = _json.GetString("ACCNT_ASGN");
            __EXCHG_RATE = _json.GetDecimal("EXCHG_RATE");
            __BILL_DATE = _json.GetNullableDate("BILL_DATE");
            __SERV_DATE = _json.GetNullableDate("SERV_DATE");
            __DUNN_KEY = _json.GetString("DUNN_KEY");
            __DUNN_BLOCK = _json.GetString("DUNN_BLOCK");
            __PMTGAR_PRO = _json.GetString("PMTGAR_PRO");
            __DEPARTM_NO = _json.GetString("DEPARTM_NO");
            __REC_POINT = _json.GetString("REC_POINT");
            __DOC_NUM_FI = _json.GetString("DOC_NUM_FI");
            __CSTCNDGRP1 = _json.GetString("CSTCNDGRP1");
            __CSTCNDGRP2 = _json.GetString("CSTCNDGRP2");
            __CSTCNDGRP3 = _json.GetString("CSTCNDGRP3");
            __CSTCNDGRP4 = _json.GetString("CSTCNDGRP4");
            __CSTCNDGRP5 = _json.GetString("CSTCNDGRP5");
            __DLV_TIME = _json.GetString("DLV_TIME");
            __CURRENCY = _json.GetString("CURRENCY");
            __CURR_ISO = _json.GetString("CURR_ISO");
            __CREATED_BY = _json.GetString("CREATED_BY");
            __TAXDEP_CTY = _json.GetString("TAXDEP_CTY");
            __TAXDST_CTY = _json.GetString("TAXDST_CTY");
            __EUTRI_DEAL = _json.GetString("EUTRI_DEAL");
            __MAST_CONTR = _json.GetString("MAST_CONTR");
            __REF_PROC = _json.GetString("REF_PROC");
            __CHKPRTAUTH = _json.GetString("CHKPRTAUTH");
            __CMLQTY_DAT = _json.GetNullableDate("CMLQTY_DAT");
            __VERSION = _json.GetString("VERSION");
            __NOTIF_NO = _json.GetString("NOTIF_NO");
            __WBS_ELEM = _json.GetString("WBS_ELEM");
            __EXCH_RATE_FI_V = _json.GetDecimal("EXCH_RATE_FI_V");
            __EXCHG_RATE_V = _json.GetDecimal("EXCHG_RATE_V");
            __FKK_CONACCT = _json.GetString("FKK_CONACCT");
            // The array returned by GetBinary becomes this instance's CAMPAIGN value directly, so
            // later changes to it are shared as described on the property.
            __CAMPAIGN = _json.GetBinary("CAMPAIGN");
            __DOC_CLASS = _json.GetString("DOC_CLASS");
            __H_CURR = _json.GetString("H_CURR");
            __H_CURR_ISO = _json.GetString("H_CURR_ISO");
            __SHIP_TYPE = _json.GetString("SHIP_TYPE");
            __S_PROC_IND = _json.GetString("S_PROC_IND");
            __REF_DOC_L_LONG = _json.GetString("REF_DOC_L_LONG");
            // Read with GetNullableTime, which matches the TimeUtil.ToString call for the same key
            // in _toJSON.
            __LINE_TIME = _json.GetNullableTime("LINE_TIME");
            __CALC_MOTIVE = _json.GetString("CALC_MOTIVE");
            __PSM_PSTNG_DATE = _json.GetNullableDate("PSM_PSTNG_DATE");
            __TREASURY_ACC_SYMBOL = _json.GetString("TREASURY_ACC_SYMBOL");
            __BUSINESS_EVENT_TCODE = _json.GetString("BUSINESS_EVENT_TCODE");
            __MODIFICATION_ALLOWED = _json.GetString("MODIFICATION_ALLOWED");
            __CANCELLATION_ALLOWED = _json.GetString("CANCELLATION_ALLOWED");
            __PAYMENT_METHODS = _json.GetString("PAYMENT_METHODS");
            __BUSINESS_PARTNER_NO = _json.GetString("BUSINESS_PARTNER_NO");
            __REPORTING_FREQ = _json.GetString("REPORTING_FREQ");
            __SEPA_MANDATE_ID = _json.GetString("SEPA_MANDATE_ID");
        }

        /// <summary>
        /// Public serialiser with the default flags. It forwards to ToJSON(_object), which passes
        /// __buildGraph false and both include flags true.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_ORDER_HEADER_IN _object)
        {
           return ToJSON(_object);
        }
        
        /// <summary>
        /// Chooses between the two paths. For true the call is identical to __toJSON(_object). For
        /// false it goes through ToJSONWithoutBigAttribute, which passes _includeBigAttribute false
        /// but leaves _includeUserAttributes true. Trace for false: ToJSON(obj, false, false,
        /// true), then obj._toJSON(false, false, true), then _toJSON(false, false, true, false).
        /// </summary>
        public static JsonObject __toJSON(WELRANO_ORDER_HEADER_IN _object, bool _includeBigAttribute)
        {
           return _includeBigAttribute 
                  ? ToJSON(_object)
                  : ToJSONWithoutBigAttribute(_object);
        }
        
        /// <summary>
        /// Passes false for all three flags. That turns off _includeBigAttribute as well, not only
        /// _includeUserAttributes.
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_HEADER_IN _object)
        {
           return ToJSON(_object, false, false, false);
        }
        /// <summary>
        /// Differs from ToJSON(_object) only in the third argument: (false, false, true) here
        /// against (false, true, true) there.
        /// </summary>
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_HEADER_IN _object)
        {
           return ToJSON(_object, false, false, true);
        }
        /// <summary>
        /// Default used by __toJSON: __buildGraph false, with big and user attributes both
        /// included.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_ORDER_HEADER_IN _object)
        {
           return ToJSON(_object, false, true, true);
        }
        
        /// <summary>
        /// Lets the caller choose __buildGraph while keeping both include flags true.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_ORDER_HEADER_IN _object, bool __buildGraph)
        {
           return ToJSON(_object, __buildGraph, true, true);
        }
        /// <summary>
        /// Called once per element by ToJSONList. It fixes _includeUserAttributes to true, so list
        /// serialisation cannot switch that flag off.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_ORDER_HEADER_IN _object, bool __buildGraph, bool _includeBigAttribute)
        {
           return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }
        
        /// <summary>
        /// Every static serialising overload ends here. A null object gives a null JsonObject
        /// rather than an exception, which is what lets list serialisation carry null entries
        /// through.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_ORDER_HEADER_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes )
        {
            if (_object == null) {
                return null;;
            }
            
            // Passes the three flags to the instance method unchanged.
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
        
        /// <summary>
        /// Instance shortcut with the same defaults as the static ToJSON(_object): false, true,
        /// true.
        /// </summary>
        internal JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }

        /// <summary>
        /// Keeps both include flags true, matching the static ToJSON(_object, __buildGraph).
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph)
        {
           return _toJSON(__buildGraph, true, true);
        }
        /// <summary>
        /// Adds _isOldJson as false. Every serialising path in this class, static or instance,
        /// reaches the four-argument form through this overload.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
           {
           return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
           }
        /// <summary>
        /// Reads values through the public properties, not the backing fields, and puts each of the
        /// 125 values under a key equal to the property name. The order is the same one in which
        /// _fromJSON reads them.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            // A fresh container on every call, so two calls return two separate JsonObject
            // instances.
            JsonObject _json = new JsonObject();
            // Strings are put exactly as held, with null passed straight to Put.
            _json.Put("REFOBJTYPE", REFOBJTYPE);
            _json.Put("REFOBJKEY", REFOBJKEY);
            _json.Put("REFDOCTYPE", REFDOCTYPE);
            _json.Put("DOC_TYPE", DOC_TYPE);
            _json.Put("COLLECT_NO", COLLECT_NO);
            _json.Put("SALES_ORG", SALES_ORG);
            _json.Put("DISTR_CHAN", DISTR_CHAN);
            _json.Put("DIVISION", DIVISION);
            _json.Put("SALES_GRP", SALES_GRP);
            _json.Put("SALES_OFF", SALES_OFF);
            // Dates go out through DateUtil.ToString rather than as DateTime values. _fromJSON
            // reads the same key back with GetNullableDate.
            _json.Put("REQ_DATE_H", DateUtil.ToString(REQ_DATE_H));
            _json.Put("DATE_TYPE", DATE_TYPE);
            _json.Put("PURCH_DATE", DateUtil.ToString(PURCH_DATE));
            _json.Put("PO_METHOD", PO_METHOD);
            _json.Put("PO_SUPPLEM", PO_SUPPLEM);
            _json.Put("REF_1", REF_1);
            _json.Put("NAME", NAME);
            _json.Put("TELEPHONE", TELEPHONE);
            _json.Put("PRICE_GRP", PRICE_GRP);
            _json.Put("CUST_GROUP", CUST_GROUP);
            _json.Put("SALES_DIST", SALES_DIST);
            _json.Put("PRICE_LIST", PRICE_LIST);
            _json.Put("INCOTERMS1", INCOTERMS1);
            _json.Put("INCOTERMS2", INCOTERMS2);
            _json.Put("PMNTTRMS", PMNTTRMS);
            _json.Put("DLV_BLOCK", DLV_BLOCK);
            _json.Put("BILL_BLOCK", BILL_BLOCK);
            _json.Put("ORD_REASON", ORD_REASON);
            _json.Put("COMPL_DLV", COMPL_DLV);
            _json.Put("PRICE_DATE", DateUtil.ToString(PRICE_DATE));
            _json.Put("QT_VALID_F", DateUtil.ToString(QT_VALID_F));
            _json.Put("QT_VALID_T", DateUtil.ToString(QT_VALID_T));
            _json.Put("CT_VALID_F", DateUtil.ToString(CT_VALID_F));
            _json.Put("CT_VALID_T", DateUtil.ToString(CT_VALID_T));
            _json.Put("CUST_GRP1", CUST_GRP1);
            _json.Put("CUST_GRP2", CUST_GRP2);
            _json.Put("CUST_GRP3", CUST_GRP3);
            _json.Put("CUST_GRP4", CUST_GRP4);
            _json.Put("CUST_GRP5", CUST_GRP5);
            _json.Put("PURCH_NO_C", PURCH_NO_C);
            _json.Put("PURCH_NO_S", PURCH_NO_S);
            _json.Put("PO_DAT_S", DateUtil.ToString(PO_DAT_S));
            _json.Put("PO_METH_S", PO_METH_S);
            _json.Put("REF_1_S", REF_1_S);
            _json.Put("SD_DOC_CAT", SD_DOC_CAT);
            _json.Put("DOC_DATE", DateUtil.ToString(DOC_DATE));
            _json.Put("WAR_DATE", DateUtil.ToString(WAR_DATE));
            _json.Put("SHIP_COND", SHIP_COND);
            _json.Put("PP_SEARCH", PP_SEARCH);
            // Decimals are put as numbers with no formatting, so a field that was never set is
            // written as 0.
            _json.Put("DUN_COUNT", DUN_COUNT);
            _json.Put("DUN_DATE", DateUtil.ToString(DUN_DATE));
            _json.Put("DLVSCHDUSE", DLVSCHDUSE);
            _json.Put("PLDLVSTYP", PLDLVSTYP);
            _json.Put("REF_DOC", REF_DOC);
            _json.Put("COMP_CDE_B", COMP_CDE_B);
            _json.Put("ALTTAX_CLS", ALTTAX_CLS);
            _json.Put("TAX_CLASS2", TAX_CLASS2);
            _json.Put("TAX_CLASS3", TAX_CLASS3);
            _json.Put("TAX_CLASS4", TAX_CLASS4);
            _json.Put("TAX_CLASS5", TAX_CLASS5);
            _json.Put("TAX_CLASS6", TAX_CLASS6);
            _json.Put("TAX_CLASS7", TAX_CLASS7);
            _json.Put("TAX_CLASS8", TAX_CLASS8);
            _json.Put("TAX_CLASS9", TAX_CLASS9);
            _json.Put("REF_DOC_L", REF_DOC_L);
            _json.Put("ASS_NUMBER", ASS_NUMBER);
            _json.Put("REFDOC_CAT", REFDOC_CAT);
            _json.Put("ORDCOMB_IN", ORDCOMB_IN);
            _json.Put("BILL_SCHED", BILL_SCHED);
            _json.Put("INVO_SCHED", INVO_SCHED);
            _json.Put("MN_INVOICE", MN_INVOICE);
            _json.Put("EXRATE_FI", EXRATE_FI);
            _json.Put("ADD_VAL_DY", ADD_VAL_DY);
            _json.Put("FIX_VAL_DY", DateUtil.ToString(FIX_VAL_DY));
            _json.Put("PYMT_METH", PYMT_METH);
            _json.Put("ACCNT_ASGN", ACCNT_ASGN);
            _json.Put("EXCHG_RATE", EXCHG_RATE);
            _json.Put("BILL_DATE", DateUtil.ToString(BILL_DATE));
            _json.Put("SERV_DATE", DateUtil.ToString(SERV_DATE));
            _json.Put("DUNN_KEY", DUNN_KEY);
            _json.Put("DUNN_BLOCK", DUNN_BLOCK);
            _json.Put("PMTGAR_PRO", PMTGAR_PRO);
            _json.Put("DEPARTM_NO", DEPARTM_NO);
            _json.Put("REC_POINT", REC_POINT);
            _json.Put("DOC_NUM_FI", DOC_NUM_FI);
            _json.Put("CSTCNDGRP1", CSTCNDGRP1);
            _json.Put("CSTCNDGRP2", CSTCNDGRP2);
            _json.Put("CSTCNDGRP3", CSTCNDGRP3);
            _json.Put("CSTCNDGRP4", CSTCNDGRP4);
            _json.Put("CSTCNDGRP5", CSTCNDGRP5);
            _json.Put("DLV_TIME", DLV_TIME);
            _json.Put("CURRENCY", CURRENCY);
            _json.Put("CURR_ISO", CURR_ISO);
            _json.Put("CREATED_BY", CREATED_BY);
            _json.Put("TAXDEP_CTY", TAXDEP_CTY);
            _json.Put("TAXDST_CTY", TAXDST_CTY);
            _json.Put("EUTRI_DEAL", EUTRI_DEAL);
            _json.Put("MAST_CONTR", MAST_CONTR);
            _json.Put("REF_PROC", REF_PROC);
            _json.Put("CHKPRTAUTH", CHKPRTAUTH);
            _json.Put("CMLQTY_DAT", DateUtil.ToString(CMLQTY_DAT));
            _json.Put("VERSION", VERSION);
            _json.Put("NOTIF_NO", NOTIF_NO);
            _json.Put("WBS_ELEM", WBS_ELEM);
            _json.Put("EXCH_RATE_FI_V", EXCH_RATE_FI_V);
            _json.Put("EXCHG_RATE_V", EXCHG_RATE_V);
            _json.Put("FKK_CONACCT", FKK_CONACCT);
            // The byte array is handed to Put unchanged. Any encoding of it into JSON text happens
            // outside this class.
            _json.Put("CAMPAIGN", CAMPAIGN);
            _json.Put("DOC_CLASS", DOC_CLASS);
            _json.Put("H_CURR", H_CURR);
            _json.Put("H_CURR_ISO", H_CURR_ISO);
            _json.Put("SHIP_TYPE", SHIP_TYPE);
            _json.Put("S_PROC_IND", S_PROC_IND);
            _json.Put("REF_DOC_L_LONG", REF_DOC_L_LONG);
            // The only value formatted with TimeUtil instead of DateUtil. It pairs with
            // GetNullableTime on the reading side.
            _json.Put("LINE_TIME", TimeUtil.ToString(LINE_TIME));
            _json.Put("CALC_MOTIVE", CALC_MOTIVE);
            _json.Put("PSM_PSTNG_DATE", DateUtil.ToString(PSM_PSTNG_DATE));
            _json.Put("TREASURY_ACC_SYMBOL", TREASURY_ACC_SYMBOL);
            _json.Put("BUSINESS_EVENT_TCODE", BUSINESS_EVENT_TCODE);
            _json.Put("MODIFICATION_ALLOWED", MODIFICATION_ALLOWED);
            _json.Put("CANCELLATION_ALLOWED", CANCELLATION_ALLOWED);
            _json.Put("PAYMENT_METHODS", PAYMENT_METHODS);
            _json.Put("BUSINESS_PARTNER_NO", BUSINESS_PARTNER_NO);
            _json.Put("REPORTING_FREQ", REPORTING_FREQ);
            _json.Put("SEPA_MANDATE_ID", SEPA_MANDATE_ID);
            return _json;
        }
        

        
        
        /// <summary>
        /// Public wrapper over FromJSONList, with the same null and cast rules.
        /// </summary>
        public static GenericList<WELRANO_ORDER_HEADER_IN> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        /// <summary>
        /// Public wrapper that serialises with ToJSONList's defaults: __buildGraph false and big
        /// values included.
        /// </summary>
        public static JsonArray __toJSONList(GenericList<WELRANO_ORDER_HEADER_IN> __array)
        {
            return ToJSONList(__array);
        }
        
        /// <summary>
        /// Turns a JsonArray of JsonObjects into a list of records, one FromJSON call per element,
        /// in array order. A null argument gives a null list, not an empty one. Example: an array
        /// of [obj, null, obj] gives a three-entry list of record, null, record.
        /// </summary>
        internal static GenericList<WELRANO_ORDER_HEADER_IN> FromJSONList(object __array)
        {
            // An explicit cast: null passes through as null, while a non-null value that is not a
            // JsonArray throws InvalidCastException before any element is read.
            JsonArray _jsonArray = (JsonArray) __array;
            
            GenericList<WELRANO_ORDER_HEADER_IN> _list;
            
            if (_jsonArray == null) {
                _list = null;
            }
            else {
                // A new list on every call, created from the array's Count. An empty array
                // therefore yields an empty, non-null list.
                _list = new GenericList<WELRANO_ORDER_HEADER_IN>(_jsonArray.Count);
                // foreach visits the array's elements in order, and that order becomes the order
                // of the resulting list.
                foreach(object _elem in _jsonArray)
                {
                    // A null element casts to a null JsonObject, and FromJSON returns null for it,
                    // so a null entry is added at that position. A non-null element that is not a
                    // JsonObject throws, and the half-built list is never returned.
                    _list.Add(WELRANO_ORDER_HEADER_IN.FromJSON((JsonObject) _elem));
                }
            }
            
            return _list;
        }
        

        /// <summary>
        /// Default list serialiser: __buildGraph false, then big values included through the
        /// two-argument overload.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_HEADER_IN> _list)
        {
            return ToJSONList(_list, false);
        }
        /// <summary>
        /// Passes false for __includeBig. Each element still gets _includeUserAttributes true from
        /// the three-argument ToJSON.
        /// </summary>
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_HEADER_IN> _list)
        {
            return ToJSONList(_list, false, false);
        }
        /// <summary>
        /// Lets the caller choose __buildGraph and fixes __includeBig to true.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_HEADER_IN> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        /// <summary>
        /// Converts each record in list order. A null list gives a null array and an empty list
        /// gives an empty array.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_ORDER_HEADER_IN> _list, bool __buildGraph, bool __includeBig)
        {
            
            JsonArray _jsonArray;
            
            if (_list == null) {
                _jsonArray = null;
            }
            else {
                // A new array on every call, created from the list's Count.
                _jsonArray = new JsonArray(_list.Count);
                foreach(WELRANO_ORDER_HEADER_IN _elem in _list)
                {
                    // For a null record ToJSON returns null, and that null is what gets added.
                    // Example: a list of record, null, record comes back as a three-slot array
                    // with null in the middle, matching what FromJSONList accepts.
                    _jsonArray.Add(WELRANO_ORDER_HEADER_IN.ToJSON(_elem, __buildGraph, __includeBig));
                }
            }
    
            return _jsonArray;
        }
    }
}
