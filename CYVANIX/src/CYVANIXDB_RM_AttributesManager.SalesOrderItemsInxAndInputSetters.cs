/*
 * Writes one untyped value into one field of a record object, picked by the attribute's numeric
 * id. Each SetValue overload serves one record type, and the compiler picks the overload from the
 * static type of the first argument. Inside, a switch on attribute.GetId() casts value to the
 * field's type and assigns it. Ids are positions in each record type's own metadata, so a field
 * name shared by two types can sit at different ids. An id a type does not list throws
 * Sybase.Reflection.NoSuchClassException with code 33000 and changes nothing. These methods read
 * and keep no shared state, so calls need no set order.
 */
namespace CYVANIX
{
public partial class CYVANIXDB_RM_AttributesManager{
	///<summary>
	///Sets the value of the specified attribute in the specified S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INX object based on the int identifier.
	///</summary>
	public void SetValue( S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INX __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Ids 0 to 201 are valid, 202 fields in all, and every one is typed string, even those
		// whose names suggest quantities, dates or rates. A caller must pass a string or null.
		// Null is stored as null. A boxed number or DateTime makes the cast throw
		// InvalidCastException before the assignment, so the field keeps its old value.
		switch( attribute.GetId() ) {
			case 0:
				// Each case assigns one field and breaks, so a call changes exactly one member.
				// For example, id 0 with the value "000010" stores that text in ITM_NUMBER and
				// touches nothing else.
				__theObject.ITM_NUMBER = (string)value;
				break;
			case 1:
				__theObject.UPDATEFLAG = (string)value;
				break;
			case 2:
				__theObject.HG_LV_ITEM = (string)value;
				break;
			case 3:
				__theObject.PO_ITM_NO = (string)value;
				break;
			case 4:
				__theObject.MATERIAL = (string)value;
				break;
			case 5:
				__theObject.ALT_TO_ITM = (string)value;
				break;
			case 6:
				__theObject.CUST_MAT22 = (string)value;
				break;
			case 7:
				__theObject.BATCH = (string)value;
				break;
			case 8:
				__theObject.DLV_GROUP = (string)value;
				break;
			case 9:
				__theObject.PART_DLV = (string)value;
				break;
			case 10:
				__theObject.REASON_REJ = (string)value;
				break;
			case 11:
				__theObject.BILL_BLOCK = (string)value;
				break;
			case 12:
				// BILL_DATE is kept as text like the other fields here. No parsing or format check
				// happens, so whatever string form the caller supplies is stored as given.
				__theObject.BILL_DATE = (string)value;
				break;
			case 13:
				__theObject.PLANT = (string)value;
				break;
			case 14:
				__theObject.STORE_LOC = (string)value;
				break;
			case 15:
				// TARGET_QTY at id 15 and TARGET_QU at id 16 are separate attributes. Setting one
				// leaves the other unchanged, so a caller that updates both needs two calls, each
				// with a string value.
				__theObject.TARGET_QTY = (string)value;
				break;
			case 16:
				__theObject.TARGET_QU = (string)value;
				break;
			case 17:
				__theObject.T_UNIT_ISO = (string)value;
				break;
			case 18:
				__theObject.ITEM_CATEG = (string)value;
				break;
			case 19:
				__theObject.SHORT_TEXT = (string)value;
				break;
			case 20:
				// The five PRC_GROUP fields occupy consecutive ids 20 to 24, so PRC_GROUPn is at
				// id 19 + n. For example, PRC_GROUP3 is id 22.
				__theObject.PRC_GROUP1 = (string)value;
				break;
			case 21:
				__theObject.PRC_GROUP2 = (string)value;
				break;
			case 22:
				__theObject.PRC_GROUP3 = (string)value;
				break;
			case 23:
				__theObject.PRC_GROUP4 = (string)value;
				break;
			case 24:
				__theObject.PRC_GROUP5 = (string)value;
				break;
			case 25:
				__theObject.PROD_HIERA = (string)value;
				break;
			case 26:
				__theObject.MATL_GROUP = (string)value;
				break;
			case 27:
				__theObject.PURCH_NO_C = (string)value;
				break;
			case 28:
				__theObject.PURCH_DATE = (string)value;
				break;
			case 29:
				__theObject.PO_METHOD = (string)value;
				break;
			case 30:
				__theObject.REF_1 = (string)value;
				break;
			case 31:
				__theObject.PURCH_NO_S = (string)value;
				break;
			case 32:
				__theObject.PO_DAT_S = (string)value;
				break;
			case 33:
				__theObject.PO_METH_S = (string)value;
				break;
			case 34:
				__theObject.REF_1_S = (string)value;
				break;
			case 35:
				__theObject.POITM_NO_S = (string)value;
				break;
			case 36:
				__theObject.PRICE_GRP = (string)value;
				break;
			case 37:
				__theObject.CUST_GROUP = (string)value;
				break;
			case 38:
				__theObject.SALES_DIST = (string)value;
				break;
			case 39:
				__theObject.PRICE_LIST = (string)value;
				break;
			case 40:
				__theObject.INCOTERMS1 = (string)value;
				break;
			case 41:
				__theObject.INCOTERMS2 = (string)value;
				break;
			case 42:
				__theObject.ORDCOMP_IN = (string)value;
				break;
			case 43:
				__theObject.BILL_SCHED = (string)value;
				break;
			case 44:
				__theObject.INVO_SCHED = (string)value;
				break;
			case 45:
				__theObject.MN_INVOICE = (string)value;
				break;
			case 46:
				__theObject.EX_RATE_FI = (string)value;
				break;
			case 47:
				__theObject.ADD_VAL_DY = (string)value;
				break;
			case 48:
				__theObject.FIX_VAL_DY = (string)value;
				break;
			case 49:
				__theObject.PMNTTRMS = (string)value;
				break;
			case 50:
				__theObject.PYMT_METH = (string)value;
				break;
			case 51:
				__theObject.ACCNT_ASGN = (string)value;
				break;
			case 52:
				__theObject.EXCHG_RATE = (string)value;
				break;
			case 53:
				__theObject.PRICE_DATE = (string)value;
				break;
			case 54:
				__theObject.SERV_DATE = (string)value;
				break;
			case 55:
				__theObject.DUNN_KEY = (string)value;
				break;
			case 56:
				__theObject.DUNN_BLOCK = (string)value;
				break;
			case 57:
				__theObject.PROMOTION = (string)value;
				break;
			case 58:
				__theObject.PMTGAR_PRO = (string)value;
				break;
			case 59:
				__theObject.DOC_NUM_FI = (string)value;
				break;
			case 60:
				__theObject.DEPARTM_NO = (string)value;
				break;
			case 61:
				__theObject.REC_POINT = (string)value;
				break;
			case 62:
				// The five CSTCNDGRP fields occupy consecutive ids 62 to 66, so CSTCNDGRPn is at
				// id 61 + n. For example, CSTCNDGRP4 is id 65.
				__theObject.CSTCNDGRP1 = (string)value;
				break;
			case 63:
				__theObject.CSTCNDGRP2 = (string)value;
				break;
			case 64:
				__theObject.CSTCNDGRP3 = (string)value;
				break;
			case 65:
				__theObject.CSTCNDGRP4 = (string)value;
				break;
			case 66:
				__theObject.CSTCNDGRP5 = (string)value;
				break;
			case 67:
				__theObject.DLV_TIME = (string)value;
				break;
			case 68:
				__theObject.SALES_UNIT = (string)value;
				break;
			case 69:
				__theObject.TRG_QTY_NO = (string)value;
				break;
			case 70:
				__theObject.TRGQTY_DEN = (string)value;
				break;
			case 71:
				__theObject.RNDDLV_QTY = (string)value;
				break;
			case 72:
				__theObject.MAXDEVAMNT = (string)value;
				break;
			case 73:
				__theObject.MAXDEVPER = (string)value;
				break;
			case 74:
				__theObject.MAXDEV_DAY = (string)value;
				break;
			case 75:
				__theObject.USAGE_IND = (string)value;
				break;
			case 76:
				__theObject.FIXED_QUAN = (string)value;
				break;
			case 77:
				__theObject.UNLMT_DLV = (string)value;
				break;
			case 78:
				__theObject.OVERDLVTOL = (string)value;
				break;
			case 79:
				__theObject.UNDDLV_TOL = (string)value;
				break;
			case 80:
				__theObject.DIVISION = (string)value;
				break;
			case 81:
				__theObject.SALQTYNUM = (string)value;
				break;
			case 82:
				__theObject.SALQTYDEN = (string)value;
				break;
			case 83:
				__theObject.GROSS_WGHT = (string)value;
				break;
			case 84:
				__theObject.NET_WEIGHT = (string)value;
				break;
			case 85:
				__theObject.UNTOF_WGHT = (string)value;
				break;
			case 86:
				__theObject.VOLUME = (string)value;
				break;
			case 87:
				__theObject.VOLUNIT = (string)value;
				break;
			case 88:
				__theObject.DLV_PRIO = (string)value;
				break;
			case 89:
				__theObject.SHIP_POINT = (string)value;
				break;
			case 90:
				__theObject.ROUTE = (string)value;
				break;
			case 91:
				// The nine TAX_CLASS fields occupy consecutive ids 91 to 99, so TAX_CLASSn is at
				// id 90 + n. For example, TAX_CLASS4 is id 94 and TAX_CLASS9 is id 99.
				__theObject.TAX_CLASS1 = (string)value;
				break;
			case 92:
				__theObject.TAX_CLASS2 = (string)value;
				break;
			case 93:
				__theObject.TAX_CLASS3 = (string)value;
				break;
			case 94:
				__theObject.TAX_CLASS4 = (string)value;
				break;
			case 95:
				__theObject.TAX_CLASS5 = (string)value;
				break;
			case 96:
				__theObject.TAX_CLASS6 = (string)value;
				break;
			case 97:
				__theObject.TAX_CLASS7 = (string)value;
				break;
			case 98:
				__theObject.TAX_CLASS8 = (string)value;
				break;
			case 99:
				__theObject.TAX_CLASS9 = (string)value;
				break;
			case 100:
				__theObject.MAT_PR_GRP = (string)value;
				break;
			case 101:
				__theObject.VAL_TYPE = (string)value;
				break;
			case 102:
				__theObject.FIXDAT_QTY = (string)value;
				break;
			case 103:
				__theObject.BOMEXPL_NO = (string)value;
				break;
			case 104:
				__theObject.RESANALKEY = (string)value;
				break;
			case 105:
				__theObject.REQMTS_TYP = (string)value;
				break;
			case 106:
				__theObject.NO_GR_POST = (string)value;
				break;
			case 107:
				__theObject.BUS_TRANST = (string)value;
				break;
			case 108:
				__theObject.OVERHD_KEY = (string)value;
				break;
			case 109:
				__theObject.CSTG_SHEET = (string)value;
				break;
			case 110:
				__theObject.MATFRGTGRP = (string)value;
				break;
			case 111:
				__theObject.PLDLVSHDIN = (string)value;
				break;
			case 112:
				// SEQ_NO at id 112 is a string, unlike SEQUENCE in the incident text records,
				// which is an int. A boxed int passed for id 112 throws InvalidCastException.
				__theObject.SEQ_NO = (string)value;
				break;
			case 113:
				__theObject.BIL_FORM = (string)value;
				break;
			case 114:
				__theObject.DLI_PROFIL = (string)value;
				break;
			case 115:
				__theObject.REV_TYPE = (string)value;
				break;
			case 116:
				__theObject.BEGDEM_PER = (string)value;
				break;
			case 117:
				__theObject.PR_REF_MAT = (string)value;
				break;
			case 118:
				__theObject.REFOBJTYPE = (string)value;
				break;
			case 119:
				__theObject.REFOBJKEY = (string)value;
				break;
			case 120:
				__theObject.REFLOGSYS = (string)value;
				break;
			case 121:
				__theObject.ORDER_PROB = (string)value;
				break;
			case 122:
				__theObject.MAX_PL_DLV = (string)value;
				break;
			case 123:
				__theObject.CFOP_CODE = (string)value;
				break;
			case 124:
				__theObject.TAXLAWICMS = (string)value;
				break;
			case 125:
				__theObject.TAXLAWIPI = (string)value;
				break;
			case 126:
				__theObject.SD_TAXCODE = (string)value;
				break;
			case 127:
				__theObject.ASSORT_MOD = (string)value;
				break;
			case 128:
				__theObject.COMP_QUANT = (string)value;
				break;
			case 129:
				__theObject.TARGET_VAL = (string)value;
				break;
			case 130:
				__theObject.PROFIT_CTR = (string)value;
				break;
			case 131:
				__theObject.ORDERID = (string)value;
				break;
			case 132:
				__theObject.WBS_ELEM = (string)value;
				break;
			case 133:
				__theObject.DEPREC_PER = (string)value;
				break;
			case 134:
				__theObject.REF_DOC = (string)value;
				break;
			case 135:
				__theObject.REF_DOC_IT = (string)value;
				break;
			case 136:
				__theObject.REF_DOC_CA = (string)value;
				break;
			case 137:
				__theObject.CUST_MAT35 = (string)value;
				break;
			case 138:
				// EX_RATE_FI at id 46 and EXCH_RATE_FI_V at id 138 are distinct fields, and so are
				// EXCHG_RATE at id 52 and EXCHG_RATE_V at id 139. Only the id decides which one is
				// written, however alike the names look.
				__theObject.EXCH_RATE_FI_V = (string)value;
				break;
			case 139:
				__theObject.EXCHG_RATE_V = (string)value;
				break;
			case 140:
				__theObject.ITEMGUID_ATP = (string)value;
				break;
			case 141:
				__theObject.VAL_CONTR = (string)value;
				break;
			case 142:
				__theObject.VAL_CON_I = (string)value;
				break;
			case 143:
				__theObject.CONFIG_ID = (string)value;
				break;
			case 144:
				__theObject.INST_ID = (string)value;
				break;
			case 145:
				__theObject.MAT_EXT = (string)value;
				break;
			case 146:
				__theObject.MAT_GUID = (string)value;
				break;
			case 147:
				__theObject.MAT_VERS = (string)value;
				break;
			case 148:
				__theObject.P_MAT_EXT = (string)value;
				break;
			case 149:
				__theObject.P_MAT_GUID = (string)value;
				break;
			case 150:
				__theObject.P_MAT_VERS = (string)value;
				break;
			case 151:
				__theObject.FUNC_AREA = (string)value;
				break;
			case 152:
				__theObject.ALTERN_BOM = (string)value;
				break;
			case 153:
				__theObject.FKK_CONACCT = (string)value;
				break;
			case 154:
				__theObject.EAN_UPC = (string)value;
				break;
			case 155:
				__theObject.PRODCAT = (string)value;
				break;
			case 156:
				__theObject.SHIP_TYPE = (string)value;
				break;
			case 157:
				__theObject.S_PROC_IND = (string)value;
				break;
			case 158:
				__theObject.BILL_REL = (string)value;
				break;
			case 159:
				__theObject.VW_UEPOS = (string)value;
				break;
			case 160:
				__theObject.CAMPAIGN = (string)value;
				break;
			case 161:
				__theObject.DLVSCHDUSE = (string)value;
				break;
			case 162:
				__theObject.SELECTION = (string)value;
				break;
			case 163:
				__theObject.MAT_ENTRD = (string)value;
				break;
			case 164:
				__theObject.LOG_SYSTEM_OWN = (string)value;
				break;
			case 165:
				__theObject.ITM_TYPE_USAGE = (string)value;
				break;
			case 166:
				__theObject.MAT_ENTRD_EXTERNAL = (string)value;
				break;
			case 167:
				__theObject.MAT_ENTRD_GUID = (string)value;
				break;
			case 168:
				__theObject.MAT_ENTRD_VERSION = (string)value;
				break;
			case 169:
				__theObject.LOC_TAXCAT = (string)value;
				break;
			case 170:
				__theObject.LOC_ZEROVAT = (string)value;
				break;
			case 171:
				__theObject.LOC_ACTCODE = (string)value;
				break;
			case 172:
				__theObject.LOC_DISTTYPE = (string)value;
				break;
			case 173:
				__theObject.LOC_TXRELCLAS = (string)value;
				break;
			case 174:
				__theObject.CALC_MOTIVE = (string)value;
				break;
			case 175:
				__theObject.FUND = (string)value;
				break;
			case 176:
				__theObject.FUNDS_CTR = (string)value;
				break;
			case 177:
				__theObject.CMMT_ITEM = (string)value;
				break;
			case 178:
				__theObject.GRANT_NBR = (string)value;
				break;
			case 179:
				__theObject.BUDGET_PERIOD = (string)value;
				break;
			case 180:
				__theObject.TAXLAWISS = (string)value;
				break;
			case 181:
				__theObject.TAXLAWCOFINS = (string)value;
				break;
			case 182:
				__theObject.TAXLAWPIS = (string)value;
				break;
			case 183:
				__theObject.TREASURY_ACC_SYMBOL = (string)value;
				break;
			case 184:
				__theObject.BUSINESS_EVENT_TCODE = (string)value;
				break;
			case 185:
				__theObject.MODIFICATION_ALLOWED = (string)value;
				break;
			case 186:
				__theObject.CANCELLATION_ALLOWED = (string)value;
				break;
			case 187:
				__theObject.PAYMENT_METHODS = (string)value;
				break;
			case 188:
				__theObject.BUSINESS_PARTNER_NO = (string)value;
				break;
			case 189:
				__theObject.REPORTING_FREQ = (string)value;
				break;
			case 190:
				__theObject.CFOP_LONG = (string)value;
				break;
			case 191:
				__theObject.SEPA_MANDATE_ID = (string)value;
				break;
			case 192:
				__theObject.REQ_SEGMENT = (string)value;
				break;
			case 193:
				// The TP_ fields run from id 193 to id 201, and id 201 is the last valid id in
				// this overload.
				__theObject.TP_SUBLEVL = (string)value;
				break;
			case 194:
				__theObject.TP_AGENCID = (string)value;
				break;
			case 195:
				__theObject.TP_ALTRAID = (string)value;
				break;
			case 196:
				__theObject.TP_BEGPER = (string)value;
				break;
			case 197:
				__theObject.TP_ENDPER = (string)value;
				break;
			case 198:
				__theObject.TP_AVTYPE = (string)value;
				break;
			case 199:
				__theObject.TP_MAIN_ACCT = (string)value;
				break;
			case 200:
				__theObject.TP_SUB_ACCT = (string)value;
				break;
			case 201:
				__theObject.TP_BETC = (string)value;
				break;
			default:
				// For this record type, any id below 0 or above 201 ends here, for instance 202.
				// The throw comes before any assignment, so the object is left exactly as it was.
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_AUTHORIZATION_IN_L object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_AUTHORIZATION_IN_L __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Ids 0 to 6 are valid, all strings. SALES_ORGANIZATION_ID is id 5 here, id 3 in the
		// incident record and id 1 in the hierarchy record, so the id must come from this type's
		// own metadata.
		switch( attribute.GetId() ) {
			case 0:
				__theObject.AUTHORIZATION_ID = (string)value;
				break;
			case 1:
				__theObject.AUTH_PROFILE_CODE = (string)value;
				break;
			case 2:
				__theObject.PARTNER = (string)value;
				break;
			case 3:
				__theObject.AUTH_OBJECT_CODE = (string)value;
				break;
			case 4:
				__theObject.AUTH_ACTION_CODE = (string)value;
				break;
			case 5:
				__theObject.SALES_ORGANIZATION_ID = (string)value;
				break;
			case 6:
				// MOBILE_ID is id 6 here, id 13 in the incident record and id 4 in both incident
				// text records.
				__theObject.MOBILE_ID = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_INCIDENT_IN_L object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_INCIDENT_IN_L __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Ids 0 to 15 are valid. DATE_INSERT and DATE_UPDATE at ids 6 and 7 are nullable DateTime,
		// so they take null or a boxed DateTime, and a date passed as a string throws
		// InvalidCastException. Every other id takes a string or null.
		switch( attribute.GetId() ) {
			case 0:
				__theObject.INCIDENT_ID = (string)value;
				break;
			case 1:
				__theObject.PARTNER_ID = (string)value;
				break;
			case 2:
				__theObject.CUSTOMER_ID = (string)value;
				break;
			case 3:
				__theObject.SALES_ORGANIZATION_ID = (string)value;
				break;
			case 4:
				__theObject.SALES_OFFICE_ID = (string)value;
				break;
			case 5:
				__theObject.SALES_TEAM_ID = (string)value;
				break;
			case 6:
				// Casting null to DateTime? gives an empty nullable, so a null value clears
				// DATE_INSERT instead of failing. A boxed DateTime is unboxed and stored with a
				// value.
				__theObject.DATE_INSERT = (System.Nullable<System.DateTime>)value;
				break;
			case 7:
				__theObject.DATE_UPDATE = (System.Nullable<System.DateTime>)value;
				break;
			case 8:
				__theObject.TYPE = (string)value;
				break;
			case 9:
				__theObject.SUBTYPE = (string)value;
				break;
			case 10:
				__theObject.INVOICE_DOCUMENT = (string)value;
				break;
			case 11:
				__theObject.INVOICE_RETURN = (string)value;
				break;
			case 12:
				__theObject.SOLUTION = (string)value;
				break;
			case 13:
				__theObject.MOBILE_ID = (string)value;
				break;
			case 14:
				__theObject.STATUS = (string)value;
				break;
			case 15:
				__theObject.SUBJECT = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_INCIDENT_SUBTYPE_IN_L object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_INCIDENT_SUBTYPE_IN_L __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Ids 0 to 2 are valid, all strings. NAME is id 2 here but id 1 in
		// WELRANO_INCIDENT_TYPE_IN_L, so an id from one of these records is not valid for the
		// other.
		switch( attribute.GetId() ) {
			case 0:
				__theObject.INCIDENT_SUBTYPE_ID = (string)value;
				break;
			case 1:
				__theObject.INCIDENT_TYPE_ID = (string)value;
				break;
			case 2:
				__theObject.NAME = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_INCIDENT_TYPE_IN_L object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_INCIDENT_TYPE_IN_L __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Only ids 0 and 1 are valid. Id 2, which is NAME in the subtype record, throws here.
		switch( attribute.GetId() ) {
			case 0:
				__theObject.INCIDENT_TYPE_ID = (string)value;
				break;
			case 1:
				__theObject.NAME = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Ids 0 to 4 are valid. This mapping is identical to WELRANO_INCIDENT_TEXT_PRODUCT_IN_L, so an
		// id change in one metadata set needs the same change in the other for the two to stay in
		// step.
		switch( attribute.GetId() ) {
			case 0:
				__theObject.INCIDENT_ID = (string)value;
				break;
			case 1:
				__theObject.PARTNER_ID = (string)value;
				break;
			case 2:
				// SEQUENCE is a plain int, so the value is first unboxed as int? and then .Value
				// is read. A boxed int 3 stores 3, while null makes .Value throw
				// InvalidOperationException. The string fields behave differently, because there
				// null is simply stored.
				__theObject.SEQUENCE = ((System.Nullable<int>)value).Value;
				break;
			case 3:
				__theObject.TEXT = (string)value;
				break;
			case 4:
				__theObject.MOBILE_ID = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_INCIDENT_TEXT_PRODUCT_IN_L object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_INCIDENT_TEXT_PRODUCT_IN_L __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		switch( attribute.GetId() ) {
			case 0:
				__theObject.INCIDENT_ID = (string)value;
				break;
			case 1:
				__theObject.PARTNER_ID = (string)value;
				break;
			case 2:
				// The unboxing through int? accepts only a boxed int or null. A boxed long or
				// short throws InvalidCastException even when its number would fit in an int, for
				// example a boxed 3L.
				__theObject.SEQUENCE = ((System.Nullable<int>)value).Value;
				break;
			case 3:
				__theObject.TEXT = (string)value;
				break;
			case 4:
				__theObject.MOBILE_ID = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_OPERATION_PARAM_IN object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_OPERATION_PARAM_IN __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Only two ids are valid. An id taken from the table record, such as 2 or 3, throws here
		// rather than landing on PARAM or VALUE.
		switch( attribute.GetId() ) {
			case 0:
				__theObject.PARAM = (string)value;
				break;
			case 1:
				__theObject.VALUE = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_OPERATION_TABLE_IN object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_OPERATION_TABLE_IN __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Ids 0 to 3 are valid. PARAM and VALUE sit at ids 2 and 3 here but at 0 and 1 in
		// WELRANO_OPERATION_PARAM_IN. The numbering follows each record's own metadata, so the two
		// must not be shared.
		switch( attribute.GetId() ) {
			case 0:
				// Ids 0 and 1 set OP_TYPE_ITEM and OP_TYPE_TAB, which the param record does not
				// have. This is why PARAM and VALUE are pushed to ids 2 and 3 in this overload.
				__theObject.OP_TYPE_ITEM = (string)value;
				break;
			case 1:
				__theObject.OP_TYPE_TAB = (string)value;
				break;
			case 2:
				__theObject.PARAM = (string)value;
				break;
			case 3:
				__theObject.VALUE = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_PARTNER_IN object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_PARTNER_IN __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Ids 0 to 20 are valid, all strings. SMTP_ADDR is id 14 here but id 9 in
		// WELRANO_CUSTOMER_CONTACT_IN. STATUS is id 18 here but id 14 in the incident record.
		switch( attribute.GetId() ) {
			case 0:
				__theObject.MANDT = (string)value;
				break;
			case 1:
				__theObject.BNAME = (string)value;
				break;
			case 2:
				__theObject.FORNC = (string)value;
				break;
			case 3:
				__theObject.LAND1 = (string)value;
				break;
			case 4:
				__theObject.NAME1 = (string)value;
				break;
			case 5:
				__theObject.ORT01 = (string)value;
				break;
			case 6:
				__theObject.ORT02 = (string)value;
				break;
			case 7:
				__theObject.PSTL2 = (string)value;
				break;
			case 8:
				__theObject.REGIO = (string)value;
				break;
			case 9:
				__theObject.STRAS = (string)value;
				break;
			case 10:
				__theObject.ADRNR = (string)value;
				break;
			case 11:
				__theObject.STCD1 = (string)value;
				break;
			case 12:
				__theObject.STCD2 = (string)value;
				break;
			case 13:
				__theObject.TELF1 = (string)value;
				break;
			case 14:
				__theObject.SMTP_ADDR = (string)value;
				break;
			case 15:
				__theObject.ZZROUTE = (string)value;
				break;
			case 16:
				__theObject.PARVW = (string)value;
				break;
			case 17:
				// RECOMPENSE_FACTOR is stored as text, so a numeric factor must be turned into a
				// string before the call. A boxed number at id 17 throws InvalidCastException.
				__theObject.RECOMPENSE_FACTOR = (string)value;
				break;
			case 18:
				__theObject.STATUS = (string)value;
				break;
			case 19:
				__theObject.STATUS_DESC = (string)value;
				break;
			case 20:
				// IS_ACTIVE is a string, not a bool. A boxed true or false passed for id 20 throws
				// InvalidCastException, while null is stored as null.
				__theObject.IS_ACTIVE = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_CUSTOMER_CONTACT_IN object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_CUSTOMER_CONTACT_IN __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Ids 0 to 15 are valid. GBDAT at id 3 is the only nullable DateTime, and every other id
		// takes a string or null.
		switch( attribute.GetId() ) {
			case 0:
				__theObject.KUNNR = (string)value;
				break;
			case 1:
				__theObject.ABTNR = (string)value;
				break;
			case 2:
				__theObject.PAFKT = (string)value;
				break;
			case 3:
				// A null value leaves GBDAT empty, and a boxed DateTime sets it. A date given as a
				// string throws InvalidCastException before the assignment, so the previous GBDAT
				// stays.
				__theObject.GBDAT = (System.Nullable<System.DateTime>)value;
				break;
			case 4:
				__theObject.TITLE_MEDI = (string)value;
				break;
			case 5:
				__theObject.NAME_FIRST = (string)value;
				break;
			case 6:
				__theObject.NAME_LAST = (string)value;
				break;
			case 7:
				__theObject.TEL_NUMBER = (string)value;
				break;
			case 8:
				__theObject.MOB_NUMBER = (string)value;
				break;
			case 9:
				__theObject.SMTP_ADDR = (string)value;
				break;
			case 10:
				__theObject.PARNR = (string)value;
				break;
			case 11:
				__theObject.VKORG = (string)value;
				break;
			case 12:
				__theObject.VTWEG = (string)value;
				break;
			case 13:
				__theObject.SPART = (string)value;
				break;
			case 14:
				// IDMOBILE is id 14 here but id 27 in WELRANO_CUSTOMER_CONTACT_IN_L.
				__theObject.IDMOBILE = (string)value;
				break;
			case 15:
				__theObject.CREATED_BY = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_CUSTOMER_CONTACT_IN_L object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_CUSTOMER_CONTACT_IN_L __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Ids 0 to 31 are valid. BIRTH_DATE at id 20 is the only non-string field. Several fields
		// appear in both contact overloads, such as ABTNR and PAFKT, but under different ids: 1
		// and 2 in WELRANO_CUSTOMER_CONTACT_IN versus 22 and 24 here. An id taken from one record type
		// cannot be reused for the other.
		switch( attribute.GetId() ) {
			case 0:
				__theObject.PARTNEREMPLOYEEID = (string)value;
				break;
			case 1:
				__theObject.CUSTOMER = (string)value;
				break;
			case 2:
				__theObject.LASTNAME = (string)value;
				break;
			case 3:
				__theObject.FIRSTNAME = (string)value;
				break;
			case 4:
				__theObject.SEX = (string)value;
				break;
			case 5:
				__theObject.TITLE_P = (string)value;
				break;
			case 6:
				__theObject.LANGU_P = (string)value;
				break;
			case 7:
				__theObject.LANGUP_ISO = (string)value;
				break;
			case 8:
				__theObject.COUNTRY = (string)value;
				break;
			case 9:
				__theObject.COUNTRYISO = (string)value;
				break;
			case 10:
				__theObject.CITY = (string)value;
				break;
			case 11:
				__theObject.POSTL_COD1 = (string)value;
				break;
			case 12:
				__theObject.REGION = (string)value;
				break;
			case 13:
				__theObject.STREET = (string)value;
				break;
			case 14:
				__theObject.TEL1_NUMBR = (string)value;
				break;
			case 15:
				__theObject.FAX_NUMBER = (string)value;
				break;
			case 16:
				__theObject.SORT1_P = (string)value;
				break;
			case 17:
				__theObject.ADDRESS = (string)value;
				break;
			case 18:
				__theObject.PERS_NO = (string)value;
				break;
			case 19:
				__theObject.E_MAIL = (string)value;
				break;
			case 20:
				// The same nullable cast as GBDAT applies here. Null clears BIRTH_DATE, a boxed
				// DateTime sets it, and any other type throws InvalidCastException.
				__theObject.BIRTH_DATE = (System.Nullable<System.DateTime>)value;
				break;
			case 21:
				__theObject.CELULAR = (string)value;
				break;
			case 22:
				__theObject.ABTNR = (string)value;
				break;
			case 23:
				__theObject.DEPT = (string)value;
				break;
			case 24:
				__theObject.PAFKT = (string)value;
				break;
			case 25:
				__theObject.FUNCT = (string)value;
				break;
			case 26:
				__theObject.LIFNR = (string)value;
				break;
			case 27:
				__theObject.IDMOBILE = (string)value;
				break;
			case 28:
				// CUSTOMER_IDMOBILE at id 28 and IDMOBILE at id 27 are separate fields. Writing
				// one leaves the other as it was.
				__theObject.CUSTOMER_IDMOBILE = (string)value;
				break;
			case 29:
				__theObject.SALES_ORGANIZATION_ID = (string)value;
				break;
			case 30:
				__theObject.DISTRIBUTION_CHANNEL_ID = (string)value;
				break;
			case 31:
				__theObject.BUSINESS_SECTOR_ID = (string)value;
				break;
			default:
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
	///<summary>
	///Sets the value of the specified attribute in the specified WELRANO_HIERARCHY_IN object based on the int identifier.
	///</summary>
	public void SetValue( WELRANO_HIERARCHY_IN __theObject, Sybase.Reflection.AttributeMetaData attribute, object value ) {
		// Ids 0 to 6 are valid, all strings. DIVISION is id 3 here but id 80 in the sales order
		// item record. PARTNER_PARENT_ID and PARTNER_CHILDREN_ID are set by separate ids 4 and 5,
		// so each call writes only one of them.
		switch( attribute.GetId() ) {
			case 0:
				__theObject.PARTNER_ID = (string)value;
				break;
			case 1:
				__theObject.SALES_ORGANIZATION_ID = (string)value;
				break;
			case 2:
				__theObject.DISTR_CHANNEL = (string)value;
				break;
			case 3:
				__theObject.DIVISION = (string)value;
				break;
			case 4:
				__theObject.PARTNER_PARENT_ID = (string)value;
				break;
			case 5:
				__theObject.PARTNER_CHILDREN_ID = (string)value;
				break;
			case 6:
				__theObject.SYNC_DESCENDENT = (string)value;
				break;
			default:
				// Any id outside 0 to 6 ends here, for instance 7 or -1. No field is assigned
				// before the throw, so the object is unchanged.
				throw new Sybase.Reflection.NoSuchClassException( 33000 );
			}
	}
}
}
