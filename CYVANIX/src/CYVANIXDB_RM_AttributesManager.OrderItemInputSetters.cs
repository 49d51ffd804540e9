/*
 * Writes one boxed value into one property of one of three order-related records, choosing the
 * property by the numeric id in an attribute's metadata. The compiler picks a SetValue overload
 * from the static type of the record argument. That overload then switches on attribute.GetId()
 * and casts or unboxes value to the property's declared type. Ids are positions local to each
 * record type, so one number names different properties in different overloads. An id with no
 * matching case raises NoSuchClassException. The methods keep no state of their own, and a later
 * call for the same id overwrites the earlier value.
 */
using System;
using Sybase.Mobile;
using Sybase.Reflection;

namespace CYVANIX
{
	public partial class CYVANIXDB_RM_AttributesManager
	{
		/// <summary>
		/// Maps ids 0 through 208, with no gaps, onto the 209 settable properties of an order item
		/// input record. Most targets are strings, but some are DateTime?, decimal or byte[]. The
		/// caller must box value as exactly the type of the property that the id selects, because
		/// every case casts or unboxes without converting.
		/// </summary>
		public void SetValue (WELRANO_ORDER_ITEMS_IN __theObject, AttributeMetaData attribute, object value)
		{
			// GetId is read once, and every case ends in break, so one call assigns at most one
			// property; setting several fields of an item takes one call per attribute.
			switch (attribute.GetId ()) {
				case 0:
					// A string cast passes null through, so a null value stores null here. Any
					// other object, such as a boxed int, throws InvalidCastException, since the
					// cast performs no ToString or other conversion. The same holds for every
					// (String) case in this file.
					__theObject.ITM_NUMBER = (String)value;
					break;
				case 1:
					__theObject.HG_LV_ITEM = (String)value;
					break;
				case 2:
					__theObject.PO_ITM_NO = (String)value;
					break;
				case 3:
					__theObject.MATERIAL = (String)value;
					break;
				case 4:
					__theObject.ALT_TO_ITM = (String)value;
					break;
				case 5:
					__theObject.CUST_MAT22 = (String)value;
					break;
				case 6:
					__theObject.BATCH = (String)value;
					break;
				case 7:
					__theObject.DLV_GROUP = (String)value;
					break;
				case 8:
					__theObject.PART_DLV = (String)value;
					break;
				case 9:
					__theObject.REASON_REJ = (String)value;
					break;
				case 10:
					__theObject.BILL_BLOCK = (String)value;
					break;
				case 11:
					// The cast to DateTime? accepts null, which stores an empty nullable, or a
					// boxed DateTime, which stores that date. A date held as text, such as a
					// string, throws InvalidCastException, because nothing here parses it. The
					// same holds for ids 27, 31, 47, 52 and 53.
					__theObject.BILL_DATE = (DateTime?)value;
					break;
				case 12:
					__theObject.PLANT = (String)value;
					break;
				case 13:
					__theObject.STORE_LOC = (String)value;
					break;
				case 14:
					// Unboxing to decimal requires a boxed decimal and nothing else. A value of 5m
					// stores 5, but a boxed int 5 or double 5.0 throws InvalidCastException. A
					// null throws NullReferenceException, because decimal is not nullable, so
					// these ids cannot be cleared to null. The same rule applies to every
					// (decimal) case below.
					__theObject.TARGET_QTY = (decimal)value;
					break;
				case 15:
					__theObject.TARGET_QU = (String)value;
					break;
				case 16:
					__theObject.T_UNIT_ISO = (String)value;
					break;
				case 17:
					__theObject.ITEM_CATEG = (String)value;
					break;
				case 18:
					__theObject.SHORT_TEXT = (String)value;
					break;
				case 19:
					__theObject.PRC_GROUP1 = (String)value;
					break;
				case 20:
					__theObject.PRC_GROUP2 = (String)value;
					break;
				case 21:
					__theObject.PRC_GROUP3 = (String)value;
					break;
				case 22:
					__theObject.PRC_GROUP4 = (String)value;
					break;
				case 23:
					__theObject.PRC_GROUP5 = (String)value;
					break;
				case 24:
					__theObject.PROD_HIERA = (String)value;
					break;
				case 25:
					__theObject.MATL_GROUP = (String)value;
					break;
				case 26:
					__theObject.PURCH_NO_C = (String)value;
					break;
				case 27:
					__theObject.PURCH_DATE = (DateTime?)value;
					break;
				case 28:
					__theObject.PO_METHOD = (String)value;
					break;
				case 29:
					__theObject.REF_1 = (String)value;
					break;
				case 30:
					__theObject.PURCH_NO_S = (String)value;
					break;
				case 31:
					__theObject.PO_DAT_S = (DateTime?)value;
					break;
				case 32:
					__theObject.PO_METH_S = (String)value;
					break;
				case 33:
					__theObject.REF_1_S = (String)value;
					break;
				case 34:
					__theObject.POITM_NO_S = (String)value;
					break;
				case 35:
					__theObject.PRICE_GRP = (String)value;
					break;
				case 36:
					__theObject.CUST_GROUP = (String)value;
					break;
				case 37:
					__theObject.SALES_DIST = (String)value;
					break;
				case 38:
					__theObject.PRICE_LIST = (String)value;
					break;
				case 39:
					__theObject.INCOTERMS1 = (String)value;
					break;
				case 40:
					__theObject.INCOTERMS2 = (String)value;
					break;
				case 41:
					__theObject.ORDCOMP_IN = (String)value;
					break;
				case 42:
					__theObject.BILL_SCHED = (String)value;
					break;
				case 43:
					__theObject.INVO_SCHED = (String)value;
					break;
				case 44:
					__theObject.MN_INVOICE = (String)value;
					break;
				case 45:
					// Ids 45, 51, 143 and 144 all take decimal values and each name a separate
					// property, so a caller that has a single rate value must choose the id
					// deliberately; each id changes only its own property in this method.
					__theObject.EX_RATE_FI = (decimal)value;
					break;
				case 46:
					__theObject.ADD_VAL_DY = (String)value;
					break;
				case 47:
					__theObject.FIX_VAL_DY = (DateTime?)value;
					break;
				case 48:
					__theObject.PMNTTRMS = (String)value;
					break;
				case 49:
					__theObject.PYMT_METH = (String)value;
					break;
				case 50:
					__theObject.ACCNT_ASGN = (String)value;
					break;
				// CAMPAIGN is the only byte[] target in this overload. The reference cast accepts
				// null or a byte[], while a string, for example, throws InvalidCastException, so
				// text must be turned into bytes before the call.
				case 51:
					__theObject.EXCHG_RATE = (decimal)value;
					break;
				case 52:
					__theObject.PRICE_DATE = (DateTime?)value;
					break;
				case 53:
					__theObject.SERV_DATE = (DateTime?)value;
					break;
				case 54:
					__theObject.DUNN_KEY = (String)value;
					break;
				case 55:
					__theObject.DUNN_BLOCK = (String)value;
					break;
				case 56:
					__theObject.PROMOTION = (String)value;
					break;
				case 57:
					__theObject.PMTGAR_PRO = (String)value;
					break;
				case 58:
					__theObject.DOC_NUM_FI = (String)value;
					break;
				case 59:
					__theObject.DEPARTM_NO = (String)value;
					break;
				case 60:
					__theObject.REC_POINT = (String)value;
					break;
				case 61:
					__theObject.CSTCNDGRP1 = (String)value;
					break;
				case 62:
					__theObject.CSTCNDGRP2 = (String)value;
					break;
				case 63:
					__theObject.CSTCNDGRP3 = (String)value;
					break;
				case 64:
					__theObject.CSTCNDGRP4 = (String)value;
					break;
				case 65:
					__theObject.CSTCNDGRP5 = (String)value;
					break;
				case 66:
					__theObject.DLV_TIME = (String)value;
					break;
				case 67:
					__theObject.SALES_UNIT = (String)value;
					break;
				case 68:
					__theObject.S_UNIT_ISO = (String)value;
					break;
				case 69:
					// Ids 69 and 70, like 81 and 82, are separate decimal properties set by
					// separate calls. To fill both members of such a pair, the caller makes two
					// calls, and each call is subject to the same strict decimal unboxing.
					__theObject.TRG_QTY_NO = (decimal)value;
					break;
				case 70:
					__theObject.TRGQTY_DEN = (decimal)value;
					break;
				case 71:
					__theObject.RNDDLV_QTY = (decimal)value;
					break;
				case 72:
					__theObject.MAXDEVAMNT = (decimal)value;
					break;
				case 73:
					__theObject.MAXDEVPER = (decimal)value;
					break;
				case 74:
					__theObject.MAXDEV_DAY = (decimal)value;
					break;
				case 75:
					__theObject.USAGE_IND = (String)value;
					break;
				case 76:
					__theObject.FIXED_QUAN = (String)value;
					break;
				case 77:
					__theObject.UNLMT_DLV = (String)value;
					break;
				case 78:
					__theObject.OVERDLVTOL = (decimal)value;
					break;
				case 79:
					__theObject.UNDDLV_TOL = (decimal)value;
					break;
				case 80:
					__theObject.DIVISION = (String)value;
					break;
				case 81:
					__theObject.SALQTYNUM = (decimal)value;
					break;
				case 82:
					__theObject.SALQTYDEN = (decimal)value;
					break;
				case 83:
					__theObject.GROSS_WGHT = (decimal)value;
					break;
				case 84:
					__theObject.NET_WEIGHT = (decimal)value;
					break;
				case 85:
					__theObject.UNTOF_WGHT = (String)value;
					break;
				case 86:
					__theObject.UNOF_WTISO = (String)value;
					break;
				case 87:
					__theObject.VOLUME = (decimal)value;
					break;
				case 88:
					__theObject.VOLUNIT = (String)value;
					break;
				case 89:
					__theObject.VOLUNITISO = (String)value;
					break;
				case 90:
					__theObject.DLV_PRIO = (String)value;
					break;
				case 91:
					__theObject.SHIP_POINT = (String)value;
					break;
				case 92:
					__theObject.ROUTE = (String)value;
					break;
				case 93:
					__theObject.CREATED_BY = (String)value;
					break;
				case 94:
					__theObject.TAX_CLASS1 = (String)value;
					break;
				case 95:
					__theObject.TAX_CLASS2 = (String)value;
					break;
				case 96:
					__theObject.TAX_CLASS3 = (String)value;
					break;
				case 97:
					__theObject.TAX_CLASS4 = (String)value;
					break;
				case 98:
					__theObject.TAX_CLASS5 = (String)value;
					break;
				case 99:
					__theObject.TAX_CLASS6 = (String)value;
					break;
				case 100:
					__theObject.TAX_CLASS7 = (String)value;
					break;
				case 101:
					__theObject.TAX_CLASS8 = (String)value;
					break;
				case 102:
					__theObject.TAX_CLASS9 = (String)value;
					break;
				case 103:
					__theObject.MAT_PR_GRP = (String)value;
					break;
				case 104:
					__theObject.VAL_TYPE = (String)value;
					break;
				case 105:
					__theObject.FIXDAT_QTY = (String)value;
					break;
				case 106:
					__theObject.BOMEXPL_NO = (String)value;
					break;
				case 107:
					__theObject.RESANALKEY = (String)value;
					break;
				case 108:
					__theObject.REQMTS_TYP = (String)value;
					break;
				case 109:
					__theObject.NO_GR_POST = (String)value;
					break;
				case 110:
					__theObject.BUS_TRANST = (String)value;
					break;
				case 111:
					__theObject.OVERHD_KEY = (String)value;
					break;
				case 112:
					__theObject.CSTG_SHEET = (String)value;
					break;
				case 113:
					__theObject.MATFRGTGRP = (String)value;
					break;
				case 114:
					__theObject.PLDLVSHDIN = (String)value;
					break;
				case 115:
					__theObject.SEQ_NO = (String)value;
					break;
				case 116:
					__theObject.BIL_FORM = (String)value;
					break;
				case 117:
					__theObject.DLI_PROFIL = (String)value;
					break;
				case 118:
					__theObject.REV_TYPE = (String)value;
					break;
				case 119:
					__theObject.BEGDEM_PER = (String)value;
					break;
				case 120:
					__theObject.PR_REF_MAT = (String)value;
					break;
				case 121:
					__theObject.REFOBJTYPE = (String)value;
					break;
				case 122:
					__theObject.REFOBJKEY = (String)value;
					break;
				case 123:
					__theObject.REFLOGSYS = (String)value;
					break;
				case 124:
					__theObject.ORDER_PROB = (String)value;
					break;
				case 125:
					__theObject.MAX_PL_DLV = (decimal)value;
					break;
				case 126:
					__theObject.CFOP_CODE = (String)value;
					break;
				case 127:
					__theObject.TAXLAWICMS = (String)value;
					break;
				case 128:
					__theObject.TAXLAWIPI = (String)value;
					break;
				case 129:
					__theObject.SD_TAXCODE = (String)value;
					break;
				case 130:
					__theObject.ASSORT_MOD = (String)value;
					break;
				case 131:
					__theObject.COMP_QUANT = (decimal)value;
					break;
				case 132:
					__theObject.TARGET_VAL = (decimal)value;
					break;
				case 133:
					__theObject.CURRENCY = (String)value;
					break;
				case 134:
					__theObject.CURR_ISO = (String)value;
					break;
				case 135:
					__theObject.PROFIT_CTR = (String)value;
					break;
				case 136:
					__theObject.ORDERID = (String)value;
					break;
				case 137:
					__theObject.WBS_ELEM = (String)value;
					break;
				case 138:
					__theObject.DEPREC_PER = (decimal)value;
					break;
				case 139:
					__theObject.REF_DOC = (String)value;
					break;
				case 140:
					__theObject.REF_DOC_IT = (String)value;
					break;
				case 141:
					__theObject.REF_DOC_CA = (String)value;
					break;
				case 142:
					__theObject.CUST_MAT35 = (String)value;
					break;
				case 143:
					__theObject.EXCH_RATE_FI_V = (decimal)value;
					break;
				case 144:
					__theObject.EXCHG_RATE_V = (decimal)value;
					break;
				case 145:
					__theObject.ITEMGUID_ATP = (String)value;
					break;
				case 146:
					__theObject.VAL_CONTR = (String)value;
					break;
				case 147:
					__theObject.VAL_CON_I = (String)value;
					break;
				case 148:
					__theObject.CONFIG_ID = (String)value;
					break;
				case 149:
					__theObject.INST_ID = (String)value;
					break;
				case 150:
					__theObject.MAT_EXT = (String)value;
					break;
				case 151:
					__theObject.MAT_GUID = (String)value;
					break;
				case 152:
					__theObject.MAT_VERS = (String)value;
					break;
				case 153:
					__theObject.P_MAT_EXT = (String)value;
					break;
				case 154:
					__theObject.P_MAT_GUID = (String)value;
					break;
				case 155:
					__theObject.P_MAT_VERS = (String)value;
					break;
				case 156:
					__theObject.FUNC_AREA = (String)value;
					break;
				case 157:
					__theObject.ALTERN_BOM = (String)value;
					break;
				case 158:
					__theObject.FKK_CONACCT = (String)value;
					break;
				case 159:
					__theObject.EAN_UPC = (String)value;
					break;
				case 160:
					__theObject.PRODCAT = (String)value;
					break;
				case 161:
					__theObject.SHIP_TYPE = (String)value;
					break;
				case 162:
					__theObject.S_PROC_IND = (String)value;
					break;
				case 163:
					__theObject.FUNC_AREA_LONG = (String)value;
					break;
				case 164:
					__theObject.BILL_REL = (String)value;
					break;
				case 165:
					__theObject.VW_UEPOS = (String)value;
					break;
				case 166:
					__theObject.CAMPAIGN = (byte[])value;
					break;
				case 167:
					__theObject.DLVSCHDUSE = (String)value;
					break;
				case 168:
					__theObject.CFOP_LONG = (String)value;
					break;
				case 169:
					__theObject.SELECTION = (String)value;
					break;
				case 170:
					__theObject.MAT_ENTRD = (String)value;
					break;
				case 171:
					__theObject.LOG_SYSTEM_OWN = (String)value;
					break;
				case 172:
					__theObject.ITM_TYPE_USAGE = (String)value;
					break;
				case 173:
					__theObject.TAXLAWISS = (String)value;
					break;
				case 174:
					__theObject.MAT_ENTRD_EXTERNAL = (String)value;
					break;
				case 175:
					__theObject.MAT_ENTRD_GUID = (String)value;
					break;
				case 176:
					__theObject.MAT_ENTRD_VERSION = (String)value;
					break;
				case 177:
					__theObject.LOC_TAXCAT = (String)value;
					break;
				case 178:
					__theObject.LOC_ZEROVAT = (String)value;
					break;
				case 179:
					__theObject.LOC_ACTCODE = (String)value;
					break;
				case 180:
					__theObject.LOC_DISTTYPE = (String)value;
					break;
				case 181:
					__theObject.LOC_TXRELCLAS = (String)value;
					break;
				case 182:
					__theObject.CALC_MOTIVE = (String)value;
					break;
				case 183:
					__theObject.COMPREAS = (String)value;
					break;
				case 184:
					__theObject.FUND = (String)value;
					break;
				case 185:
					__theObject.FUNDS_CTR = (String)value;
					break;
				case 186:
					__theObject.CMMT_ITEM = (String)value;
					break;
				case 187:
					__theObject.GRANT_NBR = (String)value;
					break;
				case 188:
					__theObject.BUDGET_PERIOD = (String)value;
					break;
				case 189:
					__theObject.TAXLAWCOFINS = (String)value;
					break;
				case 190:
					__theObject.TAXLAWPIS = (String)value;
					break;
				case 191:
					__theObject.TREASURY_ACC_SYMBOL = (String)value;
					break;
				case 192:
					__theObject.BUSINESS_EVENT_TCODE = (String)value;
					break;
				case 193:
					__theObject.MODIFICATION_ALLOWED = (String)value;
					break;
				case 194:
					__theObject.CANCELLATION_ALLOWED = (String)value;
					break;
				case 195:
					__theObject.PAYMENT_METHODS = (String)value;
					break;
				case 196:
					__theObject.BUSINESS_PARTNER_NO = (String)value;
					break;
				case 197:
					__theObject.REPORTING_FREQ = (String)value;
					break;
				case 198:
					__theObject.SEPA_MANDATE_ID = (String)value;
					break;
				case 199:
					__theObject.REQ_SEGMENT = (String)value;
					break;
				case 200:
					__theObject.TP_SUBLEVL = (String)value;
					break;
				case 201:
					__theObject.TP_AGENCID = (String)value;
					break;
				case 202:
					__theObject.TP_ALTRAID = (String)value;
					break;
				case 203:
					__theObject.TP_BEGPER = (String)value;
					break;
				case 204:
					__theObject.TP_ENDPER = (String)value;
					break;
				case 205:
					__theObject.TP_AVTYPE = (String)value;
					break;
				case 206:
					__theObject.TP_MAIN_ACCT = (String)value;
					break;
				case 207:
					__theObject.TP_SUB_ACCT = (String)value;
					break;
				case 208:
					__theObject.TP_BETC = (String)value;
					break;
				// Any id outside 0 to 208, including a negative one, lands here. The exception is
				// thrown before any assignment, so the record is left as it was. All three
				// overloads throw with the same argument, so the exception alone does not show
				// which record type was being set.
				default:
					throw new NoSuchClassException (33000);
			}
		}

		/// <summary>
		/// Maps ids 0 through 9 onto the ten properties of an order condition record. Every target
		/// here is a string, so null is valid for every id. COND_VALUE is a string as well, which
		/// means a numeric amount boxed as decimal throws InvalidCastException and has to be
		/// formatted as text by the caller first.
		/// </summary>
		public void SetValue (WELRANO_ORDER_CONDITIONS_INX __theObject, AttributeMetaData attribute, object value)
		{
			// Numbering restarts at 0 for this record type. Id 0 is ITM_NUMBER, just as in the
			// item overload, but id 3 is COND_TYPE here and MATERIAL there. The metadata passed in
			// must therefore describe this record type, or a value lands in an unrelated property
			// without any error.
			switch (attribute.GetId ()) {
				case 0:
					__theObject.ITM_NUMBER = (String)value;
					break;
				case 1:
					__theObject.COND_ST_NO = (String)value;
					break;
				case 2:
					__theObject.COND_COUNT = (String)value;
					break;
				case 3:
					__theObject.COND_TYPE = (String)value;
					break;
				case 4:
					__theObject.UPDATEFLAG = (String)value;
					break;
				case 5:
					// A condition amount arrives here as a string and is stored unchanged, with no
					// range or format check. For example, passing "12.50" stores exactly that
					// text.
					__theObject.COND_VALUE = (String)value;
					break;
				case 6:
					__theObject.CURRENCY = (String)value;
					break;
				case 7:
					__theObject.COND_UNIT = (String)value;
					break;
				case 8:
					__theObject.COND_P_UNT = (String)value;
					break;
				case 9:
					__theObject.VARCOND = (String)value;
					break;
				// Ids 10 and above, and negative ids, reach this branch and throw without changing
				// the record.
				default:
					throw new NoSuchClassException (33000);
			}
		}

		/// <summary>
		/// Maps ids 0 through 36 onto the 37 string properties of an order partner record. As in
		/// the conditions overload, every case is a string cast, so null clears a field and a
		/// non-string value throws InvalidCastException.
		/// </summary>
		public void SetValue (WELRANO_ORDER_PARTNERS __theObject, AttributeMetaData attribute, object value)
		{
			// The partner record orders its ids differently from the other two record types, so an
			// id that was valid for an item or condition cannot be reused here and still reach the
			// field of the same name.
			switch (attribute.GetId ()) {
				case 0:
					// Id 0 is PARTN_ROLE here, and ITM_NUMBER moves to id 2. For example, a call
					// with id 0 and value "000010", meant as an item number, would store that text
					// in PARTN_ROLE instead.
					__theObject.PARTN_ROLE = (String)value;
					break;
				case 1:
					__theObject.PARTN_NUMB = (String)value;
					break;
				case 2:
					// This is the item number on the partner record. It is the only property name
					// that appears in all three overloads, and the three places use different ids
					// for it.
					__theObject.ITM_NUMBER = (String)value;
					break;
				case 3:
					__theObject.TITLE = (String)value;
					break;
				case 4:
					__theObject.NAME = (String)value;
					break;
				case 5:
					__theObject.NAME_2 = (String)value;
					break;
				case 6:
					__theObject.NAME_3 = (String)value;
					break;
				case 7:
					__theObject.NAME_4 = (String)value;
					break;
				case 8:
					__theObject.STREET = (String)value;
					break;
				case 9:
					__theObject.COUNTRY = (String)value;
					break;
				case 10:
					__theObject.COUNTR_ISO = (String)value;
					break;
				case 11:
					__theObject.POSTL_CODE = (String)value;
					break;
				case 12:
					__theObject.POBX_PCD = (String)value;
					break;
				case 13:
					__theObject.POBX_CTY = (String)value;
					break;
				case 14:
					__theObject.CITY = (String)value;
					break;
				case 15:
					__theObject.DISTRICT = (String)value;
					break;
				case 16:
					__theObject.REGION = (String)value;
					break;
				case 17:
					__theObject.PO_BOX = (String)value;
					break;
				case 18:
					__theObject.TELEPHONE = (String)value;
					break;
				case 19:
					__theObject.TELEPHONE2 = (String)value;
					break;
				case 20:
					__theObject.TELEBOX = (String)value;
					break;
				case 21:
					__theObject.FAX_NUMBER = (String)value;
					break;
				case 22:
					__theObject.TELETEX_NO = (String)value;
					break;
				case 23:
					__theObject.TELEX_NO = (String)value;
					break;
				case 24:
					__theObject.LANGU = (String)value;
					break;
				case 25:
					__theObject.LANGU_ISO = (String)value;
					break;
				case 26:
					__theObject.UNLOAD_PT = (String)value;
					break;
				case 27:
					__theObject.TRANSPZONE = (String)value;
					break;
				case 28:
					__theObject.TAXJURCODE = (String)value;
					break;
				case 29:
					// ADDRESS is one string property alongside the separate street, city and
					// postal code properties, and each is set through its own id. Setting this one
					// does not fill the others in this method.
					__theObject.ADDRESS = (String)value;
					break;
				case 30:
					__theObject.PRIV_ADDR = (String)value;
					break;
				case 31:
					__theObject.ADDR_TYPE = (String)value;
					break;
				case 32:
					__theObject.ADDR_ORIG = (String)value;
					break;
				case 33:
					__theObject.ADDR_LINK = (String)value;
					break;
				case 34:
					__theObject.REFOBJTYPE = (String)value;
					break;
				case 35:
					__theObject.REFOBJKEY = (String)value;
					break;
				case 36:
					__theObject.REFLOGSYS = (String)value;
					break;
				// Ids 37 and above, and negative ids, throw here before any assignment, so the
				// partner record keeps its earlier values.
				default:
					throw new NoSuchClassException (33000);
			}
		}
	}
}
