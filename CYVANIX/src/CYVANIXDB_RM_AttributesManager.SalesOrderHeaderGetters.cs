/*
 * Reads one property value from a record of one of five types, picked by the numeric ID that an
 * AttributeMetaData reports, and returns it boxed as object. The compile-time type of the first
 * argument selects the GetValue overload. That overload switches on attribute.GetId() and returns
 * the property wired to that number. The overloads share no state and never call one another, so
 * they can be called in any order. Numbering restarts at zero for each type, so an ID has meaning
 * only with metadata for the same record type, and any ID outside a type's table throws
 * NoSuchClassException with code 33000.
 */
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;


namespace CYVANIX
{
	public partial class CYVANIXDB_RM_AttributesManager
	{

		/// <summary>
		/// Maps IDs 0 through 201, one to one, onto 202 properties of WELRANO_ORDER_ITEMS_INX in a
		/// fixed order. The order is hard-coded, so if an attribute's ID changes in the metadata,
		/// this switch must change case by case to match. Otherwise a read quietly returns the
		/// neighbouring property and raises no error. The return type is object, so value-typed
		/// properties come back boxed, and callers have to cast or unbox to the property's own
		/// type.
		/// </summary>
		public object GetValue(WELRANO_ORDER_ITEMS_INX __theObject, AttributeMetaData attribute)
		{
			// GetId is called once, before any property is read. An ID with no case, such as 202
			// or -1, jumps straight to default and never touches __theObject.
			switch (attribute.GetId())
			{
				// ITM_NUMBER is ID 0 and UPDATEFLAG is ID 1 here. The schedule overload puts them
				// at 0 and 2, and the header INX overload puts UPDATEFLAG at 0, so an ID can never
				// be reused across record types.
				case 0: return __theObject.ITM_NUMBER;
				case 1: return __theObject.UPDATEFLAG;
				case 2: return __theObject.HG_LV_ITEM;
				case 3: return __theObject.PO_ITM_NO;
				case 4: return __theObject.MATERIAL;
				case 5: return __theObject.ALT_TO_ITM;
				case 6: return __theObject.CUST_MAT22;
				case 7: return __theObject.BATCH;
				case 8: return __theObject.DLV_GROUP;
				case 9: return __theObject.PART_DLV;
				case 10: return __theObject.REASON_REJ;
				case 11: return __theObject.BILL_BLOCK;
				case 12: return __theObject.BILL_DATE;
				case 13: return __theObject.PLANT;
				case 14: return __theObject.STORE_LOC;
				case 15: return __theObject.TARGET_QTY;
				case 16: return __theObject.TARGET_QU;
				case 17: return __theObject.T_UNIT_ISO;
				case 18: return __theObject.ITEM_CATEG;
				case 19: return __theObject.SHORT_TEXT;
				case 20: return __theObject.PRC_GROUP1;
				case 21: return __theObject.PRC_GROUP2;
				case 22: return __theObject.PRC_GROUP3;
				case 23: return __theObject.PRC_GROUP4;
				case 24: return __theObject.PRC_GROUP5;
				case 25: return __theObject.PROD_HIERA;
				case 26: return __theObject.MATL_GROUP;
				case 27: return __theObject.PURCH_NO_C;
				case 28: return __theObject.PURCH_DATE;
				case 29: return __theObject.PO_METHOD;
				// REF_1 sits at 30 here but at 13 in the header INX table and at 15 in the header
				// IN table, which shows how far the same name can drift between types.
				case 30: return __theObject.REF_1;
				case 31: return __theObject.PURCH_NO_S;
				case 32: return __theObject.PO_DAT_S;
				case 33: return __theObject.PO_METH_S;
				case 34: return __theObject.REF_1_S;
				case 35: return __theObject.POITM_NO_S;
				case 36: return __theObject.PRICE_GRP;
				case 37: return __theObject.CUST_GROUP;
				case 38: return __theObject.SALES_DIST;
				case 39: return __theObject.PRICE_LIST;
				case 40: return __theObject.INCOTERMS1;
				case 41: return __theObject.INCOTERMS2;
				case 42: return __theObject.ORDCOMP_IN;
				case 43: return __theObject.BILL_SCHED;
				case 44: return __theObject.INVO_SCHED;
				case 45: return __theObject.MN_INVOICE;
				// This type spells the property EX_RATE_FI, while both header overloads read
				// EXRATE_FI. A case copied between overloads must have its property name checked
				// against the target type.
				case 46: return __theObject.EX_RATE_FI;
				case 47: return __theObject.ADD_VAL_DY;
				case 48: return __theObject.FIX_VAL_DY;
				case 49: return __theObject.PMNTTRMS;
				case 50: return __theObject.PYMT_METH;
				case 51: return __theObject.ACCNT_ASGN;
				case 52: return __theObject.EXCHG_RATE;
				case 53: return __theObject.PRICE_DATE;
				case 54: return __theObject.SERV_DATE;
				case 55: return __theObject.DUNN_KEY;
				case 56: return __theObject.DUNN_BLOCK;
				case 57: return __theObject.PROMOTION;
				case 58: return __theObject.PMTGAR_PRO;
				case 59: return __theObject.DOC_NUM_FI;
				case 60: return __theObject.DEPARTM_NO;
				case 61: return __theObject.REC_POINT;
				case 62: return __theObject.CSTCNDGRP1;
				case 63: return __theObject.CSTCNDGRP2;
				case 64: return __theObject.CSTCNDGRP3;
				case 65: return __theObject.CSTCNDGRP4;
				case 66: return __theObject.CSTCNDGRP5;
				case 67: return __theObject.DLV_TIME;
				case 68: return __theObject.SALES_UNIT;
				case 69: return __theObject.TRG_QTY_NO;
				case 70: return __theObject.TRGQTY_DEN;
				case 71: return __theObject.RNDDLV_QTY;
				case 72: return __theObject.MAXDEVAMNT;
				case 73: return __theObject.MAXDEVPER;
				case 74: return __theObject.MAXDEV_DAY;
				case 75: return __theObject.USAGE_IND;
				case 76: return __theObject.FIXED_QUAN;
				case 77: return __theObject.UNLMT_DLV;
				case 78: return __theObject.OVERDLVTOL;
				case 79: return __theObject.UNDDLV_TOL;
				case 80: return __theObject.DIVISION;
				case 81: return __theObject.SALQTYNUM;
				case 82: return __theObject.SALQTYDEN;
				case 83: return __theObject.GROSS_WGHT;
				case 84: return __theObject.NET_WEIGHT;
				case 85: return __theObject.UNTOF_WGHT;
				case 86: return __theObject.VOLUME;
				case 87: return __theObject.VOLUNIT;
				case 88: return __theObject.DLV_PRIO;
				case 89: return __theObject.SHIP_POINT;
				case 90: return __theObject.ROUTE;
				case 91: return __theObject.TAX_CLASS1;
				case 92: return __theObject.TAX_CLASS2;
				case 93: return __theObject.TAX_CLASS3;
				case 94: return __theObject.TAX_CLASS4;
				case 95: return __theObject.TAX_CLASS5;
				case 96: return __theObject.TAX_CLASS6;
				case 97: return __theObject.TAX_CLASS7;
				case 98: return __theObject.TAX_CLASS8;
				case 99: return __theObject.TAX_CLASS9;
				case 100: return __theObject.MAT_PR_GRP;
				case 101: return __theObject.VAL_TYPE;
				case 102: return __theObject.FIXDAT_QTY;
				case 103: return __theObject.BOMEXPL_NO;
				case 104: return __theObject.RESANALKEY;
				case 105: return __theObject.REQMTS_TYP;
				case 106: return __theObject.NO_GR_POST;
				case 107: return __theObject.BUS_TRANST;
				case 108: return __theObject.OVERHD_KEY;
				case 109: return __theObject.CSTG_SHEET;
				case 110: return __theObject.MATFRGTGRP;
				case 111: return __theObject.PLDLVSHDIN;
				case 112: return __theObject.SEQ_NO;
				case 113: return __theObject.BIL_FORM;
				case 114: return __theObject.DLI_PROFIL;
				case 115: return __theObject.REV_TYPE;
				case 116: return __theObject.BEGDEM_PER;
				case 117: return __theObject.PR_REF_MAT;
				case 118: return __theObject.REFOBJTYPE;
				case 119: return __theObject.REFOBJKEY;
				case 120: return __theObject.REFLOGSYS;
				case 121: return __theObject.ORDER_PROB;
				case 122: return __theObject.MAX_PL_DLV;
				case 123: return __theObject.CFOP_CODE;
				case 124: return __theObject.TAXLAWICMS;
				case 125: return __theObject.TAXLAWIPI;
				case 126: return __theObject.SD_TAXCODE;
				case 127: return __theObject.ASSORT_MOD;
				case 128: return __theObject.COMP_QUANT;
				case 129: return __theObject.TARGET_VAL;
				case 130: return __theObject.PROFIT_CTR;
				case 131: return __theObject.ORDERID;
				case 132: return __theObject.WBS_ELEM;
				case 133: return __theObject.DEPREC_PER;
				case 134: return __theObject.REF_DOC;
				case 135: return __theObject.REF_DOC_IT;
				case 136: return __theObject.REF_DOC_CA;
				case 137: return __theObject.CUST_MAT35;
				// EXCH_RATE_FI_V and EXCHG_RATE_V at 138 and 139 are separate properties from
				// EX_RATE_FI at 46 and EXCHG_RATE at 52, even though their names are close.
				case 138: return __theObject.EXCH_RATE_FI_V;
				case 139: return __theObject.EXCHG_RATE_V;
				case 140: return __theObject.ITEMGUID_ATP;
				case 141: return __theObject.VAL_CONTR;
				case 142: return __theObject.VAL_CON_I;
				case 143: return __theObject.CONFIG_ID;
				case 144: return __theObject.INST_ID;
				case 145: return __theObject.MAT_EXT;
				case 146: return __theObject.MAT_GUID;
				case 147: return __theObject.MAT_VERS;
				case 148: return __theObject.P_MAT_EXT;
				case 149: return __theObject.P_MAT_GUID;
				case 150: return __theObject.P_MAT_VERS;
				case 151: return __theObject.FUNC_AREA;
				case 152: return __theObject.ALTERN_BOM;
				case 153: return __theObject.FKK_CONACCT;
				case 154: return __theObject.EAN_UPC;
				case 155: return __theObject.PRODCAT;
				case 156: return __theObject.SHIP_TYPE;
				case 157: return __theObject.S_PROC_IND;
				case 158: return __theObject.BILL_REL;
				case 159: return __theObject.VW_UEPOS;
				case 160: return __theObject.CAMPAIGN;
				case 161: return __theObject.DLVSCHDUSE;
				case 162: return __theObject.SELECTION;
				case 163: return __theObject.MAT_ENTRD;
				case 164: return __theObject.LOG_SYSTEM_OWN;
				case 165: return __theObject.ITM_TYPE_USAGE;
				case 166: return __theObject.MAT_ENTRD_EXTERNAL;
				case 167: return __theObject.MAT_ENTRD_GUID;
				case 168: return __theObject.MAT_ENTRD_VERSION;
				case 169: return __theObject.LOC_TAXCAT;
				case 170: return __theObject.LOC_ZEROVAT;
				case 171: return __theObject.LOC_ACTCODE;
				case 172: return __theObject.LOC_DISTTYPE;
				case 173: return __theObject.LOC_TXRELCLAS;
				case 174: return __theObject.CALC_MOTIVE;
				case 175: return __theObject.FUND;
				case 176: return __theObject.FUNDS_CTR;
				case 177: return __theObject.CMMT_ITEM;
				case 178: return __theObject.GRANT_NBR;
				case 179: return __theObject.BUDGET_PERIOD;
				case 180: return __theObject.TAXLAWISS;
				case 181: return __theObject.TAXLAWCOFINS;
				case 182: return __theObject.TAXLAWPIS;
				case 183: return __theObject.TREASURY_ACC_SYMBOL;
				case 184: return __theObject.BUSINESS_EVENT_TCODE;
				case 185: return __theObject.MODIFICATION_ALLOWED;
				case 186: return __theObject.CANCELLATION_ALLOWED;
				case 187: return __theObject.PAYMENT_METHODS;
				case 188: return __theObject.BUSINESS_PARTNER_NO;
				case 189: return __theObject.REPORTING_FREQ;
				case 190: return __theObject.CFOP_LONG;
				case 191: return __theObject.SEPA_MANDATE_ID;
				case 192: return __theObject.REQ_SEGMENT;
				case 193: return __theObject.TP_SUBLEVL;
				case 194: return __theObject.TP_AGENCID;
				case 195: return __theObject.TP_ALTRAID;
				case 196: return __theObject.TP_BEGPER;
				case 197: return __theObject.TP_ENDPER;
				case 198: return __theObject.TP_AVTYPE;
				case 199: return __theObject.TP_MAIN_ACCT;
				case 200: return __theObject.TP_SUB_ACCT;
				case 201: return __theObject.TP_BETC;

				// Any ID above 201 or below 0 lands here. Every overload passes the same code
				// 33000, so that value alone does not show which record type rejected the ID.
				default:
					throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Serves the header INX type with IDs 0 through 120. It lists mostly the same properties
		/// as the header IN overload further down, with three differences: it opens with
		/// UPDATEFLAG, it adds PROMOTION and POITM_NO_S, and it has no case for REFOBJTYPE,
		/// REFOBJKEY, REFDOCTYPE, CURR_ISO, CREATED_BY, H_CURR_ISO or REF_DOC_L_LONG. That gives
		/// 125 minus 7 plus 3, which is 121 entries, and it is why a shared name often has a
		/// different ID in each table.
		/// </summary>
		public object GetValue(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0: return __theObject.UPDATEFLAG;
				case 1: return __theObject.DOC_TYPE;
				case 2: return __theObject.COLLECT_NO;
				case 3: return __theObject.SALES_ORG;
				case 4: return __theObject.DISTR_CHAN;
				case 5: return __theObject.DIVISION;
				case 6: return __theObject.SALES_GRP;
				case 7: return __theObject.SALES_OFF;
				case 8: return __theObject.REQ_DATE_H;
				case 9: return __theObject.DATE_TYPE;
				case 10: return __theObject.PURCH_DATE;
				case 11: return __theObject.PO_METHOD;
				case 12: return __theObject.PO_SUPPLEM;
				case 13: return __theObject.REF_1;
				// For example, ID 14 yields NAME here. In the header IN overload, ID 14 yields
				// PO_SUPPLEM and NAME sits at 16, because that table opens with three entries
				// where this one opens with a single UPDATEFLAG.
				case 14: return __theObject.NAME;
				case 15: return __theObject.TELEPHONE;
				case 16: return __theObject.PRICE_GRP;
				case 17: return __theObject.CUST_GROUP;
				case 18: return __theObject.SALES_DIST;
				case 19: return __theObject.PRICE_LIST;
				case 20: return __theObject.INCOTERMS1;
				case 21: return __theObject.INCOTERMS2;
				case 22: return __theObject.PMNTTRMS;
				case 23: return __theObject.DLV_BLOCK;
				case 24: return __theObject.BILL_BLOCK;
				case 25: return __theObject.ORD_REASON;
				case 26: return __theObject.COMPL_DLV;
				case 27: return __theObject.PRICE_DATE;
				case 28: return __theObject.QT_VALID_F;
				case 29: return __theObject.QT_VALID_T;
				case 30: return __theObject.CT_VALID_F;
				case 31: return __theObject.CT_VALID_T;
				case 32: return __theObject.CUST_GRP1;
				case 33: return __theObject.CUST_GRP2;
				case 34: return __theObject.CUST_GRP3;
				case 35: return __theObject.CUST_GRP4;
				case 36: return __theObject.CUST_GRP5;
				case 37: return __theObject.PURCH_NO_C;
				case 38: return __theObject.PURCH_NO_S;
				case 39: return __theObject.PO_DAT_S;
				case 40: return __theObject.PO_METH_S;
				case 41: return __theObject.REF_1_S;
				case 42: return __theObject.SD_DOC_CAT;
				case 43: return __theObject.DOC_DATE;
				case 44: return __theObject.WAR_DATE;
				case 45: return __theObject.SHIP_COND;
				case 46: return __theObject.PP_SEARCH;
				case 47: return __theObject.DUN_COUNT;
				case 48: return __theObject.DUN_DATE;
				case 49: return __theObject.DLVSCHDUSE;
				case 50: return __theObject.PLDLVSTYP;
				case 51: return __theObject.REF_DOC;
				case 52: return __theObject.COMP_CDE_B;
				case 53: return __theObject.ALTTAX_CLS;
				case 54: return __theObject.TAX_CLASS2;
				case 55: return __theObject.TAX_CLASS3;
				case 56: return __theObject.TAX_CLASS4;
				case 57: return __theObject.TAX_CLASS5;
				case 58: return __theObject.TAX_CLASS6;
				case 59: return __theObject.TAX_CLASS7;
				case 60: return __theObject.TAX_CLASS8;
				case 61: return __theObject.TAX_CLASS9;
				case 62: return __theObject.REF_DOC_L;
				case 63: return __theObject.ASS_NUMBER;
				case 64: return __theObject.REFDOC_CAT;
				case 65: return __theObject.ORDCOMB_IN;
				case 66: return __theObject.BILL_SCHED;
				case 67: return __theObject.INVO_SCHED;
				case 68: return __theObject.MN_INVOICE;
				case 69: return __theObject.EXRATE_FI;
				case 70: return __theObject.ADD_VAL_DY;
				case 71: return __theObject.FIX_VAL_DY;
				case 72: return __theObject.PYMT_METH;
				case 73: return __theObject.ACCNT_ASGN;
				case 74: return __theObject.EXCHG_RATE;
				case 75: return __theObject.BILL_DATE;
				case 76: return __theObject.SERV_DATE;
				case 77: return __theObject.DUNN_KEY;
				case 78: return __theObject.DUNN_BLOCK;
				// PROMOTION at 79 has no case in the header IN table, so the offset between the
				// two numberings shrinks from two to one. DUNN_BLOCK is 78 here and 80 there, but
				// PMTGAR_PRO is 80 here and only 81 there.
				case 79: return __theObject.PROMOTION;
				case 80: return __theObject.PMTGAR_PRO;
				case 81: return __theObject.DEPARTM_NO;
				case 82: return __theObject.REC_POINT;
				// POITM_NO_S at 83 is another entry the header IN table lacks, and it brings the
				// two numberings level. DOC_NUM_FI is 84 and CURRENCY is 91 in both overloads,
				// until the header IN table adds two entries right after CURRENCY.
				case 83: return __theObject.POITM_NO_S;
				case 84: return __theObject.DOC_NUM_FI;
				case 85: return __theObject.CSTCNDGRP1;
				case 86: return __theObject.CSTCNDGRP2;
				case 87: return __theObject.CSTCNDGRP3;
				case 88: return __theObject.CSTCNDGRP4;
				case 89: return __theObject.CSTCNDGRP5;
				case 90: return __theObject.DLV_TIME;
				case 91: return __theObject.CURRENCY;
				case 92: return __theObject.TAXDEP_CTY;
				case 93: return __theObject.TAXDST_CTY;
				case 94: return __theObject.EUTRI_DEAL;
				case 95: return __theObject.MAST_CONTR;
				case 96: return __theObject.REF_PROC;
				case 97: return __theObject.CHKPRTAUTH;
				case 98: return __theObject.CMLQTY_DAT;
				case 99: return __theObject.VERSION;
				case 100: return __theObject.NOTIF_NO;
				case 101: return __theObject.WBS_ELEM;
				case 102: return __theObject.EXCH_RATE_FI_V;
				case 103: return __theObject.EXCHG_RATE_V;
				case 104: return __theObject.FKK_CONACCT;
				case 105: return __theObject.CAMPAIGN;
				case 106: return __theObject.DOC_CLASS;
				case 107: return __theObject.H_CURR;
				case 108: return __theObject.SHIP_TYPE;
				case 109: return __theObject.S_PROC_IND;
				case 110: return __theObject.LINE_TIME;
				case 111: return __theObject.CALC_MOTIVE;
				case 112: return __theObject.PSM_PSTNG_DATE;
				case 113: return __theObject.TREASURY_ACC_SYMBOL;
				case 114: return __theObject.BUSINESS_EVENT_TCODE;
				case 115: return __theObject.MODIFICATION_ALLOWED;
				case 116: return __theObject.CANCELLATION_ALLOWED;
				case 117: return __theObject.PAYMENT_METHODS;
				case 118: return __theObject.BUSINESS_PARTNER_NO;
				case 119: return __theObject.REPORTING_FREQ;
				case 120: return __theObject.SEPA_MANDATE_ID;

				default:
					// Any ID above 120 or below 0 ends here, including IDs 121 to 124, which the
					// header IN overload accepts.
					throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Serves the header IN type with IDs 0 through 124. It shares most property names with the
		/// header INX overload above but numbers them in its own sequence. A caller must therefore
		/// pass metadata built for this exact type, or the ID will select a different property
		/// without any error.
		/// </summary>
		public object GetValue(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				// REFOBJTYPE, REFOBJKEY and REFDOCTYPE take IDs 0 to 2 here, where the INX table
				// has UPDATEFLAG at 0. From the start, this shifts each shared property two places
				// higher than in that table.
				case 0: return __theObject.REFOBJTYPE;
				case 1: return __theObject.REFOBJKEY;
				case 2: return __theObject.REFDOCTYPE;
				case 3: return __theObject.DOC_TYPE;
				case 4: return __theObject.COLLECT_NO;
				case 5: return __theObject.SALES_ORG;
				case 6: return __theObject.DISTR_CHAN;
				case 7: return __theObject.DIVISION;
				case 8: return __theObject.SALES_GRP;
				case 9: return __theObject.SALES_OFF;
				case 10: return __theObject.REQ_DATE_H;
				case 11: return __theObject.DATE_TYPE;
				case 12: return __theObject.PURCH_DATE;
				case 13: return __theObject.PO_METHOD;
				case 14: return __theObject.PO_SUPPLEM;
				case 15: return __theObject.REF_1;
				case 16: return __theObject.NAME;
				case 17: return __theObject.TELEPHONE;
				case 18: return __theObject.PRICE_GRP;
				case 19: return __theObject.CUST_GROUP;
				case 20: return __theObject.SALES_DIST;
				case 21: return __theObject.PRICE_LIST;
				case 22: return __theObject.INCOTERMS1;
				case 23: return __theObject.INCOTERMS2;
				case 24: return __theObject.PMNTTRMS;
				case 25: return __theObject.DLV_BLOCK;
				case 26: return __theObject.BILL_BLOCK;
				case 27: return __theObject.ORD_REASON;
				case 28: return __theObject.COMPL_DLV;
				case 29: return __theObject.PRICE_DATE;
				case 30: return __theObject.QT_VALID_F;
				case 31: return __theObject.QT_VALID_T;
				case 32: return __theObject.CT_VALID_F;
				case 33: return __theObject.CT_VALID_T;
				case 34: return __theObject.CUST_GRP1;
				case 35: return __theObject.CUST_GRP2;
				case 36: return __theObject.CUST_GRP3;
				case 37: return __theObject.CUST_GRP4;
				case 38: return __theObject.CUST_GRP5;
				case 39: return __theObject.PURCH_NO_C;
				case 40: return __theObject.PURCH_NO_S;
				case 41: return __theObject.PO_DAT_S;
				case 42: return __theObject.PO_METH_S;
				case 43: return __theObject.REF_1_S;
				case 44: return __theObject.SD_DOC_CAT;
				case 45: return __theObject.DOC_DATE;
				case 46: return __theObject.WAR_DATE;
				case 47: return __theObject.SHIP_COND;
				case 48: return __theObject.PP_SEARCH;
				case 49: return __theObject.DUN_COUNT;
				case 50: return __theObject.DUN_DATE;
				case 51: return __theObject.DLVSCHDUSE;
				case 52: return __theObject.PLDLVSTYP;
				case 53: return __theObject.REF_DOC;
				case 54: return __theObject.COMP_CDE_B;
				case 55: return __theObject.ALTTAX_CLS;
				case 56: return __theObject.TAX_CLASS2;
				case 57: return __theObject.TAX_CLASS3;
				case 58: return __theObject.TAX_CLASS4;
				case 59: return __theObject.TAX_CLASS5;
				case 60: return __theObject.TAX_CLASS6;
				case 61: return __theObject.TAX_CLASS7;
				case 62: return __theObject.TAX_CLASS8;
				case 63: return __theObject.TAX_CLASS9;
				case 64: return __theObject.REF_DOC_L;
				case 65: return __theObject.ASS_NUMBER;
				case 66: return __theObject.REFDOC_CAT;
				case 67: return __theObject.ORDCOMB_IN;
				case 68: return __theObject.BILL_SCHED;
				case 69: return __theObject.INVO_SCHED;
				case 70: return __theObject.MN_INVOICE;
				case 71: return __theObject.EXRATE_FI;
				case 72: return __theObject.ADD_VAL_DY;
				case 73: return __theObject.FIX_VAL_DY;
				case 74: return __theObject.PYMT_METH;
				case 75: return __theObject.ACCNT_ASGN;
				case 76: return __theObject.EXCHG_RATE;
				case 77: return __theObject.BILL_DATE;
				case 78: return __theObject.SERV_DATE;
				case 79: return __theObject.DUNN_KEY;
				case 80: return __theObject.DUNN_BLOCK;
				case 81: return __theObject.PMTGAR_PRO;
				case 82: return __theObject.DEPARTM_NO;
				case 83: return __theObject.REC_POINT;
				case 84: return __theObject.DOC_NUM_FI;
				case 85: return __theObject.CSTCNDGRP1;
				case 86: return __theObject.CSTCNDGRP2;
				case 87: return __theObject.CSTCNDGRP3;
				case 88: return __theObject.CSTCNDGRP4;
				case 89: return __theObject.CSTCNDGRP5;
				case 90: return __theObject.DLV_TIME;
				case 91: return __theObject.CURRENCY;
				// CURR_ISO and CREATED_BY at 92 and 93 exist only in this table, so TAXDEP_CTY is
				// 94 here but 92 in the INX overload.
				case 92: return __theObject.CURR_ISO;
				case 93: return __theObject.CREATED_BY;
				case 94: return __theObject.TAXDEP_CTY;
				case 95: return __theObject.TAXDST_CTY;
				case 96: return __theObject.EUTRI_DEAL;
				case 97: return __theObject.MAST_CONTR;
				case 98: return __theObject.REF_PROC;
				case 99: return __theObject.CHKPRTAUTH;
				case 100: return __theObject.CMLQTY_DAT;
				case 101: return __theObject.VERSION;
				case 102: return __theObject.NOTIF_NO;
				case 103: return __theObject.WBS_ELEM;
				case 104: return __theObject.EXCH_RATE_FI_V;
				case 105: return __theObject.EXCHG_RATE_V;
				case 106: return __theObject.FKK_CONACCT;
				case 107: return __theObject.CAMPAIGN;
				case 108: return __theObject.DOC_CLASS;
				case 109: return __theObject.H_CURR;
				// H_CURR_ISO at 110 and REF_DOC_L_LONG at 113 also exist only in this table. By
				// the end the gap has grown to four, with SEPA_MANDATE_ID at 124 here against 120
				// in the INX overload.
				case 110: return __theObject.H_CURR_ISO;
				case 111: return __theObject.SHIP_TYPE;
				case 112: return __theObject.S_PROC_IND;
				case 113: return __theObject.REF_DOC_L_LONG;
				case 114: return __theObject.LINE_TIME;
				case 115: return __theObject.CALC_MOTIVE;
				case 116: return __theObject.PSM_PSTNG_DATE;
				case 117: return __theObject.TREASURY_ACC_SYMBOL;
				case 118: return __theObject.BUSINESS_EVENT_TCODE;
				case 119: return __theObject.MODIFICATION_ALLOWED;
				case 120: return __theObject.CANCELLATION_ALLOWED;
				case 121: return __theObject.PAYMENT_METHODS;
				case 122: return __theObject.BUSINESS_PARTNER_NO;
				case 123: return __theObject.REPORTING_FREQ;
				case 124: return __theObject.SEPA_MANDATE_ID;

				default:
					// Any ID above 124 or below 0 ends here.
					throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Serves the conditions type with IDs 0 through 55. ITM_NUMBER is at 0, the same ID it has
		/// in the items overload, but the other IDs follow this type's own order.
		/// </summary>
		public object GetValue(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_IN __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0: return __theObject.ITM_NUMBER;
				case 1: return __theObject.COND_ST_NO;
				case 2: return __theObject.COND_COUNT;
				case 3: return __theObject.COND_TYPE;
				// Several pairs of similar names refer to separate properties: COND_VALUE (4) and
				// CONDVALUE (31), CURRENCY (5) and CURRENCY_2 (32), CURR_ISO (8) and CURR_ISO_2
				// (33), COND_COUNT (2) and CONDCOUNT (29), COND_TYPE (3) and CONDTYPE (20),
				// ACCOUNTKEY (50) and ACCOUNT_KE (51). Every branch returns object, so picking the
				// wrong one of a pair still compiles.
				case 4: return __theObject.COND_VALUE;
				case 5: return __theObject.CURRENCY;
				case 6: return __theObject.COND_UNIT;
				case 7: return __theObject.COND_P_UNT;
				case 8: return __theObject.CURR_ISO;
				case 9: return __theObject.CD_UNT_ISO;
				case 10: return __theObject.REFOBJTYPE;
				case 11: return __theObject.REFOBJKEY;
				case 12: return __theObject.REFLOGSYS;
				case 13: return __theObject.APPLICATIO;
				case 14: return __theObject.CONPRICDAT;
				case 15: return __theObject.CALCTYPCON;
				case 16: return __theObject.CONBASEVAL;
				case 17: return __theObject.CONEXCHRAT;
				case 18: return __theObject.NUMCONVERT;
				case 19: return __theObject.DENOMINATO;
				case 20: return __theObject.CONDTYPE;
				case 21: return __theObject.STAT_CON;
				case 22: return __theObject.SCALETYPE;
				case 23: return __theObject.ACCRUALS;
				case 24: return __theObject.CONINVOLST;
				case 25: return __theObject.CONDORIGIN;
				case 26: return __theObject.GROUPCOND;
				case 27: return __theObject.COND_UPDAT;
				case 28: return __theObject.ACCESS_SEQ;
				case 29: return __theObject.CONDCOUNT;
				case 30: return __theObject.ROUNDOFFDI;
				case 31: return __theObject.CONDVALUE;
				case 32: return __theObject.CURRENCY_2;
				case 33: return __theObject.CURR_ISO_2;
				case 34: return __theObject.CONDCNTRL;
				case 35: return __theObject.CONDISACTI;
				case 36: return __theObject.CONDCLASS;
				case 37: return __theObject.FACTBASVAL;
				case 38: return __theObject.SCALEBASIN;
				case 39: return __theObject.SCALBASVAL;
				case 40: return __theObject.UNITMEASUR;
				case 41: return __theObject.ISO_UNIT;
				case 42: return __theObject.CURRENCKEY;
				case 43: return __theObject.CURRENISO;
				case 44: return __theObject.CONDINCOMP;
				case 45: return __theObject.CONDCONFIG;
				case 46: return __theObject.CONDCHAMAN;
				case 47: return __theObject.COND_NO;
				case 48: return __theObject.TAX_CODE;
				case 49: return __theObject.VARCOND;
				case 50: return __theObject.ACCOUNTKEY;
				case 51: return __theObject.ACCOUNT_KE;
				case 52: return __theObject.WT_WITHCD;
				case 53: return __theObject.STRUCTCOND;
				case 54: return __theObject.FACTCONBAS;
				case 55: return __theObject.CONDCOINHD;

				default:
					// Any ID above 55 or below 0 ends here.
					throw new NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Serves the schedules type with IDs 0 through 22. ITM_NUMBER and SCHED_LINE come first at
		/// 0 and 1, and UPDATEFLAG is at 2 rather than near the start as in the other INX tables.
		/// </summary>
		public object GetValue(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX __theObject, AttributeMetaData attribute)
		{
			switch (attribute.GetId())
			{
				case 0: return __theObject.ITM_NUMBER;
				case 1: return __theObject.SCHED_LINE;
				case 2: return __theObject.UPDATEFLAG;
				case 3: return __theObject.REQ_DATE;
				case 4: return __theObject.DATE_TYPE;
				case 5: return __theObject.REQ_TIME;
				case 6: return __theObject.REQ_QTY;
				case 7: return __theObject.REQ_DLV_BL;
				case 8: return __theObject.SCHED_TYPE;
				// The four dates at 9 to 12 and their times at 13 to 16 run in the same TP, MS,
				// LOAD, GI order, so the time for a date at ID n is at n + 4. For example,
				// LOAD_DATE is 11 and LOAD_TIME is 15. REQ_DATE at 3 and REQ_TIME at 5 do not
				// follow that spacing.
				case 9: return __theObject.TP_DATE;
				case 10: return __theObject.MS_DATE;
				case 11: return __theObject.LOAD_DATE;
				case 12: return __theObject.GI_DATE;
				case 13: return __theObject.TP_TIME;
				case 14: return __theObject.MS_TIME;
				case 15: return __theObject.LOAD_TIME;
				case 16: return __theObject.GI_TIME;
				case 17: return __theObject.REFOBJTYPE;
				case 18: return __theObject.REFOBJKEY;
				// DLV_DATE and DLV_TIME sit side by side at 19 and 20, unlike the other date and
				// time pairs above.
				case 19: return __theObject.DLV_DATE;
				case 20: return __theObject.DLV_TIME;
				case 21: return __theObject.REL_TYPE;
				case 22: return __theObject.PLAN_SCHED_TYPE;

				// Any ID above 22 or below 0 ends here, and it throws the same 33000 code as every
				// other table.
				default:
					throw new NoSuchClassException(33000);
			}
		}
	}
}
