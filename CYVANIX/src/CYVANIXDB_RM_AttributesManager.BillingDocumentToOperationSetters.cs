/*
 * Writes one attribute value into an entity object. Each SetValue overload takes an object of one
 * WELRANO_ type and reads the numeric id from the AttributeMetaData. It then stores value, cast to
 * the member's declared type, into the member that id selects. The overloads share no state and
 * read nothing but their arguments, and the compiler picks one by the static type of the first
 * argument. An id with no case falls out of the switch to a NoSuchClassException built with 33000.
 * A value whose runtime type does not match the cast throws before that call stores anything, and
 * several types also accept ids 20001 to 20006 for pending and replay members.
 */
namespace CYVANIX
{
    public partial class CYVANIXDB_RM_AttributesManager
    {
        /// <summary>
        /// Maps ids 0 through 24 of a billing document, one member each, with 24 going to
        /// SurrogateKey; any other id, negative or above 24, reaches the throw. For example, id 5
        /// with a boxed 12.5m sets VALUE_NET to 12.5. The same number boxed as a double fails with
        /// InvalidCastException, because unboxing to decimal accepts only a boxed decimal.
        /// </summary>
        public void SetValue(WELRANO_BILLING_DOCUMENT __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            // GetId is called once per call and its result alone chooses the case; the order of
            // the case labels below has no effect on which one runs.
            switch (attribute.GetId())
            {
                case 0: 
                    // A string cast accepts null, so a null value stores null in ORDER_ID; any
                    // non-string value throws InvalidCastException and leaves the member
                    // unchanged.
                    __theObject.ORDER_ID = (string)value; 
                    // The return is what keeps a matched id from reaching the throw after the
                    // switch; a break here would end the switch and still raise the exception.
                    return;
                case 1: 
                    __theObject.BILLING_DOCUMENT_ID = (string)value; 
                    return;
                case 2: 
                    __theObject.PART_NUMBER = (string)value; 
                    return;
                case 3: 
                    __theObject.TYPE = (string)value; 
                    return;
                case 4: 
                    __theObject.CATEGORY = (string)value; 
                    return;
                case 5: 
                    // VALUE_NET is a non-nullable decimal, so unboxing a null value throws
                    // NullReferenceException; a caller must send a boxed decimal, never null, for
                    // ids 5, 6, 15 and 20 of this type.
                    __theObject.VALUE_NET = (decimal)value; 
                    return;
                case 6: 
                    __theObject.VALUE_TAX = (decimal)value; 
                    return;
                case 7: 
                    __theObject.CUSTOMER_ID = (string)value; 
                    return;
                case 8: 
                    // DATE_DUE takes a nullable DateTime, so here null is allowed and stores null,
                    // and a boxed DateTime is stored as is; a date passed as a string throws
                    // InvalidCastException.
                    __theObject.DATE_DUE = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 9: 
                    __theObject.SALES_ORGANIZATION_ID = (string)value; 
                    return;
                case 10: 
                    __theObject.DISTRIBUTION_CHANNEL_ID = (string)value; 
                    return;
                case 11: 
                    __theObject.PAYMENT_CONDITION_ID = (string)value; 
                    return;
                case 12: 
                    __theObject.STATUS_DESC = (string)value; 
                    return;
                case 13: 
                    __theObject.DATE_EMISSION = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 14: 
                    __theObject.INVOICE_ID = (string)value; 
                    return;
                case 15: 
                    __theObject.VALUE_TOTAL = (decimal)value; 
                    return;
                case 16: 
                    __theObject.PARTNER_ID = (string)value; 
                    return;
                case 17: 
                    __theObject.CARRIER_NAME = (string)value; 
                    return;
                case 18: 
                    __theObject.STATUS_COLOR_HEX = (string)value; 
                    return;
                case 19: 
                    __theObject.ORDER_ITEM_POSITION = (string)value; 
                    return;
                case 20: 
                    __theObject.QUANTITY_PURCHASED = (decimal)value; 
                    return;
                case 21: 
                    // QUANTITY_BILLED is a string on this type but a decimal on the invoice item
                    // overload, so the same member name needs different value types depending on
                    // which overload is called.
                    __theObject.QUANTITY_BILLED = (string)value; 
                    return;
                case 22: 
                    __theObject.PART_TOTAL = (string)value; 
                    return;
                case 23: 
                    __theObject.INSTITUTION = (string)value; 
                    return;
                case 24: 
                    // The value is first unboxed as a nullable long and then read through Value. A
                    // boxed long 42 stores 42, a null value throws InvalidOperationException, and
                    // a boxed int throws InvalidCastException because unboxing needs the exact
                    // type.
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            // Reached only when no case matched, since every case returns. The number passed to
            // the exception is the same for every id and every overload, so it does not say which
            // attribute was rejected.
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Brand records use ids 0 to 4, the last for SurrogateKey; all four other members take
        /// strings, so only id 4 rejects a null value.
        /// </summary>
        public void SetValue(WELRANO_BRAND __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.BRAND_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.BRAND_DESC = (string)value; 
                    return;
                case 2: 
                    __theObject.SALES_ORGANIZATION_ID = (string)value; 
                    return;
                case 3: 
                    __theObject.BUSINESS_SECTOR_ID = (string)value; 
                    return;
                case 4: 
                    // Same unboxing rule as every SurrogateKey case in this class: the id must
                    // carry a boxed long, never null or a boxed int.
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Center supplier records use ids 0 to 5. Ids 0 to 4 are strings and 5 is SurrogateKey, so
        /// id 3 with any string sets REGION_UF and id 6 throws.
        /// </summary>
        public void SetValue(WELRANO_CENTER_SUPPLIER __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.CENTER_SUPPLIER_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.SALES_ORGANIZATION_ID = (string)value; 
                    return;
                case 2: 
                    __theObject.NAME = (string)value; 
                    return;
                case 3: 
                    __theObject.REGION_UF = (string)value; 
                    return;
                case 4: 
                    __theObject.DOMICILE_TAX = (string)value; 
                    return;
                case 5: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Apart from WELRANO_OPERATION, this is the shortest mapping: ids 0 and 1 take strings and
        /// id 2 is SurrogateKey, and any id from 3 upward throws.
        /// </summary>
        public void SetValue(WELRANO_CONTACT_DEPARTMENT __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.CONTACT_DEPARTMENT_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.NAME = (string)value; 
                    return;
                case 2: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Customer data ids run without gaps from 0 to 58. SurrogateKey sits at 61 and the pending
        /// and replay members at 20001 to 20006. Ids 59 and 60 have no case and so throw like any
        /// unknown id.
        /// </summary>
        public void SetValue(WELRANO_CUSTOMER __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.CUSTOMER_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.NAME_COMPANY = (string)value; 
                    return;
                case 2: 
                    __theObject.CNPJ = (string)value; 
                    return;
                case 3: 
                    __theObject.ADDRESS_COUNTRY = (string)value; 
                    return;
                case 4: 
                    __theObject.ADDRESS_CITY = (string)value; 
                    return;
                case 5: 
                    __theObject.ADDRESS_ZIP_CODE = (string)value; 
                    return;
                case 6: 
                    __theObject.ADDRESS_REGION_UF = (string)value; 
                    return;
                case 7: 
                    __theObject.ADDRESS_STREET = (string)value; 
                    return;
                case 8: 
                    __theObject.ADDRESS_STREET_NUMBER = (string)value; 
                    return;
                case 9: 
                    __theObject.GROUP_ID = (string)value; 
                    return;
                case 10: 
                    __theObject.PAYMENT_CONDITION_ID = (string)value; 
                    return;
                case 11: 
                    __theObject.SALES_ORGANIZATION_ID = (string)value; 
                    return;
                case 12: 
                    __theObject.DISTRIBUTION_CHANNEL_ID = (string)value; 
                    return;
                case 13: 
                    __theObject.BUSINESS_SECTOR_ID = (string)value; 
                    return;
                case 14: 
                    __theObject.ICMS_TAX_PAY = (string)value; 
                    return;
                case 15: 
                    __theObject.CUSTOMER_RECEIVER_ID = (string)value; 
                    return;
                case 16: 
                    __theObject.PARTNER_ID = (string)value; 
                    return;
                case 17: 
                    __theObject.INDUSTRY_SECTOR = (string)value; 
                    return;
                case 18: 
                    // CREDIT_LIMIT and the other nullable decimal members of this type (ids 19,
                    // 23, 26 and 40) accept null, unlike the plain decimals of the billing
                    // document. They still need a boxed decimal rather than a double or int.
                    __theObject.CREDIT_LIMIT = (System.Nullable<decimal>)value; 
                    return;
                case 19: 
                    __theObject.CREDIT_USED = (System.Nullable<decimal>)value; 
                    return;
                case 20: 
                    __theObject.CENTER_SUPPLIER_ID = (string)value; 
                    return;
                case 21: 
                    __theObject.LAST_ORDER_ID = (string)value; 
                    return;
                case 22: 
                    // Every DateTime member of this type (ids 22, 24, 49 and 50) is nullable, so a
                    // null value is stored as null.
                    __theObject.LAST_ORDER_DATE = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 23: 
                    __theObject.LAST_ORDER_VALUE = (System.Nullable<decimal>)value; 
                    return;
                case 24: 
                    __theObject.LAST_INVOICE_DATE = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 25: 
                    __theObject.LAST_INVOICE_ID = (string)value; 
                    return;
                case 26: 
                    __theObject.LAST_INVOICE_VALUE = (System.Nullable<decimal>)value; 
                    return;
                case 27: 
                    __theObject.ST_GROUP = (string)value; 
                    return;
                case 28: 
                    __theObject.SALES_OFFICE_ID = (string)value; 
                    return;
                case 29: 
                    __theObject.SALES_REGION_ID = (string)value; 
                    return;
                case 30: 
                    __theObject.SALES_GROUP_ID = (string)value; 
                    return;
                case 31: 
                    __theObject.PHONE = (string)value; 
                    return;
                case 32: 
                    __theObject.EMAIL_PRINCIPAL = (string)value; 
                    return;
                case 33: 
                    __theObject.GROUP_PRICE_ID = (string)value; 
                    return;
                case 34: 
                    __theObject.PRICE_LIST_ID = (string)value; 
                    return;
                case 35: 
                    __theObject.STATE_INSCRIPTION = (string)value; 
                    return;
                case 36: 
                    __theObject.ADDRESS_NEIGHBORHOOD = (string)value; 
                    return;
                case 37: 
                    // Latitude and longitude are typed as strings and no parsing is done here, so
                    // a boxed double throws InvalidCastException.
                    __theObject.ADDRESS_LATITUDE = (string)value; 
                    return;
                case 38: 
                    __theObject.ADDRESS_LONGITUDE = (string)value; 
                    return;
                case 39: 
                    __theObject.STATUS = (string)value; 
                    return;
                case 40: 
                    __theObject.FINANCIAL_BALANCE = (System.Nullable<decimal>)value; 
                    return;
                case 41: 
                    __theObject.HEADER_TEXT = (string)value; 
                    return;
                case 42: 
                    __theObject.STATUS_DESC = (string)value; 
                    return;
                case 43: 
                    __theObject.STATUS_COLOR_HEX = (string)value; 
                    return;
                case 44: 
                    __theObject.SALES_TEAM_ID = (string)value; 
                    return;
                case 45: 
                    __theObject.CONTACT_ID = (string)value; 
                    return;
                case 46: 
                    __theObject.EMAIL_XML = (string)value; 
                    return;
                case 47: 
                    __theObject.NAME_BRAND = (string)value; 
                    return;
                case 48: 
                    __theObject.SUFRAMA = (string)value; 
                    return;
                case 49: 
                    __theObject.SUFRAMA_VALIDITY = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 50: 
                    __theObject.ST_ESPECIAL_VALIDITY = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 51: 
                    // IS_CONTRACT is typed as string, not bool, so a boxed true throws
                    // InvalidCastException; on this type only ids 20001 and 20003 take booleans.
                    __theObject.IS_CONTRACT = (string)value; 
                    return;
                case 52: 
                    __theObject.OBS_COMMERCIAL = (string)value; 
                    return;
                case 53: 
                    __theObject.MOBILE_ID = (string)value; 
                    return;
                case 54: 
                    __theObject.CONTRACT_LEVEL = (string)value; 
                    return;
                case 55: 
                    __theObject.PARTNER_RECOMPENSE_FACTOR = (string)value; 
                    return;
                case 56: 
                    __theObject.FIELD_AUX_1 = (string)value; 
                    return;
                case 57: 
                    __theObject.FIELD_AUX_2 = (string)value; 
                    return;
                case 58: 
                    __theObject.CLAS_CONTAB = (string)value; 
                    return;
                // Pending is a non-nullable bool, so null throws NullReferenceException on
                // unboxing. The ids 20001 to 20006 select the same members in every overload that
                // accepts them, whatever the number of data ids before them.
                case 20001: 
                    __theObject.Pending = (bool)value; 
                    return;
                case 20002: 
                    // PendingChange needs a boxed char; a one-letter string is a different runtime
                    // type and throws InvalidCastException.
                    __theObject.PendingChange = (char)value; 
                    return;
                case 20005: 
                    // ReplayPending, ReplayFailure and ReplayCounter follow the SurrogateKey
                    // pattern: unbox as nullable long, then read Value, so null throws
                    // InvalidOperationException.
                    __theObject.ReplayPending = ((System.Nullable<long>)value).Value; 
                    return;
                case 20006: 
                    __theObject.ReplayFailure = ((System.Nullable<long>)value).Value; 
                    return;
                // SurrogateKey for this type is at 61, not directly after the last data id 58, so
                // its id cannot be derived by counting the data members.
                case 61: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
                case 20004: 
                    __theObject.ReplayCounter = ((System.Nullable<long>)value).Value; 
                    return;
                // The case order here is not numeric, with 20004 and 20003 after 61. A switch
                // matches by value, not position, so this does not change which case runs.
                case 20003: 
                    __theObject.DisableSubmit = (bool)value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Contact ids 0 to 15 map to data members, SurrogateKey is at 18, and ids 20001 to 20006
        /// set the pending and replay members. Ids 16 and 17 have no case and fall through to the
        /// throw.
        /// </summary>
        public void SetValue(WELRANO_CUSTOMER_CONTACT __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.CUSTOMER_CONTACT_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.CUSTOMER_ID = (string)value; 
                    return;
                case 2: 
                    __theObject.NAME_LAST = (string)value; 
                    return;
                case 3: 
                    __theObject.NAME_FIRST = (string)value; 
                    return;
                case 4: 
                    __theObject.PHONE = (string)value; 
                    return;
                case 5: 
                    __theObject.EMAIL = (string)value; 
                    return;
                case 6: 
                    // BIRTHDAY is the only date on this type and is nullable, so null is stored
                    // rather than rejected.
                    __theObject.BIRTHDAY = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 7: 
                    __theObject.PHONE_MOBILE = (string)value; 
                    return;
                case 8: 
                    __theObject.DEPARTMENT_ID = (string)value; 
                    return;
                case 9: 
                    __theObject.FUNCTION_ID = (string)value; 
                    return;
                case 10: 
                    __theObject.PARTNER_ID = (string)value; 
                    return;
                case 11: 
                    __theObject.MOBILE_ID = (string)value; 
                    return;
                case 12: 
                    __theObject.CUSTOMER_MOBILE_ID = (string)value; 
                    return;
                case 13: 
                    __theObject.SALES_ORGANIZATION_ID = (string)value; 
                    return;
                case 14: 
                    __theObject.DISTRIBUTION_CHANNEL_ID = (string)value; 
                    return;
                case 15: 
                    __theObject.BUSINESS_SECTOR_ID = (string)value; 
                    return;
                case 20001: 
                    __theObject.Pending = (bool)value; 
                    return;
                case 20002: 
                    __theObject.PendingChange = (char)value; 
                    return;
                case 20005: 
                    __theObject.ReplayPending = ((System.Nullable<long>)value).Value; 
                    return;
                case 20006: 
                    __theObject.ReplayFailure = ((System.Nullable<long>)value).Value; 
                    return;
                // As with the customer, SurrogateKey sits two ids past the last data id here, 15,
                // and both ids in between throw.
                case 18: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
                case 20004: 
                    __theObject.ReplayCounter = ((System.Nullable<long>)value).Value; 
                    return;
                case 20003: 
                    __theObject.DisableSubmit = (bool)value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// The parameter, pricing and tax key overloads use the same mapping: five string members
        /// at ids 0 to 4 and SurrogateKey at 5. They are three separate switches, so a change to
        /// one is not seen by the others.
        /// </summary>
        public void SetValue(WELRANO_DATA_PARAMETER_KEY __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    // CONDITION_TYPE and the other four key members are plain strings, so a null
                    // value simply stores null.
                    __theObject.CONDITION_TYPE = (string)value; 
                    return;
                case 1: 
                    __theObject.CONDITION_PRIORITY = (string)value; 
                    return;
                case 2: 
                    __theObject.KEY_PRIORITY = (string)value; 
                    return;
                case 3: 
                    __theObject.KEY_TABLE = (string)value; 
                    return;
                case 4: 
                    __theObject.KEY_FIELD = (string)value; 
                    return;
                case 5: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Same layout as the parameter key overload above; only the static type of the first
        /// argument decides which of the two runs.
        /// </summary>
        public void SetValue(WELRANO_DATA_PRICING_KEY __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.CONDITION_TYPE = (string)value; 
                    return;
                case 1: 
                    __theObject.CONDITION_PRIORITY = (string)value; 
                    return;
                case 2: 
                    __theObject.KEY_PRIORITY = (string)value; 
                    return;
                case 3: 
                    __theObject.KEY_TABLE = (string)value; 
                    return;
                case 4: 
                    __theObject.KEY_FIELD = (string)value; 
                    return;
                case 5: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// The key layout again: ids 0 to 4 are strings, id 5 is SurrogateKey, and id 6 or above
        /// throws, as in the two overloads before it.
        /// </summary>
        public void SetValue(WELRANO_DATA_TAX_KEY __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.CONDITION_TYPE = (string)value; 
                    return;
                case 1: 
                    __theObject.CONDITION_PRIORITY = (string)value; 
                    return;
                case 2: 
                    __theObject.KEY_PRIORITY = (string)value; 
                    return;
                case 3: 
                    __theObject.KEY_TABLE = (string)value; 
                    return;
                case 4: 
                    __theObject.KEY_FIELD = (string)value; 
                    return;
                case 5: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Document ids 0 to 6 take strings, id 7 takes a list of WELRANO_DOCUMENT_CONTENT objects,
        /// and id 8 is SurrogateKey.
        /// </summary>
        public void SetValue(WELRANO_DOCUMENT __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.TYPE_DOCUMENT = (string)value; 
                    return;
                case 1: 
                    __theObject.DOCUMENT_ID = (string)value; 
                    return;
                case 2: 
                    __theObject.VERSION = (string)value; 
                    return;
                case 3: 
                    __theObject.PART = (string)value; 
                    return;
                case 4: 
                    __theObject.FILE_ID = (string)value; 
                    return;
                case 5: 
                    __theObject.TYPE_FILE = (string)value; 
                    return;
                case 6: 
                    __theObject.SALES_ORGANIZATION_ID = (string)value; 
                    return;
                case 7: 
                    // This is a reference cast, so it allows null and does not copy the list. A
                    // list with any other element type is a different generic type and throws
                    // InvalidCastException.
                    __theObject.MBODOCUMENTCONTENTs = (global::Sybase.Collections.GenericList<global::CYVANIX.WELRANO_DOCUMENT_CONTENT>)value; 
                    return;
                case 8: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Content ids run 0 to 8, then 10 and 11; id 9 has no case and throws. Id 10 sets
        /// MBODOCUMENTFK and id 11 sets SurrogateKey.
        /// </summary>
        public void SetValue(WELRANO_DOCUMENT_CONTENT __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.CONTENT_SEQUENCE = (string)value; 
                    return;
                case 1: 
                    // CONTENT takes a byte array through a reference cast, so null is allowed and
                    // the cast does not copy the array; a boxed string or any other type throws
                    // InvalidCastException.
                    __theObject.CONTENT = (byte[])value; 
                    return;
                case 2: 
                    __theObject.DOCUMENTNUMBER = (string)value; 
                    return;
                case 3: 
                    __theObject.DOCUMENTTYPE = (string)value; 
                    return;
                case 4: 
                    __theObject.DOCUMENTVERSION = (string)value; 
                    return;
                case 5: 
                    __theObject.DOCUMENTPART = (string)value; 
                    return;
                case 6: 
                    __theObject.FILE_ID = (string)value; 
                    return;
                case 7: 
                    __theObject.WSAPPLICATION = (string)value; 
                    return;
                case 8: 
                    __theObject.SALES_ORGANIZATION_ID = (string)value; 
                    return;
                case 10: 
                    // Unlike SurrogateKey below, MBODOCUMENTFK stays nullable: the cast keeps null
                    // as null instead of reading Value, so a null value is stored rather than
                    // rejected.
                    __theObject.MBODOCUMENTFK = (System.Nullable<long>)value; 
                    return;
                case 11: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Subtype ids 0 to 2 are strings, SurrogateKey is at 5, and the pending and replay members
        /// are at 20001 to 20006; ids 3 and 4 throw.
        /// </summary>
        public void SetValue(WELRANO_INCIDENT_SUBTYPE __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.INCIDENT_SUBTYPE_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.INCIDENT_TYPE_ID = (string)value; 
                    return;
                case 2: 
                    __theObject.NAME = (string)value; 
                    return;
                case 20001: 
                    __theObject.Pending = (bool)value; 
                    return;
                case 20002: 
                    __theObject.PendingChange = (char)value; 
                    return;
                case 20005: 
                    __theObject.ReplayPending = ((System.Nullable<long>)value).Value; 
                    return;
                case 20006: 
                    __theObject.ReplayFailure = ((System.Nullable<long>)value).Value; 
                    return;
                case 5: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
                case 20004: 
                    __theObject.ReplayCounter = ((System.Nullable<long>)value).Value; 
                    return;
                case 20003: 
                    __theObject.DisableSubmit = (bool)value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Ids 0 to 4 map to data members, 7 to SurrogateKey, and 20001 to 20006 to the pending and
        /// replay members; 5 and 6 throw.
        /// </summary>
        public void SetValue(WELRANO_INCIDENT_TEXT_DESCRIPTION __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.INCIDENT_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.PARTNER_ID = (string)value; 
                    return;
                case 2: 
                    // SEQUENCE is a non-nullable int read by unboxing a nullable int and taking
                    // Value. A boxed int 3 stores 3, null throws InvalidOperationException, and a
                    // boxed long or string throws InvalidCastException.
                    __theObject.SEQUENCE = ((System.Nullable<int>)value).Value; 
                    return;
                case 3: 
                    __theObject.TEXT = (string)value; 
                    return;
                case 4: 
                    __theObject.MOBILE_ID = (string)value; 
                    return;
                case 20001: 
                    __theObject.Pending = (bool)value; 
                    return;
                case 20002: 
                    __theObject.PendingChange = (char)value; 
                    return;
                case 20005: 
                    __theObject.ReplayPending = ((System.Nullable<long>)value).Value; 
                    return;
                case 20006: 
                    __theObject.ReplayFailure = ((System.Nullable<long>)value).Value; 
                    return;
                case 7: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
                case 20004: 
                    __theObject.ReplayCounter = ((System.Nullable<long>)value).Value; 
                    return;
                case 20003: 
                    __theObject.DisableSubmit = (bool)value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Same id layout and member types as the description text overload above, including the
        /// int SEQUENCE at id 2. The two switches are separate code, so they match only while both
        /// are edited together.
        /// </summary>
        public void SetValue(WELRANO_INCIDENT_TEXT_PRODUCT __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.INCIDENT_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.PARTNER_ID = (string)value; 
                    return;
                case 2: 
                    __theObject.SEQUENCE = ((System.Nullable<int>)value).Value; 
                    return;
                case 3: 
                    __theObject.TEXT = (string)value; 
                    return;
                case 4: 
                    __theObject.MOBILE_ID = (string)value; 
                    return;
                case 20001: 
                    __theObject.Pending = (bool)value; 
                    return;
                case 20002: 
                    __theObject.PendingChange = (char)value; 
                    return;
                case 20005: 
                    __theObject.ReplayPending = ((System.Nullable<long>)value).Value; 
                    return;
                case 20006: 
                    __theObject.ReplayFailure = ((System.Nullable<long>)value).Value; 
                    return;
                case 7: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
                case 20004: 
                    __theObject.ReplayCounter = ((System.Nullable<long>)value).Value; 
                    return;
                case 20003: 
                    __theObject.DisableSubmit = (bool)value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Type ids 0 and 1 are strings, SurrogateKey is at 4, and 20001 to 20006 carry the pending
        /// and replay members; ids 2 and 3 throw.
        /// </summary>
        public void SetValue(WELRANO_INCIDENT_TYPE __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.INCIDENT_TYPE_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.NAME = (string)value; 
                    return;
                case 20001: 
                    __theObject.Pending = (bool)value; 
                    return;
                case 20002: 
                    __theObject.PendingChange = (char)value; 
                    return;
                case 20005: 
                    __theObject.ReplayPending = ((System.Nullable<long>)value).Value; 
                    return;
                case 20006: 
                    __theObject.ReplayFailure = ((System.Nullable<long>)value).Value; 
                    return;
                case 4: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
                case 20004: 
                    __theObject.ReplayCounter = ((System.Nullable<long>)value).Value; 
                    return;
                case 20003: 
                    // DisableSubmit, like Pending, unboxes to a non-nullable bool, so null throws
                    // NullReferenceException and a boxed string "true" throws
                    // InvalidCastException.
                    __theObject.DisableSubmit = (bool)value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Invoice item ids 0 to 43 are data members and 44 is SurrogateKey. The amounts at ids 5
        /// to 13, 15 to 17, 23, 28 to 31 and 33 to 35 are non-nullable decimals, so null or a boxed
        /// double throws there. The three dates at 41 to 43 are nullable.
        /// </summary>
        public void SetValue(WELRANO_INVOICE_DOCUMENT_ITEM __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.INVOICE_DOCUMENT_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.ITEM_POSITION = (string)value; 
                    return;
                case 2: 
                    __theObject.PARTNER_ID = (string)value; 
                    return;
                case 3: 
                    __theObject.CFOP_CODE = (string)value; 
                    return;
                case 4: 
                    __theObject.CFOP_NAME = (string)value; 
                    return;
                case 5: 
                    // ICMS_BASE is a decimal: a boxed 100m stores 100, while a boxed int 100
                    // throws InvalidCastException because unboxing does not convert between
                    // numeric types.
                    __theObject.ICMS_BASE = (decimal)value; 
                    return;
                case 6: 
                    __theObject.ICMS_VALUE = (decimal)value; 
                    return;
                case 7: 
                    __theObject.ICMS_ALIQUOT = (decimal)value; 
                    return;
                case 8: 
                    __theObject.IPI_ALIQUOT = (decimal)value; 
                    return;
                case 9: 
                    __theObject.IPI_VALUE = (decimal)value; 
                    return;
                case 10: 
                    __theObject.ST_BASE = (decimal)value; 
                    return;
                case 11: 
                    __theObject.ST_VALUE = (decimal)value; 
                    return;
                case 12: 
                    __theObject.ST_ALIQUOT = (decimal)value; 
                    return;
                case 13: 
                    __theObject.CUBAGE = (decimal)value; 
                    return;
                case 14: 
                    __theObject.SHIPPING_AUX = (string)value; 
                    return;
                case 15: 
                    __theObject.VALUE_UNIT = (decimal)value; 
                    return;
                case 16: 
                    __theObject.VALUE_TOTAL = (decimal)value; 
                    return;
                case 17: 
                    __theObject.VALUE_TOTAL_NF = (decimal)value; 
                    return;
                case 18: 
                    __theObject.NCM_SH = (string)value; 
                    return;
                case 19: 
                    __theObject.CST_CODE = (string)value; 
                    return;
                case 20: 
                    __theObject.CST_DESC = (string)value; 
                    return;
                case 21: 
                    __theObject.FIELD_AUX_1 = (string)value; 
                    return;
                case 22: 
                    __theObject.FIELD_AUX_2 = (string)value; 
                    return;
                case 23: 
                    __theObject.REDUCTION_VALUE = (decimal)value; 
                    return;
                case 24: 
                    __theObject.PRODUCT_ID = (string)value; 
                    return;
                case 25: 
                    __theObject.PRODUCT_DESC = (string)value; 
                    return;
                case 26: 
                    __theObject.UNIT_MEASUREMENT = (string)value; 
                    return;
                case 27: 
                    __theObject.SHIPPING = (string)value; 
                    return;
                case 28: 
                    __theObject.SHIPPING_VALUE = (decimal)value; 
                    return;
                case 29: 
                    // QUANTITY_BILLED needs a decimal on this type, whereas the billing document
                    // overload takes a string for a member of the same name.
                    __theObject.QUANTITY_BILLED = (decimal)value; 
                    return;
                case 30: 
                    __theObject.QUANTITY_VOLUME = (decimal)value; 
                    return;
                case 31: 
                    __theObject.WEIGHT_GROSS = (decimal)value; 
                    return;
                case 32: 
                    __theObject.ORDER_TYPE_DOCUMENT = (string)value; 
                    return;
                case 33: 
                    __theObject.VALUE_AUX_1 = (decimal)value; 
                    return;
                case 34: 
                    __theObject.VALUE_AUX_2 = (decimal)value; 
                    return;
                case 35: 
                    __theObject.VALUE_AUX_3 = (decimal)value; 
                    return;
                case 36: 
                    __theObject.TYPE_SYNC = (string)value; 
                    return;
                case 37: 
                    __theObject.BRAND_ID = (string)value; 
                    return;
                case 38: 
                    __theObject.SALES_ORGANIZATION_ID = (string)value; 
                    return;
                case 39: 
                    __theObject.DISTRIBUTION_CHANNEL_ID = (string)value; 
                    return;
                case 40: 
                    __theObject.BUSINESS_SECTOR_ID = (string)value; 
                    return;
                case 41: 
                    __theObject.DATE_EMISSION = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 42: 
                    __theObject.DATE_CREATION = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 43: 
                    // PERIOD, like the two dates before it, is a nullable DateTime, so null is
                    // stored rather than rejected.
                    __theObject.PERIOD = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 44: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Observation ids 0 to 8 all take strings and 9 is SurrogateKey, so id 9 is the only one
        /// here that rejects null.
        /// </summary>
        public void SetValue(WELRANO_INVOICE_DOCUMENT_OBS __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.ORDER_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.INVOICE_DOCUMENT_ID = (string)value; 
                    return;
                case 2: 
                    __theObject.PARTNER_ID = (string)value; 
                    return;
                case 3: 
                    __theObject.OBSERVATION = (string)value; 
                    return;
                case 4: 
                    __theObject.ORDER_TYPE_DOCUMENT = (string)value; 
                    return;
                case 5: 
                    __theObject.TYPE_SYNC = (string)value; 
                    return;
                case 6: 
                    __theObject.SALES_ORGANIZATION_ID = (string)value; 
                    return;
                case 7: 
                    __theObject.DISTRIBUTION_CHANNEL_ID = (string)value; 
                    return;
                case 8: 
                    __theObject.BUSINESS_SECTOR_ID = (string)value; 
                    return;
                case 9: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Transport ids 0 to 10 are data members and 11 is SurrogateKey; ids 4 and 5 are nullable
        /// dates and the rest are strings.
        /// </summary>
        public void SetValue(WELRANO_INVOICE_DOCUMENT_TRANSPORT __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.INVOICE_DOCUMENT_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.TRANSPORT_ID = (string)value; 
                    return;
                case 2: 
                    __theObject.PARTNER_ID = (string)value; 
                    return;
                case 3: 
                    __theObject.TRANSPORT_DESC = (string)value; 
                    return;
                case 4: 
                    // DATE_DISPATCHED and DATE_DELIVERY accept null or a boxed DateTime; a date
                    // given as text throws InvalidCastException.
                    __theObject.DATE_DISPATCHED = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 5: 
                    __theObject.DATE_DELIVERY = (System.Nullable<global::System.DateTime>)value; 
                    return;
                case 6: 
                    __theObject.ORDER_TYPE_DOCUMENT = (string)value; 
                    return;
                case 7: 
                    __theObject.TYPE_SYNC = (string)value; 
                    return;
                case 8: 
                    __theObject.SALES_ORGANIZATION_ID = (string)value; 
                    return;
                case 9: 
                    __theObject.DISTRIBUTION_CHANNEL_ID = (string)value; 
                    return;
                case 10: 
                    __theObject.BUSINESS_SECTOR_ID = (string)value; 
                    return;
                case 11: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// Message text ids 0 to 3 are strings and 4 is SurrogateKey. SEQUENCE is a string on this
        /// type, unlike the int SEQUENCE of the incident text overloads, so a boxed int 1 throws
        /// here.
        /// </summary>
        public void SetValue(WELRANO_MESSAGE_TEXT __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.MESSAGE_ID = (string)value; 
                    return;
                case 1: 
                    __theObject.SEQUENCE = (string)value; 
                    return;
                case 2: 
                    __theObject.PARTNER_ID = (string)value; 
                    return;
                case 3: 
                    __theObject.TEXT = (string)value; 
                    return;
                case 4: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }

        /// <summary>
        /// The smallest mapping: id 0 sets the string member EMPTY and id 1 sets SurrogateKey, and
        /// any other id throws.
        /// </summary>
        public void SetValue(WELRANO_OPERATION __theObject, global::Sybase.Reflection.AttributeMetaData attribute, object value)
        {
            switch (attribute.GetId())
            {
                case 0: 
                    __theObject.EMPTY = (string)value; 
                    return;
                case 1: 
                    __theObject.SurrogateKey = ((System.Nullable<long>)value).Value; 
                    return;
            }
            // As in every overload above, this throw is reached only by falling out of the switch,
            // since each case returns.
            throw new global::Sybase.Reflection.NoSuchClassException(33000);
        }
    }
}
