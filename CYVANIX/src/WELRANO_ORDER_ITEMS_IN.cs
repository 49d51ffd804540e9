/*
 * Holds the attributes of one order item as plain fields and converts that record to and from
 * com.sybase.afx JSON objects and arrays. Reading goes through FromJSON, which creates a fresh
 * instance and hands it to _fromJSON; _fromJSON copies each key straight into the matching backing
 * field, using a getter chosen by the field's type. Writing goes through a ladder of static ToJSON
 * and instance _toJSON overloads. Each overload fills in default flag values and passes control on
 * until the four-argument _toJSON puts every property under its own name. The list helpers apply
 * the same conversions to each element, and every instance shares one static metadata object.
 */
using System;
using System.Data;
using Sybase.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using com.sybase.afx.util;
using iAnywhere.Data.UltraLite;
using CYVANIX.intrnl;
namespace CYVANIX
{
	/// <summary>
	/// A mutable record that keeps no rules of its own. Any string, date or byte-array attribute
	/// may be null, any decimal may be zero or negative, and nothing checks lengths, ranges or
	/// formats. Each attribute's JSON key is the exact property name: _toJSON writes it and
	/// _fromJSON reads it. The two key lists must be kept in step when an attribute is added,
	/// renamed or removed, or the value written under one key will not be the value read back under
	/// the other.
	/// </summary>
	public class WELRANO_ORDER_ITEMS_IN : Sybase.Reflection.IClassWithMetaData
	{
		/// <summary>
		/// _fromJSON writes these backing fields directly, and everywhere else they change only
		/// through their pass-through property. Both paths therefore leave the same state. Each
		/// string field is null until something assigns it.
		/// </summary>
		private string __ITM_NUMBER;
		private string __HG_LV_ITEM;
		private string __PO_ITM_NO;
		private string __MATERIAL;
		private string __ALT_TO_ITM;
		private string __CUST_MAT22;
		private string __BATCH;
		private string __DLV_GROUP;
		private string __PART_DLV;
		private string __REASON_REJ;
		private string __BILL_BLOCK;
		/// <summary>
		/// Nullable&lt;DateTime&gt; lets a date that was never supplied stay null instead of
		/// becoming DateTime.MinValue. _toJSON turns it into text with DateUtil.ToString, and
		/// _fromJSON reads it back with GetNullableDate.
		/// </summary>
		private Nullable<DateTime> __BILL_DATE;
		private string __PLANT;
		private string __STORE_LOC;
		/// <summary>
		/// Decimal fields are value types, so a new instance holds 0m in each of them. A zero
		/// therefore cannot be told apart from a value that was never set. _fromJSON fills them
		/// with GetDecimal, and _toJSON puts them into the JSON as decimals rather than formatted
		/// strings.
		/// </summary>
		private System.Decimal __TARGET_QTY;
		private string __TARGET_QU;
		private string __T_UNIT_ISO;
		private string __ITEM_CATEG;
		private string __SHORT_TEXT;
		private string __PRC_GROUP1;
		private string __PRC_GROUP2;
		private string __PRC_GROUP3;
		private string __PRC_GROUP4;
		private string __PRC_GROUP5;
		private string __PROD_HIERA;
		private string __MATL_GROUP;
		private string __PURCH_NO_C;
		private Nullable<DateTime> __PURCH_DATE;
		private string __PO_METHOD;
		private string __REF_1;
		private string __PURCH_NO_S;
		private Nullable<DateTime> __PO_DAT_S;
		private string __PO_METH_S;
		private string __REF_1_S;
		private string __POITM_NO_S;
		private string __PRICE_GRP;
		private string __CUST_GROUP;
		private string __SALES_DIST;
		private string __PRICE_LIST;
		private string __INCOTERMS1;
		private string __INCOTERMS2;
		private string __ORDCOMP_IN;
		private string __BILL_SCHED;
		private string __INVO_SCHED;
		private string __MN_INVOICE;
		private System.Decimal __EX_RATE_FI;
		private string __ADD_VAL_DY;
		private Nullable<DateTime> __FIX_VAL_DY;
		private string __PMNTTRMS;
		private string __PYMT_METH;
		private string __ACCNT_ASGN;
		private System.Decimal __EXCHG_RATE;
		private Nullable<DateTime> __PRICE_DATE;
		private Nullable<DateTime> __SERV_DATE;
		private string __DUNN_KEY;
		private string __DUNN_BLOCK;
		private string __PROMOTION;
		private string __PMTGAR_PRO;
		private string __DOC_NUM_FI;
		private string __DEPARTM_NO;
		private string __REC_POINT;
		private string __CSTCNDGRP1;
		private string __CSTCNDGRP2;
		private string __CSTCNDGRP3;
		private string __CSTCNDGRP4;
		private string __CSTCNDGRP5;
		private string __DLV_TIME;
		private string __SALES_UNIT;
		private string __S_UNIT_ISO;
		private System.Decimal __TRG_QTY_NO;
		private System.Decimal __TRGQTY_DEN;
		private System.Decimal __RNDDLV_QTY;
		private System.Decimal __MAXDEVAMNT;
		private System.Decimal __MAXDEVPER;
		private System.Decimal __MAXDEV_DAY;
		private string __USAGE_IND;
		private string __FIXED_QUAN;
		private string __UNLMT_DLV;
		private System.Decimal __OVERDLVTOL;
		private System.Decimal __UNDDLV_TOL;
		private string __DIVISION;
		private System.Decimal __SALQTYNUM;
		private System.Decimal __SALQTYDEN;
		private System.Decimal __GROSS_WGHT;
		private System.Decimal __NET_WEIGHT;
		private string __UNTOF_WGHT;
		private string __UNOF_WTISO;
		private System.Decimal __VOLUME;
		private string __VOLUNIT;
		private string __VOLUNITISO;
		private string __DLV_PRIO;
		private string __SHIP_POINT;
		private string __ROUTE;
		private string __CREATED_BY;
		private string __TAX_CLASS1;
		private string __TAX_CLASS2;
		private string __TAX_CLASS3;
		private string __TAX_CLASS4;
		private string __TAX_CLASS5;
		private string __TAX_CLASS6;
		private string __TAX_CLASS7;
		private string __TAX_CLASS8;
		private string __TAX_CLASS9;
		private string __MAT_PR_GRP;
		private string __VAL_TYPE;
		private string __FIXDAT_QTY;
		private string __BOMEXPL_NO;
		private string __RESANALKEY;
		private string __REQMTS_TYP;
		private string __NO_GR_POST;
		private string __BUS_TRANST;
		private string __OVERHD_KEY;
		private string __CSTG_SHEET;
		private string __MATFRGTGRP;
		private string __PLDLVSHDIN;
		private string __SEQ_NO;
		private string __BIL_FORM;
		private string __DLI_PROFIL;
		private string __REV_TYPE;
		private string __BEGDEM_PER;
		private string __PR_REF_MAT;
		private string __REFOBJTYPE;
		private string __REFOBJKEY;
		private string __REFLOGSYS;
		private string __ORDER_PROB;
		private System.Decimal __MAX_PL_DLV;
		private string __CFOP_CODE;
		private string __TAXLAWICMS;
		private string __TAXLAWIPI;
		private string __SD_TAXCODE;
		private string __ASSORT_MOD;
		private System.Decimal __COMP_QUANT;
		private System.Decimal __TARGET_VAL;
		private string __CURRENCY;
		private string __CURR_ISO;
		private string __PROFIT_CTR;
		private string __ORDERID;
		private string __WBS_ELEM;
		private System.Decimal __DEPREC_PER;
		private string __REF_DOC;
		private string __REF_DOC_IT;
		private string __REF_DOC_CA;
		private string __CUST_MAT35;
		private System.Decimal __EXCH_RATE_FI_V;
		private System.Decimal __EXCHG_RATE_V;
		private string __ITEMGUID_ATP;
		private string __VAL_CONTR;
		private string __VAL_CON_I;
		private string __CONFIG_ID;
		private string __INST_ID;
		private string __MAT_EXT;
		private string __MAT_GUID;
		private string __MAT_VERS;
		private string __P_MAT_EXT;
		private string __P_MAT_GUID;
		private string __P_MAT_VERS;
		private string __FUNC_AREA;
		private string __ALTERN_BOM;
		private string __FKK_CONACCT;
		private string __EAN_UPC;
		private string __PRODCAT;
		private string __SHIP_TYPE;
		private string __S_PROC_IND;
		private string __FUNC_AREA_LONG;
		private string __BILL_REL;
		private string __VW_UEPOS;
		/// <summary>
		/// The only byte-array attribute. It is read with GetBinary and written back by handing the
		/// array itself to Put, with none of the string-conversion step the dates get.
		/// </summary>
		private byte[] __CAMPAIGN;
		private string __DLVSCHDUSE;
		private string __CFOP_LONG;
		private string __SELECTION;
		private string __MAT_ENTRD;
		private string __LOG_SYSTEM_OWN;
		private string __ITM_TYPE_USAGE;
		private string __TAXLAWISS;
		private string __MAT_ENTRD_EXTERNAL;
		private string __MAT_ENTRD_GUID;
		private string __MAT_ENTRD_VERSION;
		private string __LOC_TAXCAT;
		private string __LOC_ZEROVAT;
		private string __LOC_ACTCODE;
		private string __LOC_DISTTYPE;
		private string __LOC_TXRELCLAS;
		private string __CALC_MOTIVE;
		private string __COMPREAS;
		private string __FUND;
		private string __FUNDS_CTR;
		private string __CMMT_ITEM;
		private string __GRANT_NBR;
		private string __BUDGET_PERIOD;
		private string __TAXLAWCOFINS;
		private string __TAXLAWPIS;
		private string __TREASURY_ACC_SYMBOL;
		private string __BUSINESS_EVENT_TCODE;
		private string __MODIFICATION_ALLOWED;
		private string __CANCELLATION_ALLOWED;
		private string __PAYMENT_METHODS;
		private string __BUSINESS_PARTNER_NO;
		private string __REPORTING_FREQ;
		private string __SEPA_MANDATE_ID;
		private string __REQ_SEGMENT;
		private string __TP_SUBLEVL;
		private string __TP_AGENCID;
		private string __TP_ALTRAID;
		private string __TP_BEGPER;
		private string __TP_ENDPER;
		private string __TP_AVTYPE;
		private string __TP_MAIN_ACCT;
		private string __TP_SUB_ACCT;
		private string __TP_BETC;
		
		/// <summary>
		/// Instance route to the shared META_DATA object. It returns the same reference as the
		/// static GetMetaData and MetaData, so all three give one object, whichever instance asks.
		/// </summary>
		public ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}
		/// <summary>
		/// Static route to the same shared metadata reference, for callers that have no instance at
		/// hand.
		/// </summary>
		public static ClassMetaData GetMetaData()
		{
			return META_DATA;
		}
		
		/// <summary>
		/// Property form of GetMetaData. It returns the identical META_DATA reference.
		/// </summary>
		public static ClassMetaData MetaData
		{
			get { return META_DATA; }
		}
		/// <summary>
		/// Created once by the type's static initialization before first use, and shared by every
		/// instance and by all three accessors above. Nothing in this class assigns it again after
		/// that.
		/// </summary>
		private static WELRANO_ORDER_ITEMS_INMetaData META_DATA = new WELRANO_ORDER_ITEMS_INMetaData();

		
		/// <summary>
		/// Leaves every field at its language default (null strings and dates, 0m decimals, null
		/// byte array) and then calls _init. FromJSON depends on this constructor running before
		/// its field-by-field copy.
		/// </summary>
		public WELRANO_ORDER_ITEMS_IN()
		{
			_init();
		}
		
		/// <summary>
		/// Runs from the constructor once the field defaults are in place. Anything added here will
		/// see null strings, 0m decimals and null dates. When an instance comes from FromJSON,
		/// _fromJSON runs afterwards and overwrites every attribute it reads, including any value
		/// set here.
		/// </summary>
		protected void _init()
		{
			
		}
		
		/// <summary>
		/// This property and all the ones after it, through TP_BETC, read and write their backing
		/// field with no check, conversion or change notification. Null, empty strings and
		/// over-long text are stored exactly as given. _toJSON reads these properties rather than
		/// the fields, so any logic added to a getter will change the JSON output.
		/// </summary>
		public string ITM_NUMBER
		{
			get { return __ITM_NUMBER; }
			set { __ITM_NUMBER = value; }
		}
		
		public string HG_LV_ITEM
		{
			get { return __HG_LV_ITEM; }
			set { __HG_LV_ITEM = value; }
		}
		
		public string PO_ITM_NO
		{
			get { return __PO_ITM_NO; }
			set { __PO_ITM_NO = value; }
		}
		
		public string MATERIAL
		{
			get { return __MATERIAL; }
			set { __MATERIAL = value; }
		}
		
		public string ALT_TO_ITM
		{
			get { return __ALT_TO_ITM; }
			set { __ALT_TO_ITM = value; }
		}
		
		public string CUST_MAT22
		{
			get { return __CUST_MAT22; }
			set { __CUST_MAT22 = value; }
		}
		
		public string BATCH
		{
			get { return __BATCH; }
			set { __BATCH = value; }
		}
		
		public string DLV_GROUP
		{
			get { return __DLV_GROUP; }
			set { __DLV_GROUP = value; }
		}
		
		public string PART_DLV
		{
			get { return __PART_DLV; }
			set { __PART_DLV = value; }
		}
		
		public string REASON_REJ
		{
			get { return __REASON_REJ; }
			set { __REASON_REJ = value; }
		}
		
		public string BILL_BLOCK
		{
			get { return __BILL_BLOCK; }
			set { __BILL_BLOCK = value; }
		}
		
		/// <summary>
		/// Assigning null clears the date. _toJSON then passes null to DateUtil.ToString, and
		/// whatever that returns is stored under BILL_DATE.
		/// </summary>
		public Nullable<DateTime> BILL_DATE
		{
			get { return __BILL_DATE; }
			set { __BILL_DATE = value; }
		}
		
		public string PLANT
		{
			get { return __PLANT; }
			set { __PLANT = value; }
		}
		
		public string STORE_LOC
		{
			get { return __STORE_LOC; }
			set { __STORE_LOC = value; }
		}
		
		/// <summary>
		/// An unset quantity reads as 0m, the same as an explicit zero. Callers that need to tell
		/// the two apart cannot do it from this property alone.
		/// </summary>
		public System.Decimal TARGET_QTY
		{
			get { return __TARGET_QTY; }
			set { __TARGET_QTY = value; }
		}
		
		public string TARGET_QU
		{
			get { return __TARGET_QU; }
			set { __TARGET_QU = value; }
		}
		
		public string T_UNIT_ISO
		{
			get { return __T_UNIT_ISO; }
			set { __T_UNIT_ISO = value; }
		}
		
		public string ITEM_CATEG
		{
			get { return __ITEM_CATEG; }
			set { __ITEM_CATEG = value; }
		}
		
		public string SHORT_TEXT
		{
			get { return __SHORT_TEXT; }
			set { __SHORT_TEXT = value; }
		}
		
		public string PRC_GROUP1
		{
			get { return __PRC_GROUP1; }
			set { __PRC_GROUP1 = value; }
		}
		
		public string PRC_GROUP2
		{
			get { return __PRC_GROUP2; }
			set { __PRC_GROUP2 = value; }
		}
		
		public string PRC_GROUP3
		{
			get { return __PRC_GROUP3; }
			set { __PRC_GROUP3 = value; }
		}
		
		public string PRC_GROUP4
		{
			get { return __PRC_GROUP4; }
			set { __PRC_GROUP4 = value; }
		}
		
		public string PRC_GROUP5
		{
			get { return __PRC_GROUP5; }
			set { __PRC_GROUP5 = value; }
		}
		
		public string PROD_HIERA
		{
			get { return __PROD_HIERA; }
			set { __PROD_HIERA = value; }
		}
		
		public string MATL_GROUP
		{
			get { return __MATL_GROUP; }
			set { __MATL_GROUP = value; }
		}
		
		public string PURCH_NO_C
		{
			get { return __PURCH_NO_C; }
			set { __PURCH_NO_C = value; }
		}
		
		/// <summary>
		/// Like BILL_DATE, this nullable date keeps "not supplied" as null rather than as a
		/// sentinel date.
		/// </summary>
		public Nullable<DateTime> PURCH_DATE
		{
			get { return __PURCH_DATE; }
			set { __PURCH_DATE = value; }
		}
		
		public string PO_METHOD
		{
			get { return __PO_METHOD; }
			set { __PO_METHOD = value; }
		}
		
		public string REF_1
		{
			get { return __REF_1; }
			set { __REF_1 = value; }
		}
		
		public string PURCH_NO_S
		{
			get { return __PURCH_NO_S; }
			set { __PURCH_NO_S = value; }
		}
		
		public Nullable<DateTime> PO_DAT_S
		{
			get { return __PO_DAT_S; }
			set { __PO_DAT_S = value; }
		}
		
		public string PO_METH_S
		{
			get { return __PO_METH_S; }
			set { __PO_METH_S = value; }
		}
		
		public string REF_1_S
		{
			get { return __REF_1_S; }
			set { __REF_1_S = value; }
		}
		
		public string POITM_NO_S
		{
			get { return __POITM_NO_S; }
			set { __POITM_NO_S = value; }
		}
		
		public string PRICE_GRP
		{
			get { return __PRICE_GRP; }
			set { __PRICE_GRP = value; }
		}
		
		public string CUST_GROUP
		{
			get { return __CUST_GROUP; }
			set { __CUST_GROUP = value; }
		}
		
		public string SALES_DIST
		{
			get { return __SALES_DIST; }
			set { __SALES_DIST = value; }
		}
		
		public string PRICE_LIST
		{
			get { return __PRICE_LIST; }
			set { __PRICE_LIST = value; }
		}
		
		public string INCOTERMS1
		{
			get { return __INCOTERMS1; }
			set { __INCOTERMS1 = value; }
		}
		
		public string INCOTERMS2
		{
			get { return __INCOTERMS2; }
			set { __INCOTERMS2 = value; }
		}
		
		public string ORDCOMP_IN
		{
			get { return __ORDCOMP_IN; }
			set { __ORDCOMP_IN = value; }
		}
		
		public string BILL_SCHED
		{
			get { return __BILL_SCHED; }
			set { __BILL_SCHED = value; }
		}
		
		public string INVO_SCHED
		{
			get { return __INVO_SCHED; }
			set { __INVO_SCHED = value; }
		}
		
		public string MN_INVOICE
		{
			get { return __MN_INVOICE; }
			set { __MN_INVOICE = value; }
		}
		
		/// <summary>
		/// Stored at full System.Decimal precision. Neither setter nor serializer applies any
		/// rounding or scale here, so a value such as 1.23456789m goes into the JSON with all its
		/// digits.
		/// </summary>
		public System.Decimal EX_RATE_FI
		{
			get { return __EX_RATE_FI; }
			set { __EX_RATE_FI = value; }
		}
		
		public string ADD_VAL_DY
		{
			get { return __ADD_VAL_DY; }
			set { __ADD_VAL_DY = value; }
		}
		
		public Nullable<DateTime> FIX_VAL_DY
		{
			get { return __FIX_VAL_DY; }
			set { __FIX_VAL_DY = value; }
		}
		
		public string PMNTTRMS
		{
			get { return __PMNTTRMS; }
			set { __PMNTTRMS = value; }
		}
		
		public string PYMT_METH
		{
			get { return __PYMT_METH; }
			set { __PYMT_METH = value; }
		}
		
		public string ACCNT_ASGN
		{
			get { return __ACCNT_ASGN; }
			set { __ACCNT_ASGN = value; }
		}
		
		public System.Decimal EXCHG_RATE
		{
			get { return __EXCHG_RATE; }
			set { __EXCHG_RATE = value; }
		}
		
		public Nullable<DateTime> PRICE_DATE
		{
			get { return __PRICE_DATE; }
			set { __PRICE_DATE = value; }
		}
		
		public Nullable<DateTime> SERV_DATE
		{
			get { return __SERV_DATE; }
			set { __SERV_DATE = value; }
		}
		
		public string DUNN_KEY
		{
			get { return __DUNN_KEY; }
			set { __DUNN_KEY = value; }
		}
		
		public string DUNN_BLOCK
		{
			get { return __DUNN_BLOCK; }
			set { __DUNN_BLOCK = value; }
		}
		
		public string PROMOTION
		{
			get { return __PROMOTION; }
			set { __PROMOTION = value; }
		}
		
		public string PMTGAR_PRO
		{
			get { return __PMTGAR_PRO; }
			set { __PMTGAR_PRO = value; }
		}
		
		public string DOC_NUM_FI
		{
			get { return __DOC_NUM_FI; }
			set { __DOC_NUM_FI = value; }
		}
		
		public string DEPARTM_NO
		{
			get { return __DEPARTM_NO; }
			set { __DEPARTM_NO = value; }
		}
		
		public string REC_POINT
		{
			get { return __REC_POINT; }
			set { __REC_POINT = value; }
		}
		
		public string CSTCNDGRP1
		{
			get { return __CSTCNDGRP1; }
			set { __CSTCNDGRP1 = value; }
		}
		
		public string CSTCNDGRP2
		{
			get { return __CSTCNDGRP2; }
			set { __CSTCNDGRP2 = value; }
		}
		
		public string CSTCNDGRP3
		{
			get { return __CSTCNDGRP3; }
			set { __CSTCNDGRP3 = value; }
		}
		
		public string CSTCNDGRP4
		{
			get { return __CSTCNDGRP4; }
			set { __CSTCNDGRP4 = value; }
		}
		
		public string CSTCNDGRP5
		{
			get { return __CSTCNDGRP5; }
			set { __CSTCNDGRP5 = value; }
		}
		
		public string DLV_TIME
		{
			get { return __DLV_TIME; }
			set { __DLV_TIME = value; }
		}
		
		public string SALES_UNIT
		{
			get { return __SALES_UNIT; }
			set { __SALES_UNIT = value; }
		}
		
		public string S_UNIT_ISO
		{
			get { return __S_UNIT_ISO; }
			set { __S_UNIT_ISO = value; }
		}
		
		/// <summary>
		/// Held independently of TRGQTY_DEN. Nothing in this class relates the two values or
		/// divides by either, so a zero in either one is stored and serialized as it is.
		/// </summary>
		public System.Decimal TRG_QTY_NO
		{
			get { return __TRG_QTY_NO; }
			set { __TRG_QTY_NO = value; }
		}
		
		public System.Decimal TRGQTY_DEN
		{
			get { return __TRGQTY_DEN; }
			set { __TRGQTY_DEN = value; }
		}
		
		public System.Decimal RNDDLV_QTY
		{
			get { return __RNDDLV_QTY; }
			set { __RNDDLV_QTY = value; }
		}
		
		public System.Decimal MAXDEVAMNT
		{
			get { return __MAXDEVAMNT; }
			set { __MAXDEVAMNT = value; }
		}
		
		public System.Decimal MAXDEVPER
		{
			get { return __MAXDEVPER; }
			set { __MAXDEVPER = value; }
		}
		
		public System.Decimal MAXDEV_DAY
		{
			get { return __MAXDEV_DAY; }
			set { __MAXDEV_DAY = value; }
		}
		
		public string USAGE_IND
		{
			get { return __USAGE_IND; }
			set { __USAGE_IND = value; }
		}
		
		public string FIXED_QUAN
		{
			get { return __FIXED_QUAN; }
			set { __FIXED_QUAN = value; }
		}
		
		public string UNLMT_DLV
		{
			get { return __UNLMT_DLV; }
			set { __UNLMT_DLV = value; }
		}
		
		/// <summary>
		/// Stored and written as entered. There is no range check, so a negative value or one above
		/// 100 passes through unchanged.
		/// </summary>
		public System.Decimal OVERDLVTOL
		{
			get { return __OVERDLVTOL; }
			set { __OVERDLVTOL = value; }
		}
		
		public System.Decimal UNDDLV_TOL
		{
			get { return __UNDDLV_TOL; }
			set { __UNDDLV_TOL = value; }
		}
		
		public string DIVISION
		{
			get { return __DIVISION; }
			set { __DIVISION = value; }
		}
		
		public System.Decimal SALQTYNUM
		{
			get { return __SALQTYNUM; }
			set { __SALQTYNUM = value; }
		}
		
		public System.Decimal SALQTYDEN
		{
			get { return __SALQTYDEN; }
			set { __SALQTYDEN = value; }
		}
		
		public System.Decimal GROSS_WGHT
		{
			get { return __GROSS_WGHT; }
			set { __GROSS_WGHT = value; }
		}
		
		public System.Decimal NET_WEIGHT
		{
			get { return __NET_WEIGHT; }
			set { __NET_WEIGHT = value; }
		}
		
		public string UNTOF_WGHT
		{
			get { return __UNTOF_WGHT; }
			set { __UNTOF_WGHT = value; }
		}
		
		public string UNOF_WTISO
		{
			get { return __UNOF_WTISO; }
			set { __UNOF_WTISO = value; }
		}
		
		public System.Decimal VOLUME
		{
			get { return __VOLUME; }
			set { __VOLUME = value; }
		}
		
		public string VOLUNIT
		{
			get { return __VOLUNIT; }
			set { __VOLUNIT = value; }
		}
		
		public string VOLUNITISO
		{
			get { return __VOLUNITISO; }
			set { __VOLUNITISO = value; }
		}
		
		public string DLV_PRIO
		{
			get { return __DLV_PRIO; }
			set { __DLV_PRIO = value; }
		}
		
		public string SHIP_POINT
		{
			get { return __SHIP_POINT; }
			set { __SHIP_POINT = value; }
		}
		
		public string ROUTE
		{
			get { return __ROUTE; }
			set { __ROUTE = value; }
		}
		
		public string CREATED_BY
		{
			get { return __CREATED_BY; }
			set { __CREATED_BY = value; }
		}
		
		public string TAX_CLASS1
		{
			get { return __TAX_CLASS1; }
			set { __TAX_CLASS1 = value; }
		}
		
		public string TAX_CLASS2
		{
			get { return __TAX_CLASS2; }
			set { __TAX_CLASS2 = value; }
		}
		
		public string TAX_CLASS3
		{
			get { return __TAX_CLASS3; }
			set { __TAX_CLASS3 = value; }
		}
		
		public string TAX_CLASS4
		{
			get { return __TAX_CLASS4; }
			set { __TAX_CLASS4 = value; }
		}
		
		public string TAX_CLASS5
		{
			get { return __TAX_CLASS5; }
			set { __TAX_CLASS5 = value; }
		}
		
		public string TAX_CLASS6
		{
			get { return __TAX_CLASS6; }
			set { __TAX_CLASS6 = value; }
		}
		
		public string TAX_CLASS7
		{
			get { return __TAX_CLASS7; }
			set { __TAX_CLASS7 = value; }
		}
		
		public string TAX_CLASS8
		{
			get { return __TAX_CLASS8; }
			set { __TAX_CLASS8 = value; }
		}
		
		public string TAX_CLASS9
		{
			get { return __TAX_CLASS9; }
			set { __TAX_CLASS9 = value; }
		}
		
		public string MAT_PR_GRP
		{
			get { return __MAT_PR_GRP; }
			set { __MAT_PR_GRP = value; }
		}
		
		public string VAL_TYPE
		{
			get { return __VAL_TYPE; }
			set { __VAL_TYPE = value; }
		}
		
		public string FIXDAT_QTY
		{
			get { return __FIXDAT_QTY; }
			set { __FIXDAT_QTY = value; }
		}
		
		public string BOMEXPL_NO
		{
			get { return __BOMEXPL_NO; }
			set { __BOMEXPL_NO = value; }
		}
		
		public string RESANALKEY
		{
			get { return __RESANALKEY; }
			set { __RESANALKEY = value; }
		}
		
		public string REQMTS_TYP
		{
			get { return __REQMTS_TYP; }
			set { __REQMTS_TYP = value; }
		}
		
		public string NO_GR_POST
		{
			get { return __NO_GR_POST; }
			set { __NO_GR_POST = value; }
		}
		
		public string BUS_TRANST
		{
			get { return __BUS_TRANST; }
			set { __BUS_TRANST = value; }
		}
		
		public string OVERHD_KEY
		{
			get { return __OVERHD_KEY; }
			set { __OVERHD_KEY = value; }
		}
		
		public string CSTG_SHEET
		{
			get { return __CSTG_SHEET; }
			set { __CSTG_SHEET = value; }
		}
		
		public string MATFRGTGRP
		{
			get { return __MATFRGTGRP; }
			set { __MATFRGTGRP = value; }
		}
		
		public string PLDLVSHDIN
		{
			get { return __PLDLVSHDIN; }
			set { __PLDLVSHDIN = value; }
		}
		
		public string SEQ_NO
		{
			get { return __SEQ_NO; }
			set { __SEQ_NO = value; }
		}
		
		public string BIL_FORM
		{
			get { return __BIL_FORM; }
			set { __BIL_FORM = value; }
		}
		
		public string DLI_PROFIL
		{
			get { return __DLI_PROFIL; }
			set { __DLI_PROFIL = value; }
		}
		
		public string REV_TYPE
		{
			get { return __REV_TYPE; }
			set { __REV_TYPE = value; }
		}
		
		public string BEGDEM_PER
		{
			get { return __BEGDEM_PER; }
			set { __BEGDEM_PER = value; }
		}
		
		public string PR_REF_MAT
		{
			get { return __PR_REF_MAT; }
			set { __PR_REF_MAT = value; }
		}
		
		public string REFOBJTYPE
		{
			get { return __REFOBJTYPE; }
			set { __REFOBJTYPE = value; }
		}
		
		public string REFOBJKEY
		{
			get { return __REFOBJKEY; }
			set { __REFOBJKEY = value; }
		}
		
		public string REFLOGSYS
		{
			get { return __REFLOGSYS; }
			set { __REFLOGSYS = value; }
		}
		
		public string ORDER_PROB
		{
			get { return __ORDER_PROB; }
			set { __ORDER_PROB = value; }
		}
		
		/// <summary>
		/// Like the other decimal attributes, this reads as 0m until set. GetDecimal fills it
		/// during _fromJSON.
		/// </summary>
		public System.Decimal MAX_PL_DLV
		{
			get { return __MAX_PL_DLV; }
			set { __MAX_PL_DLV = value; }
		}
		
		public string CFOP_CODE
		{
			get { return __CFOP_CODE; }
			set { __CFOP_CODE = value; }
		}
		
		public string TAXLAWICMS
		{
			get { return __TAXLAWICMS; }
			set { __TAXLAWICMS = value; }
		}
		
		public string TAXLAWIPI
		{
			get { return __TAXLAWIPI; }
			set { __TAXLAWIPI = value; }
		}
		
		public string SD_TAXCODE
		{
			get { return __SD_TAXCODE; }
			set { __SD_TAXCODE = value; }
		}
		
		public string ASSORT_MOD
		{
			get { return __ASSORT_MOD; }
			set { __ASSORT_MOD = value; }
		}
		
		public System.Decimal COMP_QUANT
		{
			get { return __COMP_QUANT; }
			set { __COMP_QUANT = value; }
		}
		
		public System.Decimal TARGET_VAL
		{
			get { return __TARGET_VAL; }
			set { __TARGET_VAL = value; }
		}
		
		public string CURRENCY
		{
			get { return __CURRENCY; }
			set { __CURRENCY = value; }
		}
		
		public string CURR_ISO
		{
			get { return __CURR_ISO; }
			set { __CURR_ISO = value; }
		}
		
		public string PROFIT_CTR
		{
			get { return __PROFIT_CTR; }
			set { __PROFIT_CTR = value; }
		}
		
		public string ORDERID
		{
			get { return __ORDERID; }
			set { __ORDERID = value; }
		}
		
		public string WBS_ELEM
		{
			get { return __WBS_ELEM; }
			set { __WBS_ELEM = value; }
		}
		
		public System.Decimal DEPREC_PER
		{
			get { return __DEPREC_PER; }
			set { __DEPREC_PER = value; }
		}
		
		public string REF_DOC
		{
			get { return __REF_DOC; }
			set { __REF_DOC = value; }
		}
		
		public string REF_DOC_IT
		{
			get { return __REF_DOC_IT; }
			set { __REF_DOC_IT = value; }
		}
		
		public string REF_DOC_CA
		{
			get { return __REF_DOC_CA; }
			set { __REF_DOC_CA = value; }
		}
		
		public string CUST_MAT35
		{
			get { return __CUST_MAT35; }
			set { __CUST_MAT35 = value; }
		}
		
		public System.Decimal EXCH_RATE_FI_V
		{
			get { return __EXCH_RATE_FI_V; }
			set { __EXCH_RATE_FI_V = value; }
		}
		
		public System.Decimal EXCHG_RATE_V
		{
			get { return __EXCHG_RATE_V; }
			set { __EXCHG_RATE_V = value; }
		}
		
		public string ITEMGUID_ATP
		{
			get { return __ITEMGUID_ATP; }
			set { __ITEMGUID_ATP = value; }
		}
		
		public string VAL_CONTR
		{
			get { return __VAL_CONTR; }
			set { __VAL_CONTR = value; }
		}
		
		public string VAL_CON_I
		{
			get { return __VAL_CON_I; }
			set { __VAL_CON_I = value; }
		}
		
		public string CONFIG_ID
		{
			get { return __CONFIG_ID; }
			set { __CONFIG_ID = value; }
		}
		
		public string INST_ID
		{
			get { return __INST_ID; }
			set { __INST_ID = value; }
		}
		
		public string MAT_EXT
		{
			get { return __MAT_EXT; }
			set { __MAT_EXT = value; }
		}
		
		public string MAT_GUID
		{
			get { return __MAT_GUID; }
			set { __MAT_GUID = value; }
		}
		
		public string MAT_VERS
		{
			get { return __MAT_VERS; }
			set { __MAT_VERS = value; }
		}
		
		public string P_MAT_EXT
		{
			get { return __P_MAT_EXT; }
			set { __P_MAT_EXT = value; }
		}
		
		public string P_MAT_GUID
		{
			get { return __P_MAT_GUID; }
			set { __P_MAT_GUID = value; }
		}
		
		public string P_MAT_VERS
		{
			get { return __P_MAT_VERS; }
			set { __P_MAT_VERS = value; }
		}
		
		public string FUNC_AREA
		{
			get { return __FUNC_AREA; }
			set { __FUNC_AREA = value; }
		}
		
		public string ALTERN_BOM
		{
			get { return __ALTERN_BOM; }
			set { __ALTERN_BOM = value; }
		}
		
		public string FKK_CONACCT
		{
			get { return __FKK_CONACCT; }
			set { __FKK_CONACCT = value; }
		}
		
		public string EAN_UPC
		{
			get { return __EAN_UPC; }
			set { __EAN_UPC = value; }
		}
		
		public string PRODCAT
		{
			get { return __PRODCAT; }
			set { __PRODCAT = value; }
		}
		
		public string SHIP_TYPE
		{
			get { return __SHIP_TYPE; }
			set { __SHIP_TYPE = value; }
		}
		
		public string S_PROC_IND
		{
			get { return __S_PROC_IND; }
			set { __S_PROC_IND = value; }
		}
		
		public string FUNC_AREA_LONG
		{
			get { return __FUNC_AREA_LONG; }
			set { __FUNC_AREA_LONG = value; }
		}
		
		public string BILL_REL
		{
			get { return __BILL_REL; }
			set { __BILL_REL = value; }
		}
		
		public string VW_UEPOS
		{
			get { return __VW_UEPOS; }
			set { __VW_UEPOS = value; }
		}
		
		/// <summary>
		/// The getter returns the stored array reference itself, and the setter keeps the caller's
		/// array. Changing the array's elements after either call therefore changes this object's
		/// CAMPAIGN content.
		/// </summary>
		public byte[] CAMPAIGN
		{
			get { return __CAMPAIGN; }
			set { __CAMPAIGN = value; }
		}
		
		public string DLVSCHDUSE
		{
			get { return __DLVSCHDUSE; }
			set { __DLVSCHDUSE = value; }
		}
		
		public string CFOP_LONG
		{
			get { return __CFOP_LONG; }
			set { __CFOP_LONG = value; }
		}
		
		public string SELECTION
		{
			get { return __SELECTION; }
			set { __SELECTION = value; }
		}
		
		public string MAT_ENTRD
		{
			get { return __MAT_ENTRD; }
			set { __MAT_ENTRD = value; }
		}
		
		public string LOG_SYSTEM_OWN
		{
			get { return __LOG_SYSTEM_OWN; }
			set { __LOG_SYSTEM_OWN = value; }
		}
		
		public string ITM_TYPE_USAGE
		{
			get { return __ITM_TYPE_USAGE; }
			set { __ITM_TYPE_USAGE = value; }
		}
		
		public string TAXLAWISS
		{
			get { return __TAXLAWISS; }
			set { __TAXLAWISS = value; }
		}
		
		public string MAT_ENTRD_EXTERNAL
		{
			get { return __MAT_ENTRD_EXTERNAL; }
			set { __MAT_ENTRD_EXTERNAL = value; }
		}
		
		public string MAT_ENTRD_GUID
		{
			get { return __MAT_ENTRD_GUID; }
			set { __MAT_ENTRD_GUID = value; }
		}
		
		public string MAT_ENTRD_VERSION
		{
			get { return __MAT_ENTRD_VERSION; }
			set { __MAT_ENTRD_VERSION = value; }
		}
		
		public string LOC_TAXCAT
		{
			get { return __LOC_TAXCAT; }
			set { __LOC_TAXCAT = value; }
		}
		
		public string LOC_ZEROVAT
		{
			get { return __LOC_ZEROVAT; }
			set { __LOC_ZEROVAT = value; }
		}
		
		public string LOC_ACTCODE
		{
			get { return __LOC_ACTCODE; }
			set { __LOC_ACTCODE = value; }
		}
		
		public string LOC_DISTTYPE
		{
			get { return __LOC_DISTTYPE; }
			set { __LOC_DISTTYPE = value; }
		}
		
		public string LOC_TXRELCLAS
		{
			get { return __LOC_TXRELCLAS; }
			set { __LOC_TXRELCLAS = value; }
		}
		
		public string CALC_MOTIVE
		{
			get { return __CALC_MOTIVE; }
			set { __CALC_MOTIVE = value; }
		}
		
		public string COMPREAS
		{
			get { return __COMPREAS; }
			set { __COMPREAS = value; }
		}
		
		public string FUND
		{
			get { return __FUND; }
			set { __FUND = value; }
		}
		
		public string FUNDS_CTR
		{
			get { return __FUNDS_CTR; }
			set { __FUNDS_CTR = value; }
		}
		
		public string CMMT_ITEM
		{
			get { return __CMMT_ITEM; }
			set { __CMMT_ITEM = value; }
		}
		
		public string GRANT_NBR
		{
			get { return __GRANT_NBR; }
			set { __GRANT_NBR = value; }
		}
		
		public string BUDGET_PERIOD
		{
			get { return __BUDGET_PERIOD; }
			set { __BUDGET_PERIOD = value; }
		}
		
		public string TAXLAWCOFINS
		{
			get { return __TAXLAWCOFINS; }
			set { __TAXLAWCOFINS = value; }
		}
		
		public string TAXLAWPIS
		{
			get { return __TAXLAWPIS; }
			set { __TAXLAWPIS = value; }
		}
		
		public string TREASURY_ACC_SYMBOL
		{
			get { return __TREASURY_ACC_SYMBOL; }
			set { __TREASURY_ACC_SYMBOL = value; }
		}
		
		public string BUSINESS_EVENT_TCODE
		{
			get { return __BUSINESS_EVENT_TCODE; }
			set { __BUSINESS_EVENT_TCODE = value; }
		}
		
		public string MODIFICATION_ALLOWED
		{
			get { return __MODIFICATION_ALLOWED; }
			set { __MODIFICATION_ALLOWED = value; }
		}
		
		public string CANCELLATION_ALLOWED
		{
			get { return __CANCELLATION_ALLOWED; }
			set { __CANCELLATION_ALLOWED = value; }
		}
		
		public string PAYMENT_METHODS
		{
			get { return __PAYMENT_METHODS; }
			set { __PAYMENT_METHODS = value; }
		}
		
		public string BUSINESS_PARTNER_NO
		{
			get { return __BUSINESS_PARTNER_NO; }
			set { __BUSINESS_PARTNER_NO = value; }
		}
		
		public string REPORTING_FREQ
		{
			get { return __REPORTING_FREQ; }
			set { __REPORTING_FREQ = value; }
		}
		
		public string SEPA_MANDATE_ID
		{
			get { return __SEPA_MANDATE_ID; }
			set { __SEPA_MANDATE_ID = value; }
		}
		
		public string REQ_SEGMENT
		{
			get { return __REQ_SEGMENT; }
			set { __REQ_SEGMENT = value; }
		}
		
		public string TP_SUBLEVL
		{
			get { return __TP_SUBLEVL; }
			set { __TP_SUBLEVL = value; }
		}
		
		public string TP_AGENCID
		{
			get { return __TP_AGENCID; }
			set { __TP_AGENCID = value; }
		}
		
		public string TP_ALTRAID
		{
			get { return __TP_ALTRAID; }
			set { __TP_ALTRAID = value; }
		}
		
		public string TP_BEGPER
		{
			get { return __TP_BEGPER; }
			set { __TP_BEGPER = value; }
		}
		
		public string TP_ENDPER
		{
			get { return __TP_ENDPER; }
			set { __TP_ENDPER = value; }
		}
		
		public string TP_AVTYPE
		{
			get { return __TP_AVTYPE; }
			set { __TP_AVTYPE = value; }
		}
		
		public string TP_MAIN_ACCT
		{
			get { return __TP_MAIN_ACCT; }
			set { __TP_MAIN_ACCT = value; }
		}
		
		public string TP_SUB_ACCT
		{
			get { return __TP_SUB_ACCT; }
			set { __TP_SUB_ACCT = value; }
		}
		
		/// <summary>
		/// Last attribute of the record, and also the last key written by _toJSON and read by
		/// _fromJSON. A new attribute would need a field, a property and a line in both methods.
		/// </summary>
		public string TP_BETC
		{
			get { return __TP_BETC; }
			set { __TP_BETC = value; }
		}
		
		/// <summary>
		/// Public entry that forwards to FromJSON unchanged, including its null handling and its
		/// cast of the argument.
		/// </summary>
		public static WELRANO_ORDER_ITEMS_IN __fromJSON(object _json)
		{
			return FromJSON(_json);
		}
		
		/// <summary>
		/// A null argument returns null without creating an instance. Any other argument must be a
		/// JsonObject; an object of a different type makes the explicit cast throw
		/// InvalidCastException, and no instance is returned.
		/// </summary>
		internal static WELRANO_ORDER_ITEMS_IN FromJSON(object _json)
		{
			if (_json == null)
				return null;
			// A new instance for each call, so repeated reads of the same JSON give separate
			// objects that share no state, apart from any byte array GetBinary may hand back.
			WELRANO_ORDER_ITEMS_IN tdata = new WELRANO_ORDER_ITEMS_IN();
			// The cast happens here rather than in the signature, because the public entry accepts
			// a plain object. If _fromJSON throws partway through, the half-filled instance is
			// dropped and the exception reaches the caller.
			tdata._fromJSON( (com.sybase.afx.json.JsonObject) _json);
			return tdata;
					}
		
		/// <summary>
		/// Copies each key into its backing field in declaration order. It bypasses the properties,
		/// so any logic later added to a setter will not run while reading JSON. The getter is
		/// chosen by field type: GetString for strings, GetDecimal for decimals, GetNullableDate
		/// for the dates and GetBinary for CAMPAIGN.
		/// </summary>
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			// Fields are assigned one at a time, with no rollback. If a later getter throws, the
			// fields already assigned keep their new values, but FromJSON never returns that
			// instance.
			this.__ITM_NUMBER = _json.GetString("ITM_NUMBER");
			this.__HG_LV_ITEM = _json.GetString("HG_LV_ITEM");
			this.__PO_ITM_NO = _json.GetString("PO_ITM_NO");
			this.__MATERIAL = _json.GetString("MATERIAL");
			this.__ALT_TO_ITM = _json.GetString("ALT_TO_ITM");
			this.__CUST_MAT22 = _json.GetString("CUST_MAT22");
			this.__BATCH = _json.GetString("BATCH");
			this.__DLV_GROUP = _json.GetString("DLV_GROUP");
			this.__PART_DLV = _json.GetString("PART_DLV");
			this.__REASON_REJ = _json.GetString("REASON_REJ");
			this.__BILL_BLOCK = _json.GetString("BILL_BLOCK");
			// Dates read with GetNullableDate can come back as null, which keeps "no date"
			// distinct from any real DateTime value.
			this.__BILL_DATE = _json.GetNullableDate("BILL_DATE");
			this.__PLANT = _json.GetString("PLANT");
			this.__STORE_LOC = _json.GetString("STORE_LOC");
			// A decimal field gets whatever GetDecimal returns for the key. Because the field is
			// not nullable, the result cannot keep "absent" apart from a number.
			this.__TARGET_QTY = _json.GetDecimal("TARGET_QTY");
			this.__TARGET_QU = _json.GetString("TARGET_QU");
			this.__T_UNIT_ISO = _json.GetString("T_UNIT_ISO");
			this.__ITEM_CATEG = _json.GetString("ITEM_CATEG");
			this.__SHORT_TEXT = _json.GetString("SHORT_TEXT");
			this.__PRC_GROUP1 = _json.GetString("PRC_GROUP1");
			this.__PRC_GROUP2 = _json.GetString("PRC_GROUP2");
			this.__PRC_GROUP3 = _json.GetString("PRC_GROUP3");
			this.__PRC_GROUP4 = _json.GetString("PRC_GROUP4");
			this.__PRC_GROUP5 = _json.GetString("PRC_GROUP5");
			this.__PROD_HIERA = _json.GetString("PROD_HIERA");
			this.__MATL_GROUP = _json.GetString("MATL_GROUP");
			this.__PURCH_NO_C = _json.GetString("PURCH_NO_C");
			this.__PURCH_DATE = _json.GetNullableDate("PURCH_DATE");
			this.__PO_METHOD = _json.GetString("PO_METHOD");
			this.__REF_1 = _json.GetString("REF_1");
			this.__PURCH_NO_S = _json.GetString("PURCH_NO_S");
			this.__PO_DAT_S = _json.GetNullableDate("PO_DAT_S");
			this.__PO_METH_S = _json.GetString("PO_METH_S");
			this.__REF_1_S = _json.GetString("REF_1_S");
			this.__POITM_NO_S = _json.GetString("POITM_NO_S");
			this.__PRICE_GRP = _json.GetString("PRICE_GRP");
			this.__CUST_GROUP = _json.GetString("CUST_GROUP");
			this.__SALES_DIST = _json.GetString("SALES_DIST");
			this.__PRICE_LIST = _json.GetString("PRICE_LIST");
			this.__INCOTERMS1 = _json.GetString("INCOTERMS1");
			this.__INCOTERMS2 = _json.GetString("INCOTERMS2");
			this.__ORDCOMP_IN = _json.GetString("ORDCOMP_IN");
			this.__BILL_SCHED = _json.GetString("BILL_SCHED");
			this.__INVO_SCHED = _json.GetString("INVO_SCHED");
			this.__MN_INVOICE = _json.GetString("MN_INVOICE");
			this.__EX_RATE_FI = _json.GetDecimal("EX_RATE_FI");
			this.__ADD_VAL_DY = _json.GetString("ADD_VAL_DY");
			this.__FIX_VAL_DY = _json.GetNullableDate("FIX_VAL_DY");
			this.__PMNTTRMS = _json.GetString("PMNTTRMS");
			this.__PYMT_METH = _json.GetString("PYMT_METH");
			this.__ACCNT_ASGN = _json.GetString("ACCNT_ASGN");
			this.__EXCHG_RATE = _json.GetDecimal("EXCHG_RATE");
			this.__PRICE_DATE = _json.GetNullableDate("PRICE_DATE");
			this.__SERV_DATE = _json.GetNullableDate("SERV_DATE");
			this.__DUNN_KEY = _json.GetString("DUNN_KEY");
			this.__DUNN_BLOCK = _json.GetString("DUNN_BLOCK");
			this.__PROMOTION = _json.GetString("PROMOTION");
			this.__PMTGAR_PRO = _json.GetString("PMTGAR_PRO");
			this.__DOC_NUM_FI = _json.GetString("DOC_NUM_FI");
			this.__DEPARTM_NO = _json.GetString("DEPARTM_NO");
			this.__REC_POINT = _json.GetString("REC_POINT");
			this.__CSTCNDGRP1 = _json.GetString("CSTCNDGRP1");
			this.__CSTCNDGRP2 = _json.GetString("CSTCNDGRP2");
			this.__CSTCNDGRP3 = _json.GetString("CSTCNDGRP3");
			this.__CSTCNDGRP4 = _json.GetString("CSTCNDGRP4");
			this.__CSTCNDGRP5 = _json.GetString("CSTCNDGRP5");
			this.__DLV_TIME = _json.GetString("DLV_TIME");
			this.__SALES_UNIT = _json.GetString("SALES_UNIT");
			this.__S_UNIT_ISO = _json.GetString("S_UNIT_ISO");
			this.__TRG_QTY_NO = _json.GetDecimal("TRG_QTY_NO");
			this.__TRGQTY_DEN = _json.GetDecimal("TRGQTY_DEN");
			this.__RNDDLV_QTY = _json.GetDecimal("RNDDLV_QTY");
			this.__MAXDEVAMNT = _json.GetDecimal("MAXDEVAMNT");
			this.__MAXDEVPER = _json.GetDecimal("MAXDEVPER");
			this.__MAXDEV_DAY = _json.GetDecimal("MAXDEV_DAY");
			this.__USAGE_IND = _json.GetString("USAGE_IND");
			this.__FIXED_QUAN = _json.GetString("FIXED_QUAN");
			this.__UNLMT_DLV = _json.GetString("UNLMT_DLV");
			this.__OVERDLVTOL = _json.GetDecimal("OVERDLVTOL");
			this.__UNDDLV_TOL = _json.GetDecimal("UNDDLV_TOL");
			this.__DIVISION = _json.GetString("DIVISION");
			this.__SALQTYNUM = _json.GetDecimal("SALQTYNUM");
			this.__SALQTYDEN = _json.GetDecimal("SALQTYDEN");
			this.__GROSS_WGHT = _json.GetDecimal("GROSS_WGHT");
			this.__NET_WEIGHT = _json.GetDecimal("NET_WEIGHT");
			this.__UNTOF_WGHT = _json.GetString("UNTOF_WGHT");
			this.__UNOF_WTISO = _json.GetString("UNOF_WTISO");
			this.__VOLUME = _json.GetDecimal("VOLUME");
			this.__VOLUNIT = _json.GetString("VOLUNIT");
			this.__VOLUNITISO = _json.GetString("VOLUNITISO");
			this.__DLV_PRIO = _json.GetString("DLV_PRIO");
			this.__SHIP_POINT = _json.GetString("SHIP_POINT");
			this.__ROUTE = _json.GetString("ROUTE");
			this.__CREATED_BY = _json.GetString("CREATED_BY");
			this.__TAX_CLASS1 = _json.GetString("TAX_CLASS1");
			this.__TAX_CLASS2 = _json.GetString("TAX_CLASS2");
			this.__TAX_CLASS3 = _json.GetString("TAX_CLASS3");
			this.__TAX_CLASS4 = _json.GetString("TAX_CLASS4");
			this.__TAX_CLASS5 = _json.GetString("TAX_CLASS5");
			this.__TAX_CLASS6 = _json.GetString("TAX_CLASS6");
			this.__TAX_CLASS7 = _json.GetString("TAX_CLASS7");
			this.__TAX_CLASS8 = _json.GetString("TAX_CLASS8");
			this.__TAX_CLASS9 = _json.GetString("TAX_CLASS9");
			this.__MAT_PR_GRP = _json.GetString("MAT_PR_GRP");
			this.__VAL_TYPE = _json.GetString("VAL_TYPE");
			this.__FIXDAT_QTY = _json.GetString("FIXDAT_QTY");
			this.__BOMEXPL_NO = _json.GetString("BOMEXPL_NO");
			this.__RESANALKEY = _json.GetString("RESANALKEY");
			this.__REQMTS_TYP = _json.GetString("REQMTS_TYP");
			this.__NO_GR_POST = _json.GetString("NO_GR_POST");
			this.__BUS_TRANST = _json.GetString("BUS_TRANST");
			this.__OVERHD_KEY = _json.GetString("OVERHD_KEY");
			this.__CSTG_SHEET = _json.GetString("CSTG_SHEET");
			this.__MATFRGTGRP = _json.GetString("MATFRGTGRP");
			this.__PLDLVSHDIN = _json.GetString("PLDLVSHDIN");
			this.__SEQ_NO = _json.GetString("SEQ_NO");
			this.__BIL_FORM = _json.GetString("BIL_FORM");
			this.__DLI_PROFIL = _json.GetString("DLI_PROFIL");
			this.__REV_TYPE = _json.GetString("REV_TYPE");
			this.__BEGDEM_PER = _json.GetString("BEGDEM_PER");
			this.__PR_REF_MAT = _json.GetString("PR_REF_MAT");
			this.__REFOBJTYPE = _json.GetString("REFOBJTYPE");
			this.__REFOBJKEY = _json.GetString("REFOBJKEY");
			this.__REFLOGSYS = _json.GetString("REFLOGSYS");
			this.__ORDER_PROB = _json.GetString("ORDER_PROB");
			this.__MAX_PL_DLV = _json.GetDecimal("MAX_PL_DLV");
			this.__CFOP_CODE = _json.GetString("CFOP_CODE");
			this.__TAXLAWICMS = _json.GetString("TAXLAWICMS");
			this.__TAXLAWIPI = _json.GetString("TAXLAWIPI");
			this.__SD_TAXCODE = _json.GetString("SD_TAXCODE");
			this.__ASSORT_MOD = _json.GetString("ASSORT_MOD");
			this.__COMP_QUANT = _json.GetDecimal("COMP_QUANT");
			this.__TARGET_VAL = _json.GetDecimal("TARGET_VAL");
			this.__CURRENCY = _json.GetString("CURRENCY");
			this.__CURR_ISO = _json.GetString("CURR_ISO");
			this.__PROFIT_CTR = _json.GetString("PROFIT_CTR");
			this.__ORDERID = _json.GetString("ORDERID");
			this.__WBS_ELEM = _json.GetString("WBS_ELEM");
			this.__DEPREC_PER = _json.GetDecimal("DEPREC_PER");
			this.__REF_DOC = _json.GetString("REF_DOC");
			this.__REF_DOC_IT = _json.GetString("REF_DOC_IT");
			this.__REF_DOC_CA = _json.GetString("REF_DOC_CA");
			this.__CUST_MAT35 = _json.GetString("CUST_MAT35");
			this.__EXCH_RATE_FI_V = _json.GetDecimal("EXCH_RATE_FI_V");
			this.__EXCHG_RATE_V = _json.GetDecimal("EXCHG_RATE_V");
			this.__ITEMGUID_ATP = _json.GetString("ITEMGUID_ATP");
			this.__VAL_CONTR = _json.GetString("VAL_CONTR");
			this.__VAL_CON_I = _json.GetString("VAL_CON_I");
			this.__CONFIG_ID = _json.GetString("CONFIG_ID");
			this.__INST_ID = _json.GetString("INST_ID");
			this.__MAT_EXT = _json.GetString("MAT_EXT");
			this.__MAT_GUID = _json.GetString("MAT_GUID");
			this.__MAT_VERS = _json.GetString("MAT_VERS");
			this.__P_MAT_EXT = _json.GetString("P_MAT_EXT");
			this.__P_MAT_GUID = _json.GetString("P_MAT_GUID");
			this.__P_MAT_VERS = _json.GetString("P_MAT_VERS");
			this.__FUNC_AREA = _json.GetString("FUNC_AREA");
			this.__ALTERN_BOM = _json.GetString("ALTERN_BOM");
			this.__FKK_CONACCT = _json.GetString("FKK_CONACCT");
			this.__EAN_UPC = _json.GetString("EAN_UPC");
			this.__PRODCAT = _json.GetString("PRODCAT");
			this.__SHIP_TYPE = _json.GetString("SHIP_TYPE");
			this.__S_PROC_IND = _json.GetString("S_PROC_IND");
			this.__FUNC_AREA_LONG = _json.GetString("FUNC_AREA_LONG");
			this.__BILL_REL = _json.GetString("BILL_REL");
			this.__VW_UEPOS = _json.GetString("VW_UEPOS");
			// The one binary read. CAMPAIGN is taken with GetBinary rather than GetString,
			// matching _toJSON, which puts the byte array itself under the same key.
			this.__CAMPAIGN = _json.GetBinary("CAMPAIGN");
			this.__DLVSCHDUSE = _json.GetString("DLVSCHDUSE");
			this.__CFOP_LONG = _json.GetString("CFOP_LONG");
			this.__SELECTION = _json.GetString("SELECTION");
			this.__MAT_ENTRD = _json.GetString("MAT_ENTRD");
			this.__LOG_SYSTEM_OWN = _json.GetString("LOG_SYSTEM_OWN");
			this.__ITM_TYPE_USAGE = _json.GetString("ITM_TYPE_USAGE");
			this.__TAXLAWISS = _json.GetString("TAXLAWISS");
			this.__MAT_ENTRD_EXTERNAL = _json.GetString("MAT_ENTRD_EXTERNAL");
			this.__MAT_ENTRD_GUID = _json.GetString("MAT_ENTRD_GUID");
			this.__MAT_ENTRD_VERSION = _json.GetString("MAT_ENTRD_VERSION");
			this.__LOC_TAXCAT = _json.GetString("LOC_TAXCAT");
			this.__LOC_ZEROVAT = _json.GetString("LOC_ZEROVAT");
			this.__LOC_ACTCODE = _json.GetString("LOC_ACTCODE");
			this.__LOC_DISTTYPE = _json.GetString("LOC_DISTTYPE");
			this.__LOC_TXRELCLAS = _json.GetString("LOC_TXRELCLAS");
			this.__CALC_MOTIVE = _json.GetString("CALC_MOTIVE");
			this.__COMPREAS = _json.GetString("COMPREAS");
			this.__FUND = _json.GetString("FUND");
			this.__FUNDS_CTR = _json.GetString("FUNDS_CTR");
			this.__CMMT_ITEM = _json.GetString("CMMT_ITEM");
			this.__GRANT_NBR = _json.GetString("GRANT_NBR");
			this.__BUDGET_PERIOD = _json.GetString("BUDGET_PERIOD");
			this.__TAXLAWCOFINS = _json.GetString("TAXLAWCOFINS");
			this.__TAXLAWPIS = _json.GetString("TAXLAWPIS");
			this.__TREASURY_ACC_SYMBOL = _json.GetString("TREASURY_ACC_SYMBOL");
			this.__BUSINESS_EVENT_TCODE = _json.GetString("BUSINESS_EVENT_TCODE");
			this.__MODIFICATION_ALLOWED = _json.GetString("MODIFICATION_ALLOWED");
			this.__CANCELLATION_ALLOWED = _json.GetString("CANCELLATION_ALLOWED");
			this.__PAYMENT_METHODS = _json.GetString("PAYMENT_METHODS");
			this.__BUSINESS_PARTNER_NO = _json.GetString("BUSINESS_PARTNER_NO");
			this.__REPORTING_FREQ = _json.GetString("REPORTING_FREQ");
			this.__SEPA_MANDATE_ID = _json.GetString("SEPA_MANDATE_ID");
			this.__REQ_SEGMENT = _json.GetString("REQ_SEGMENT");
			this.__TP_SUBLEVL = _json.GetString("TP_SUBLEVL");
			this.__TP_AGENCID = _json.GetString("TP_AGENCID");
			this.__TP_ALTRAID = _json.GetString("TP_ALTRAID");
			this.__TP_BEGPER = _json.GetString("TP_BEGPER");
			this.__TP_ENDPER = _json.GetString("TP_ENDPER");
			this.__TP_AVTYPE = _json.GetString("TP_AVTYPE");
			this.__TP_MAIN_ACCT = _json.GetString("TP_MAIN_ACCT");
			this.__TP_SUB_ACCT = _json.GetString("TP_SUB_ACCT");
			// Last key read. The list of keys here mirrors _toJSON one for one, in the same order.
			this.__TP_BETC = _json.GetString("TP_BETC");
		}
		
		/// <summary>
		/// Public single-argument form. It forwards to ToJSON, which resolves to flags (false,
		/// true, true) and then to _toJSON with _isOldJson false.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_ITEMS_IN _object)
		{
			return ToJSON(_object);
		}
		
		/// <summary>
		/// Picks a route from one flag. true goes to ToJSON(_object), which resolves to flags
		/// (false, true, true). false goes to ToJSONWithoutBigAttribute, which resolves to (false,
		/// false, true). Both routes return null for a null object.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_ORDER_ITEMS_IN _object, bool _includeBigAttribute)
		{
			if (_includeBigAttribute)
				return ToJSON(_object);
			return ToJSONWithoutBigAttribute(_object);
		}
		
		/// <summary>
		/// Resolves to buildGraph false, includeBigAttribute false and includeUserAttributes false.
		/// It is the only route shown that passes false for the third flag.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_ORDER_ITEMS_IN _object)
		{
			return ToJSON(_object, false, false, false);
		}
		
		/// <summary>
		/// Resolves to buildGraph false, includeBigAttribute false and includeUserAttributes true,
		/// then takes the shared null check in the four-argument ToJSON.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_ORDER_ITEMS_IN _object)
		{
			return ToJSON(_object, false, false, true);
		}
		
		/// <summary>
		/// Default static serializer with flags (false, true, true). ToJSONList's per-element call
		/// reaches the same four-argument overload with the list's own flags.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_ITEMS_IN _object)
		{
			return ToJSON(_object, false, true, true);
		}
		
		/// <summary>
		/// Keeps the caller's buildGraph and fixes the other two flags at true.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_ITEMS_IN _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}
		
		/// <summary>
		/// Keeps buildGraph and the big-attribute flag, and always passes true for user attributes.
		/// ToJSONList calls this overload for each element.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_ITEMS_IN _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		
		/// <summary>
		/// Point where every static ToJSON overload meets. It handles null once and then hands off
		/// to the instance method.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_ORDER_ITEMS_IN _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// A null object gives a null result, not an empty JsonObject, so callers and list
			// elements can receive null.
			if (_object == null)
				return null;
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		
		/// <summary>
		/// Instance default: buildGraph false, with the big-attribute and user-attribute flags
		/// true. It goes on to the three-argument form.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}
		
		/// <summary>
		/// Keeps buildGraph and passes true for both remaining flags.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}
		
		/// <summary>
		/// Adds _isOldJson false. Every route in this class ends in the four-argument _toJSON with
		/// that value.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		
		/// <summary>
		/// Builds a fresh JsonObject and puts every attribute under its property name, in
		/// declaration order. Strings and decimals go in as they are, dates first pass through
		/// DateUtil.ToString, and CAMPAIGN goes in as its byte array.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			// A new object per call, so two calls give independent JSON objects, and later changes
			// to this record do not reach JSON already returned for its string, decimal and date
			// values.
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
			// Values come from the public properties, so a null property is handed to Put as null.
			// What Put records for null depends on the JsonObject implementation.
			_json.Put("ITM_NUMBER", ITM_NUMBER);
			_json.Put("HG_LV_ITEM", HG_LV_ITEM);
			_json.Put("PO_ITM_NO", PO_ITM_NO);
			_json.Put("MATERIAL", MATERIAL);
			_json.Put("ALT_TO_ITM", ALT_TO_ITM);
			_json.Put("CUST_MAT22", CUST_MAT22);
			_json.Put("BATCH", BATCH);
			_json.Put("DLV_GROUP", DLV_GROUP);
			_json.Put("PART_DLV", PART_DLV);
			_json.Put("REASON_REJ", REASON_REJ);
			_json.Put("BILL_BLOCK", BILL_BLOCK);
			// Nullable dates become strings here, while _fromJSON expects GetNullableDate to parse
			// them. Any change to the date format must suit both DateUtil.ToString and that
			// getter.
			_json.Put("BILL_DATE", com.sybase.afx.util.DateUtil.ToString(BILL_DATE));
			_json.Put("PLANT", PLANT);
			_json.Put("STORE_LOC", STORE_LOC);
			// Decimals are put as System.Decimal values, not as text, so _fromJSON reads them back
			// with GetDecimal rather than by parsing strings.
			_json.Put("TARGET_QTY", TARGET_QTY);
			_json.Put("TARGET_QU", TARGET_QU);
			_json.Put("T_UNIT_ISO", T_UNIT_ISO);
			_json.Put("ITEM_CATEG", ITEM_CATEG);
			_json.Put("SHORT_TEXT", SHORT_TEXT);
			_json.Put("PRC_GROUP1", PRC_GROUP1);
			_json.Put("PRC_GROUP2", PRC_GROUP2);
			_json.Put("PRC_GROUP3", PRC_GROUP3);
			_json.Put("PRC_GROUP4", PRC_GROUP4);
			_json.Put("PRC_GROUP5", PRC_GROUP5);
			_json.Put("PROD_HIERA", PROD_HIERA);
			_json.Put("MATL_GROUP", MATL_GROUP);
			_json.Put("PURCH_NO_C", PURCH_NO_C);
			_json.Put("PURCH_DATE", com.sybase.afx.util.DateUtil.ToString(PURCH_DATE));
			_json.Put("PO_METHOD", PO_METHOD);
			_json.Put("REF_1", REF_1);
			_json.Put("PURCH_NO_S", PURCH_NO_S);
			_json.Put("PO_DAT_S", com.sybase.afx.util.DateUtil.ToString(PO_DAT_S));
			_json.Put("PO_METH_S", PO_METH_S);
			_json.Put("REF_1_S", REF_1_S);
			_json.Put("POITM_NO_S", POITM_NO_S);
			_json.Put("PRICE_GRP", PRICE_GRP);
			_json.Put("CUST_GROUP", CUST_GROUP);
			_json.Put("SALES_DIST", SALES_DIST);
			_json.Put("PRICE_LIST", PRICE_LIST);
			_json.Put("INCOTERMS1", INCOTERMS1);
			_json.Put("INCOTERMS2", INCOTERMS2);
			_json.Put("ORDCOMP_IN", ORDCOMP_IN);
			_json.Put("BILL_SCHED", BILL_SCHED);
			_json.Put("INVO_SCHED", INVO_SCHED);
			_json.Put("MN_INVOICE", MN_INVOICE);
			_json.Put("EX_RATE_FI", EX_RATE_FI);
			_json.Put("ADD_VAL_DY", ADD_VAL_DY);
			_json.Put("FIX_VAL_DY", com.sybase.afx.util.DateUtil.ToString(FIX_VAL_DY));
			_json.Put("PMNTTRMS", PMNTTRMS);
			_json.Put("PYMT_METH", PYMT_METH);
			_json.Put("ACCNT_ASGN", ACCNT_ASGN);
			_json.Put("EXCHG_RATE", EXCHG_RATE);
			_json.Put("PRICE_DATE", com.sybase.afx.util.DateUtil.ToString(PRICE_DATE));
			_json.Put("SERV_DATE", com.sybase.afx.util.DateUtil.ToString(SERV_DATE));
			_json.Put("DUNN_KEY", DUNN_KEY);
			_json.Put("DUNN_BLOCK", DUNN_BLOCK);
			_json.Put("PROMOTION", PROMOTION);
			_json.Put("PMTGAR_PRO", PMTGAR_PRO);
			_json.Put("DOC_NUM_FI", DOC_NUM_FI);
			_json.Put("DEPARTM_NO", DEPARTM_NO);
			_json.Put("REC_POINT", REC_POINT);
			_json.Put("CSTCNDGRP1", CSTCNDGRP1);
			_json.Put("CSTCNDGRP2", CSTCNDGRP2);
			_json.Put("CSTCNDGRP3", CSTCNDGRP3);
			_json.Put("CSTCNDGRP4", CSTCNDGRP4);
			_json.Put("CSTCNDGRP5", CSTCNDGRP5);
			_json.Put("DLV_TIME", DLV_TIME);
			_json.Put("SALES_UNIT", SALES_UNIT);
			_json.Put("S_UNIT_ISO", S_UNIT_ISO);
			_json.Put("TRG_QTY_NO", TRG_QTY_NO);
			_json.Put("TRGQTY_DEN", TRGQTY_DEN);
			_json.Put("RNDDLV_QTY", RNDDLV_QTY);
			_json.Put("MAXDEVAMNT", MAXDEVAMNT);
			_json.Put("MAXDEVPER", MAXDEVPER);
			_json.Put("MAXDEV_DAY", MAXDEV_DAY);
			_json.Put("USAGE_IND", USAGE_IND);
			_json.Put("FIXED_QUAN", FIXED_QUAN);
			_json.Put("UNLMT_DLV", UNLMT_DLV);
			_json.Put("OVERDLVTOL", OVERDLVTOL);
			_json.Put("UNDDLV_TOL", UNDDLV_TOL);
			_json.Put("DIVISION", DIVISION);
			_json.Put("SALQTYNUM", SALQTYNUM);
			_json.Put("SALQTYDEN", SALQTYDEN);
			_json.Put("GROSS_WGHT", GROSS_WGHT);
			_json.Put("NET_WEIGHT", NET_WEIGHT);
			_json.Put("UNTOF_WGHT", UNTOF_WGHT);
			_json.Put("UNOF_WTISO", UNOF_WTISO);
			_json.Put("VOLUME", VOLUME);
			_json.Put("VOLUNIT", VOLUNIT);
			_json.Put("VOLUNITISO", VOLUNITISO);
			_json.Put("DLV_PRIO", DLV_PRIO);
			_json.Put("SHIP_POINT", SHIP_POINT);
			_json.Put("ROUTE", ROUTE);
			_json.Put("CREATED_BY", CREATED_BY);
			_json.Put("TAX_CLASS1", TAX_CLASS1);
			_json.Put("TAX_CLASS2", TAX_CLASS2);
			_json.Put("TAX_CLASS3", TAX_CLASS3);
			_json.Put("TAX_CLASS4", TAX_CLASS4);
			_json.Put("TAX_CLASS5", TAX_CLASS5);
			_json.Put("TAX_CLASS6", TAX_CLASS6);
			_json.Put("TAX_CLASS7", TAX_CLASS7);
			_json.Put("TAX_CLASS8", TAX_CLASS8);
			_json.Put("TAX_CLASS9", TAX_CLASS9);
			_json.Put("MAT_PR_GRP", MAT_PR_GRP);
			_json.Put("VAL_TYPE", VAL_TYPE);
			_json.Put("FIXDAT_QTY", FIXDAT_QTY);
			_json.Put("BOMEXPL_NO", BOMEXPL_NO);
			_json.Put("RESANALKEY", RESANALKEY);
			_json.Put("REQMTS_TYP", REQMTS_TYP);
			_json.Put("NO_GR_POST", NO_GR_POST);
			_json.Put("BUS_TRANST", BUS_TRANST);
			_json.Put("OVERHD_KEY", OVERHD_KEY);
			_json.Put("CSTG_SHEET", CSTG_SHEET);
			_json.Put("MATFRGTGRP", MATFRGTGRP);
			_json.Put("PLDLVSHDIN", PLDLVSHDIN);
			_json.Put("SEQ_NO", SEQ_NO);
			_json.Put("BIL_FORM", BIL_FORM);
			_json.Put("DLI_PROFIL", DLI_PROFIL);
			_json.Put("REV_TYPE", REV_TYPE);
			_json.Put("BEGDEM_PER", BEGDEM_PER);
			_json.Put("PR_REF_MAT", PR_REF_MAT);
			_json.Put("REFOBJTYPE", REFOBJTYPE);
			_json.Put("REFOBJKEY", REFOBJKEY);
			_json.Put("REFLOGSYS", REFLOGSYS);
			_json.Put("ORDER_PROB", ORDER_PROB);
			_json.Put("MAX_PL_DLV", MAX_PL_DLV);
			_json.Put("CFOP_CODE", CFOP_CODE);
			_json.Put("TAXLAWICMS", TAXLAWICMS);
			_json.Put("TAXLAWIPI", TAXLAWIPI);
			_json.Put("SD_TAXCODE", SD_TAXCODE);
			_json.Put("ASSORT_MOD", ASSORT_MOD);
			_json.Put("COMP_QUANT", COMP_QUANT);
			_json.Put("TARGET_VAL", TARGET_VAL);
			_json.Put("CURRENCY", CURRENCY);
			_json.Put("CURR_ISO", CURR_ISO);
			_json.Put("PROFIT_CTR", PROFIT_CTR);
			_json.Put("ORDERID", ORDERID);
			_json.Put("WBS_ELEM", WBS_ELEM);
			_json.Put("DEPREC_PER", DEPREC_PER);
			_json.Put("REF_DOC", REF_DOC);
			_json.Put("REF_DOC_IT", REF_DOC_IT);
			_json.Put("REF_DOC_CA", REF_DOC_CA);
			_json.Put("CUST_MAT35", CUST_MAT35);
			_json.Put("EXCH_RATE_FI_V", EXCH_RATE_FI_V);
			_json.Put("EXCHG_RATE_V", EXCHG_RATE_V);
			_json.Put("ITEMGUID_ATP", ITEMGUID_ATP);
			_json.Put("VAL_CONTR", VAL_CONTR);
			_json.Put("VAL_CON_I", VAL_CON_I);
			_json.Put("CONFIG_ID", CONFIG_ID);
			_json.Put("INST_ID", INST_ID);
			_json.Put("MAT_EXT", MAT_EXT);
			_json.Put("MAT_GUID", MAT_GUID);
			_json.Put("MAT_VERS", MAT_VERS);
			_json.Put("P_MAT_EXT", P_MAT_EXT);
			_json.Put("P_MAT_GUID", P_MAT_GUID);
			_json.Put("P_MAT_VERS", P_MAT_VERS);
			_json.Put("FUNC_AREA", FUNC_AREA);
			_json.Put("ALTERN_BOM", ALTERN_BOM);
			_json.Put("FKK_CONACCT", FKK_CONACCT);
			_json.Put("EAN_UPC", EAN_UPC);
			_json.Put("PRODCAT", PRODCAT);
			_json.Put("SHIP_TYPE", SHIP_TYPE);
			_json.Put("S_PROC_IND", S_PROC_IND);
			_json.Put("FUNC_AREA_LONG", FUNC_AREA_LONG);
			_json.Put("BILL_REL", BILL_REL);
			_json.Put("VW_UEPOS", VW_UEPOS);
			// The byte-array reference is passed to Put. Whether the JSON object copies it is up
			// to JsonObject, so changing CAMPAIGN's elements afterwards may or may not show in the
			// returned JSON.
			_json.Put("CAMPAIGN", CAMPAIGN);
			_json.Put("DLVSCHDUSE", DLVSCHDUSE);
			_json.Put("CFOP_LONG", CFOP_LONG);
			_json.Put("SELECTION", SELECTION);
			_json.Put("MAT_ENTRD", MAT_ENTRD);
			_json.Put("LOG_SYSTEM_OWN", LOG_SYSTEM_OWN);
			_json.Put("ITM_TYPE_USAGE", ITM_TYPE_USAGE);
			_json.Put("TAXLAWISS", TAXLAWISS);
			_json.Put("MAT_ENTRD_EXTERNAL", MAT_ENTRD_EXTERNAL);
			_json.Put("MAT_ENTRD_GUID", MAT_ENTRD_GUID);
			_json.Put("MAT_ENTRD_VERSION", MAT_ENTRD_VERSION);
			_json.Put("LOC_TAXCAT", LOC_TAXCAT);
			_json.Put("LOC_ZEROVAT", LOC_ZEROVAT);
			_json.Put("LOC_ACTCODE", LOC_ACTCODE);
			_json.Put("LOC_DISTTYPE", LOC_DISTTYPE);
			_json.Put("LOC_TXRELCLAS", LOC_TXRELCLAS);
			_json.Put("CALC_MOTIVE", CALC_MOTIVE);
			_json.Put("COMPREAS", COMPREAS);
			_json.Put("FUND", FUND);
			_json.Put("FUNDS_CTR", FUNDS_CTR);
			_json.Put("CMMT_ITEM", CMMT_ITEM);
			_json.Put("GRANT_NBR", GRANT_NBR);
			_json.Put("BUDGET_PERIOD", BUDGET_PERIOD);
			_json.Put("TAXLAWCOFINS", TAXLAWCOFINS);
			_json.Put("TAXLAWPIS", TAXLAWPIS);
			_json.Put("TREASURY_ACC_SYMBOL", TREASURY_ACC_SYMBOL);
			_json.Put("BUSINESS_EVENT_TCODE", BUSINESS_EVENT_TCODE);
			_json.Put("MODIFICATION_ALLOWED", MODIFICATION_ALLOWED);
			_json.Put("CANCELLATION_ALLOWED", CANCELLATION_ALLOWED);
			_json.Put("PAYMENT_METHODS", PAYMENT_METHODS);
			_json.Put("BUSINESS_PARTNER_NO", BUSINESS_PARTNER_NO);
			_json.Put("REPORTING_FREQ", REPORTING_FREQ);
			_json.Put("SEPA_MANDATE_ID", SEPA_MANDATE_ID);
			_json.Put("REQ_SEGMENT", REQ_SEGMENT);
			_json.Put("TP_SUBLEVL", TP_SUBLEVL);
			_json.Put("TP_AGENCID", TP_AGENCID);
			_json.Put("TP_ALTRAID", TP_ALTRAID);
			_json.Put("TP_BEGPER", TP_BEGPER);
			_json.Put("TP_ENDPER", TP_ENDPER);
			_json.Put("TP_AVTYPE", TP_AVTYPE);
			_json.Put("TP_MAIN_ACCT", TP_MAIN_ACCT);
			_json.Put("TP_SUB_ACCT", TP_SUB_ACCT);
			_json.Put("TP_BETC", TP_BETC);
			// The finished object holds one entry for each attribute of the record, written in the
			// same order that _fromJSON reads them.
			return _json;
					}
		
		/// <summary>
		/// Public entry that forwards to FromJSONList, keeping its null and cast behaviour.
		/// </summary>
		public static Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}
		
		/// <summary>
		/// Public entry that forwards to ToJSONList(list), which resolves to buildGraph false and
		/// includeBig true for each element.
		/// </summary>
		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN> __array)
		{
			return ToJSONList(__array);
		}
		
		/// <summary>
		/// Turns a JsonArray into a typed list by running FromJSON on each element in array order.
		/// The list has the same length as the array and its positions match.
		/// </summary>
		internal static Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN> FromJSONList(object __array)
		{
			// The cast comes before the null check because a null reference casts to null. A
			// non-null object of any type other than JsonArray throws InvalidCastException here.
			com.sybase.afx.json.JsonArray _json = (com.sybase.afx.json.JsonArray)__array;
			// A null array gives a null list rather than an empty one.
			if (_json == null)
				return null;
			// The array's Count is passed to the constructor before any element is added.
			Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN> _list = new Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN>(_json.Count);
			foreach(object  _item in _json)
			{
				// Each element is cast to JsonObject. A null element becomes a null entry through
				// FromJSON's null check, while an element of another type throws and no list is
				// returned.
				_list.Add(FromJSON( (com.sybase.afx.json.JsonObject)  _item));
			}
			return _list;
					}
		
		/// <summary>
		/// Default list serializer: buildGraph false. It then reaches includeBig true through the
		/// two-flag overload.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN> _list)
		{
			return ToJSONList(_list, false);
		}
		
		/// <summary>
		/// For example, a two-item list goes to ToJSONList(list, false, false). Each item then goes
		/// to ToJSON(item, false, false), then to ToJSON(item, false, false, true), and finally to
		/// _toJSON(false, false, true, false).
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN> _list)
		{
			return ToJSONList(_list, false, false);
		}
		
		/// <summary>
		/// Keeps buildGraph and fixes includeBig at true.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}
		
		/// <summary>
		/// Converts each element in list order with the per-item flags, so output position i holds
		/// the JSON for list item i.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN> _list, bool __buildGraph, bool __includeBig)
		{
			// A null list gives a null array, mirroring FromJSONList.
			if (_list == null)
				return null;
				// The list's Count is passed to the JsonArray constructor before the elements are
				// added.
				com.sybase.afx.json.JsonArray _jsonList = new com.sybase.afx.json.JsonArray(_list.Count);			
			foreach(WELRANO_ORDER_ITEMS_IN tdata in _list)
			{
					// A null element makes ToJSON return null, and that null is added, so the
					// array keeps the same length and positions as the list.
					_jsonList.Add(ToJSON(tdata, __buildGraph, __includeBig));
			}
			// The array returned is new for each call; only the per-element JSON objects inside it
			// are built by _toJSON.
			return _jsonList;
					}
	}
}
