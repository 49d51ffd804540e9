/*
 * Copies one value onto one of five sales-order structure objects: a header, its conditions, two
 * schedule forms and a text line. The caller passes the target object, the Sybase attribute
 * metadata and the value boxed as object. The compile-time type of the target picks the overload,
 * and each overload switches on the attribute's numeric id. Each value is cast or unboxed straight
 * to the property's type with no conversion, so the boxed type must match exactly. An id a table
 * does not list throws NoSuchClassException with code 33000, and the methods touch nothing but the
 * target object.
 */
namespace CYVANIX {
	public partial class CYVANIXDB_RM_AttributesManager {
		/// <summary>
		/// Sets one header property from ids 0 through 124. Each case number must equal the id the
		/// metadata assigns to that attribute. If an attribute is inserted or renumbered, this
		/// table must change in step, or values land in the wrong property or fail their cast.
		/// </summary>
		public void SetValue(global::CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_HEADER_IN __theObject, Sybase.Reflection.AttributeMetaData attribute, object value) {
			// GetId is called once per call, and its integer result alone picks the assignment, so
			// two attributes sharing an id would both write the same property.
			switch (attribute.GetId()) {
				// A string cast turns null into null, so any string property here can be cleared
				// by passing null. A boxed non-string, such as a boxed int, throws
				// InvalidCastException before anything is assigned.
				case 0 : __theObject.REFOBJTYPE = (string)value; break;
				case 1 : __theObject.REFOBJKEY = (string)value; break;
				case 2 : __theObject.REFDOCTYPE = (string)value; break;
				case 3 : __theObject.DOC_TYPE = (string)value; break;
				case 4 : __theObject.COLLECT_NO = (string)value; break;
				case 5 : __theObject.SALES_ORG = (string)value; break;
				case 6 : __theObject.DISTR_CHAN = (string)value; break;
				case 7 : __theObject.DIVISION = (string)value; break;
				case 8 : __theObject.SALES_GRP = (string)value; break;
				case 9 : __theObject.SALES_OFF = (string)value; break;
				// Unboxing to Nullable<DateTime> accepts a boxed DateTime or null, and null stores
				// an empty date. Any other boxed type, a string date included, throws
				// InvalidCastException.
				case 10 : __theObject.REQ_DATE_H = (System.Nullable<System.DateTime>)value; break;
				case 11 : __theObject.DATE_TYPE = (string)value; break;
				case 12 : __theObject.PURCH_DATE = (System.Nullable<System.DateTime>)value; break;
				case 13 : __theObject.PO_METHOD = (string)value; break;
				case 14 : __theObject.PO_SUPPLEM = (string)value; break;
				case 15 : __theObject.REF_1 = (string)value; break;
				case 16 : __theObject.NAME = (string)value; break;
				case 17 : __theObject.TELEPHONE = (string)value; break;
				case 18 : __theObject.PRICE_GRP = (string)value; break;
				case 19 : __theObject.CUST_GROUP = (string)value; break;
				case 20 : __theObject.SALES_DIST = (string)value; break;
				case 21 : __theObject.PRICE_LIST = (string)value; break;
				case 22 : __theObject.INCOTERMS1 = (string)value; break;
				case 23 : __theObject.INCOTERMS2 = (string)value; break;
				case 24 : __theObject.PMNTTRMS = (string)value; break;
				case 25 : __theObject.DLV_BLOCK = (string)value; break;
				case 26 : __theObject.BILL_BLOCK = (string)value; break;
				case 27 : __theObject.ORD_REASON = (string)value; break;
				case 28 : __theObject.COMPL_DLV = (string)value; break;
				case 29 : __theObject.PRICE_DATE = (System.Nullable<System.DateTime>)value; break;
				case 30 : __theObject.QT_VALID_F = (System.Nullable<System.DateTime>)value; break;
				case 31 : __theObject.QT_VALID_T = (System.Nullable<System.DateTime>)value; break;
				case 32 : __theObject.CT_VALID_F = (System.Nullable<System.DateTime>)value; break;
				case 33 : __theObject.CT_VALID_T = (System.Nullable<System.DateTime>)value; break;
				case 34 : __theObject.CUST_GRP1 = (string)value; break;
				case 35 : __theObject.CUST_GRP2 = (string)value; break;
				case 36 : __theObject.CUST_GRP3 = (string)value; break;
				case 37 : __theObject.CUST_GRP4 = (string)value; break;
				case 38 : __theObject.CUST_GRP5 = (string)value; break;
				case 39 : __theObject.PURCH_NO_C = (string)value; break;
				case 40 : __theObject.PURCH_NO_S = (string)value; break;
				case 41 : __theObject.PO_DAT_S = (System.Nullable<System.DateTime>)value; break;
				case 42 : __theObject.PO_METH_S = (string)value; break;
				case 43 : __theObject.REF_1_S = (string)value; break;
				case 44 : __theObject.SD_DOC_CAT = (string)value; break;
				case 45 : __theObject.DOC_DATE = (System.Nullable<System.DateTime>)value; break;
				case 46 : __theObject.WAR_DATE = (System.Nullable<System.DateTime>)value; break;
				case 47 : __theObject.SHIP_COND = (string)value; break;
				case 48 : __theObject.PP_SEARCH = (string)value; break;
				// Unboxing to decimal needs a boxed decimal exactly. A boxed int 3 throws
				// InvalidCastException instead of becoming 3m, and null throws
				// NullReferenceException because decimal has no null. EXRATE_FI, EXCHG_RATE and
				// the two _V rates below follow the same rule.
				case 49 : __theObject.DUN_COUNT = (decimal)value; break;
				case 50 : __theObject.DUN_DATE = (System.Nullable<System.DateTime>)value; break;
				case 51 : __theObject.DLVSCHDUSE = (string)value; break;
				case 52 : __theObject.PLDLVSTYP = (string)value; break;
				case 53 : __theObject.REF_DOC = (string)value; break;
				case 54 : __theObject.COMP_CDE_B = (string)value; break;
				case 55 : __theObject.ALTTAX_CLS = (string)value; break;
				case 56 : __theObject.TAX_CLASS2 = (string)value; break;
				case 57 : __theObject.TAX_CLASS3 = (string)value; break;
				case 58 : __theObject.TAX_CLASS4 = (string)value; break;
				case 59 : __theObject.TAX_CLASS5 = (string)value; break;
				case 60 : __theObject.TAX_CLASS6 = (string)value; break;
				case 61 : __theObject.TAX_CLASS7 = (string)value; break;
				case 62 : __theObject.TAX_CLASS8 = (string)value; break;
				case 63 : __theObject.TAX_CLASS9 = (string)value; break;
				case 64 : __theObject.REF_DOC_L = (string)value; break;
				case 65 : __theObject.ASS_NUMBER = (string)value; break;
				case 66 : __theObject.REFDOC_CAT = (string)value; break;
				case 67 : __theObject.ORDCOMB_IN = (string)value; break;
				case 68 : __theObject.BILL_SCHED = (string)value; break;
				case 69 : __theObject.INVO_SCHED = (string)value; break;
				case 70 : __theObject.MN_INVOICE = (string)value; break;
				case 71 : __theObject.EXRATE_FI = (decimal)value; break;
				case 72 : __theObject.ADD_VAL_DY = (string)value; break;
				case 73 : __theObject.FIX_VAL_DY = (System.Nullable<System.DateTime>)value; break;
				case 74 : __theObject.PYMT_METH = (string)value; break;
				case 75 : __theObject.ACCNT_ASGN = (string)value; break;
				case 76 : __theObject.EXCHG_RATE = (decimal)value; break;
				case 77 : __theObject.BILL_DATE = (System.Nullable<System.DateTime>)value; break;
				case 78 : __theObject.SERV_DATE = (System.Nullable<System.DateTime>)value; break;
				case 79 : __theObject.DUNN_KEY = (string)value; break;
				case 80 : __theObject.DUNN_BLOCK = (string)value; break;
				case 81 : __theObject.PMTGAR_PRO = (string)value; break;
				case 82 : __theObject.DEPARTM_NO = (string)value; break;
				case 83 : __theObject.REC_POINT = (string)value; break;
				case 84 : __theObject.DOC_NUM_FI = (string)value; break;
				case 85 : __theObject.CSTCNDGRP1 = (string)value; break;
				case 86 : __theObject.CSTCNDGRP2 = (string)value; break;
				case 87 : __theObject.CSTCNDGRP3 = (string)value; break;
				case 88 : __theObject.CSTCNDGRP4 = (string)value; break;
				case 89 : __theObject.CSTCNDGRP5 = (string)value; break;
				case 90 : __theObject.DLV_TIME = (string)value; break;
				case 91 : __theObject.CURRENCY = (string)value; break;
				case 92 : __theObject.CURR_ISO = (string)value; break;
				case 93 : __theObject.CREATED_BY = (string)value; break;
				case 94 : __theObject.TAXDEP_CTY = (string)value; break;
				case 95 : __theObject.TAXDST_CTY = (string)value; break;
				case 96 : __theObject.EUTRI_DEAL = (string)value; break;
				case 97 : __theObject.MAST_CONTR = (string)value; break;
				// This and the next case unbox to decimal like EXCHG_RATE, so a caller must box a
				// decimal here even for whole-number rates.
				case 98 : __theObject.REF_PROC = (string)value; break;
				case 99 : __theObject.CHKPRTAUTH = (string)value; break;
				case 100 : __theObject.CMLQTY_DAT = (System.Nullable<System.DateTime>)value; break;
				case 101 : __theObject.VERSION = (string)value; break;
				case 102 : __theObject.NOTIF_NO = (string)value; break;
				case 103 : __theObject.WBS_ELEM = (string)value; break;
				case 104 : __theObject.EXCH_RATE_FI_V = (decimal)value; break;
				case 105 : __theObject.EXCHG_RATE_V = (decimal)value; break;
				case 106 : __theObject.FKK_CONACCT = (string)value; break;
				// The only byte array in the header takes the reference as given, null included,
				// so later changes to that array through the caller's reference show up in the
				// header as well.
				case 107 : __theObject.CAMPAIGN = (byte[])value; break;
				case 108 : __theObject.DOC_CLASS = (string)value; break;
				case 109 : __theObject.H_CURR = (string)value; break;
				case 110 : __theObject.H_CURR_ISO = (string)value; break;
				case 111 : __theObject.SHIP_TYPE = (string)value; break;
				case 112 : __theObject.S_PROC_IND = (string)value; break;
				case 113 : __theObject.REF_DOC_L_LONG = (string)value; break;
				case 114 : __theObject.LINE_TIME = (System.Nullable<System.DateTime>)value; break;
				case 115 : __theObject.CALC_MOTIVE = (string)value; break;
				case 116 : __theObject.PSM_PSTNG_DATE = (System.Nullable<System.DateTime>)value; break;
				case 117 : __theObject.TREASURY_ACC_SYMBOL = (string)value; break;
				case 118 : __theObject.BUSINESS_EVENT_TCODE = (string)value; break;
				case 119 : __theObject.MODIFICATION_ALLOWED = (string)value; break;
				case 120 : __theObject.CANCELLATION_ALLOWED = (string)value; break;
				case 121 : __theObject.PAYMENT_METHODS = (string)value; break;
				case 122 : __theObject.BUSINESS_PARTNER_NO = (string)value; break;
				case 123 : __theObject.REPORTING_FREQ = (string)value; break;
				case 124 : __theObject.SEPA_MANDATE_ID = (string)value; break;
				// Reached by any id above 124 or below 0. It throws before any property is
				// written, so the header is left as it was.
				default : throw new global::Sybase.Reflection.NoSuchClassException(33000);
			}
		}
		/// <summary>
		/// Sets one condition property from ids 0 through 55. Ids restart at 0 for each structure,
		/// so id 5 here sets CURRENCY while header id 5 sets SALES_ORG. The target's type, not the
		/// id, decides which table applies.
		/// </summary>
		public void SetValue(global::CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_CONDITIONS_IN __theObject, Sybase.Reflection.AttributeMetaData attribute, object value) {
			switch (attribute.GetId()) {
				case 0 : __theObject.ITM_NUMBER = (string)value; break;
				case 1 : __theObject.COND_ST_NO = (string)value; break;
				case 2 : __theObject.COND_COUNT = (string)value; break;
				case 3 : __theObject.COND_TYPE = (string)value; break;
				// COND_VALUE unboxes to decimal with the same rule as the header amounts: a boxed
				// double 12.5 throws InvalidCastException, and only 12.5m is accepted.
				case 4 : __theObject.COND_VALUE = (decimal)value; break;
				case 5 : __theObject.CURRENCY = (string)value; break;
				case 6 : __theObject.COND_UNIT = (string)value; break;
				case 7 : __theObject.COND_P_UNT = (decimal)value; break;
				case 8 : __theObject.CURR_ISO = (string)value; break;
				case 9 : __theObject.CD_UNT_ISO = (string)value; break;
				case 10 : __theObject.REFOBJTYPE = (string)value; break;
				case 11 : __theObject.REFOBJKEY = (string)value; break;
				case 12 : __theObject.REFLOGSYS = (string)value; break;
				case 13 : __theObject.APPLICATIO = (string)value; break;
				// The only date in the conditions table, so null is accepted here but not in the
				// decimal cases around it.
				case 14 : __theObject.CONPRICDAT = (System.Nullable<System.DateTime>)value; break;
				case 15 : __theObject.CALCTYPCON = (string)value; break;
				case 16 : __theObject.CONBASEVAL = (decimal)value; break;
				case 17 : __theObject.CONEXCHRAT = (decimal)value; break;
				case 18 : __theObject.NUMCONVERT = (decimal)value; break;
				case 19 : __theObject.DENOMINATO = (decimal)value; break;
				case 20 : __theObject.CONDTYPE = (string)value; break;
				case 21 : __theObject.STAT_CON = (string)value; break;
				case 22 : __theObject.SCALETYPE = (string)value; break;
				case 23 : __theObject.ACCRUALS = (string)value; break;
				case 24 : __theObject.CONINVOLST = (string)value; break;
				case 25 : __theObject.CONDORIGIN = (string)value; break;
				case 26 : __theObject.GROUPCOND = (string)value; break;
				case 27 : __theObject.COND_UPDAT = (string)value; break;
				case 28 : __theObject.ACCESS_SEQ = (string)value; break;
				case 29 : __theObject.CONDCOUNT = (string)value; break;
				case 30 : __theObject.ROUNDOFFDI = (decimal)value; break;
				case 31 : __theObject.CONDVALUE = (decimal)value; break;
				case 32 : __theObject.CURRENCY_2 = (string)value; break;
				case 33 : __theObject.CURR_ISO_2 = (string)value; break;
				case 34 : __theObject.CONDCNTRL = (string)value; break;
				case 35 : __theObject.CONDISACTI = (string)value; break;
				case 36 : __theObject.CONDCLASS = (string)value; break;
				// The value is unboxed as Nullable<double>, then .Value takes the number. A boxed
				// double 1.5 stores 1.5, while null gets past the unbox and then throws
				// InvalidOperationException from .Value. A boxed float or decimal throws
				// InvalidCastException at the unbox.
				case 37 : __theObject.FACTBASVAL = (double)((global::System.Nullable<double>)value).Value; break;
				case 38 : __theObject.SCALEBASIN = (string)value; break;
				case 39 : __theObject.SCALBASVAL = (decimal)value; break;
				case 40 : __theObject.UNITMEASUR = (string)value; break;
				case 41 : __theObject.ISO_UNIT = (string)value; break;
				case 42 : __theObject.CURRENCKEY = (string)value; break;
				case 43 : __theObject.CURRENISO = (string)value; break;
				case 44 : __theObject.CONDINCOMP = (string)value; break;
				case 45 : __theObject.CONDCONFIG = (string)value; break;
				case 46 : __theObject.CONDCHAMAN = (string)value; break;
				case 47 : __theObject.COND_NO = (string)value; break;
				case 48 : __theObject.TAX_CODE = (string)value; break;
				case 49 : __theObject.VARCOND = (string)value; break;
				case 50 : __theObject.ACCOUNTKEY = (string)value; break;
				case 51 : __theObject.ACCOUNT_KE = (string)value; break;
				case 52 : __theObject.WT_WITHCD = (string)value; break;
				case 53 : __theObject.STRUCTCOND = (string)value; break;
				// FACTCONBAS goes through the same Nullable<double> unbox and .Value step as
				// FACTBASVAL, with the same outcome for null and for non-double values.
				case 54 : __theObject.FACTCONBAS = (double)((global::System.Nullable<double>)value).Value; break;
				case 55 : __theObject.CONDCOINHD = (string)value; break;
				// Any id outside 0 to 55 ends here with the same exception code as the other
				// overloads.
				default : throw new global::Sybase.Reflection.NoSuchClassException(33000);
			}
		}
		/// <summary>
		/// Schedule-line overload in which every case casts to string, including REQ_DATE, REQ_TIME
		/// and REQ_QTY. Those same names take DateTime or decimal in the next overload. Passing a
		/// boxed DateTime or decimal here throws InvalidCastException, and null clears the field.
		/// </summary>
		public void SetValue(global::CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_INX __theObject, Sybase.Reflection.AttributeMetaData attribute, object value) {
			switch (attribute.GetId()) {
				case 0 : __theObject.ITM_NUMBER = (string)value; break;
				case 1 : __theObject.SCHED_LINE = (string)value; break;
				// UPDATEFLAG takes id 2 here and has no counterpart in the next overload, so ids 3
				// through 18 here sit one above the matching name there. For example, id 6 sets
				// REQ_QTY here but REQ_DLV_BL there. From id 19, DLV_DATE, the two tables line up
				// again, because the next overload has REFLOGSYS at 18 and this one does not.
				case 2 : __theObject.UPDATEFLAG = (string)value; break;
				case 3 : __theObject.REQ_DATE = (string)value; break;
				case 4 : __theObject.DATE_TYPE = (string)value; break;
				case 5 : __theObject.REQ_TIME = (string)value; break;
				case 6 : __theObject.REQ_QTY = (string)value; break;
				case 7 : __theObject.REQ_DLV_BL = (string)value; break;
				case 8 : __theObject.SCHED_TYPE = (string)value; break;
				case 9 : __theObject.TP_DATE = (string)value; break;
				case 10 : __theObject.MS_DATE = (string)value; break;
				case 11 : __theObject.LOAD_DATE = (string)value; break;
				case 12 : __theObject.GI_DATE = (string)value; break;
				case 13 : __theObject.TP_TIME = (string)value; break;
				case 14 : __theObject.MS_TIME = (string)value; break;
				case 15 : __theObject.LOAD_TIME = (string)value; break;
				case 16 : __theObject.GI_TIME = (string)value; break;
				case 17 : __theObject.REFOBJTYPE = (string)value; break;
				case 18 : __theObject.REFOBJKEY = (string)value; break;
				case 19 : __theObject.DLV_DATE = (string)value; break;
				case 20 : __theObject.DLV_TIME = (string)value; break;
				case 21 : __theObject.REL_TYPE = (string)value; break;
				case 22 : __theObject.PLAN_SCHED_TYPE = (string)value; break;
				// Ids above 22 or below 0 throw here, leaving the schedule object untouched.
				default : throw new global::Sybase.Reflection.NoSuchClassException(33000);
			}
		}
		/// <summary>
		/// Typed schedule-line overload, also ids 0 through 22. Dates and times unbox to
		/// Nullable&lt;DateTime&gt;, and the quantity to decimal. Callers that fill both schedule
		/// forms must use each form's own id table, because the ids are shifted as noted above.
		/// </summary>
		public void SetValue(global::CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_SCHEDULES_IN __theObject, Sybase.Reflection.AttributeMetaData attribute, object value) {
			switch (attribute.GetId()) {
				case 0 : __theObject.ITM_NUMBER = (string)value; break;
				case 1 : __theObject.SCHED_LINE = (string)value; break;
				// REQ_DATE and REQ_TIME both unbox to Nullable<DateTime>, so a time of day must
				// arrive as a boxed DateTime. A boxed TimeSpan or a string throws
				// InvalidCastException.
				case 2 : __theObject.REQ_DATE = (System.Nullable<System.DateTime>)value; break;
				case 3 : __theObject.DATE_TYPE = (string)value; break;
				case 4 : __theObject.REQ_TIME = (System.Nullable<System.DateTime>)value; break;
				// REQ_QTY needs a boxed decimal. Null or a boxed int quantity throws here, unlike
				// the string REQ_QTY in the other schedule overload.
				case 5 : __theObject.REQ_QTY = (decimal)value; break;
				case 6 : __theObject.REQ_DLV_BL = (string)value; break;
				case 7 : __theObject.SCHED_TYPE = (string)value; break;
				case 8 : __theObject.TP_DATE = (System.Nullable<System.DateTime>)value; break;
				case 9 : __theObject.MS_DATE = (System.Nullable<System.DateTime>)value; break;
				case 10 : __theObject.LOAD_DATE = (System.Nullable<System.DateTime>)value; break;
				case 11 : __theObject.GI_DATE = (System.Nullable<System.DateTime>)value; break;
				case 12 : __theObject.TP_TIME = (System.Nullable<System.DateTime>)value; break;
				case 13 : __theObject.MS_TIME = (System.Nullable<System.DateTime>)value; break;
				case 14 : __theObject.LOAD_TIME = (System.Nullable<System.DateTime>)value; break;
				case 15 : __theObject.GI_TIME = (System.Nullable<System.DateTime>)value; break;
				case 16 : __theObject.REFOBJTYPE = (string)value; break;
				case 17 : __theObject.REFOBJKEY = (string)value; break;
				// REFLOGSYS exists only in this schedule form. Setting it on the other form with
				// id 18 would write REFOBJKEY instead.
				case 18 : __theObject.REFLOGSYS = (string)value; break;
				case 19 : __theObject.DLV_DATE = (System.Nullable<System.DateTime>)value; break;
				case 20 : __theObject.DLV_TIME = (System.Nullable<System.DateTime>)value; break;
				case 21 : __theObject.REL_TYPE = (string)value; break;
				case 22 : __theObject.PLAN_SCHED_TYPE = (string)value; break;
				// Unknown ids end here with the same exception code as the other tables.
				default : throw new global::Sybase.Reflection.NoSuchClassException(33000);
			}
		}
		/// <summary>
		/// Text-line overload with ids 0 through 7. Every case is a string cast, so null clears a
		/// field and any boxed non-string throws InvalidCastException.
		/// </summary>
		public void SetValue(global::CYVANIX.S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_TEXT __theObject, Sybase.Reflection.AttributeMetaData attribute, object value) {
			switch (attribute.GetId()) {
				// DOC_NUMBER is id 0 in this table only, and it shifts ITM_NUMBER to id 1, where
				// the condition and schedule tables keep it at 0.
				case 0 : __theObject.DOC_NUMBER = (string)value; break;
				case 1 : __theObject.ITM_NUMBER = (string)value; break;
				case 2 : __theObject.TEXT_ID = (string)value; break;
				case 3 : __theObject.LANGU = (string)value; break;
				case 4 : __theObject.LANGU_ISO = (string)value; break;
				case 5 : __theObject.FORMAT_COL = (string)value; break;
				case 6 : __theObject.TEXT_LINE = (string)value; break;
				case 7 : __theObject.FUNCTION = (string)value; break;
				// Ids outside 0 to 7 throw here, the same way as in the other overloads.
				default : throw new global::Sybase.Reflection.NoSuchClassException(33000);
			}
		}
	}
}
