/*
 * Copies one attribute value at a time onto two kinds of record objects, an order item and an
 * order header, picking the target property by the attribute's numeric id. A caller passes the
 * record, the attribute's metadata and a boxed value. C# picks the overload from the record's
 * compile-time type, the id selects a case in that overload's switch, and the value is cast to
 * String and assigned. The overloads keep no state and change only the record passed in, so calls
 * can come in any order, and a repeated call for one id simply overwrites the earlier value. An id
 * with no case raises NoSuchClassException with code 33000.
 */
using Sybase.Reflection;
using System;

namespace CYVANIX
{
	public partial class CYVANIXDB_RM_AttributesManager
	{
		/// <summary>
		/// Writes one attribute of an item record. The numbering here belongs to this record type
		/// only: ids 0 through 201 each map to exactly one property, with no gaps, so the id must
		/// come from metadata describing this same type. Nothing is returned; the only effect is
		/// one property assignment on __theObject, and no other property is touched. For example,
		/// an attribute whose GetId() yields 13 sets PLANT and leaves the other 201 properties as
		/// they were.
		/// </summary>
		public void SetValue (CYVANIX.WELRANO_ORDER_ITEMS_INX __theObject, AttributeMetaData attribute, Object value)
		{
			// GetId() is the only thing read from the attribute, so its name and other metadata
			// play no part in the choice. A null attribute fails here with NullReferenceException
			// before any property is touched.
			switch (attribute.GetId())
			{
				// Cases follow id order. These ids must stay in step with whatever metadata
				// produces them. If one side is renumbered without the other, values land in the
				// wrong property with no error, because every target is a String and each cast
				// still succeeds.
				case 0:
					// Casting with (String) accepts null and stores null. A value of any other
					// runtime type, such as a boxed int, throws InvalidCastException before the
					// assignment, leaving the record unchanged. Every case in both overloads uses
					// this same cast.
					__theObject.ITM_NUMBER = (String) value;
					break;
				// UPDATEFLAG is id 1 for items but id 0 for headers, so the same property name
				// does not imply the same id across the two record types.
				case 1:
					__theObject.UPDATEFLAG = (String) value;
					break;
				case 2:
					__theObject.HG_LV_ITEM = (String) value;
					break;
				case 3:
					__theObject.PO_ITM_NO = (String) value;
					break;
				case 4:
					__theObject.MATERIAL = (String) value;
					break;
				case 5:
					__theObject.ALT_TO_ITM = (String) value;
					break;
				case 6:
					__theObject.CUST_MAT22 = (String) value;
					break;
				case 7:
					__theObject.BATCH = (String) value;
					break;
				case 8:
					__theObject.DLV_GROUP = (String) value;
					break;
				case 9:
					__theObject.PART_DLV = (String) value;
					break;
				case 10:
					__theObject.REASON_REJ = (String) value;
					break;
				case 11:
					__theObject.BILL_BLOCK = (String) value;
					break;
				case 12:
					// Dates are carried as text like every other field. No parsing or format check
					// happens here, so whatever string the caller passes is stored as given.
					__theObject.BILL_DATE = (String) value;
					break;
				case 13:
					__theObject.PLANT = (String) value;
					break;
				case 14:
					__theObject.STORE_LOC = (String) value;
					break;
				case 15:
					// Quantities are strings too. A number has to be turned into text by the
					// caller, since a boxed decimal or double fails the cast.
					__theObject.TARGET_QTY = (String) value;
					break;
				case 16:
					__theObject.TARGET_QU = (String) value;
					break;
				case 17:
					__theObject.T_UNIT_ISO = (String) value;
					break;
				case 18:
					__theObject.ITEM_CATEG = (String) value;
					break;
				case 19:
					__theObject.SHORT_TEXT = (String) value;
					break;
				case 20:
					__theObject.PRC_GROUP1 = (String) value;
					break;
				case 21:
					__theObject.PRC_GROUP2 = (String) value;
					break;
				case 22:
					__theObject.PRC_GROUP3 = (String) value;
					break;
				case 23:
					__theObject.PRC_GROUP4 = (String) value;
					break;
				case 24:
					__theObject.PRC_GROUP5 = (String) value;
					break;
				case 25:
					__theObject.PROD_HIERA = (String) value;
					break;
				case 26:
					__theObject.MATL_GROUP = (String) value;
					break;
				case 27:
					__theObject.PURCH_NO_C = (String) value;
					break;
				case 28:
					__theObject.PURCH_DATE = (String) value;
					break;
				case 29:
					__theObject.PO_METHOD = (String) value;
					break;
				case 30:
					__theObject.REF_1 = (String) value;
					break;
				case 31:
					__theObject.PURCH_NO_S = (String) value;
					break;
				case 32:
					__theObject.PO_DAT_S = (String) value;
					break;
				case 33:
					__theObject.PO_METH_S = (String) value;
					break;
				case 34:
					__theObject.REF_1_S = (String) value;
					break;
				case 35:
					__theObject.POITM_NO_S = (String) value;
					break;
				case 36:
					__theObject.PRICE_GRP = (String) value;
					break;
				case 37:
					__theObject.CUST_GROUP = (String) value;
					break;
				case 38:
					__theObject.SALES_DIST = (String) value;
					break;
				case 39:
					__theObject.PRICE_LIST = (String) value;
					break;
				// Id 40 here sets INCOTERMS1, while the same id 40 passed to the header overload
				// sets PO_METH_S, and the header's INCOTERMS1 sits at id 20. An id only has
				// meaning together with the record type it was issued for.
				case 40:
					__theObject.INCOTERMS1 = (String) value;
					break;
				case 41:
					__theObject.INCOTERMS2 = (String) value;
					break;
				case 42:
					__theObject.ORDCOMP_IN = (String) value;
					break;
				case 43:
					__theObject.BILL_SCHED = (String) value;
					break;
				case 44:
					__theObject.INVO_SCHED = (String) value;
					break;
				case 45:
					__theObject.MN_INVOICE = (String) value;
					break;
				case 46:
					__theObject.EX_RATE_FI = (String) value;
					break;
				case 47:
					__theObject.ADD_VAL_DY = (String) value;
					break;
				case 48:
					__theObject.FIX_VAL_DY = (String) value;
					break;
				case 49:
					__theObject.PMNTTRMS = (String) value;
					break;
				case 50:
					__theObject.PYMT_METH = (String) value;
					break;
				case 51:
					__theObject.ACCNT_ASGN = (String) value;
					break;
				case 52:
					__theObject.EXCHG_RATE = (String) value;
					break;
				case 53:
					__theObject.PRICE_DATE = (String) value;
					break;
				case 54:
					__theObject.SERV_DATE = (String) value;
					break;
				case 55:
					__theObject.DUNN_KEY = (String) value;
					break;
				case 56:
					__theObject.DUNN_BLOCK = (String) value;
					break;
				case 57:
					__theObject.PROMOTION = (String) value;
					break;
				case 58:
					__theObject.PMTGAR_PRO = (String) value;
					break;
				case 59:
					__theObject.DOC_NUM_FI = (String) value;
					break;
				case 60:
					__theObject.DEPARTM_NO = (String) value;
					break;
				case 61:
					__theObject.REC_POINT = (String) value;
					break;
				case 62:
					__theObject.CSTCNDGRP1 = (String) value;
					break;
				case 63:
					__theObject.CSTCNDGRP2 = (String) value;
					break;
				case 64:
					__theObject.CSTCNDGRP3 = (String) value;
					break;
				case 65:
					__theObject.CSTCNDGRP4 = (String) value;
					break;
				case 66:
					__theObject.CSTCNDGRP5 = (String) value;
					break;
				case 67:
					__theObject.DLV_TIME = (String) value;
					break;
				case 68:
					__theObject.SALES_UNIT = (String) value;
					break;
				case 69:
					__theObject.TRG_QTY_NO = (String) value;
					break;
				case 70:
					__theObject.TRGQTY_DEN = (String) value;
					break;
				case 71:
					__theObject.RNDDLV_QTY = (String) value;
					break;
				case 72:
					__theObject.MAXDEVAMNT = (String) value;
					break;
				case 73:
					__theObject.MAXDEVPER = (String) value;
					break;
				case 74:
					__theObject.MAXDEV_DAY = (String) value;
					break;
				case 75:
					__theObject.USAGE_IND = (String) value;
					break;
				case 76:
					__theObject.FIXED_QUAN = (String) value;
					break;
				case 77:
					__theObject.UNLMT_DLV = (String) value;
					break;
				case 78:
					__theObject.OVERDLVTOL = (String) value;
					break;
				case 79:
					__theObject.UNDDLV_TOL = (String) value;
					break;
				case 80:
					__theObject.DIVISION = (String) value;
					break;
				case 81:
					__theObject.SALQTYNUM = (String) value;
					break;
				case 82:
					__theObject.SALQTYDEN = (String) value;
					break;
				case 83:
					__theObject.GROSS_WGHT = (String) value;
					break;
				case 84:
					__theObject.NET_WEIGHT = (String) value;
					break;
				case 85:
					__theObject.UNTOF_WGHT = (String) value;
					break;
				case 86:
					__theObject.VOLUME = (String) value;
					break;
				case 87:
					__theObject.VOLUNIT = (String) value;
					break;
				case 88:
					__theObject.DLV_PRIO = (String) value;
					break;
				case 89:
					__theObject.SHIP_POINT = (String) value;
					break;
				case 90:
					__theObject.ROUTE = (String) value;
					break;
				// Ids 91 through 99 run TAX_CLASS1 to TAX_CLASS9 in step, so TAX_CLASSn is id 90 +
				// n; for n = 4 that gives 94. The header overload has no TAX_CLASS1 and starts its
				// run with ALTTAX_CLS.
				case 91:
					__theObject.TAX_CLASS1 = (String) value;
					break;
				case 92:
					__theObject.TAX_CLASS2 = (String) value;
					break;
				case 93:
					__theObject.TAX_CLASS3 = (String) value;
					break;
				case 94:
					__theObject.TAX_CLASS4 = (String) value;
					break;
				case 95:
					__theObject.TAX_CLASS5 = (String) value;
					break;
				case 96:
					__theObject.TAX_CLASS6 = (String) value;
					break;
				case 97:
					__theObject.TAX_CLASS7 = (String) value;
					break;
				case 98:
					__theObject.TAX_CLASS8 = (String) value;
					break;
				case 99:
					__theObject.TAX_CLASS9 = (String) value;
					break;
				case 100:
					__theObject.MAT_PR_GRP = (String) value;
					break;
				case 101:
					__theObject.VAL_TYPE = (String) value;
					break;
				case 102:
					__theObject.FIXDAT_QTY = (String) value;
					break;
				case 103:
					__theObject.BOMEXPL_NO = (String) value;
					break;
				case 104:
					__theObject.RESANALKEY = (String) value;
					break;
				case 105:
					__theObject.REQMTS_TYP = (String) value;
					break;
				case 106:
					__theObject.NO_GR_POST = (String) value;
					break;
				case 107:
					__theObject.BUS_TRANST = (String) value;
					break;
				case 108:
					__theObject.OVERHD_KEY = (String) value;
					break;
				case 109:
					__theObject.CSTG_SHEET = (String) value;
					break;
				case 110:
					__theObject.MATFRGTGRP = (String) value;
					break;
				case 111:
					__theObject.PLDLVSHDIN = (String) value;
					break;
				case 112:
					__theObject.SEQ_NO = (String) value;
					break;
				case 113:
					__theObject.BIL_FORM = (String) value;
					break;
				case 114:
					__theObject.DLI_PROFIL = (String) value;
					break;
				case 115:
					__theObject.REV_TYPE = (String) value;
					break;
				case 116:
					__theObject.BEGDEM_PER = (String) value;
					break;
				case 117:
					__theObject.PR_REF_MAT = (String) value;
					break;
				case 118:
					__theObject.REFOBJTYPE = (String) value;
					break;
				case 119:
					__theObject.REFOBJKEY = (String) value;
					break;
				case 120:
					__theObject.REFLOGSYS = (String) value;
					break;
				case 121:
					__theObject.ORDER_PROB = (String) value;
					break;
				case 122:
					__theObject.MAX_PL_DLV = (String) value;
					break;
				case 123:
					__theObject.CFOP_CODE = (String) value;
					break;
				case 124:
					__theObject.TAXLAWICMS = (String) value;
					break;
				case 125:
					__theObject.TAXLAWIPI = (String) value;
					break;
				case 126:
					__theObject.SD_TAXCODE = (String) value;
					break;
				case 127:
					__theObject.ASSORT_MOD = (String) value;
					break;
				case 128:
					__theObject.COMP_QUANT = (String) value;
					break;
				case 129:
					__theObject.TARGET_VAL = (String) value;
					break;
				case 130:
					__theObject.PROFIT_CTR = (String) value;
					break;
				case 131:
					__theObject.ORDERID = (String) value;
					break;
				case 132:
					__theObject.WBS_ELEM = (String) value;
					break;
				case 133:
					__theObject.DEPREC_PER = (String) value;
					break;
				case 134:
					__theObject.REF_DOC = (String) value;
					break;
				case 135:
					__theObject.REF_DOC_IT = (String) value;
					break;
				case 136:
					__theObject.REF_DOC_CA = (String) value;
					break;
				case 137:
					__theObject.CUST_MAT35 = (String) value;
					break;
				// EXCH_RATE_FI_V and EXCHG_RATE_V are separate properties from EX_RATE_FI (id 46)
				// and EXCHG_RATE (id 52). Each id writes only its own property, so setting one
				// leaves the other as it was.
				case 138:
					__theObject.EXCH_RATE_FI_V = (String) value;
					break;
				case 139:
					__theObject.EXCHG_RATE_V = (String) value;
					break;
				case 140:
					__theObject.ITEMGUID_ATP = (String) value;
					break;
				case 141:
					__theObject.VAL_CONTR = (String) value;
					break;
				case 142:
					__theObject.VAL_CON_I = (String) value;
					break;
				case 143:
					__theObject.CONFIG_ID = (String) value;
					break;
				case 144:
					__theObject.INST_ID = (String) value;
					break;
				case 145:
					__theObject.MAT_EXT = (String) value;
					break;
				case 146:
					__theObject.MAT_GUID = (String) value;
					break;
				case 147:
					__theObject.MAT_VERS = (String) value;
					break;
				case 148:
					__theObject.P_MAT_EXT = (String) value;
					break;
				case 149:
					__theObject.P_MAT_GUID = (String) value;
					break;
				case 150:
					__theObject.P_MAT_VERS = (String) value;
					break;
				case 151:
					__theObject.FUNC_AREA = (String) value;
					break;
				case 152:
					__theObject.ALTERN_BOM = (String) value;
					break;
				case 153:
					__theObject.FKK_CONACCT = (String) value;
					break;
				case 154:
					__theObject.EAN_UPC = (String) value;
					break;
				case 155:
					__theObject.PRODCAT = (String) value;
					break;
				case 156:
					__theObject.SHIP_TYPE = (String) value;
					break;
				case 157:
					__theObject.S_PROC_IND = (String) value;
					break;
				case 158:
					__theObject.BILL_REL = (String) value;
					break;
				case 159:
					__theObject.VW_UEPOS = (String) value;
					break;
				case 160:
					__theObject.CAMPAIGN = (String) value;
					break;
				case 161:
					__theObject.DLVSCHDUSE = (String) value;
					break;
				case 162:
					__theObject.SELECTION = (String) value;
					break;
				case 163:
					__theObject.MAT_ENTRD = (String) value;
					break;
				case 164:
					__theObject.LOG_SYSTEM_OWN = (String) value;
					break;
				case 165:
					__theObject.ITM_TYPE_USAGE = (String) value;
					break;
				case 166:
					__theObject.MAT_ENTRD_EXTERNAL = (String) value;
					break;
				case 167:
					__theObject.MAT_ENTRD_GUID = (String) value;
					break;
				case 168:
					__theObject.MAT_ENTRD_VERSION = (String) value;
					break;
				case 169:
					__theObject.LOC_TAXCAT = (String) value;
					break;
				case 170:
					__theObject.LOC_ZEROVAT = (String) value;
					break;
				case 171:
					__theObject.LOC_ACTCODE = (String) value;
					break;
				case 172:
					__theObject.LOC_DISTTYPE = (String) value;
					break;
				case 173:
					__theObject.LOC_TXRELCLAS = (String) value;
					break;
				case 174:
					__theObject.CALC_MOTIVE = (String) value;
					break;
				case 175:
					__theObject.FUND = (String) value;
					break;
				case 176:
					__theObject.FUNDS_CTR = (String) value;
					break;
				case 177:
					__theObject.CMMT_ITEM = (String) value;
					break;
				case 178:
					__theObject.GRANT_NBR = (String) value;
					break;
				case 179:
					__theObject.BUDGET_PERIOD = (String) value;
					break;
				case 180:
					__theObject.TAXLAWISS = (String) value;
					break;
				case 181:
					__theObject.TAXLAWCOFINS = (String) value;
					break;
				case 182:
					__theObject.TAXLAWPIS = (String) value;
					break;
				// Ids 183 to 189 hold the same seven properties, in the same order, as header ids
				// 113 to 119, an offset of 70: BUSINESS_PARTNER_NO is 188 here and 118 there. The
				// offset stops after REPORTING_FREQ, because CFOP_LONG takes 190 here and pushes
				// SEPA_MANDATE_ID to 191, while the header has it at 120.
				case 183:
					__theObject.TREASURY_ACC_SYMBOL = (String) value;
					break;
				case 184:
					__theObject.BUSINESS_EVENT_TCODE = (String) value;
					break;
				case 185:
					__theObject.MODIFICATION_ALLOWED = (String) value;
					break;
				case 186:
					__theObject.CANCELLATION_ALLOWED = (String) value;
					break;
				case 187:
					__theObject.PAYMENT_METHODS = (String) value;
					break;
				case 188:
					__theObject.BUSINESS_PARTNER_NO = (String) value;
					break;
				case 189:
					__theObject.REPORTING_FREQ = (String) value;
					break;
				case 190:
					__theObject.CFOP_LONG = (String) value;
					break;
				case 191:
					__theObject.SEPA_MANDATE_ID = (String) value;
					break;
				case 192:
					__theObject.REQ_SEGMENT = (String) value;
					break;
				// Ids 193 through 201 form a block of nine TP_ properties that have no counterpart
				// in the header overload.
				case 193:
					__theObject.TP_SUBLEVL = (String) value;
					break;
				case 194:
					__theObject.TP_AGENCID = (String) value;
					break;
				case 195:
					__theObject.TP_ALTRAID = (String) value;
					break;
				case 196:
					__theObject.TP_BEGPER = (String) value;
					break;
				case 197:
					__theObject.TP_ENDPER = (String) value;
					break;
				case 198:
					__theObject.TP_AVTYPE = (String) value;
					break;
				case 199:
					__theObject.TP_MAIN_ACCT = (String) value;
					break;
				case 200:
					__theObject.TP_SUB_ACCT = (String) value;
					break;
				// 201 is the highest id handled, so this overload covers 202 ids, 0 to 201.
				case 201:
					__theObject.TP_BETC = (String) value;
					break;
				// Any id outside 0 to 201, including a negative one, reaches this case. The record
				// is not modified before the throw, because the only assignment happens inside a
				// matched case.
				default:
					throw new NoSuchClassException (33000);
			}
		}
		/// <summary>
		/// Writes one attribute of an order header record, with its own numbering: ids 0 through
		/// 120 map one-to-one onto properties. Several properties also exist on the item type but
		/// under different ids. For example, DIVISION is 5 here and 80 for items, and EXCHG_RATE is
		/// 74 here and 52 for items. Ids therefore must not be reused across the two record types.
		/// The overload is chosen at compile time, so a record held only as Object matches neither
		/// overload.
		/// </summary>
		public void SetValue (CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_INX __theObject, AttributeMetaData attribute, Object value)
		{
			// As in the item overload, only GetId() is consulted. Each case makes one assignment
			// and ends in break, so there is no fallthrough between cases.
			switch (attribute.GetId())
			{
				// UPDATEFLAG is id 0 here, whereas for items id 0 is ITM_NUMBER and UPDATEFLAG is
				// id 1.
				case 0:
					__theObject.UPDATEFLAG = (String) value;
					break;
				case 1:
					__theObject.DOC_TYPE = (String) value;
					break;
				case 2:
					__theObject.COLLECT_NO = (String) value;
					break;
				case 3:
					__theObject.SALES_ORG = (String) value;
					break;
				case 4:
					__theObject.DISTR_CHAN = (String) value;
					break;
				case 5:
					__theObject.DIVISION = (String) value;
					break;
				case 6:
					__theObject.SALES_GRP = (String) value;
					break;
				case 7:
					__theObject.SALES_OFF = (String) value;
					break;
				case 8:
					__theObject.REQ_DATE_H = (String) value;
					break;
				case 9:
					__theObject.DATE_TYPE = (String) value;
					break;
				case 10:
					__theObject.PURCH_DATE = (String) value;
					break;
				case 11:
					__theObject.PO_METHOD = (String) value;
					break;
				case 12:
					__theObject.PO_SUPPLEM = (String) value;
					break;
				case 13:
					__theObject.REF_1 = (String) value;
					break;
				case 14:
					__theObject.NAME = (String) value;
					break;
				case 15:
					__theObject.TELEPHONE = (String) value;
					break;
				case 16:
					__theObject.PRICE_GRP = (String) value;
					break;
				case 17:
					__theObject.CUST_GROUP = (String) value;
					break;
				case 18:
					__theObject.SALES_DIST = (String) value;
					break;
				case 19:
					__theObject.PRICE_LIST = (String) value;
					break;
				case 20:
					__theObject.INCOTERMS1 = (String) value;
					break;
				case 21:
					__theObject.INCOTERMS2 = (String) value;
					break;
				case 22:
					__theObject.PMNTTRMS = (String) value;
					break;
				case 23:
					__theObject.DLV_BLOCK = (String) value;
					break;
				case 24:
					__theObject.BILL_BLOCK = (String) value;
					break;
				case 25:
					__theObject.ORD_REASON = (String) value;
					break;
				case 26:
					__theObject.COMPL_DLV = (String) value;
					break;
				case 27:
					__theObject.PRICE_DATE = (String) value;
					break;
				case 28:
					__theObject.QT_VALID_F = (String) value;
					break;
				case 29:
					__theObject.QT_VALID_T = (String) value;
					break;
				case 30:
					__theObject.CT_VALID_F = (String) value;
					break;
				case 31:
					__theObject.CT_VALID_T = (String) value;
					break;
				case 32:
					__theObject.CUST_GRP1 = (String) value;
					break;
				case 33:
					__theObject.CUST_GRP2 = (String) value;
					break;
				case 34:
					__theObject.CUST_GRP3 = (String) value;
					break;
				case 35:
					__theObject.CUST_GRP4 = (String) value;
					break;
				case 36:
					__theObject.CUST_GRP5 = (String) value;
					break;
				case 37:
					__theObject.PURCH_NO_C = (String) value;
					break;
				case 38:
					__theObject.PURCH_NO_S = (String) value;
					break;
				case 39:
					__theObject.PO_DAT_S = (String) value;
					break;
				case 40:
					__theObject.PO_METH_S = (String) value;
					break;
				case 41:
					__theObject.REF_1_S = (String) value;
					break;
				case 42:
					__theObject.SD_DOC_CAT = (String) value;
					break;
				case 43:
					__theObject.DOC_DATE = (String) value;
					break;
				case 44:
					__theObject.WAR_DATE = (String) value;
					break;
				case 45:
					__theObject.SHIP_COND = (String) value;
					break;
				case 46:
					__theObject.PP_SEARCH = (String) value;
					break;
				case 47:
					__theObject.DUN_COUNT = (String) value;
					break;
				case 48:
					__theObject.DUN_DATE = (String) value;
					break;
				case 49:
					__theObject.DLVSCHDUSE = (String) value;
					break;
				case 50:
					__theObject.PLDLVSTYP = (String) value;
					break;
				case 51:
					__theObject.REF_DOC = (String) value;
					break;
				case 52:
					__theObject.COMP_CDE_B = (String) value;
					break;
				case 53:
					__theObject.ALTTAX_CLS = (String) value;
					break;
				// Here TAX_CLASSn is id 52 + n for n from 2 to 9, so TAX_CLASS9 is 61. Id 53, the
				// slot just before this run, holds ALTTAX_CLS.
				case 54:
					__theObject.TAX_CLASS2 = (String) value;
					break;
				case 55:
					__theObject.TAX_CLASS3 = (String) value;
					break;
				case 56:
					__theObject.TAX_CLASS4 = (String) value;
					break;
				case 57:
					__theObject.TAX_CLASS5 = (String) value;
					break;
				case 58:
					__theObject.TAX_CLASS6 = (String) value;
					break;
				case 59:
					__theObject.TAX_CLASS7 = (String) value;
					break;
				case 60:
					__theObject.TAX_CLASS8 = (String) value;
					break;
				case 61:
					__theObject.TAX_CLASS9 = (String) value;
					break;
				case 62:
					__theObject.REF_DOC_L = (String) value;
					break;
				case 63:
					__theObject.ASS_NUMBER = (String) value;
					break;
				case 64:
					__theObject.REFDOC_CAT = (String) value;
					break;
				case 65:
					__theObject.ORDCOMB_IN = (String) value;
					break;
				case 66:
					__theObject.BILL_SCHED = (String) value;
					break;
				case 67:
					__theObject.INVO_SCHED = (String) value;
					break;
				case 68:
					__theObject.MN_INVOICE = (String) value;
					break;
				case 69:
					__theObject.EXRATE_FI = (String) value;
					break;
				case 70:
					__theObject.ADD_VAL_DY = (String) value;
					break;
				case 71:
					__theObject.FIX_VAL_DY = (String) value;
					break;
				case 72:
					__theObject.PYMT_METH = (String) value;
					break;
				case 73:
					__theObject.ACCNT_ASGN = (String) value;
					break;
				case 74:
					__theObject.EXCHG_RATE = (String) value;
					break;
				case 75:
					__theObject.BILL_DATE = (String) value;
					break;
				case 76:
					__theObject.SERV_DATE = (String) value;
					break;
				case 77:
					__theObject.DUNN_KEY = (String) value;
					break;
				case 78:
					__theObject.DUNN_BLOCK = (String) value;
					break;
				case 79:
					__theObject.PROMOTION = (String) value;
					break;
				case 80:
					__theObject.PMTGAR_PRO = (String) value;
					break;
				case 81:
					__theObject.DEPARTM_NO = (String) value;
					break;
				case 82:
					__theObject.REC_POINT = (String) value;
					break;
				case 83:
					__theObject.POITM_NO_S = (String) value;
					break;
				case 84:
					__theObject.DOC_NUM_FI = (String) value;
					break;
				case 85:
					__theObject.CSTCNDGRP1 = (String) value;
					break;
				case 86:
					__theObject.CSTCNDGRP2 = (String) value;
					break;
				case 87:
					__theObject.CSTCNDGRP3 = (String) value;
					break;
				case 88:
					__theObject.CSTCNDGRP4 = (String) value;
					break;
				case 89:
					__theObject.CSTCNDGRP5 = (String) value;
					break;
				case 90:
					__theObject.DLV_TIME = (String) value;
					break;
				// CURRENCY (id 91) and H_CURR (id 107) are independent properties. Setting one
				// never copies a value into the other.
				case 91:
					__theObject.CURRENCY = (String) value;
					break;
				case 92:
					__theObject.TAXDEP_CTY = (String) value;
					break;
				case 93:
					__theObject.TAXDST_CTY = (String) value;
					break;
				case 94:
					__theObject.EUTRI_DEAL = (String) value;
					break;
				case 95:
					__theObject.MAST_CONTR = (String) value;
					break;
				case 96:
					__theObject.REF_PROC = (String) value;
					break;
				case 97:
					__theObject.CHKPRTAUTH = (String) value;
					break;
				case 98:
					__theObject.CMLQTY_DAT = (String) value;
					break;
				case 99:
					__theObject.VERSION = (String) value;
					break;
				case 100:
					__theObject.NOTIF_NO = (String) value;
					break;
				case 101:
					__theObject.WBS_ELEM = (String) value;
					break;
				case 102:
					__theObject.EXCH_RATE_FI_V = (String) value;
					break;
				case 103:
					__theObject.EXCHG_RATE_V = (String) value;
					break;
				case 104:
					__theObject.FKK_CONACCT = (String) value;
					break;
				case 105:
					__theObject.CAMPAIGN = (String) value;
					break;
				case 106:
					__theObject.DOC_CLASS = (String) value;
					break;
				case 107:
					__theObject.H_CURR = (String) value;
					break;
				case 108:
					__theObject.SHIP_TYPE = (String) value;
					break;
				case 109:
					__theObject.S_PROC_IND = (String) value;
					break;
				case 110:
					__theObject.LINE_TIME = (String) value;
					break;
				case 111:
					__theObject.CALC_MOTIVE = (String) value;
					break;
				case 112:
					__theObject.PSM_PSTNG_DATE = (String) value;
					break;
				// TREASURY_ACC_SYMBOL begins the seven-property run that matches item ids 183 to
				// 189; add 70 to any id from 113 to 119 to get the item id of the same property.
				case 113:
					__theObject.TREASURY_ACC_SYMBOL = (String) value;
					break;
				case 114:
					__theObject.BUSINESS_EVENT_TCODE = (String) value;
					break;
				case 115:
					__theObject.MODIFICATION_ALLOWED = (String) value;
					break;
				case 116:
					__theObject.CANCELLATION_ALLOWED = (String) value;
					break;
				case 117:
					__theObject.PAYMENT_METHODS = (String) value;
					break;
				case 118:
					__theObject.BUSINESS_PARTNER_NO = (String) value;
					break;
				case 119:
					__theObject.REPORTING_FREQ = (String) value;
					break;
				// 120 is the highest header id, giving 121 handled ids in total.
				case 120:
					__theObject.SEPA_MANDATE_ID = (String) value;
					break;
				// Header ids above 120 throw here, even ones such as 150 that are valid for items.
				// Both overloads use the same NoSuchClassException code 33000, so the code alone
				// does not tell which record type rejected the id.
				default:
					throw new NoSuchClassException (33000);
			}
		}
	}
}
