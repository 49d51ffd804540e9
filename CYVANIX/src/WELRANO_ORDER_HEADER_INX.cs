/*
 * Holds one flat record of 121 string properties and converts it to and from the JSON objects and
 * arrays of the com.sybase.afx.json library. Reading starts in FromJSON, which builds a fresh
 * instance and lets _fromJSON copy each key straight into its backing field. Writing runs through
 * a chain of ToJSON and _toJSON overloads, each filling in default flag values, until the
 * four-flag _toJSON builds a new JsonObject from the property getters. The list converters wrap
 * these per-object calls and keep element order and nulls. A single static metadata object,
 * created once, is what all three metadata accessors return.
 */
using System;
using CYVANIX;
using Sybase.Collections;
using Sybase.Reflection;

namespace CYVANIX {
	/// <summary>
	/// Implements IClassWithMetaData, so code that only knows the interface can still reach the
	/// shared metadata through GetClassMetaData. An instance holds nothing beyond the backing
	/// fields declared below. There is no key, identity check or change tracking, so two instances
	/// with equal values are simply two unrelated objects as far as this class is concerned.
	/// </summary>
	public class WELRANO_ORDER_HEADER_INX : IClassWithMetaData {

        /// <summary>
        /// Instance route to the metadata. It returns the static META_DATA reference, so every
        /// instance, and both static accessors, hand back the very same object; any change made
        /// through that object is seen by all of them.
        /// </summary>
        public ClassMetaData GetClassMetaData() {
            return META_DATA;
        }

        /// <summary>
        /// Static form of the same lookup, for callers that have no instance. It returns the
        /// identical META_DATA reference that GetClassMetaData and MetaData return.
        /// </summary>
        public static ClassMetaData GetMetaData() {
            return META_DATA;
        }

        /// <summary>
        /// Read-only wrapper over META_DATA. It has no setter and the field behind it is readonly,
        /// so the reference cannot be replaced once the type is initialized.
        /// </summary>
        public static ClassMetaData MetaData {
            get { return META_DATA; }
        }
        
        /// <summary>
        /// Empty hook called from the constructor. It is protected but not virtual, so a subclass
        /// can only hide it, not override it, and the constructor still calls this version.
        /// Anything added here also runs for every instance built by FromJSON, because FromJSON
        /// goes through the public constructor.
        /// </summary>
        protected void _init() {
        }

        /// <summary>
        /// Leaves every backing field at null. A freshly built object passed straight to _toJSON
        /// therefore hands null to Put for each of the 121 keys.
        /// </summary>
        public WELRANO_ORDER_HEADER_INX () {
            _init();
        }

        // Persistent Attribute
        
        private string __UPDATEFLAG;
        /// <summary>
        /// Like every property below, this is a plain pass-through to its backing field. The value
        /// is kept exactly as given: no trimming, length limit, case change or validation happens
        /// here, and null stays null.
        /// </summary>
        public string UPDATEFLAG {
            get {
                return __UPDATEFLAG;
            }
            // Assigning a value does not mark the object as changed or notify anyone. The new
            // value only leaves the object the next time _toJSON is called.
            set {
                __UPDATEFLAG = value;
            }
        }

        // Persistent Attribute
        
        private string __DOC_TYPE;
        /// <summary>
        /// The JSON key for this property is the literal string "DOC_TYPE", the same text as the
        /// property name. Renaming the property does not rename the key, because _fromJSON and
        /// _toJSON both spell the key out as a string.
        /// </summary>
        public string DOC_TYPE {
            get {
                return __DOC_TYPE;
            }
            set {
                __DOC_TYPE = value;
            }
        }

        // Persistent Attribute
        
        private string __COLLECT_NO;
        public string COLLECT_NO {
            get {
                return __COLLECT_NO;
            }
            set {
                __COLLECT_NO = value;
            }
        }

        // Persistent Attribute
        
        private string __SALES_ORG;
        public string SALES_ORG {
            get {
                return __SALES_ORG;
            }
            set {
                __SALES_ORG = value;
            }
        }

        // Persistent Attribute
        
        private string __DISTR_CHAN;
        public string DISTR_CHAN {
            get {
                return __DISTR_CHAN;
            }
            set {
                __DISTR_CHAN = value;
            }
        }

        // Persistent Attribute
        
        private string __DIVISION;
        public string DIVISION {
            get {
                return __DIVISION;
            }
            set {
                __DIVISION = value;
            }
        }

        // Persistent Attribute
        
        private string __SALES_GRP;
        public string SALES_GRP {
            get {
                return __SALES_GRP;
            }
            set {
                __SALES_GRP = value;
            }
        }

        // Persistent Attribute
        
        private string __SALES_OFF;
        public string SALES_OFF {
            get {
                return __SALES_OFF;
            }
            set {
                __SALES_OFF = value;
            }
        }

        // Persistent Attribute
        
        private string __REQ_DATE_H;
        /// <summary>
        /// Held as a string, like every date-named field here. No parsing or format check happens
        /// in this class, so whatever text arrives in JSON is stored and sent back unchanged.
        /// </summary>
        public string REQ_DATE_H {
            get {
                return __REQ_DATE_H;
            }
            set {
                __REQ_DATE_H = value;
            }
        }

        // Persistent Attribute
        
        private string __DATE_TYPE;
        public string DATE_TYPE {
            get {
                return __DATE_TYPE;
            }
            set {
                __DATE_TYPE = value;
            }
        }

        // Persistent Attribute
        
        private string __PURCH_DATE;
        public string PURCH_DATE {
            get {
                return __PURCH_DATE;
            }
            set {
                __PURCH_DATE = value;
            }
        }

        // Persistent Attribute
        
        private string __PO_METHOD;
        public string PO_METHOD {
            get {
                return __PO_METHOD;
            }
            set {
                __PO_METHOD = value;
            }
        }

        // Persistent Attribute
        
        private string __PO_SUPPLEM;
        public string PO_SUPPLEM {
            get {
                return __PO_SUPPLEM;
            }
            set {
                __PO_SUPPLEM = value;
            }
        }

        // Persistent Attribute
        
        private string __REF_1;
        public string REF_1 {
            get {
                return __REF_1;
            }
            set {
                __REF_1 = value;
            }
        }

        // Persistent Attribute
        
        private string __NAME;
        /// <summary>
        /// The getter returns the stored reference itself, so two reads with no set in between give
        /// the same string instance.
        /// </summary>
        public string NAME {
            get {
                return __NAME;
            }
            set {
                __NAME = value;
            }
        }

        // Persistent Attribute
        
        private string __TELEPHONE;
        public string TELEPHONE {
            get {
                return __TELEPHONE;
            }
            set {
                __TELEPHONE = value;
            }
        }

        // Persistent Attribute
        
        private string __PRICE_GRP;
        public string PRICE_GRP {
            get {
                return __PRICE_GRP;
            }
            set {
                __PRICE_GRP = value;
            }
        }

        // Persistent Attribute
        
        private string __CUST_GROUP;
        public string CUST_GROUP {
            get {
                return __CUST_GROUP;
            }
            set {
                __CUST_GROUP = value;
            }
        }

        // Persistent Attribute
        
        private string __SALES_DIST;
        public string SALES_DIST {
            get {
                return __SALES_DIST;
            }
            set {
                __SALES_DIST = value;
            }
        }

        // Persistent Attribute
        
        private string __PRICE_LIST;
        public string PRICE_LIST {
            get {
                return __PRICE_LIST;
            }
            set {
                __PRICE_LIST = value;
            }
        }

        // Persistent Attribute
        
        private string __INCOTERMS1;
        /// <summary>
        /// INCOTERMS1 and INCOTERMS2 are separate fields with no link enforced between them.
        /// Setting one never clears or changes the other.
        /// </summary>
        public string INCOTERMS1 {
            get {
                return __INCOTERMS1;
            }
            set {
                __INCOTERMS1 = value;
            }
        }

        // Persistent Attribute
        
        private string __INCOTERMS2;
        public string INCOTERMS2 {
            get {
                return __INCOTERMS2;
            }
            set {
                __INCOTERMS2 = value;
            }
        }

        // Persistent Attribute
        
        private string __PMNTTRMS;
        public string PMNTTRMS {
            get {
                return __PMNTTRMS;
            }
            set {
                __PMNTTRMS = value;
            }
        }

        // Persistent Attribute
        
        private string __DLV_BLOCK;
        public string DLV_BLOCK {
            get {
                return __DLV_BLOCK;
            }
            set {
                __DLV_BLOCK = value;
            }
        }

        // Persistent Attribute
        
        private string __BILL_BLOCK;
        public string BILL_BLOCK {
            get {
                return __BILL_BLOCK;
            }
            set {
                __BILL_BLOCK = value;
            }
        }

        // Persistent Attribute
        
        private string __ORD_REASON;
        public string ORD_REASON {
            get {
                return __ORD_REASON;
            }
            set {
                __ORD_REASON = value;
            }
        }

        // Persistent Attribute
        
        private string __COMPL_DLV;
        public string COMPL_DLV {
            get {
                return __COMPL_DLV;
            }
            set {
                __COMPL_DLV = value;
            }
        }

        // Persistent Attribute
        
        private string __PRICE_DATE;
        public string PRICE_DATE {
            get {
                return __PRICE_DATE;
            }
            set {
                __PRICE_DATE = value;
            }
        }

        // Persistent Attribute
        
        private string __QT_VALID_F;
        /// <summary>
        /// Stored independently of QT_VALID_T. This class never compares the two values or checks
        /// them against each other.
        /// </summary>
        public string QT_VALID_F {
            get {
                return __QT_VALID_F;
            }
            set {
                __QT_VALID_F = value;
            }
        }

        // Persistent Attribute
        
        private string __QT_VALID_T;
        public string QT_VALID_T {
            get {
                return __QT_VALID_T;
            }
            set {
                __QT_VALID_T = value;
            }
        }

        // Persistent Attribute
        
        private string __CT_VALID_F;
        public string CT_VALID_F {
            get {
                return __CT_VALID_F;
            }
            set {
                __CT_VALID_F = value;
            }
        }

        // Persistent Attribute
        
        private string __CT_VALID_T;
        public string CT_VALID_T {
            get {
                return __CT_VALID_T;
            }
            set {
                __CT_VALID_T = value;
            }
        }

        // Persistent Attribute
        
        private string __CUST_GRP1;
        /// <summary>
        /// CUST_GRP1 through CUST_GRP5 are five independent fields, not an array. Code that loops
        /// over them must name each one, and adding a sixth would need its own field, property and
        /// a line in both JSON converters.
        /// </summary>
        public string CUST_GRP1 {
            get {
                return __CUST_GRP1;
            }
            set {
                __CUST_GRP1 = value;
            }
        }

        // Persistent Attribute
        
        private string __CUST_GRP2;
        public string CUST_GRP2 {
            get {
                return __CUST_GRP2;
            }
            set {
                __CUST_GRP2 = value;
            }
        }

        // Persistent Attribute
        
        private string __CUST_GRP3;
        public string CUST_GRP3 {
            get {
                return __CUST_GRP3;
            }
            set {
                __CUST_GRP3 = value;
            }
        }

        // Persistent Attribute
        
        private string __CUST_GRP4;
        public string CUST_GRP4 {
            get {
                return __CUST_GRP4;
            }
            set {
                __CUST_GRP4 = value;
            }
        }

        // Persistent Attribute
        
        private string __CUST_GRP5;
        public string CUST_GRP5 {
            get {
                return __CUST_GRP5;
            }
            set {
                __CUST_GRP5 = value;
            }
        }

        // Persistent Attribute
        
        private string __PURCH_NO_C;
        public string PURCH_NO_C {
            get {
                return __PURCH_NO_C;
            }
            set {
                __PURCH_NO_C = value;
            }
        }

        // Persistent Attribute
        
        private string __PURCH_NO_S;
        public string PURCH_NO_S {
            get {
                return __PURCH_NO_S;
            }
            set {
                __PURCH_NO_S = value;
            }
        }

        // Persistent Attribute
        
        private string __PO_DAT_S;
        public string PO_DAT_S {
            get {
                return __PO_DAT_S;
            }
            set {
                __PO_DAT_S = value;
            }
        }

        // Persistent Attribute
        
        private string __PO_METH_S;
        public string PO_METH_S {
            get {
                return __PO_METH_S;
            }
            set {
                __PO_METH_S = value;
            }
        }

        // Persistent Attribute
        
        private string __REF_1_S;
        public string REF_1_S {
            get {
                return __REF_1_S;
            }
            set {
                __REF_1_S = value;
            }
        }

        // Persistent Attribute
        
        private string __SD_DOC_CAT;
        public string SD_DOC_CAT {
            get {
                return __SD_DOC_CAT;
            }
            set {
                __SD_DOC_CAT = value;
            }
        }

        // Persistent Attribute
        
        private string __DOC_DATE;
        /// <summary>
        /// A date-named value that is still plain text. It is copied in and out verbatim, so the
        /// format is whatever the JSON source used.
        /// </summary>
        public string DOC_DATE {
            get {
                return __DOC_DATE;
            }
            set {
                __DOC_DATE = value;
            }
        }

        // Persistent Attribute
        
        private string __WAR_DATE;
        public string WAR_DATE {
            get {
                return __WAR_DATE;
            }
            set {
                __WAR_DATE = value;
            }
        }

        // Persistent Attribute
        
        private string __SHIP_COND;
        public string SHIP_COND {
            get {
                return __SHIP_COND;
            }
            set {
                __SHIP_COND = value;
            }
        }

        // Persistent Attribute
        
        private string __PP_SEARCH;
        public string PP_SEARCH {
            get {
                return __PP_SEARCH;
            }
            set {
                __PP_SEARCH = value;
            }
        }

        // Persistent Attribute
        
        private string __DUN_COUNT;
        /// <summary>
        /// Stored as a string like every other property. Code that wants a number from it has to
        /// parse the text itself and must handle null, since a new instance starts with null here.
        /// </summary>
        public string DUN_COUNT {
            get {
                return __DUN_COUNT;
            }
            set {
                __DUN_COUNT = value;
            }
        }

        // Persistent Attribute
        
        private string __DUN_DATE;
        public string DUN_DATE {
            get {
                return __DUN_DATE;
            }
            set {
                __DUN_DATE = value;
            }
        }

        // Persistent Attribute
        
        private string __DLVSCHDUSE;
        public string DLVSCHDUSE {
            get {
                return __DLVSCHDUSE;
            }
            set {
                __DLVSCHDUSE = value;
            }
        }

        // Persistent Attribute
        
        private string __PLDLVSTYP;
        public string PLDLVSTYP {
            get {
                return __PLDLVSTYP;
            }
            set {
                __PLDLVSTYP = value;
            }
        }

        // Persistent Attribute
        
        private string __REF_DOC;
        public string REF_DOC {
            get {
                return __REF_DOC;
            }
            set {
                __REF_DOC = value;
            }
        }

        // Persistent Attribute
        
        private string __COMP_CDE_B;
        public string COMP_CDE_B {
            get {
                return __COMP_CDE_B;
            }
            set {
                __COMP_CDE_B = value;
            }
        }

        // Persistent Attribute
        
        private string __ALTTAX_CLS;
        public string ALTTAX_CLS {
            get {
                return __ALTTAX_CLS;
            }
            set {
                __ALTTAX_CLS = value;
            }
        }

        // Persistent Attribute
        
        private string __TAX_CLASS2;
        /// <summary>
        /// TAX_CLASS2 through TAX_CLASS9 follow ALTTAX_CLS as separate fields. There is no
        /// TAX_CLASS1 property in this class, so code that builds these names from a number must
        /// start at 2.
        /// </summary>
        public string TAX_CLASS2 {
            get {
                return __TAX_CLASS2;
            }
            set {
                __TAX_CLASS2 = value;
            }
        }

        // Persistent Attribute
        
        private string __TAX_CLASS3;
        public string TAX_CLASS3 {
            get {
                return __TAX_CLASS3;
            }
            set {
                __TAX_CLASS3 = value;
            }
        }

        // Persistent Attribute
        
        private string __TAX_CLASS4;
        public string TAX_CLASS4 {
            get {
                return __TAX_CLASS4;
            }
            set {
                __TAX_CLASS4 = value;
            }
        }

        // Persistent Attribute
        
        private string __TAX_CLASS5;
        public string TAX_CLASS5 {
            get {
                return __TAX_CLASS5;
            }
            set {
                __TAX_CLASS5 = value;
            }
        }

        // Persistent Attribute
        
        private string __TAX_CLASS6;
        public string TAX_CLASS6 {
            get {
                return __TAX_CLASS6;
            }
            set {
                __TAX_CLASS6 = value;
            }
        }

        // Persistent Attribute
        
        private string __TAX_CLASS7;
        public string TAX_CLASS7 {
            get {
                return __TAX_CLASS7;
            }
            set {
                __TAX_CLASS7 = value;
            }
        }

        // Persistent Attribute
        
        private string __TAX_CLASS8;
        public string TAX_CLASS8 {
            get {
                return __TAX_CLASS8;
            }
            set {
                __TAX_CLASS8 = value;
            }
        }

        // Persistent Attribute
        
        private string __TAX_CLASS9;
        public string TAX_CLASS9 {
            get {
                return __TAX_CLASS9;
            }
            set {
                __TAX_CLASS9 = value;
            }
        }

        // Persistent Attribute
        
        private string __REF_DOC_L;
        public string REF_DOC_L {
            get {
                return __REF_DOC_L;
            }
            set {
                __REF_DOC_L = value;
            }
        }

        // Persistent Attribute
        
        private string __ASS_NUMBER;
        public string ASS_NUMBER {
            get {
                return __ASS_NUMBER;
            }
            set {
                __ASS_NUMBER = value;
            }
        }

        // Persistent Attribute
        
        private string __REFDOC_CAT;
        public string REFDOC_CAT {
            get {
                return __REFDOC_CAT;
            }
            set {
                __REFDOC_CAT = value;
            }
        }

        // Persistent Attribute
        
        private string __ORDCOMB_IN;
        public string ORDCOMB_IN {
            get {
                return __ORDCOMB_IN;
            }
            set {
                __ORDCOMB_IN = value;
            }
        }

        // Persistent Attribute
        
        private string __BILL_SCHED;
        public string BILL_SCHED {
            get {
                return __BILL_SCHED;
            }
            set {
                __BILL_SCHED = value;
            }
        }

        // Persistent Attribute
        
        private string __INVO_SCHED;
        public string INVO_SCHED {
            get {
                return __INVO_SCHED;
            }
            set {
                __INVO_SCHED = value;
            }
        }

        // Persistent Attribute
        
        private string __MN_INVOICE;
        public string MN_INVOICE {
            get {
                return __MN_INVOICE;
            }
            set {
                __MN_INVOICE = value;
            }
        }

        // Persistent Attribute
        
        private string __EXRATE_FI;
        public string EXRATE_FI {
            get {
                return __EXRATE_FI;
            }
            set {
                __EXRATE_FI = value;
            }
        }

        // Persistent Attribute
        
        private string __ADD_VAL_DY;
        public string ADD_VAL_DY {
            get {
                return __ADD_VAL_DY;
            }
            set {
                __ADD_VAL_DY = value;
            }
        }

        // Persistent Attribute
        
        private string __FIX_VAL_DY;
        public string FIX_VAL_DY {
            get {
                return __FIX_VAL_DY;
            }
            set {
                __FIX_VAL_DY = value;
            }
        }

        // Persistent Attribute
        
        private string __PYMT_METH;
        /// <summary>
        /// Distinct from PAYMENT_METHODS further down. Both are written under their own keys, and
        /// neither value overrides or feeds the other.
        /// </summary>
        public string PYMT_METH {
            get {
                return __PYMT_METH;
            }
            set {
                __PYMT_METH = value;
            }
        }

        // Persistent Attribute
        
        private string __ACCNT_ASGN;
        public string ACCNT_ASGN {
            get {
                return __ACCNT_ASGN;
            }
            set {
                __ACCNT_ASGN = value;
            }
        }

        // Persistent Attribute
        
        private string __EXCHG_RATE;
        /// <summary>
        /// Text, not a decimal. No rounding and no culture-dependent formatting is applied on the
        /// way in or out, so the string round-trips exactly as received.
        /// </summary>
        public string EXCHG_RATE {
            get {
                return __EXCHG_RATE;
            }
            set {
                __EXCHG_RATE = value;
            }
        }

        // Persistent Attribute
        
        private string __BILL_DATE;
        public string BILL_DATE {
            get {
                return __BILL_DATE;
            }
            set {
                __BILL_DATE = value;
            }
        }

        // Persistent Attribute
        
        private string __SERV_DATE;
        public string SERV_DATE {
            get {
                return __SERV_DATE;
            }
            set {
                __SERV_DATE = value;
            }
        }

        // Persistent Attribute
        
        private string __DUNN_KEY;
        public string DUNN_KEY {
            get {
                return __DUNN_KEY;
            }
            set {
                __DUNN_KEY = value;
            }
        }

        // Persistent Attribute
        
        private string __DUNN_BLOCK;
        public string DUNN_BLOCK {
            get {
                return __DUNN_BLOCK;
            }
            set {
                __DUNN_BLOCK = value;
            }
        }

        // Persistent Attribute
        
        private string __PROMOTION;
        public string PROMOTION {
            get {
                return __PROMOTION;
            }
            set {
                __PROMOTION = value;
            }
        }

        // Persistent Attribute
        
        private string __PMTGAR_PRO;
        public string PMTGAR_PRO {
            get {
                return __PMTGAR_PRO;
            }
            set {
                __PMTGAR_PRO = value;
            }
        }

        // Persistent Attribute
        
        private string __DEPARTM_NO;
        public string DEPARTM_NO {
            get {
                return __DEPARTM_NO;
            }
            set {
                __DEPARTM_NO = value;
            }
        }

        // Persistent Attribute
        
        private string __REC_POINT;
        public string REC_POINT {
            get {
                return __REC_POINT;
            }
            set {
                __REC_POINT = value;
            }
        }

        // Persistent Attribute
        
        private string __POITM_NO_S;
        public string POITM_NO_S {
            get {
                return __POITM_NO_S;
            }
            set {
                __POITM_NO_S = value;
            }
        }

        // Persistent Attribute
        
        private string __DOC_NUM_FI;
        public string DOC_NUM_FI {
            get {
                return __DOC_NUM_FI;
            }
            set {
                __DOC_NUM_FI = value;
            }
        }

        // Persistent Attribute
        
        private string __CSTCNDGRP1;
        /// <summary>
        /// CSTCNDGRP1 through CSTCNDGRP5 are five independent string fields, handled one line each
        /// in both converters, just like the CUST_GRP set above.
        /// </summary>
        public string CSTCNDGRP1 {
            get {
                return __CSTCNDGRP1;
            }
            set {
                __CSTCNDGRP1 = value;
            }
        }

        // Persistent Attribute
        
        private string __CSTCNDGRP2;
        public string CSTCNDGRP2 {
            get {
                return __CSTCNDGRP2;
            }
            set {
                __CSTCNDGRP2 = value;
            }
        }

        // Persistent Attribute
        
        private string __CSTCNDGRP3;
        public string CSTCNDGRP3 {
            get {
                return __CSTCNDGRP3;
            }
            set {
                __CSTCNDGRP3 = value;
            }
        }

        // Persistent Attribute
        
        private string __CSTCNDGRP4;
        public string CSTCNDGRP4 {
            get {
                return __CSTCNDGRP4;
            }
            set {
                __CSTCNDGRP4 = value;
            }
        }

        // Persistent Attribute
        
        private string __CSTCNDGRP5;
        public string CSTCNDGRP5 {
            get {
                return __CSTCNDGRP5;
            }
            set {
                __CSTCNDGRP5 = value;
            }
        }

        // Persistent Attribute
        
        private string __DLV_TIME;
        public string DLV_TIME {
            get {
                return __DLV_TIME;
            }
            set {
                __DLV_TIME = value;
            }
        }

        // Persistent Attribute
        
        private string __CURRENCY;
        /// <summary>
        /// Separate from H_CURR. Neither value is derived from or checked against the other in this
        /// class.
        /// </summary>
        public string CURRENCY {
            get {
                return __CURRENCY;
            }
            set {
                __CURRENCY = value;
            }
        }

        // Persistent Attribute
        
        private string __TAXDEP_CTY;
        public string TAXDEP_CTY {
            get {
                return __TAXDEP_CTY;
            }
            set {
                __TAXDEP_CTY = value;
            }
        }

        // Persistent Attribute
        
        private string __TAXDST_CTY;
        public string TAXDST_CTY {
            get {
                return __TAXDST_CTY;
            }
            set {
                __TAXDST_CTY = value;
            }
        }

        // Persistent Attribute
        
        private string __EUTRI_DEAL;
        public string EUTRI_DEAL {
            get {
                return __EUTRI_DEAL;
            }
            set {
                __EUTRI_DEAL = value;
            }
        }

        // Persistent Attribute
        
        private string __MAST_CONTR;
        public string MAST_CONTR {
            get {
                return __MAST_CONTR;
            }
            set {
                __MAST_CONTR = value;
            }
        }

        // Persistent Attribute
        
        private string __REF_PROC;
        public string REF_PROC {
            get {
                return __REF_PROC;
            }
            set {
                __REF_PROC = value;
            }
        }

        // Persistent Attribute
        
        private string __CHKPRTAUTH;
        public string CHKPRTAUTH {
            get {
                return __CHKPRTAUTH;
            }
            set {
                __CHKPRTAUTH = value;
            }
        }

        // Persistent Attribute
        
        private string __CMLQTY_DAT;
        public string CMLQTY_DAT {
            get {
                return __CMLQTY_DAT;
            }
            set {
                __CMLQTY_DAT = value;
            }
        }

        // Persistent Attribute
        
        private string __VERSION;
        /// <summary>
        /// An ordinary string field like the rest. Nothing in this class reads it to choose a JSON
        /// layout or compares it when values are set.
        /// </summary>
        public string VERSION {
            get {
                return __VERSION;
            }
            set {
                __VERSION = value;
            }
        }

        // Persistent Attribute
        
        private string __NOTIF_NO;
        public string NOTIF_NO {
            get {
                return __NOTIF_NO;
            }
            set {
                __NOTIF_NO = value;
            }
        }

        // Persistent Attribute
        
        private string __WBS_ELEM;
        public string WBS_ELEM {
            get {
                return __WBS_ELEM;
            }
            set {
                __WBS_ELEM = value;
            }
        }

        // Persistent Attribute
        
        private string __EXCH_RATE_FI_V;
        /// <summary>
        /// Both converters use the exact literal "EXCH_RATE_FI_V" for this key, including its
        /// underscores and capitals.
        /// </summary>
        public string EXCH_RATE_FI_V {
            get {
                return __EXCH_RATE_FI_V;
            }
            set {
                __EXCH_RATE_FI_V = value;
            }
        }

        // Persistent Attribute
        
        private string __EXCHG_RATE_V;
        public string EXCHG_RATE_V {
            get {
                return __EXCHG_RATE_V;
            }
            set {
                __EXCHG_RATE_V = value;
            }
        }

        // Persistent Attribute
        
        private string __FKK_CONACCT;
        public string FKK_CONACCT {
            get {
                return __FKK_CONACCT;
            }
            set {
                __FKK_CONACCT = value;
            }
        }

        // Persistent Attribute
        
        private string __CAMPAIGN;
        public string CAMPAIGN {
            get {
                return __CAMPAIGN;
            }
            set {
                __CAMPAIGN = value;
            }
        }

        // Persistent Attribute
        
        private string __DOC_CLASS;
        public string DOC_CLASS {
            get {
                return __DOC_CLASS;
            }
            set {
                __DOC_CLASS = value;
            }
        }

        // Persistent Attribute
        
        private string __H_CURR;
        public string H_CURR {
            get {
                return __H_CURR;
            }
            set {
                __H_CURR = value;
            }
        }

        // Persistent Attribute
        
        private string __SHIP_TYPE;
        public string SHIP_TYPE {
            get {
                return __SHIP_TYPE;
            }
            set {
                __SHIP_TYPE = value;
            }
        }

        // Persistent Attribute
        
        private string __S_PROC_IND;
        public string S_PROC_IND {
            get {
                return __S_PROC_IND;
            }
            set {
                __S_PROC_IND = value;
            }
        }

        // Persistent Attribute
        
        private string __LINE_TIME;
        public string LINE_TIME {
            get {
                return __LINE_TIME;
            }
            set {
                __LINE_TIME = value;
            }
        }

        // Persistent Attribute
        
        private string __CALC_MOTIVE;
        public string CALC_MOTIVE {
            get {
                return __CALC_MOTIVE;
            }
            set {
                __CALC_MOTIVE = value;
            }
        }

        // Persistent Attribute
        
        private string __PSM_PSTNG_DATE;
        public string PSM_PSTNG_DATE {
            get {
                return __PSM_PSTNG_DATE;
            }
            set {
                __PSM_PSTNG_DATE = value;
            }
        }

        // Persistent Attribute
        
        private string __TREASURY_ACC_SYMBOL;
        public string TREASURY_ACC_SYMBOL {
            get {
                return __TREASURY_ACC_SYMBOL;
            }
            set {
                __TREASURY_ACC_SYMBOL = value;
            }
        }

        // Persistent Attribute
        
        private string __BUSINESS_EVENT_TCODE;
        public string BUSINESS_EVENT_TCODE {
            get {
                return __BUSINESS_EVENT_TCODE;
            }
            set {
                __BUSINESS_EVENT_TCODE = value;
            }
        }

        // Persistent Attribute
        
        private string __MODIFICATION_ALLOWED;
        /// <summary>
        /// Not a bool: it is a string like the rest. No conversion to true or false happens here,
        /// so callers compare the text themselves.
        /// </summary>
        public string MODIFICATION_ALLOWED {
            get {
                return __MODIFICATION_ALLOWED;
            }
            set {
                __MODIFICATION_ALLOWED = value;
            }
        }

        // Persistent Attribute
        
        private string __CANCELLATION_ALLOWED;
        public string CANCELLATION_ALLOWED {
            get {
                return __CANCELLATION_ALLOWED;
            }
            set {
                __CANCELLATION_ALLOWED = value;
            }
        }

        // Persistent Attribute
        
        private string __PAYMENT_METHODS;
        public string PAYMENT_METHODS {
            get {
                return __PAYMENT_METHODS;
            }
            set {
                __PAYMENT_METHODS = value;
            }
        }

        // Persistent Attribute
        
        private string __BUSINESS_PARTNER_NO;
        public string BUSINESS_PARTNER_NO {
            get {
                return __BUSINESS_PARTNER_NO;
            }
            set {
                __BUSINESS_PARTNER_NO = value;
            }
        }

        // Persistent Attribute
        
        private string __REPORTING_FREQ;
        public string REPORTING_FREQ {
            get {
                return __REPORTING_FREQ;
            }
            set {
                __REPORTING_FREQ = value;
            }
        }

        // Persistent Attribute
        
        private string __SEPA_MANDATE_ID;
        /// <summary>
        /// Last of the 121 properties. A new property needs a matching field, a line in _fromJSON
        /// and a line in _toJSON; if one of those lines is missing, the value is dropped in that
        /// direction of the round trip.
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
        /// Public entry that forwards to FromJSON. It accepts object, but the cast inside FromJSON
        /// means any non-null argument that is not a JsonObject throws InvalidCastException.
        /// </summary>
        public static WELRANO_ORDER_HEADER_INX __fromJSON(object _json) {
            return FromJSON(_json);
        }  

        /// <summary>
        /// Builds a new instance from a parsed JSON object. A null argument returns null rather
        /// than an empty object, so callers must null-check the result.
        /// </summary>
        internal static WELRANO_ORDER_HEADER_INX FromJSON(object _json) {
            // The null check runs before the cast and before any object is built. Without it,
            // _fromJSON would be called on a null JsonObject and fail on its first
            // GetNullableString call.
            if (_json == null) {
                return null;
            }
            // A fresh instance is made on each call, so the result never shares state with any
            // object returned earlier.
            WELRANO_ORDER_HEADER_INX _object = new WELRANO_ORDER_HEADER_INX();
            // The cast happens here. A non-null argument that is not a JsonObject throws
            // InvalidCastException after the new instance exists but before any field is set, and
            // the instance is then discarded.
            _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
            return _object;
        }

        /// <summary>
        /// Overwrites all 121 backing fields from keys of the same name, in declaration order. It
        /// writes to the fields directly, not through the properties, so any logic later added to a
        /// setter would not run when an object is read from JSON. Called on an existing instance,
        /// it replaces every value with whatever GetNullableString returns for that key.
        /// </summary>
        internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
            // Each key spelled here must match the one _toJSON writes for the same property. If
            // the two differ, that value will not survive a JSON round trip, while every other
            // field still loads.
            this.__UPDATEFLAG = _json.GetNullableString("UPDATEFLAG");
            this.__DOC_TYPE = _json.GetNullableString("DOC_TYPE");
            this.__COLLECT_NO = _json.GetNullableString("COLLECT_NO");
            this.__SALES_ORG = _json.GetNullableString("SALES_ORG");
            this.__DISTR_CHAN = _json.GetNullableString("DISTR_CHAN");
            this.__DIVISION = _json.GetNullableString("DIVISION");
            this.__SALES_GRP = _json.GetNullableString("SALES_GRP");
            this.__SALES_OFF = _json.GetNullableString("SALES_OFF");
            this.__REQ_DATE_H = _json.GetNullableString("REQ_DATE_H");
            this.__DATE_TYPE = _json.GetNullableString("DATE_TYPE");
            this.__PURCH_DATE = _json.GetNullableString("PURCH_DATE");
            this.__PO_METHOD = _json.GetNullableString("PO_METHOD");
            this.__PO_SUPPLEM = _json.GetNullableString("PO_SUPPLEM");
            this.__REF_1 = _json.GetNullableString("REF_1");
            this.__NAME = _json.GetNullableString("NAME");
            this.__TELEPHONE = _json.GetNullableString("TELEPHONE");
            this.__PRICE_GRP = _json.GetNullableString("PRICE_GRP");
            this.__CUST_GROUP = _json.GetNullableString("CUST_GROUP");
            this.__SALES_DIST = _json.GetNullableString("SALES_DIST");
            this.__PRICE_LIST = _json.GetNullableString("PRICE_LIST");
            this.__INCOTERMS1 = _json.GetNullableString("INCOTERMS1");
            this.__INCOTERMS2 = _json.GetNullableString("INCOTERMS2");
            this.__PMNTTRMS = _json.GetNullableString("PMNTTRMS");
            this.__DLV_BLOCK = _json.GetNullableString("DLV_BLOCK");
            this.__BILL_BLOCK = _json.GetNullableString("BILL_BLOCK");
            this.__ORD_REASON = _json.GetNullableString("ORD_REASON");
            this.__COMPL_DLV = _json.GetNullableString("COMPL_DLV");
            this.__PRICE_DATE = _json.GetNullableString("PRICE_DATE");
            this.__QT_VALID_F = _json.GetNullableString("QT_VALID_F");
            this.__QT_VALID_T = _json.GetNullableString("QT_VALID_T");
            this.__CT_VALID_F = _json.GetNullableString("CT_VALID_F");
            this.__CT_VALID_T = _json.GetNullableString("CT_VALID_T");
            this.__CUST_GRP1 = _json.GetNullableString("CUST_GRP1");
            this.__CUST_GRP2 = _json.GetNullableString("CUST_GRP2");
            this.__CUST_GRP3 = _json.GetNullableString("CUST_GRP3");
            this.__CUST_GRP4 = _json.GetNullableString("CUST_GRP4");
            this.__CUST_GRP5 = _json.GetNullableString("CUST_GRP5");
            this.__PURCH_NO_C = _json.GetNullableString("PURCH_NO_C");
            this.__PURCH_NO_S = _json.GetNullableString("PURCH_NO_S");
            this.__PO_DAT_S = _json.GetNullableString("PO_DAT_S");
            this.__PO_METH_S = _json.GetNullableString("PO_METH_S");
            this.__REF_1_S = _json.GetNullableString("REF_1_S");
            this.__SD_DOC_CAT = _json.GetNullableString("SD_DOC_CAT");
            this.__DOC_DATE = _json.GetNullableString("DOC_DATE");
            this.__WAR_DATE = _json.GetNullableString("WAR_DATE");
            this.__SHIP_COND = _json.GetNullableString("SHIP_COND");
            this.__PP_SEARCH = _json.GetNullableString("PP_SEARCH");
            this.__DUN_COUNT = _json.GetNullableString("DUN_COUNT");
            this.__DUN_DATE = _json.GetNullableString("DUN_DATE");
            this.__DLVSCHDUSE = _json.GetNullableString("DLVSCHDUSE");
            this.__PLDLVSTYP = _json.GetNullableString("PLDLVSTYP");
            this.__REF_DOC = _json.GetNullableString("REF_DOC");
            this.__COMP_CDE_B = _json.GetNullableString("COMP_CDE_B");
            this.__ALTTAX_CLS = _json.GetNullableString("ALTTAX_CLS");
            this.__TAX_CLASS2 = _json.GetNullableString("TAX_CLASS2");
            this.__TAX_CLASS3 = _json.GetNullableString("TAX_CLASS3");
            this.__TAX_CLASS4 = _json.GetNullableString("TAX_CLASS4");
            this.__TAX_CLASS5 = _json.GetNullableString("TAX_CLASS5");
            this.__TAX_CLASS6 = _json.GetNullableString("TAX_CLASS6");
            this.__TAX_CLASS7 = _json.GetNullableString("TAX_CLASS7");
            this.__TAX_CLASS8 = _json.GetNullableString("TAX_CLASS8");
            this.__TAX_CLASS9 = _json.GetNullableString("TAX_CLASS9");
            this.__REF_DOC_L = _json.GetNullableString("REF_DOC_L");
            this.__ASS_NUMBER = _json.GetNullableString("ASS_NUMBER");
            this.__REFDOC_CAT = _json.GetNullableString("REFDOC_CAT");
            this.__ORDCOMB_IN = _json.GetNullableString("ORDCOMB_IN");
            this.__BILL_SCHED = _json.GetNullableString("BILL_SCHED");
            this.__INVO_SCHED = _json.GetNullableString("INVO_SCHED");
            this.__MN_INVOICE = _json.GetNullableString("MN_INVOICE");
            this.__EXRATE_FI = _json.GetNullableString("EXRATE_FI");
            this.__ADD_VAL_DY = _json.GetNullableString("ADD_VAL_DY");
            this.__FIX_VAL_DY = _json.GetNullableString("FIX_VAL_DY");
            this.__PYMT_METH = _json.GetNullableString("PYMT_METH");
            this.__ACCNT_ASGN = _json.GetNullableString("ACCNT_ASGN");
            this.__EXCHG_RATE = _json.GetNullableString("EXCHG_RATE");
            this.__BILL_DATE = _json.GetNullableString("BILL_DATE");
            this.__SERV_DATE = _json.GetNullableString("SERV_DATE");
            this.__DUNN_KEY = _json.GetNullableString("DUNN_KEY");
            this.__DUNN_BLOCK = _json.GetNullableString("DUNN_BLOCK");
            this.__PROMOTION = _json.GetNullableString("PROMOTION");
            this.__PMTGAR_PRO = _json.GetNullableString("PMTGAR_PRO");
            this.__DEPARTM_NO = _json.GetNullableString("DEPARTM_NO");
            this.__REC_POINT = _json.GetNullableString("REC_POINT");
            this.__POITM_NO_S = _json.GetNullableString("POITM_NO_S");
            this.__DOC_NUM_FI = _json.GetNullableString("DOC_NUM_FI");
            this.__CSTCNDGRP1 = _json.GetNullableString("CSTCNDGRP1");
            this.__CSTCNDGRP2 = _json.GetNullableString("CSTCNDGRP2");
            this.__CSTCNDGRP3 = _json.GetNullableString("CSTCNDGRP3");
            this.__CSTCNDGRP4 = _json.GetNullableString("CSTCNDGRP4");
            this.__CSTCNDGRP5 = _json.GetNullableString("CSTCNDGRP5");
            this.__DLV_TIME = _json.GetNullableString("DLV_TIME");
            this.__CURRENCY = _json.GetNullableString("CURRENCY");
            this.__TAXDEP_CTY = _json.GetNullableString("TAXDEP_CTY");
            this.__TAXDST_CTY = _json.GetNullableString("TAXDST_CTY");
            this.__EUTRI_DEAL = _json.GetNullableString("EUTRI_DEAL");
            this.__MAST_CONTR = _json.GetNullableString("MAST_CONTR");
            this.__REF_PROC = _json.GetNullableString("REF_PROC");
            this.__CHKPRTAUTH = _json.GetNullableString("CHKPRTAUTH");
            this.__CMLQTY_DAT = _json.GetNullableString("CMLQTY_DAT");
            this.__VERSION = _json.GetNullableString("VERSION");
            this.__NOTIF_NO = _json.GetNullableString("NOTIF_NO");
            this.__WBS_ELEM = _json.GetNullableString("WBS_ELEM");
            this.__EXCH_RATE_FI_V = _json.GetNullableString("EXCH_RATE_FI_V");
            this.__EXCHG_RATE_V = _json.GetNullableString("EXCHG_RATE_V");
            this.__FKK_CONACCT = _json.GetNullableString("FKK_CONACCT");
            this.__CAMPAIGN = _json.GetNullableString("CAMPAIGN");
            this.__DOC_CLASS = _json.GetNullableString("DOC_CLASS");
            this.__H_CURR = _json.GetNullableString("H_CURR");
            this.__SHIP_TYPE = _json.GetNullableString("SHIP_TYPE");
            this.__S_PROC_IND = _json.GetNullableString("S_PROC_IND");
            this.__LINE_TIME = _json.GetNullableString("LINE_TIME");
            this.__CALC_MOTIVE = _json.GetNullableString("CALC_MOTIVE");
            this.__PSM_PSTNG_DATE = _json.GetNullableString("PSM_PSTNG_DATE");
            this.__TREASURY_ACC_SYMBOL = _json.GetNullableString("TREASURY_ACC_SYMBOL");
            this.__BUSINESS_EVENT_TCODE = _json.GetNullableString("BUSINESS_EVENT_TCODE");
            this.__MODIFICATION_ALLOWED = _json.GetNullableString("MODIFICATION_ALLOWED");
            this.__CANCELLATION_ALLOWED = _json.GetNullableString("CANCELLATION_ALLOWED");
            this.__PAYMENT_METHODS = _json.GetNullableString("PAYMENT_METHODS");
            this.__BUSINESS_PARTNER_NO = _json.GetNullableString("BUSINESS_PARTNER_NO");
            this.__REPORTING_FREQ = _json.GetNullableString("REPORTING_FREQ");
            // This is the last assignment. No post-processing follows, so the object is complete
            // as soon as this method returns.
            this.__SEPA_MANDATE_ID = _json.GetNullableString("SEPA_MANDATE_ID");
        }

        /// <summary>
        /// Public serializer with full defaults, the same as ToJSON(_object). That call expands to
        /// build-graph false, big attributes true and user attributes true, and a null object gives
        /// back null.
        /// </summary>
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_HEADER_INX _object) {
            return ToJSON(_object);
        }


        /// <summary>
        /// Picks one of two internal routes by _includeBigAttribute alone. For example, true leads
        /// to ToJSON(obj) with flags (false, true, true), and false leads to
        /// ToJSONWithoutBigAttribute with flags (false, false, true). User attributes stay included
        /// either way.
        /// </summary>
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_HEADER_INX _object, bool _includeBigAttribute) {
            if (_includeBigAttribute) {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }
        
        /// <summary>
        /// Passes flags (false, false, false). This leaves out big attributes as well as user
        /// attributes, not only the user ones.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_HEADER_INX _object) {
            return ToJSON(_object, false, false, false);
        }

        /// <summary>
        /// Passes flags (false, false, true): build-graph off, big attributes off, user attributes
        /// on.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_HEADER_INX _object) {
            return ToJSON(_object, false, false, true);
        }

        /// <summary>
        /// The default route, used by both __toJSON overloads whenever big attributes are wanted.
        /// It passes flags (false, true, true).
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_HEADER_INX _object) {
            return ToJSON(_object, false, true, true);
        }
        
        /// <summary>
        /// Lets the caller set only the build-graph flag. The big-attribute and user-attribute
        /// flags both default to true.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_HEADER_INX _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }
        
        /// <summary>
        /// ToJSONList calls this form for each element. Because user attributes default to true
        /// here, every list conversion passes true for that flag.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_HEADER_INX _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// Every static ToJSON overload ends here. This is the only null check on the write path,
        /// so a null object yields null instead of a NullReferenceException from the instance call
        /// below.
        /// </summary>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_HEADER_INX _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            if (_object == null) {
                return null;
            }
            // Forwards the three flags unchanged to the instance method, which then adds
            // _isOldJson = false before building the object.
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }


        /// <summary>
        /// Instance default with flags (false, true, true), matching what the static ToJSON(obj)
        /// passes.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON() {
            return _toJSON(false, true, true);
        }
        
        /// <summary>
        /// Sets only the build-graph flag. The big-attribute and user-attribute flags default to
        /// true.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
            return _toJSON(__buildGraph, true, true);
        }
        
        /// <summary>
        /// The three-flag form used by the static ToJSON. It fixes _isOldJson at false, so none of
        /// the paths shown here ever pass true for it.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <summary>
        /// Builds a new JsonObject and puts all 121 properties into it under keys equal to the
        /// property names, in declaration order. It reads through the getters rather than the
        /// fields. Because the values are immutable strings, changing this instance later does not
        /// alter JSON that was already returned.
        /// </summary>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            // A new object is made on every call. Nothing is cached between calls, so two calls
            // give two separate JsonObject instances.
            com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
            // Null property values are handed to Put as they are. How they then appear in the JSON
            // is decided by JsonObject, not by this class.
            _json.Put("UPDATEFLAG", this.UPDATEFLAG);
            _json.Put("DOC_TYPE", this.DOC_TYPE);
            _json.Put("COLLECT_NO", this.COLLECT_NO);
            _json.Put("SALES_ORG", this.SALES_ORG);
            _json.Put("DISTR_CHAN", this.DISTR_CHAN);
            _json.Put("DIVISION", this.DIVISION);
            _json.Put("SALES_GRP", this.SALES_GRP);
            _json.Put("SALES_OFF", this.SALES_OFF);
            _json.Put("REQ_DATE_H", this.REQ_DATE_H);
            _json.Put("DATE_TYPE", this.DATE_TYPE);
            _json.Put("PURCH_DATE", this.PURCH_DATE);
            _json.Put("PO_METHOD", this.PO_METHOD);
            _json.Put("PO_SUPPLEM", this.PO_SUPPLEM);
            _json.Put("REF_1", this.REF_1);
            _json.Put("NAME", this.NAME);
            _json.Put("TELEPHONE", this.TELEPHONE);
            _json.Put("PRICE_GRP", this.PRICE_GRP);
            _json.Put("CUST_GROUP", this.CUST_GROUP);
            _json.Put("SALES_DIST", this.SALES_DIST);
            _json.Put("PRICE_LIST", this.PRICE_LIST);
            _json.Put("INCOTERMS1", this.INCOTERMS1);
            _json.Put("INCOTERMS2", this.INCOTERMS2);
            _json.Put("PMNTTRMS", this.PMNTTRMS);
            _json.Put("DLV_BLOCK", this.DLV_BLOCK);
            _json.Put("BILL_BLOCK", this.BILL_BLOCK);
            _json.Put("ORD_REASON", this.ORD_REASON);
            _json.Put("COMPL_DLV", this.COMPL_DLV);
            _json.Put("PRICE_DATE", this.PRICE_DATE);
            _json.Put("QT_VALID_F", this.QT_VALID_F);
            _json.Put("QT_VALID_T", this.QT_VALID_T);
            _json.Put("CT_VALID_F", this.CT_VALID_F);
            _json.Put("CT_VALID_T", this.CT_VALID_T);
            _json.Put("CUST_GRP1", this.CUST_GRP1);
            _json.Put("CUST_GRP2", this.CUST_GRP2);
            _json.Put("CUST_GRP3", this.CUST_GRP3);
            _json.Put("CUST_GRP4", this.CUST_GRP4);
            _json.Put("CUST_GRP5", this.CUST_GRP5);
            _json.Put("PURCH_NO_C", this.PURCH_NO_C);
            _json.Put("PURCH_NO_S", this.PURCH_NO_S);
            _json.Put("PO_DAT_S", this.PO_DAT_S);
            _json.Put("PO_METH_S", this.PO_METH_S);
            _json.Put("REF_1_S", this.REF_1_S);
            _json.Put("SD_DOC_CAT", this.SD_DOC_CAT);
            _json.Put("DOC_DATE", this.DOC_DATE);
            _json.Put("WAR_DATE", this.WAR_DATE);
            _json.Put("SHIP_COND", this.SHIP_COND);
            _json.Put("PP_SEARCH", this.PP_SEARCH);
            _json.Put("DUN_COUNT", this.DUN_COUNT);
            _json.Put("DUN_DATE", this.DUN_DATE);
            _json.Put("DLVSCHDUSE", this.DLVSCHDUSE);
            _json.Put("PLDLVSTYP", this.PLDLVSTYP);
            _json.Put("REF_DOC", this.REF_DOC);
            _json.Put("COMP_CDE_B", this.COMP_CDE_B);
            _json.Put("ALTTAX_CLS", this.ALTTAX_CLS);
            _json.Put("TAX_CLASS2", this.TAX_CLASS2);
            _json.Put("TAX_CLASS3", this.TAX_CLASS3);
            _json.Put("TAX_CLASS4", this.TAX_CLASS4);
            _json.Put("TAX_CLASS5", this.TAX_CLASS5);
            _json.Put("TAX_CLASS6", this.TAX_CLASS6);
            _json.Put("TAX_CLASS7", this.TAX_CLASS7);
            _json.Put("TAX_CLASS8", this.TAX_CLASS8);
            _json.Put("TAX_CLASS9", this.TAX_CLASS9);
            _json.Put("REF_DOC_L", this.REF_DOC_L);
            _json.Put("ASS_NUMBER", this.ASS_NUMBER);
            _json.Put("REFDOC_CAT", this.REFDOC_CAT);
            _json.Put("ORDCOMB_IN", this.ORDCOMB_IN);
            _json.Put("BILL_SCHED", this.BILL_SCHED);
            _json.Put("INVO_SCHED", this.INVO_SCHED);
            _json.Put("MN_INVOICE", this.MN_INVOICE);
            _json.Put("EXRATE_FI", this.EXRATE_FI);
            _json.Put("ADD_VAL_DY", this.ADD_VAL_DY);
            _json.Put("FIX_VAL_DY", this.FIX_VAL_DY);
            _json.Put("PYMT_METH", this.PYMT_METH);
            _json.Put("ACCNT_ASGN", this.ACCNT_ASGN);
            _json.Put("EXCHG_RATE", this.EXCHG_RATE);
            _json.Put("BILL_DATE", this.BILL_DATE);
            _json.Put("SERV_DATE", this.SERV_DATE);
            _json.Put("DUNN_KEY", this.DUNN_KEY);
            _json.Put("DUNN_BLOCK", this.DUNN_BLOCK);
            _json.Put("PROMOTION", this.PROMOTION);
            _json.Put("PMTGAR_PRO", this.PMTGAR_PRO);
            _json.Put("DEPARTM_NO", this.DEPARTM_NO);
            _json.Put("REC_POINT", this.REC_POINT);
            _json.Put("POITM_NO_S", this.POITM_NO_S);
            _json.Put("DOC_NUM_FI", this.DOC_NUM_FI);
            _json.Put("CSTCNDGRP1", this.CSTCNDGRP1);
            _json.Put("CSTCNDGRP2", this.CSTCNDGRP2);
            _json.Put("CSTCNDGRP3", this.CSTCNDGRP3);
            _json.Put("CSTCNDGRP4", this.CSTCNDGRP4);
            _json.Put("CSTCNDGRP5", this.CSTCNDGRP5);
            _json.Put("DLV_TIME", this.DLV_TIME);
            _json.Put("CURRENCY", this.CURRENCY);
            _json.Put("TAXDEP_CTY", this.TAXDEP_CTY);
            _json.Put("TAXDST_CTY", this.TAXDST_CTY);
            _json.Put("EUTRI_DEAL", this.EUTRI_DEAL);
            _json.Put("MAST_CONTR", this.MAST_CONTR);
            _json.Put("REF_PROC", this.REF_PROC);
            _json.Put("CHKPRTAUTH", this.CHKPRTAUTH);
            _json.Put("CMLQTY_DAT", this.CMLQTY_DAT);
            _json.Put("VERSION", this.VERSION);
            _json.Put("NOTIF_NO", this.NOTIF_NO);
            _json.Put("WBS_ELEM", this.WBS_ELEM);
            _json.Put("EXCH_RATE_FI_V", this.EXCH_RATE_FI_V);
            _json.Put("EXCHG_RATE_V", this.EXCHG_RATE_V);
            _json.Put("FKK_CONACCT", this.FKK_CONACCT);
            _json.Put("CAMPAIGN", this.CAMPAIGN);
            _json.Put("DOC_CLASS", this.DOC_CLASS);
            _json.Put("H_CURR", this.H_CURR);
            _json.Put("SHIP_TYPE", this.SHIP_TYPE);
            _json.Put("S_PROC_IND", this.S_PROC_IND);
            _json.Put("LINE_TIME", this.LINE_TIME);
            _json.Put("CALC_MOTIVE", this.CALC_MOTIVE);
            _json.Put("PSM_PSTNG_DATE", this.PSM_PSTNG_DATE);
            _json.Put("TREASURY_ACC_SYMBOL", this.TREASURY_ACC_SYMBOL);
            _json.Put("BUSINESS_EVENT_TCODE", this.BUSINESS_EVENT_TCODE);
            _json.Put("MODIFICATION_ALLOWED", this.MODIFICATION_ALLOWED);
            _json.Put("CANCELLATION_ALLOWED", this.CANCELLATION_ALLOWED);
            _json.Put("PAYMENT_METHODS", this.PAYMENT_METHODS);
            _json.Put("BUSINESS_PARTNER_NO", this.BUSINESS_PARTNER_NO);
            _json.Put("REPORTING_FREQ", this.REPORTING_FREQ);
            // Must stay in step with the last line of _fromJSON. A key written here but not read
            // there, or the reverse, breaks the round trip for that one property.
            _json.Put("SEPA_MANDATE_ID", this.SEPA_MANDATE_ID);
            return _json;
        }

        // List Converter Methods

        public static GenericList<CYVANIX.WELRANO_ORDER_HEADER_INX> __fromJSONList(object __array) {
            // Public wrapper over FromJSONList. A null argument gives back null, not an empty
            // list.
            return FromJSONList(__array);
        }

        /// <summary>
        /// Public wrapper over ToJSONList with its defaults: build-graph false and big attributes
        /// true, plus user attributes true through the three-flag ToJSON.
        /// </summary>
        public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<CYVANIX.WELRANO_ORDER_HEADER_INX> __array) {
            return ToJSONList(__array);
        }

        /// <summary>
        /// Converts a JSON array into a list of new instances, one per element, in array order.
        /// </summary>
        internal static GenericList<CYVANIX.WELRANO_ORDER_HEADER_INX> FromJSONList(object __array) {
            // A null argument casts to a null reference without error. Any other value that is not
            // a JsonArray throws InvalidCastException here.
            com.sybase.afx.json.JsonArray _jarray = (com.sybase.afx.json.JsonArray)__array;
            // Starts as null so that a null array yields null. This keeps "no array" distinct from
            // an empty array, which yields an empty list.
            GenericList<CYVANIX.WELRANO_ORDER_HEADER_INX> _list = null;
            if(_jarray != null) {
                // Capacity is taken from the array count, and the list ends up with exactly that
                // many entries, one per element.
                _list = new GenericList<CYVANIX.WELRANO_ORDER_HEADER_INX>(_jarray.Count);
                foreach (object _value in _jarray) {
                    // A null element casts to null and FromJSON returns null for it, so the list
                    // keeps a null at that index. For example, the array [obj, null, obj] becomes
                    // a list of three with null at index 1. A non-null element that is not a
                    // JsonObject throws, and the partly built list is lost.
                    _list.Add(FromJSON((com.sybase.afx.json.JsonObject)_value));
                }
            }
            return _list;
        }

        /// <summary>
        /// Default list form. It calls ToJSONList(list, false), which in turn passes true for big
        /// attributes.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<CYVANIX.WELRANO_ORDER_HEADER_INX> _list) {
            return ToJSONList(_list, false);
        }

        /// <summary>
        /// Drops big attributes for every element, with build-graph false and big attributes false.
        /// User attributes are still true through the three-flag ToJSON.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<CYVANIX.WELRANO_ORDER_HEADER_INX> _list) {
            return ToJSONList(_list, false, false);
        }

        /// <summary>
        /// Sets only the build-graph flag. Big attributes default to true.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<CYVANIX.WELRANO_ORDER_HEADER_INX> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }
        
        /// <summary>
        /// Every list serializer ends here. A null list returns null; otherwise each element is
        /// converted in list order with the same flags.
        /// </summary>
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<CYVANIX.WELRANO_ORDER_HEADER_INX> _list, bool __buildGraph, bool __includeBig) {
            com.sybase.afx.json.JsonArray _jarray = null;
            if (_list != null) {
                // Sized to the list count. The array always gets exactly one entry per list
                // element.
                _jarray = new com.sybase.afx.json.JsonArray(_list.Count);
                foreach (CYVANIX.WELRANO_ORDER_HEADER_INX _object in _list) {
                    // A null element goes through ToJSON, which returns null for it. The array
                    // therefore keeps a null at that position instead of skipping it, so indexes
                    // line up with the source list.
                    _jarray.Add(ToJSON(_object, __buildGraph, __includeBig));
                }
            }
            return _jarray;
        } 
        
        /// <summary>
        /// One metadata instance for the whole type, created by the static field initializer before
        /// the field is first read. Being readonly keeps the reference fixed, which is why
        /// GetClassMetaData, GetMetaData and MetaData always agree. Its contents come from the
        /// metadata class in the intrnl namespace.
        /// </summary>
        private readonly static CYVANIX.intrnl.WELRANO_ORDER_HEADER_INXMetaData META_DATA = new CYVANIX.intrnl.WELRANO_ORDER_HEADER_INXMetaData();

  }

}
