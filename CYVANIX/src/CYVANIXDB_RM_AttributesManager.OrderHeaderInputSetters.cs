/*
 * Writes one incoming value into one field of an order record, picking the field by the number
 * that attribute.GetId() returns. Six SetValue overloads follow the same pattern, one each for the
 * header change flags, header data, pricing conditions, schedule line change flags, schedule line
 * data and text lines. The record type passed at the call site decides which id table applies, so
 * the same id names different fields in different overloads. Each matched case casts the boxed
 * value to the field's declared type, assigns it and returns, and an id with no case throws
 * NoSuchClassException built with 33000. The overloads read nothing but their arguments, so call
 * order matters only in that a later write to the same field replaces an earlier one.
 */
namespace CYVANIX
{
  public partial class CYVANIXDB_RM_AttributesManager
  {
    /// <summary>
    /// Fills one field of an order header change-flag record, chosen by the attribute's numeric id.
    /// Every field here is a string, including the ones that hold dates, numbers and amounts in the
    /// matching WELRANO_ORDER_HEADER_IN record, so any flag value passes through without conversion. A
    /// value that is not a string throws InvalidCastException, and null clears the field.
    /// </summary>
    public void SetValue(
      WELRANO_ORDER_HEADER_INX __theObject,
      Sybase.Reflection.AttributeMetaData attribute,
      System.Object value)
    {
      // Ids run from 0 to 120 with no gaps. They line up with the WELRANO_ORDER_HEADER_IN overload
      // only in stretches. For example, id 3 sets SALES_ORG here but DOC_TYPE there, so an id is
      // only meaningful together with the record type it was taken for.
      switch (attribute.GetId())
      {
        case 0:
          // UPDATEFLAG at id 0 has no counterpart in the header data overload, which spends ids 0
          // to 2 on REFOBJTYPE, REFOBJKEY and REFDOCTYPE instead. That is why each shared field up
          // to PMTGAR_PRO sits two ids lower here (DOC_TYPE 1 here, 3 there).
          __theObject.UPDATEFLAG = (System.String)value;
          return;
        case 1:
          __theObject.DOC_TYPE = (System.String)value;
          return;
        case 2:
          __theObject.COLLECT_NO = (System.String)value;
          return;
        case 3:
          __theObject.SALES_ORG = (System.String)value;
          return;
        case 4:
          __theObject.DISTR_CHAN = (System.String)value;
          return;
        case 5:
          __theObject.DIVISION = (System.String)value;
          return;
        case 6:
          __theObject.SALES_GRP = (System.String)value;
          return;
        case 7:
          __theObject.SALES_OFF = (System.String)value;
          return;
        case 8:
          // REQ_DATE_H is id 8 here but id 10 in the header data overload, where the same name
          // holds a nullable DateTime; a flag value such as a one-character string is stored as
          // is.
          __theObject.REQ_DATE_H = (System.String)value;
          return;
        case 9:
          __theObject.DATE_TYPE = (System.String)value;
          return;
        case 10:
          __theObject.PURCH_DATE = (System.String)value;
          return;
        case 11:
          __theObject.PO_METHOD = (System.String)value;
          return;
        case 12:
          __theObject.PO_SUPPLEM = (System.String)value;
          return;
        case 13:
          __theObject.REF_1 = (System.String)value;
          return;
        case 14:
          __theObject.NAME = (System.String)value;
          return;
        case 15:
          __theObject.TELEPHONE = (System.String)value;
          return;
        case 16:
          __theObject.PRICE_GRP = (System.String)value;
          return;
        case 17:
          __theObject.CUST_GROUP = (System.String)value;
          return;
        case 18:
          __theObject.SALES_DIST = (System.String)value;
          return;
        case 19:
          __theObject.PRICE_LIST = (System.String)value;
          return;
        case 20:
          __theObject.INCOTERMS1 = (System.String)value;
          return;
        case 21:
          __theObject.INCOTERMS2 = (System.String)value;
          return;
        case 22:
          __theObject.PMNTTRMS = (System.String)value;
          return;
        case 23:
          __theObject.DLV_BLOCK = (System.String)value;
          return;
        case 24:
          __theObject.BILL_BLOCK = (System.String)value;
          return;
        case 25:
          __theObject.ORD_REASON = (System.String)value;
          return;
        case 26:
          __theObject.COMPL_DLV = (System.String)value;
          return;
        case 27:
          __theObject.PRICE_DATE = (System.String)value;
          return;
        case 28:
          __theObject.QT_VALID_F = (System.String)value;
          return;
        case 29:
          __theObject.QT_VALID_T = (System.String)value;
          return;
        case 30:
          __theObject.CT_VALID_F = (System.String)value;
          return;
        case 31:
          __theObject.CT_VALID_T = (System.String)value;
          return;
        case 32:
          __theObject.CUST_GRP1 = (System.String)value;
          return;
        case 33:
          __theObject.CUST_GRP2 = (System.String)value;
          return;
        case 34:
          __theObject.CUST_GRP3 = (System.String)value;
          return;
        case 35:
          __theObject.CUST_GRP4 = (System.String)value;
          return;
        case 36:
          __theObject.CUST_GRP5 = (System.String)value;
          return;
        case 37:
          __theObject.PURCH_NO_C = (System.String)value;
          return;
        case 38:
          __theObject.PURCH_NO_S = (System.String)value;
          return;
        case 39:
          __theObject.PO_DAT_S = (System.String)value;
          return;
        case 40:
          __theObject.PO_METH_S = (System.String)value;
          return;
        case 41:
          __theObject.REF_1_S = (System.String)value;
          return;
        case 42:
          __theObject.SD_DOC_CAT = (System.String)value;
          return;
        case 43:
          __theObject.DOC_DATE = (System.String)value;
          return;
        case 44:
          __theObject.WAR_DATE = (System.String)value;
          return;
        case 45:
          __theObject.SHIP_COND = (System.String)value;
          return;
        case 46:
          __theObject.PP_SEARCH = (System.String)value;
          return;
        case 47:
          // DUN_COUNT takes a string here, while the header data overload casts id 49 to a
          // non-nullable Decimal, so a null that clears this flag would fail on the data side.
          __theObject.DUN_COUNT = (System.String)value;
          return;
        case 48:
          __theObject.DUN_DATE = (System.String)value;
          return;
        case 49:
          __theObject.DLVSCHDUSE = (System.String)value;
          return;
        case 50:
          __theObject.PLDLVSTYP = (System.String)value;
          return;
        case 51:
          __theObject.REF_DOC = (System.String)value;
          return;
        case 52:
          __theObject.COMP_CDE_B = (System.String)value;
          return;
        case 53:
          __theObject.ALTTAX_CLS = (System.String)value;
          return;
        case 54:
          __theObject.TAX_CLASS2 = (System.String)value;
          return;
        case 55:
          __theObject.TAX_CLASS3 = (System.String)value;
          return;
        case 56:
          __theObject.TAX_CLASS4 = (System.String)value;
          return;
        case 57:
          __theObject.TAX_CLASS5 = (System.String)value;
          return;
        case 58:
          __theObject.TAX_CLASS6 = (System.String)value;
          return;
        case 59:
          __theObject.TAX_CLASS7 = (System.String)value;
          return;
        case 60:
          __theObject.TAX_CLASS8 = (System.String)value;
          return;
        case 61:
          __theObject.TAX_CLASS9 = (System.String)value;
          return;
        case 62:
          __theObject.REF_DOC_L = (System.String)value;
          return;
        case 63:
          __theObject.ASS_NUMBER = (System.String)value;
          return;
        case 64:
          __theObject.REFDOC_CAT = (System.String)value;
          return;
        case 65:
          __theObject.ORDCOMB_IN = (System.String)value;
          return;
        case 66:
          __theObject.BILL_SCHED = (System.String)value;
          return;
        case 67:
          __theObject.INVO_SCHED = (System.String)value;
          return;
        case 68:
          __theObject.MN_INVOICE = (System.String)value;
          return;
        case 69:
          __theObject.EXRATE_FI = (System.String)value;
          return;
        case 70:
          __theObject.ADD_VAL_DY = (System.String)value;
          return;
        case 71:
          __theObject.FIX_VAL_DY = (System.String)value;
          return;
        case 72:
          __theObject.PYMT_METH = (System.String)value;
          return;
        case 73:
          __theObject.ACCNT_ASGN = (System.String)value;
          return;
        case 74:
          __theObject.EXCHG_RATE = (System.String)value;
          return;
        case 75:
          __theObject.BILL_DATE = (System.String)value;
          return;
        case 76:
          __theObject.SERV_DATE = (System.String)value;
          return;
        case 77:
          __theObject.DUNN_KEY = (System.String)value;
          return;
        case 78:
          __theObject.DUNN_BLOCK = (System.String)value;
          return;
        case 79:
          // PROMOTION at id 79 exists only in this flag record. From here on the shift against the
          // header data overload drops from two to one, e.g. PMTGAR_PRO is 80 here and 81 there.
          __theObject.PROMOTION = (System.String)value;
          return;
        case 80:
          __theObject.PMTGAR_PRO = (System.String)value;
          return;
        case 81:
          __theObject.DEPARTM_NO = (System.String)value;
          return;
        case 82:
          __theObject.REC_POINT = (System.String)value;
          return;
        case 83:
          // POITM_NO_S at id 83 also exists only here, which cancels the remaining shift.
          // DOC_NUM_FI through CURRENCY (84 to 91) use the same ids in both header overloads.
          __theObject.POITM_NO_S = (System.String)value;
          return;
        case 84:
          __theObject.DOC_NUM_FI = (System.String)value;
          return;
        case 85:
          __theObject.CSTCNDGRP1 = (System.String)value;
          return;
        case 86:
          __theObject.CSTCNDGRP2 = (System.String)value;
          return;
        case 87:
          __theObject.CSTCNDGRP3 = (System.String)value;
          return;
        case 88:
          __theObject.CSTCNDGRP4 = (System.String)value;
          return;
        case 89:
          __theObject.CSTCNDGRP5 = (System.String)value;
          return;
        case 90:
          __theObject.DLV_TIME = (System.String)value;
          return;
        case 91:
          __theObject.CURRENCY = (System.String)value;
          return;
        case 92:
          // From TAXDEP_CTY on the ids drift again because the header data overload inserts
          // CURR_ISO and CREATED_BY at 92 and 93, so TAXDEP_CTY is 92 here and 94 there.
          __theObject.TAXDEP_CTY = (System.String)value;
          return;
        case 93:
          __theObject.TAXDST_CTY = (System.String)value;
          return;
        case 94:
          __theObject.EUTRI_DEAL = (System.String)value;
          return;
        case 95:
          __theObject.MAST_CONTR = (System.String)value;
          return;
        case 96:
          __theObject.REF_PROC = (System.String)value;
          return;
        case 97:
          __theObject.CHKPRTAUTH = (System.String)value;
          return;
        case 98:
          __theObject.CMLQTY_DAT = (System.String)value;
          return;
        case 99:
          __theObject.VERSION = (System.String)value;
          return;
        case 100:
          __theObject.NOTIF_NO = (System.String)value;
          return;
        case 101:
          __theObject.WBS_ELEM = (System.String)value;
          return;
        case 102:
          __theObject.EXCH_RATE_FI_V = (System.String)value;
          return;
        case 103:
          __theObject.EXCHG_RATE_V = (System.String)value;
          return;
        case 104:
          __theObject.FKK_CONACCT = (System.String)value;
          return;
        case 105:
          // CAMPAIGN is a string flag here, whereas the header data overload stores CAMPAIGN (id
          // 107) as a byte array.
          __theObject.CAMPAIGN = (System.String)value;
          return;
        case 106:
          __theObject.DOC_CLASS = (System.String)value;
          return;
        case 107:
          __theObject.H_CURR = (System.String)value;
          return;
        case 108:
          __theObject.SHIP_TYPE = (System.String)value;
          return;
        case 109:
          __theObject.S_PROC_IND = (System.String)value;
          return;
        case 110:
          // LINE_TIME at 110 is four below its id in the header data overload (114), after
          // H_CURR_ISO and REF_DOC_L_LONG, which have no flag fields here.
          __theObject.LINE_TIME = (System.String)value;
          return;
        case 111:
          __theObject.CALC_MOTIVE = (System.String)value;
          return;
        case 112:
          __theObject.PSM_PSTNG_DATE = (System.String)value;
          return;
        case 113:
          __theObject.TREASURY_ACC_SYMBOL = (System.String)value;
          return;
        case 114:
          __theObject.BUSINESS_EVENT_TCODE = (System.String)value;
          return;
        case 115:
          __theObject.MODIFICATION_ALLOWED = (System.String)value;
          return;
        case 116:
          __theObject.CANCELLATION_ALLOWED = (System.String)value;
          return;
        case 117:
          __theObject.PAYMENT_METHODS = (System.String)value;
          return;
        case 118:
          __theObject.BUSINESS_PARTNER_NO = (System.String)value;
          return;
        case 119:
          __theObject.REPORTING_FREQ = (System.String)value;
          return;
        case 120:
          __theObject.SEPA_MANDATE_ID = (System.String)value;
          return;
        default:
          // Reached for any id outside 0 to 120, negative ones included. Nothing has been assigned
          // at this point, so the record is left exactly as it was before the call.
          throw new Sybase.Reflection.NoSuchClassException( 33000 );
      }
    }

    /// <summary>
    /// Same dispatch for the header data record, but here the cast depends on the field's type:
    /// strings, nullable DateTime values, non-nullable Decimal values and one byte array. A value
    /// whose boxed type does not match exactly throws InvalidCastException. Because the cast is
    /// evaluated before the assignment, a failing cast leaves the field unchanged.
    /// </summary>
    public void SetValue(
      WELRANO_ORDER_HEADER_IN __theObject,
      Sybase.Reflection.AttributeMetaData attribute,
      System.Object value)
    {
      // Ids run from 0 to 124 with no gaps. The first three (REFOBJTYPE, REFOBJKEY, REFDOCTYPE)
      // are not in the change-flag record, so DOC_TYPE starts at 3 here instead of 1.
      switch (attribute.GetId())
      {
        case 0:
          __theObject.REFOBJTYPE = (System.String)value;
          return;
        case 1:
          __theObject.REFOBJKEY = (System.String)value;
          return;
        case 2:
          __theObject.REFDOCTYPE = (System.String)value;
          return;
        case 3:
          __theObject.DOC_TYPE = (System.String)value;
          return;
        case 4:
          __theObject.COLLECT_NO = (System.String)value;
          return;
        case 5:
          __theObject.SALES_ORG = (System.String)value;
          return;
        case 6:
          __theObject.DISTR_CHAN = (System.String)value;
          return;
        case 7:
          __theObject.DIVISION = (System.String)value;
          return;
        case 8:
          __theObject.SALES_GRP = (System.String)value;
          return;
        case 9:
          __theObject.SALES_OFF = (System.String)value;
          return;
        case 10:
          // Casting to a nullable DateTime takes either null, which clears the date, or a boxed
          // DateTime. A date passed as text, for example a string in yyyyMMdd form, is not parsed
          // and throws InvalidCastException.
          __theObject.REQ_DATE_H = (System.Nullable<System.DateTime>)value;
          return;
        case 11:
          __theObject.DATE_TYPE = (System.String)value;
          return;
        case 12:
          __theObject.PURCH_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 13:
          __theObject.PO_METHOD = (System.String)value;
          return;
        case 14:
          __theObject.PO_SUPPLEM = (System.String)value;
          return;
        case 15:
          __theObject.REF_1 = (System.String)value;
          return;
        case 16:
          __theObject.NAME = (System.String)value;
          return;
        case 17:
          __theObject.TELEPHONE = (System.String)value;
          return;
        case 18:
          __theObject.PRICE_GRP = (System.String)value;
          return;
        case 19:
          __theObject.CUST_GROUP = (System.String)value;
          return;
        case 20:
          __theObject.SALES_DIST = (System.String)value;
          return;
        case 21:
          __theObject.PRICE_LIST = (System.String)value;
          return;
        case 22:
          __theObject.INCOTERMS1 = (System.String)value;
          return;
        case 23:
          __theObject.INCOTERMS2 = (System.String)value;
          return;
        case 24:
          __theObject.PMNTTRMS = (System.String)value;
          return;
        case 25:
          __theObject.DLV_BLOCK = (System.String)value;
          return;
        case 26:
          __theObject.BILL_BLOCK = (System.String)value;
          return;
        case 27:
          __theObject.ORD_REASON = (System.String)value;
          return;
        case 28:
          __theObject.COMPL_DLV = (System.String)value;
          return;
        case 29:
          __theObject.PRICE_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 30:
          __theObject.QT_VALID_F = (System.Nullable<System.DateTime>)value;
          return;
        case 31:
          __theObject.QT_VALID_T = (System.Nullable<System.DateTime>)value;
          return;
        case 32:
          __theObject.CT_VALID_F = (System.Nullable<System.DateTime>)value;
          return;
        case 33:
          __theObject.CT_VALID_T = (System.Nullable<System.DateTime>)value;
          return;
        case 34:
          __theObject.CUST_GRP1 = (System.String)value;
          return;
        case 35:
          __theObject.CUST_GRP2 = (System.String)value;
          return;
        case 36:
          __theObject.CUST_GRP3 = (System.String)value;
          return;
        case 37:
          __theObject.CUST_GRP4 = (System.String)value;
          return;
        case 38:
          __theObject.CUST_GRP5 = (System.String)value;
          return;
        case 39:
          __theObject.PURCH_NO_C = (System.String)value;
          return;
        case 40:
          __theObject.PURCH_NO_S = (System.String)value;
          return;
        case 41:
          __theObject.PO_DAT_S = (System.Nullable<System.DateTime>)value;
          return;
        case 42:
          __theObject.PO_METH_S = (System.String)value;
          return;
        case 43:
          __theObject.REF_1_S = (System.String)value;
          return;
        case 44:
          __theObject.SD_DOC_CAT = (System.String)value;
          return;
        case 45:
          __theObject.DOC_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 46:
          __theObject.WAR_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 47:
          __theObject.SHIP_COND = (System.String)value;
          return;
        case 48:
          __theObject.PP_SEARCH = (System.String)value;
          return;
        case 49:
          // Unboxing to a non-nullable Decimal needs a boxed decimal exactly. A boxed 3m is stored
          // as 3, a boxed int 3 throws InvalidCastException, and null throws
          // NullReferenceException, so this field cannot be cleared through this method.
          __theObject.DUN_COUNT = (System.Decimal)value;
          return;
        case 50:
          __theObject.DUN_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 51:
          __theObject.DLVSCHDUSE = (System.String)value;
          return;
        case 52:
          __theObject.PLDLVSTYP = (System.String)value;
          return;
        case 53:
          __theObject.REF_DOC = (System.String)value;
          return;
        case 54:
          __theObject.COMP_CDE_B = (System.String)value;
          return;
        case 55:
          __theObject.ALTTAX_CLS = (System.String)value;
          return;
        case 56:
          __theObject.TAX_CLASS2 = (System.String)value;
          return;
        case 57:
          __theObject.TAX_CLASS3 = (System.String)value;
          return;
        case 58:
          __theObject.TAX_CLASS4 = (System.String)value;
          return;
        case 59:
          __theObject.TAX_CLASS5 = (System.String)value;
          return;
        case 60:
          __theObject.TAX_CLASS6 = (System.String)value;
          return;
        case 61:
          __theObject.TAX_CLASS7 = (System.String)value;
          return;
        case 62:
          __theObject.TAX_CLASS8 = (System.String)value;
          return;
        case 63:
          __theObject.TAX_CLASS9 = (System.String)value;
          return;
        case 64:
          __theObject.REF_DOC_L = (System.String)value;
          return;
        case 65:
          __theObject.ASS_NUMBER = (System.String)value;
          return;
        case 66:
          __theObject.REFDOC_CAT = (System.String)value;
          return;
        case 67:
          __theObject.ORDCOMB_IN = (System.String)value;
          return;
        case 68:
          __theObject.BILL_SCHED = (System.String)value;
          return;
        case 69:
          __theObject.INVO_SCHED = (System.String)value;
          return;
        case 70:
          __theObject.MN_INVOICE = (System.String)value;
          return;
        case 71:
          // Same exact-decimal rule as DUN_COUNT. A rate handed over as a boxed double, such as
          // 1.25, is not converted and throws InvalidCastException.
          __theObject.EXRATE_FI = (System.Decimal)value;
          return;
        case 72:
          // ADD_VAL_DY stays a string while the neighbouring FIX_VAL_DY at id 73 is a nullable
          // DateTime, so callers must send text here and a DateTime or null there.
          __theObject.ADD_VAL_DY = (System.String)value;
          return;
        case 73:
          __theObject.FIX_VAL_DY = (System.Nullable<System.DateTime>)value;
          return;
        case 74:
          __theObject.PYMT_METH = (System.String)value;
          return;
        case 75:
          __theObject.ACCNT_ASGN = (System.String)value;
          return;
        case 76:
          // EXCHG_RATE, like EXCH_RATE_FI_V and EXCHG_RATE_V further down, uses the non-nullable
          // Decimal unbox, so null throws here too.
          __theObject.EXCHG_RATE = (System.Decimal)value;
          return;
        case 77:
          __theObject.BILL_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 78:
          __theObject.SERV_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 79:
          __theObject.DUNN_KEY = (System.String)value;
          return;
        case 80:
          __theObject.DUNN_BLOCK = (System.String)value;
          return;
        case 81:
          __theObject.PMTGAR_PRO = (System.String)value;
          return;
        case 82:
          __theObject.DEPARTM_NO = (System.String)value;
          return;
        case 83:
          __theObject.REC_POINT = (System.String)value;
          return;
        case 84:
          __theObject.DOC_NUM_FI = (System.String)value;
          return;
        case 85:
          __theObject.CSTCNDGRP1 = (System.String)value;
          return;
        case 86:
          __theObject.CSTCNDGRP2 = (System.String)value;
          return;
        case 87:
          __theObject.CSTCNDGRP3 = (System.String)value;
          return;
        case 88:
          __theObject.CSTCNDGRP4 = (System.String)value;
          return;
        case 89:
          __theObject.CSTCNDGRP5 = (System.String)value;
          return;
        case 90:
          __theObject.DLV_TIME = (System.String)value;
          return;
        case 91:
          __theObject.CURRENCY = (System.String)value;
          return;
        case 92:
          // CURR_ISO and CREATED_BY (ids 92 and 93) exist only in this record. They push every
          // later shared field two ids above the change-flag overload, e.g. TAXDEP_CTY is 94 here
          // and 92 there.
          __theObject.CURR_ISO = (System.String)value;
          return;
        case 93:
          __theObject.CREATED_BY = (System.String)value;
          return;
        case 94:
          __theObject.TAXDEP_CTY = (System.String)value;
          return;
        case 95:
          __theObject.TAXDST_CTY = (System.String)value;
          return;
        case 96:
          __theObject.EUTRI_DEAL = (System.String)value;
          return;
        case 97:
          __theObject.MAST_CONTR = (System.String)value;
          return;
        case 98:
          __theObject.REF_PROC = (System.String)value;
          return;
        case 99:
          __theObject.CHKPRTAUTH = (System.String)value;
          return;
        case 100:
          // CMLQTY_DAT is a nullable DateTime here but a string in the change-flag record, even
          // though both use the same field name.
          __theObject.CMLQTY_DAT = (System.Nullable<System.DateTime>)value;
          return;
        case 101:
          __theObject.VERSION = (System.String)value;
          return;
        case 102:
          __theObject.NOTIF_NO = (System.String)value;
          return;
        case 103:
          __theObject.WBS_ELEM = (System.String)value;
          return;
        case 104:
          __theObject.EXCH_RATE_FI_V = (System.Decimal)value;
          return;
        case 105:
          __theObject.EXCHG_RATE_V = (System.Decimal)value;
          return;
        case 106:
          __theObject.FKK_CONACCT = (System.String)value;
          return;
        case 107:
          // A byte array cast is a reference conversion, so the array object itself is stored and
          // later changes the caller makes to it show up in the record. Null is accepted and
          // clears the field, while a string or any other type throws InvalidCastException.
          __theObject.CAMPAIGN = (System.Byte[])value;
          return;
        case 108:
          __theObject.DOC_CLASS = (System.String)value;
          return;
        case 109:
          __theObject.H_CURR = (System.String)value;
          return;
        case 110:
          // H_CURR_ISO at 110 has no change-flag counterpart, which raises the drift against that
          // overload to three ids from SHIP_TYPE (111 here, 108 there).
          __theObject.H_CURR_ISO = (System.String)value;
          return;
        case 111:
          __theObject.SHIP_TYPE = (System.String)value;
          return;
        case 112:
          __theObject.S_PROC_IND = (System.String)value;
          return;
        case 113:
          // REF_DOC_L_LONG at 113 is the last field found only here. From LINE_TIME to
          // SEPA_MANDATE_ID the ids sit four above the change-flag overload (124 against 120).
          __theObject.REF_DOC_L_LONG = (System.String)value;
          return;
        case 114:
          // LINE_TIME takes a nullable DateTime even though it holds a time. A boxed TimeSpan does
          // not unbox to a nullable DateTime and throws InvalidCastException.
          __theObject.LINE_TIME = (System.Nullable<System.DateTime>)value;
          return;
        case 115:
          __theObject.CALC_MOTIVE = (System.String)value;
          return;
        case 116:
          __theObject.PSM_PSTNG_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 117:
          __theObject.TREASURY_ACC_SYMBOL = (System.String)value;
          return;
        case 118:
          __theObject.BUSINESS_EVENT_TCODE = (System.String)value;
          return;
        case 119:
          __theObject.MODIFICATION_ALLOWED = (System.String)value;
          return;
        case 120:
          __theObject.CANCELLATION_ALLOWED = (System.String)value;
          return;
        case 121:
          __theObject.PAYMENT_METHODS = (System.String)value;
          return;
        case 122:
          __theObject.BUSINESS_PARTNER_NO = (System.String)value;
          return;
        case 123:
          __theObject.REPORTING_FREQ = (System.String)value;
          return;
        case 124:
          __theObject.SEPA_MANDATE_ID = (System.String)value;
          return;
        default:
          // Reached for ids below 0 or above 124, again before any field is touched.
          throw new Sybase.Reflection.NoSuchClassException( 33000 );
      }
    }

    /// <summary>
    /// Dispatch for one pricing condition record. It mixes strings, a nullable DateTime,
    /// non-nullable Decimal amounts and two Double factors reached through a nullable unbox, with
    /// the same rule that a mismatched boxed type throws before anything is written.
    /// </summary>
    public void SetValue(
      WELRANO_ORDER_CONDITIONS_IN __theObject,
      Sybase.Reflection.AttributeMetaData attribute,
      System.Object value)
    {
      // Ids run from 0 to 55. This record has no change-flag overload in this class, so the only
      // table to keep consistent is this one.
      switch (attribute.GetId())
      {
        case 0:
          __theObject.ITM_NUMBER = (System.String)value;
          return;
        case 1:
          __theObject.COND_ST_NO = (System.String)value;
          return;
        case 2:
          __theObject.COND_COUNT = (System.String)value;
          return;
        case 3:
          __theObject.COND_TYPE = (System.String)value;
          return;
        case 4:
          // COND_VALUE needs a boxed decimal; null throws NullReferenceException. The same holds
          // for COND_P_UNT, CONBASEVAL, CONEXCHRAT, NUMCONVERT, DENOMINATO, ROUNDOFFDI, CONDVALUE
          // and SCALBASVAL.
          __theObject.COND_VALUE = (System.Decimal)value;
          return;
        case 5:
          __theObject.CURRENCY = (System.String)value;
          return;
        case 6:
          __theObject.COND_UNIT = (System.String)value;
          return;
        case 7:
          __theObject.COND_P_UNT = (System.Decimal)value;
          return;
        case 8:
          __theObject.CURR_ISO = (System.String)value;
          return;
        case 9:
          __theObject.CD_UNT_ISO = (System.String)value;
          return;
        case 10:
          __theObject.REFOBJTYPE = (System.String)value;
          return;
        case 11:
          __theObject.REFOBJKEY = (System.String)value;
          return;
        case 12:
          __theObject.REFLOGSYS = (System.String)value;
          return;
        case 13:
          __theObject.APPLICATIO = (System.String)value;
          return;
        case 14:
          // CONPRICDAT is the only date in this record and, like the header dates, accepts null or
          // a boxed DateTime but no text.
          __theObject.CONPRICDAT = (System.Nullable<System.DateTime>)value;
          return;
        case 15:
          __theObject.CALCTYPCON = (System.String)value;
          return;
        case 16:
          __theObject.CONBASEVAL = (System.Decimal)value;
          return;
        case 17:
          __theObject.CONEXCHRAT = (System.Decimal)value;
          return;
        case 18:
          __theObject.NUMCONVERT = (System.Decimal)value;
          return;
        case 19:
          __theObject.DENOMINATO = (System.Decimal)value;
          return;
        case 20:
          // CONDTYPE (20) is a separate field from COND_TYPE (3), just as CONDCOUNT (29) differs
          // from COND_COUNT (2) and CONDVALUE (31) from COND_VALUE (4). Each id writes only its
          // own field.
          __theObject.CONDTYPE = (System.String)value;
          return;
        case 21:
          __theObject.STAT_CON = (System.String)value;
          return;
        case 22:
          __theObject.SCALETYPE = (System.String)value;
          return;
        case 23:
          __theObject.ACCRUALS = (System.String)value;
          return;
        case 24:
          __theObject.CONINVOLST = (System.String)value;
          return;
        case 25:
          __theObject.CONDORIGIN = (System.String)value;
          return;
        case 26:
          __theObject.GROUPCOND = (System.String)value;
          return;
        case 27:
          __theObject.COND_UPDAT = (System.String)value;
          return;
        case 28:
          __theObject.ACCESS_SEQ = (System.String)value;
          return;
        case 29:
          __theObject.CONDCOUNT = (System.String)value;
          return;
        case 30:
          __theObject.ROUNDOFFDI = (System.Decimal)value;
          return;
        case 31:
          __theObject.CONDVALUE = (System.Decimal)value;
          return;
        case 32:
          // CURRENCY_2 and CURR_ISO_2 are separate from CURRENCY (5) and CURR_ISO (8). Setting one
          // pair does not touch the other.
          __theObject.CURRENCY_2 = (System.String)value;
          return;
        case 33:
          __theObject.CURR_ISO_2 = (System.String)value;
          return;
        case 34:
          __theObject.CONDCNTRL = (System.String)value;
          return;
        case 35:
          __theObject.CONDISACTI = (System.String)value;
          return;
        case 36:
          __theObject.CONDCLASS = (System.String)value;
          return;
        case 37:
          // The value is first unboxed to a nullable Double, then converted to Double. A boxed 1.5
          // is stored as 1.5. Null gets through the first step but throws
          // InvalidOperationException in the second, and a boxed float or decimal throws
          // InvalidCastException in the first.
          __theObject.FACTBASVAL = (System.Double)(System.Nullable<System.Double>)value;
          return;
        case 38:
          __theObject.SCALEBASIN = (System.String)value;
          return;
        case 39:
          __theObject.SCALBASVAL = (System.Decimal)value;
          return;
        case 40:
          __theObject.UNITMEASUR = (System.String)value;
          return;
        case 41:
          __theObject.ISO_UNIT = (System.String)value;
          return;
        case 42:
          __theObject.CURRENCKEY = (System.String)value;
          return;
        case 43:
          __theObject.CURRENISO = (System.String)value;
          return;
        case 44:
          __theObject.CONDINCOMP = (System.String)value;
          return;
        case 45:
          __theObject.CONDCONFIG = (System.String)value;
          return;
        case 46:
          __theObject.CONDCHAMAN = (System.String)value;
          return;
        case 47:
          __theObject.COND_NO = (System.String)value;
          return;
        case 48:
          __theObject.TAX_CODE = (System.String)value;
          return;
        case 49:
          __theObject.VARCOND = (System.String)value;
          return;
        case 50:
          __theObject.ACCOUNTKEY = (System.String)value;
          return;
        case 51:
          // ACCOUNT_KE (51) is a different field from ACCOUNTKEY (50), and both take strings.
          __theObject.ACCOUNT_KE = (System.String)value;
          return;
        case 52:
          __theObject.WT_WITHCD = (System.String)value;
          return;
        case 53:
          __theObject.STRUCTCOND = (System.String)value;
          return;
        case 54:
          // Same two-step conversion as FACTBASVAL, so null throws InvalidOperationException and
          // only a boxed double succeeds.
          __theObject.FACTCONBAS = (System.Double)(System.Nullable<System.Double>)value;
          return;
        case 55:
          __theObject.CONDCOINHD = (System.String)value;
          return;
        default:
          // Reached for any id outside 0 to 55.
          throw new Sybase.Reflection.NoSuchClassException( 33000 );
      }
    }

    /// <summary>
    /// Fills one field of a schedule line change-flag record. Every field is a string, so dates,
    /// times and the quantity arrive as text, null clears a field, and any non-string throws
    /// InvalidCastException.
    /// </summary>
    public void SetValue(
      WELRANO_ORDER_SCHEDULES_INX __theObject,
      Sybase.Reflection.AttributeMetaData attribute,
      System.Object value)
    {
      // Ids run from 0 to 22. ITM_NUMBER and SCHED_LINE at 0 and 1 match the schedule data
      // overload, but UPDATEFLAG at 2 pushes REQ_DATE through REFOBJKEY one id above their
      // data-side ids.
      switch (attribute.GetId())
      {
        case 0:
          __theObject.ITM_NUMBER = (System.String)value;
          return;
        case 1:
          __theObject.SCHED_LINE = (System.String)value;
          return;
        case 2:
          __theObject.UPDATEFLAG = (System.String)value;
          return;
        case 3:
          __theObject.REQ_DATE = (System.String)value;
          return;
        case 4:
          __theObject.DATE_TYPE = (System.String)value;
          return;
        case 5:
          __theObject.REQ_TIME = (System.String)value;
          return;
        case 6:
          // REQ_QTY is text here, while the schedule data overload unboxes it (id 5) as a
          // non-nullable Decimal.
          __theObject.REQ_QTY = (System.String)value;
          return;
        case 7:
          __theObject.REQ_DLV_BL = (System.String)value;
          return;
        case 8:
          __theObject.SCHED_TYPE = (System.String)value;
          return;
        case 9:
          __theObject.TP_DATE = (System.String)value;
          return;
        case 10:
          __theObject.MS_DATE = (System.String)value;
          return;
        case 11:
          __theObject.LOAD_DATE = (System.String)value;
          return;
        case 12:
          __theObject.GI_DATE = (System.String)value;
          return;
        case 13:
          __theObject.TP_TIME = (System.String)value;
          return;
        case 14:
          __theObject.MS_TIME = (System.String)value;
          return;
        case 15:
          __theObject.LOAD_TIME = (System.String)value;
          return;
        case 16:
          __theObject.GI_TIME = (System.String)value;
          return;
        case 17:
          __theObject.REFOBJTYPE = (System.String)value;
          return;
        case 18:
          // REFOBJKEY is 18 here and 17 on the data side. The data side then adds REFLOGSYS at 18,
          // so DLV_DATE through PLAN_SCHED_TYPE (19 to 22) share ids in both schedule overloads.
          __theObject.REFOBJKEY = (System.String)value;
          return;
        case 19:
          __theObject.DLV_DATE = (System.String)value;
          return;
        case 20:
          __theObject.DLV_TIME = (System.String)value;
          return;
        case 21:
          __theObject.REL_TYPE = (System.String)value;
          return;
        case 22:
          __theObject.PLAN_SCHED_TYPE = (System.String)value;
          return;
        default:
          // Reached for any id outside 0 to 22.
          throw new Sybase.Reflection.NoSuchClassException( 33000 );
      }
    }

    /// <summary>
    /// Fills one field of a schedule line data record. Dates and times take a nullable DateTime
    /// (null clears them), REQ_QTY takes an exact boxed Decimal, and the rest are strings.
    /// </summary>
    public void SetValue(
      WELRANO_ORDER_SCHEDULES_IN __theObject,
      Sybase.Reflection.AttributeMetaData attribute,
      System.Object value)
    {
      // Ids run from 0 to 22. There is no UPDATEFLAG, so REQ_DATE is at 2 here but at 3 in the
      // change-flag overload.
      switch (attribute.GetId())
      {
        case 0:
          __theObject.ITM_NUMBER = (System.String)value;
          return;
        case 1:
          __theObject.SCHED_LINE = (System.String)value;
          return;
        case 2:
          __theObject.REQ_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 3:
          __theObject.DATE_TYPE = (System.String)value;
          return;
        case 4:
          // REQ_TIME and the other *_TIME fields are nullable DateTime values, so a time must
          // arrive wrapped in a DateTime. A boxed TimeSpan or a time string throws
          // InvalidCastException.
          __theObject.REQ_TIME = (System.Nullable<System.DateTime>)value;
          return;
        case 5:
          // REQ_QTY cannot be cleared. Null throws NullReferenceException, and a boxed int such as
          // 10 throws InvalidCastException while 10m is stored.
          __theObject.REQ_QTY = (System.Decimal)value;
          return;
        case 6:
          __theObject.REQ_DLV_BL = (System.String)value;
          return;
        case 7:
          __theObject.SCHED_TYPE = (System.String)value;
          return;
        case 8:
          __theObject.TP_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 9:
          __theObject.MS_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 10:
          __theObject.LOAD_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 11:
          __theObject.GI_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 12:
          __theObject.TP_TIME = (System.Nullable<System.DateTime>)value;
          return;
        case 13:
          __theObject.MS_TIME = (System.Nullable<System.DateTime>)value;
          return;
        case 14:
          __theObject.LOAD_TIME = (System.Nullable<System.DateTime>)value;
          return;
        case 15:
          __theObject.GI_TIME = (System.Nullable<System.DateTime>)value;
          return;
        case 16:
          __theObject.REFOBJTYPE = (System.String)value;
          return;
        case 17:
          __theObject.REFOBJKEY = (System.String)value;
          return;
        case 18:
          // REFLOGSYS at 18 exists only in this schedule record. It brings DLV_DATE back to id 19,
          // the same id it has in the change-flag overload.
          __theObject.REFLOGSYS = (System.String)value;
          return;
        case 19:
          __theObject.DLV_DATE = (System.Nullable<System.DateTime>)value;
          return;
        case 20:
          __theObject.DLV_TIME = (System.Nullable<System.DateTime>)value;
          return;
        case 21:
          __theObject.REL_TYPE = (System.String)value;
          return;
        case 22:
          __theObject.PLAN_SCHED_TYPE = (System.String)value;
          return;
        default:
          // Reached for any id outside 0 to 22.
          throw new Sybase.Reflection.NoSuchClassException( 33000 );
      }
    }

    /// <summary>
    /// Fills one field of an order text line. All eight fields are strings, so null clears a field
    /// and any other type throws InvalidCastException before the field is written.
    /// </summary>
    public void SetValue(
      WELRANO_ORDER_TEXT_IN __theObject,
      Sybase.Reflection.AttributeMetaData attribute,
      System.Object value)
    {
      // Ids run from 0 to 7, with DOC_NUMBER first. The remaining fields, ITM_NUMBER through
      // FUNCTION, sit at 1 to 7.
      switch (attribute.GetId())
      {
        case 0:
          __theObject.DOC_NUMBER = (System.String)value;
          return;
        case 1:
          __theObject.ITM_NUMBER = (System.String)value;
          return;
        case 2:
          __theObject.TEXT_ID = (System.String)value;
          return;
        case 3:
          __theObject.LANGU = (System.String)value;
          return;
        case 4:
          __theObject.LANGU_ISO = (System.String)value;
          return;
        case 5:
          __theObject.FORMAT_COL = (System.String)value;
          return;
        case 6:
          __theObject.TEXT_LINE = (System.String)value;
          return;
        case 7:
          __theObject.FUNCTION = (System.String)value;
          return;
        default:
          // Reached for any id outside 0 to 7, leaving the text record unchanged.
          throw new Sybase.Reflection.NoSuchClassException( 33000 );
      }
    }
  }
}
