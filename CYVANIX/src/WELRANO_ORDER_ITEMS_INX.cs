/*
 * Holds one record of 202 string values and converts it to and from com.sybase.afx.json objects.
 * Each value sits in a private field behind a plain get/set property, with no validation,
 * conversion or cross-field rule. Loading runs FromJSON, then a new instance, then _fromJSON,
 * which fills every field from the key of the same name. Saving runs through a chain of
 * ToJSON/_toJSON overloads that fill in default flags and end in the four-argument _toJSON, which
 * puts each property under its name. The list helpers do the same per item and map a null
 * container to null, and all instances share one static metadata object.
 */
namespace CYVANIX
{
    using System;
    using Sybase.Persistence;
    using Sybase.Collections;
    using Sybase.Reflection;
 
/// <summary>
/// Implements IClassWithMetaData only through the three metadata accessors below, which all return
/// the same static META_DATA. Everything else is plain state plus JSON conversion, so instances can
/// be created, filled and serialized in any order.
/// </summary>
public class WELRANO_ORDER_ITEMS_INX : IClassWithMetaData
{
    /// <summary>
    /// Backing fields, one per JSON key. The key is the field name without its two leading
    /// underscores, so __ITM_NUMBER maps to "ITM_NUMBER". All are String and start as null because
    /// _init assigns nothing. _fromJSON writes these fields directly, while _toJSON reads them back
    /// through the properties, so both paths see the same stored references.
    /// </summary>
    private String __ITM_NUMBER;
    private String __UPDATEFLAG;
    private String __HG_LV_ITEM;
    private String __PO_ITM_NO;
    private String __MATERIAL;
    private String __ALT_TO_ITM;
    private String __CUST_MAT22;
    private String __BATCH;
    private String __DLV_GROUP;
    private String __PART_DLV;
    private String __REASON_REJ;
    private String __BILL_BLOCK;
    private String __BILL_DATE;
    private String __PLANT;
    private String __STORE_LOC;
    /// <summary>
    /// __TARGET_QTY is a String like its neighbours, so this class does no numeric parsing, unit
    /// handling or range check. A value such as "10.000" is stored and written out again exactly as
    /// received, and an empty or non-numeric value raises no error here.
    /// </summary>
    private String __TARGET_QTY;
    private String __TARGET_QU;
    private String __T_UNIT_ISO;
    private String __ITEM_CATEG;
    private String __SHORT_TEXT;
    /// <summary>
    /// __PRC_GROUP1 to __PRC_GROUP5 are five separate fields with five separate keys. Nothing links
    /// them, so setting or clearing one leaves the other four untouched, and a record may carry any
    /// mix of null and non-null values among them.
    /// </summary>
    private String __PRC_GROUP1;
    private String __PRC_GROUP2;
    private String __PRC_GROUP3;
    private String __PRC_GROUP4;
    private String __PRC_GROUP5;
    private String __PROD_HIERA;
    private String __MATL_GROUP;
    private String __PURCH_NO_C;
    private String __PURCH_DATE;
    private String __PO_METHOD;
    private String __REF_1;
    private String __PURCH_NO_S;
    private String __PO_DAT_S;
    private String __PO_METH_S;
    private String __REF_1_S;
    private String __POITM_NO_S;
    private String __PRICE_GRP;
    private String __CUST_GROUP;
    private String __SALES_DIST;
    private String __PRICE_LIST;
    private String __INCOTERMS1;
    private String __INCOTERMS2;
    private String __ORDCOMP_IN;
    private String __BILL_SCHED;
    private String __INVO_SCHED;
    private String __MN_INVOICE;
    private String __EX_RATE_FI;
    private String __ADD_VAL_DY;
    private String __FIX_VAL_DY;
    private String __PMNTTRMS;
    private String __PYMT_METH;
    private String __ACCNT_ASGN;
    private String __EXCHG_RATE;
    private String __PRICE_DATE;
    private String __SERV_DATE;
    private String __DUNN_KEY;
    private String __DUNN_BLOCK;
    private String __PROMOTION;
    private String __PMTGAR_PRO;
    private String __DOC_NUM_FI;
    private String __DEPARTM_NO;
    private String __REC_POINT;
    /// <summary>
    /// __CSTCNDGRP1 to __CSTCNDGRP5 follow the same pattern as the numbered groups above:
    /// independent fields, independent keys, no ordering or uniqueness rule between them.
    /// </summary>
    private String __CSTCNDGRP1;
    private String __CSTCNDGRP2;
    private String __CSTCNDGRP3;
    private String __CSTCNDGRP4;
    private String __CSTCNDGRP5;
    private String __DLV_TIME;
    private String __SALES_UNIT;
    /// <summary>
    /// __TRG_QTY_NO and __TRGQTY_DEN on the next line are stored separately, and the class never
    /// divides one by the other. A zero or empty second value therefore causes no error here; any
    /// arithmetic is left to callers.
    /// </summary>
    private String __TRG_QTY_NO;
    private String __TRGQTY_DEN;
    private String __RNDDLV_QTY;
    private String __MAXDEVAMNT;
    private String __MAXDEVPER;
    private String __MAXDEV_DAY;
    private String __USAGE_IND;
    private String __FIXED_QUAN;
    private String __UNLMT_DLV;
    private String __OVERDLVTOL;
    private String __UNDDLV_TOL;
    private String __DIVISION;
    /// <summary>
    /// __SALQTYNUM and __SALQTYDEN are another independent pair of strings. As with the pair above,
    /// no ratio is computed, so their contents are never checked against each other.
    /// </summary>
    private String __SALQTYNUM;
    private String __SALQTYDEN;
    private String __GROSS_WGHT;
    private String __NET_WEIGHT;
    private String __UNTOF_WGHT;
    private String __VOLUME;
    private String __VOLUNIT;
    private String __DLV_PRIO;
    private String __SHIP_POINT;
    private String __ROUTE;
    /// <summary>
    /// __TAX_CLASS1 to __TAX_CLASS9 are nine parallel fields, each read in _fromJSON and written in
    /// _toJSON under its own numbered key. Adding a tenth would need a field, a property, a
    /// GetString line and a Put line.
    /// </summary>
    private String __TAX_CLASS1;
    private String __TAX_CLASS2;
    private String __TAX_CLASS3;
    private String __TAX_CLASS4;
    private String __TAX_CLASS5;
    private String __TAX_CLASS6;
    private String __TAX_CLASS7;
    private String __TAX_CLASS8;
    private String __TAX_CLASS9;
    private String __MAT_PR_GRP;
    private String __VAL_TYPE;
    private String __FIXDAT_QTY;
    private String __BOMEXPL_NO;
    private String __RESANALKEY;
    private String __REQMTS_TYP;
    private String __NO_GR_POST;
    private String __BUS_TRANST;
    private String __OVERHD_KEY;
    private String __CSTG_SHEET;
    private String __MATFRGTGRP;
    private String __PLDLVSHDIN;
    private String __SEQ_NO;
    private String __BIL_FORM;
    private String __DLI_PROFIL;
    private String __REV_TYPE;
    private String __BEGDEM_PER;
    private String __PR_REF_MAT;
    private String __REFOBJTYPE;
    private String __REFOBJKEY;
    private String __REFLOGSYS;
    private String __ORDER_PROB;
    private String __MAX_PL_DLV;
    private String __CFOP_CODE;
    private String __TAXLAWICMS;
    private String __TAXLAWIPI;
    private String __SD_TAXCODE;
    private String __ASSORT_MOD;
    private String __COMP_QUANT;
    private String __TARGET_VAL;
    private String __PROFIT_CTR;
    private String __ORDERID;
    private String __WBS_ELEM;
    private String __DEPREC_PER;
    private String __REF_DOC;
    private String __REF_DOC_IT;
    private String __REF_DOC_CA;
    private String __CUST_MAT35;
    /// <summary>
    /// __EXCH_RATE_FI_V and __EXCHG_RATE_V on the next line are distinct from __EX_RATE_FI and
    /// __EXCHG_RATE declared earlier. Each has its own key, so updating one spelling does not
    /// change the other.
    /// </summary>
    private String __EXCH_RATE_FI_V;
    private String __EXCHG_RATE_V;
    private String __ITEMGUID_ATP;
    private String __VAL_CONTR;
    private String __VAL_CON_I;
    private String __CONFIG_ID;
    private String __INST_ID;
    private String __MAT_EXT;
    private String __MAT_GUID;
    private String __MAT_VERS;
    private String __P_MAT_EXT;
    private String __P_MAT_GUID;
    private String __P_MAT_VERS;
    private String __FUNC_AREA;
    private String __ALTERN_BOM;
    private String __FKK_CONACCT;
    private String __EAN_UPC;
    private String __PRODCAT;
    private String __SHIP_TYPE;
    private String __S_PROC_IND;
    private String __BILL_REL;
    private String __VW_UEPOS;
    private String __CAMPAIGN;
    private String __DLVSCHDUSE;
    private String __SELECTION;
    private String __MAT_ENTRD;
    /// <summary>
    /// Longer names from here on follow the same key rule, so __LOG_SYSTEM_OWN is loaded from and
    /// saved under "LOG_SYSTEM_OWN". Key names are case-sensitive strings in both conversion
    /// methods.
    /// </summary>
    private String __LOG_SYSTEM_OWN;
    private String __ITM_TYPE_USAGE;
    private String __MAT_ENTRD_EXTERNAL;
    private String __MAT_ENTRD_GUID;
    private String __MAT_ENTRD_VERSION;
    private String __LOC_TAXCAT;
    private String __LOC_ZEROVAT;
    private String __LOC_ACTCODE;
    private String __LOC_DISTTYPE;
    private String __LOC_TXRELCLAS;
    private String __CALC_MOTIVE;
    private String __FUND;
    private String __FUNDS_CTR;
    private String __CMMT_ITEM;
    private String __GRANT_NBR;
    private String __BUDGET_PERIOD;
    private String __TAXLAWISS;
    private String __TAXLAWCOFINS;
    private String __TAXLAWPIS;
    private String __TREASURY_ACC_SYMBOL;
    private String __BUSINESS_EVENT_TCODE;
    private String __MODIFICATION_ALLOWED;
    private String __CANCELLATION_ALLOWED;
    private String __PAYMENT_METHODS;
    private String __BUSINESS_PARTNER_NO;
    private String __REPORTING_FREQ;
    private String __CFOP_LONG;
    private String __SEPA_MANDATE_ID;
    private String __REQ_SEGMENT;
    private String __TP_SUBLEVL;
    private String __TP_AGENCID;
    private String __TP_ALTRAID;
    private String __TP_BEGPER;
    private String __TP_ENDPER;
    private String __TP_AVTYPE;
    private String __TP_MAIN_ACCT;
    private String __TP_SUB_ACCT;
    /// <summary>
    /// __TP_BETC is the last field declared, the last key read in _fromJSON and the last Put in
    /// _toJSON. A field added after it needs all three places updated, or it will either stay null
    /// after loading or be dropped when saving.
    /// </summary>
    private String __TP_BETC;


     
     
     
     
    /// <summary>
    /// Instance-level access for code that only holds an IClassWithMetaData reference. It returns
    /// the static META_DATA, so every instance yields the same object and no metadata is built per
    /// call.
    /// </summary>
    public ClassMetaData GetClassMetaData()
    {
        return META_DATA;
    }
    
     
     
     
    /// <summary>
    /// Static form of the same lookup for callers without an instance. It returns the reference
    /// that GetClassMetaData and MetaData also return.
    /// </summary>
    public static ClassMetaData GetMetaData()
    {
        return META_DATA;
    }
    
     
     
    /// <summary>
    /// Property form of GetMetaData. All three accessors read the one static field, so comparing
    /// their results by reference always gives equality.
    /// </summary>
    public static ClassMetaData MetaData
    {
        get
        {
            return META_DATA;
        }
    }

    
    /// <summary>
    /// Builds an empty record. _init does nothing, so each property reads null until it is set
    /// directly or filled by _fromJSON. FromJSON calls this constructor and then overwrites every
    /// field.
    /// </summary>
    public WELRANO_ORDER_ITEMS_INX()
    {
        _init();
    }

    
    /// <summary>
    /// Empty hook called only from the constructor. It is protected but not virtual, so a derived
    /// class can hide it but not override it, and the constructor still runs this version.
    /// </summary>
    protected void _init()
    {
    }

    
    /// <summary>
    /// Like every property in this class, the setter stores the value as given, with no null,
    /// length or format check. _toJSON emits it under "ITM_NUMBER", the first key it writes.
    /// </summary>
    public String ITM_NUMBER
    {
        set
        {
            __ITM_NUMBER = value;
        }
        get
        {
            return __ITM_NUMBER;
        }
    }

    
    /// <summary>
    /// Stored as arbitrary text. No conversion method branches on it, so whatever it holds has no
    /// effect on how the record is read or written.
    /// </summary>
    public String UPDATEFLAG
    {
        set
        {
            __UPDATEFLAG = value;
        }
        get
        {
            return __UPDATEFLAG;
        }
    }

    
    /// <summary>
    /// Plain pass-through. ToJSON and FromJSON both use the key "HG_LV_ITEM", so a value set here
    /// is written and read back under the same name.
    /// </summary>
    public String HG_LV_ITEM
    {
        set
        {
            __HG_LV_ITEM = value;
        }
        get
        {
            return __HG_LV_ITEM;
        }
    }

    
    /// <summary>
    /// Independent of ITM_NUMBER and POITM_NO_S. Nothing copies or compares these values, so a
    /// caller that wants them to agree must set each one.
    /// </summary>
    public String PO_ITM_NO
    {
        set
        {
            __PO_ITM_NO = value;
        }
        get
        {
            return __PO_ITM_NO;
        }
    }

    
    /// <summary>
    /// Not trimmed or validated. An empty string and null stay distinct values, and each is handed
    /// to Put unchanged when the record is serialized.
    /// </summary>
    public String MATERIAL
    {
        set
        {
            __MATERIAL = value;
        }
        get
        {
            return __MATERIAL;
        }
    }

    
    public String ALT_TO_ITM
    {
        set
        {
            __ALT_TO_ITM = value;
        }
        get
        {
            return __ALT_TO_ITM;
        }
    }

    
    public String CUST_MAT22
    {
        set
        {
            __CUST_MAT22 = value;
        }
        get
        {
            return __CUST_MAT22;
        }
    }

    
    /// <summary>
    /// Stored without any format rule. Whitespace and case are kept as given, because neither
    /// conversion method normalizes text.
    /// </summary>
    public String BATCH
    {
        set
        {
            __BATCH = value;
        }
        get
        {
            return __BATCH;
        }
    }

    
    public String DLV_GROUP
    {
        set
        {
            __DLV_GROUP = value;
        }
        get
        {
            return __DLV_GROUP;
        }
    }

    
    public String PART_DLV
    {
        set
        {
            __PART_DLV = value;
        }
        get
        {
            return __PART_DLV;
        }
    }

    
    /// <summary>
    /// An empty string here is just a value like any other. The class does not treat null, empty or
    /// any particular string as special.
    /// </summary>
    public String REASON_REJ
    {
        set
        {
            __REASON_REJ = value;
        }
        get
        {
            return __REASON_REJ;
        }
    }

    
    public String BILL_BLOCK
    {
        set
        {
            __BILL_BLOCK = value;
        }
        get
        {
            return __BILL_BLOCK;
        }
    }

    
    /// <summary>
    /// Kept as text, not DateTime, so no date parsing, culture formatting or time-zone adjustment
    /// happens. The format is whatever the JSON source or the caller supplied.
    /// </summary>
    public String BILL_DATE
    {
        set
        {
            __BILL_DATE = value;
        }
        get
        {
            return __BILL_DATE;
        }
    }

    
    public String PLANT
    {
        set
        {
            __PLANT = value;
        }
        get
        {
            return __PLANT;
        }
    }

    
    public String STORE_LOC
    {
        set
        {
            __STORE_LOC = value;
        }
        get
        {
            return __STORE_LOC;
        }
    }

    
    /// <summary>
    /// The property adds nothing to the field. Any number formatting, such as decimal separators or
    /// leading zeros, passes through unchanged.
    /// </summary>
    public String TARGET_QTY
    {
        set
        {
            __TARGET_QTY = value;
        }
        get
        {
            return __TARGET_QTY;
        }
    }

    
    public String TARGET_QU
    {
        set
        {
            __TARGET_QU = value;
        }
        get
        {
            return __TARGET_QU;
        }
    }

    
    public String T_UNIT_ISO
    {
        set
        {
            __T_UNIT_ISO = value;
        }
        get
        {
            return __T_UNIT_ISO;
        }
    }

    
    public String ITEM_CATEG
    {
        set
        {
            __ITEM_CATEG = value;
        }
        get
        {
            return __ITEM_CATEG;
        }
    }

    
    /// <summary>
    /// No length limit is enforced here. A string of any length is stored and later written out
    /// whole by _toJSON.
    /// </summary>
    public String SHORT_TEXT
    {
        set
        {
            __SHORT_TEXT = value;
        }
        get
        {
            return __SHORT_TEXT;
        }
    }

    
    /// <summary>
    /// First of the five numbered properties in this group. Each one reads and writes only its own
    /// field, so callers can fill them in any order.
    /// </summary>
    public String PRC_GROUP1
    {
        set
        {
            __PRC_GROUP1 = value;
        }
        get
        {
            return __PRC_GROUP1;
        }
    }

    
    public String PRC_GROUP2
    {
        set
        {
            __PRC_GROUP2 = value;
        }
        get
        {
            return __PRC_GROUP2;
        }
    }

    
    public String PRC_GROUP3
    {
        set
        {
            __PRC_GROUP3 = value;
        }
        get
        {
            return __PRC_GROUP3;
        }
    }

    
    public String PRC_GROUP4
    {
        set
        {
            __PRC_GROUP4 = value;
        }
        get
        {
            return __PRC_GROUP4;
        }
    }

    
    public String PRC_GROUP5
    {
        set
        {
            __PRC_GROUP5 = value;
        }
        get
        {
            return __PRC_GROUP5;
        }
    }

    
    public String PROD_HIERA
    {
        set
        {
            __PROD_HIERA = value;
        }
        get
        {
            return __PROD_HIERA;
        }
    }

    
    public String MATL_GROUP
    {
        set
        {
            __MATL_GROUP = value;
        }
        get
        {
            return __MATL_GROUP;
        }
    }

    
    /// <summary>
    /// PURCH_NO_C and PURCH_NO_S further down are different fields with different keys. Copying a
    /// value from one to the other is left to the caller.
    /// </summary>
    public String PURCH_NO_C
    {
        set
        {
            __PURCH_NO_C = value;
        }
        get
        {
            return __PURCH_NO_C;
        }
    }

    
    /// <summary>
    /// Date-like text with no parsing. Two values that stand for the same day but use different
    /// formats stay different strings.
    /// </summary>
    public String PURCH_DATE
    {
        set
        {
            __PURCH_DATE = value;
        }
        get
        {
            return __PURCH_DATE;
        }
    }

    
    public String PO_METHOD
    {
        set
        {
            __PO_METHOD = value;
        }
        get
        {
            return __PO_METHOD;
        }
    }

    
    public String REF_1
    {
        set
        {
            __REF_1 = value;
        }
        get
        {
            return __REF_1;
        }
    }

    
    /// <summary>
    /// Counterpart of PURCH_NO_C with its own storage. Setting one never changes the other.
    /// </summary>
    public String PURCH_NO_S
    {
        set
        {
            __PURCH_NO_S = value;
        }
        get
        {
            return __PURCH_NO_S;
        }
    }

    
    public String PO_DAT_S
    {
        set
        {
            __PO_DAT_S = value;
        }
        get
        {
            return __PO_DAT_S;
        }
    }

    
    public String PO_METH_S
    {
        set
        {
            __PO_METH_S = value;
        }
        get
        {
            return __PO_METH_S;
        }
    }

    
    public String REF_1_S
    {
        set
        {
            __REF_1_S = value;
        }
        get
        {
            return __REF_1_S;
        }
    }

    
    public String POITM_NO_S
    {
        set
        {
            __POITM_NO_S = value;
        }
        get
        {
            return __POITM_NO_S;
        }
    }

    
    public String PRICE_GRP
    {
        set
        {
            __PRICE_GRP = value;
        }
        get
        {
            return __PRICE_GRP;
        }
    }

    
    public String CUST_GROUP
    {
        set
        {
            __CUST_GROUP = value;
        }
        get
        {
            return __CUST_GROUP;
        }
    }

    
    public String SALES_DIST
    {
        set
        {
            __SALES_DIST = value;
        }
        get
        {
            return __SALES_DIST;
        }
    }

    
    public String PRICE_LIST
    {
        set
        {
            __PRICE_LIST = value;
        }
        get
        {
            return __PRICE_LIST;
        }
    }

    
    /// <summary>
    /// INCOTERMS1 and INCOTERMS2 are independent strings. Neither is required, and no check ties a
    /// value in one to the other.
    /// </summary>
    public String INCOTERMS1
    {
        set
        {
            __INCOTERMS1 = value;
        }
        get
        {
            return __INCOTERMS1;
        }
    }

    
    public String INCOTERMS2
    {
        set
        {
            __INCOTERMS2 = value;
        }
        get
        {
            return __INCOTERMS2;
        }
    }

    
    public String ORDCOMP_IN
    {
        set
        {
            __ORDCOMP_IN = value;
        }
        get
        {
            return __ORDCOMP_IN;
        }
    }

    
    public String BILL_SCHED
    {
        set
        {
            __BILL_SCHED = value;
        }
        get
        {
            return __BILL_SCHED;
        }
    }

    
    public String INVO_SCHED
    {
        set
        {
            __INVO_SCHED = value;
        }
        get
        {
            return __INVO_SCHED;
        }
    }

    
    public String MN_INVOICE
    {
        set
        {
            __MN_INVOICE = value;
        }
        get
        {
            return __MN_INVOICE;
        }
    }

    
    /// <summary>
    /// A rate held as text, so no culture-specific decimal parsing occurs. "1,5" and "1.5" are both
    /// kept exactly as given.
    /// </summary>
    public String EX_RATE_FI
    {
        set
        {
            __EX_RATE_FI = value;
        }
        get
        {
            return __EX_RATE_FI;
        }
    }

    
    public String ADD_VAL_DY
    {
        set
        {
            __ADD_VAL_DY = value;
        }
        get
        {
            return __ADD_VAL_DY;
        }
    }

    
    public String FIX_VAL_DY
    {
        set
        {
            __FIX_VAL_DY = value;
        }
        get
        {
            return __FIX_VAL_DY;
        }
    }

    
    public String PMNTTRMS
    {
        set
        {
            __PMNTTRMS = value;
        }
        get
        {
            return __PMNTTRMS;
        }
    }

    
    public String PYMT_METH
    {
        set
        {
            __PYMT_METH = value;
        }
        get
        {
            return __PYMT_METH;
        }
    }

    
    public String ACCNT_ASGN
    {
        set
        {
            __ACCNT_ASGN = value;
        }
        get
        {
            return __ACCNT_ASGN;
        }
    }

    
    /// <summary>
    /// Separate from EX_RATE_FI and EXCHG_RATE_V. Each of these rate-like properties maps to its
    /// own key.
    /// </summary>
    public String EXCHG_RATE
    {
        set
        {
            __EXCHG_RATE = value;
        }
        get
        {
            return __EXCHG_RATE;
        }
    }

    
    /// <summary>
    /// Another date-like value kept as a string. No ordering against SERV_DATE or BILL_DATE is
    /// checked.
    /// </summary>
    public String PRICE_DATE
    {
        set
        {
            __PRICE_DATE = value;
        }
        get
        {
            return __PRICE_DATE;
        }
    }

    
    public String SERV_DATE
    {
        set
        {
            __SERV_DATE = value;
        }
        get
        {
            return __SERV_DATE;
        }
    }

    
    public String DUNN_KEY
    {
        set
        {
            __DUNN_KEY = value;
        }
        get
        {
            return __DUNN_KEY;
        }
    }

    
    public String DUNN_BLOCK
    {
        set
        {
            __DUNN_BLOCK = value;
        }
        get
        {
            return __DUNN_BLOCK;
        }
    }

    
    public String PROMOTION
    {
        set
        {
            __PROMOTION = value;
        }
        get
        {
            return __PROMOTION;
        }
    }

    
    public String PMTGAR_PRO
    {
        set
        {
            __PMTGAR_PRO = value;
        }
        get
        {
            return __PMTGAR_PRO;
        }
    }

    
    public String DOC_NUM_FI
    {
        set
        {
            __DOC_NUM_FI = value;
        }
        get
        {
            return __DOC_NUM_FI;
        }
    }

    
    public String DEPARTM_NO
    {
        set
        {
            __DEPARTM_NO = value;
        }
        get
        {
            return __DEPARTM_NO;
        }
    }

    
    public String REC_POINT
    {
        set
        {
            __REC_POINT = value;
        }
        get
        {
            return __REC_POINT;
        }
    }

    
    public String CSTCNDGRP1
    {
        set
        {
            __CSTCNDGRP1 = value;
        }
        get
        {
            return __CSTCNDGRP1;
        }
    }

    
    public String CSTCNDGRP2
    {
        set
        {
            __CSTCNDGRP2 = value;
        }
        get
        {
            return __CSTCNDGRP2;
        }
    }

    
    public String CSTCNDGRP3
    {
        set
        {
            __CSTCNDGRP3 = value;
        }
        get
        {
            return __CSTCNDGRP3;
        }
    }

    
    public String CSTCNDGRP4
    {
        set
        {
            __CSTCNDGRP4 = value;
        }
        get
        {
            return __CSTCNDGRP4;
        }
    }

    
    public String CSTCNDGRP5
    {
        set
        {
            __CSTCNDGRP5 = value;
        }
        get
        {
            return __CSTCNDGRP5;
        }
    }

    
    public String DLV_TIME
    {
        set
        {
            __DLV_TIME = value;
        }
        get
        {
            return __DLV_TIME;
        }
    }

    
    public String SALES_UNIT
    {
        set
        {
            __SALES_UNIT = value;
        }
        get
        {
            return __SALES_UNIT;
        }
    }

    
    /// <summary>
    /// Paired by name with TRGQTY_DEN but stored alone. No value, including "0" or an empty string,
    /// is rejected.
    /// </summary>
    public String TRG_QTY_NO
    {
        set
        {
            __TRG_QTY_NO = value;
        }
        get
        {
            return __TRG_QTY_NO;
        }
    }

    
    /// <summary>
    /// Read and written independently of TRG_QTY_NO. The class never uses the two values together.
    /// </summary>
    public String TRGQTY_DEN
    {
        set
        {
            __TRGQTY_DEN = value;
        }
        get
        {
            return __TRGQTY_DEN;
        }
    }

    
    public String RNDDLV_QTY
    {
        set
        {
            __RNDDLV_QTY = value;
        }
        get
        {
            return __RNDDLV_QTY;
        }
    }

    
    public String MAXDEVAMNT
    {
        set
        {
            __MAXDEVAMNT = value;
        }
        get
        {
            return __MAXDEVAMNT;
        }
    }

    
    public String MAXDEVPER
    {
        set
        {
            __MAXDEVPER = value;
        }
        get
        {
            return __MAXDEVPER;
        }
    }

    
    public String MAXDEV_DAY
    {
        set
        {
            __MAXDEV_DAY = value;
        }
        get
        {
            return __MAXDEV_DAY;
        }
    }

    
    public String USAGE_IND
    {
        set
        {
            __USAGE_IND = value;
        }
        get
        {
            return __USAGE_IND;
        }
    }

    
    public String FIXED_QUAN
    {
        set
        {
            __FIXED_QUAN = value;
        }
        get
        {
            return __FIXED_QUAN;
        }
    }

    
    public String UNLMT_DLV
    {
        set
        {
            __UNLMT_DLV = value;
        }
        get
        {
            return __UNLMT_DLV;
        }
    }

    
    public String OVERDLVTOL
    {
        set
        {
            __OVERDLVTOL = value;
        }
        get
        {
            return __OVERDLVTOL;
        }
    }

    
    public String UNDDLV_TOL
    {
        set
        {
            __UNDDLV_TOL = value;
        }
        get
        {
            return __UNDDLV_TOL;
        }
    }

    
    public String DIVISION
    {
        set
        {
            __DIVISION = value;
        }
        get
        {
            return __DIVISION;
        }
    }

    
    /// <summary>
    /// Independent of SALQTYDEN. Any numeric meaning is applied outside this class.
    /// </summary>
    public String SALQTYNUM
    {
        set
        {
            __SALQTYNUM = value;
        }
        get
        {
            return __SALQTYNUM;
        }
    }

    
    public String SALQTYDEN
    {
        set
        {
            __SALQTYDEN = value;
        }
        get
        {
            return __SALQTYDEN;
        }
    }

    
    /// <summary>
    /// GROSS_WGHT and NET_WEIGHT are independent strings. No comparison between them is made, so
    /// any pair of values is accepted.
    /// </summary>
    public String GROSS_WGHT
    {
        set
        {
            __GROSS_WGHT = value;
        }
        get
        {
            return __GROSS_WGHT;
        }
    }

    
    public String NET_WEIGHT
    {
        set
        {
            __NET_WEIGHT = value;
        }
        get
        {
            return __NET_WEIGHT;
        }
    }

    
    public String UNTOF_WGHT
    {
        set
        {
            __UNTOF_WGHT = value;
        }
        get
        {
            return __UNTOF_WGHT;
        }
    }

    
    /// <summary>
    /// VOLUME and VOLUNIT are kept apart. Neither is required when the other is set.
    /// </summary>
    public String VOLUME
    {
        set
        {
            __VOLUME = value;
        }
        get
        {
            return __VOLUME;
        }
    }

    
    public String VOLUNIT
    {
        set
        {
            __VOLUNIT = value;
        }
        get
        {
            return __VOLUNIT;
        }
    }

    
    public String DLV_PRIO
    {
        set
        {
            __DLV_PRIO = value;
        }
        get
        {
            return __DLV_PRIO;
        }
    }

    
    public String SHIP_POINT
    {
        set
        {
            __SHIP_POINT = value;
        }
        get
        {
            return __SHIP_POINT;
        }
    }

    
    public String ROUTE
    {
        set
        {
            __ROUTE = value;
        }
        get
        {
            return __ROUTE;
        }
    }

    
    /// <summary>
    /// First of nine numbered properties. Each accessor touches only its own backing field.
    /// </summary>
    public String TAX_CLASS1
    {
        set
        {
            __TAX_CLASS1 = value;
        }
        get
        {
            return __TAX_CLASS1;
        }
    }

    
    public String TAX_CLASS2
    {
        set
        {
            __TAX_CLASS2 = value;
        }
        get
        {
            return __TAX_CLASS2;
        }
    }

    
    public String TAX_CLASS3
    {
        set
        {
            __TAX_CLASS3 = value;
        }
        get
        {
            return __TAX_CLASS3;
        }
    }

    
    public String TAX_CLASS4
    {
        set
        {
            __TAX_CLASS4 = value;
        }
        get
        {
            return __TAX_CLASS4;
        }
    }

    
    public String TAX_CLASS5
    {
        set
        {
            __TAX_CLASS5 = value;
        }
        get
        {
            return __TAX_CLASS5;
        }
    }

    
    public String TAX_CLASS6
    {
        set
        {
            __TAX_CLASS6 = value;
        }
        get
        {
            return __TAX_CLASS6;
        }
    }

    
    public String TAX_CLASS7
    {
        set
        {
            __TAX_CLASS7 = value;
        }
        get
        {
            return __TAX_CLASS7;
        }
    }

    
    public String TAX_CLASS8
    {
        set
        {
            __TAX_CLASS8 = value;
        }
        get
        {
            return __TAX_CLASS8;
        }
    }

    
    /// <summary>
    /// Last of the nine numbered properties. Its key, "TAX_CLASS9", is written just before
    /// "MAT_PR_GRP" in _toJSON.
    /// </summary>
    public String TAX_CLASS9
    {
        set
        {
            __TAX_CLASS9 = value;
        }
        get
        {
            return __TAX_CLASS9;
        }
    }

    
    public String MAT_PR_GRP
    {
        set
        {
            __MAT_PR_GRP = value;
        }
        get
        {
            return __MAT_PR_GRP;
        }
    }

    
    public String VAL_TYPE
    {
        set
        {
            __VAL_TYPE = value;
        }
        get
        {
            return __VAL_TYPE;
        }
    }

    
    public String FIXDAT_QTY
    {
        set
        {
            __FIXDAT_QTY = value;
        }
        get
        {
            return __FIXDAT_QTY;
        }
    }

    
    public String BOMEXPL_NO
    {
        set
        {
            __BOMEXPL_NO = value;
        }
        get
        {
            return __BOMEXPL_NO;
        }
    }

    
    public String RESANALKEY
    {
        set
        {
            __RESANALKEY = value;
        }
        get
        {
            return __RESANALKEY;
        }
    }

    
    public String REQMTS_TYP
    {
        set
        {
            __REQMTS_TYP = value;
        }
        get
        {
            return __REQMTS_TYP;
        }
    }

    
    public String NO_GR_POST
    {
        set
        {
            __NO_GR_POST = value;
        }
        get
        {
            return __NO_GR_POST;
        }
    }

    
    public String BUS_TRANST
    {
        set
        {
            __BUS_TRANST = value;
        }
        get
        {
            return __BUS_TRANST;
        }
    }

    
    public String OVERHD_KEY
    {
        set
        {
            __OVERHD_KEY = value;
        }
        get
        {
            return __OVERHD_KEY;
        }
    }

    
    public String CSTG_SHEET
    {
        set
        {
            __CSTG_SHEET = value;
        }
        get
        {
            return __CSTG_SHEET;
        }
    }

    
    public String MATFRGTGRP
    {
        set
        {
            __MATFRGTGRP = value;
        }
        get
        {
            return __MATFRGTGRP;
        }
    }

    
    public String PLDLVSHDIN
    {
        set
        {
            __PLDLVSHDIN = value;
        }
        get
        {
            return __PLDLVSHDIN;
        }
    }

    
    /// <summary>
    /// Stored as text. If callers order records by it, string order applies: under ordinal
    /// comparison "10" sorts before "9".
    /// </summary>
    public String SEQ_NO
    {
        set
        {
            __SEQ_NO = value;
        }
        get
        {
            return __SEQ_NO;
        }
    }

    
    public String BIL_FORM
    {
        set
        {
            __BIL_FORM = value;
        }
        get
        {
            return __BIL_FORM;
        }
    }

    
    public String DLI_PROFIL
    {
        set
        {
            __DLI_PROFIL = value;
        }
        get
        {
            return __DLI_PROFIL;
        }
    }

    
    public String REV_TYPE
    {
        set
        {
            __REV_TYPE = value;
        }
        get
        {
            return __REV_TYPE;
        }
    }

    
    public String BEGDEM_PER
    {
        set
        {
            __BEGDEM_PER = value;
        }
        get
        {
            return __BEGDEM_PER;
        }
    }

    
    public String PR_REF_MAT
    {
        set
        {
            __PR_REF_MAT = value;
        }
        get
        {
            return __PR_REF_MAT;
        }
    }

    
    public String REFOBJTYPE
    {
        set
        {
            __REFOBJTYPE = value;
        }
        get
        {
            return __REFOBJTYPE;
        }
    }

    
    public String REFOBJKEY
    {
        set
        {
            __REFOBJKEY = value;
        }
        get
        {
            return __REFOBJKEY;
        }
    }

    
    public String REFLOGSYS
    {
        set
        {
            __REFLOGSYS = value;
        }
        get
        {
            return __REFLOGSYS;
        }
    }

    
    public String ORDER_PROB
    {
        set
        {
            __ORDER_PROB = value;
        }
        get
        {
            return __ORDER_PROB;
        }
    }

    
    public String MAX_PL_DLV
    {
        set
        {
            __MAX_PL_DLV = value;
        }
        get
        {
            return __MAX_PL_DLV;
        }
    }

    
    public String CFOP_CODE
    {
        set
        {
            __CFOP_CODE = value;
        }
        get
        {
            return __CFOP_CODE;
        }
    }

    
    public String TAXLAWICMS
    {
        set
        {
            __TAXLAWICMS = value;
        }
        get
        {
            return __TAXLAWICMS;
        }
    }

    
    public String TAXLAWIPI
    {
        set
        {
            __TAXLAWIPI = value;
        }
        get
        {
            return __TAXLAWIPI;
        }
    }

    
    public String SD_TAXCODE
    {
        set
        {
            __SD_TAXCODE = value;
        }
        get
        {
            return __SD_TAXCODE;
        }
    }

    
    public String ASSORT_MOD
    {
        set
        {
            __ASSORT_MOD = value;
        }
        get
        {
            return __ASSORT_MOD;
        }
    }

    
    public String COMP_QUANT
    {
        set
        {
            __COMP_QUANT = value;
        }
        get
        {
            return __COMP_QUANT;
        }
    }

    
    public String TARGET_VAL
    {
        set
        {
            __TARGET_VAL = value;
        }
        get
        {
            return __TARGET_VAL;
        }
    }

    
    public String PROFIT_CTR
    {
        set
        {
            __PROFIT_CTR = value;
        }
        get
        {
            return __PROFIT_CTR;
        }
    }

    
    /// <summary>
    /// No format or length check. Any string, including an empty one, is accepted and written out
    /// again.
    /// </summary>
    public String ORDERID
    {
        set
        {
            __ORDERID = value;
        }
        get
        {
            return __ORDERID;
        }
    }

    
    public String WBS_ELEM
    {
        set
        {
            __WBS_ELEM = value;
        }
        get
        {
            return __WBS_ELEM;
        }
    }

    
    public String DEPREC_PER
    {
        set
        {
            __DEPREC_PER = value;
        }
        get
        {
            return __DEPREC_PER;
        }
    }

    
    public String REF_DOC
    {
        set
        {
            __REF_DOC = value;
        }
        get
        {
            return __REF_DOC;
        }
    }

    
    public String REF_DOC_IT
    {
        set
        {
            __REF_DOC_IT = value;
        }
        get
        {
            return __REF_DOC_IT;
        }
    }

    
    public String REF_DOC_CA
    {
        set
        {
            __REF_DOC_CA = value;
        }
        get
        {
            return __REF_DOC_CA;
        }
    }

    
    public String CUST_MAT35
    {
        set
        {
            __CUST_MAT35 = value;
        }
        get
        {
            return __CUST_MAT35;
        }
    }

    
    /// <summary>
    /// Distinct from EX_RATE_FI despite the similar name. The two are serialized under different
    /// keys.
    /// </summary>
    public String EXCH_RATE_FI_V
    {
        set
        {
            __EXCH_RATE_FI_V = value;
        }
        get
        {
            return __EXCH_RATE_FI_V;
        }
    }

    
    public String EXCHG_RATE_V
    {
        set
        {
            __EXCHG_RATE_V = value;
        }
        get
        {
            return __EXCHG_RATE_V;
        }
    }

    
    /// <summary>
    /// Held as String rather than System.Guid, so no format check runs and any text, including an
    /// empty string, is accepted.
    /// </summary>
    public String ITEMGUID_ATP
    {
        set
        {
            __ITEMGUID_ATP = value;
        }
        get
        {
            return __ITEMGUID_ATP;
        }
    }

    
    public String VAL_CONTR
    {
        set
        {
            __VAL_CONTR = value;
        }
        get
        {
            return __VAL_CONTR;
        }
    }

    
    public String VAL_CON_I
    {
        set
        {
            __VAL_CON_I = value;
        }
        get
        {
            return __VAL_CON_I;
        }
    }

    
    public String CONFIG_ID
    {
        set
        {
            __CONFIG_ID = value;
        }
        get
        {
            return __CONFIG_ID;
        }
    }

    
    public String INST_ID
    {
        set
        {
            __INST_ID = value;
        }
        get
        {
            return __INST_ID;
        }
    }

    
    public String MAT_EXT
    {
        set
        {
            __MAT_EXT = value;
        }
        get
        {
            return __MAT_EXT;
        }
    }

    
    /// <summary>
    /// Also a String, not a Guid. The value is stored and written exactly as received, with no
    /// canonical formatting.
    /// </summary>
    public String MAT_GUID
    {
        set
        {
            __MAT_GUID = value;
        }
        get
        {
            return __MAT_GUID;
        }
    }

    
    public String MAT_VERS
    {
        set
        {
            __MAT_VERS = value;
        }
        get
        {
            return __MAT_VERS;
        }
    }

    
    public String P_MAT_EXT
    {
        set
        {
            __P_MAT_EXT = value;
        }
        get
        {
            return __P_MAT_EXT;
        }
    }

    
    /// <summary>
    /// Separate from MAT_GUID and stored the same way. The class never relates the two values.
    /// </summary>
    public String P_MAT_GUID
    {
        set
        {
            __P_MAT_GUID = value;
        }
        get
        {
            return __P_MAT_GUID;
        }
    }

    
    public String P_MAT_VERS
    {
        set
        {
            __P_MAT_VERS = value;
        }
        get
        {
            return __P_MAT_VERS;
        }
    }

    
    public String FUNC_AREA
    {
        set
        {
            __FUNC_AREA = value;
        }
        get
        {
            return __FUNC_AREA;
        }
    }

    
    public String ALTERN_BOM
    {
        set
        {
            __ALTERN_BOM = value;
        }
        get
        {
            return __ALTERN_BOM;
        }
    }

    
    public String FKK_CONACCT
    {
        set
        {
            __FKK_CONACCT = value;
        }
        get
        {
            return __FKK_CONACCT;
        }
    }

    
    public String EAN_UPC
    {
        set
        {
            __EAN_UPC = value;
        }
        get
        {
            return __EAN_UPC;
        }
    }

    
    public String PRODCAT
    {
        set
        {
            __PRODCAT = value;
        }
        get
        {
            return __PRODCAT;
        }
    }

    
    public String SHIP_TYPE
    {
        set
        {
            __SHIP_TYPE = value;
        }
        get
        {
            return __SHIP_TYPE;
        }
    }

    
    public String S_PROC_IND
    {
        set
        {
            __S_PROC_IND = value;
        }
        get
        {
            return __S_PROC_IND;
        }
    }

    
    public String BILL_REL
    {
        set
        {
            __BILL_REL = value;
        }
        get
        {
            return __BILL_REL;
        }
    }

    
    public String VW_UEPOS
    {
        set
        {
            __VW_UEPOS = value;
        }
        get
        {
            return __VW_UEPOS;
        }
    }

    
    public String CAMPAIGN
    {
        set
        {
            __CAMPAIGN = value;
        }
        get
        {
            return __CAMPAIGN;
        }
    }

    
    public String DLVSCHDUSE
    {
        set
        {
            __DLVSCHDUSE = value;
        }
        get
        {
            return __DLVSCHDUSE;
        }
    }

    
    public String SELECTION
    {
        set
        {
            __SELECTION = value;
        }
        get
        {
            return __SELECTION;
        }
    }

    
    /// <summary>
    /// Independent of MATERIAL and of the MAT_ENTRD_* properties below. Each maps to its own key,
    /// and none is derived from another.
    /// </summary>
    public String MAT_ENTRD
    {
        set
        {
            __MAT_ENTRD = value;
        }
        get
        {
            return __MAT_ENTRD;
        }
    }

    
    public String LOG_SYSTEM_OWN
    {
        set
        {
            __LOG_SYSTEM_OWN = value;
        }
        get
        {
            return __LOG_SYSTEM_OWN;
        }
    }

    
    public String ITM_TYPE_USAGE
    {
        set
        {
            __ITM_TYPE_USAGE = value;
        }
        get
        {
            return __ITM_TYPE_USAGE;
        }
    }

    
    public String MAT_ENTRD_EXTERNAL
    {
        set
        {
            __MAT_ENTRD_EXTERNAL = value;
        }
        get
        {
            return __MAT_ENTRD_EXTERNAL;
        }
    }

    
    public String MAT_ENTRD_GUID
    {
        set
        {
            __MAT_ENTRD_GUID = value;
        }
        get
        {
            return __MAT_ENTRD_GUID;
        }
    }

    
    /// <summary>
    /// Last of the MAT_ENTRD_* properties. Like the rest, it is set only by a caller or by
    /// _fromJSON.
    /// </summary>
    public String MAT_ENTRD_VERSION
    {
        set
        {
            __MAT_ENTRD_VERSION = value;
        }
        get
        {
            return __MAT_ENTRD_VERSION;
        }
    }

    
    public String LOC_TAXCAT
    {
        set
        {
            __LOC_TAXCAT = value;
        }
        get
        {
            return __LOC_TAXCAT;
        }
    }

    
    public String LOC_ZEROVAT
    {
        set
        {
            __LOC_ZEROVAT = value;
        }
        get
        {
            return __LOC_ZEROVAT;
        }
    }

    
    public String LOC_ACTCODE
    {
        set
        {
            __LOC_ACTCODE = value;
        }
        get
        {
            return __LOC_ACTCODE;
        }
    }

    
    public String LOC_DISTTYPE
    {
        set
        {
            __LOC_DISTTYPE = value;
        }
        get
        {
            return __LOC_DISTTYPE;
        }
    }

    
    public String LOC_TXRELCLAS
    {
        set
        {
            __LOC_TXRELCLAS = value;
        }
        get
        {
            return __LOC_TXRELCLAS;
        }
    }

    
    public String CALC_MOTIVE
    {
        set
        {
            __CALC_MOTIVE = value;
        }
        get
        {
            return __CALC_MOTIVE;
        }
    }

    
    /// <summary>
    /// Plain text value. The class does not look it up or check it against anything.
    /// </summary>
    public String FUND
    {
        set
        {
            __FUND = value;
        }
        get
        {
            return __FUND;
        }
    }

    
    public String FUNDS_CTR
    {
        set
        {
            __FUNDS_CTR = value;
        }
        get
        {
            return __FUNDS_CTR;
        }
    }

    
    public String CMMT_ITEM
    {
        set
        {
            __CMMT_ITEM = value;
        }
        get
        {
            return __CMMT_ITEM;
        }
    }

    
    public String GRANT_NBR
    {
        set
        {
            __GRANT_NBR = value;
        }
        get
        {
            return __GRANT_NBR;
        }
    }

    
    /// <summary>
    /// Kept as a string. No period arithmetic or range check happens here.
    /// </summary>
    public String BUDGET_PERIOD
    {
        set
        {
            __BUDGET_PERIOD = value;
        }
        get
        {
            return __BUDGET_PERIOD;
        }
    }

    
    public String TAXLAWISS
    {
        set
        {
            __TAXLAWISS = value;
        }
        get
        {
            return __TAXLAWISS;
        }
    }

    
    public String TAXLAWCOFINS
    {
        set
        {
            __TAXLAWCOFINS = value;
        }
        get
        {
            return __TAXLAWCOFINS;
        }
    }

    
    public String TAXLAWPIS
    {
        set
        {
            __TAXLAWPIS = value;
        }
        get
        {
            return __TAXLAWPIS;
        }
    }

    
    public String TREASURY_ACC_SYMBOL
    {
        set
        {
            __TREASURY_ACC_SYMBOL = value;
        }
        get
        {
            return __TREASURY_ACC_SYMBOL;
        }
    }

    
    public String BUSINESS_EVENT_TCODE
    {
        set
        {
            __BUSINESS_EVENT_TCODE = value;
        }
        get
        {
            return __BUSINESS_EVENT_TCODE;
        }
    }

    
    /// <summary>
    /// A String rather than a bool. The class never interprets it, so any flag convention belongs
    /// to callers.
    /// </summary>
    public String MODIFICATION_ALLOWED
    {
        set
        {
            __MODIFICATION_ALLOWED = value;
        }
        get
        {
            return __MODIFICATION_ALLOWED;
        }
    }

    
    /// <summary>
    /// Like MODIFICATION_ALLOWED, this is stored as text, and no value changes how the record is
    /// converted.
    /// </summary>
    public String CANCELLATION_ALLOWED
    {
        set
        {
            __CANCELLATION_ALLOWED = value;
        }
        get
        {
            return __CANCELLATION_ALLOWED;
        }
    }

    
    public String PAYMENT_METHODS
    {
        set
        {
            __PAYMENT_METHODS = value;
        }
        get
        {
            return __PAYMENT_METHODS;
        }
    }

    
    public String BUSINESS_PARTNER_NO
    {
        set
        {
            __BUSINESS_PARTNER_NO = value;
        }
        get
        {
            return __BUSINESS_PARTNER_NO;
        }
    }

    
    public String REPORTING_FREQ
    {
        set
        {
            __REPORTING_FREQ = value;
        }
        get
        {
            return __REPORTING_FREQ;
        }
    }

    
    public String CFOP_LONG
    {
        set
        {
            __CFOP_LONG = value;
        }
        get
        {
            return __CFOP_LONG;
        }
    }

    
    /// <summary>
    /// No format check is applied. The text is kept and re-emitted as given.
    /// </summary>
    public String SEPA_MANDATE_ID
    {
        set
        {
            __SEPA_MANDATE_ID = value;
        }
        get
        {
            return __SEPA_MANDATE_ID;
        }
    }

    
    public String REQ_SEGMENT
    {
        set
        {
            __REQ_SEGMENT = value;
        }
        get
        {
            return __REQ_SEGMENT;
        }
    }

    
    public String TP_SUBLEVL
    {
        set
        {
            __TP_SUBLEVL = value;
        }
        get
        {
            return __TP_SUBLEVL;
        }
    }

    
    public String TP_AGENCID
    {
        set
        {
            __TP_AGENCID = value;
        }
        get
        {
            return __TP_AGENCID;
        }
    }

    
    public String TP_ALTRAID
    {
        set
        {
            __TP_ALTRAID = value;
        }
        get
        {
            return __TP_ALTRAID;
        }
    }

    
    /// <summary>
    /// TP_BEGPER and TP_ENDPER are independent, and nothing checks that one comes before the other.
    /// </summary>
    public String TP_BEGPER
    {
        set
        {
            __TP_BEGPER = value;
        }
        get
        {
            return __TP_BEGPER;
        }
    }

    
    public String TP_ENDPER
    {
        set
        {
            __TP_ENDPER = value;
        }
        get
        {
            return __TP_ENDPER;
        }
    }

    
    public String TP_AVTYPE
    {
        set
        {
            __TP_AVTYPE = value;
        }
        get
        {
            return __TP_AVTYPE;
        }
    }

    
    public String TP_MAIN_ACCT
    {
        set
        {
            __TP_MAIN_ACCT = value;
        }
        get
        {
            return __TP_MAIN_ACCT;
        }
    }

    
    public String TP_SUB_ACCT
    {
        set
        {
            __TP_SUB_ACCT = value;
        }
        get
        {
            return __TP_SUB_ACCT;
        }
    }

    
    /// <summary>
    /// Last property. Its key is the last one written by _toJSON and the last one read by
    /// _fromJSON.
    /// </summary>
    public String TP_BETC
    {
        set
        {
            __TP_BETC = value;
        }
        get
        {
            return __TP_BETC;
        }
    }



    
     
     
    /// <summary>
    /// Public entry point that forwards to FromJSON. A null argument gives null, and an argument
    /// that is not a JsonObject throws InvalidCastException at the cast there.
    /// </summary>
    public static WELRANO_ORDER_ITEMS_INX __fromJSON(Object _json)
    {
        return FromJSON(_json);
    }
    
    /// <summary>
    /// Creates a new instance on every call rather than reusing one, so the result shares no field
    /// state with earlier results.
    /// </summary>
    internal static WELRANO_ORDER_ITEMS_INX FromJSON(Object _json)
    {
        // The null check runs before the cast, so a JSON null for a nested record yields a null
        // reference instead of an exception.
        if (_json == null)
        {
            return null;
        }
        // The constructor leaves every field null. _fromJSON then assigns all of them, so no
        // constructor default survives loading.
        WELRANO_ORDER_ITEMS_INX _result = new WELRANO_ORDER_ITEMS_INX();
        // Explicit cast. Any non-null object that is not a JsonObject throws InvalidCastException
        // here instead of producing null.
        _result._fromJSON((com.sybase.afx.json.JsonObject)_json);
        return _result;
    }
    
    /// <summary>
    /// Assigns the backing fields directly instead of using the setters, so any logic later added
    /// to a setter is skipped on load. Every field is assigned, even when its key is absent; the
    /// field then holds whatever JsonObject.GetString returns for that key.
    /// </summary>
    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
        // The keys match the property names exactly. The order mirrors the field declarations and
        // _toJSON, but it does not change the result, because each line writes only its own field.
        __ITM_NUMBER = _json.GetString("ITM_NUMBER");
        __UPDATEFLAG = _json.GetString("UPDATEFLAG");
        __HG_LV_ITEM = _json.GetString("HG_LV_ITEM");
        __PO_ITM_NO = _json.GetString("PO_ITM_NO");
        __MATERIAL = _json.GetString("MATERIAL");
        __ALT_TO_ITM = _json.GetString("ALT_TO_ITM");
        __CUST_MAT22 = _json.GetString("CUST_MAT22");
        __BATCH = _json.GetString("BATCH");
        __DLV_GROUP = _json.GetString("DLV_GROUP");
        __PART_DLV = _json.GetString("PART_DLV");
        __REASON_REJ = _json.GetString("REASON_REJ");
        __BILL_BLOCK = _json.GetString("BILL_BLOCK");
        __BILL_DATE = _json.GetString("BILL_DATE");
        __PLANT = _json.GetString("PLANT");
        __STORE_LOC = _json.GetString("STORE_LOC");
        // Read with GetString like every other key, so the value stays text and is not turned into
        // a number here.
        __TARGET_QTY = _json.GetString("TARGET_QTY");
        __TARGET_QU = _json.GetString("TARGET_QU");
        __T_UNIT_ISO = _json.GetString("T_UNIT_ISO");
        __ITEM_CATEG = _json.GetString("ITEM_CATEG");
        __SHORT_TEXT = _json.GetString("SHORT_TEXT");
        __PRC_GROUP1 = _json.GetString("PRC_GROUP1");
        __PRC_GROUP2 = _json.GetString("PRC_GROUP2");
        __PRC_GROUP3 = _json.GetString("PRC_GROUP3");
        __PRC_GROUP4 = _json.GetString("PRC_GROUP4");
        __PRC_GROUP5 = _json.GetString("PRC_GROUP5");
        __PROD_HIERA = _json.GetString("PROD_HIERA");
        __MATL_GROUP = _json.GetString("MATL_GROUP");
        __PURCH_NO_C = _json.GetString("PURCH_NO_C");
        __PURCH_DATE = _json.GetString("PURCH_DATE");
        __PO_METHOD = _json.GetString("PO_METHOD");
        __REF_1 = _json.GetString("REF_1");
        __PURCH_NO_S = _json.GetString("PURCH_NO_S");
        __PO_DAT_S = _json.GetString("PO_DAT_S");
        __PO_METH_S = _json.GetString("PO_METH_S");
        __REF_1_S = _json.GetString("REF_1_S");
        __POITM_NO_S = _json.GetString("POITM_NO_S");
        __PRICE_GRP = _json.GetString("PRICE_GRP");
        __CUST_GROUP = _json.GetString("CUST_GROUP");
        __SALES_DIST = _json.GetString("SALES_DIST");
        __PRICE_LIST = _json.GetString("PRICE_LIST");
        __INCOTERMS1 = _json.GetString("INCOTERMS1");
        __INCOTERMS2 = _json.GetString("INCOTERMS2");
        __ORDCOMP_IN = _json.GetString("ORDCOMP_IN");
        __BILL_SCHED = _json.GetString("BILL_SCHED");
        __INVO_SCHED = _json.GetString("INVO_SCHED");
        __MN_INVOICE = _json.GetString("MN_INVOICE");
        __EX_RATE_FI = _json.GetString("EX_RATE_FI");
        __ADD_VAL_DY = _json.GetString("ADD_VAL_DY");
        __FIX_VAL_DY = _json.GetString("FIX_VAL_DY");
        __PMNTTRMS = _json.GetString("PMNTTRMS");
        __PYMT_METH = _json.GetString("PYMT_METH");
        __ACCNT_ASGN = _json.GetString("ACCNT_ASGN");
        // Read independently of EX_RATE_FI two lines up and of EXCHG_RATE_V further down, because
        // each uses its own key.
        __EXCHG_RATE = _json.GetString("EXCHG_RATE");
        __PRICE_DATE = _json.GetString("PRICE_DATE");
        __SERV_DATE = _json.GetString("SERV_DATE");
        __DUNN_KEY = _json.GetString("DUNN_KEY");
        __DUNN_BLOCK = _json.GetString("DUNN_BLOCK");
        __PROMOTION = _json.GetString("PROMOTION");
        __PMTGAR_PRO = _json.GetString("PMTGAR_PRO");
        __DOC_NUM_FI = _json.GetString("DOC_NUM_FI");
        __DEPARTM_NO = _json.GetString("DEPARTM_NO");
        __REC_POINT = _json.GetString("REC_POINT");
        __CSTCNDGRP1 = _json.GetString("CSTCNDGRP1");
        __CSTCNDGRP2 = _json.GetString("CSTCNDGRP2");
        __CSTCNDGRP3 = _json.GetString("CSTCNDGRP3");
        __CSTCNDGRP4 = _json.GetString("CSTCNDGRP4");
        __CSTCNDGRP5 = _json.GetString("CSTCNDGRP5");
        __DLV_TIME = _json.GetString("DLV_TIME");
        __SALES_UNIT = _json.GetString("SALES_UNIT");
        __TRG_QTY_NO = _json.GetString("TRG_QTY_NO");
        __TRGQTY_DEN = _json.GetString("TRGQTY_DEN");
        __RNDDLV_QTY = _json.GetString("RNDDLV_QTY");
        __MAXDEVAMNT = _json.GetString("MAXDEVAMNT");
        __MAXDEVPER = _json.GetString("MAXDEVPER");
        __MAXDEV_DAY = _json.GetString("MAXDEV_DAY");
        __USAGE_IND = _json.GetString("USAGE_IND");
        __FIXED_QUAN = _json.GetString("FIXED_QUAN");
        __UNLMT_DLV = _json.GetString("UNLMT_DLV");
        __OVERDLVTOL = _json.GetString("OVERDLVTOL");
        __UNDDLV_TOL = _json.GetString("UNDDLV_TOL");
        __DIVISION = _json.GetString("DIVISION");
        __SALQTYNUM = _json.GetString("SALQTYNUM");
        __SALQTYDEN = _json.GetString("SALQTYDEN");
        __GROSS_WGHT = _json.GetString("GROSS_WGHT");
        __NET_WEIGHT = _json.GetString("NET_WEIGHT");
        __UNTOF_WGHT = _json.GetString("UNTOF_WGHT");
        __VOLUME = _json.GetString("VOLUME");
        __VOLUNIT = _json.GetString("VOLUNIT");
        __DLV_PRIO = _json.GetString("DLV_PRIO");
        __SHIP_POINT = _json.GetString("SHIP_POINT");
        __ROUTE = _json.GetString("ROUTE");
        // First of nine numbered reads. Each one fills only the field whose name matches its key.
        __TAX_CLASS1 = _json.GetString("TAX_CLASS1");
        __TAX_CLASS2 = _json.GetString("TAX_CLASS2");
        __TAX_CLASS3 = _json.GetString("TAX_CLASS3");
        __TAX_CLASS4 = _json.GetString("TAX_CLASS4");
        __TAX_CLASS5 = _json.GetString("TAX_CLASS5");
        __TAX_CLASS6 = _json.GetString("TAX_CLASS6");
        __TAX_CLASS7 = _json.GetString("TAX_CLASS7");
        __TAX_CLASS8 = _json.GetString("TAX_CLASS8");
        __TAX_CLASS9 = _json.GetString("TAX_CLASS9");
        __MAT_PR_GRP = _json.GetString("MAT_PR_GRP");
        __VAL_TYPE = _json.GetString("VAL_TYPE");
        __FIXDAT_QTY = _json.GetString("FIXDAT_QTY");
        __BOMEXPL_NO = _json.GetString("BOMEXPL_NO");
        __RESANALKEY = _json.GetString("RESANALKEY");
        __REQMTS_TYP = _json.GetString("REQMTS_TYP");
        __NO_GR_POST = _json.GetString("NO_GR_POST");
        __BUS_TRANST = _json.GetString("BUS_TRANST");
        __OVERHD_KEY = _json.GetString("OVERHD_KEY");
        __CSTG_SHEET = _json.GetString("CSTG_SHEET");
        __MATFRGTGRP = _json.GetString("MATFRGTGRP");
        __PLDLVSHDIN = _json.GetString("PLDLVSHDIN");
        __SEQ_NO = _json.GetString("SEQ_NO");
        __BIL_FORM = _json.GetString("BIL_FORM");
        __DLI_PROFIL = _json.GetString("DLI_PROFIL");
        __REV_TYPE = _json.GetString("REV_TYPE");
        __BEGDEM_PER = _json.GetString("BEGDEM_PER");
        __PR_REF_MAT = _json.GetString("PR_REF_MAT");
        __REFOBJTYPE = _json.GetString("REFOBJTYPE");
        __REFOBJKEY = _json.GetString("REFOBJKEY");
        __REFLOGSYS = _json.GetString("REFLOGSYS");
        __ORDER_PROB = _json.GetString("ORDER_PROB");
        __MAX_PL_DLV = _json.GetString("MAX_PL_DLV");
        __CFOP_CODE = _json.GetString("CFOP_CODE");
        __TAXLAWICMS = _json.GetString("TAXLAWICMS");
        __TAXLAWIPI = _json.GetString("TAXLAWIPI");
        __SD_TAXCODE = _json.GetString("SD_TAXCODE");
        __ASSORT_MOD = _json.GetString("ASSORT_MOD");
        __COMP_QUANT = _json.GetString("COMP_QUANT");
        __TARGET_VAL = _json.GetString("TARGET_VAL");
        __PROFIT_CTR = _json.GetString("PROFIT_CTR");
        __ORDERID = _json.GetString("ORDERID");
        __WBS_ELEM = _json.GetString("WBS_ELEM");
        __DEPREC_PER = _json.GetString("DEPREC_PER");
        __REF_DOC = _json.GetString("REF_DOC");
        __REF_DOC_IT = _json.GetString("REF_DOC_IT");
        __REF_DOC_CA = _json.GetString("REF_DOC_CA");
        __CUST_MAT35 = _json.GetString("CUST_MAT35");
        // This key differs from "EX_RATE_FI" read earlier, so the two fields are loaded
        // separately.
        __EXCH_RATE_FI_V = _json.GetString("EXCH_RATE_FI_V");
        __EXCHG_RATE_V = _json.GetString("EXCHG_RATE_V");
        __ITEMGUID_ATP = _json.GetString("ITEMGUID_ATP");
        __VAL_CONTR = _json.GetString("VAL_CONTR");
        __VAL_CON_I = _json.GetString("VAL_CON_I");
        __CONFIG_ID = _json.GetString("CONFIG_ID");
        __INST_ID = _json.GetString("INST_ID");
        __MAT_EXT = _json.GetString("MAT_EXT");
        __MAT_GUID = _json.GetString("MAT_GUID");
        __MAT_VERS = _json.GetString("MAT_VERS");
        __P_MAT_EXT = _json.GetString("P_MAT_EXT");
        __P_MAT_GUID = _json.GetString("P_MAT_GUID");
        __P_MAT_VERS = _json.GetString("P_MAT_VERS");
        __FUNC_AREA = _json.GetString("FUNC_AREA");
        __ALTERN_BOM = _json.GetString("ALTERN_BOM");
        __FKK_CONACCT = _json.GetString("FKK_CONACCT");
        __EAN_UPC = _json.GetString("EAN_UPC");
        __PRODCAT = _json.GetString("PRODCAT");
        __SHIP_TYPE = _json.GetString("SHIP_TYPE");
        __S_PROC_IND = _json.GetString("S_PROC_IND");
        __BILL_REL = _json.GetString("BILL_REL");
        __VW_UEPOS = _json.GetString("VW_UEPOS");
        __CAMPAIGN = _json.GetString("CAMPAIGN");
        __DLVSCHDUSE = _json.GetString("DLVSCHDUSE");
        __SELECTION = _json.GetString("SELECTION");
        __MAT_ENTRD = _json.GetString("MAT_ENTRD");
        __LOG_SYSTEM_OWN = _json.GetString("LOG_SYSTEM_OWN");
        __ITM_TYPE_USAGE = _json.GetString("ITM_TYPE_USAGE");
        __MAT_ENTRD_EXTERNAL = _json.GetString("MAT_ENTRD_EXTERNAL");
        __MAT_ENTRD_GUID = _json.GetString("MAT_ENTRD_GUID");
        __MAT_ENTRD_VERSION = _json.GetString("MAT_ENTRD_VERSION");
        __LOC_TAXCAT = _json.GetString("LOC_TAXCAT");
        __LOC_ZEROVAT = _json.GetString("LOC_ZEROVAT");
        __LOC_ACTCODE = _json.GetString("LOC_ACTCODE");
        __LOC_DISTTYPE = _json.GetString("LOC_DISTTYPE");
        __LOC_TXRELCLAS = _json.GetString("LOC_TXRELCLAS");
        __CALC_MOTIVE = _json.GetString("CALC_MOTIVE");
        __FUND = _json.GetString("FUND");
        __FUNDS_CTR = _json.GetString("FUNDS_CTR");
        __CMMT_ITEM = _json.GetString("CMMT_ITEM");
        __GRANT_NBR = _json.GetString("GRANT_NBR");
        __BUDGET_PERIOD = _json.GetString("BUDGET_PERIOD");
        __TAXLAWISS = _json.GetString("TAXLAWISS");
        __TAXLAWCOFINS = _json.GetString("TAXLAWCOFINS");
        __TAXLAWPIS = _json.GetString("TAXLAWPIS");
        __TREASURY_ACC_SYMBOL = _json.GetString("TREASURY_ACC_SYMBOL");
        __BUSINESS_EVENT_TCODE = _json.GetString("BUSINESS_EVENT_TCODE");
        __MODIFICATION_ALLOWED = _json.GetString("MODIFICATION_ALLOWED");
        __CANCELLATION_ALLOWED = _json.GetString("CANCELLATION_ALLOWED");
        __PAYMENT_METHODS = _json.GetString("PAYMENT_METHODS");
        __BUSINESS_PARTNER_NO = _json.GetString("BUSINESS_PARTNER_NO");
        __REPORTING_FREQ = _json.GetString("REPORTING_FREQ");
        __CFOP_LONG = _json.GetString("CFOP_LONG");
        __SEPA_MANDATE_ID = _json.GetString("SEPA_MANDATE_ID");
        __REQ_SEGMENT = _json.GetString("REQ_SEGMENT");
        __TP_SUBLEVL = _json.GetString("TP_SUBLEVL");
        __TP_AGENCID = _json.GetString("TP_AGENCID");
        __TP_ALTRAID = _json.GetString("TP_ALTRAID");
        __TP_BEGPER = _json.GetString("TP_BEGPER");
        __TP_ENDPER = _json.GetString("TP_ENDPER");
        __TP_AVTYPE = _json.GetString("TP_AVTYPE");
        __TP_MAIN_ACCT = _json.GetString("TP_MAIN_ACCT");
        __TP_SUB_ACCT = _json.GetString("TP_SUB_ACCT");
        // Last key read. A field added to the class needs a line here, or it keeps whatever the
        // constructor left after loading.
        __TP_BETC = _json.GetString("TP_BETC");
    }

    
     
     
    /// <summary>
    /// Shortest public serializer. It goes to ToJSON(_object), which uses __buildGraph false and
    /// both include flags true.
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_ITEMS_INX _object)
    {
        return ToJSON(_object);
    }

    
     
     
    /// <summary>
    /// Chooses by _includeBigAttribute. True takes ToJSON(_object), which means (false, true,
    /// true); false takes ToJSONWithoutBigAttribute, which means (false, false, true). In either
    /// case a null _object gives null.
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_ITEMS_INX _object, bool _includeBigAttribute)
    {
        return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
    }

    /// <summary>
    /// Passes false for all three flags. Trace: ToJSON(o, false, false, false) calls
    /// o._toJSON(false, false, false), which calls _toJSON(false, false, false, false).
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_ITEMS_INX _object)
    {
        return ToJSON(_object, false, false, false);
    }

    /// <summary>
    /// Differs from ToJSON(_object) only in the second flag. Trace: ToJSON(o, false, false, true)
    /// calls o._toJSON(false, false, true), which calls _toJSON(false, false, true, false).
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_ITEMS_INX _object)
    {
        return ToJSON(_object, false, false, true);
    }

    /// <summary>
    /// Default form: __buildGraph false, with big and user attributes both true. __toJSON(o) and
    /// __toJSON(o, true) both end here.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_ITEMS_INX _object)
    {
        return ToJSON(_object, false, true, true);
    }

    /// <summary>
    /// Keeps both include flags true and lets the caller choose only __buildGraph.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_ITEMS_INX _object, Boolean __buildGraph)
    {
        return ToJSON(_object, __buildGraph, true, true);
    }

    /// <summary>
    /// Used by ToJSONList for each element. It fixes _includeUserAttributes to true, so list output
    /// never uses the user-attribute-free form.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_ITEMS_INX _object, Boolean __buildGraph, Boolean _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    /// <summary>
    /// Every static ToJSON overload ends here. A null _object returns null, which is how ToJSONList
    /// turns null entries into null array slots. Otherwise the instance method builds the object.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_ITEMS_INX _object, Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes)
    {
        if (_object == null)
        {
            return null;
        }
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }
    
    /// <summary>
    /// Instance shortcut with the same defaults as ToJSON(_object): (false, true, true), then
    /// _isOldJson false.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON()
    {
        return _toJSON(false, true, true);
    }
    
    /// <summary>
    /// Lets the caller set only __buildGraph and keeps both include flags true.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(Boolean __buildGraph)
    {
        return _toJSON(__buildGraph, true, true);
    }
    
    /// <summary>
    /// Adds _isOldJson as false. This is the overload that the static ToJSON calls.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    
    /// <summary>
    /// The body does not branch on any of the four flags, so it writes the same keys whatever
    /// values arrive. Each value is read through its property getter, in declaration order.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes, Boolean _isOldJson)
    {
        // A new JsonObject is built on every call, so changing the returned object does not change
        // this instance's fields.
        com.sybase.afx.json.JsonObject _result = new com.sybase.afx.json.JsonObject();
        // Each value is cast to Object so that the Object-taking Put overload is used. A null
        // property is still handed to Put; nothing here skips it.
        _result.Put("ITM_NUMBER", (Object)ITM_NUMBER);
        _result.Put("UPDATEFLAG", (Object)UPDATEFLAG);
        _result.Put("HG_LV_ITEM", (Object)HG_LV_ITEM);
        _result.Put("PO_ITM_NO", (Object)PO_ITM_NO);
        _result.Put("MATERIAL", (Object)MATERIAL);
        _result.Put("ALT_TO_ITM", (Object)ALT_TO_ITM);
        _result.Put("CUST_MAT22", (Object)CUST_MAT22);
        _result.Put("BATCH", (Object)BATCH);
        _result.Put("DLV_GROUP", (Object)DLV_GROUP);
        _result.Put("PART_DLV", (Object)PART_DLV);
        _result.Put("REASON_REJ", (Object)REASON_REJ);
        _result.Put("BILL_BLOCK", (Object)BILL_BLOCK);
        _result.Put("BILL_DATE", (Object)BILL_DATE);
        _result.Put("PLANT", (Object)PLANT);
        _result.Put("STORE_LOC", (Object)STORE_LOC);
        // Written back as the same text that was read or set. No numeric formatting is applied on
        // the way out.
        _result.Put("TARGET_QTY", (Object)TARGET_QTY);
        _result.Put("TARGET_QU", (Object)TARGET_QU);
        _result.Put("T_UNIT_ISO", (Object)T_UNIT_ISO);
        _result.Put("ITEM_CATEG", (Object)ITEM_CATEG);
        _result.Put("SHORT_TEXT", (Object)SHORT_TEXT);
        _result.Put("PRC_GROUP1", (Object)PRC_GROUP1);
        _result.Put("PRC_GROUP2", (Object)PRC_GROUP2);
        _result.Put("PRC_GROUP3", (Object)PRC_GROUP3);
        _result.Put("PRC_GROUP4", (Object)PRC_GROUP4);
        _result.Put("PRC_GROUP5", (Object)PRC_GROUP5);
        _result.Put("PROD_HIERA", (Object)PROD_HIERA);
        _result.Put("MATL_GROUP", (Object)MATL_GROUP);
        _result.Put("PURCH_NO_C", (Object)PURCH_NO_C);
        _result.Put("PURCH_DATE", (Object)PURCH_DATE);
        _result.Put("PO_METHOD", (Object)PO_METHOD);
        _result.Put("REF_1", (Object)REF_1);
        _result.Put("PURCH_NO_S", (Object)PURCH_NO_S);
        _result.Put("PO_DAT_S", (Object)PO_DAT_S);
        _result.Put("PO_METH_S", (Object)PO_METH_S);
        _result.Put("REF_1_S", (Object)REF_1_S);
        _result.Put("POITM_NO_S", (Object)POITM_NO_S);
        _result.Put("PRICE_GRP", (Object)PRICE_GRP);
        _result.Put("CUST_GROUP", (Object)CUST_GROUP);
        _result.Put("SALES_DIST", (Object)SALES_DIST);
        _result.Put("PRICE_LIST", (Object)PRICE_LIST);
        _result.Put("INCOTERMS1", (Object)INCOTERMS1);
        _result.Put("INCOTERMS2", (Object)INCOTERMS2);
        _result.Put("ORDCOMP_IN", (Object)ORDCOMP_IN);
        _result.Put("BILL_SCHED", (Object)BILL_SCHED);
        _result.Put("INVO_SCHED", (Object)INVO_SCHED);
        _result.Put("MN_INVOICE", (Object)MN_INVOICE);
        _result.Put("EX_RATE_FI", (Object)EX_RATE_FI);
        _result.Put("ADD_VAL_DY", (Object)ADD_VAL_DY);
        _result.Put("FIX_VAL_DY", (Object)FIX_VAL_DY);
        _result.Put("PMNTTRMS", (Object)PMNTTRMS);
        _result.Put("PYMT_METH", (Object)PYMT_METH);
        _result.Put("ACCNT_ASGN", (Object)ACCNT_ASGN);
        _result.Put("EXCHG_RATE", (Object)EXCHG_RATE);
        _result.Put("PRICE_DATE", (Object)PRICE_DATE);
        _result.Put("SERV_DATE", (Object)SERV_DATE);
        _result.Put("DUNN_KEY", (Object)DUNN_KEY);
        _result.Put("DUNN_BLOCK", (Object)DUNN_BLOCK);
        _result.Put("PROMOTION", (Object)PROMOTION);
        _result.Put("PMTGAR_PRO", (Object)PMTGAR_PRO);
        _result.Put("DOC_NUM_FI", (Object)DOC_NUM_FI);
        _result.Put("DEPARTM_NO", (Object)DEPARTM_NO);
        _result.Put("REC_POINT", (Object)REC_POINT);
        _result.Put("CSTCNDGRP1", (Object)CSTCNDGRP1);
        _result.Put("CSTCNDGRP2", (Object)CSTCNDGRP2);
        _result.Put("CSTCNDGRP3", (Object)CSTCNDGRP3);
        _result.Put("CSTCNDGRP4", (Object)CSTCNDGRP4);
        _result.Put("CSTCNDGRP5", (Object)CSTCNDGRP5);
        _result.Put("DLV_TIME", (Object)DLV_TIME);
        _result.Put("SALES_UNIT", (Object)SALES_UNIT);
        _result.Put("TRG_QTY_NO", (Object)TRG_QTY_NO);
        _result.Put("TRGQTY_DEN", (Object)TRGQTY_DEN);
        _result.Put("RNDDLV_QTY", (Object)RNDDLV_QTY);
        _result.Put("MAXDEVAMNT", (Object)MAXDEVAMNT);
        _result.Put("MAXDEVPER", (Object)MAXDEVPER);
        _result.Put("MAXDEV_DAY", (Object)MAXDEV_DAY);
        _result.Put("USAGE_IND", (Object)USAGE_IND);
        _result.Put("FIXED_QUAN", (Object)FIXED_QUAN);
        _result.Put("UNLMT_DLV", (Object)UNLMT_DLV);
        _result.Put("OVERDLVTOL", (Object)OVERDLVTOL);
        _result.Put("UNDDLV_TOL", (Object)UNDDLV_TOL);
        _result.Put("DIVISION", (Object)DIVISION);
        _result.Put("SALQTYNUM", (Object)SALQTYNUM);
        _result.Put("SALQTYDEN", (Object)SALQTYDEN);
        _result.Put("GROSS_WGHT", (Object)GROSS_WGHT);
        _result.Put("NET_WEIGHT", (Object)NET_WEIGHT);
        _result.Put("UNTOF_WGHT", (Object)UNTOF_WGHT);
        _result.Put("VOLUME", (Object)VOLUME);
        _result.Put("VOLUNIT", (Object)VOLUNIT);
        _result.Put("DLV_PRIO", (Object)DLV_PRIO);
        _result.Put("SHIP_POINT", (Object)SHIP_POINT);
        _result.Put("ROUTE", (Object)ROUTE);
        // Nine numbered Puts follow, matching the nine numbered reads in _fromJSON key for key.
        _result.Put("TAX_CLASS1", (Object)TAX_CLASS1);
        _result.Put("TAX_CLASS2", (Object)TAX_CLASS2);
        _result.Put("TAX_CLASS3", (Object)TAX_CLASS3);
        _result.Put("TAX_CLASS4", (Object)TAX_CLASS4);
        _result.Put("TAX_CLASS5", (Object)TAX_CLASS5);
        _result.Put("TAX_CLASS6", (Object)TAX_CLASS6);
        _result.Put("TAX_CLASS7", (Object)TAX_CLASS7);
        _result.Put("TAX_CLASS8", (Object)TAX_CLASS8);
        _result.Put("TAX_CLASS9", (Object)TAX_CLASS9);
        _result.Put("MAT_PR_GRP", (Object)MAT_PR_GRP);
        _result.Put("VAL_TYPE", (Object)VAL_TYPE);
        _result.Put("FIXDAT_QTY", (Object)FIXDAT_QTY);
        _result.Put("BOMEXPL_NO", (Object)BOMEXPL_NO);
        _result.Put("RESANALKEY", (Object)RESANALKEY);
        _result.Put("REQMTS_TYP", (Object)REQMTS_TYP);
        _result.Put("NO_GR_POST", (Object)NO_GR_POST);
        _result.Put("BUS_TRANST", (Object)BUS_TRANST);
        _result.Put("OVERHD_KEY", (Object)OVERHD_KEY);
        _result.Put("CSTG_SHEET", (Object)CSTG_SHEET);
        _result.Put("MATFRGTGRP", (Object)MATFRGTGRP);
        _result.Put("PLDLVSHDIN", (Object)PLDLVSHDIN);
        _result.Put("SEQ_NO", (Object)SEQ_NO);
        _result.Put("BIL_FORM", (Object)BIL_FORM);
        _result.Put("DLI_PROFIL", (Object)DLI_PROFIL);
        _result.Put("REV_TYPE", (Object)REV_TYPE);
        _result.Put("BEGDEM_PER", (Object)BEGDEM_PER);
        _result.Put("PR_REF_MAT", (Object)PR_REF_MAT);
        _result.Put("REFOBJTYPE", (Object)REFOBJTYPE);
        _result.Put("REFOBJKEY", (Object)REFOBJKEY);
        _result.Put("REFLOGSYS", (Object)REFLOGSYS);
        _result.Put("ORDER_PROB", (Object)ORDER_PROB);
        _result.Put("MAX_PL_DLV", (Object)MAX_PL_DLV);
        _result.Put("CFOP_CODE", (Object)CFOP_CODE);
        _result.Put("TAXLAWICMS", (Object)TAXLAWICMS);
        _result.Put("TAXLAWIPI", (Object)TAXLAWIPI);
        _result.Put("SD_TAXCODE", (Object)SD_TAXCODE);
        _result.Put("ASSORT_MOD", (Object)ASSORT_MOD);
        _result.Put("COMP_QUANT", (Object)COMP_QUANT);
        _result.Put("TARGET_VAL", (Object)TARGET_VAL);
        _result.Put("PROFIT_CTR", (Object)PROFIT_CTR);
        _result.Put("ORDERID", (Object)ORDERID);
        _result.Put("WBS_ELEM", (Object)WBS_ELEM);
        _result.Put("DEPREC_PER", (Object)DEPREC_PER);
        _result.Put("REF_DOC", (Object)REF_DOC);
        _result.Put("REF_DOC_IT", (Object)REF_DOC_IT);
        _result.Put("REF_DOC_CA", (Object)REF_DOC_CA);
        _result.Put("CUST_MAT35", (Object)CUST_MAT35);
        _result.Put("EXCH_RATE_FI_V", (Object)EXCH_RATE_FI_V);
        _result.Put("EXCHG_RATE_V", (Object)EXCHG_RATE_V);
        _result.Put("ITEMGUID_ATP", (Object)ITEMGUID_ATP);
        _result.Put("VAL_CONTR", (Object)VAL_CONTR);
        _result.Put("VAL_CON_I", (Object)VAL_CON_I);
        _result.Put("CONFIG_ID", (Object)CONFIG_ID);
        _result.Put("INST_ID", (Object)INST_ID);
        _result.Put("MAT_EXT", (Object)MAT_EXT);
        _result.Put("MAT_GUID", (Object)MAT_GUID);
        _result.Put("MAT_VERS", (Object)MAT_VERS);
        _result.Put("P_MAT_EXT", (Object)P_MAT_EXT);
        _result.Put("P_MAT_GUID", (Object)P_MAT_GUID);
        _result.Put("P_MAT_VERS", (Object)P_MAT_VERS);
        _result.Put("FUNC_AREA", (Object)FUNC_AREA);
        _result.Put("ALTERN_BOM", (Object)ALTERN_BOM);
        _result.Put("FKK_CONACCT", (Object)FKK_CONACCT);
        _result.Put("EAN_UPC", (Object)EAN_UPC);
        _result.Put("PRODCAT", (Object)PRODCAT);
        _result.Put("SHIP_TYPE", (Object)SHIP_TYPE);
        _result.Put("S_PROC_IND", (Object)S_PROC_IND);
        _result.Put("BILL_REL", (Object)BILL_REL);
        _result.Put("VW_UEPOS", (Object)VW_UEPOS);
        _result.Put("CAMPAIGN", (Object)CAMPAIGN);
        _result.Put("DLVSCHDUSE", (Object)DLVSCHDUSE);
        _result.Put("SELECTION", (Object)SELECTION);
        _result.Put("MAT_ENTRD", (Object)MAT_ENTRD);
        _result.Put("LOG_SYSTEM_OWN", (Object)LOG_SYSTEM_OWN);
        _result.Put("ITM_TYPE_USAGE", (Object)ITM_TYPE_USAGE);
        _result.Put("MAT_ENTRD_EXTERNAL", (Object)MAT_ENTRD_EXTERNAL);
        _result.Put("MAT_ENTRD_GUID", (Object)MAT_ENTRD_GUID);
        _result.Put("MAT_ENTRD_VERSION", (Object)MAT_ENTRD_VERSION);
        _result.Put("LOC_TAXCAT", (Object)LOC_TAXCAT);
        _result.Put("LOC_ZEROVAT", (Object)LOC_ZEROVAT);
        _result.Put("LOC_ACTCODE", (Object)LOC_ACTCODE);
        _result.Put("LOC_DISTTYPE", (Object)LOC_DISTTYPE);
        _result.Put("LOC_TXRELCLAS", (Object)LOC_TXRELCLAS);
        _result.Put("CALC_MOTIVE", (Object)CALC_MOTIVE);
        _result.Put("FUND", (Object)FUND);
        _result.Put("FUNDS_CTR", (Object)FUNDS_CTR);
        _result.Put("CMMT_ITEM", (Object)CMMT_ITEM);
        _result.Put("GRANT_NBR", (Object)GRANT_NBR);
        _result.Put("BUDGET_PERIOD", (Object)BUDGET_PERIOD);
        _result.Put("TAXLAWISS", (Object)TAXLAWISS);
        _result.Put("TAXLAWCOFINS", (Object)TAXLAWCOFINS);
        _result.Put("TAXLAWPIS", (Object)TAXLAWPIS);
        _result.Put("TREASURY_ACC_SYMBOL", (Object)TREASURY_ACC_SYMBOL);
        _result.Put("BUSINESS_EVENT_TCODE", (Object)BUSINESS_EVENT_TCODE);
        _result.Put("MODIFICATION_ALLOWED", (Object)MODIFICATION_ALLOWED);
        _result.Put("CANCELLATION_ALLOWED", (Object)CANCELLATION_ALLOWED);
        _result.Put("PAYMENT_METHODS", (Object)PAYMENT_METHODS);
        _result.Put("BUSINESS_PARTNER_NO", (Object)BUSINESS_PARTNER_NO);
        _result.Put("REPORTING_FREQ", (Object)REPORTING_FREQ);
        _result.Put("CFOP_LONG", (Object)CFOP_LONG);
        _result.Put("SEPA_MANDATE_ID", (Object)SEPA_MANDATE_ID);
        _result.Put("REQ_SEGMENT", (Object)REQ_SEGMENT);
        _result.Put("TP_SUBLEVL", (Object)TP_SUBLEVL);
        _result.Put("TP_AGENCID", (Object)TP_AGENCID);
        _result.Put("TP_ALTRAID", (Object)TP_ALTRAID);
        _result.Put("TP_BEGPER", (Object)TP_BEGPER);
        _result.Put("TP_ENDPER", (Object)TP_ENDPER);
        _result.Put("TP_AVTYPE", (Object)TP_AVTYPE);
        _result.Put("TP_MAIN_ACCT", (Object)TP_MAIN_ACCT);
        _result.Put("TP_SUB_ACCT", (Object)TP_SUB_ACCT);
        // Last Put. Keep this list in step with _fromJSON, because a key written here but not read
        // there would be lost on a round trip through FromJSON.
        _result.Put("TP_BETC", (Object)TP_BETC);
        return _result;
    }

     
     
    /// <summary>
    /// Public wrapper for FromJSONList. Null gives null, and an argument that is not a JsonArray
    /// throws InvalidCastException at the cast there.
    /// </summary>
    public static GenericList<WELRANO_ORDER_ITEMS_INX> __fromJSONList(Object __array)
    {
        return FromJSONList(__array);
    }

     
     
    /// <summary>
    /// Public wrapper. It is the same as ToJSONList(__array, false, true), so big attributes are
    /// included for every element.
    /// </summary>
    public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_ORDER_ITEMS_INX> __array)
    {
        return ToJSONList(__array);
    }

    internal static GenericList<WELRANO_ORDER_ITEMS_INX> FromJSONList(Object __array)
    {
        // The cast comes before the null test. A null reference casts to null without error, so
        // the check below still catches it, while any other object that is not a JsonArray throws
        // here.
        com.sybase.afx.json.JsonArray _json = (com.sybase.afx.json.JsonArray)__array;

        // A null array gives a null list, not an empty one, so callers must tell "no array" apart
        // from "empty array".
        if (_json == null)
        {
            return null;
        }

        // Capacity comes from _json.Count, so the list does not need to grow while filling. The
        // final count equals the array's count, because every element is added.
        GenericList<WELRANO_ORDER_ITEMS_INX> _list = new GenericList<WELRANO_ORDER_ITEMS_INX>(_json.Count);
        // Iterates through the ArrayList view of the array, which keeps element order, so list
        // index i matches array index i.
        foreach (Object _obj in (System.Collections.ArrayList)_json)
        {
            // Each element goes through FromJSON. A null element becomes a null list entry instead
            // of being dropped, so [obj, null, obj] gives a list of three with a null in the
            // middle. An element that is not a JsonObject throws and aborts the whole list.
            _list.Add(WELRANO_ORDER_ITEMS_INX.FromJSON(_obj));
        }

        return _list;
    }

    /// <summary>
    /// Default list form. It passes false for __buildGraph and then true for big attributes.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEMS_INX> _list)
    {
        return ToJSONList(_list, false);
    }

    /// <summary>
    /// Excludes big attributes for each element. Trace: ToJSON(obj, false, false) calls
    /// _toJSON(false, false, true, false).
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_ORDER_ITEMS_INX> _list)
    {
        return ToJSONList(_list, false, false);
    }

    /// <summary>
    /// Keeps big attributes and lets the caller choose only __buildGraph.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEMS_INX> _list, Boolean __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// A null list gives null, not an empty array. A list of n items gives an array of n entries in
    /// the same order.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_ORDER_ITEMS_INX> _list, Boolean __buildGraph, Boolean __includeBig)
    {
        if (_list == null)
        {
            return null;
        }

        // Capacity matches the list size, so the array holds exactly one slot per element once the
        // loop ends.
        com.sybase.afx.json.JsonArray _json = new com.sybase.afx.json.JsonArray(_list.Count);
        foreach (WELRANO_ORDER_ITEMS_INX _obj in _list)
        {
            // Null items are not skipped: ToJSON returns null for them, and that null is added,
            // which keeps positions aligned with the list.
            _json.Add(ToJSON(_obj, __buildGraph, __includeBig));
        }

        return _json;
    }

    /// <summary>
    /// The single metadata object returned by all three accessors. The static field initializer
    /// creates it once, before any static member of the class is first used.
    /// </summary>
    private static CYVANIX.intrnl.WELRANO_ORDER_ITEMS_INXMetaData META_DATA = new CYVANIX.intrnl.WELRANO_ORDER_ITEMS_INXMetaData();
}
}
