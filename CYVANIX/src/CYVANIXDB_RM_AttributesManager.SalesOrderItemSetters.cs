/*
 * Assigns one property of a structure object, chosen by an attribute's numeric id, through three
 * SetValue overloads that each handle a different structure type. Each overload calls
 * attribute.GetId() once, switches on the result, casts the boxed value to the chosen property's
 * type and assigns it. An id with no matching case throws NoSuchClassException with code 33000
 * before anything is assigned. The overloads share no state and need no call order. Each call
 * changes at most one property, so filling a whole object takes one call per attribute.
 */
using System;
using Sybase.Reflection;

namespace CYVANIX
{
	public partial class CYVANIXDB_RM_AttributesManager
	{
		/// <summary>
		/// Handles the item structure, mapping ids 0 through 208 one-to-one onto its properties in
		/// the order of the case labels. Each case number must stay in step with the id that
		/// GetId() returns for that attribute; moving or renumbering a case would silently send
		/// values to the wrong property. Most cases take string, and a few take decimal, DateTime?
		/// or byte[]. Every cast must match the boxed runtime type exactly, because no conversion
		/// is attempted.
		/// </summary>
		public void SetValue(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_IN __theObject, AttributeMetaData attribute, object value)
		{
			// Only the id decides the target property; nothing else on the attribute is read. A
			// value whose type disagrees with the chosen case is therefore caught only by the cast
			// in that case, never earlier.
			switch(attribute.GetId())
			{
				case 0:
					// A string cast on null succeeds and stores null, so a null value clears this
					// property and every other string property rather than failing. A non-string
					// value, such as a boxed int, throws InvalidCastException.
					__theObject.ITM_NUMBER = (string) value;
					break;
				case 1:
					__theObject.HG_LV_ITEM = (string) value;
					break;
				case 2:
					__theObject.PO_ITM_NO = (string) value;
					break;
				case 3:
					__theObject.MATERIAL = (string) value;
					break;
				case 4:
					__theObject.ALT_TO_ITM = (string) value;
					break;
				case 5:
					__theObject.CUST_MAT22 = (string) value;
					break;
				case 6:
					__theObject.BATCH = (string) value;
					break;
				case 7:
					__theObject.DLV_GROUP = (string) value;
					break;
				case 8:
					__theObject.PART_DLV = (string) value;
					break;
				case 9:
					__theObject.REASON_REJ = (string) value;
					break;
				case 10:
					__theObject.BILL_BLOCK = (string) value;
					break;
				case 11:
					// A DateTime? cast accepts null, which leaves BILL_DATE empty, or a boxed
					// DateTime, which is unboxed into the nullable. A date written as text is not
					// parsed and throws InvalidCastException.
					__theObject.BILL_DATE = (DateTime?) value;
					break;
				case 12:
					__theObject.PLANT = (string) value;
					break;
				case 13:
					__theObject.STORE_LOC = (string) value;
					break;
				case 14:
					// Unboxing to decimal needs a boxed decimal exactly. For id 14, value = 5m
					// gives TARGET_QTY = 5, while a boxed int 5 or double 5.0 throws
					// InvalidCastException. A null value throws NullReferenceException, because
					// decimal cannot hold null. Callers must convert numbers to decimal before
					// calling.
					__theObject.TARGET_QTY = (decimal) value;
					break;
				case 15:
					__theObject.TARGET_QU = (string) value;
					break;
				case 16:
					__theObject.T_UNIT_ISO = (string) value;
					break;
				case 17:
					__theObject.ITEM_CATEG = (string) value;
					break;
				case 18:
					__theObject.SHORT_TEXT = (string) value;
					break;
				case 19:
					__theObject.PRC_GROUP1 = (string) value;
					break;
				case 20:
					__theObject.PRC_GROUP2 = (string) value;
					break;
				case 21:
					__theObject.PRC_GROUP3 = (string) value;
					break;
				case 22:
					__theObject.PRC_GROUP4 = (string) value;
					break;
				case 23:
					__theObject.PRC_GROUP5 = (string) value;
					break;
				case 24:
					__theObject.PROD_HIERA = (string) value;
					break;
				case 25:
					__theObject.MATL_GROUP = (string) value;
					break;
				case 26:
					__theObject.PURCH_NO_C = (string) value;
					break;
				case 27:
					__theObject.PURCH_DATE = (DateTime?) value;
					break;
				case 28:
					__theObject.PO_METHOD = (string) value;
					break;
				case 29:
					__theObject.REF_1 = (string) value;
					break;
				case 30:
					__theObject.PURCH_NO_S = (string) value;
					break;
				case 31:
					// PO_DAT_S uses the same nullable cast as BILL_DATE, so null is an accepted
					// value and leaves it empty.
					__theObject.PO_DAT_S = (DateTime?) value;
					break;
				case 32:
					__theObject.PO_METH_S = (string) value;
					break;
				case 33:
					__theObject.REF_1_S = (string) value;
					break;
				case 34:
					__theObject.POITM_NO_S = (string) value;
					break;
				case 35:
					__theObject.PRICE_GRP = (string) value;
					break;
				case 36:
					__theObject.CUST_GROUP = (string) value;
					break;
				case 37:
					__theObject.SALES_DIST = (string) value;
					break;
				case 38:
					__theObject.PRICE_LIST = (string) value;
					break;
				case 39:
					__theObject.INCOTERMS1 = (string) value;
					break;
				case 40:
					__theObject.INCOTERMS2 = (string) value;
					break;
				case 41:
					__theObject.ORDCOMP_IN = (string) value;
					break;
				case 42:
					__theObject.BILL_SCHED = (string) value;
					break;
				case 43:
					__theObject.INVO_SCHED = (string) value;
					break;
				case 44:
					__theObject.MN_INVOICE = (string) value;
					break;
				case 45:
					// As with every decimal case here, null fails instead of storing zero; a
					// caller that wants zero must pass 0m.
					__theObject.EX_RATE_FI = (decimal) value;
					break;
				case 46:
					__theObject.ADD_VAL_DY = (string) value;
					break;
				case 47:
					__theObject.FIX_VAL_DY = (DateTime?) value;
					break;
				case 48:
					__theObject.PMNTTRMS = (string) value;
					break;
				case 49:
					__theObject.PYMT_METH = (string) value;
					break;
				case 50:
					__theObject.ACCNT_ASGN = (string) value;
					break;
				case 51:
					__theObject.EXCHG_RATE = (decimal) value;
					break;
				case 52:
					// PRICE_DATE and SERV_DATE, ids 52 and 53, are separate nullable dates, and
					// setting one leaves the other unchanged.
					__theObject.PRICE_DATE = (DateTime?) value;
					break;
				case 53:
					__theObject.SERV_DATE = (DateTime?) value;
					break;
				case 54:
					__theObject.DUNN_KEY = (string) value;
					break;
				case 55:
					__theObject.DUNN_BLOCK = (string) value;
					break;
				case 56:
					__theObject.PROMOTION = (string) value;
					break;
				case 57:
					__theObject.PMTGAR_PRO = (string) value;
					break;
				case 58:
					__theObject.DOC_NUM_FI = (string) value;
					break;
				case 59:
					__theObject.DEPARTM_NO = (string) value;
					break;
				case 60:
					__theObject.REC_POINT = (string) value;
					break;
				case 61:
					__theObject.CSTCNDGRP1 = (string) value;
					break;
				case 62:
					__theObject.CSTCNDGRP2 = (string) value;
					break;
				case 63:
					__theObject.CSTCNDGRP3 = (string) value;
					break;
				case 64:
					__theObject.CSTCNDGRP4 = (string) value;
					break;
				case 65:
					__theObject.CSTCNDGRP5 = (string) value;
					break;
				case 66:
					__theObject.DLV_TIME = (string) value;
					break;
				case 67:
					__theObject.SALES_UNIT = (string) value;
					break;
				case 68:
					__theObject.S_UNIT_ISO = (string) value;
					break;
				case 69:
					// TRG_QTY_NO and TRGQTY_DEN are set by separate calls with ids 69 and 70. This
					// method does not check that the denominator is nonzero or that both are set
					// together.
					__theObject.TRG_QTY_NO = (decimal) value;
					break;
				case 70:
					__theObject.TRGQTY_DEN = (decimal) value;
					break;
				case 71:
					__theObject.RNDDLV_QTY = (decimal) value;
					break;
				case 72:
					__theObject.MAXDEVAMNT = (decimal) value;
					break;
				case 73:
					__theObject.MAXDEVPER = (decimal) value;
					break;
				case 74:
					__theObject.MAXDEV_DAY = (decimal) value;
					break;
				case 75:
					__theObject.USAGE_IND = (string) value;
					break;
				case 76:
					__theObject.FIXED_QUAN = (string) value;
					break;
				case 77:
					__theObject.UNLMT_DLV = (string) value;
					break;
				case 78:
					// OVERDLVTOL and UNDDLV_TOL are stored exactly as passed. No range is
					// enforced, so a negative value or one above 100 is accepted.
					__theObject.OVERDLVTOL = (decimal) value;
					break;
				case 79:
					__theObject.UNDDLV_TOL = (decimal) value;
					break;
				case 80:
					__theObject.DIVISION = (string) value;
					break;
				case 81:
					__theObject.SALQTYNUM = (decimal) value;
					break;
				case 82:
					__theObject.SALQTYDEN = (decimal) value;
					break;
				case 83:
					__theObject.GROSS_WGHT = (decimal) value;
					break;
				case 84:
					__theObject.NET_WEIGHT = (decimal) value;
					break;
				case 85:
					__theObject.UNTOF_WGHT = (string) value;
					break;
				case 86:
					__theObject.UNOF_WTISO = (string) value;
					break;
				case 87:
					__theObject.VOLUME = (decimal) value;
					break;
				case 88:
					__theObject.VOLUNIT = (string) value;
					break;
				case 89:
					__theObject.VOLUNITISO = (string) value;
					break;
				case 90:
					__theObject.DLV_PRIO = (string) value;
					break;
				case 91:
					__theObject.SHIP_POINT = (string) value;
					break;
				case 92:
					__theObject.ROUTE = (string) value;
					break;
				case 93:
					__theObject.CREATED_BY = (string) value;
					break;
				case 94:
					__theObject.TAX_CLASS1 = (string) value;
					break;
				case 95:
					__theObject.TAX_CLASS2 = (string) value;
					break;
				case 96:
					__theObject.TAX_CLASS3 = (string) value;
					break;
				case 97:
					__theObject.TAX_CLASS4 = (string) value;
					break;
				case 98:
					__theObject.TAX_CLASS5 = (string) value;
					break;
				case 99:
					__theObject.TAX_CLASS6 = (string) value;
					break;
				case 100:
					__theObject.TAX_CLASS7 = (string) value;
					break;
				case 101:
					__theObject.TAX_CLASS8 = (string) value;
					break;
				case 102:
					__theObject.TAX_CLASS9 = (string) value;
					break;
				case 103:
					__theObject.MAT_PR_GRP = (string) value;
					break;
				case 104:
					__theObject.VAL_TYPE = (string) value;
					break;
				case 105:
					__theObject.FIXDAT_QTY = (string) value;
					break;
				case 106:
					__theObject.BOMEXPL_NO = (string) value;
					break;
				case 107:
					__theObject.RESANALKEY = (string) value;
					break;
				case 108:
					__theObject.REQMTS_TYP = (string) value;
					break;
				case 109:
					__theObject.NO_GR_POST = (string) value;
					break;
				case 110:
					__theObject.BUS_TRANST = (string) value;
					break;
				case 111:
					__theObject.OVERHD_KEY = (string) value;
					break;
				case 112:
					__theObject.CSTG_SHEET = (string) value;
					break;
				case 113:
					__theObject.MATFRGTGRP = (string) value;
					break;
				case 114:
					__theObject.PLDLVSHDIN = (string) value;
					break;
				case 115:
					__theObject.SEQ_NO = (string) value;
					break;
				case 116:
					__theObject.BIL_FORM = (string) value;
					break;
				case 117:
					__theObject.DLI_PROFIL = (string) value;
					break;
				case 118:
					__theObject.REV_TYPE = (string) value;
					break;
				case 119:
					__theObject.BEGDEM_PER = (string) value;
					break;
				case 120:
					__theObject.PR_REF_MAT = (string) value;
					break;
				case 121:
					__theObject.REFOBJTYPE = (string) value;
					break;
				case 122:
					__theObject.REFOBJKEY = (string) value;
					break;
				case 123:
					__theObject.REFLOGSYS = (string) value;
					break;
				case 124:
					__theObject.ORDER_PROB = (string) value;
					break;
				case 125:
					// MAX_PL_DLV follows the decimal rule: only a boxed decimal is accepted, and
					// null throws.
					__theObject.MAX_PL_DLV = (decimal) value;
					break;
				case 126:
					__theObject.CFOP_CODE = (string) value;
					break;
				case 127:
					__theObject.TAXLAWICMS = (string) value;
					break;
				case 128:
					__theObject.TAXLAWIPI = (string) value;
					break;
				case 129:
					__theObject.SD_TAXCODE = (string) value;
					break;
				case 130:
					__theObject.ASSORT_MOD = (string) value;
					break;
				case 131:
					__theObject.COMP_QUANT = (decimal) value;
					break;
				case 132:
					__theObject.TARGET_VAL = (decimal) value;
					break;
				case 133:
					__theObject.CURRENCY = (string) value;
					break;
				case 134:
					__theObject.CURR_ISO = (string) value;
					break;
				case 135:
					__theObject.PROFIT_CTR = (string) value;
					break;
				case 136:
					__theObject.ORDERID = (string) value;
					break;
				case 137:
					__theObject.WBS_ELEM = (string) value;
					break;
				case 138:
					__theObject.DEPREC_PER = (decimal) value;
					break;
				case 139:
					__theObject.REF_DOC = (string) value;
					break;
				case 140:
					__theObject.REF_DOC_IT = (string) value;
					break;
				case 141:
					__theObject.REF_DOC_CA = (string) value;
					break;
				case 142:
					__theObject.CUST_MAT35 = (string) value;
					break;
				case 143:
					// Ids 143 and 144 write decimal properties separate from EX_RATE_FI and
					// EXCHG_RATE (ids 45 and 51). Setting one of these ids does not update the
					// others.
					__theObject.EXCH_RATE_FI_V = (decimal) value;
					break;
				case 144:
					__theObject.EXCHG_RATE_V = (decimal) value;
					break;
				case 145:
					__theObject.ITEMGUID_ATP = (string) value;
					break;
				case 146:
					__theObject.VAL_CONTR = (string) value;
					break;
				case 147:
					__theObject.VAL_CON_I = (string) value;
					break;
				case 148:
					__theObject.CONFIG_ID = (string) value;
					break;
				case 149:
					__theObject.INST_ID = (string) value;
					break;
				case 150:
					__theObject.MAT_EXT = (string) value;
					break;
				case 151:
					__theObject.MAT_GUID = (string) value;
					break;
				case 152:
					__theObject.MAT_VERS = (string) value;
					break;
				case 153:
					__theObject.P_MAT_EXT = (string) value;
					break;
				case 154:
					__theObject.P_MAT_GUID = (string) value;
					break;
				case 155:
					__theObject.P_MAT_VERS = (string) value;
					break;
				case 156:
					__theObject.FUNC_AREA = (string) value;
					break;
				case 157:
					__theObject.ALTERN_BOM = (string) value;
					break;
				case 158:
					__theObject.FKK_CONACCT = (string) value;
					break;
				case 159:
					__theObject.EAN_UPC = (string) value;
					break;
				case 160:
					__theObject.PRODCAT = (string) value;
					break;
				case 161:
					__theObject.SHIP_TYPE = (string) value;
					break;
				case 162:
					__theObject.S_PROC_IND = (string) value;
					break;
				case 163:
					__theObject.FUNC_AREA_LONG = (string) value;
					break;
				case 164:
					__theObject.BILL_REL = (string) value;
					break;
				case 165:
					__theObject.VW_UEPOS = (string) value;
					break;
				case 166:
					// CAMPAIGN is the only byte[] case. A byte array or null is accepted, while a
					// string or any other type throws InvalidCastException.
					__theObject.CAMPAIGN = (byte[]) value;
					break;
				case 167:
					__theObject.DLVSCHDUSE = (string) value;
					break;
				case 168:
					__theObject.CFOP_LONG = (string) value;
					break;
				case 169:
					__theObject.SELECTION = (string) value;
					break;
				case 170:
					__theObject.MAT_ENTRD = (string) value;
					break;
				case 171:
					__theObject.LOG_SYSTEM_OWN = (string) value;
					break;
				case 172:
					__theObject.ITM_TYPE_USAGE = (string) value;
					break;
				case 173:
					__theObject.TAXLAWISS = (string) value;
					break;
				case 174:
					__theObject.MAT_ENTRD_EXTERNAL = (string) value;
					break;
				case 175:
					__theObject.MAT_ENTRD_GUID = (string) value;
					break;
				case 176:
					__theObject.MAT_ENTRD_VERSION = (string) value;
					break;
				case 177:
					__theObject.LOC_TAXCAT = (string) value;
					break;
				case 178:
					__theObject.LOC_ZEROVAT = (string) value;
					break;
				case 179:
					__theObject.LOC_ACTCODE = (string) value;
					break;
				case 180:
					__theObject.LOC_DISTTYPE = (string) value;
					break;
				case 181:
					__theObject.LOC_TXRELCLAS = (string) value;
					break;
				case 182:
					__theObject.CALC_MOTIVE = (string) value;
					break;
				case 183:
					__theObject.COMPREAS = (string) value;
					break;
				case 184:
					__theObject.FUND = (string) value;
					break;
				case 185:
					__theObject.FUNDS_CTR = (string) value;
					break;
				case 186:
					__theObject.CMMT_ITEM = (string) value;
					break;
				case 187:
					__theObject.GRANT_NBR = (string) value;
					break;
				case 188:
					__theObject.BUDGET_PERIOD = (string) value;
					break;
				case 189:
					__theObject.TAXLAWCOFINS = (string) value;
					break;
				case 190:
					__theObject.TAXLAWPIS = (string) value;
					break;
				case 191:
					__theObject.TREASURY_ACC_SYMBOL = (string) value;
					break;
				case 192:
					__theObject.BUSINESS_EVENT_TCODE = (string) value;
					break;
				case 193:
					__theObject.MODIFICATION_ALLOWED = (string) value;
					break;
				case 194:
					__theObject.CANCELLATION_ALLOWED = (string) value;
					break;
				case 195:
					__theObject.PAYMENT_METHODS = (string) value;
					break;
				case 196:
					__theObject.BUSINESS_PARTNER_NO = (string) value;
					break;
				case 197:
					__theObject.REPORTING_FREQ = (string) value;
					break;
				case 198:
					__theObject.SEPA_MANDATE_ID = (string) value;
					break;
				case 199:
					__theObject.REQ_SEGMENT = (string) value;
					break;
				case 200:
					__theObject.TP_SUBLEVL = (string) value;
					break;
				case 201:
					__theObject.TP_AGENCID = (string) value;
					break;
				case 202:
					__theObject.TP_ALTRAID = (string) value;
					break;
				case 203:
					__theObject.TP_BEGPER = (string) value;
					break;
				case 204:
					__theObject.TP_ENDPER = (string) value;
					break;
				case 205:
					__theObject.TP_AVTYPE = (string) value;
					break;
				case 206:
					__theObject.TP_MAIN_ACCT = (string) value;
					break;
				case 207:
					__theObject.TP_SUB_ACCT = (string) value;
					break;
				case 208:
					__theObject.TP_BETC = (string) value;
					break;
				default:
					// Reached by every id that has no case, including negatives and any id from
					// 209 up. No assignment runs before the throw, so a rejected call leaves the
					// object unchanged.
					throw new Sybase.Reflection.NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Handles the condition structure. Ids 0 to 9 map to ten properties, all strings, so each
		/// case accepts null and rejects non-string values with InvalidCastException. Id 0 sets
		/// ITM_NUMBER here as it does in the item overload, but ids do not generally carry the same
		/// meaning across overloads: in the partner overload, id 0 sets PARTN_ROLE.
		/// </summary>
		public void SetValue(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_INX __theObject, AttributeMetaData attribute, object value)
		{
			switch(attribute.GetId())
			{
				case 0:
					__theObject.ITM_NUMBER = (string) value;
					break;
				case 1:
					__theObject.COND_ST_NO = (string) value;
					break;
				case 2:
					__theObject.COND_COUNT = (string) value;
					break;
				case 3:
					__theObject.COND_TYPE = (string) value;
					break;
				case 4:
					// UPDATEFLAG is stored as any string, and its content is not checked against a
					// set of allowed values.
					__theObject.UPDATEFLAG = (string) value;
					break;
				case 5:
					// COND_VALUE is a string in this structure, so a boxed decimal passed for it
					// throws InvalidCastException; callers must supply text.
					__theObject.COND_VALUE = (string) value;
					break;
				case 6:
					__theObject.CURRENCY = (string) value;
					break;
				case 7:
					__theObject.COND_UNIT = (string) value;
					break;
				case 8:
					__theObject.COND_P_UNT = (string) value;
					break;
				case 9:
					__theObject.VARCOND = (string) value;
					break;
				default:
					// Ids from 10 up, or negative, throw the same exception with the same code as
					// the item overload. The exception alone does not show which overload rejected
					// the id.
					throw new Sybase.Reflection.NoSuchClassException(33000);
			}
		}

		/// <summary>
		/// Handles the partner structure. Ids 0 to 36 map to properties that are all strings, with
		/// the same null and cast rules as the condition overload. ITM_NUMBER sits at id 2 here
		/// rather than 0, so an id taken from one structure's attributes must not be reused with
		/// another structure's overload.
		/// </summary>
		public void SetValue(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS __theObject, AttributeMetaData attribute, object value)
		{
			switch(attribute.GetId())
			{
				case 0:
					__theObject.PARTN_ROLE = (string) value;
					break;
				case 1:
					__theObject.PARTN_NUMB = (string) value;
					break;
				case 2:
					__theObject.ITM_NUMBER = (string) value;
					break;
				case 3:
					__theObject.TITLE = (string) value;
					break;
				case 4:
					__theObject.NAME = (string) value;
					break;
				case 5:
					__theObject.NAME_2 = (string) value;
					break;
				case 6:
					__theObject.NAME_3 = (string) value;
					break;
				case 7:
					__theObject.NAME_4 = (string) value;
					break;
				case 8:
					__theObject.STREET = (string) value;
					break;
				case 9:
					__theObject.COUNTRY = (string) value;
					break;
				case 10:
					__theObject.COUNTR_ISO = (string) value;
					break;
				case 11:
					__theObject.POSTL_CODE = (string) value;
					break;
				case 12:
					__theObject.POBX_PCD = (string) value;
					break;
				case 13:
					__theObject.POBX_CTY = (string) value;
					break;
				case 14:
					// CITY, DISTRICT and REGION, ids 14 to 16, are set independently, and no
					// consistency between address parts is checked.
					__theObject.CITY = (string) value;
					break;
				case 15:
					__theObject.DISTRICT = (string) value;
					break;
				case 16:
					__theObject.REGION = (string) value;
					break;
				case 17:
					__theObject.PO_BOX = (string) value;
					break;
				case 18:
					__theObject.TELEPHONE = (string) value;
					break;
				case 19:
					__theObject.TELEPHONE2 = (string) value;
					break;
				case 20:
					__theObject.TELEBOX = (string) value;
					break;
				case 21:
					__theObject.FAX_NUMBER = (string) value;
					break;
				case 22:
					__theObject.TELETEX_NO = (string) value;
					break;
				case 23:
					__theObject.TELEX_NO = (string) value;
					break;
				case 24:
					__theObject.LANGU = (string) value;
					break;
				case 25:
					__theObject.LANGU_ISO = (string) value;
					break;
				case 26:
					__theObject.UNLOAD_PT = (string) value;
					break;
				case 27:
					__theObject.TRANSPZONE = (string) value;
					break;
				case 28:
					__theObject.TAXJURCODE = (string) value;
					break;
				case 29:
					// ADDRESS is a plain string set directly; the other address-related properties
					// such as ADDR_TYPE and ADDR_LINK are not derived from it or changed along
					// with it.
					__theObject.ADDRESS = (string) value;
					break;
				case 30:
					__theObject.PRIV_ADDR = (string) value;
					break;
				case 31:
					__theObject.ADDR_TYPE = (string) value;
					break;
				case 32:
					__theObject.ADDR_ORIG = (string) value;
					break;
				case 33:
					__theObject.ADDR_LINK = (string) value;
					break;
				case 34:
					__theObject.REFOBJTYPE = (string) value;
					break;
				case 35:
					__theObject.REFOBJKEY = (string) value;
					break;
				case 36:
					__theObject.REFLOGSYS = (string) value;
					break;
				default:
					// Ids from 37 up, or negative, throw here before any property is assigned.
					throw new Sybase.Reflection.NoSuchClassException(33000);
			}
		}
	}
}
