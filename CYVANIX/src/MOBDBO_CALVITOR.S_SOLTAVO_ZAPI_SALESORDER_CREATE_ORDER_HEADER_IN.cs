/*
 * Holds one flat record of named values as plain read-write properties and converts it to and from
 * the JsonObject and JsonArray types of com.sybase.afx.json. Input enters through __fromJSON or
 * FromJSON, which build a fresh instance and let _fromJSON copy each key into its backing field.
 * Output goes through a chain of ToJSON and _toJSON overloads that fill in default flags and end
 * in one method that writes every property under the key it is read from. The list helpers wrap
 * these single-object calls element by element. Class metadata comes from one static instance
 * shared by every object.
 */
using System;
using Sybase.Persistence;
using Sybase.Collections;
using iAnywhere.Data.UltraLite;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace CYVANIX
{
    /// <summary>
    /// Implements IClassWithMetaData so callers can ask any instance for its metadata. No setter
    /// validates, and the class has no equality or copy logic, so whatever a caller or the JSON
    /// reader stores is kept exactly as given.
    /// </summary>
    public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN : Sybase.Reflection.IClassWithMetaData
    {
        /// <summary>
        /// Created once when the type is initialised and never reassigned, because it is private
        /// and the class is not partial. GetClassMetaData, GetMetaData and MetaData therefore all
        /// return this same object, shared by every instance rather than held per object.
        /// </summary>
        private static CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INMetaData META_DATA = new CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INMetaData();

        /// <summary>
        /// Instance route to the shared metadata, required by IClassWithMetaData; the result is the
        /// same whichever instance it is called on.
        /// </summary>
        public Sybase.Reflection.ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

        /// <summary>
        /// Static route to the same object, for callers that have the type but no instance.
        /// </summary>
        public static Sybase.Reflection.ClassMetaData GetMetaData()
        {
            return META_DATA;
        }

        /// <summary>
        /// Property form of GetMetaData; all three members return the identical reference.
        /// </summary>
        public static Sybase.Reflection.ClassMetaData MetaData
        {
            get
            {
                return META_DATA;
            }
        }
        /// <summary>
        /// Because _init sets nothing, every string, nullable date and byte array property starts
        /// null and every decimal property starts at 0. A header made here and passed straight to
        /// _toJSON therefore hands null or 0 to Put for each key.
        /// </summary>
        public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN ()
        {
                _init();
        }

        /// <summary>
        /// Runs inside the constructor before it returns; being empty, it leaves the language
        /// defaults in place. Anything added here also runs for objects built by FromJSON, but
        /// _fromJSON then reassigns every backing field, so values set here would not survive JSON
        /// input.
        /// </summary>
        protected void _init()
        {
        }
        #region Attributes
        
        /// <summary>
        /// Each property in this region pairs a private double-underscore backing field with a
        /// public property of the same name that reads and writes it without checks. _fromJSON
        /// assigns the backing fields directly, bypassing the setters, while _toJSON reads through
        /// the getters, so logic added to a setter would not run on JSON input.
        /// </summary>
        private String __REFOBJTYPE;
        /// <summary>
        /// Null and empty strings are both stored as given; no length or format rule applies here
        /// or in any other string property.
        /// </summary>
        public string REFOBJTYPE
        {
            get
            {
                return this.__REFOBJTYPE;
            }
            set
            {
                this.__REFOBJTYPE = value;
            }
        }
        
        private String __REFOBJKEY;
        public string REFOBJKEY
        {
            get
            {
                return this.__REFOBJKEY;
            }
            set
            {
                this.__REFOBJKEY = value;
            }
        }
        
        private String __REFDOCTYPE;
        public string REFDOCTYPE
        {
            get
            {
                return this.__REFDOCTYPE;
            }
            set
            {
                this.__REFDOCTYPE = value;
            }
        }
        
        private String __DOC_TYPE;
        public string DOC_TYPE
        {
            get
            {
                return this.__DOC_TYPE;
            }
            set
            {
                this.__DOC_TYPE = value;
            }
        }
        
        private String __COLLECT_NO;
        public string COLLECT_NO
        {
            get
            {
                return this.__COLLECT_NO;
            }
            set
            {
                this.__COLLECT_NO = value;
            }
        }
        
        private String __SALES_ORG;
        public string SALES_ORG
        {
            get
            {
                return this.__SALES_ORG;
            }
            set
            {
                this.__SALES_ORG = value;
            }
        }
        
        private String __DISTR_CHAN;
        public string DISTR_CHAN
        {
            get
            {
                return this.__DISTR_CHAN;
            }
            set
            {
                this.__DISTR_CHAN = value;
            }
        }
        
        private String __DIVISION;
        public string DIVISION
        {
            get
            {
                return this.__DIVISION;
            }
            set
            {
                this.__DIVISION = value;
            }
        }
        
        private String __SALES_GRP;
        public string SALES_GRP
        {
            get
            {
                return this.__SALES_GRP;
            }
            set
            {
                this.__SALES_GRP = value;
            }
        }
        
        private String __SALES_OFF;
        public string SALES_OFF
        {
            get
            {
                return this.__SALES_OFF;
            }
            set
            {
                this.__SALES_OFF = value;
            }
        }
        
        /// <summary>
        /// Nullable so a date can stay null. _fromJSON fills it with GetNullableDate and _toJSON
        /// turns it into text with DateUtil.ToString. Every other DateTime? property except
        /// LINE_TIME uses that same pair.
        /// </summary>
        private DateTime? __REQ_DATE_H;
        public DateTime? REQ_DATE_H
        {
            get
            {
                return this.__REQ_DATE_H;
            }
            set
            {
                this.__REQ_DATE_H = value;
            }
        }
        
        /// <summary>
        /// Despite the name this is a string, not a date: it is read with GetString and put as is,
        /// with no date conversion.
        /// </summary>
        private String __DATE_TYPE;
        public string DATE_TYPE
        {
            get
            {
                return this.__DATE_TYPE;
            }
            set
            {
                this.__DATE_TYPE = value;
            }
        }
        
        private DateTime? __PURCH_DATE;
        public DateTime? PURCH_DATE
        {
            get
            {
                return this.__PURCH_DATE;
            }
            set
            {
                this.__PURCH_DATE = value;
            }
        }
        
        private String __PO_METHOD;
        public string PO_METHOD
        {
            get
            {
                return this.__PO_METHOD;
            }
            set
            {
                this.__PO_METHOD = value;
            }
        }
        
        private String __PO_SUPPLEM;
        public string PO_SUPPLEM
        {
            get
            {
                return this.__PO_SUPPLEM;
            }
            set
            {
                this.__PO_SUPPLEM = value;
            }
        }
        
        private String __REF_1;
        public string REF_1
        {
            get
            {
                return this.__REF_1;
            }
            set
            {
                this.__REF_1 = value;
            }
        }
        
        private String __NAME;
        public string NAME
        {
            get
            {
                return this.__NAME;
            }
            set
            {
                this.__NAME = value;
            }
        }
        
        private String __TELEPHONE;
        public string TELEPHONE
        {
            get
            {
                return this.__TELEPHONE;
            }
            set
            {
                this.__TELEPHONE = value;
            }
        }
        
        private String __PRICE_GRP;
        public string PRICE_GRP
        {
            get
            {
                return this.__PRICE_GRP;
            }
            set
            {
                this.__PRICE_GRP = value;
            }
        }
        
        private String __CUST_GROUP;
        public string CUST_GROUP
        {
            get
            {
                return this.__CUST_GROUP;
            }
            set
            {
                this.__CUST_GROUP = value;
            }
        }
        
        private String __SALES_DIST;
        public string SALES_DIST
        {
            get
            {
                return this.__SALES_DIST;
            }
            set
            {
                this.__SALES_DIST = value;
            }
        }
        
        private String __PRICE_LIST;
        public string PRICE_LIST
        {
            get
            {
                return this.__PRICE_LIST;
            }
            set
            {
                this.__PRICE_LIST = value;
            }
        }
        
        /// <summary>
        /// INCOTERMS1 and INCOTERMS2 are two separate string fields, each with its own key, and
        /// nothing here links or combines them.
        /// </summary>
        private String __INCOTERMS1;
        public string INCOTERMS1
        {
            get
            {
                return this.__INCOTERMS1;
            }
            set
            {
                this.__INCOTERMS1 = value;
            }
        }
        
        private String __INCOTERMS2;
        public string INCOTERMS2
        {
            get
            {
                return this.__INCOTERMS2;
            }
            set
            {
                this.__INCOTERMS2 = value;
            }
        }
        
        private String __PMNTTRMS;
        public string PMNTTRMS
        {
            get
            {
                return this.__PMNTTRMS;
            }
            set
            {
                this.__PMNTTRMS = value;
            }
        }
        
        private String __DLV_BLOCK;
        public string DLV_BLOCK
        {
            get
            {
                return this.__DLV_BLOCK;
            }
            set
            {
                this.__DLV_BLOCK = value;
            }
        }
        
        private String __BILL_BLOCK;
        public string BILL_BLOCK
        {
            get
            {
                return this.__BILL_BLOCK;
            }
            set
            {
                this.__BILL_BLOCK = value;
            }
        }
        
        private String __ORD_REASON;
        public string ORD_REASON
        {
            get
            {
                return this.__ORD_REASON;
            }
            set
            {
                this.__ORD_REASON = value;
            }
        }
        
        private String __COMPL_DLV;
        public string COMPL_DLV
        {
            get
            {
                return this.__COMPL_DLV;
            }
            set
            {
                this.__COMPL_DLV = value;
            }
        }
        
        private DateTime? __PRICE_DATE;
        public DateTime? PRICE_DATE
        {
            get
            {
                return this.__PRICE_DATE;
            }
            set
            {
                this.__PRICE_DATE = value;
            }
        }
        
        /// <summary>
        /// QT_VALID_F and QT_VALID_T, like CT_VALID_F and CT_VALID_T below, are separate nullable
        /// dates with no check between them, so any combination, including only one of the pair
        /// set, is stored and written unchanged.
        /// </summary>
        private DateTime? __QT_VALID_F;
        public DateTime? QT_VALID_F
        {
            get
            {
                return this.__QT_VALID_F;
            }
            set
            {
                this.__QT_VALID_F = value;
            }
        }
        
        private DateTime? __QT_VALID_T;
        public DateTime? QT_VALID_T
        {
            get
            {
                return this.__QT_VALID_T;
            }
            set
            {
                this.__QT_VALID_T = value;
            }
        }
        
        private DateTime? __CT_VALID_F;
        public DateTime? CT_VALID_F
        {
            get
            {
                return this.__CT_VALID_F;
            }
            set
            {
                this.__CT_VALID_F = value;
            }
        }
        
        private DateTime? __CT_VALID_T;
        public DateTime? CT_VALID_T
        {
            get
            {
                return this.__CT_VALID_T;
            }
            set
            {
                this.__CT_VALID_T = value;
            }
        }
        
        /// <summary>
        /// CUST_GRP1 to CUST_GRP5 are five individual fields rather than an array, so each has its
        /// own line in _fromJSON and _toJSON and the class never loops over them.
        /// </summary>
        private String __CUST_GRP1;
        public string CUST_GRP1
        {
            get
            {
                return this.__CUST_GRP1;
            }
            set
            {
                this.__CUST_GRP1 = value;
            }
        }
        
        private String __CUST_GRP2;
        public string CUST_GRP2
        {
            get
            {
                return this.__CUST_GRP2;
            }
            set
            {
                this.__CUST_GRP2 = value;
            }
        }
        
        private String __CUST_GRP3;
        public string CUST_GRP3
        {
            get
            {
                return this.__CUST_GRP3;
            }
            set
            {
                this.__CUST_GRP3 = value;
            }
        }
        
        private String __CUST_GRP4;
        public string CUST_GRP4
        {
            get
            {
                return this.__CUST_GRP4;
            }
            set
            {
                this.__CUST_GRP4 = value;
            }
        }
        
        private String __CUST_GRP5;
        public string CUST_GRP5
        {
            get
            {
                return this.__CUST_GRP5;
            }
            set
            {
                this.__CUST_GRP5 = value;
            }
        }
        
        /// <summary>
        /// PURCH_NO_C and PURCH_NO_S are independent strings; neither setter copies its value into
        /// the other.
        /// </summary>
        private String __PURCH_NO_C;
        public string PURCH_NO_C
        {
            get
            {
                return this.__PURCH_NO_C;
            }
            set
            {
                this.__PURCH_NO_C = value;
            }
        }
        
        private String __PURCH_NO_S;
        public string PURCH_NO_S
        {
            get
            {
                return this.__PURCH_NO_S;
            }
            set
            {
                this.__PURCH_NO_S = value;
            }
        }
        
        private DateTime? __PO_DAT_S;
        public DateTime? PO_DAT_S
        {
            get
            {
                return this.__PO_DAT_S;
            }
            set
            {
                this.__PO_DAT_S = value;
            }
        }
        
        private String __PO_METH_S;
        public string PO_METH_S
        {
            get
            {
                return this.__PO_METH_S;
            }
            set
            {
                this.__PO_METH_S = value;
            }
        }
        
        private String __REF_1_S;
        public string REF_1_S
        {
            get
            {
                return this.__REF_1_S;
            }
            set
            {
                this.__REF_1_S = value;
            }
        }
        
        private String __SD_DOC_CAT;
        public string SD_DOC_CAT
        {
            get
            {
                return this.__SD_DOC_CAT;
            }
            set
            {
                this.__SD_DOC_CAT = value;
            }
        }
        
        private DateTime? __DOC_DATE;
        public DateTime? DOC_DATE
        {
            get
            {
                return this.__DOC_DATE;
            }
            set
            {
                this.__DOC_DATE = value;
            }
        }
        
        private DateTime? __WAR_DATE;
        public DateTime? WAR_DATE
        {
            get
            {
                return this.__WAR_DATE;
            }
            set
            {
                this.__WAR_DATE = value;
            }
        }
        
        private String __SHIP_COND;
        public string SHIP_COND
        {
            get
            {
                return this.__SHIP_COND;
            }
            set
            {
                this.__SHIP_COND = value;
            }
        }
        
        private String __PP_SEARCH;
        public string PP_SEARCH
        {
            get
            {
                return this.__PP_SEARCH;
            }
            set
            {
                this.__PP_SEARCH = value;
            }
        }
        
        /// <summary>
        /// Unlike the dates, this is a non-nullable decimal, so a new object holds 0 and cannot
        /// represent an absent value. _fromJSON stores whatever GetDecimal returns for the key, and
        /// _toJSON puts the decimal itself without any text conversion.
        /// </summary>
        private Decimal __DUN_COUNT;
        public decimal DUN_COUNT
        {
            get
            {
                return this.__DUN_COUNT;
            }
            set
            {
                this.__DUN_COUNT = value;
            }
        }
        
        private DateTime? __DUN_DATE;
        public DateTime? DUN_DATE
        {
            get
            {
                return this.__DUN_DATE;
            }
            set
            {
                this.__DUN_DATE = value;
            }
        }
        
        private String __DLVSCHDUSE;
        public string DLVSCHDUSE
        {
            get
            {
                return this.__DLVSCHDUSE;
            }
            set
            {
                this.__DLVSCHDUSE = value;
            }
        }
        
        private String __PLDLVSTYP;
        public string PLDLVSTYP
        {
            get
            {
                return this.__PLDLVSTYP;
            }
            set
            {
                this.__PLDLVSTYP = value;
            }
        }
        
        private String __REF_DOC;
        public string REF_DOC
        {
            get
            {
                return this.__REF_DOC;
            }
            set
            {
                this.__REF_DOC = value;
            }
        }
        
        private String __COMP_CDE_B;
        public string COMP_CDE_B
        {
            get
            {
                return this.__COMP_CDE_B;
            }
            set
            {
                this.__COMP_CDE_B = value;
            }
        }
        
        /// <summary>
        /// ALTTAX_CLS and TAX_CLASS2 through TAX_CLASS9 are separate string fields, read and
        /// written one key at a time, with no shared handling among them.
        /// </summary>
        private String __ALTTAX_CLS;
        public string ALTTAX_CLS
        {
            get
            {
                return this.__ALTTAX_CLS;
            }
            set
            {
                this.__ALTTAX_CLS = value;
            }
        }
        
        private String __TAX_CLASS2;
        public string TAX_CLASS2
        {
            get
            {
                return this.__TAX_CLASS2;
            }
            set
            {
                this.__TAX_CLASS2 = value;
            }
        }
        
        private String __TAX_CLASS3;
        public string TAX_CLASS3
        {
            get
            {
                return this.__TAX_CLASS3;
            }
            set
            {
                this.__TAX_CLASS3 = value;
            }
        }
        
        private String __TAX_CLASS4;
        public string TAX_CLASS4
        {
            get
            {
                return this.__TAX_CLASS4;
            }
            set
            {
                this.__TAX_CLASS4 = value;
            }
        }
        
        private String __TAX_CLASS5;
        public string TAX_CLASS5
        {
            get
            {
                return this.__TAX_CLASS5;
            }
            set
            {
                this.__TAX_CLASS5 = value;
            }
        }
        
        private String __TAX_CLASS6;
        public string TAX_CLASS6
        {
            get
            {
                return this.__TAX_CLASS6;
            }
            set
            {
                this.__TAX_CLASS6 = value;
            }
        }
        
        private String __TAX_CLASS7;
        public string TAX_CLASS7
        {
            get
            {
                return this.__TAX_CLASS7;
            }
            set
            {
                this.__TAX_CLASS7 = value;
            }
        }
        
        private String __TAX_CLASS8;
        public string TAX_CLASS8
        {
            get
            {
                return this.__TAX_CLASS8;
            }
            set
            {
                this.__TAX_CLASS8 = value;
            }
        }
        
        private String __TAX_CLASS9;
        public string TAX_CLASS9
        {
            get
            {
                return this.__TAX_CLASS9;
            }
            set
            {
                this.__TAX_CLASS9 = value;
            }
        }
        
        private String __REF_DOC_L;
        public string REF_DOC_L
        {
            get
            {
                return this.__REF_DOC_L;
            }
            set
            {
                this.__REF_DOC_L = value;
            }
        }
        
        private String __ASS_NUMBER;
        public string ASS_NUMBER
        {
            get
            {
                return this.__ASS_NUMBER;
            }
            set
            {
                this.__ASS_NUMBER = value;
            }
        }
        
        private String __REFDOC_CAT;
        public string REFDOC_CAT
        {
            get
            {
                return this.__REFDOC_CAT;
            }
            set
            {
                this.__REFDOC_CAT = value;
            }
        }
        
        private String __ORDCOMB_IN;
        public string ORDCOMB_IN
        {
            get
            {
                return this.__ORDCOMB_IN;
            }
            set
            {
                this.__ORDCOMB_IN = value;
            }
        }
        
        private String __BILL_SCHED;
        public string BILL_SCHED
        {
            get
            {
                return this.__BILL_SCHED;
            }
            set
            {
                this.__BILL_SCHED = value;
            }
        }
        
        private String __INVO_SCHED;
        public string INVO_SCHED
        {
            get
            {
                return this.__INVO_SCHED;
            }
            set
            {
                this.__INVO_SCHED = value;
            }
        }
        
        private String __MN_INVOICE;
        public string MN_INVOICE
        {
            get
            {
                return this.__MN_INVOICE;
            }
            set
            {
                this.__MN_INVOICE = value;
            }
        }
        
        /// <summary>
        /// Another plain decimal that defaults to 0 and round-trips through GetDecimal and Put.
        /// Making it decimal? would mean changing both of those calls as well as the field and
        /// property types.
        /// </summary>
        private Decimal __EXRATE_FI;
        public decimal EXRATE_FI
        {
            get
            {
                return this.__EXRATE_FI;
            }
            set
            {
                this.__EXRATE_FI = value;
            }
        }
        
        /// <summary>
        /// A string, while the next property FIX_VAL_DY is a nullable date, so the two go through
        /// different readers and writers even though they sit side by side.
        /// </summary>
        private String __ADD_VAL_DY;
        public string ADD_VAL_DY
        {
            get
            {
                return this.__ADD_VAL_DY;
            }
            set
            {
                this.__ADD_VAL_DY = value;
            }
        }
        
        private DateTime? __FIX_VAL_DY;
        public DateTime? FIX_VAL_DY
        {
            get
            {
                return this.__FIX_VAL_DY;
            }
            set
            {
                this.__FIX_VAL_DY = value;
            }
        }
        
        private String __PYMT_METH;
        public string PYMT_METH
        {
            get
            {
                return this.__PYMT_METH;
            }
            set
            {
                this.__PYMT_METH = value;
            }
        }
        
        private String __ACCNT_ASGN;
        public string ACCNT_ASGN
        {
            get
            {
                return this.__ACCNT_ASGN;
            }
            set
            {
                this.__ACCNT_ASGN = value;
            }
        }
        
        /// <summary>
        /// Kept apart from EXRATE_FI and from EXCHG_RATE_V further down; the class never derives
        /// one rate field from another, so each must be set on its own.
        /// </summary>
        private Decimal __EXCHG_RATE;
        public decimal EXCHG_RATE
        {
            get
            {
                return this.__EXCHG_RATE;
            }
            set
            {
                this.__EXCHG_RATE = value;
            }
        }
        
        private DateTime? __BILL_DATE;
        public DateTime? BILL_DATE
        {
            get
            {
                return this.__BILL_DATE;
            }
            set
            {
                this.__BILL_DATE = value;
            }
        }
        
        private DateTime? __SERV_DATE;
        public DateTime? SERV_DATE
        {
            get
            {
                return this.__SERV_DATE;
            }
            set
            {
                this.__SERV_DATE = value;
            }
        }
        
        private String __DUNN_KEY;
        public string DUNN_KEY
        {
            get
            {
                return this.__DUNN_KEY;
            }
            set
            {
                this.__DUNN_KEY = value;
            }
        }
        
        private String __DUNN_BLOCK;
        public string DUNN_BLOCK
        {
            get
            {
                return this.__DUNN_BLOCK;
            }
            set
            {
                this.__DUNN_BLOCK = value;
            }
        }
        
        private String __PMTGAR_PRO;
        public string PMTGAR_PRO
        {
            get
            {
                return this.__PMTGAR_PRO;
            }
            set
            {
                this.__PMTGAR_PRO = value;
            }
        }
        
        private String __DEPARTM_NO;
        public string DEPARTM_NO
        {
            get
            {
                return this.__DEPARTM_NO;
            }
            set
            {
                this.__DEPARTM_NO = value;
            }
        }
        
        private String __REC_POINT;
        public string REC_POINT
        {
            get
            {
                return this.__REC_POINT;
            }
            set
            {
                this.__REC_POINT = value;
            }
        }
        
        private String __DOC_NUM_FI;
        public string DOC_NUM_FI
        {
            get
            {
                return this.__DOC_NUM_FI;
            }
            set
            {
                this.__DOC_NUM_FI = value;
            }
        }
        
        /// <summary>
        /// CSTCNDGRP1 to CSTCNDGRP5 follow the same one-field-per-key pattern as the CUST_GRP
        /// fields, with no grouping logic.
        /// </summary>
        private String __CSTCNDGRP1;
        public string CSTCNDGRP1
        {
            get
            {
                return this.__CSTCNDGRP1;
            }
            set
            {
                this.__CSTCNDGRP1 = value;
            }
        }
        
        private String __CSTCNDGRP2;
        public string CSTCNDGRP2
        {
            get
            {
                return this.__CSTCNDGRP2;
            }
            set
            {
                this.__CSTCNDGRP2 = value;
            }
        }
        
        private String __CSTCNDGRP3;
        public string CSTCNDGRP3
        {
            get
            {
                return this.__CSTCNDGRP3;
            }
            set
            {
                this.__CSTCNDGRP3 = value;
            }
        }
        
        private String __CSTCNDGRP4;
        public string CSTCNDGRP4
        {
            get
            {
                return this.__CSTCNDGRP4;
            }
            set
            {
                this.__CSTCNDGRP4 = value;
            }
        }
        
        private String __CSTCNDGRP5;
        public string CSTCNDGRP5
        {
            get
            {
                return this.__CSTCNDGRP5;
            }
            set
            {
                this.__CSTCNDGRP5 = value;
            }
        }
        
        /// <summary>
        /// Stored as a string, unlike LINE_TIME, so it bypasses the time helpers entirely and is
        /// written exactly as set.
        /// </summary>
        private String __DLV_TIME;
        public string DLV_TIME
        {
            get
            {
                return this.__DLV_TIME;
            }
            set
            {
                this.__DLV_TIME = value;
            }
        }
        
        /// <summary>
        /// CURRENCY and CURR_ISO are stored independently; neither setter fills the other, so a
        /// caller that wants both in the output must set both.
        /// </summary>
        private String __CURRENCY;
        public string CURRENCY
        {
            get
            {
                return this.__CURRENCY;
            }
            set
            {
                this.__CURRENCY = value;
            }
        }
        
        private String __CURR_ISO;
        public string CURR_ISO
        {
            get
            {
                return this.__CURR_ISO;
            }
            set
            {
                this.__CURR_ISO = value;
            }
        }
        
        private String __CREATED_BY;
        public string CREATED_BY
        {
            get
            {
                return this.__CREATED_BY;
            }
            set
            {
                this.__CREATED_BY = value;
            }
        }
        
        private String __TAXDEP_CTY;
        public string TAXDEP_CTY
        {
            get
            {
                return this.__TAXDEP_CTY;
            }
            set
            {
                this.__TAXDEP_CTY = value;
            }
        }
        
        private String __TAXDST_CTY;
        public string TAXDST_CTY
        {
            get
            {
                return this.__TAXDST_CTY;
            }
            set
            {
                this.__TAXDST_CTY = value;
            }
        }
        
        private String __EUTRI_DEAL;
        public string EUTRI_DEAL
        {
            get
            {
                return this.__EUTRI_DEAL;
            }
            set
            {
                this.__EUTRI_DEAL = value;
            }
        }
        
        private String __MAST_CONTR;
        public string MAST_CONTR
        {
            get
            {
                return this.__MAST_CONTR;
            }
            set
            {
                this.__MAST_CONTR = value;
            }
        }
        
        private String __REF_PROC;
        public string REF_PROC
        {
            get
            {
                return this.__REF_PROC;
            }
            set
            {
                this.__REF_PROC = value;
            }
        }
        
        private String __CHKPRTAUTH;
        public string CHKPRTAUTH
        {
            get
            {
                return this.__CHKPRTAUTH;
            }
            set
            {
                this.__CHKPRTAUTH = value;
            }
        }
        
        private DateTime? __CMLQTY_DAT;
        public DateTime? CMLQTY_DAT
        {
            get
            {
                return this.__CMLQTY_DAT;
            }
            set
            {
                this.__CMLQTY_DAT = value;
            }
        }
        
        private String __VERSION;
        public string VERSION
        {
            get
            {
                return this.__VERSION;
            }
            set
            {
                this.__VERSION = value;
            }
        }
        
        private String __NOTIF_NO;
        public string NOTIF_NO
        {
            get
            {
                return this.__NOTIF_NO;
            }
            set
            {
                this.__NOTIF_NO = value;
            }
        }
        
        private String __WBS_ELEM;
        public string WBS_ELEM
        {
            get
            {
                return this.__WBS_ELEM;
            }
            set
            {
                this.__WBS_ELEM = value;
            }
        }
        
        /// <summary>
        /// EXCH_RATE_FI_V and EXCHG_RATE_V are read and written apart from EXRATE_FI and
        /// EXCHG_RATE; setting one never updates another.
        /// </summary>
        private Decimal __EXCH_RATE_FI_V;
        public decimal EXCH_RATE_FI_V
        {
            get
            {
                return this.__EXCH_RATE_FI_V;
            }
            set
            {
                this.__EXCH_RATE_FI_V = value;
            }
        }
        
        private Decimal __EXCHG_RATE_V;
        public decimal EXCHG_RATE_V
        {
            get
            {
                return this.__EXCHG_RATE_V;
            }
            set
            {
                this.__EXCHG_RATE_V = value;
            }
        }
        
        private String __FKK_CONACCT;
        public string FKK_CONACCT
        {
            get
            {
                return this.__FKK_CONACCT;
            }
            set
            {
                this.__FKK_CONACCT = value;
            }
        }
        
        /// <summary>
        /// The only array-typed property. The getter and setter pass the array reference itself, so
        /// changing the elements of an array that was set or read also changes what this object
        /// holds and what _toJSON later writes. GetBinary fills it, and _toJSON passes the array to
        /// Put.
        /// </summary>
        private Byte[] __CAMPAIGN;
        public byte[] CAMPAIGN
        {
            get
            {
                return this.__CAMPAIGN;
            }
            set
            {
                this.__CAMPAIGN = value;
            }
        }
        
        private String __DOC_CLASS;
        public string DOC_CLASS
        {
            get
            {
                return this.__DOC_CLASS;
            }
            set
            {
                this.__DOC_CLASS = value;
            }
        }
        
        /// <summary>
        /// H_CURR and H_CURR_ISO are separate from CURRENCY and CURR_ISO; no code here copies
        /// values between the two pairs.
        /// </summary>
        private String __H_CURR;
        public string H_CURR
        {
            get
            {
                return this.__H_CURR;
            }
            set
            {
                this.__H_CURR = value;
            }
        }
        
        private String __H_CURR_ISO;
        public string H_CURR_ISO
        {
            get
            {
                return this.__H_CURR_ISO;
            }
            set
            {
                this.__H_CURR_ISO = value;
            }
        }
        
        private String __SHIP_TYPE;
        public string SHIP_TYPE
        {
            get
            {
                return this.__SHIP_TYPE;
            }
            set
            {
                this.__SHIP_TYPE = value;
            }
        }
        
        private String __S_PROC_IND;
        public string S_PROC_IND
        {
            get
            {
                return this.__S_PROC_IND;
            }
            set
            {
                this.__S_PROC_IND = value;
            }
        }
        
        /// <summary>
        /// Separate from REF_DOC_L and REF_DOC, each read and written under its own key with no
        /// link between them.
        /// </summary>
        private String __REF_DOC_L_LONG;
        public string REF_DOC_L_LONG
        {
            get
            {
                return this.__REF_DOC_L_LONG;
            }
            set
            {
                this.__REF_DOC_L_LONG = value;
            }
        }
        
        /// <summary>
        /// Typed DateTime? like the date fields, but read with GetNullableTime and written with
        /// TimeUtil.ToString rather than the date helpers. A change to this property must keep
        /// those two calls matched so the reader and writer use the same pair of time helpers.
        /// </summary>
        private DateTime? __LINE_TIME;
        public DateTime? LINE_TIME
        {
            get
            {
                return this.__LINE_TIME;
            }
            set
            {
                this.__LINE_TIME = value;
            }
        }
        
        private String __CALC_MOTIVE;
        public string CALC_MOTIVE
        {
            get
            {
                return this.__CALC_MOTIVE;
            }
            set
            {
                this.__CALC_MOTIVE = value;
            }
        }
        
        private DateTime? __PSM_PSTNG_DATE;
        public DateTime? PSM_PSTNG_DATE
        {
            get
            {
                return this.__PSM_PSTNG_DATE;
            }
            set
            {
                this.__PSM_PSTNG_DATE = value;
            }
        }
        
        private String __TREASURY_ACC_SYMBOL;
        public string TREASURY_ACC_SYMBOL
        {
            get
            {
                return this.__TREASURY_ACC_SYMBOL;
            }
            set
            {
                this.__TREASURY_ACC_SYMBOL = value;
            }
        }
        
        private String __BUSINESS_EVENT_TCODE;
        public string BUSINESS_EVENT_TCODE
        {
            get
            {
                return this.__BUSINESS_EVENT_TCODE;
            }
            set
            {
                this.__BUSINESS_EVENT_TCODE = value;
            }
        }
        
        /// <summary>
        /// Kept as a string rather than bool, like CANCELLATION_ALLOWED below, so no conversion or
        /// check applies and any text set here is written back unchanged.
        /// </summary>
        private String __MODIFICATION_ALLOWED;
        public string MODIFICATION_ALLOWED
        {
            get
            {
                return this.__MODIFICATION_ALLOWED;
            }
            set
            {
                this.__MODIFICATION_ALLOWED = value;
            }
        }
        
        private String __CANCELLATION_ALLOWED;
        public string CANCELLATION_ALLOWED
        {
            get
            {
                return this.__CANCELLATION_ALLOWED;
            }
            set
            {
                this.__CANCELLATION_ALLOWED = value;
            }
        }
        
        /// <summary>
        /// A single string, not a collection; the class neither splits nor joins it.
        /// </summary>
        private String __PAYMENT_METHODS;
        public string PAYMENT_METHODS
        {
            get
            {
                return this.__PAYMENT_METHODS;
            }
            set
            {
                this.__PAYMENT_METHODS = value;
            }
        }
        
        private String __BUSINESS_PARTNER_NO;
        public string BUSINESS_PARTNER_NO
        {
            get
            {
                return this.__BUSINESS_PARTNER_NO;
            }
            set
            {
                this.__BUSINESS_PARTNER_NO = value;
            }
        }
        
        private String __REPORTING_FREQ;
        public string REPORTING_FREQ
        {
            get
            {
                return this.__REPORTING_FREQ;
            }
            set
            {
                this.__REPORTING_FREQ = value;
            }
        }
        
        /// <summary>
        /// Last property of the region. A new property needs a matching line in both _fromJSON and
        /// _toJSON with the same key text, because neither method uses the metadata to find fields.
        /// </summary>
        private String __SEPA_MANDATE_ID;
        public string SEPA_MANDATE_ID
        {
            get
            {
                return this.__SEPA_MANDATE_ID;
            }
            set
            {
                this.__SEPA_MANDATE_ID = value;
            }
        }
        #endregion


        #region JSON

        /**
         Create a S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN from the JSON object.
        */
        public static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN __fromJSON(  object _json )
        {
            // Public entry that only forwards to FromJSON. The parameter is typed object, so an
            // untyped parsed value can be passed straight in.
            return FromJSON(_json);
        }


        /**
         Create a S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN from the JSON object.
        */
        internal static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN FromJSON(  object _json )
        {
            // A null argument yields a null header rather than an empty one, so callers must check
            // the result before use.
            if (_json == null)
            {
                return null;
            }
            // The instance is built first so the constructor and _init run; _fromJSON then
            // reassigns every backing field.
            S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN _object = new S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN();
            // The cast requires a JsonObject. Any other non-null type raises InvalidCastException
            // here, before any field is set. The JsonObject itself is not stored in the header.
            _object._fromJSON( (JsonObject)_json );

            return _object;
        }

        /// <summary>
        /// Copies one key into each backing field, using the key that matches the property name.
        /// The reader is chosen by field type: GetString for strings, GetNullableDate for dates,
        /// GetNullableTime for LINE_TIME, GetDecimal for decimals and GetBinary for CAMPAIGN. Every
        /// assignment is unconditional, so calling this on an object that already holds values
        /// reassigns every field from the JSON.
        /// </summary>
        internal void _fromJSON( JsonObject _json )
        {
            // Each key string here must match the one _toJSON writes for the same property;
            // otherwise a header written and read back would not get that value back from its own
            // key.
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
            // First date read. The nullable reader matches the DateTime? field type and pairs with
            // DateUtil.ToString on the write side.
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
            // Decimal reads store into non-nullable fields, so whatever GetDecimal returns for the
            // key becomes the value. There is no null case for any of the five decimal fields.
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
            // The only binary read; the resulting array is assigned by reference to __CAMPAIGN.
            __CAMPAIGN = _json.GetBinary("CAMPAIGN");
            __DOC_CLASS = _json.GetString("DOC_CLASS");
            __H_CURR = _json.GetString("H_CURR");
            __H_CURR_ISO = _json.GetString("H_CURR_ISO");
            __SHIP_TYPE = _json.GetString("SHIP_TYPE");
            __S_PROC_IND = _json.GetString("S_PROC_IND");
            __REF_DOC_L_LONG = _json.GetString("REF_DOC_L_LONG");
            // The one time-typed read, paired with TimeUtil.ToString in _toJSON; every other
            // DateTime? field uses the date reader.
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
            // Last assignment. Each key is looked up by name on its own, so the order of these
            // lines does not affect the result.
            __SEPA_MANDATE_ID = _json.GetString("SEPA_MANDATE_ID");
        }

        /**
         Create a JSON object from S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN.
        */
        public static JsonObject __toJSON(  S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN _object )
        {
            // Forwards to the one-argument ToJSON, which supplies __buildGraph false, big
            // attributes true and user attributes true.
            return ToJSON(_object);
        }

        /// <summary>
        /// Chooses the writer by _includeBigAttribute. True goes to ToJSON with flags false, true,
        /// true; false goes to ToJSONWithoutBigAttribute with flags false, false, true. User
        /// attributes are requested in both cases.
        /// </summary>
        public static JsonObject __toJSON(  S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN _object, bool _includeBigAttribute )
        {
            if( _includeBigAttribute )
            {
                return ToJSON(_object);
            }
            else
            {
                return ToJSONWithoutBigAttribute(_object);
            }
        }

        /**
         Create a JSON object from S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN.
        */
        internal static JsonObject ToJSONWithoutUserAttributes(  S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN _object )
        {
            // Passes false for all three flags, so big attributes are off here as well as user
            // attributes.
            return ToJSON(_object, false, false, false);
        }

        /**
         Create a JSON object from S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN.
        */
        internal static JsonObject ToJSONWithoutBigAttribute(  S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN _object )
        {
            // Turns off only the big-attribute flag and keeps user attributes on.
            return ToJSON(_object, false, false, true);
        }

        /**
         Create a JSON object from S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN.
        */
        internal static JsonObject ToJSON(  S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN _object )
        {
            // Default full form: no graph, with big and user attributes on. Both __toJSON
            // overloads can route through here.
            return ToJSON(_object, false, true, true);
        }

        /**
         Create a JSON object from S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN.
        */
        internal static JsonObject ToJSON(  S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN _object, bool __buildGraph )
        {
            // Takes only __buildGraph from the caller and keeps both attribute flags true. For
            // example, ToJSON(h, true) becomes ToJSON(h, true, true, true) and then
            // h._toJSON(true, true, true).
            return ToJSON(_object, __buildGraph, true, true);
        }

        /**
         Create a JSON object from S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN.
        */
        internal static JsonObject ToJSON(  S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN _object, bool __buildGraph, bool _includeBigAttribute)
        {
            // Used by ToJSONList for each element; the fourth flag, user attributes, is fixed at
            // true.
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }
        /**
         Create a JSON object from S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN.
        */
        internal static JsonObject ToJSON(  S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes  )
        {
            // A null header gives a null JsonObject rather than an exception, so a null element of
            // a list produces a null result for that element.
            if (_object == null)
            {
                return null;
            }
            // Passes the three flags to the instance method, which then adds _isOldJson as false.
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes );
        }

        /// <summary>
        /// Instance shortcut with the same defaults as the static one-argument ToJSON: false, true,
        /// true.
        /// </summary>
        internal JsonObject _toJSON(  )
        {
            return _toJSON(false, true, true);
        }
        /// <summary>
        /// Takes only __buildGraph and keeps both attribute flags true.
        /// </summary>
        internal JsonObject _toJSON( bool __buildGraph )
        {
            return _toJSON(__buildGraph, true, true);
        }
        /// <summary>
        /// Fixes _isOldJson at false. Every instance overload other than the four-flag one passes
        /// through here.
        /// </summary>
        internal JsonObject _toJSON( bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes )
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false );
        }



        /// <summary>
        /// Makes a new JsonObject on each call, so two calls never share one. Each property is put
        /// under its own name, converted as its type needs. Strings, decimals and the byte array go
        /// in as they are; dates go through DateUtil.ToString, and LINE_TIME goes through
        /// TimeUtil.ToString.
        /// </summary>
        internal JsonObject _toJSON( bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes , bool _isOldJson)
        {
            JsonObject _json = new JsonObject();
            // Values are taken through the property getters, while _fromJSON writes the backing
            // fields; the two methods meet only through these key strings, which must stay
            // identical.
            _json.Put( "REFOBJTYPE", REFOBJTYPE );
            _json.Put( "REFOBJKEY", REFOBJKEY );
            _json.Put( "REFDOCTYPE", REFDOCTYPE );
            _json.Put( "DOC_TYPE", DOC_TYPE );
            _json.Put( "COLLECT_NO", COLLECT_NO );
            _json.Put( "SALES_ORG", SALES_ORG );
            _json.Put( "DISTR_CHAN", DISTR_CHAN );
            _json.Put( "DIVISION", DIVISION );
            _json.Put( "SALES_GRP", SALES_GRP );
            _json.Put( "SALES_OFF", SALES_OFF );
            // Dates reach Put as the text DateUtil.ToString makes of them, not as DateTime values,
            // matching GetNullableDate on the read side.
            _json.Put( "REQ_DATE_H", DateUtil.ToString(REQ_DATE_H));
            _json.Put( "DATE_TYPE", DATE_TYPE );
            _json.Put( "PURCH_DATE", DateUtil.ToString(PURCH_DATE));
            _json.Put( "PO_METHOD", PO_METHOD );
            _json.Put( "PO_SUPPLEM", PO_SUPPLEM );
            _json.Put( "REF_1", REF_1 );
            _json.Put( "NAME", NAME );
            _json.Put( "TELEPHONE", TELEPHONE );
            _json.Put( "PRICE_GRP", PRICE_GRP );
            _json.Put( "CUST_GROUP", CUST_GROUP );
            _json.Put( "SALES_DIST", SALES_DIST );
            _json.Put( "PRICE_LIST", PRICE_LIST );
            _json.Put( "INCOTERMS1", INCOTERMS1 );
            _json.Put( "INCOTERMS2", INCOTERMS2 );
            _json.Put( "PMNTTRMS", PMNTTRMS );
            _json.Put( "DLV_BLOCK", DLV_BLOCK );
            _json.Put( "BILL_BLOCK", BILL_BLOCK );
            _json.Put( "ORD_REASON", ORD_REASON );
            _json.Put( "COMPL_DLV", COMPL_DLV );
            _json.Put( "PRICE_DATE", DateUtil.ToString(PRICE_DATE));
            _json.Put( "QT_VALID_F", DateUtil.ToString(QT_VALID_F));
            _json.Put( "QT_VALID_T", DateUtil.ToString(QT_VALID_T));
            _json.Put( "CT_VALID_F", DateUtil.ToString(CT_VALID_F));
            _json.Put( "CT_VALID_T", DateUtil.ToString(CT_VALID_T));
            _json.Put( "CUST_GRP1", CUST_GRP1 );
            _json.Put( "CUST_GRP2", CUST_GRP2 );
            _json.Put( "CUST_GRP3", CUST_GRP3 );
            _json.Put( "CUST_GRP4", CUST_GRP4 );
            _json.Put( "CUST_GRP5", CUST_GRP5 );
            _json.Put( "PURCH_NO_C", PURCH_NO_C );
            _json.Put( "PURCH_NO_S", PURCH_NO_S );
            _json.Put( "PO_DAT_S", DateUtil.ToString(PO_DAT_S));
            _json.Put( "PO_METH_S", PO_METH_S );
            _json.Put( "REF_1_S", REF_1_S );
            _json.Put( "SD_DOC_CAT", SD_DOC_CAT );
            _json.Put( "DOC_DATE", DateUtil.ToString(DOC_DATE));
            _json.Put( "WAR_DATE", DateUtil.ToString(WAR_DATE));
            _json.Put( "SHIP_COND", SHIP_COND );
            _json.Put( "PP_SEARCH", PP_SEARCH );
            // Decimals are put as decimal values, not text, so a header built without JSON writes
            // 0 here.
            _json.Put( "DUN_COUNT", DUN_COUNT );
            _json.Put( "DUN_DATE", DateUtil.ToString(DUN_DATE));
            _json.Put( "DLVSCHDUSE", DLVSCHDUSE );
            _json.Put( "PLDLVSTYP", PLDLVSTYP );
            _json.Put( "REF_DOC", REF_DOC );
            _json.Put( "COMP_CDE_B", COMP_CDE_B );
            _json.Put( "ALTTAX_CLS", ALTTAX_CLS );
            _json.Put( "TAX_CLASS2", TAX_CLASS2 );
            _json.Put( "TAX_CLASS3", TAX_CLASS3 );
            _json.Put( "TAX_CLASS4", TAX_CLASS4 );
            _json.Put( "TAX_CLASS5", TAX_CLASS5 );
            _json.Put( "TAX_CLASS6", TAX_CLASS6 );
            _json.Put( "TAX_CLASS7", TAX_CLASS7 );
            _json.Put( "TAX_CLASS8", TAX_CLASS8 );
            _json.Put( "TAX_CLASS9", TAX_CLASS9 );
            _json.Put( "REF_DOC_L", REF_DOC_L );
            _json.Put( "ASS_NUMBER", ASS_NUMBER );
            _json.Put( "REFDOC_CAT", REFDOC_CAT );
            _json.Put( "ORDCOMB_IN", ORDCOMB_IN );
            _json.Put( "BILL_SCHED", BILL_SCHED );
            _json.Put( "INVO_SCHED", INVO_SCHED );
            _json.Put( "MN_INVOICE", MN_INVOICE );
            _json.Put( "EXRATE_FI", EXRATE_FI );
            _json.Put( "ADD_VAL_DY", ADD_VAL_DY );
            _json.Put( "FIX_VAL_DY", DateUtil.ToString(FIX_VAL_DY));
            _json.Put( "PYMT_METH", PYMT_METH );
            _json.Put( "ACCNT_ASGN", ACCNT_ASGN );
            _json.Put( "EXCHG_RATE", EXCHG_RATE );
            _json.Put( "BILL_DATE", DateUtil.ToString(BILL_DATE));
            _json.Put( "SERV_DATE", DateUtil.ToString(SERV_DATE));
            _json.Put( "DUNN_KEY", DUNN_KEY );
            _json.Put( "DUNN_BLOCK", DUNN_BLOCK );
            _json.Put( "PMTGAR_PRO", PMTGAR_PRO );
            _json.Put( "DEPARTM_NO", DEPARTM_NO );
            _json.Put( "REC_POINT", REC_POINT );
            _json.Put( "DOC_NUM_FI", DOC_NUM_FI );
            _json.Put( "CSTCNDGRP1", CSTCNDGRP1 );
            _json.Put( "CSTCNDGRP2", CSTCNDGRP2 );
            _json.Put( "CSTCNDGRP3", CSTCNDGRP3 );
            _json.Put( "CSTCNDGRP4", CSTCNDGRP4 );
            _json.Put( "CSTCNDGRP5", CSTCNDGRP5 );
            _json.Put( "DLV_TIME", DLV_TIME );
            _json.Put( "CURRENCY", CURRENCY );
            _json.Put( "CURR_ISO", CURR_ISO );
            _json.Put( "CREATED_BY", CREATED_BY );
            _json.Put( "TAXDEP_CTY", TAXDEP_CTY );
            _json.Put( "TAXDST_CTY", TAXDST_CTY );
            _json.Put( "EUTRI_DEAL", EUTRI_DEAL );
            _json.Put( "MAST_CONTR", MAST_CONTR );
            _json.Put( "REF_PROC", REF_PROC );
            _json.Put( "CHKPRTAUTH", CHKPRTAUTH );
            _json.Put( "CMLQTY_DAT", DateUtil.ToString(CMLQTY_DAT));
            _json.Put( "VERSION", VERSION );
            _json.Put( "NOTIF_NO", NOTIF_NO );
            _json.Put( "WBS_ELEM", WBS_ELEM );
            _json.Put( "EXCH_RATE_FI_V", EXCH_RATE_FI_V );
            _json.Put( "EXCHG_RATE_V", EXCHG_RATE_V );
            _json.Put( "FKK_CONACCT", FKK_CONACCT );
            // The byte array reference is passed directly; GetBinary reads it back under the same
            // key.
            _json.Put( "CAMPAIGN", CAMPAIGN );
            _json.Put( "DOC_CLASS", DOC_CLASS );
            _json.Put( "H_CURR", H_CURR );
            _json.Put( "H_CURR_ISO", H_CURR_ISO );
            _json.Put( "SHIP_TYPE", SHIP_TYPE );
            _json.Put( "S_PROC_IND", S_PROC_IND );
            _json.Put( "REF_DOC_L_LONG", REF_DOC_L_LONG );
            // Time value written with TimeUtil rather than DateUtil, to mirror GetNullableTime in
            // _fromJSON.
            _json.Put( "LINE_TIME", TimeUtil.ToString(LINE_TIME));
            _json.Put( "CALC_MOTIVE", CALC_MOTIVE );
            _json.Put( "PSM_PSTNG_DATE", DateUtil.ToString(PSM_PSTNG_DATE));
            _json.Put( "TREASURY_ACC_SYMBOL", TREASURY_ACC_SYMBOL );
            _json.Put( "BUSINESS_EVENT_TCODE", BUSINESS_EVENT_TCODE );
            _json.Put( "MODIFICATION_ALLOWED", MODIFICATION_ALLOWED );
            _json.Put( "CANCELLATION_ALLOWED", CANCELLATION_ALLOWED );
            _json.Put( "PAYMENT_METHODS", PAYMENT_METHODS );
            _json.Put( "BUSINESS_PARTNER_NO", BUSINESS_PARTNER_NO );
            _json.Put( "REPORTING_FREQ", REPORTING_FREQ );
            _json.Put( "SEPA_MANDATE_ID", SEPA_MANDATE_ID );
            return _json;
        }

        /// <summary>
        /// Public forwarder for FromJSONList, taking object for the same reason as __fromJSON.
        /// </summary>
        public static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN> __fromJSONList( object __array )
        {
            return FromJSONList(__array);
        }

        /// <summary>
        /// Public forwarder for ToJSONList, which writes each element with graph off and big
        /// attributes on.
        /// </summary>
        public static JsonArray __toJSONList( GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN> __array )
        {
            return ToJSONList(__array);
        }

        /// <summary>
        /// Turns a JsonArray of header objects into a GenericList, with one FromJSON call per
        /// element.
        /// </summary>
        internal static GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN> FromJSONList( object __array )
        {

            // The cast comes before the null check. A null argument casts to null without error
            // and is returned as null, while a non-null value that is not a JsonArray throws
            // InvalidCastException.
            JsonArray _array = (JsonArray)__array;
            if (_array == null)
            {
                return null;
            }
            // Capacity is taken from the array count. An empty array gives an empty list, not
            // null.
            GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN> _list = new GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN>(_array.Count);
            foreach (Object _item in _array)
            {
                // Each element is cast to JsonObject and built by FromJSON. A null element yields
                // a null that is added to the list, and an element that is not a JsonObject stops
                // the whole conversion with InvalidCastException.
                _list.Add( FromJSON( (JsonObject)_item) );
            }
            return _list;
        }
        /// <summary>
        /// Default list writer: graph off and big attributes on, through the three-argument
        /// overload.
        /// </summary>
        internal static JsonArray ToJSONList( GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN> _list )
        {
            return ToJSONList(_list, false);
        }
        /// <summary>
        /// Same as ToJSONList but with big attributes off. User attributes stay on because the
        /// per-element ToJSON fixes them at true.
        /// </summary>
        internal static JsonArray ToJSONListWithoutBigAttribute( GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN> _list )
        {
            return ToJSONList(_list, false, false);
        }
        /// <summary>
        /// Fills in big attributes as true, so ToJSONList(list, true) becomes ToJSONList(list,
        /// true, true).
        /// </summary>
        internal static JsonArray ToJSONList( GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }
        internal static JsonArray ToJSONList( GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN> _list, bool __buildGraph, bool __includeBig)
        {
            // A null list gives a null array, and an empty list gives an empty JsonArray.
            if (_list == null)
            {
                return null;
            }
            // Sized from the list count. For example, a list of three headers produces a JsonArray
            // built with capacity 3, followed by three Add calls.
            JsonArray _array = new JsonArray(_list.Count);
            foreach( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN _item in _list)
            {
                // Each element goes through ToJSON with the given flags and user attributes true,
                // so a null element yields a null that is added in its turn.
                _array.Add( ToJSON(_item, __buildGraph, __includeBig));
            }
            return _array;
        }
        #endregion

    }
}
