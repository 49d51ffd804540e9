/*
 * Writes one attribute value into a typed record object, choosing the property by the attribute's
 * numeric id. Each SetValue overload serves one record type. It reads attribute.GetId() once,
 * switches on that number, unboxes the object argument to the target property's exact type and
 * assigns it, so the caller must pass a value whose runtime type matches what that case expects.
 * Ids outside a type's mapped range fall to the default branch and throw NoSuchClassException. The
 * overloads share no state, and each call writes at most one property of the object it is given.
 */
using System;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;
namespace CYVANIX {
    public partial class CYVANIXDB_RM_AttributesManager {
        
        /// <summary>
        /// Fills one property of a WELRANO_CUSTOMER_IN_L from a boxed value. Ids 0 through 105 are
        /// mapped, 106 cases in all, and any other id throws. The overload is picked at compile
        /// time from the static type of the first argument, so the same id means different things
        /// in different overloads: id 0 sets CUSTOMER here, while in the WELRANO_ORDER_IN_L
        /// overload it sets KUNNR. An unmapped id throws from default before __theObject is
        /// touched, so a null object only fails once a case tries to assign.
        /// </summary>
        public void SetValue(WELRANO_CUSTOMER_IN_L __theObject,AttributeMetaData attribute,object value) {
            
            // GetId is called once, and its result picks the case. The case numbers must stay in
            // step with the ids the attribute metadata reports for this type. If an attribute were
            // renumbered, its value would go into whichever property now owns that id; this passes
            // silently when both are strings and throws when the cast types differ. Reordering the
            // case blocks changes nothing, because a switch matches by value, not by position.
            switch (attribute.GetId()) {
                // String cases use a reference conversion. A null value stores null in the
                // property. A value of any other runtime type, such as a boxed int 42, throws
                // InvalidCastException before anything is assigned, so the record is left
                // unchanged by that call.
                case 0:
                    __theObject.CUSTOMER = ((string)(value));
                    break;
                case 1:
                    __theObject.SORT1 = ((string)(value));
                    break;
                case 2:
                    __theObject.NAME = ((string)(value));
                    break;
                case 3:
                    __theObject.STCD1 = ((string)(value));
                    break;
                case 4:
                    __theObject.STCD2 = ((string)(value));
                    break;
                case 5:
                    __theObject.AUFSD = ((string)(value));
                    break;
                case 6:
                    __theObject.COUNTRY = ((string)(value));
                    break;
                case 7:
                    __theObject.COUNTRYISO = ((string)(value));
                    break;
                case 8:
                    __theObject.CITY = ((string)(value));
                    break;
                // POSTL_COD1 is stored as text exactly as passed, so a code with leading zeros
                // keeps them. No length or format check happens here or in any other string case.
                case 9:
                    __theObject.POSTL_COD1 = ((string)(value));
                    break;
                case 10:
                    __theObject.REGION = ((string)(value));
                    break;
                case 11:
                    __theObject.STREET = ((string)(value));
                    break;
                case 12:
                    __theObject.TEL1_NUMBR = ((string)(value));
                    break;
                case 13:
                    __theObject.FAX_NUMBER = ((string)(value));
                    break;
                case 14:
                    __theObject.ADDRESS = ((string)(value));
                    break;
                case 15:
                    __theObject.ZMERCADO = ((string)(value));
                    break;
                case 16:
                    __theObject.ZCLUSTER = ((string)(value));
                    break;
                case 17:
                    __theObject.ZGRUPO = ((string)(value));
                    break;
                case 18:
                    __theObject.ZCOND_PGM = ((string)(value));
                    break;
                case 19:
                    __theObject.ZELIMINADO = ((string)(value));
                    break;
                case 20:
                    __theObject.ZCOMPROU = ((string)(value));
                    break;
                case 21:
                    __theObject.VKORG = ((string)(value));
                    break;
                case 22:
                    __theObject.VTWEG = ((string)(value));
                    break;
                case 23:
                    __theObject.SPART = ((string)(value));
                    break;
                case 24:
                    __theObject.BEZEI = ((string)(value));
                    break;
                case 25:
                    __theObject.KLABC = ((string)(value));
                    break;
                case 26:
                    __theObject.PARVW = ((string)(value));
                    break;
                case 27:
                    __theObject.PARZA = ((string)(value));
                    break;
                case 28:
                    __theObject.KUNN2 = ((string)(value));
                    break;
                case 29:
                    __theObject.LIFNR = ((string)(value));
                    break;
                case 30:
                    __theObject.PERNR = ((string)(value));
                    break;
                case 31:
                    __theObject.PARNR = ((string)(value));
                    break;
                case 32:
                    __theObject.KNREF = ((string)(value));
                    break;
                case 33:
                    __theObject.DEFPA = ((string)(value));
                    break;
                // This is the first decimal case. Unboxing needs the boxed value to be exactly
                // decimal: a boxed 1500.00m sets KLIMK to 1500.00, while a boxed int 1500 or a
                // boxed double throws InvalidCastException. Null throws NullReferenceException, so
                // a missing amount cannot be written through any decimal case.
                case 34:
                    __theObject.KLIMK = ((decimal)(value));
                    break;
                case 35:
                    __theObject.KNKLI = ((string)(value));
                    break;
                case 36:
                    __theObject.SKFOR = ((decimal)(value));
                    break;
                case 37:
                    __theObject.SAUFT = ((decimal)(value));
                    break;
                case 38:
                    __theObject.SSOBL = ((decimal)(value));
                    break;
                case 39:
                    __theObject.KLPRZ = ((decimal)(value));
                    break;
                case 40:
                    __theObject.OBLIG = ((decimal)(value));
                    break;
                // Date cases unbox to Nullable<DateTime>. Unlike the decimal cases, a null value
                // is accepted and leaves HORDA without a value. A boxed DateTime also unboxes
                // cleanly and gives HasValue true. A date passed as text is not parsed and throws
                // InvalidCastException.
                case 41:
                    __theObject.HORDA = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 42:
                    __theObject.VWERK = ((string)(value));
                    break;
                case 43:
                    __theObject.VBELN = ((string)(value));
                    break;
                // ERDAT also exists on WELRANO_ORDER_IN_L, but at id 2 rather than 44. Ids belong
                // to a single overload, and a number valid for one record type may name an
                // unrelated property, or nothing, in another.
                case 44:
                    __theObject.ERDAT = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 45:
                    __theObject.NETWR = ((decimal)(value));
                    break;
                case 46:
                    __theObject.BSTNK = ((string)(value));
                    break;
                case 47:
                    __theObject.ZDATA_FATUR = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 48:
                    __theObject.ZDOC_FATUR = ((string)(value));
                    break;
                case 49:
                    __theObject.Z_VLR_FATUR = ((decimal)(value));
                    break;
                case 50:
                    __theObject.NOME_CONTATO = ((string)(value));
                    break;
                case 51:
                    __theObject.FONE_CONTATO = ((string)(value));
                    break;
                case 52:
                    __theObject.CEL_CONTATO = ((string)(value));
                    break;
                case 53:
                    __theObject.EMAIL_CONTATO = ((string)(value));
                    break;
                case 54:
                    __theObject.DATA_CONTATO = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 55:
                    __theObject.LZONE = ((string)(value));
                    break;
                case 56:
                    __theObject.BRSCH = ((string)(value));
                    break;
                case 57:
                    __theObject.XICMS = ((string)(value));
                    break;
                case 58:
                    __theObject.XXIPI = ((string)(value));
                    break;
                case 59:
                    __theObject.XSUBT = ((string)(value));
                    break;
                case 60:
                    __theObject.ZONAF = ((string)(value));
                    break;
                case 61:
                    __theObject.LICNR = ((string)(value));
                    break;
                case 62:
                    __theObject.TXJCD = ((string)(value));
                    break;
                case 63:
                    __theObject.KALKS = ((string)(value));
                    break;
                case 64:
                    __theObject.VKBUR = ((string)(value));
                    break;
                case 65:
                    __theObject.BZIRK = ((string)(value));
                    break;
                case 66:
                    __theObject.KDGRP = ((string)(value));
                    break;
                case 67:
                    __theObject.FONE_EMPRESA = ((string)(value));
                    break;
                case 68:
                    __theObject.EMAIL_EMPRESA = ((string)(value));
                    break;
                case 69:
                    __theObject.TAXFREE = ((string)(value));
                    break;
                case 70:
                    __theObject.CITYC = ((string)(value));
                    break;
                case 71:
                    __theObject.KONDA = ((string)(value));
                    break;
                case 72:
                    __theObject.PLTYP = ((string)(value));
                    break;
                case 73:
                    __theObject.STCD3 = ((string)(value));
                    break;
                case 74:
                    __theObject.NXTRV = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 75:
                    __theObject.INCO1 = ((string)(value));
                    break;
                case 76:
                    __theObject.INCO2 = ((string)(value));
                    break;
                case 77:
                    __theObject.CITY2 = ((string)(value));
                    break;
                case 78:
                    __theObject.LIFNR_GESTOR = ((string)(value));
                    break;
                case 79:
                    __theObject.LIFNR_SUPERVISOR = ((string)(value));
                    break;
                case 80:
                    __theObject.LIFNR_VENDEDOR = ((string)(value));
                    break;
                case 81:
                    __theObject.TEM_JUSTIFICATIVA = ((string)(value));
                    break;
                // LATITUDE and LONGITUDE are strings, so coordinates are kept as text with no
                // numeric validation. A boxed double such as -23.5 throws InvalidCastException and
                // must be converted to a string by the caller first.
                case 82:
                    __theObject.LATITUDE = ((string)(value));
                    break;
                case 83:
                    __theObject.LONGITUDE = ((string)(value));
                    break;
                case 84:
                    __theObject.STATUS = ((string)(value));
                    break;
                // FINANCIAL_BALANCE takes a decimal like KLIMK. Negative or very large values pass
                // through unchanged, because none of these assignments checks a range.
                case 85:
                    __theObject.FINANCIAL_BALANCE = ((decimal)(value));
                    break;
                case 86:
                    __theObject.HEADER_TEXT = ((string)(value));
                    break;
                case 87:
                    __theObject.STATUS_DESC = ((string)(value));
                    break;
                case 88:
                    __theObject.VKORG_DESC = ((string)(value));
                    break;
                case 89:
                    __theObject.STATUS_COLOR_HEX = ((string)(value));
                    break;
                case 90:
                    __theObject.SALES_TEAM_ID = ((string)(value));
                    break;
                case 91:
                    __theObject.CONTACT_ID = ((string)(value));
                    break;
                case 92:
                    __theObject.EMAIL_XML = ((string)(value));
                    break;
                case 93:
                    __theObject.GROUP_PRICE_DESC = ((string)(value));
                    break;
                case 94:
                    __theObject.NAME_BRAND = ((string)(value));
                    break;
                case 95:
                    __theObject.SUFRAMA = ((string)(value));
                    break;
                // SUFRAMA_VALIDITY and ST_ESPECIAL_VALIDITY at 96 and 97 are nullable dates, so
                // either can be cleared by passing null. The string SUFRAMA at 95 accepts null as
                // well.
                case 96:
                    __theObject.SUFRAMA_VALIDITY = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 97:
                    __theObject.ST_ESPECIAL_VALIDITY = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 98:
                    __theObject.IS_CONTRACT = ((string)(value));
                    break;
                case 99:
                    __theObject.OBS_COMMERCIAL = ((string)(value));
                    break;
                // MOBILE_ID has a different id in each overload: 100 here, 125 for orders, 4 for
                // order observations, 5 for partner suggestions and 3 for order items. A caller
                // that hard-codes one of these numbers must use the one for the matching overload.
                case 100:
                    __theObject.MOBILE_ID = ((string)(value));
                    break;
                case 101:
                    __theObject.CONTRACT_LEVEL = ((string)(value));
                    break;
                case 102:
                    __theObject.PARTNER_RECOMPENSE_FACTOR = ((string)(value));
                    break;
                case 103:
                    __theObject.FIELD_AUX_1 = ((string)(value));
                    break;
                case 104:
                    __theObject.FIELD_AUX_2 = ((string)(value));
                    break;
                // This is the highest mapped id for this type. A new property on the record needs
                // its own case, otherwise setting it reaches default and throws.
                case 105:
                    __theObject.CLAS_CONTAB = ((string)(value));
                    break;
                // Any id not matched above lands here, including negative ids and 106 or higher.
                // The exception is built with the constant 33000 only, which is the same argument
                // every overload passes. Neither the offending id nor the record type is passed
                // with it.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Fills one property of a WELRANO_ORDER_IN_L, with ids 0 through 146 mapped, 147 cases in
        /// all. Most non-string properties here are decimals, and those casts are strict. Each
        /// decimal case accepts only a boxed decimal, never null or another numeric type, so such
        /// values must be converted before the call. The nullable dates at ids 2, 17, 26 and 140
        /// are the only non-string properties that accept null.
        /// </summary>
        public void SetValue(WELRANO_ORDER_IN_L __theObject,AttributeMetaData attribute,object value) {
            
            // Each call writes at most one property, so setting a whole order takes one call per
            // attribute. No case reads any other property, so the order of those calls does not
            // affect the result stored for each id.
            switch (attribute.GetId()) {
                // Id 0 here is KUNNR, whereas id 0 in the customer overload is CUSTOMER. Metadata
                // taken from the wrong type would still match a case and write the wrong field
                // whenever the cast types agree, as they do here, where both are strings.
                case 0:
                    __theObject.KUNNR = ((string)(value));
                    break;
                case 1:
                    __theObject.VBELN = ((string)(value));
                    break;
                case 2:
                    __theObject.ERDAT = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 3:
                    __theObject.AUART = ((string)(value));
                    break;
                case 4:
                    __theObject.VBTYP = ((string)(value));
                    break;
                case 5:
                    __theObject.VKORG = ((string)(value));
                    break;
                case 6:
                    __theObject.VTWEG = ((string)(value));
                    break;
                case 7:
                    __theObject.SPART = ((string)(value));
                    break;
                case 8:
                    __theObject.BSTNK = ((string)(value));
                    break;
                case 9:
                    __theObject.POSNR = ((string)(value));
                    break;
                case 10:
                    __theObject.MATNR = ((string)(value));
                    break;
                case 11:
                    __theObject.ARKTX = ((string)(value));
                    break;
                // Quantities are decimal, so a fractional 2.5m is stored as is. A boxed int 3 must
                // be converted to 3m by the caller, or the unbox throws InvalidCastException.
                case 12:
                    __theObject.KWMENG = ((decimal)(value));
                    break;
                case 13:
                    __theObject.NETWR = ((decimal)(value));
                    break;
                case 14:
                    __theObject.KZWI1 = ((decimal)(value));
                    break;
                case 15:
                    __theObject.ZSTATUS_PEDIDO = ((string)(value));
                    break;
                case 16:
                    __theObject.ZSTATUS_CREDITO = ((string)(value));
                    break;
                case 17:
                    __theObject.ZDATA_FATUR = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 18:
                    __theObject.ZDOC_FATUR = ((string)(value));
                    break;
                case 19:
                    __theObject.ZNOTA_FISCAL = ((string)(value));
                    break;
                case 20:
                    __theObject.ZESTOQUE = ((string)(value));
                    break;
                case 21:
                    __theObject.ICMI = ((decimal)(value));
                    break;
                case 22:
                    __theObject.BX41 = ((decimal)(value));
                    break;
                case 23:
                    __theObject.BX23 = ((decimal)(value));
                    break;
                case 24:
                    __theObject.ZDES = ((decimal)(value));
                    break;
                case 25:
                    __theObject.ZVLR_TOTAL = ((decimal)(value));
                    break;
                case 26:
                    __theObject.VDATU = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 27:
                    __theObject.AUGRU = ((string)(value));
                    break;
                case 28:
                    __theObject.ZTERM = ((string)(value));
                    break;
                case 29:
                    __theObject.VTEXT = ((string)(value));
                    break;
                case 30:
                    __theObject.INCO1 = ((string)(value));
                    break;
                case 31:
                    __theObject.BEZEI = ((string)(value));
                    break;
                case 32:
                    __theObject.WERKS = ((string)(value));
                    break;
                case 33:
                    __theObject.STATUS = ((string)(value));
                    break;
                case 34:
                    __theObject.QTDFAT = ((decimal)(value));
                    break;
                case 35:
                    __theObject.QTD_TOT_ORDEM = ((decimal)(value));
                    break;
                case 36:
                    __theObject.QTD_TOT_FATURA = ((decimal)(value));
                    break;
                case 37:
                    __theObject.STATUS_TOTAL = ((string)(value));
                    break;
                case 38:
                    __theObject.ABSTK = ((string)(value));
                    break;
                case 39:
                    __theObject.ABSTA = ((string)(value));
                    break;
                case 40:
                    __theObject.BSTKD = ((string)(value));
                    break;
                case 41:
                    __theObject.LIFNR = ((string)(value));
                    break;
                case 42:
                    __theObject.ZVLR_TOT_BX41 = ((decimal)(value));
                    break;
                case 43:
                    __theObject.ZVLR_TOT_BX13 = ((decimal)(value));
                    break;
                case 44:
                    __theObject.KUNNR2 = ((string)(value));
                    break;
                case 45:
                    __theObject.LIFSK = ((string)(value));
                    break;
                case 46:
                    __theObject.BX72 = ((decimal)(value));
                    break;
                case 47:
                    __theObject.BX82 = ((decimal)(value));
                    break;
                case 48:
                    __theObject.BX13 = ((decimal)(value));
                    break;
                case 49:
                    __theObject.ZCOF = ((decimal)(value));
                    break;
                case 50:
                    __theObject.ZPIS = ((decimal)(value));
                    break;
                case 51:
                    __theObject.BXZF = ((decimal)(value));
                    break;
                case 52:
                    __theObject.ZVLR_TOT_BX23 = ((decimal)(value));
                    break;
                case 53:
                    __theObject.ZVLR_TOT_BX72 = ((decimal)(value));
                    break;
                case 54:
                    __theObject.ZVLR_TOT_BX82 = ((decimal)(value));
                    break;
                case 55:
                    __theObject.ZVLR_TOT_ZCOF = ((decimal)(value));
                    break;
                case 56:
                    __theObject.ZVLR_TOT_ZPIS = ((decimal)(value));
                    break;
                case 57:
                    __theObject.ZVLR_TOT_BXZF = ((decimal)(value));
                    break;
                case 58:
                    __theObject.IHREZ = ((string)(value));
                    break;
                case 59:
                    __theObject.SDABW = ((string)(value));
                    break;
                case 60:
                    __theObject.TDLINE = ((string)(value));
                    break;
                case 61:
                    __theObject.NAME1 = ((string)(value));
                    break;
                case 62:
                    __theObject.LIFNR_VENDEDOR = ((string)(value));
                    break;
                case 63:
                    __theObject.LIFNR_SUPERVISOR = ((string)(value));
                    break;
                case 64:
                    __theObject.LIFNR_GESTOR = ((string)(value));
                    break;
                case 65:
                    __theObject.UMREN = ((decimal)(value));
                    break;
                case 66:
                    __theObject.UMREZ = ((decimal)(value));
                    break;
                case 67:
                    __theObject.STATUS_ORDER = ((string)(value));
                    break;
                case 68:
                    __theObject.STATUS_ORDER_DESC = ((string)(value));
                    break;
                case 69:
                    __theObject.STATUS_BILLING = ((string)(value));
                    break;
                case 70:
                    __theObject.STATUS_BILLING_DESC = ((string)(value));
                    break;
                case 71:
                    __theObject.STATUS_ORDER_COLOR_HEX = ((string)(value));
                    break;
                case 72:
                    __theObject.STATUS_BILLING_COLOR_HEX = ((string)(value));
                    break;
                case 73:
                    __theObject.HEAD_STATUS_BILLING_DESC = ((string)(value));
                    break;
                case 74:
                    __theObject.HEAD_STATUS_BILLING_COL_HEX = ((string)(value));
                    break;
                case 75:
                    __theObject.HEAD_NETWR = ((decimal)(value));
                    break;
                // IS_HEADER is a string, not a bool. A boxed true throws InvalidCastException, and
                // whatever text is given is stored without being checked against any allowed
                // values.
                case 76:
                    __theObject.IS_HEADER = ((string)(value));
                    break;
                case 77:
                    __theObject.ITEM_VOLUME = ((decimal)(value));
                    break;
                case 78:
                    __theObject.ITEM_CUBAGE = ((decimal)(value));
                    break;
                case 79:
                    __theObject.ITEM_UNIT_MEASUREMENT = ((string)(value));
                    break;
                case 80:
                    __theObject.ITEM_COMISSION = ((decimal)(value));
                    break;
                case 81:
                    __theObject.ITEM_ADDITIONAL = ((decimal)(value));
                    break;
                case 82:
                    __theObject.ITEM_RECOMPENSE = ((decimal)(value));
                    break;
                case 83:
                    __theObject.ITEM_COMISSION_RECOMPENSE = ((decimal)(value));
                    break;
                case 84:
                    __theObject.HEADER_IPI_ALIQUOT = ((decimal)(value));
                    break;
                case 85:
                    __theObject.HEADER_IPI_VALUE = ((decimal)(value));
                    break;
                case 86:
                    __theObject.HEADER_ST_ALIQUOT = ((decimal)(value));
                    break;
                case 87:
                    __theObject.HEADER_ST_BASE = ((decimal)(value));
                    break;
                case 88:
                    __theObject.HEADER_ST_VALUE = ((decimal)(value));
                    break;
                case 89:
                    __theObject.HEADER_REDUCTION_VALUE = ((decimal)(value));
                    break;
                case 90:
                    __theObject.HEADER_ICMS_BASE = ((decimal)(value));
                    break;
                case 91:
                    __theObject.HEADER_ICMS_VALUE = ((decimal)(value));
                    break;
                case 92:
                    __theObject.HEADER_PIS_ALIQUOT = ((decimal)(value));
                    break;
                case 93:
                    __theObject.HEADER_COFINS_ALIQUOT = ((decimal)(value));
                    break;
                case 94:
                    __theObject.HEADER_OBS_TRANSPORT = ((string)(value));
                    break;
                case 95:
                    __theObject.HEADER_OBS_COMMERCIAL = ((string)(value));
                    break;
                case 96:
                    __theObject.HEADER_OBS_INVOICE = ((string)(value));
                    break;
                case 97:
                    __theObject.HEADER_CREATED_BY = ((string)(value));
                    break;
                case 98:
                    __theObject.HEADER_REASON_REFUSAL = ((string)(value));
                    break;
                case 99:
                    __theObject.HEADER_REASON_REFUSAL_ID = ((string)(value));
                    break;
                case 100:
                    __theObject.ITEM_REASON_REFUSAL_ID = ((string)(value));
                    break;
                case 101:
                    __theObject.ITEM_REASON_REFUSAL_DESC = ((string)(value));
                    break;
                case 102:
                    __theObject.HEADER_CUBAGE = ((decimal)(value));
                    break;
                case 103:
                    __theObject.HEADER_VOLUME = ((decimal)(value));
                    break;
                case 104:
                    __theObject.ITEM_DISCOUNT_ADDITIONAL = ((decimal)(value));
                    break;
                case 105:
                    __theObject.HEADER_COMISSION = ((decimal)(value));
                    break;
                case 106:
                    __theObject.HEADER_RECOMPENSE = ((decimal)(value));
                    break;
                case 107:
                    __theObject.HEADER_PIS_VALUE = ((decimal)(value));
                    break;
                case 108:
                    __theObject.HEADER_COFINS_VALUE = ((decimal)(value));
                    break;
                case 109:
                    __theObject.HEADER_TYPE_ORDER = ((string)(value));
                    break;
                case 110:
                    __theObject.ITEM_VALUE_GROSS = ((decimal)(value));
                    break;
                case 111:
                    __theObject.HEADER_VALUE_NET = ((decimal)(value));
                    break;
                case 112:
                    __theObject.HEADER_DISCOUNT_PRICE_LIST = ((decimal)(value));
                    break;
                case 113:
                    __theObject.HEADER_DISCOUNT_PAY_COND = ((decimal)(value));
                    break;
                case 114:
                    __theObject.HEADER_DISCOUNT_PRICE_GROUP = ((decimal)(value));
                    break;
                case 115:
                    __theObject.HEADER_DISCOUNT_FREE = ((decimal)(value));
                    break;
                case 116:
                    __theObject.HEADER_DISCOUNT_CUSTOMER = ((decimal)(value));
                    break;
                case 117:
                    __theObject.HEADER_DISCOUNT_BONUS = ((decimal)(value));
                    break;
                case 118:
                    __theObject.ITEM_DISCOUNT = ((decimal)(value));
                    break;
                case 119:
                    __theObject.HEADER_ICMS_ALIQUOT = ((decimal)(value));
                    break;
                // HEADER_LATITUDE and HEADER_LONGITUDE follow the same text-only rule as the
                // customer coordinates at ids 82 and 83 of that overload.
                case 120:
                    __theObject.HEADER_LATITUDE = ((string)(value));
                    break;
                case 121:
                    __theObject.HEADER_LONGITUDE = ((string)(value));
                    break;
                case 122:
                    __theObject.HEADER_PRICE_LIST_ID = ((string)(value));
                    break;
                case 123:
                    __theObject.TYPE_ENTITY = ((string)(value));
                    break;
                case 124:
                    __theObject.REASON_REFUSAL_ID = ((string)(value));
                    break;
                case 125:
                    __theObject.MOBILE_ID = ((string)(value));
                    break;
                case 126:
                    __theObject.SHIPPING_TYPE = ((string)(value));
                    break;
                case 127:
                    __theObject.SHIPPING_VALUE = ((decimal)(value));
                    break;
                case 128:
                    __theObject.ADDRESS_BILLING = ((string)(value));
                    break;
                case 129:
                    __theObject.ADDRESS_DELIVERY = ((string)(value));
                    break;
                case 130:
                    __theObject.CENTER_DESCRIPTION = ((string)(value));
                    break;
                case 131:
                    __theObject.CARRIER_NAME = ((string)(value));
                    break;
                case 132:
                    __theObject.CARRIER_CITY = ((string)(value));
                    break;
                case 133:
                    __theObject.REDISPATCHING_NAME = ((string)(value));
                    break;
                case 134:
                    __theObject.REDISPATCHING_NAME_2 = ((string)(value));
                    break;
                case 135:
                    __theObject.ORDER_ID_REF = ((string)(value));
                    break;
                case 136:
                    __theObject.PARTNER_TYPE = ((string)(value));
                    break;
                case 137:
                    __theObject.FIELD_AUX_1 = ((string)(value));
                    break;
                case 138:
                    __theObject.FIELD_AUX_2 = ((string)(value));
                    break;
                case 139:
                    __theObject.CUSTOMER_NAME = ((string)(value));
                    break;
                // PERIOD is the last date case in this overload, and null leaves it without a
                // value rather than throwing.
                case 140:
                    __theObject.PERIOD = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 141:
                    __theObject.HIERARCHY = ((string)(value));
                    break;
                case 142:
                    __theObject.TYPE_SYNC = ((string)(value));
                    break;
                // VALUE_AUX_1 to VALUE_AUX_3 occupy ids 143 to 145 here and 61 to 63 in the
                // order-items overload. Both sets are decimal and reject null.
                case 143:
                    __theObject.VALUE_AUX_1 = ((decimal)(value));
                    break;
                case 144:
                    __theObject.VALUE_AUX_2 = ((decimal)(value));
                    break;
                case 145:
                    __theObject.VALUE_AUX_3 = ((decimal)(value));
                    break;
                case 146:
                    __theObject.PARTNER_CHILDREN_ID = ((string)(value));
                    break;
                // Reached for ids such as 147 or -1, with the same 33000 argument as every other
                // default branch.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Fills one property of a WELRANO_ORDER_OBS_IN_L, ids 0 through 7. Every mapped property
        /// here is a string, so the only failures are an unmapped id or a value that is not a
        /// string. Null is stored as null for every id, which makes this the only overload in the
        /// file where no mapped id rejects null.
        /// </summary>
        public void SetValue(WELRANO_ORDER_OBS_IN_L __theObject,AttributeMetaData attribute,object value) {
            
            // A value of the wrong runtime type throws before assignment, so a failed call leaves
            // the observation record as it was before the call.
            switch (attribute.GetId()) {
                case 0:
                    __theObject.ORDER_ID = ((string)(value));
                    break;
                case 1:
                    __theObject.PARTNER_ID = ((string)(value));
                    break;
                case 2:
                    __theObject.ID = ((string)(value));
                    break;
                case 3:
                    __theObject.OBSERVATION = ((string)(value));
                    break;
                case 4:
                    __theObject.MOBILE_ID = ((string)(value));
                    break;
                // SEQUENCE_OBS is typed as string. A boxed int sequence number such as 3 throws
                // InvalidCastException, so it has to be passed as the text "3".
                case 5:
                    __theObject.SEQUENCE_OBS = ((string)(value));
                    break;
                case 6:
                    __theObject.SALES_ORGANIZATION_ID = ((string)(value));
                    break;
                case 7:
                    __theObject.TYPE_SYNC = ((string)(value));
                    break;
                // Ids 8 and above, and negative ids, throw here.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Fills one property of a WELRANO_PARTNER_SUGGESTION_IN_L, ids 0 through 9. Every case
        /// takes a string except VALUE at id 4, which requires a boxed decimal. MONTH and YEAR are
        /// strings too, so they are stored as given with no range or format check; a month of "13"
        /// would be accepted.
        /// </summary>
        public void SetValue(WELRANO_PARTNER_SUGGESTION_IN_L __theObject,AttributeMetaData attribute,object value) {
            
            switch (attribute.GetId()) {
                case 0:
                    __theObject.PARTNER_ID = ((string)(value));
                    break;
                case 1:
                    __theObject.SALES_ORGANIZATION_ID = ((string)(value));
                    break;
                // A boxed int month such as 7 throws InvalidCastException, so the month must
                // arrive as text.
                case 2:
                    __theObject.MONTH = ((string)(value));
                    break;
                case 3:
                    __theObject.YEAR = ((string)(value));
                    break;
                // This is the only non-string case in this overload. A boxed 250.75m stores
                // 250.75, while null throws NullReferenceException, so a suggestion without an
                // amount cannot be written through this id.
                case 4:
                    __theObject.VALUE = ((decimal)(value));
                    break;
                case 5:
                    __theObject.MOBILE_ID = ((string)(value));
                    break;
                case 6:
                    __theObject.SUGGESTION_ID = ((string)(value));
                    break;
                case 7:
                    __theObject.BRAND_ID = ((string)(value));
                    break;
                case 8:
                    __theObject.BRAND_DESC = ((string)(value));
                    break;
                case 9:
                    __theObject.BUSINESS_SECTOR_ID = ((string)(value));
                    break;
                // Ids 10 and above, and negative ids, throw here.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Fills one property of a WELRANO_ORDER_ITEMS_IN_L, ids 0 through 70. Properties are a mix
        /// of strings, decimals and nullable dates, with the dates at ids 5, 24, 51, 67 and 68.
        /// BONUS at id 40 is a string even though most neighbouring amount fields are decimal, so
        /// its value must be passed as text.
        /// </summary>
        public void SetValue(WELRANO_ORDER_ITEMS_IN_L __theObject,AttributeMetaData attribute,object value) {
            
            // Tax amounts, aliquots and their precision variants are separate decimal properties,
            // and none is derived from another here. A caller must set each one it needs, because
            // writing a base does not update the matching value.
            switch (attribute.GetId()) {
                case 0:
                    __theObject.ORDER_ID = ((string)(value));
                    break;
                case 1:
                    __theObject.PARTNER_ID = ((string)(value));
                    break;
                case 2:
                    __theObject.ITEM_POSITION = ((string)(value));
                    break;
                case 3:
                    __theObject.MOBILE_ID = ((string)(value));
                    break;
                case 4:
                    __theObject.BILLING_DOCUMENT_ID = ((string)(value));
                    break;
                case 5:
                    __theObject.BILLING_DOCUMENT_DATE = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 6:
                    __theObject.INVOICE_DOCUMENT_ID = ((string)(value));
                    break;
                case 7:
                    __theObject.PRODUCT_ID = ((string)(value));
                    break;
                case 8:
                    __theObject.PRODUCT_NAME = ((string)(value));
                    break;
                // VALUE, VALUE_GROSS and VALUE_TOTAL at ids 9 to 11 are independent writes.
                // Setting VALUE to 100m leaves VALUE_TOTAL whatever it was before.
                case 9:
                    __theObject.VALUE = ((decimal)(value));
                    break;
                case 10:
                    __theObject.VALUE_GROSS = ((decimal)(value));
                    break;
                case 11:
                    __theObject.VALUE_TOTAL = ((decimal)(value));
                    break;
                case 12:
                    __theObject.QUANTITY_BILLED = ((decimal)(value));
                    break;
                case 13:
                    __theObject.QUANTITY_PURCHASED = ((decimal)(value));
                    break;
                case 14:
                    __theObject.STATUS_BILLING = ((string)(value));
                    break;
                case 15:
                    __theObject.STATUS_BILLING_DESC = ((string)(value));
                    break;
                case 16:
                    __theObject.STATUS_BILLING_COLOR_HEX = ((string)(value));
                    break;
                case 17:
                    __theObject.REASON_REFUSAL_ID = ((string)(value));
                    break;
                case 18:
                    __theObject.UNIT_MEASUREMENT = ((string)(value));
                    break;
                case 19:
                    __theObject.CUBAGE = ((decimal)(value));
                    break;
                case 20:
                    __theObject.VOLUME = ((decimal)(value));
                    break;
                case 21:
                    __theObject.DISCOUNT = ((decimal)(value));
                    break;
                case 22:
                    __theObject.COMISSION = ((decimal)(value));
                    break;
                case 23:
                    __theObject.RECOMPENSE = ((decimal)(value));
                    break;
                case 24:
                    __theObject.DATE_ESTIMATE_BILLING = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 25:
                    __theObject.COMISSION_RECOMPENSE = ((decimal)(value));
                    break;
                case 26:
                    __theObject.PRODUCT_MULTIPLE = ((decimal)(value));
                    break;
                case 27:
                    __theObject.QUANTITY_VOLUME = ((decimal)(value));
                    break;
                case 28:
                    __theObject.PRODUCT_WEIGHT_GROSS = ((decimal)(value));
                    break;
                case 29:
                    __theObject.ICMS_BASE = ((decimal)(value));
                    break;
                case 30:
                    __theObject.ICMS_ALIQUOT = ((decimal)(value));
                    break;
                case 31:
                    __theObject.ICMS_ALIQUOT_PRECISION = ((decimal)(value));
                    break;
                case 32:
                    __theObject.ICMS_VALUE = ((decimal)(value));
                    break;
                case 33:
                    __theObject.ST_BASE = ((decimal)(value));
                    break;
                case 34:
                    __theObject.ST_ALIQUOT = ((decimal)(value));
                    break;
                // ST_VALUE is decimal here, while WELRANO_DATA_TAX has a property of the same name
                // at id 3 typed as string. A boxed decimal that is valid for this case would throw
                // InvalidCastException in that overload, and a string valid there throws here.
                case 35:
                    __theObject.ST_VALUE = ((decimal)(value));
                    break;
                case 36:
                    __theObject.IPI_ALIQUOT = ((decimal)(value));
                    break;
                case 37:
                    __theObject.IPI_VALUE = ((decimal)(value));
                    break;
                case 38:
                    __theObject.REDUCTION_VALUE = ((decimal)(value));
                    break;
                case 39:
                    __theObject.ADDITIONAL = ((decimal)(value));
                    break;
                // A boxed bool or decimal throws InvalidCastException here, and null is stored as
                // null.
                case 40:
                    __theObject.BONUS = ((string)(value));
                    break;
                case 41:
                    __theObject.PIS_ALIQUOT = ((decimal)(value));
                    break;
                case 42:
                    __theObject.PIS_ALIQUOT_PRECISION = ((decimal)(value));
                    break;
                case 43:
                    __theObject.PIS_VALUE = ((decimal)(value));
                    break;
                case 44:
                    __theObject.COFINS_ALIQUOT = ((decimal)(value));
                    break;
                case 45:
                    __theObject.COFINS_ALIQUOT_PRECISION = ((decimal)(value));
                    break;
                case 46:
                    __theObject.COFINS_VALUE = ((decimal)(value));
                    break;
                case 47:
                    __theObject.VALUE_NEGOTIATED = ((decimal)(value));
                    break;
                case 48:
                    __theObject.FIELD_AUX_1 = ((string)(value));
                    break;
                case 49:
                    __theObject.FIELD_AUX_2 = ((string)(value));
                    break;
                case 50:
                    __theObject.ITEM_FIRST_TIME = ((string)(value));
                    break;
                // A null DATE_CANCELED is accepted. Its neighbours VALUE_CANCELED and
                // QUANTITY_CANCELED at 52 and 53 are decimal and reject null, so the date can be
                // cleared but the two amounts can only be set to a number such as 0m.
                case 51:
                    __theObject.DATE_CANCELED = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 52:
                    __theObject.VALUE_CANCELED = ((decimal)(value));
                    break;
                case 53:
                    __theObject.QUANTITY_CANCELED = ((decimal)(value));
                    break;
                case 54:
                    __theObject.CUSTOMER_ID = ((string)(value));
                    break;
                case 55:
                    __theObject.SALES_ORGANIZATION_ID = ((string)(value));
                    break;
                case 56:
                    __theObject.NAME_COMPANY = ((string)(value));
                    break;
                case 57:
                    __theObject.ORDER_TYPE = ((string)(value));
                    break;
                case 58:
                    __theObject.REASON_REFUSAL_DESC = ((string)(value));
                    break;
                case 59:
                    __theObject.TYPE_SYNC = ((string)(value));
                    break;
                case 60:
                    __theObject.VALUE_WITHOUT_BONUS = ((decimal)(value));
                    break;
                case 61:
                    __theObject.VALUE_AUX_1 = ((decimal)(value));
                    break;
                case 62:
                    __theObject.VALUE_AUX_2 = ((decimal)(value));
                    break;
                case 63:
                    __theObject.VALUE_AUX_3 = ((decimal)(value));
                    break;
                case 64:
                    __theObject.SHIPPING_VALUE = ((decimal)(value));
                    break;
                case 65:
                    __theObject.BRAND_ID = ((string)(value));
                    break;
                case 66:
                    __theObject.SPART = ((string)(value));
                    break;
                case 67:
                    __theObject.DATE_CREATION = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 68:
                    __theObject.PERIOD = ((System.Nullable<System.DateTime>)(value));
                    break;
                case 69:
                    __theObject.STATUS_ORDER = ((string)(value));
                    break;
                case 70:
                    __theObject.TYPE_DOCUMENT = ((string)(value));
                    break;
                // Ids 71 and above, and negative ids, throw here.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Fills one property of a WELRANO_CONTACT_FUNCTION, ids 0 through 2. Id 2 writes
        /// SurrogateKey, which has no case in any of the _IN_L overloads above.
        /// </summary>
        public void SetValue(WELRANO_CONTACT_FUNCTION __theObject,AttributeMetaData attribute,object value) {
            
            switch (attribute.GetId()) {
                case 0:
                    __theObject.CONTACT_FUNCTION_ID = ((string)(value));
                    break;
                case 1:
                    __theObject.NAME = ((string)(value));
                    break;
                // The value is first unboxed to Nullable<long>, then .Value takes out the long. A
                // boxed 42L becomes 42. Null passes the cast, but .Value then throws
                // InvalidOperationException. A boxed int 42 throws InvalidCastException, because
                // unboxing needs the exact underlying type.
                case 2:
                    __theObject.SurrogateKey = ((System.Nullable<long>)(value)).Value;
                    break;
                // Ids 3 and above, and negative ids, throw here.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Fills one property of a WELRANO_DATA_PARAMETER, ids 0 through 4. Ids 0 to 2 map to
        /// CONDITION_TYPE, CONDITION_PRIORITY and KEY_VALUE, the same three string properties at
        /// the same ids as in the pricing and tax overloads, so the same id and value work for all
        /// three types. PARAMETER_VALUE at id 3 is text.
        /// </summary>
        public void SetValue(WELRANO_DATA_PARAMETER __theObject,AttributeMetaData attribute,object value) {
            
            switch (attribute.GetId()) {
                case 0:
                    __theObject.CONDITION_TYPE = ((string)(value));
                    break;
                case 1:
                    __theObject.CONDITION_PRIORITY = ((string)(value));
                    break;
                case 2:
                    __theObject.KEY_VALUE = ((string)(value));
                    break;
                case 3:
                    __theObject.PARAMETER_VALUE = ((string)(value));
                    break;
                // SurrogateKey is at id 4 here, and the value must be a boxed long. Null throws
                // InvalidOperationException from .Value, so the key cannot be cleared through this
                // method.
                case 4:
                    __theObject.SurrogateKey = ((System.Nullable<long>)(value)).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Fills one property of a WELRANO_DATA_PRICING, ids 0 through 4. It matches the parameter
        /// overload id for id, except at 3, where PRICING_VALUE is a decimal. A value that suits
        /// the parameter overload at that id, such as the string "10", throws InvalidCastException
        /// here.
        /// </summary>
        public void SetValue(WELRANO_DATA_PRICING __theObject,AttributeMetaData attribute,object value) {
            
            switch (attribute.GetId()) {
                case 0:
                    __theObject.CONDITION_TYPE = ((string)(value));
                    break;
                case 1:
                    __theObject.CONDITION_PRIORITY = ((string)(value));
                    break;
                case 2:
                    __theObject.KEY_VALUE = ((string)(value));
                    break;
                // A boxed 10.5m stores 10.5, while null throws NullReferenceException during the
                // unbox.
                case 3:
                    __theObject.PRICING_VALUE = ((decimal)(value));
                    break;
                case 4:
                    __theObject.SurrogateKey = ((System.Nullable<long>)(value)).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Fills one property of a WELRANO_DATA_TAX, ids 0 through 6. After the three shared string
        /// ids, ST_VALUE at id 3 is a string, TAX and BASE at 4 and 5 are decimals, and
        /// SurrogateKey moves to id 6. The key's id therefore differs across the types that carry
        /// it: 2 for contact functions, 4 for parameters and pricing, and 6 here.
        /// </summary>
        public void SetValue(WELRANO_DATA_TAX __theObject,AttributeMetaData attribute,object value) {
            
            switch (attribute.GetId()) {
                case 0:
                    __theObject.CONDITION_TYPE = ((string)(value));
                    break;
                case 1:
                    __theObject.CONDITION_PRIORITY = ((string)(value));
                    break;
                case 2:
                    __theObject.KEY_VALUE = ((string)(value));
                    break;
                case 3:
                    __theObject.ST_VALUE = ((string)(value));
                    break;
                // TAX and BASE are separate writes, and nothing here computes one from the other.
                // Both reject null and any boxed type other than decimal.
                case 4:
                    __theObject.TAX = ((decimal)(value));
                    break;
                case 5:
                    __theObject.BASE = ((decimal)(value));
                    break;
                // This SurrogateKey case uses the same unwrap as the others: only the id number
                // changes per type. A boxed long is required, and null fails at .Value.
                case 6:
                    __theObject.SurrogateKey = ((System.Nullable<long>)(value)).Value;
                    break;
                // Ids 7 and above throw here. Ids 4 and 5 are valid for this type, although for
                // parameters id 4 is SurrogateKey and id 5 is out of range.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
    }
}
