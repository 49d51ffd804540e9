/*
 * Holds one order-item record as a flat set of private fields, each exposed through a get/set
 * property, and converts it to and from the com.sybase.afx.json object model. On the read side,
 * FromJSONList or FromJSON creates an instance and calls _fromJSON, which fills every property
 * from the JSON key of the same name. On the write side, a ladder of static ToJSON and instance
 * _toJSON overloads fills in default flag values and ends in the four-flag _toJSON, which puts
 * every property back under that same key. The list helpers apply these per element, and a null
 * element stays null at its position. A single static metadata object is shared by all instances
 * and returned by the three metadata accessors.
 */
using System;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using System.Data;
using CYVANIX.intrnl;
/// <summary>
/// Class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN
/// </summary>
namespace CYVANIX {
/// <summary>
/// Implements IClassWithMetaData by handing out the static META_DATA instance; apart from that one
/// static field, all state is per instance and lives in the double-underscore fields. Equals and
/// GetHashCode are not overridden, so two records with identical field values are still distinct
/// objects, and comparing records or using them as dictionary keys works by reference.
/// </summary>
public class S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN : Sybase.Reflection.IClassWithMetaData 
{
    /// <summary>
    /// Backing fields for the properties below, one per property and declared in the same order
    /// that _fromJSON reads and _toJSON writes them. String fields start as null until set or read
    /// from JSON. Nothing in the class trims, pads or length-checks them, so whatever text a caller
    /// assigns is exactly what gets serialized.
    /// </summary>
    String __ITM_NUMBER;
    String __HG_LV_ITEM;
    String __PO_ITM_NO;
    String __MATERIAL;
    String __ALT_TO_ITM;
    String __CUST_MAT22;
    String __BATCH;
    String __DLV_GROUP;
    String __PART_DLV;
    String __REASON_REJ;
    String __BILL_BLOCK;
    /// <summary>
    /// First of the six Nullable&lt;DateTime&gt; fields; the others are PURCH_DATE, PO_DAT_S,
    /// FIX_VAL_DY, PRICE_DATE and SERV_DATE. Unlike the Decimal fields these can hold no value at
    /// all. _fromJSON fills them through GetNullableDate, and _toJSON turns them into text through
    /// DateUtil.ToString.
    /// </summary>
    System.Nullable<System.DateTime> __BILL_DATE;
    String __PLANT;
    String __STORE_LOC;
    /// <summary>
    /// Decimal is a value type, so TARGET_QTY and every other Decimal field starts at 0 and can
    /// never be null. A record whose quantity was never set and one explicitly set to 0 are
    /// therefore indistinguishable, both here and in the JSON that _toJSON produces.
    /// </summary>
    Decimal __TARGET_QTY;
    String __TARGET_QU;
    String __T_UNIT_ISO;
    String __ITEM_CATEG;
    String __SHORT_TEXT;
    String __PRC_GROUP1;
    String __PRC_GROUP2;
    String __PRC_GROUP3;
    String __PRC_GROUP4;
    String __PRC_GROUP5;
    String __PROD_HIERA;
    String __MATL_GROUP;
    String __PURCH_NO_C;
    System.Nullable<System.DateTime> __PURCH_DATE;
    String __PO_METHOD;
    String __REF_1;
    String __PURCH_NO_S;
    System.Nullable<System.DateTime> __PO_DAT_S;
    String __PO_METH_S;
    String __REF_1_S;
    String __POITM_NO_S;
    String __PRICE_GRP;
    String __CUST_GROUP;
    String __SALES_DIST;
    String __PRICE_LIST;
    String __INCOTERMS1;
    String __INCOTERMS2;
    String __ORDCOMP_IN;
    String __BILL_SCHED;
    String __INVO_SCHED;
    String __MN_INVOICE;
    Decimal __EX_RATE_FI;
    String __ADD_VAL_DY;
    System.Nullable<System.DateTime> __FIX_VAL_DY;
    String __PMNTTRMS;
    String __PYMT_METH;
    String __ACCNT_ASGN;
    Decimal __EXCHG_RATE;
    System.Nullable<System.DateTime> __PRICE_DATE;
    System.Nullable<System.DateTime> __SERV_DATE;
    String __DUNN_KEY;
    String __DUNN_BLOCK;
    String __PROMOTION;
    String __PMTGAR_PRO;
    String __DOC_NUM_FI;
    String __DEPARTM_NO;
    String __REC_POINT;
    String __CSTCNDGRP1;
    String __CSTCNDGRP2;
    String __CSTCNDGRP3;
    String __CSTCNDGRP4;
    String __CSTCNDGRP5;
    String __DLV_TIME;
    String __SALES_UNIT;
    String __S_UNIT_ISO;
    Decimal __TRG_QTY_NO;
    Decimal __TRGQTY_DEN;
    Decimal __RNDDLV_QTY;
    Decimal __MAXDEVAMNT;
    Decimal __MAXDEVPER;
    Decimal __MAXDEV_DAY;
    String __USAGE_IND;
    String __FIXED_QUAN;
    String __UNLMT_DLV;
    Decimal __OVERDLVTOL;
    Decimal __UNDDLV_TOL;
    String __DIVISION;
    Decimal __SALQTYNUM;
    Decimal __SALQTYDEN;
    Decimal __GROSS_WGHT;
    Decimal __NET_WEIGHT;
    String __UNTOF_WGHT;
    String __UNOF_WTISO;
    Decimal __VOLUME;
    String __VOLUNIT;
    String __VOLUNITISO;
    String __DLV_PRIO;
    String __SHIP_POINT;
    String __ROUTE;
    String __CREATED_BY;
    String __TAX_CLASS1;
    String __TAX_CLASS2;
    String __TAX_CLASS3;
    String __TAX_CLASS4;
    String __TAX_CLASS5;
    String __TAX_CLASS6;
    String __TAX_CLASS7;
    String __TAX_CLASS8;
    String __TAX_CLASS9;
    String __MAT_PR_GRP;
    String __VAL_TYPE;
    String __FIXDAT_QTY;
    String __BOMEXPL_NO;
    String __RESANALKEY;
    String __REQMTS_TYP;
    String __NO_GR_POST;
    String __BUS_TRANST;
    String __OVERHD_KEY;
    String __CSTG_SHEET;
    String __MATFRGTGRP;
    String __PLDLVSHDIN;
    String __SEQ_NO;
    String __BIL_FORM;
    String __DLI_PROFIL;
    String __REV_TYPE;
    String __BEGDEM_PER;
    String __PR_REF_MAT;
    String __REFOBJTYPE;
    String __REFOBJKEY;
    String __REFLOGSYS;
    String __ORDER_PROB;
    Decimal __MAX_PL_DLV;
    String __CFOP_CODE;
    String __TAXLAWICMS;
    String __TAXLAWIPI;
    String __SD_TAXCODE;
    String __ASSORT_MOD;
    Decimal __COMP_QUANT;
    Decimal __TARGET_VAL;
    String __CURRENCY;
    String __CURR_ISO;
    String __PROFIT_CTR;
    String __ORDERID;
    String __WBS_ELEM;
    Decimal __DEPREC_PER;
    String __REF_DOC;
    String __REF_DOC_IT;
    String __REF_DOC_CA;
    String __CUST_MAT35;
    Decimal __EXCH_RATE_FI_V;
    Decimal __EXCHG_RATE_V;
    String __ITEMGUID_ATP;
    String __VAL_CONTR;
    String __VAL_CON_I;
    String __CONFIG_ID;
    String __INST_ID;
    String __MAT_EXT;
    String __MAT_GUID;
    String __MAT_VERS;
    String __P_MAT_EXT;
    String __P_MAT_GUID;
    String __P_MAT_VERS;
    String __FUNC_AREA;
    String __ALTERN_BOM;
    String __FKK_CONACCT;
    String __EAN_UPC;
    String __PRODCAT;
    String __SHIP_TYPE;
    String __S_PROC_IND;
    String __FUNC_AREA_LONG;
    String __BILL_REL;
    String __VW_UEPOS;
    /// <summary>
    /// The only byte-array field. The property hands out and accepts the array reference itself, so
    /// a caller that changes the array's contents after setting or getting it also changes what
    /// this object holds and later serializes.
    /// </summary>
    byte[] __CAMPAIGN;
    String __DLVSCHDUSE;
    String __CFOP_LONG;
    String __SELECTION;
    String __MAT_ENTRD;
    String __LOG_SYSTEM_OWN;
    String __ITM_TYPE_USAGE;
    String __TAXLAWISS;
    String __MAT_ENTRD_EXTERNAL;
    String __MAT_ENTRD_GUID;
    String __MAT_ENTRD_VERSION;
    String __LOC_TAXCAT;
    String __LOC_ZEROVAT;
    String __LOC_ACTCODE;
    String __LOC_DISTTYPE;
    String __LOC_TXRELCLAS;
    String __CALC_MOTIVE;
    String __COMPREAS;
    String __FUND;
    String __FUNDS_CTR;
    String __CMMT_ITEM;
    String __GRANT_NBR;
    String __BUDGET_PERIOD;
    String __TAXLAWCOFINS;
    String __TAXLAWPIS;
    String __TREASURY_ACC_SYMBOL;
    String __BUSINESS_EVENT_TCODE;
    String __MODIFICATION_ALLOWED;
    String __CANCELLATION_ALLOWED;
    String __PAYMENT_METHODS;
    String __BUSINESS_PARTNER_NO;
    String __REPORTING_FREQ;
    String __SEPA_MANDATE_ID;
    String __REQ_SEGMENT;
    String __TP_SUBLEVL;
    String __TP_AGENCID;
    String __TP_ALTRAID;
    String __TP_BEGPER;
    String __TP_ENDPER;
    String __TP_AVTYPE;
    String __TP_MAIN_ACCT;
    String __TP_SUB_ACCT;
    String __TP_BETC;



    /// <summary>
    /// Instance form required by IClassWithMetaData. It returns the same static META_DATA object as
    /// GetMetaData and MetaData, so all three give the identical object no matter which instance is
    /// asked.
    /// </summary>
    public ClassMetaData GetClassMetaData()
    {
        return META_DATA;
    }

    /// <summary>
    /// Static accessor for callers that have the type but no instance. It returns the object
    /// created once by the META_DATA field initializer.
    /// </summary>
    public static ClassMetaData GetMetaData()
    {
        return META_DATA;
    }
    
    /// <summary>
    /// Property form of GetMetaData. No lazy creation happens here, because META_DATA is built by
    /// its static field initializer, which the runtime runs before the field is first read.
    /// </summary>
    public static ClassMetaData MetaData 
    {
        get { return META_DATA; }
    }

    /// <summary>
    /// Default Constructor
    /// </summary>
    public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN()
    {
        // Instance setup is routed through _init. Because _init's body is empty, a new object has
        // null in every String, byte[] and nullable-date property and 0 in every Decimal property.
        // FromJSON relies on this constructor and then overwrites every property.
        _init();
    }

    /// <summary>
    /// Protected and not virtual. A derived class can hide it with new, but the constructor above
    /// still binds to and calls this version.
    /// </summary>
    protected void _init()
    {
    }



    /// <summary>
    /// Each property below is a plain pass-through to its backing field, with no conversion, no
    /// change notification and no check on the value. The JSON code assigns through these setters
    /// and reads through these getters rather than touching the fields, so any logic added to a
    /// setter or getter would also run during _fromJSON and _toJSON.
    /// </summary>
    public String ITM_NUMBER 
    {
        get { return __ITM_NUMBER; }
        set { __ITM_NUMBER = value; }
    }

    public String HG_LV_ITEM 
    {
        get { return __HG_LV_ITEM; }
        set { __HG_LV_ITEM = value; }
    }

    public String PO_ITM_NO 
    {
        get { return __PO_ITM_NO; }
        set { __PO_ITM_NO = value; }
    }

    public String MATERIAL 
    {
        get { return __MATERIAL; }
        set { __MATERIAL = value; }
    }

    public String ALT_TO_ITM 
    {
        get { return __ALT_TO_ITM; }
        set { __ALT_TO_ITM = value; }
    }

    public String CUST_MAT22 
    {
        get { return __CUST_MAT22; }
        set { __CUST_MAT22 = value; }
    }

    public String BATCH 
    {
        get { return __BATCH; }
        set { __BATCH = value; }
    }

    public String DLV_GROUP 
    {
        get { return __DLV_GROUP; }
        set { __DLV_GROUP = value; }
    }

    public String PART_DLV 
    {
        get { return __PART_DLV; }
        set { __PART_DLV = value; }
    }

    public String REASON_REJ 
    {
        get { return __REASON_REJ; }
        set { __REASON_REJ = value; }
    }

    public String BILL_BLOCK 
    {
        get { return __BILL_BLOCK; }
        set { __BILL_BLOCK = value; }
    }

    /// <summary>
    /// Assigning null clears the date. _toJSON then hands the empty nullable to DateUtil.ToString,
    /// so the text stored under BILL_DATE for a missing date is decided by that helper and not by
    /// this class.
    /// </summary>
    public System.Nullable<System.DateTime> BILL_DATE 
    {
        get { return __BILL_DATE; }
        set { __BILL_DATE = value; }
    }

    public String PLANT 
    {
        get { return __PLANT; }
        set { __PLANT = value; }
    }

    public String STORE_LOC 
    {
        get { return __STORE_LOC; }
        set { __STORE_LOC = value; }
    }

    /// <summary>
    /// No scale or rounding is applied. A decimal keeps the scale it was created with, so 1.50m
    /// stays 1.50m through the property and is passed unchanged to Put in _toJSON.
    /// </summary>
    public Decimal TARGET_QTY 
    {
        get { return __TARGET_QTY; }
        set { __TARGET_QTY = value; }
    }

    public String TARGET_QU 
    {
        get { return __TARGET_QU; }
        set { __TARGET_QU = value; }
    }

    public String T_UNIT_ISO 
    {
        get { return __T_UNIT_ISO; }
        set { __T_UNIT_ISO = value; }
    }

    public String ITEM_CATEG 
    {
        get { return __ITEM_CATEG; }
        set { __ITEM_CATEG = value; }
    }

    public String SHORT_TEXT 
    {
        get { return __SHORT_TEXT; }
        set { __SHORT_TEXT = value; }
    }

    public String PRC_GROUP1 
    {
        get { return __PRC_GROUP1; }
        set { __PRC_GROUP1 = value; }
    }

    public String PRC_GROUP2 
    {
        get { return __PRC_GROUP2; }
        set { __PRC_GROUP2 = value; }
    }

    public String PRC_GROUP3 
    {
        get { return __PRC_GROUP3; }
        set { __PRC_GROUP3 = value; }
    }

    public String PRC_GROUP4 
    {
        get { return __PRC_GROUP4; }
        set { __PRC_GROUP4 = value; }
    }

    public String PRC_GROUP5 
    {
        get { return __PRC_GROUP5; }
        set { __PRC_GROUP5 = value; }
    }

    public String PROD_HIERA 
    {
        get { return __PROD_HIERA; }
        set { __PROD_HIERA = value; }
    }

    public String MATL_GROUP 
    {
        get { return __MATL_GROUP; }
        set { __MATL_GROUP = value; }
    }

    public String PURCH_NO_C 
    {
        get { return __PURCH_NO_C; }
        set { __PURCH_NO_C = value; }
    }

    /// <summary>
    /// Same nullable-date handling as BILL_DATE. A caller can test HasValue before using .Value;
    /// reading .Value on an empty nullable throws InvalidOperationException.
    /// </summary>
    public System.Nullable<System.DateTime> PURCH_DATE 
    {
        get { return __PURCH_DATE; }
        set { __PURCH_DATE = value; }
    }

    public String PO_METHOD 
    {
        get { return __PO_METHOD; }
        set { __PO_METHOD = value; }
    }

    public String REF_1 
    {
        get { return __REF_1; }
        set { __REF_1 = value; }
    }

    public String PURCH_NO_S 
    {
        get { return __PURCH_NO_S; }
        set { __PURCH_NO_S = value; }
    }

    public System.Nullable<System.DateTime> PO_DAT_S 
    {
        get { return __PO_DAT_S; }
        set { __PO_DAT_S = value; }
    }

    public String PO_METH_S 
    {
        get { return __PO_METH_S; }
        set { __PO_METH_S = value; }
    }

    public String REF_1_S 
    {
        get { return __REF_1_S; }
        set { __REF_1_S = value; }
    }

    public String POITM_NO_S 
    {
        get { return __POITM_NO_S; }
        set { __POITM_NO_S = value; }
    }

    public String PRICE_GRP 
    {
        get { return __PRICE_GRP; }
        set { __PRICE_GRP = value; }
    }

    public String CUST_GROUP 
    {
        get { return __CUST_GROUP; }
        set { __CUST_GROUP = value; }
    }

    public String SALES_DIST 
    {
        get { return __SALES_DIST; }
        set { __SALES_DIST = value; }
    }

    public String PRICE_LIST 
    {
        get { return __PRICE_LIST; }
        set { __PRICE_LIST = value; }
    }

    public String INCOTERMS1 
    {
        get { return __INCOTERMS1; }
        set { __INCOTERMS1 = value; }
    }

    public String INCOTERMS2 
    {
        get { return __INCOTERMS2; }
        set { __INCOTERMS2 = value; }
    }

    public String ORDCOMP_IN 
    {
        get { return __ORDCOMP_IN; }
        set { __ORDCOMP_IN = value; }
    }

    public String BILL_SCHED 
    {
        get { return __BILL_SCHED; }
        set { __BILL_SCHED = value; }
    }

    public String INVO_SCHED 
    {
        get { return __INVO_SCHED; }
        set { __INVO_SCHED = value; }
    }

    public String MN_INVOICE 
    {
        get { return __MN_INVOICE; }
        set { __MN_INVOICE = value; }
    }

    public Decimal EX_RATE_FI 
    {
        get { return __EX_RATE_FI; }
        set { __EX_RATE_FI = value; }
    }

    public String ADD_VAL_DY 
    {
        get { return __ADD_VAL_DY; }
        set { __ADD_VAL_DY = value; }
    }

    public System.Nullable<System.DateTime> FIX_VAL_DY 
    {
        get { return __FIX_VAL_DY; }
        set { __FIX_VAL_DY = value; }
    }

    public String PMNTTRMS 
    {
        get { return __PMNTTRMS; }
        set { __PMNTTRMS = value; }
    }

    public String PYMT_METH 
    {
        get { return __PYMT_METH; }
        set { __PYMT_METH = value; }
    }

    public String ACCNT_ASGN 
    {
        get { return __ACCNT_ASGN; }
        set { __ACCNT_ASGN = value; }
    }

    public Decimal EXCHG_RATE 
    {
        get { return __EXCHG_RATE; }
        set { __EXCHG_RATE = value; }
    }

    public System.Nullable<System.DateTime> PRICE_DATE 
    {
        get { return __PRICE_DATE; }
        set { __PRICE_DATE = value; }
    }

    public System.Nullable<System.DateTime> SERV_DATE 
    {
        get { return __SERV_DATE; }
        set { __SERV_DATE = value; }
    }

    public String DUNN_KEY 
    {
        get { return __DUNN_KEY; }
        set { __DUNN_KEY = value; }
    }

    public String DUNN_BLOCK 
    {
        get { return __DUNN_BLOCK; }
        set { __DUNN_BLOCK = value; }
    }

    public String PROMOTION 
    {
        get { return __PROMOTION; }
        set { __PROMOTION = value; }
    }

    public String PMTGAR_PRO 
    {
        get { return __PMTGAR_PRO; }
        set { __PMTGAR_PRO = value; }
    }

    public String DOC_NUM_FI 
    {
        get { return __DOC_NUM_FI; }
        set { __DOC_NUM_FI = value; }
    }

    public String DEPARTM_NO 
    {
        get { return __DEPARTM_NO; }
        set { __DEPARTM_NO = value; }
    }

    public String REC_POINT 
    {
        get { return __REC_POINT; }
        set { __REC_POINT = value; }
    }

    public String CSTCNDGRP1 
    {
        get { return __CSTCNDGRP1; }
        set { __CSTCNDGRP1 = value; }
    }

    public String CSTCNDGRP2 
    {
        get { return __CSTCNDGRP2; }
        set { __CSTCNDGRP2 = value; }
    }

    public String CSTCNDGRP3 
    {
        get { return __CSTCNDGRP3; }
        set { __CSTCNDGRP3 = value; }
    }

    public String CSTCNDGRP4 
    {
        get { return __CSTCNDGRP4; }
        set { __CSTCNDGRP4 = value; }
    }

    public String CSTCNDGRP5 
    {
        get { return __CSTCNDGRP5; }
        set { __CSTCNDGRP5 = value; }
    }

    public String DLV_TIME 
    {
        get { return __DLV_TIME; }
        set { __DLV_TIME = value; }
    }

    public String SALES_UNIT 
    {
        get { return __SALES_UNIT; }
        set { __SALES_UNIT = value; }
    }

    public String S_UNIT_ISO 
    {
        get { return __S_UNIT_ISO; }
        set { __S_UNIT_ISO = value; }
    }

    /// <summary>
    /// TRG_QTY_NO and TRGQTY_DEN are independent Decimal properties, as are SALQTYNUM and
    /// SALQTYDEN. Nothing in this class divides one by the other, so a 0 in either one is stored
    /// and written like any other value.
    /// </summary>
    public Decimal TRG_QTY_NO 
    {
        get { return __TRG_QTY_NO; }
        set { __TRG_QTY_NO = value; }
    }

    public Decimal TRGQTY_DEN 
    {
        get { return __TRGQTY_DEN; }
        set { __TRGQTY_DEN = value; }
    }

    public Decimal RNDDLV_QTY 
    {
        get { return __RNDDLV_QTY; }
        set { __RNDDLV_QTY = value; }
    }

    public Decimal MAXDEVAMNT 
    {
        get { return __MAXDEVAMNT; }
        set { __MAXDEVAMNT = value; }
    }

    public Decimal MAXDEVPER 
    {
        get { return __MAXDEVPER; }
        set { __MAXDEVPER = value; }
    }

    public Decimal MAXDEV_DAY 
    {
        get { return __MAXDEV_DAY; }
        set { __MAXDEV_DAY = value; }
    }

    public String USAGE_IND 
    {
        get { return __USAGE_IND; }
        set { __USAGE_IND = value; }
    }

    public String FIXED_QUAN 
    {
        get { return __FIXED_QUAN; }
        set { __FIXED_QUAN = value; }
    }

    public String UNLMT_DLV 
    {
        get { return __UNLMT_DLV; }
        set { __UNLMT_DLV = value; }
    }

    public Decimal OVERDLVTOL 
    {
        get { return __OVERDLVTOL; }
        set { __OVERDLVTOL = value; }
    }

    public Decimal UNDDLV_TOL 
    {
        get { return __UNDDLV_TOL; }
        set { __UNDDLV_TOL = value; }
    }

    public String DIVISION 
    {
        get { return __DIVISION; }
        set { __DIVISION = value; }
    }

    public Decimal SALQTYNUM 
    {
        get { return __SALQTYNUM; }
        set { __SALQTYNUM = value; }
    }

    public Decimal SALQTYDEN 
    {
        get { return __SALQTYDEN; }
        set { __SALQTYDEN = value; }
    }

    public Decimal GROSS_WGHT 
    {
        get { return __GROSS_WGHT; }
        set { __GROSS_WGHT = value; }
    }

    public Decimal NET_WEIGHT 
    {
        get { return __NET_WEIGHT; }
        set { __NET_WEIGHT = value; }
    }

    public String UNTOF_WGHT 
    {
        get { return __UNTOF_WGHT; }
        set { __UNTOF_WGHT = value; }
    }

    public String UNOF_WTISO 
    {
        get { return __UNOF_WTISO; }
        set { __UNOF_WTISO = value; }
    }

    public Decimal VOLUME 
    {
        get { return __VOLUME; }
        set { __VOLUME = value; }
    }

    public String VOLUNIT 
    {
        get { return __VOLUNIT; }
        set { __VOLUNIT = value; }
    }

    public String VOLUNITISO 
    {
        get { return __VOLUNITISO; }
        set { __VOLUNITISO = value; }
    }

    public String DLV_PRIO 
    {
        get { return __DLV_PRIO; }
        set { __DLV_PRIO = value; }
    }

    public String SHIP_POINT 
    {
        get { return __SHIP_POINT; }
        set { __SHIP_POINT = value; }
    }

    public String ROUTE 
    {
        get { return __ROUTE; }
        set { __ROUTE = value; }
    }

    public String CREATED_BY 
    {
        get { return __CREATED_BY; }
        set { __CREATED_BY = value; }
    }

    public String TAX_CLASS1 
    {
        get { return __TAX_CLASS1; }
        set { __TAX_CLASS1 = value; }
    }

    public String TAX_CLASS2 
    {
        get { return __TAX_CLASS2; }
        set { __TAX_CLASS2 = value; }
    }

    public String TAX_CLASS3 
    {
        get { return __TAX_CLASS3; }
        set { __TAX_CLASS3 = value; }
    }

    public String TAX_CLASS4 
    {
        get { return __TAX_CLASS4; }
        set { __TAX_CLASS4 = value; }
    }

    public String TAX_CLASS5 
    {
        get { return __TAX_CLASS5; }
        set { __TAX_CLASS5 = value; }
    }

    public String TAX_CLASS6 
    {
        get { return __TAX_CLASS6; }
        set { __TAX_CLASS6 = value; }
    }

    public String TAX_CLASS7 
    {
        get { return __TAX_CLASS7; }
        set { __TAX_CLASS7 = value; }
    }

    public String TAX_CLASS8 
    {
        get { return __TAX_CLASS8; }
        set { __TAX_CLASS8 = value; }
    }

    public String TAX_CLASS9 
    {
        get { return __TAX_CLASS9; }
        set { __TAX_CLASS9 = value; }
    }

    public String MAT_PR_GRP 
    {
        get { return __MAT_PR_GRP; }
        set { __MAT_PR_GRP = value; }
    }

    public String VAL_TYPE 
    {
        get { return __VAL_TYPE; }
        set { __VAL_TYPE = value; }
    }

    public String FIXDAT_QTY 
    {
        get { return __FIXDAT_QTY; }
        set { __FIXDAT_QTY = value; }
    }

    public String BOMEXPL_NO 
    {
        get { return __BOMEXPL_NO; }
        set { __BOMEXPL_NO = value; }
    }

    public String RESANALKEY 
    {
        get { return __RESANALKEY; }
        set { __RESANALKEY = value; }
    }

    public String REQMTS_TYP 
    {
        get { return __REQMTS_TYP; }
        set { __REQMTS_TYP = value; }
    }

    public String NO_GR_POST 
    {
        get { return __NO_GR_POST; }
        set { __NO_GR_POST = value; }
    }

    public String BUS_TRANST 
    {
        get { return __BUS_TRANST; }
        set { __BUS_TRANST = value; }
    }

    public String OVERHD_KEY 
    {
        get { return __OVERHD_KEY; }
        set { __OVERHD_KEY = value; }
    }

    public String CSTG_SHEET 
    {
        get { return __CSTG_SHEET; }
        set { __CSTG_SHEET = value; }
    }

    public String MATFRGTGRP 
    {
        get { return __MATFRGTGRP; }
        set { __MATFRGTGRP = value; }
    }

    public String PLDLVSHDIN 
    {
        get { return __PLDLVSHDIN; }
        set { __PLDLVSHDIN = value; }
    }

    public String SEQ_NO 
    {
        get { return __SEQ_NO; }
        set { __SEQ_NO = value; }
    }

    public String BIL_FORM 
    {
        get { return __BIL_FORM; }
        set { __BIL_FORM = value; }
    }

    public String DLI_PROFIL 
    {
        get { return __DLI_PROFIL; }
        set { __DLI_PROFIL = value; }
    }

    public String REV_TYPE 
    {
        get { return __REV_TYPE; }
        set { __REV_TYPE = value; }
    }

    public String BEGDEM_PER 
    {
        get { return __BEGDEM_PER; }
        set { __BEGDEM_PER = value; }
    }

    public String PR_REF_MAT 
    {
        get { return __PR_REF_MAT; }
        set { __PR_REF_MAT = value; }
    }

    public String REFOBJTYPE 
    {
        get { return __REFOBJTYPE; }
        set { __REFOBJTYPE = value; }
    }

    public String REFOBJKEY 
    {
        get { return __REFOBJKEY; }
        set { __REFOBJKEY = value; }
    }

    public String REFLOGSYS 
    {
        get { return __REFLOGSYS; }
        set { __REFLOGSYS = value; }
    }

    public String ORDER_PROB 
    {
        get { return __ORDER_PROB; }
        set { __ORDER_PROB = value; }
    }

    public Decimal MAX_PL_DLV 
    {
        get { return __MAX_PL_DLV; }
        set { __MAX_PL_DLV = value; }
    }

    public String CFOP_CODE 
    {
        get { return __CFOP_CODE; }
        set { __CFOP_CODE = value; }
    }

    public String TAXLAWICMS 
    {
        get { return __TAXLAWICMS; }
        set { __TAXLAWICMS = value; }
    }

    public String TAXLAWIPI 
    {
        get { return __TAXLAWIPI; }
        set { __TAXLAWIPI = value; }
    }

    public String SD_TAXCODE 
    {
        get { return __SD_TAXCODE; }
        set { __SD_TAXCODE = value; }
    }

    public String ASSORT_MOD 
    {
        get { return __ASSORT_MOD; }
        set { __ASSORT_MOD = value; }
    }

    public Decimal COMP_QUANT 
    {
        get { return __COMP_QUANT; }
        set { __COMP_QUANT = value; }
    }

    public Decimal TARGET_VAL 
    {
        get { return __TARGET_VAL; }
        set { __TARGET_VAL = value; }
    }

    public String CURRENCY 
    {
        get { return __CURRENCY; }
        set { __CURRENCY = value; }
    }

    public String CURR_ISO 
    {
        get { return __CURR_ISO; }
        set { __CURR_ISO = value; }
    }

    public String PROFIT_CTR 
    {
        get { return __PROFIT_CTR; }
        set { __PROFIT_CTR = value; }
    }

    public String ORDERID 
    {
        get { return __ORDERID; }
        set { __ORDERID = value; }
    }

    public String WBS_ELEM 
    {
        get { return __WBS_ELEM; }
        set { __WBS_ELEM = value; }
    }

    public Decimal DEPREC_PER 
    {
        get { return __DEPREC_PER; }
        set { __DEPREC_PER = value; }
    }

    public String REF_DOC 
    {
        get { return __REF_DOC; }
        set { __REF_DOC = value; }
    }

    public String REF_DOC_IT 
    {
        get { return __REF_DOC_IT; }
        set { __REF_DOC_IT = value; }
    }

    public String REF_DOC_CA 
    {
        get { return __REF_DOC_CA; }
        set { __REF_DOC_CA = value; }
    }

    public String CUST_MAT35 
    {
        get { return __CUST_MAT35; }
        set { __CUST_MAT35 = value; }
    }

    public Decimal EXCH_RATE_FI_V 
    {
        get { return __EXCH_RATE_FI_V; }
        set { __EXCH_RATE_FI_V = value; }
    }

    public Decimal EXCHG_RATE_V 
    {
        get { return __EXCHG_RATE_V; }
        set { __EXCHG_RATE_V = value; }
    }

    public String ITEMGUID_ATP 
    {
        get { return __ITEMGUID_ATP; }
        set { __ITEMGUID_ATP = value; }
    }

    public String VAL_CONTR 
    {
        get { return __VAL_CONTR; }
        set { __VAL_CONTR = value; }
    }

    public String VAL_CON_I 
    {
        get { return __VAL_CON_I; }
        set { __VAL_CON_I = value; }
    }

    public String CONFIG_ID 
    {
        get { return __CONFIG_ID; }
        set { __CONFIG_ID = value; }
    }

    public String INST_ID 
    {
        get { return __INST_ID; }
        set { __INST_ID = value; }
    }

    public String MAT_EXT 
    {
        get { return __MAT_EXT; }
        set { __MAT_EXT = value; }
    }

    public String MAT_GUID 
    {
        get { return __MAT_GUID; }
        set { __MAT_GUID = value; }
    }

    public String MAT_VERS 
    {
        get { return __MAT_VERS; }
        set { __MAT_VERS = value; }
    }

    public String P_MAT_EXT 
    {
        get { return __P_MAT_EXT; }
        set { __P_MAT_EXT = value; }
    }

    public String P_MAT_GUID 
    {
        get { return __P_MAT_GUID; }
        set { __P_MAT_GUID = value; }
    }

    public String P_MAT_VERS 
    {
        get { return __P_MAT_VERS; }
        set { __P_MAT_VERS = value; }
    }

    public String FUNC_AREA 
    {
        get { return __FUNC_AREA; }
        set { __FUNC_AREA = value; }
    }

    public String ALTERN_BOM 
    {
        get { return __ALTERN_BOM; }
        set { __ALTERN_BOM = value; }
    }

    public String FKK_CONACCT 
    {
        get { return __FKK_CONACCT; }
        set { __FKK_CONACCT = value; }
    }

    public String EAN_UPC 
    {
        get { return __EAN_UPC; }
        set { __EAN_UPC = value; }
    }

    public String PRODCAT 
    {
        get { return __PRODCAT; }
        set { __PRODCAT = value; }
    }

    public String SHIP_TYPE 
    {
        get { return __SHIP_TYPE; }
        set { __SHIP_TYPE = value; }
    }

    public String S_PROC_IND 
    {
        get { return __S_PROC_IND; }
        set { __S_PROC_IND = value; }
    }

    public String FUNC_AREA_LONG 
    {
        get { return __FUNC_AREA_LONG; }
        set { __FUNC_AREA_LONG = value; }
    }

    public String BILL_REL 
    {
        get { return __BILL_REL; }
        set { __BILL_REL = value; }
    }

    public String VW_UEPOS 
    {
        get { return __VW_UEPOS; }
        set { __VW_UEPOS = value; }
    }

    /// <summary>
    /// The getter returns the stored array itself and may return null. When comparing two records'
    /// CAMPAIGN values, compare their contents, because == and Equals on arrays compare references:
    /// two arrays holding the same bytes are not equal under those operators.
    /// </summary>
    public byte[] CAMPAIGN 
    {
        get { return __CAMPAIGN; }
        set { __CAMPAIGN = value; }
    }

    public String DLVSCHDUSE 
    {
        get { return __DLVSCHDUSE; }
        set { __DLVSCHDUSE = value; }
    }

    public String CFOP_LONG 
    {
        get { return __CFOP_LONG; }
        set { __CFOP_LONG = value; }
    }

    public String SELECTION 
    {
        get { return __SELECTION; }
        set { __SELECTION = value; }
    }

    public String MAT_ENTRD 
    {
        get { return __MAT_ENTRD; }
        set { __MAT_ENTRD = value; }
    }

    public String LOG_SYSTEM_OWN 
    {
        get { return __LOG_SYSTEM_OWN; }
        set { __LOG_SYSTEM_OWN = value; }
    }

    public String ITM_TYPE_USAGE 
    {
        get { return __ITM_TYPE_USAGE; }
        set { __ITM_TYPE_USAGE = value; }
    }

    public String TAXLAWISS 
    {
        get { return __TAXLAWISS; }
        set { __TAXLAWISS = value; }
    }

    public String MAT_ENTRD_EXTERNAL 
    {
        get { return __MAT_ENTRD_EXTERNAL; }
        set { __MAT_ENTRD_EXTERNAL = value; }
    }

    public String MAT_ENTRD_GUID 
    {
        get { return __MAT_ENTRD_GUID; }
        set { __MAT_ENTRD_GUID = value; }
    }

    public String MAT_ENTRD_VERSION 
    {
        get { return __MAT_ENTRD_VERSION; }
        set { __MAT_ENTRD_VERSION = value; }
    }

    public String LOC_TAXCAT 
    {
        get { return __LOC_TAXCAT; }
        set { __LOC_TAXCAT = value; }
    }

    public String LOC_ZEROVAT 
    {
        get { return __LOC_ZEROVAT; }
        set { __LOC_ZEROVAT = value; }
    }

    public String LOC_ACTCODE 
    {
        get { return __LOC_ACTCODE; }
        set { __LOC_ACTCODE = value; }
    }

    public String LOC_DISTTYPE 
    {
        get { return __LOC_DISTTYPE; }
        set { __LOC_DISTTYPE = value; }
    }

    public String LOC_TXRELCLAS 
    {
        get { return __LOC_TXRELCLAS; }
        set { __LOC_TXRELCLAS = value; }
    }

    public String CALC_MOTIVE 
    {
        get { return __CALC_MOTIVE; }
        set { __CALC_MOTIVE = value; }
    }

    public String COMPREAS 
    {
        get { return __COMPREAS; }
        set { __COMPREAS = value; }
    }

    public String FUND 
    {
        get { return __FUND; }
        set { __FUND = value; }
    }

    public String FUNDS_CTR 
    {
        get { return __FUNDS_CTR; }
        set { __FUNDS_CTR = value; }
    }

    public String CMMT_ITEM 
    {
        get { return __CMMT_ITEM; }
        set { __CMMT_ITEM = value; }
    }

    public String GRANT_NBR 
    {
        get { return __GRANT_NBR; }
        set { __GRANT_NBR = value; }
    }

    public String BUDGET_PERIOD 
    {
        get { return __BUDGET_PERIOD; }
        set { __BUDGET_PERIOD = value; }
    }

    public String TAXLAWCOFINS 
    {
        get { return __TAXLAWCOFINS; }
        set { __TAXLAWCOFINS = value; }
    }

    public String TAXLAWPIS 
    {
        get { return __TAXLAWPIS; }
        set { __TAXLAWPIS = value; }
    }

    public String TREASURY_ACC_SYMBOL 
    {
        get { return __TREASURY_ACC_SYMBOL; }
        set { __TREASURY_ACC_SYMBOL = value; }
    }

    public String BUSINESS_EVENT_TCODE 
    {
        get { return __BUSINESS_EVENT_TCODE; }
        set { __BUSINESS_EVENT_TCODE = value; }
    }

    public String MODIFICATION_ALLOWED 
    {
        get { return __MODIFICATION_ALLOWED; }
        set { __MODIFICATION_ALLOWED = value; }
    }

    public String CANCELLATION_ALLOWED 
    {
        get { return __CANCELLATION_ALLOWED; }
        set { __CANCELLATION_ALLOWED = value; }
    }

    public String PAYMENT_METHODS 
    {
        get { return __PAYMENT_METHODS; }
        set { __PAYMENT_METHODS = value; }
    }

    public String BUSINESS_PARTNER_NO 
    {
        get { return __BUSINESS_PARTNER_NO; }
        set { __BUSINESS_PARTNER_NO = value; }
    }

    public String REPORTING_FREQ 
    {
        get { return __REPORTING_FREQ; }
        set { __REPORTING_FREQ = value; }
    }

    public String SEPA_MANDATE_ID 
    {
        get { return __SEPA_MANDATE_ID; }
        set { __SEPA_MANDATE_ID = value; }
    }

    public String REQ_SEGMENT 
    {
        get { return __REQ_SEGMENT; }
        set { __REQ_SEGMENT = value; }
    }

    public String TP_SUBLEVL 
    {
        get { return __TP_SUBLEVL; }
        set { __TP_SUBLEVL = value; }
    }

    public String TP_AGENCID 
    {
        get { return __TP_AGENCID; }
        set { __TP_AGENCID = value; }
    }

    public String TP_ALTRAID 
    {
        get { return __TP_ALTRAID; }
        set { __TP_ALTRAID = value; }
    }

    public String TP_BEGPER 
    {
        get { return __TP_BEGPER; }
        set { __TP_BEGPER = value; }
    }

    public String TP_ENDPER 
    {
        get { return __TP_ENDPER; }
        set { __TP_ENDPER = value; }
    }

    public String TP_AVTYPE 
    {
        get { return __TP_AVTYPE; }
        set { __TP_AVTYPE = value; }
    }

    public String TP_MAIN_ACCT 
    {
        get { return __TP_MAIN_ACCT; }
        set { __TP_MAIN_ACCT = value; }
    }

    public String TP_SUB_ACCT 
    {
        get { return __TP_SUB_ACCT; }
        set { __TP_SUB_ACCT = value; }
    }

    public String TP_BETC 
    {
        get { return __TP_BETC; }
        set { __TP_BETC = value; }
    }




    /// <summary>
    /// Created once per type by this initializer. All instances share it, and all three metadata
    /// accessors above read this field.
    /// </summary>
    static private CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INMetaData META_DATA = new CYVANIX.intrnl.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INMetaData();

    /// <summary>
    /// Public entry for code outside the assembly. It accepts an untyped Object and forwards it to
    /// the internal FromJSON without adding any handling of its own.
    /// </summary>
    static public S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN __fromJSON(Object _json) {
        return FromJSON(_json);
    }

    /// <summary>
    /// A null argument yields null rather than an empty record. Any other argument must be a
    /// com.sybase.afx.json.JsonObject; another type makes the cast below throw InvalidCastException
    /// before any property is set, so no half-filled object is returned.
    /// </summary>
    internal static S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN FromJSON(Object _json) {
        if ( _json == null ) {
            return null;
        }
        // The new object starts with the constructor defaults, and _fromJSON then assigns every
        // property.
        S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN _object = new S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN();
        // Because FromJSON takes Object, the compiler cannot catch a wrong argument type; this
        // runtime cast is the only type check on the read path.
        _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
        return _object;
    }

    /// <summary>
    /// Reads each property from the key spelled exactly like the property name, using GetString,
    /// GetDecimal, GetNullableDate or GetBinary to match the property type. For a value to survive
    /// a write and a later read, the key list here and the one in the four-flag _toJSON must stay
    /// identical. Keys are string literals, so renaming a property does not rename its key. What
    /// each getter returns for an absent key or a value of the wrong kind is decided by JsonObject,
    /// not here.
    /// </summary>
    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
        // Assignments go through the public setters, one per property, in declaration order. The
        // order carries no dependency, because no setter reads another property.
        ITM_NUMBER = _json.GetString("ITM_NUMBER");
        HG_LV_ITEM = _json.GetString("HG_LV_ITEM");
        PO_ITM_NO = _json.GetString("PO_ITM_NO");
        MATERIAL = _json.GetString("MATERIAL");
        ALT_TO_ITM = _json.GetString("ALT_TO_ITM");
        CUST_MAT22 = _json.GetString("CUST_MAT22");
        BATCH = _json.GetString("BATCH");
        DLV_GROUP = _json.GetString("DLV_GROUP");
        PART_DLV = _json.GetString("PART_DLV");
        REASON_REJ = _json.GetString("REASON_REJ");
        BILL_BLOCK = _json.GetString("BILL_BLOCK");
        // Dates are read with GetNullableDate so the result fits the Nullable<DateTime> property
        // directly. It is the read-side counterpart of DateUtil.ToString in _toJSON, and a date
        // survives a round trip only if those two agree on the text format.
        BILL_DATE = _json.GetNullableDate("BILL_DATE");
        PLANT = _json.GetString("PLANT");
        STORE_LOC = _json.GetString("STORE_LOC");
        // Decimals are read with GetDecimal into non-nullable properties. An absent quantity
        // therefore cannot be recorded here as anything other than the value GetDecimal returns.
        TARGET_QTY = _json.GetDecimal("TARGET_QTY");
        TARGET_QU = _json.GetString("TARGET_QU");
        T_UNIT_ISO = _json.GetString("T_UNIT_ISO");
        ITEM_CATEG = _json.GetString("ITEM_CATEG");
        SHORT_TEXT = _json.GetString("SHORT_TEXT");
        PRC_GROUP1 = _json.GetString("PRC_GROUP1");
        PRC_GROUP2 = _json.GetString("PRC_GROUP2");
        PRC_GROUP3 = _json.GetString("PRC_GROUP3");
        PRC_GROUP4 = _json.GetString("PRC_GROUP4");
        PRC_GROUP5 = _json.GetString("PRC_GROUP5");
        PROD_HIERA = _json.GetString("PROD_HIERA");
        MATL_GROUP = _json.GetString("MATL_GROUP");
        PURCH_NO_C = _json.GetString("PURCH_NO_C");
        PURCH_DATE = _json.GetNullableDate("PURCH_DATE");
        PO_METHOD = _json.GetString("PO_METHOD");
        REF_1 = _json.GetString("REF_1");
        PURCH_NO_S = _json.GetString("PURCH_NO_S");
        PO_DAT_S = _json.GetNullableDate("PO_DAT_S");
        PO_METH_S = _json.GetString("PO_METH_S");
        REF_1_S = _json.GetString("REF_1_S");
        POITM_NO_S = _json.GetString("POITM_NO_S");
        PRICE_GRP = _json.GetString("PRICE_GRP");
        CUST_GROUP = _json.GetString("CUST_GROUP");
        SALES_DIST = _json.GetString("SALES_DIST");
        PRICE_LIST = _json.GetString("PRICE_LIST");
        INCOTERMS1 = _json.GetString("INCOTERMS1");
        INCOTERMS2 = _json.GetString("INCOTERMS2");
        ORDCOMP_IN = _json.GetString("ORDCOMP_IN");
        BILL_SCHED = _json.GetString("BILL_SCHED");
        INVO_SCHED = _json.GetString("INVO_SCHED");
        MN_INVOICE = _json.GetString("MN_INVOICE");
        EX_RATE_FI = _json.GetDecimal("EX_RATE_FI");
        ADD_VAL_DY = _json.GetString("ADD_VAL_DY");
        FIX_VAL_DY = _json.GetNullableDate("FIX_VAL_DY");
        PMNTTRMS = _json.GetString("PMNTTRMS");
        PYMT_METH = _json.GetString("PYMT_METH");
        ACCNT_ASGN = _json.GetString("ACCNT_ASGN");
        EXCHG_RATE = _json.GetDecimal("EXCHG_RATE");
        PRICE_DATE = _json.GetNullableDate("PRICE_DATE");
        SERV_DATE = _json.GetNullableDate("SERV_DATE");
        DUNN_KEY = _json.GetString("DUNN_KEY");
        DUNN_BLOCK = _json.GetString("DUNN_BLOCK");
        PROMOTION = _json.GetString("PROMOTION");
        PMTGAR_PRO = _json.GetString("PMTGAR_PRO");
        DOC_NUM_FI = _json.GetString("DOC_NUM_FI");
        DEPARTM_NO = _json.GetString("DEPARTM_NO");
        REC_POINT = _json.GetString("REC_POINT");
        CSTCNDGRP1 = _json.GetString("CSTCNDGRP1");
        CSTCNDGRP2 = _json.GetString("CSTCNDGRP2");
        CSTCNDGRP3 = _json.GetString("CSTCNDGRP3");
        CSTCNDGRP4 = _json.GetString("CSTCNDGRP4");
        CSTCNDGRP5 = _json.GetString("CSTCNDGRP5");
        DLV_TIME = _json.GetString("DLV_TIME");
        SALES_UNIT = _json.GetString("SALES_UNIT");
        S_UNIT_ISO = _json.GetString("S_UNIT_ISO");
        TRG_QTY_NO = _json.GetDecimal("TRG_QTY_NO");
        TRGQTY_DEN = _json.GetDecimal("TRGQTY_DEN");
        RNDDLV_QTY = _json.GetDecimal("RNDDLV_QTY");
        MAXDEVAMNT = _json.GetDecimal("MAXDEVAMNT");
        MAXDEVPER = _json.GetDecimal("MAXDEVPER");
        MAXDEV_DAY = _json.GetDecimal("MAXDEV_DAY");
        USAGE_IND = _json.GetString("USAGE_IND");
        FIXED_QUAN = _json.GetString("FIXED_QUAN");
        UNLMT_DLV = _json.GetString("UNLMT_DLV");
        OVERDLVTOL = _json.GetDecimal("OVERDLVTOL");
        UNDDLV_TOL = _json.GetDecimal("UNDDLV_TOL");
        DIVISION = _json.GetString("DIVISION");
        SALQTYNUM = _json.GetDecimal("SALQTYNUM");
        SALQTYDEN = _json.GetDecimal("SALQTYDEN");
        GROSS_WGHT = _json.GetDecimal("GROSS_WGHT");
        NET_WEIGHT = _json.GetDecimal("NET_WEIGHT");
        UNTOF_WGHT = _json.GetString("UNTOF_WGHT");
        UNOF_WTISO = _json.GetString("UNOF_WTISO");
        VOLUME = _json.GetDecimal("VOLUME");
        VOLUNIT = _json.GetString("VOLUNIT");
        VOLUNITISO = _json.GetString("VOLUNITISO");
        DLV_PRIO = _json.GetString("DLV_PRIO");
        SHIP_POINT = _json.GetString("SHIP_POINT");
        ROUTE = _json.GetString("ROUTE");
        CREATED_BY = _json.GetString("CREATED_BY");
        TAX_CLASS1 = _json.GetString("TAX_CLASS1");
        TAX_CLASS2 = _json.GetString("TAX_CLASS2");
        TAX_CLASS3 = _json.GetString("TAX_CLASS3");
        TAX_CLASS4 = _json.GetString("TAX_CLASS4");
        TAX_CLASS5 = _json.GetString("TAX_CLASS5");
        TAX_CLASS6 = _json.GetString("TAX_CLASS6");
        TAX_CLASS7 = _json.GetString("TAX_CLASS7");
        TAX_CLASS8 = _json.GetString("TAX_CLASS8");
        TAX_CLASS9 = _json.GetString("TAX_CLASS9");
        MAT_PR_GRP = _json.GetString("MAT_PR_GRP");
        VAL_TYPE = _json.GetString("VAL_TYPE");
        FIXDAT_QTY = _json.GetString("FIXDAT_QTY");
        BOMEXPL_NO = _json.GetString("BOMEXPL_NO");
        RESANALKEY = _json.GetString("RESANALKEY");
        REQMTS_TYP = _json.GetString("REQMTS_TYP");
        NO_GR_POST = _json.GetString("NO_GR_POST");
        BUS_TRANST = _json.GetString("BUS_TRANST");
        OVERHD_KEY = _json.GetString("OVERHD_KEY");
        CSTG_SHEET = _json.GetString("CSTG_SHEET");
        MATFRGTGRP = _json.GetString("MATFRGTGRP");
        PLDLVSHDIN = _json.GetString("PLDLVSHDIN");
        SEQ_NO = _json.GetString("SEQ_NO");
        BIL_FORM = _json.GetString("BIL_FORM");
        DLI_PROFIL = _json.GetString("DLI_PROFIL");
        REV_TYPE = _json.GetString("REV_TYPE");
        BEGDEM_PER = _json.GetString("BEGDEM_PER");
        PR_REF_MAT = _json.GetString("PR_REF_MAT");
        REFOBJTYPE = _json.GetString("REFOBJTYPE");
        REFOBJKEY = _json.GetString("REFOBJKEY");
        REFLOGSYS = _json.GetString("REFLOGSYS");
        ORDER_PROB = _json.GetString("ORDER_PROB");
        MAX_PL_DLV = _json.GetDecimal("MAX_PL_DLV");
        CFOP_CODE = _json.GetString("CFOP_CODE");
        TAXLAWICMS = _json.GetString("TAXLAWICMS");
        TAXLAWIPI = _json.GetString("TAXLAWIPI");
        SD_TAXCODE = _json.GetString("SD_TAXCODE");
        ASSORT_MOD = _json.GetString("ASSORT_MOD");
        COMP_QUANT = _json.GetDecimal("COMP_QUANT");
        TARGET_VAL = _json.GetDecimal("TARGET_VAL");
        CURRENCY = _json.GetString("CURRENCY");
        CURR_ISO = _json.GetString("CURR_ISO");
        PROFIT_CTR = _json.GetString("PROFIT_CTR");
        ORDERID = _json.GetString("ORDERID");
        WBS_ELEM = _json.GetString("WBS_ELEM");
        DEPREC_PER = _json.GetDecimal("DEPREC_PER");
        REF_DOC = _json.GetString("REF_DOC");
        REF_DOC_IT = _json.GetString("REF_DOC_IT");
        REF_DOC_CA = _json.GetString("REF_DOC_CA");
        CUST_MAT35 = _json.GetString("CUST_MAT35");
        EXCH_RATE_FI_V = _json.GetDecimal("EXCH_RATE_FI_V");
        EXCHG_RATE_V = _json.GetDecimal("EXCHG_RATE_V");
        ITEMGUID_ATP = _json.GetString("ITEMGUID_ATP");
        VAL_CONTR = _json.GetString("VAL_CONTR");
        VAL_CON_I = _json.GetString("VAL_CON_I");
        CONFIG_ID = _json.GetString("CONFIG_ID");
        INST_ID = _json.GetString("INST_ID");
        MAT_EXT = _json.GetString("MAT_EXT");
        MAT_GUID = _json.GetString("MAT_GUID");
        MAT_VERS = _json.GetString("MAT_VERS");
        P_MAT_EXT = _json.GetString("P_MAT_EXT");
        P_MAT_GUID = _json.GetString("P_MAT_GUID");
        P_MAT_VERS = _json.GetString("P_MAT_VERS");
        FUNC_AREA = _json.GetString("FUNC_AREA");
        ALTERN_BOM = _json.GetString("ALTERN_BOM");
        FKK_CONACCT = _json.GetString("FKK_CONACCT");
        EAN_UPC = _json.GetString("EAN_UPC");
        PRODCAT = _json.GetString("PRODCAT");
        SHIP_TYPE = _json.GetString("SHIP_TYPE");
        S_PROC_IND = _json.GetString("S_PROC_IND");
        FUNC_AREA_LONG = _json.GetString("FUNC_AREA_LONG");
        BILL_REL = _json.GetString("BILL_REL");
        VW_UEPOS = _json.GetString("VW_UEPOS");
        // The only binary read. GetBinary supplies the array stored as CAMPAIGN, and the object
        // keeps the reference it is given.
        CAMPAIGN = _json.GetBinary("CAMPAIGN");
        DLVSCHDUSE = _json.GetString("DLVSCHDUSE");
        CFOP_LONG = _json.GetString("CFOP_LONG");
        SELECTION = _json.GetString("SELECTION");
        MAT_ENTRD = _json.GetString("MAT_ENTRD");
        LOG_SYSTEM_OWN = _json.GetString("LOG_SYSTEM_OWN");
        ITM_TYPE_USAGE = _json.GetString("ITM_TYPE_USAGE");
        TAXLAWISS = _json.GetString("TAXLAWISS");
        MAT_ENTRD_EXTERNAL = _json.GetString("MAT_ENTRD_EXTERNAL");
        MAT_ENTRD_GUID = _json.GetString("MAT_ENTRD_GUID");
        MAT_ENTRD_VERSION = _json.GetString("MAT_ENTRD_VERSION");
        LOC_TAXCAT = _json.GetString("LOC_TAXCAT");
        LOC_ZEROVAT = _json.GetString("LOC_ZEROVAT");
        LOC_ACTCODE = _json.GetString("LOC_ACTCODE");
        LOC_DISTTYPE = _json.GetString("LOC_DISTTYPE");
        LOC_TXRELCLAS = _json.GetString("LOC_TXRELCLAS");
        CALC_MOTIVE = _json.GetString("CALC_MOTIVE");
        COMPREAS = _json.GetString("COMPREAS");
        FUND = _json.GetString("FUND");
        FUNDS_CTR = _json.GetString("FUNDS_CTR");
        CMMT_ITEM = _json.GetString("CMMT_ITEM");
        GRANT_NBR = _json.GetString("GRANT_NBR");
        BUDGET_PERIOD = _json.GetString("BUDGET_PERIOD");
        TAXLAWCOFINS = _json.GetString("TAXLAWCOFINS");
        TAXLAWPIS = _json.GetString("TAXLAWPIS");
        TREASURY_ACC_SYMBOL = _json.GetString("TREASURY_ACC_SYMBOL");
        BUSINESS_EVENT_TCODE = _json.GetString("BUSINESS_EVENT_TCODE");
        MODIFICATION_ALLOWED = _json.GetString("MODIFICATION_ALLOWED");
        CANCELLATION_ALLOWED = _json.GetString("CANCELLATION_ALLOWED");
        PAYMENT_METHODS = _json.GetString("PAYMENT_METHODS");
        BUSINESS_PARTNER_NO = _json.GetString("BUSINESS_PARTNER_NO");
        REPORTING_FREQ = _json.GetString("REPORTING_FREQ");
        SEPA_MANDATE_ID = _json.GetString("SEPA_MANDATE_ID");
        REQ_SEGMENT = _json.GetString("REQ_SEGMENT");
        TP_SUBLEVL = _json.GetString("TP_SUBLEVL");
        TP_AGENCID = _json.GetString("TP_AGENCID");
        TP_ALTRAID = _json.GetString("TP_ALTRAID");
        TP_BEGPER = _json.GetString("TP_BEGPER");
        TP_ENDPER = _json.GetString("TP_ENDPER");
        TP_AVTYPE = _json.GetString("TP_AVTYPE");
        TP_MAIN_ACCT = _json.GetString("TP_MAIN_ACCT");
        TP_SUB_ACCT = _json.GetString("TP_SUB_ACCT");
        // This is the last assignment. From here on, every property holds what the JSON getters
        // returned, not the constructor defaults.
        TP_BETC = _json.GetString("TP_BETC");
    }

    /// <summary>
    /// Public one-argument form. The trace is __toJSON(item) → ToJSON(item) → ToJSON(item, false,
    /// true, true) → item._toJSON(false, true, true) → _toJSON(false, true, true, false), and a
    /// null item returns null at the null check in the four-flag static ToJSON.
    /// </summary>
    static public com.sybase.afx.json.JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN _object)
    {
        return ToJSON(_object);
    }

    /// <summary>
    /// Chooses between two internal paths based on the flag. For example, __toJSON(item, false) →
    /// ToJSONWithoutBigAttribute(item) → ToJSON(item, false, false, true) → _toJSON(false, false,
    /// true, false). Passing true instead leads to _toJSON(false, true, true, false). Both paths
    /// end in the same instance method.
    /// </summary>
    static public com.sybase.afx.json.JsonObject __toJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN _object, bool _includeBigAttribute)
    {
        if (_includeBigAttribute) 
        {
            return ToJSON(_object);
        }
        return ToJSONWithoutBigAttribute(_object);
    }

    /// <summary>
    /// Passes false for all three flags: graph building off, big attributes off and user attributes
    /// off.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN _object) 
    {
        return ToJSON(_object, false, false, false);
    }

    /// <summary>
    /// Only the big-attribute flag is off here; graph building stays off and user attributes stay
    /// on.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN _object) 
    {
        return ToJSON(_object, false, false, true);
    }

    /// <summary>
    /// Default flag set, also used by __toJSON and the one-argument instance path: graph off, big
    /// and user attributes on.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN _object)
    {
        return ToJSON(_object, false, true, true);
    }

    /// <summary>
    /// Lets the caller set only the graph flag; the other two flags stay true.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN _object, bool __buildGraph) 
    {
        return ToJSON(_object, __buildGraph, true, true);
    }
    
    /// <summary>
    /// Takes the graph and big-attribute flags from the caller and fixes user attributes at true.
    /// ToJSONList calls this overload once per element.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN _object, bool __buildGraph, bool _includeBigAttribute) 
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    /// <summary>
    /// Every static overload lands here. On the write side this is the only null check, so a null
    /// record becomes a null JsonObject instead of a NullReferenceException from calling _toJSON on
    /// it.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) 
    {
        if ( _object == null ) {
            return null;
        }
        // Forwards the three flags unchanged to the instance method; the instance overload chain
        // then appends the fourth flag, _isOldJson.
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    /// <summary>
    /// Instance shorthand with the same defaults as the static ToJSON(_object): (false, true,
    /// true).
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON()
    {
        return _toJSON(false, true, true);
    }

    /// <summary>
    /// Instance form that takes only the graph flag, with big and user attributes on.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
    {
        return _toJSON(__buildGraph, true, true);
    }

    /// <summary>
    /// Appends _isOldJson = false; no path in this class passes true.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    /// <summary>
    /// Builds a fresh JsonObject on every call, so two calls return separate objects. Each property
    /// is put under its own name in declaration order, which is the same key list that _fromJSON
    /// reads back.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
        com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
        // The (string) and (decimal) casts match each property's own type, so they change no
        // value; they only make explicit which Put overload the compiler chooses. A null string
        // property is passed to Put as null.
        _json.Put("ITM_NUMBER", (string)(ITM_NUMBER));
        _json.Put("HG_LV_ITEM", (string)(HG_LV_ITEM));
        _json.Put("PO_ITM_NO", (string)(PO_ITM_NO));
        _json.Put("MATERIAL", (string)(MATERIAL));
        _json.Put("ALT_TO_ITM", (string)(ALT_TO_ITM));
        _json.Put("CUST_MAT22", (string)(CUST_MAT22));
        _json.Put("BATCH", (string)(BATCH));
        _json.Put("DLV_GROUP", (string)(DLV_GROUP));
        _json.Put("PART_DLV", (string)(PART_DLV));
        _json.Put("REASON_REJ", (string)(REASON_REJ));
        _json.Put("BILL_BLOCK", (string)(BILL_BLOCK));
        // Dates are converted to text by DateUtil.ToString before being put, unlike strings and
        // decimals, which go in as they are. The reading counterpart is GetNullableDate in
        // _fromJSON.
        _json.Put("BILL_DATE", com.sybase.afx.util.DateUtil.ToString(BILL_DATE));
        _json.Put("PLANT", (string)(PLANT));
        _json.Put("STORE_LOC", (string)(STORE_LOC));
        // Decimals are put as decimal values, not text. A record whose TARGET_QTY was never
        // assigned therefore writes 0 under this key.
        _json.Put("TARGET_QTY", (decimal)(TARGET_QTY));
        _json.Put("TARGET_QU", (string)(TARGET_QU));
        _json.Put("T_UNIT_ISO", (string)(T_UNIT_ISO));
        _json.Put("ITEM_CATEG", (string)(ITEM_CATEG));
        _json.Put("SHORT_TEXT", (string)(SHORT_TEXT));
        _json.Put("PRC_GROUP1", (string)(PRC_GROUP1));
        _json.Put("PRC_GROUP2", (string)(PRC_GROUP2));
        _json.Put("PRC_GROUP3", (string)(PRC_GROUP3));
        _json.Put("PRC_GROUP4", (string)(PRC_GROUP4));
        _json.Put("PRC_GROUP5", (string)(PRC_GROUP5));
        _json.Put("PROD_HIERA", (string)(PROD_HIERA));
        _json.Put("MATL_GROUP", (string)(MATL_GROUP));
        _json.Put("PURCH_NO_C", (string)(PURCH_NO_C));
        _json.Put("PURCH_DATE", com.sybase.afx.util.DateUtil.ToString(PURCH_DATE));
        _json.Put("PO_METHOD", (string)(PO_METHOD));
        _json.Put("REF_1", (string)(REF_1));
        _json.Put("PURCH_NO_S", (string)(PURCH_NO_S));
        _json.Put("PO_DAT_S", com.sybase.afx.util.DateUtil.ToString(PO_DAT_S));
        _json.Put("PO_METH_S", (string)(PO_METH_S));
        _json.Put("REF_1_S", (string)(REF_1_S));
        _json.Put("POITM_NO_S", (string)(POITM_NO_S));
        _json.Put("PRICE_GRP", (string)(PRICE_GRP));
        _json.Put("CUST_GROUP", (string)(CUST_GROUP));
        _json.Put("SALES_DIST", (string)(SALES_DIST));
        _json.Put("PRICE_LIST", (string)(PRICE_LIST));
        _json.Put("INCOTERMS1", (string)(INCOTERMS1));
        _json.Put("INCOTERMS2", (string)(INCOTERMS2));
        _json.Put("ORDCOMP_IN", (string)(ORDCOMP_IN));
        _json.Put("BILL_SCHED", (string)(BILL_SCHED));
        _json.Put("INVO_SCHED", (string)(INVO_SCHED));
        _json.Put("MN_INVOICE", (string)(MN_INVOICE));
        _json.Put("EX_RATE_FI", (decimal)(EX_RATE_FI));
        _json.Put("ADD_VAL_DY", (string)(ADD_VAL_DY));
        _json.Put("FIX_VAL_DY", com.sybase.afx.util.DateUtil.ToString(FIX_VAL_DY));
        _json.Put("PMNTTRMS", (string)(PMNTTRMS));
        _json.Put("PYMT_METH", (string)(PYMT_METH));
        _json.Put("ACCNT_ASGN", (string)(ACCNT_ASGN));
        _json.Put("EXCHG_RATE", (decimal)(EXCHG_RATE));
        _json.Put("PRICE_DATE", com.sybase.afx.util.DateUtil.ToString(PRICE_DATE));
        _json.Put("SERV_DATE", com.sybase.afx.util.DateUtil.ToString(SERV_DATE));
        _json.Put("DUNN_KEY", (string)(DUNN_KEY));
        _json.Put("DUNN_BLOCK", (string)(DUNN_BLOCK));
        _json.Put("PROMOTION", (string)(PROMOTION));
        _json.Put("PMTGAR_PRO", (string)(PMTGAR_PRO));
        _json.Put("DOC_NUM_FI", (string)(DOC_NUM_FI));
        _json.Put("DEPARTM_NO", (string)(DEPARTM_NO));
        _json.Put("REC_POINT", (string)(REC_POINT));
        _json.Put("CSTCNDGRP1", (string)(CSTCNDGRP1));
        _json.Put("CSTCNDGRP2", (string)(CSTCNDGRP2));
        _json.Put("CSTCNDGRP3", (string)(CSTCNDGRP3));
        _json.Put("CSTCNDGRP4", (string)(CSTCNDGRP4));
        _json.Put("CSTCNDGRP5", (string)(CSTCNDGRP5));
        _json.Put("DLV_TIME", (string)(DLV_TIME));
        _json.Put("SALES_UNIT", (string)(SALES_UNIT));
        _json.Put("S_UNIT_ISO", (string)(S_UNIT_ISO));
        _json.Put("TRG_QTY_NO", (decimal)(TRG_QTY_NO));
        _json.Put("TRGQTY_DEN", (decimal)(TRGQTY_DEN));
        _json.Put("RNDDLV_QTY", (decimal)(RNDDLV_QTY));
        _json.Put("MAXDEVAMNT", (decimal)(MAXDEVAMNT));
        _json.Put("MAXDEVPER", (decimal)(MAXDEVPER));
        _json.Put("MAXDEV_DAY", (decimal)(MAXDEV_DAY));
        _json.Put("USAGE_IND", (string)(USAGE_IND));
        _json.Put("FIXED_QUAN", (string)(FIXED_QUAN));
        _json.Put("UNLMT_DLV", (string)(UNLMT_DLV));
        _json.Put("OVERDLVTOL", (decimal)(OVERDLVTOL));
        _json.Put("UNDDLV_TOL", (decimal)(UNDDLV_TOL));
        _json.Put("DIVISION", (string)(DIVISION));
        _json.Put("SALQTYNUM", (decimal)(SALQTYNUM));
        _json.Put("SALQTYDEN", (decimal)(SALQTYDEN));
        _json.Put("GROSS_WGHT", (decimal)(GROSS_WGHT));
        _json.Put("NET_WEIGHT", (decimal)(NET_WEIGHT));
        _json.Put("UNTOF_WGHT", (string)(UNTOF_WGHT));
        _json.Put("UNOF_WTISO", (string)(UNOF_WTISO));
        _json.Put("VOLUME", (decimal)(VOLUME));
        _json.Put("VOLUNIT", (string)(VOLUNIT));
        _json.Put("VOLUNITISO", (string)(VOLUNITISO));
        _json.Put("DLV_PRIO", (string)(DLV_PRIO));
        _json.Put("SHIP_POINT", (string)(SHIP_POINT));
        _json.Put("ROUTE", (string)(ROUTE));
        _json.Put("CREATED_BY", (string)(CREATED_BY));
        _json.Put("TAX_CLASS1", (string)(TAX_CLASS1));
        _json.Put("TAX_CLASS2", (string)(TAX_CLASS2));
        _json.Put("TAX_CLASS3", (string)(TAX_CLASS3));
        _json.Put("TAX_CLASS4", (string)(TAX_CLASS4));
        _json.Put("TAX_CLASS5", (string)(TAX_CLASS5));
        _json.Put("TAX_CLASS6", (string)(TAX_CLASS6));
        _json.Put("TAX_CLASS7", (string)(TAX_CLASS7));
        _json.Put("TAX_CLASS8", (string)(TAX_CLASS8));
        _json.Put("TAX_CLASS9", (string)(TAX_CLASS9));
        _json.Put("MAT_PR_GRP", (string)(MAT_PR_GRP));
        _json.Put("VAL_TYPE", (string)(VAL_TYPE));
        _json.Put("FIXDAT_QTY", (string)(FIXDAT_QTY));
        _json.Put("BOMEXPL_NO", (string)(BOMEXPL_NO));
        _json.Put("RESANALKEY", (string)(RESANALKEY));
        _json.Put("REQMTS_TYP", (string)(REQMTS_TYP));
        _json.Put("NO_GR_POST", (string)(NO_GR_POST));
        _json.Put("BUS_TRANST", (string)(BUS_TRANST));
        _json.Put("OVERHD_KEY", (string)(OVERHD_KEY));
        _json.Put("CSTG_SHEET", (string)(CSTG_SHEET));
        _json.Put("MATFRGTGRP", (string)(MATFRGTGRP));
        _json.Put("PLDLVSHDIN", (string)(PLDLVSHDIN));
        _json.Put("SEQ_NO", (string)(SEQ_NO));
        _json.Put("BIL_FORM", (string)(BIL_FORM));
        _json.Put("DLI_PROFIL", (string)(DLI_PROFIL));
        _json.Put("REV_TYPE", (string)(REV_TYPE));
        _json.Put("BEGDEM_PER", (string)(BEGDEM_PER));
        _json.Put("PR_REF_MAT", (string)(PR_REF_MAT));
        _json.Put("REFOBJTYPE", (string)(REFOBJTYPE));
        _json.Put("REFOBJKEY", (string)(REFOBJKEY));
        _json.Put("REFLOGSYS", (string)(REFLOGSYS));
        _json.Put("ORDER_PROB", (string)(ORDER_PROB));
        _json.Put("MAX_PL_DLV", (decimal)(MAX_PL_DLV));
        _json.Put("CFOP_CODE", (string)(CFOP_CODE));
        _json.Put("TAXLAWICMS", (string)(TAXLAWICMS));
        _json.Put("TAXLAWIPI", (string)(TAXLAWIPI));
        _json.Put("SD_TAXCODE", (string)(SD_TAXCODE));
        _json.Put("ASSORT_MOD", (string)(ASSORT_MOD));
        _json.Put("COMP_QUANT", (decimal)(COMP_QUANT));
        _json.Put("TARGET_VAL", (decimal)(TARGET_VAL));
        _json.Put("CURRENCY", (string)(CURRENCY));
        _json.Put("CURR_ISO", (string)(CURR_ISO));
        _json.Put("PROFIT_CTR", (string)(PROFIT_CTR));
        _json.Put("ORDERID", (string)(ORDERID));
        _json.Put("WBS_ELEM", (string)(WBS_ELEM));
        _json.Put("DEPREC_PER", (decimal)(DEPREC_PER));
        _json.Put("REF_DOC", (string)(REF_DOC));
        _json.Put("REF_DOC_IT", (string)(REF_DOC_IT));
        _json.Put("REF_DOC_CA", (string)(REF_DOC_CA));
        _json.Put("CUST_MAT35", (string)(CUST_MAT35));
        _json.Put("EXCH_RATE_FI_V", (decimal)(EXCH_RATE_FI_V));
        _json.Put("EXCHG_RATE_V", (decimal)(EXCHG_RATE_V));
        _json.Put("ITEMGUID_ATP", (string)(ITEMGUID_ATP));
        _json.Put("VAL_CONTR", (string)(VAL_CONTR));
        _json.Put("VAL_CON_I", (string)(VAL_CON_I));
        _json.Put("CONFIG_ID", (string)(CONFIG_ID));
        _json.Put("INST_ID", (string)(INST_ID));
        _json.Put("MAT_EXT", (string)(MAT_EXT));
        _json.Put("MAT_GUID", (string)(MAT_GUID));
        _json.Put("MAT_VERS", (string)(MAT_VERS));
        _json.Put("P_MAT_EXT", (string)(P_MAT_EXT));
        _json.Put("P_MAT_GUID", (string)(P_MAT_GUID));
        _json.Put("P_MAT_VERS", (string)(P_MAT_VERS));
        _json.Put("FUNC_AREA", (string)(FUNC_AREA));
        _json.Put("ALTERN_BOM", (string)(ALTERN_BOM));
        _json.Put("FKK_CONACCT", (string)(FKK_CONACCT));
        _json.Put("EAN_UPC", (string)(EAN_UPC));
        _json.Put("PRODCAT", (string)(PRODCAT));
        _json.Put("SHIP_TYPE", (string)(SHIP_TYPE));
        _json.Put("S_PROC_IND", (string)(S_PROC_IND));
        _json.Put("FUNC_AREA_LONG", (string)(FUNC_AREA_LONG));
        _json.Put("BILL_REL", (string)(BILL_REL));
        _json.Put("VW_UEPOS", (string)(VW_UEPOS));
        // The byte array is passed to Put as the same reference the property holds; whether Put
        // copies it is decided by JsonObject.
        _json.Put("CAMPAIGN", (byte[])(CAMPAIGN));
        _json.Put("DLVSCHDUSE", (string)(DLVSCHDUSE));
        _json.Put("CFOP_LONG", (string)(CFOP_LONG));
        _json.Put("SELECTION", (string)(SELECTION));
        _json.Put("MAT_ENTRD", (string)(MAT_ENTRD));
        _json.Put("LOG_SYSTEM_OWN", (string)(LOG_SYSTEM_OWN));
        _json.Put("ITM_TYPE_USAGE", (string)(ITM_TYPE_USAGE));
        _json.Put("TAXLAWISS", (string)(TAXLAWISS));
        _json.Put("MAT_ENTRD_EXTERNAL", (string)(MAT_ENTRD_EXTERNAL));
        _json.Put("MAT_ENTRD_GUID", (string)(MAT_ENTRD_GUID));
        _json.Put("MAT_ENTRD_VERSION", (string)(MAT_ENTRD_VERSION));
        _json.Put("LOC_TAXCAT", (string)(LOC_TAXCAT));
        _json.Put("LOC_ZEROVAT", (string)(LOC_ZEROVAT));
        _json.Put("LOC_ACTCODE", (string)(LOC_ACTCODE));
        _json.Put("LOC_DISTTYPE", (string)(LOC_DISTTYPE));
        _json.Put("LOC_TXRELCLAS", (string)(LOC_TXRELCLAS));
        _json.Put("CALC_MOTIVE", (string)(CALC_MOTIVE));
        _json.Put("COMPREAS", (string)(COMPREAS));
        _json.Put("FUND", (string)(FUND));
        _json.Put("FUNDS_CTR", (string)(FUNDS_CTR));
        _json.Put("CMMT_ITEM", (string)(CMMT_ITEM));
        _json.Put("GRANT_NBR", (string)(GRANT_NBR));
        _json.Put("BUDGET_PERIOD", (string)(BUDGET_PERIOD));
        _json.Put("TAXLAWCOFINS", (string)(TAXLAWCOFINS));
        _json.Put("TAXLAWPIS", (string)(TAXLAWPIS));
        _json.Put("TREASURY_ACC_SYMBOL", (string)(TREASURY_ACC_SYMBOL));
        _json.Put("BUSINESS_EVENT_TCODE", (string)(BUSINESS_EVENT_TCODE));
        _json.Put("MODIFICATION_ALLOWED", (string)(MODIFICATION_ALLOWED));
        _json.Put("CANCELLATION_ALLOWED", (string)(CANCELLATION_ALLOWED));
        _json.Put("PAYMENT_METHODS", (string)(PAYMENT_METHODS));
        _json.Put("BUSINESS_PARTNER_NO", (string)(BUSINESS_PARTNER_NO));
        _json.Put("REPORTING_FREQ", (string)(REPORTING_FREQ));
        _json.Put("SEPA_MANDATE_ID", (string)(SEPA_MANDATE_ID));
        _json.Put("REQ_SEGMENT", (string)(REQ_SEGMENT));
        _json.Put("TP_SUBLEVL", (string)(TP_SUBLEVL));
        _json.Put("TP_AGENCID", (string)(TP_AGENCID));
        _json.Put("TP_ALTRAID", (string)(TP_ALTRAID));
        _json.Put("TP_BEGPER", (string)(TP_BEGPER));
        _json.Put("TP_ENDPER", (string)(TP_ENDPER));
        _json.Put("TP_AVTYPE", (string)(TP_AVTYPE));
        _json.Put("TP_MAIN_ACCT", (string)(TP_MAIN_ACCT));
        _json.Put("TP_SUB_ACCT", (string)(TP_SUB_ACCT));
        _json.Put("TP_BETC", (string)(TP_BETC));
        // The returned object holds one entry per property, and the caller owns it.
        return _json;
    }

    /// <summary>
    /// Public wrapper that forwards an untyped array to FromJSONList.
    /// </summary>
    static public Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN> __fromJSONList(Object __array) {
        return FromJSONList(__array);
    }

    /// <summary>
    /// Public wrapper. The trace is ToJSONList(list) → ToJSONList(list, false) → ToJSONList(list,
    /// false, true), so each element is written with graph off and big attributes on.
    /// </summary>
    static public com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN> __array) {
        return ToJSONList(__array);
    }

    /// <summary>
    /// A null argument yields a null list, not an empty one. A non-null argument that is not a
    /// JsonArray throws InvalidCastException at the first cast.
    /// </summary>
    internal static Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN> FromJSONList(Object __array) {
        com.sybase.afx.json.JsonArray _json = (com.sybase.afx.json.JsonArray)__array;
        Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN> _list;
        if (_json == null) 
        {
            _list = null;
        } else 
        {
            // Capacity is preset to the array's Count so the list does not grow while it fills.
            // For example, a 3-element array gives a list of capacity 3 holding 3 records in the
            // same order.
            _list = new Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN>(_json.Count);
            // Iterates the JsonArray as plain Objects, so each element's type is checked only by
            // the cast inside the loop.
            foreach (Object el in _json)
            {
                // Each element must be a JsonObject or null. A null element becomes a null entry
                // through FromJSON, which keeps positions aligned with the array; any other type
                // throws InvalidCastException, and the partly built list is abandoned.
                _list.Add(FromJSON((com.sybase.afx.json.JsonObject)el));
            }
        }
        return _list;
    }

    /// <summary>
    /// Shorthand with graph off; the chain continues to ToJSONList(_list, false, true).
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN> _list)
    {
        return ToJSONList(_list, false);
    }

    /// <summary>
    /// Graph and big attributes both off. Each element then goes through ToJSON(_obj, false,
    /// false), which adds user attributes as true.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN> _list) 
    {
        return ToJSONList(_list, false, false);
    }

    /// <summary>
    /// The caller picks the graph flag, and big attributes stay on.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN> _list, bool __buildGraph) 
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// A null list gives a null JsonArray. Otherwise the array is sized to the list's Count and
    /// filled in list order; a null element is turned into null by the static ToJSON, and that null
    /// is added at the same position.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN> _list, bool __buildGraph, bool __includeBig) 
    {
        com.sybase.afx.json.JsonArray _json;
        if (_list == null) 
        {
            _json = null;
        } else 
        {
            _json = new com.sybase.afx.json.JsonArray(_list.Count);
            foreach (S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN _obj in _list)
            {
                // Each element is serialized on its own. The same record appearing twice in the
                // list is written as two separate JsonObjects with equal content.
                _json.Add(ToJSON(_obj, __buildGraph, __includeBig));
            }
        }
        return _json;
    }
}
}
