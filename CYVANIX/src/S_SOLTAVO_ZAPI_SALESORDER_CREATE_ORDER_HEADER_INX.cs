/*
 * Holds one record as a flat set of string values and converts it to and from the JsonObject form
 * of com.sybase.afx.json. Each private field backs a public property with a plain getter and
 * setter. _fromJSON fills the fields from a JsonObject, and _toJSON writes the properties back
 * under keys that match the property names. The static FromJSON and ToJSON wrappers add null
 * handling, and the list variants map a GenericList onto a JsonArray one element at a time. Every
 * boolean flag passed down the ToJSON chain ends in a _toJSON overload that never reads it, so
 * every path yields the same keys and values.
 */
namespace CYVANIX {
    using System;
    using Sybase.Collections;
    using com.sybase.afx.json;

    /// <summary>
    /// Meets the IClassWithMetaData contract through GetClassMetaData. That method, the static
    /// GetMetaData and the MetaData property all return the single static META_DATA object, so no
    /// instance has metadata of its own.
    /// </summary>
    public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX : Sybase.Reflection.IClassWithMetaData {

        /// <summary>
        /// Every backing field is a string, and a newly constructed object leaves each of them null
        /// because _init assigns nothing. A field changes only through its property setter or
        /// through _fromJSON, which assigns the fields directly.
        /// </summary>
        private string __UPDATEFLAG;
        private string __DOC_TYPE;
        private string __COLLECT_NO;
        private string __SALES_ORG;
        private string __DISTR_CHAN;
        private string __DIVISION;
        private string __SALES_GRP;
        private string __SALES_OFF;
        /// <summary>
        /// Stored as the raw string it was given. Nothing here parses or checks a date format, so
        /// any text set by a caller or read from JSON is kept and written back unchanged.
        /// </summary>
        private string __REQ_DATE_H;
        private string __DATE_TYPE;
        private string __PURCH_DATE;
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
        private string __PRICE_DATE;
        private string __QT_VALID_F;
        /// <summary>
        /// QT_VALID_F and QT_VALID_T, like CT_VALID_F and CT_VALID_T, are separate strings. No
        /// ordering or relation between the two members of a pair is checked anywhere in this
        /// class.
        /// </summary>
        private string __QT_VALID_T;
        private string __CT_VALID_F;
        private string __CT_VALID_T;
        private string __CUST_GRP1;
        private string __CUST_GRP2;
        private string __CUST_GRP3;
        private string __CUST_GRP4;
        private string __CUST_GRP5;
        private string __PURCH_NO_C;
        private string __PURCH_NO_S;
        private string __PO_DAT_S;
        private string __PO_METH_S;
        private string __REF_1_S;
        private string __SD_DOC_CAT;
        private string __DOC_DATE;
        private string __WAR_DATE;
        private string __SHIP_COND;
        private string __PP_SEARCH;
        /// <summary>
        /// Kept as a string with no numeric conversion, so values such as "0" and "00" stay
        /// distinct and reach the JSON exactly as stored.
        /// </summary>
        private string __DUN_COUNT;
        private string __DUN_DATE;
        private string __DLVSCHDUSE;
        private string __PLDLVSTYP;
        private string __REF_DOC;
        private string __COMP_CDE_B;
        /// <summary>
        /// ALTTAX_CLS and the TAX_CLASS2 to TAX_CLASS9 fields that follow are independent. None is
        /// derived from another, and each maps to a JSON key of its own name.
        /// </summary>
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
        private string __EXRATE_FI;
        private string __ADD_VAL_DY;
        private string __FIX_VAL_DY;
        private string __PYMT_METH;
        private string __ACCNT_ASGN;
        private string __EXCHG_RATE;
        private string __BILL_DATE;
        private string __SERV_DATE;
        private string __DUNN_KEY;
        private string __DUNN_BLOCK;
        private string __PROMOTION;
        private string __PMTGAR_PRO;
        private string __DEPARTM_NO;
        private string __REC_POINT;
        private string __POITM_NO_S;
        private string __DOC_NUM_FI;
        /// <summary>
        /// The five CSTCNDGRP fields, like the five CUST_GRP fields above, are unrelated slots.
        /// Filling one leaves the others null unless they are set separately.
        /// </summary>
        private string __CSTCNDGRP1;
        private string __CSTCNDGRP2;
        private string __CSTCNDGRP3;
        private string __CSTCNDGRP4;
        private string __CSTCNDGRP5;
        private string __DLV_TIME;
        private string __CURRENCY;
        private string __TAXDEP_CTY;
        private string __TAXDST_CTY;
        private string __EUTRI_DEAL;
        private string __MAST_CONTR;
        private string __REF_PROC;
        private string __CHKPRTAUTH;
        private string __CMLQTY_DAT;
        private string __VERSION;
        private string __NOTIF_NO;
        private string __WBS_ELEM;
        private string __EXCH_RATE_FI_V;
        private string __EXCHG_RATE_V;
        private string __FKK_CONACCT;
        private string __CAMPAIGN;
        private string __DOC_CLASS;
        private string __H_CURR;
        private string __SHIP_TYPE;
        private string __S_PROC_IND;
        private string __LINE_TIME;
        private string __CALC_MOTIVE;
        private string __PSM_PSTNG_DATE;
        private string __TREASURY_ACC_SYMBOL;
        private string __BUSINESS_EVENT_TCODE;
        private string __MODIFICATION_ALLOWED;
        private string __CANCELLATION_ALLOWED;
        private string __PAYMENT_METHODS;
        private string __BUSINESS_PARTNER_NO;
        private string __REPORTING_FREQ;
        /// <summary>
        /// This is the last backing field. _fromJSON ends by assigning it and _toJSON ends by
        /// writing it, so all three lists keep the same order.
        /// </summary>
        private string __SEPA_MANDATE_ID;
        
        /// <summary>
        /// Instance accessor required by IClassWithMetaData. It returns the shared static metadata,
        /// so two instances give back the same object.
        /// </summary>
        public Sybase.Reflection.ClassMetaData GetClassMetaData() {
            return META_DATA;
        }
        
        /// <summary>
        /// Static route to the same META_DATA instance, for callers that have the type but no
        /// instance.
        /// </summary>
        public static Sybase.Reflection.ClassMetaData GetMetaData() {
            return META_DATA;
        }
        
        /// <summary>
        /// Property form of GetMetaData. All three accessors return one field, so they can never
        /// disagree.
        /// </summary>
        public static Sybase.Reflection.ClassMetaData MetaData {
            get {
                return META_DATA;
            }
        }
        
        /// <summary>
        /// Calls _init, which is empty here, so a new object begins with every property null.
        /// FromJSON relies on this clean start before it overwrites each field.
        /// </summary>
        public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX() {
            _init();
        }
        
        /// <summary>
        /// This method is not virtual, so the constructor always runs this empty version even when
        /// a subclass declares a method of the same name.
        /// </summary>
        protected void _init() {
        }
        
        /// <summary>
        /// The setter stores the value exactly as given, including null or an empty string. Nothing
        /// is trimmed, checked or converted, and the same holds for every property below.
        /// </summary>
        public string UPDATEFLAG {
            get {
                return __UPDATEFLAG;
            }
            set {
                // Plain assignment: no change notification is raised and no other field is
                // touched.
                __UPDATEFLAG = value;
            }
        }
        
        /// <summary>
        /// _toJSON reads this getter and writes the result under the key DOC_TYPE. _fromJSON writes
        /// the backing field directly, so JSON input never passes through this setter.
        /// </summary>
        public string DOC_TYPE {
            get {
                return __DOC_TYPE;
            }
            set {
                __DOC_TYPE = value;
            }
        }
        
        /// <summary>
        /// Like every property here it can be changed after FromJSON returns, because the object
        /// holds no link back to the JsonObject it was read from.
        /// </summary>
        public string COLLECT_NO {
            get {
                return __COLLECT_NO;
            }
            set {
                __COLLECT_NO = value;
            }
        }
        
        /// <summary>
        /// A value set here only reaches JSON when _toJSON runs. A JsonObject built earlier keeps
        /// the value that was current at that moment.
        /// </summary>
        public string SALES_ORG {
            get {
                return __SALES_ORG;
            }
            set {
                __SALES_ORG = value;
            }
        }
        
        public string DISTR_CHAN {
            get {
                return __DISTR_CHAN;
            }
            set {
                __DISTR_CHAN = value;
            }
        }
        
        /// <summary>
        /// The getter returns null until the property is set or filled by _fromJSON. Callers that
        /// need a value should test for null rather than assume an empty string.
        /// </summary>
        public string DIVISION {
            get {
                return __DIVISION;
            }
            set {
                __DIVISION = value;
            }
        }
        
        public string SALES_GRP {
            get {
                return __SALES_GRP;
            }
            set {
                __SALES_GRP = value;
            }
        }
        
        public string SALES_OFF {
            get {
                return __SALES_OFF;
            }
            set {
                __SALES_OFF = value;
            }
        }
        
        /// <summary>
        /// Date-like by name but typed as string. Comparing two such values here compares text, not
        /// dates.
        /// </summary>
        public string REQ_DATE_H {
            get {
                return __REQ_DATE_H;
            }
            set {
                __REQ_DATE_H = value;
            }
        }
        
        public string DATE_TYPE {
            get {
                return __DATE_TYPE;
            }
            set {
                __DATE_TYPE = value;
            }
        }
        
        public string PURCH_DATE {
            get {
                return __PURCH_DATE;
            }
            set {
                __PURCH_DATE = value;
            }
        }
        
        /// <summary>
        /// PO_METHOD and the PO_METH_S property further down are separate fields with separate JSON
        /// keys. Setting one does not affect the other.
        /// </summary>
        public string PO_METHOD {
            get {
                return __PO_METHOD;
            }
            set {
                __PO_METHOD = value;
            }
        }
        
        public string PO_SUPPLEM {
            get {
                return __PO_SUPPLEM;
            }
            set {
                __PO_SUPPLEM = value;
            }
        }
        
        public string REF_1 {
            get {
                return __REF_1;
            }
            set {
                __REF_1 = value;
            }
        }
        
        /// <summary>
        /// Stored and written as plain text without length limits. Any limit on this value is not
        /// enforced in this class.
        /// </summary>
        public string NAME {
            get {
                return __NAME;
            }
            set {
                __NAME = value;
            }
        }
        
        public string TELEPHONE {
            get {
                return __TELEPHONE;
            }
            set {
                __TELEPHONE = value;
            }
        }
        
        public string PRICE_GRP {
            get {
                return __PRICE_GRP;
            }
            set {
                __PRICE_GRP = value;
            }
        }
        
        /// <summary>
        /// CUST_GROUP is unrelated to the numbered CUST_GRP1 to CUST_GRP5 properties. Each maps to
        /// its own key.
        /// </summary>
        public string CUST_GROUP {
            get {
                return __CUST_GROUP;
            }
            set {
                __CUST_GROUP = value;
            }
        }
        
        public string SALES_DIST {
            get {
                return __SALES_DIST;
            }
            set {
                __SALES_DIST = value;
            }
        }
        
        public string PRICE_LIST {
            get {
                return __PRICE_LIST;
            }
            set {
                __PRICE_LIST = value;
            }
        }
        
        /// <summary>
        /// INCOTERMS1 and INCOTERMS2 are stored independently. A value in the second is kept even
        /// when the first is null.
        /// </summary>
        public string INCOTERMS1 {
            get {
                return __INCOTERMS1;
            }
            set {
                __INCOTERMS1 = value;
            }
        }
        
        public string INCOTERMS2 {
            get {
                return __INCOTERMS2;
            }
            set {
                __INCOTERMS2 = value;
            }
        }
        
        public string PMNTTRMS {
            get {
                return __PMNTTRMS;
            }
            set {
                __PMNTTRMS = value;
            }
        }
        
        public string DLV_BLOCK {
            get {
                return __DLV_BLOCK;
            }
            set {
                __DLV_BLOCK = value;
            }
        }
        
        public string BILL_BLOCK {
            get {
                return __BILL_BLOCK;
            }
            set {
                __BILL_BLOCK = value;
            }
        }
        
        public string ORD_REASON {
            get {
                return __ORD_REASON;
            }
            set {
                __ORD_REASON = value;
            }
        }
        
        /// <summary>
        /// Any string is accepted, not just a fixed set of codes. Whatever is set is written back
        /// unchanged.
        /// </summary>
        public string COMPL_DLV {
            get {
                return __COMPL_DLV;
            }
            set {
                __COMPL_DLV = value;
            }
        }
        
        public string PRICE_DATE {
            get {
                return __PRICE_DATE;
            }
            set {
                __PRICE_DATE = value;
            }
        }
        
        /// <summary>
        /// The getter and setter do no range checks. A from value later than its matching to value
        /// is stored as given.
        /// </summary>
        public string QT_VALID_F {
            get {
                return __QT_VALID_F;
            }
            set {
                __QT_VALID_F = value;
            }
        }
        
        public string QT_VALID_T {
            get {
                return __QT_VALID_T;
            }
            set {
                __QT_VALID_T = value;
            }
        }
        
        public string CT_VALID_F {
            get {
                return __CT_VALID_F;
            }
            set {
                __CT_VALID_F = value;
            }
        }
        
        public string CT_VALID_T {
            get {
                return __CT_VALID_T;
            }
            set {
                __CT_VALID_T = value;
            }
        }
        
        /// <summary>
        /// The first of five numbered customer group properties. Each has its own backing field and
        /// JSON key, and none is filled from another.
        /// </summary>
        public string CUST_GRP1 {
            get {
                return __CUST_GRP1;
            }
            set {
                __CUST_GRP1 = value;
            }
        }
        
        public string CUST_GRP2 {
            get {
                return __CUST_GRP2;
            }
            set {
                __CUST_GRP2 = value;
            }
        }
        
        public string CUST_GRP3 {
            get {
                return __CUST_GRP3;
            }
            set {
                __CUST_GRP3 = value;
            }
        }
        
        public string CUST_GRP4 {
            get {
                return __CUST_GRP4;
            }
            set {
                __CUST_GRP4 = value;
            }
        }
        
        public string CUST_GRP5 {
            get {
                return __CUST_GRP5;
            }
            set {
                __CUST_GRP5 = value;
            }
        }
        
        /// <summary>
        /// PURCH_NO_C and PURCH_NO_S are separate values. _fromJSON reads each from its own key, so
        /// one can be null while the other is set.
        /// </summary>
        public string PURCH_NO_C {
            get {
                return __PURCH_NO_C;
            }
            set {
                __PURCH_NO_C = value;
            }
        }
        
        public string PURCH_NO_S {
            get {
                return __PURCH_NO_S;
            }
            set {
                __PURCH_NO_S = value;
            }
        }
        
        public string PO_DAT_S {
            get {
                return __PO_DAT_S;
            }
            set {
                __PO_DAT_S = value;
            }
        }
        
        public string PO_METH_S {
            get {
                return __PO_METH_S;
            }
            set {
                __PO_METH_S = value;
            }
        }
        
        /// <summary>
        /// REF_1_S is distinct from REF_1 above. Both are serialized, each under the key that
        /// matches its property name.
        /// </summary>
        public string REF_1_S {
            get {
                return __REF_1_S;
            }
            set {
                __REF_1_S = value;
            }
        }
        
        public string SD_DOC_CAT {
            get {
                return __SD_DOC_CAT;
            }
            set {
                __SD_DOC_CAT = value;
            }
        }
        
        public string DOC_DATE {
            get {
                return __DOC_DATE;
            }
            set {
                __DOC_DATE = value;
            }
        }
        
        public string WAR_DATE {
            get {
                return __WAR_DATE;
            }
            set {
                __WAR_DATE = value;
            }
        }
        
        public string SHIP_COND {
            get {
                return __SHIP_COND;
            }
            set {
                __SHIP_COND = value;
            }
        }
        
        public string PP_SEARCH {
            get {
                return __PP_SEARCH;
            }
            set {
                __PP_SEARCH = value;
            }
        }
        
        /// <summary>
        /// Although the name suggests a count, the value stays a string. No arithmetic is done on
        /// it in this class.
        /// </summary>
        public string DUN_COUNT {
            get {
                return __DUN_COUNT;
            }
            set {
                __DUN_COUNT = value;
            }
        }
        
        public string DUN_DATE {
            get {
                return __DUN_DATE;
            }
            set {
                __DUN_DATE = value;
            }
        }
        
        public string DLVSCHDUSE {
            get {
                return __DLVSCHDUSE;
            }
            set {
                __DLVSCHDUSE = value;
            }
        }
        
        public string PLDLVSTYP {
            get {
                return __PLDLVSTYP;
            }
            set {
                __PLDLVSTYP = value;
            }
        }
        
        public string REF_DOC {
            get {
                return __REF_DOC;
            }
            set {
                __REF_DOC = value;
            }
        }
        
        public string COMP_CDE_B {
            get {
                return __COMP_CDE_B;
            }
            set {
                __COMP_CDE_B = value;
            }
        }
        
        public string ALTTAX_CLS {
            get {
                return __ALTTAX_CLS;
            }
            set {
                __ALTTAX_CLS = value;
            }
        }
        
        /// <summary>
        /// TAX_CLASS2 through TAX_CLASS9 form one numbered run of independent properties, each read
        /// and written under a key of the same name.
        /// </summary>
        public string TAX_CLASS2 {
            get {
                return __TAX_CLASS2;
            }
            set {
                __TAX_CLASS2 = value;
            }
        }
        
        public string TAX_CLASS3 {
            get {
                return __TAX_CLASS3;
            }
            set {
                __TAX_CLASS3 = value;
            }
        }
        
        public string TAX_CLASS4 {
            get {
                return __TAX_CLASS4;
            }
            set {
                __TAX_CLASS4 = value;
            }
        }
        
        public string TAX_CLASS5 {
            get {
                return __TAX_CLASS5;
            }
            set {
                __TAX_CLASS5 = value;
            }
        }
        
        public string TAX_CLASS6 {
            get {
                return __TAX_CLASS6;
            }
            set {
                __TAX_CLASS6 = value;
            }
        }
        
        public string TAX_CLASS7 {
            get {
                return __TAX_CLASS7;
            }
            set {
                __TAX_CLASS7 = value;
            }
        }
        
        public string TAX_CLASS8 {
            get {
                return __TAX_CLASS8;
            }
            set {
                __TAX_CLASS8 = value;
            }
        }
        
        public string TAX_CLASS9 {
            get {
                return __TAX_CLASS9;
            }
            set {
                __TAX_CLASS9 = value;
            }
        }

        public string REF_DOC_L {
            get {
                return __REF_DOC_L;
            }
            set {
                __REF_DOC_L = value;
            }
        }

        /// <summary>
        /// Like the others, this property is only a holder. It starts null and keeps whatever
        /// _fromJSON or a caller last assigned.
        /// </summary>
        public string ASS_NUMBER {
            get {
                return __ASS_NUMBER;
            }
            set {
                __ASS_NUMBER = value;
            }
        }

        public string REFDOC_CAT {
            get {
                return __REFDOC_CAT;
            }
            set {
                __REFDOC_CAT = value;
            }
        }

        public string ORDCOMB_IN {
            get {
                return __ORDCOMB_IN;
            }
            set {
                __ORDCOMB_IN = value;
            }
        }

        public string BILL_SCHED {
            get {
                return __BILL_SCHED;
            }
            set {
                __BILL_SCHED = value;
            }
        }

        public string INVO_SCHED {
            get {
                return __INVO_SCHED;
            }
            set {
                __INVO_SCHED = value;
            }
        }

        public string MN_INVOICE {
            get {
                return __MN_INVOICE;
            }
            set {
                __MN_INVOICE = value;
            }
        }

        /// <summary>
        /// Typed as string even though the name suggests a rate. No number parsing happens here, so
        /// decimal separators and precision are kept exactly as received.
        /// </summary>
        public string EXRATE_FI {
            get {
                return __EXRATE_FI;
            }
            set {
                __EXRATE_FI = value;
            }
        }

        public string ADD_VAL_DY {
            get {
                return __ADD_VAL_DY;
            }
            set {
                __ADD_VAL_DY = value;
            }
        }

        public string FIX_VAL_DY {
            get {
                return __FIX_VAL_DY;
            }
            set {
                __FIX_VAL_DY = value;
            }
        }

        public string PYMT_METH {
            get {
                return __PYMT_METH;
            }
            set {
                __PYMT_METH = value;
            }
        }

        public string ACCNT_ASGN {
            get {
                return __ACCNT_ASGN;
            }
            set {
                __ACCNT_ASGN = value;
            }
        }

        /// <summary>
        /// EXCHG_RATE, EXRATE_FI and the two _V properties further down are four separate fields.
        /// Setting one does not recompute or clear any other.
        /// </summary>
        public string EXCHG_RATE {
            get {
                return __EXCHG_RATE;
            }
            set {
                __EXCHG_RATE = value;
            }
        }

        public string BILL_DATE {
            get {
                return __BILL_DATE;
            }
            set {
                __BILL_DATE = value;
            }
        }

        public string SERV_DATE {
            get {
                return __SERV_DATE;
            }
            set {
                __SERV_DATE = value;
            }
        }

        public string DUNN_KEY {
            get {
                return __DUNN_KEY;
            }
            set {
                __DUNN_KEY = value;
            }
        }

        public string DUNN_BLOCK {
            get {
                return __DUNN_BLOCK;
            }
            set {
                __DUNN_BLOCK = value;
            }
        }

        public string PROMOTION {
            get {
                return __PROMOTION;
            }
            set {
                __PROMOTION = value;
            }
        }

        public string PMTGAR_PRO {
            get {
                return __PMTGAR_PRO;
            }
            set {
                __PMTGAR_PRO = value;
            }
        }

        public string DEPARTM_NO {
            get {
                return __DEPARTM_NO;
            }
            set {
                __DEPARTM_NO = value;
            }
        }

        public string REC_POINT {
            get {
                return __REC_POINT;
            }
            set {
                __REC_POINT = value;
            }
        }

        public string POITM_NO_S {
            get {
                return __POITM_NO_S;
            }
            set {
                __POITM_NO_S = value;
            }
        }

        public string DOC_NUM_FI {
            get {
                return __DOC_NUM_FI;
            }
            set {
                __DOC_NUM_FI = value;
            }
        }

        /// <summary>
        /// The first of five numbered CSTCNDGRP properties. They share no state, so clearing this
        /// one leaves CSTCNDGRP2 to CSTCNDGRP5 as they were.
        /// </summary>
        public string CSTCNDGRP1 {
            get {
                return __CSTCNDGRP1;
            }
            set {
                __CSTCNDGRP1 = value;
            }
        }

        public string CSTCNDGRP2 {
            get {
                return __CSTCNDGRP2;
            }
            set {
                __CSTCNDGRP2 = value;
            }
        }

        public string CSTCNDGRP3 {
            get {
                return __CSTCNDGRP3;
            }
            set {
                __CSTCNDGRP3 = value;
            }
        }

        public string CSTCNDGRP4 {
            get {
                return __CSTCNDGRP4;
            }
            set {
                __CSTCNDGRP4 = value;
            }
        }

        public string CSTCNDGRP5 {
            get {
                return __CSTCNDGRP5;
            }
            set {
                __CSTCNDGRP5 = value;
            }
        }

        public string DLV_TIME {
            get {
                return __DLV_TIME;
            }
            set {
                __DLV_TIME = value;
            }
        }

        /// <summary>
        /// CURRENCY and H_CURR are separate fields with separate keys. Nothing keeps them equal.
        /// </summary>
        public string CURRENCY {
            get {
                return __CURRENCY;
            }
            set {
                __CURRENCY = value;
            }
        }

        public string TAXDEP_CTY {
            get {
                return __TAXDEP_CTY;
            }
            set {
                __TAXDEP_CTY = value;
            }
        }

        public string TAXDST_CTY {
            get {
                return __TAXDST_CTY;
            }
            set {
                __TAXDST_CTY = value;
            }
        }

        public string EUTRI_DEAL {
            get {
                return __EUTRI_DEAL;
            }
            set {
                __EUTRI_DEAL = value;
            }
        }

        public string MAST_CONTR {
            get {
                return __MAST_CONTR;
            }
            set {
                __MAST_CONTR = value;
            }
        }

        public string REF_PROC {
            get {
                return __REF_PROC;
            }
            set {
                __REF_PROC = value;
            }
        }

        public string CHKPRTAUTH {
            get {
                return __CHKPRTAUTH;
            }
            set {
                __CHKPRTAUTH = value;
            }
        }

        public string CMLQTY_DAT {
            get {
                return __CMLQTY_DAT;
            }
            set {
                __CMLQTY_DAT = value;
            }
        }

        /// <summary>
        /// The property is named VERSION, but it is only a stored string like the others. The
        /// serialization code never reads it to choose a format.
        /// </summary>
        public string VERSION {
            get {
                return __VERSION;
            }
            set {
                __VERSION = value;
            }
        }

        public string NOTIF_NO {
            get {
                return __NOTIF_NO;
            }
            set {
                __NOTIF_NO = value;
            }
        }

        public string WBS_ELEM {
            get {
                return __WBS_ELEM;
            }
            set {
                __WBS_ELEM = value;
            }
        }

        /// <summary>
        /// EXCH_RATE_FI_V and EXCHG_RATE_V sit next to EXRATE_FI and EXCHG_RATE, but the code links
        /// none of them.
        /// </summary>
        public string EXCH_RATE_FI_V {
            get {
                return __EXCH_RATE_FI_V;
            }
            set {
                __EXCH_RATE_FI_V = value;
            }
        }

        public string EXCHG_RATE_V {
            get {
                return __EXCHG_RATE_V;
            }
            set {
                __EXCHG_RATE_V = value;
            }
        }

        public string FKK_CONACCT {
            get {
                return __FKK_CONACCT;
            }
            set {
                __FKK_CONACCT = value;
            }
        }

        public string CAMPAIGN {
            get {
                return __CAMPAIGN;
            }
            set {
                __CAMPAIGN = value;
            }
        }

        public string DOC_CLASS {
            get {
                return __DOC_CLASS;
            }
            set {
                __DOC_CLASS = value;
            }
        }

        public string H_CURR {
            get {
                return __H_CURR;
            }
            set {
                __H_CURR = value;
            }
        }

        public string SHIP_TYPE {
            get {
                return __SHIP_TYPE;
            }
            set {
                __SHIP_TYPE = value;
            }
        }

        public string S_PROC_IND {
            get {
                return __S_PROC_IND;
            }
            set {
                __S_PROC_IND = value;
            }
        }

        public string LINE_TIME {
            get {
                return __LINE_TIME;
            }
            set {
                __LINE_TIME = value;
            }
        }

        public string CALC_MOTIVE {
            get {
                return __CALC_MOTIVE;
            }
            set {
                __CALC_MOTIVE = value;
            }
        }

        public string PSM_PSTNG_DATE {
            get {
                return __PSM_PSTNG_DATE;
            }
            set {
                __PSM_PSTNG_DATE = value;
            }
        }

        public string TREASURY_ACC_SYMBOL {
            get {
                return __TREASURY_ACC_SYMBOL;
            }
            set {
                __TREASURY_ACC_SYMBOL = value;
            }
        }

        public string BUSINESS_EVENT_TCODE {
            get {
                return __BUSINESS_EVENT_TCODE;
            }
            set {
                __BUSINESS_EVENT_TCODE = value;
            }
        }

        /// <summary>
        /// MODIFICATION_ALLOWED and CANCELLATION_ALLOWED hold strings, not booleans. Nothing in
        /// this class reads them to block changes to other properties.
        /// </summary>
        public string MODIFICATION_ALLOWED {
            get {
                return __MODIFICATION_ALLOWED;
            }
            set {
                __MODIFICATION_ALLOWED = value;
            }
        }

        public string CANCELLATION_ALLOWED {
            get {
                return __CANCELLATION_ALLOWED;
            }
            set {
                __CANCELLATION_ALLOWED = value;
            }
        }

        public string PAYMENT_METHODS {
            get {
                return __PAYMENT_METHODS;
            }
            set {
                __PAYMENT_METHODS = value;
            }
        }

        public string BUSINESS_PARTNER_NO {
            get {
                return __BUSINESS_PARTNER_NO;
            }
            set {
                __BUSINESS_PARTNER_NO = value;
            }
        }

        public string REPORTING_FREQ {
            get {
                return __REPORTING_FREQ;
            }
            set {
                __REPORTING_FREQ = value;
            }
        }

        /// <summary>
        /// The last property. Its key, SEPA_MANDATE_ID, is the final one read in _fromJSON and the
        /// final one written in _toJSON.
        /// </summary>
        public string SEPA_MANDATE_ID {
            get {
                return __SEPA_MANDATE_ID;
            }
            set {
                __SEPA_MANDATE_ID = value;
            }
        }

        /// <summary>
        /// Public entry point that only forwards to FromJSON, with the same null and cast
        /// behaviour.
        /// </summary>
        public static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX __fromJSON(object _json) {
            return FromJSON(_json);
        }
        
        /// <summary>
        /// Null input returns null instead of throwing. Any other input must be a JsonObject, or
        /// the cast on the next steps throws InvalidCastException before an object is returned.
        /// </summary>
        internal static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX FromJSON(object _json) {
            if (_json == null) {
                return null;
            }
            // Building through the constructor runs _init first, so the object starts with all
            // fields null before any key is read.
            S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX _object = new S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX();
            // The cast happens here. A JsonArray or a plain string passed as _json fails here, and
            // no partly filled object escapes.
            _object._fromJSON((JsonObject)_json);
            return _object;
        }
        
        /// <summary>
        /// Assigns every backing field, one key each, so calling it on an existing object replaces
        /// all values rather than merging. A key that GetNullableString does not find leaves that
        /// field with whatever the method returns for a missing key.
        /// </summary>
        internal void _fromJSON(JsonObject _json) {
            // Each key string must match the one _toJSON writes for the same property. Otherwise a
            // value written by _toJSON and read back here lands in a different field or is lost.
            __UPDATEFLAG = _json.GetNullableString("UPDATEFLAG");
            __DOC_TYPE = _json.GetNullableString("DOC_TYPE");
            __COLLECT_NO = _json.GetNullableString("COLLECT_NO");
            __SALES_ORG = _json.GetNullableString("SALES_ORG");
            __DISTR_CHAN = _json.GetNullableString("DISTR_CHAN");
            __DIVISION = _json.GetNullableString("DIVISION");
            __SALES_GRP = _json.GetNullableString("SALES_GRP");
            __SALES_OFF = _json.GetNullableString("SALES_OFF");
            __REQ_DATE_H = _json.GetNullableString("REQ_DATE_H");
            __DATE_TYPE = _json.GetNullableString("DATE_TYPE");
            __PURCH_DATE = _json.GetNullableString("PURCH_DATE");
            __PO_METHOD = _json.GetNullableString("PO_METHOD");
            __PO_SUPPLEM = _json.GetNullableString("PO_SUPPLEM");
            __REF_1 = _json.GetNullableString("REF_1");
            __NAME = _json.GetNullableString("NAME");
            __TELEPHONE = _json.GetNullableString("TELEPHONE");
            __PRICE_GRP = _json.GetNullableString("PRICE_GRP");
            __CUST_GROUP = _json.GetNullableString("CUST_GROUP");
            __SALES_DIST = _json.GetNullableString("SALES_DIST");
            __PRICE_LIST = _json.GetNullableString("PRICE_LIST");
            __INCOTERMS1 = _json.GetNullableString("INCOTERMS1");
            __INCOTERMS2 = _json.GetNullableString("INCOTERMS2");
            __PMNTTRMS = _json.GetNullableString("PMNTTRMS");
            __DLV_BLOCK = _json.GetNullableString("DLV_BLOCK");
            __BILL_BLOCK = _json.GetNullableString("BILL_BLOCK");
            __ORD_REASON = _json.GetNullableString("ORD_REASON");
            __COMPL_DLV = _json.GetNullableString("COMPL_DLV");
            __PRICE_DATE = _json.GetNullableString("PRICE_DATE");
            __QT_VALID_F = _json.GetNullableString("QT_VALID_F");
            __QT_VALID_T = _json.GetNullableString("QT_VALID_T");
            __CT_VALID_F = _json.GetNullableString("CT_VALID_F");
            __CT_VALID_T = _json.GetNullableString("CT_VALID_T");
            __CUST_GRP1 = _json.GetNullableString("CUST_GRP1");
            __CUST_GRP2 = _json.GetNullableString("CUST_GRP2");
            __CUST_GRP3 = _json.GetNullableString("CUST_GRP3");
            __CUST_GRP4 = _json.GetNullableString("CUST_GRP4");
            __CUST_GRP5 = _json.GetNullableString("CUST_GRP5");
            __PURCH_NO_C = _json.GetNullableString("PURCH_NO_C");
            __PURCH_NO_S = _json.GetNullableString("PURCH_NO_S");
            __PO_DAT_S = _json.GetNullableString("PO_DAT_S");
            __PO_METH_S = _json.GetNullableString("PO_METH_S");
            __REF_1_S = _json.GetNullableString("REF_1_S");
            __SD_DOC_CAT = _json.GetNullableString("SD_DOC_CAT");
            __DOC_DATE = _json.GetNullableString("DOC_DATE");
            __WAR_DATE = _json.GetNullableString("WAR_DATE");
            __SHIP_COND = _json.GetNullableString("SHIP_COND");
            __PP_SEARCH = _json.GetNullableString("PP_SEARCH");
            __DUN_COUNT = _json.GetNullableString("DUN_COUNT");
            __DUN_DATE = _json.GetNullableString("DUN_DATE");
            __DLVSCHDUSE = _json.GetNullableString("DLVSCHDUSE");
            __PLDLVSTYP = _json.GetNullableString("PLDLVSTYP");
            __REF_DOC = _json.GetNullableString("REF_DOC");
            __COMP_CDE_B = _json.GetNullableString("COMP_CDE_B");
            __ALTTAX_CLS = _json.GetNullableString("ALTTAX_CLS");
            __TAX_CLASS2 = _json.GetNullableString("TAX_CLASS2");
            __TAX_CLASS3 = _json.GetNullableString("TAX_CLASS3");
            __TAX_CLASS4 = _json.GetNullableString("TAX_CLASS4");
            __TAX_CLASS5 = _json.GetNullableString("TAX_CLASS5");
            __TAX_CLASS6 = _json.GetNullableString("TAX_CLASS6");
            __TAX_CLASS7 = _json.GetNullableString("TAX_CLASS7");
            __TAX_CLASS8 = _json.GetNullableString("TAX_CLASS8");
            __TAX_CLASS9 = _json.GetNullableString("TAX_CLASS9");
            __REF_DOC_L = _json.GetNullableString("REF_DOC_L");
            __ASS_NUMBER = _json.GetNullableString("ASS_NUMBER");
            __REFDOC_CAT = _json.GetNullableString("REFDOC_CAT");
            __ORDCOMB_IN = _json.GetNullableString("ORDCOMB_IN");
            __BILL_SCHED = _json.GetNullableString("BILL_SCHED");
            __INVO_SCHED = _json.GetNullableString("INVO_SCHED");
            __MN_INVOICE = _json.GetNullableString("MN_INVOICE");
            __EXRATE_FI = _json.GetNullableString("EXRATE_FI");
            __ADD_VAL_DY = _json.GetNullableString("ADD_VAL_DY");
            __FIX_VAL_DY = _json.GetNullableString("FIX_VAL_DY");
            __PYMT_METH = _json.GetNullableString("PYMT_METH");
            __ACCNT_ASGN = _json.GetNullableString("ACCNT_ASGN");
            __EXCHG_RATE = _json.GetNullableString("EXCHG_RATE");
            __BILL_DATE = _json.GetNullableString("BILL_DATE");
            __SERV_DATE = _json.GetNullableString("SERV_DATE");
            __DUNN_KEY = _json.GetNullableString("DUNN_KEY");
            __DUNN_BLOCK = _json.GetNullableString("DUNN_BLOCK");
            __PROMOTION = _json.GetNullableString("PROMOTION");
            __PMTGAR_PRO = _json.GetNullableString("PMTGAR_PRO");
            __DEPARTM_NO = _json.GetNullableString("DEPARTM_NO");
            __REC_POINT = _json.GetNullableString("REC_POINT");
            __POITM_NO_S = _json.GetNullableString("POITM_NO_S");
            __DOC_NUM_FI = _json.GetNullableString("DOC_NUM_FI");
            __CSTCNDGRP1 = _json.GetNullableString("CSTCNDGRP1");
            __CSTCNDGRP2 = _json.GetNullableString("CSTCNDGRP2");
            __CSTCNDGRP3 = _json.GetNullableString("CSTCNDGRP3");
            __CSTCNDGRP4 = _json.GetNullableString("CSTCNDGRP4");
            __CSTCNDGRP5 = _json.GetNullableString("CSTCNDGRP5");
            __DLV_TIME = _json.GetNullableString("DLV_TIME");
            __CURRENCY = _json.GetNullableString("CURRENCY");
            __TAXDEP_CTY = _json.GetNullableString("TAXDEP_CTY");
            __TAXDST_CTY = _json.GetNullableString("TAXDST_CTY");
            __EUTRI_DEAL = _json.GetNullableString("EUTRI_DEAL");
            __MAST_CONTR = _json.GetNullableString("MAST_CONTR");
            __REF_PROC = _json.GetNullableString("REF_PROC");
            __CHKPRTAUTH = _json.GetNullableString("CHKPRTAUTH");
            __CMLQTY_DAT = _json.GetNullableString("CMLQTY_DAT");
            __VERSION = _json.GetNullableString("VERSION");
            __NOTIF_NO = _json.GetNullableString("NOTIF_NO");
            __WBS_ELEM = _json.GetNullableString("WBS_ELEM");
            __EXCH_RATE_FI_V = _json.GetNullableString("EXCH_RATE_FI_V");
            __EXCHG_RATE_V = _json.GetNullableString("EXCHG_RATE_V");
            __FKK_CONACCT = _json.GetNullableString("FKK_CONACCT");
            __CAMPAIGN = _json.GetNullableString("CAMPAIGN");
            __DOC_CLASS = _json.GetNullableString("DOC_CLASS");
            __H_CURR = _json.GetNullableString("H_CURR");
            __SHIP_TYPE = _json.GetNullableString("SHIP_TYPE");
            __S_PROC_IND = _json.GetNullableString("S_PROC_IND");
            __LINE_TIME = _json.GetNullableString("LINE_TIME");
            __CALC_MOTIVE = _json.GetNullableString("CALC_MOTIVE");
            __PSM_PSTNG_DATE = _json.GetNullableString("PSM_PSTNG_DATE");
            __TREASURY_ACC_SYMBOL = _json.GetNullableString("TREASURY_ACC_SYMBOL");
            __BUSINESS_EVENT_TCODE = _json.GetNullableString("BUSINESS_EVENT_TCODE");
            __MODIFICATION_ALLOWED = _json.GetNullableString("MODIFICATION_ALLOWED");
            __CANCELLATION_ALLOWED = _json.GetNullableString("CANCELLATION_ALLOWED");
            __PAYMENT_METHODS = _json.GetNullableString("PAYMENT_METHODS");
            __BUSINESS_PARTNER_NO = _json.GetNullableString("BUSINESS_PARTNER_NO");
            __REPORTING_FREQ = _json.GetNullableString("REPORTING_FREQ");
            // Last assignment. The method returns nothing; the caller keeps using the object it
            // already holds.
            __SEPA_MANDATE_ID = _json.GetNullableString("SEPA_MANDATE_ID");
        }
        
        /// <summary>
        /// Default full serialization. It goes through ToJSON with buildGraph false and both
        /// include flags true.
        /// </summary>
        public static JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX _object) {
            return ToJSON(_object);
        }

        /// <summary>
        /// With _includeBigAttribute true the call becomes ToJSON(_object) with flags false, true,
        /// true. With false it becomes ToJSONWithoutBigAttribute, with flags false, false, true.
        /// Both paths reach the same _toJSON body, which ignores the flags, so the JSON is
        /// identical.
        /// </summary>
        public static JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX _object, bool _includeBigAttribute) {
            if (_includeBigAttribute) {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }

        /// <summary>
        /// Passes false for all three flags. The output still contains every property because the
        /// final _toJSON does not read the flags.
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX _object) {
            return ToJSON(_object, false, false, false);
        }

        /// <summary>
        /// Turns off only the big-attribute flag. Because the flags are ignored downstream, the
        /// result matches ToJSON(_object).
        /// </summary>
        internal static JsonObject ToJSONWithoutBigAttribute(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX _object) {
            return ToJSON(_object, false, false, true);
        }

        /// <summary>
        /// Base form used by __toJSON and by ToJSONList's callers: buildGraph false, big attributes
        /// and user attributes true.
        /// </summary>
        internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX _object) {
            return ToJSON(_object, false, true, true);
        }

        /// <summary>
        /// Sets only buildGraph and leaves both include flags true.
        /// </summary>
        internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }

        /// <summary>
        /// Leaves the user-attribute flag true. ToJSONList uses this overload for each element.
        /// </summary>
        internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// Every static ToJSON overload ends here, and this is where null is handled: a null object
        /// gives null instead of the NullReferenceException the instance call below would raise.
        /// </summary>
        internal static JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            if (_object == null) {
                return null;
            }
            // Forwards to the instance overload that adds _isOldJson as false.
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        /// <summary>
        /// Instance shortcut with buildGraph false and both include flags true.
        /// </summary>
        internal JsonObject _toJSON() {
            return _toJSON(false, true, true);
        }

        /// <summary>
        /// Instance shortcut that fixes both include flags to true.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph) {
            return _toJSON(__buildGraph, true, true);
        }

        /// <summary>
        /// Adds _isOldJson as false and reaches the four-argument body.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }
        
        /// <summary>
        /// All serialization ends in this method. None of the four flags is read, so each call
        /// writes every property. It builds a new JsonObject on each call, so editing the returned
        /// object does not change this instance.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            JsonObject _json = new JsonObject();
            // Values come through the property getters rather than the fields. Since each getter
            // only returns its field, the result is the same. A null property is passed to Put as
            // null, and how Put treats null is up to JsonObject.
            _json.Put("UPDATEFLAG", UPDATEFLAG);
            _json.Put("DOC_TYPE", DOC_TYPE);
            _json.Put("COLLECT_NO", COLLECT_NO);
            _json.Put("SALES_ORG", SALES_ORG);
            _json.Put("DISTR_CHAN", DISTR_CHAN);
            _json.Put("DIVISION", DIVISION);
            _json.Put("SALES_GRP", SALES_GRP);
            _json.Put("SALES_OFF", SALES_OFF);
            _json.Put("REQ_DATE_H", REQ_DATE_H);
            _json.Put("DATE_TYPE", DATE_TYPE);
            _json.Put("PURCH_DATE", PURCH_DATE);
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
            _json.Put("PRICE_DATE", PRICE_DATE);
            _json.Put("QT_VALID_F", QT_VALID_F);
            _json.Put("QT_VALID_T", QT_VALID_T);
            _json.Put("CT_VALID_F", CT_VALID_F);
            _json.Put("CT_VALID_T", CT_VALID_T);
            _json.Put("CUST_GRP1", CUST_GRP1);
            _json.Put("CUST_GRP2", CUST_GRP2);
            _json.Put("CUST_GRP3", CUST_GRP3);
            _json.Put("CUST_GRP4", CUST_GRP4);
            _json.Put("CUST_GRP5", CUST_GRP5);
            _json.Put("PURCH_NO_C", PURCH_NO_C);
            _json.Put("PURCH_NO_S", PURCH_NO_S);
            _json.Put("PO_DAT_S", PO_DAT_S);
            _json.Put("PO_METH_S", PO_METH_S);
            _json.Put("REF_1_S", REF_1_S);
            _json.Put("SD_DOC_CAT", SD_DOC_CAT);
            _json.Put("DOC_DATE", DOC_DATE);
            _json.Put("WAR_DATE", WAR_DATE);
            _json.Put("SHIP_COND", SHIP_COND);
            _json.Put("PP_SEARCH", PP_SEARCH);
            _json.Put("DUN_COUNT", DUN_COUNT);
            _json.Put("DUN_DATE", DUN_DATE);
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
            _json.Put("FIX_VAL_DY", FIX_VAL_DY);
            _json.Put("PYMT_METH", PYMT_METH);
            _json.Put("ACCNT_ASGN", ACCNT_ASGN);
            _json.Put("EXCHG_RATE", EXCHG_RATE);
            _json.Put("BILL_DATE", BILL_DATE);
            _json.Put("SERV_DATE", SERV_DATE);
            _json.Put("DUNN_KEY", DUNN_KEY);
            _json.Put("DUNN_BLOCK", DUNN_BLOCK);
            _json.Put("PROMOTION", PROMOTION);
            _json.Put("PMTGAR_PRO", PMTGAR_PRO);
            _json.Put("DEPARTM_NO", DEPARTM_NO);
            _json.Put("REC_POINT", REC_POINT);
            _json.Put("POITM_NO_S", POITM_NO_S);
            _json.Put("DOC_NUM_FI", DOC_NUM_FI);
            _json.Put("CSTCNDGRP1", CSTCNDGRP1);
            _json.Put("CSTCNDGRP2", CSTCNDGRP2);
            _json.Put("CSTCNDGRP3", CSTCNDGRP3);
            _json.Put("CSTCNDGRP4", CSTCNDGRP4);
            _json.Put("CSTCNDGRP5", CSTCNDGRP5);
            _json.Put("DLV_TIME", DLV_TIME);
            _json.Put("CURRENCY", CURRENCY);
            _json.Put("TAXDEP_CTY", TAXDEP_CTY);
            _json.Put("TAXDST_CTY", TAXDST_CTY);
            _json.Put("EUTRI_DEAL", EUTRI_DEAL);
            _json.Put("MAST_CONTR", MAST_CONTR);
            _json.Put("REF_PROC", REF_PROC);
            _json.Put("CHKPRTAUTH", CHKPRTAUTH);
            _json.Put("CMLQTY_DAT", CMLQTY_DAT);
            _json.Put("VERSION", VERSION);
            _json.Put("NOTIF_NO", NOTIF_NO);
            _json.Put("WBS_ELEM", WBS_ELEM);
            _json.Put("EXCH_RATE_FI_V", EXCH_RATE_FI_V);
            _json.Put("EXCHG_RATE_V", EXCHG_RATE_V);
            _json.Put("FKK_CONACCT", FKK_CONACCT);
            _json.Put("CAMPAIGN", CAMPAIGN);
            _json.Put("DOC_CLASS", DOC_CLASS);
            _json.Put("H_CURR", H_CURR);
            _json.Put("SHIP_TYPE", SHIP_TYPE);
            _json.Put("S_PROC_IND", S_PROC_IND);
            _json.Put("LINE_TIME", LINE_TIME);
            _json.Put("CALC_MOTIVE", CALC_MOTIVE);
            _json.Put("PSM_PSTNG_DATE", PSM_PSTNG_DATE);
            _json.Put("TREASURY_ACC_SYMBOL", TREASURY_ACC_SYMBOL);
            _json.Put("BUSINESS_EVENT_TCODE", BUSINESS_EVENT_TCODE);
            _json.Put("MODIFICATION_ALLOWED", MODIFICATION_ALLOWED);
            _json.Put("CANCELLATION_ALLOWED", CANCELLATION_ALLOWED);
            _json.Put("PAYMENT_METHODS", PAYMENT_METHODS);
            _json.Put("BUSINESS_PARTNER_NO", BUSINESS_PARTNER_NO);
            _json.Put("REPORTING_FREQ", REPORTING_FREQ);
            // The keys go in declaration order, ending with SEPA_MANDATE_ID, which mirrors the
            // read order in _fromJSON.
            _json.Put("SEPA_MANDATE_ID", SEPA_MANDATE_ID);
            // Returns the new object with the values current at this moment. Later property
            // changes are not reflected in it.
            return _json;
        }

        /// <summary>
        /// Public wrapper for FromJSONList that accepts an untyped object holding a JsonArray.
        /// </summary>
        public static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX> __fromJSONList(object __array) {
            return FromJSONList(__array);
        }

        /// <summary>
        /// Public wrapper for ToJSONList that uses the default flags.
        /// </summary>
        public static JsonArray __toJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX> __array) {
            return ToJSONList(__array);
        }

        /// <summary>
        /// A null array gives a null list, not an empty one. A non-null input that is not a
        /// JsonArray throws InvalidCastException on the first line.
        /// </summary>
        internal static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX> FromJSONList(object __array) {
            JsonArray _jsonArray = (JsonArray)__array;
            GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX> __list;
            if (_jsonArray == null) {
                __list = null;
            } else {
                // The list is sized up front to the array's Count. For example, an array of 3
                // elements reserves room for 3 entries before the loop.
                __list = new GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX>(_jsonArray.Count);
                foreach(var __element in _jsonArray) {
                    // Each element is cast to JsonObject before FromJSON. A null element passes
                    // the cast and becomes a null entry, so an array holding an object and a null
                    // gives a two-entry list whose second entry is null. A non-object element
                    // throws and no list is returned.
                    __list.Add(FromJSON((JsonObject)__element));
                }
            }
            return __list;
        }
        
        /// <summary>
        /// Goes through the two-argument overload with buildGraph false, which then sets the
        /// big-attribute flag to true.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX> _list) {
            return ToJSONList(_list, false);
        }

        /// <summary>
        /// Passes false for both flags. Because _toJSON ignores flags, each element's JSON matches
        /// the one from ToJSONList.
        /// </summary>
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX> _list) {
            return ToJSONList(_list, false, false);
        }

        /// <summary>
        /// Fixes the big-attribute flag to true and keeps the caller's buildGraph.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }
        
        /// <summary>
        /// A null list gives a null array. Otherwise each element goes through the three-argument
        /// ToJSON, so a null element becomes a null entry and the array length always equals the
        /// list Count. For example, a 3-item list with a null in the middle gives a 3-entry array
        /// with null in the middle.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX> _list, bool __buildGraph, bool __includeBig) {
            JsonArray __array;
            if (_list == null) {
                __array = null;
            } else {
                __array = new JsonArray(_list.Count);
                foreach (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX __element in _list) {
                    __array.Add(ToJSON(__element, __buildGraph, __includeBig));
                }
            }
            return __array;
        }
        
        /// <summary>
        /// Created once when the type is initialized and shared by all instances. The three
        /// metadata accessors above return this field.
        /// </summary>
        private static CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INXMetaData META_DATA = new CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INXMetaData();
    }
}
