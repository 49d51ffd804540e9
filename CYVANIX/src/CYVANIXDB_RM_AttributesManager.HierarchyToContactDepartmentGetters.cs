/*
 * Returns the value of one property of an entity object, picked by the numeric attribute id in its
 * metadata and handed back boxed as object. There is one GetValue overload per entity type, and
 * the caller's compile-time type for the object decides which overload runs. Each overload reads
 * attribute.GetId() once and switches on it, with no lookup tables and no state kept between
 * calls, so calls can come in any order. Own attributes are counted from 0 within each type. Five
 * of the types also answer a shared block of ids from 20001 to 20006. Any id a type does not list
 * ends in a NoSuchClassException built with 33000.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using Sybase.Collections;

namespace CYVANIX
{
    /// <summary>
    /// This class reads the value of each attribute defined on MBOs, identified
    /// by the attribute id in the metadata.
    /// </summary>
    public partial class CYVANIXDB_RM_AttributesManager
    {
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_HIERARCHY __theObject,								AttributeMetaData attribute)
        {
            // Ids from 0 to 11 count this type's own attributes only, so the same id names a
            // different field on another type. Here id 0 is PARTNER_ID, while on WELRANO_INCIDENT it
            // is INCIDENT_ID. Always resolve the id against the metadata of the same type as the
            // object passed in.
            switch(attribute.GetId())
            {
                // Case labels are compile-time constants, so their order inside the switch does
                // not change which branch runs; ids 7 to 11 can follow the 2000x ids without
                // effect, and a repeated label would not compile. Read the ids, not the layout,
                // when matching a property to its id.
                case 0:
                    return __theObject.PARTNER_ID;
                
                case 1:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 2:
                    return __theObject.DISTR_CHANNEL;
                
                case 3:
                    return __theObject.DIVISION;
                
                case 4:
                    // PARTNER_PARENT_ID at 4 and PARTNER_CHILDREN_ID at 5 are separate ids.
                    // PARTNER_CHILDREN_ID also appears on WELRANO_INVOICE_DOCUMENT at 56 and on
                    // WELRANO_ORDER at 76, each time under that type's own numbering.
                    return __theObject.PARTNER_PARENT_ID;
                
                case 5:
                    return __theObject.PARTNER_CHILDREN_ID;
                
                case 6:
                    // SYNC_DESCENDENT at 6 is the last of this type's own fields. Ids 7 to 11 then
                    // read the Cvp, SurrogateKey and length properties that WELRANO_INCIDENT,
                    // WELRANO_ORDER, WELRANO_PARTNER and WELRANO_AUTHORIZATION also place right
                    // after their own fields.
                    return __theObject.SYNC_DESCENDENT;
                
                //RPC:pending,,
                case 20001:
                    // The 2000x ids are not counted per type. 20001 reads Pending here and in each
                    // other overload that lists it, so a caller can use one id for this property
                    // across all five types that carry it.
                    return __theObject.Pending;
                
                //RPC:_pendingChange,,
                case 20002:
                    return __theObject.PendingChange;
                
                //RPC:replayPending,,
                case 20005:
                    return __theObject.ReplayPending;
                
                //RPC:replayFailure,,
                case 20006:
                    return __theObject.ReplayFailure;
                
                case 7:
                    // CvpOperation's id equals the number of own fields ahead of it. Here 0 to 6
                    // gives 7; on WELRANO_INCIDENT, 0 to 15 gives 16; on WELRANO_ORDER, 0 to 76
                    // gives 77. Inserting a field earlier in a type shifts every later id of that
                    // type.
                    return __theObject.CvpOperation;
                
                case 8:
                    return __theObject.CvpOperationLobs;
                
                case 9:
                    // SurrogateKey sits between the two Cvp properties and their two lengths, at
                    // id 9 here. A type without the Cvp properties places it straight after its
                    // last own field instead, as WELRANO_MESSAGE does at 11.
                    return __theObject.SurrogateKey;
                
                //RPC:replayCounter,,
                case 20004:
                    return __theObject.ReplayCounter;
                
                //RPC:noReplaySet,,
                case 20003:
                    // The label above and the property read here differ in wording. When tracing
                    // this value between metadata and object, match on id 20003 rather than on the
                    // name.
                    return __theObject.DisableSubmit;
                
                case 10:
                    // Ids 10 and 11 read the lengths that pair with CvpOperation at 7 and
                    // CvpOperationLobs at 8. Each length is one id past the SurrogateKey rather
                    // than next to its own property.
                    return __theObject.CvpOperationLength;
                
                case 11:
                    return __theObject.CvpOperationLobsLength;
                
                
                default:
                    // An id this type does not list ends here, for example 12. The argument 33000
                    // is the same in every overload, so the exception alone does not tell which
                    // type or which id was asked for.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_INCIDENT __theObject,								AttributeMetaData attribute)
        {
            // GetId() is called on attribute before any case is chosen, so a null attribute fails
            // at once. A null __theObject only fails when a case reads a property, so an unlisted
            // id still throws NoSuchClassException first.
            switch(attribute.GetId())
            {
                case 0:
                    return __theObject.INCIDENT_ID;
                
                case 1:
                    // PARTNER_ID is id 1 here but id 0 on WELRANO_HIERARCHY, 2 on
                    // WELRANO_INVOICE_DOCUMENT and WELRANO_MESSAGE, and 16 on WELRANO_ORDER.
                    // Metadata from one type cannot be reused for another.
                    return __theObject.PARTNER_ID;
                
                case 2:
                    return __theObject.CUSTOMER_ID;
                
                case 3:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 4:
                    return __theObject.SALES_OFFICE_ID;
                
                case 5:
                    return __theObject.SALES_TEAM_ID;
                
                case 6:
                    // Each case returns the property exactly as stored, with no conversion. If a
                    // property is a value type, the result is a boxed copy, so the caller must
                    // cast to the exact type, and changing the copy leaves the object unchanged.
                    return __theObject.DATE_INSERT;
                
                case 7:
                    return __theObject.DATE_UPDATE;
                
                case 8:
                    return __theObject.TYPE;
                
                case 9:
                    return __theObject.SUBTYPE;
                
                case 10:
                    // INVOICE_DOCUMENT at 10 and INVOICE_RETURN at 11 are read as plain properties
                    // of this object. Nothing here follows them to a WELRANO_INVOICE_DOCUMENT
                    // instance.
                    return __theObject.INVOICE_DOCUMENT;
                
                case 11:
                    return __theObject.INVOICE_RETURN;
                
                case 12:
                    return __theObject.SOLUTION;
                
                case 13:
                    return __theObject.MOBILE_ID;
                
                case 14:
                    return __theObject.STATUS;
                
                case 15:
                    // SUBJECT at 15 is this type's last own field, which is why CvpOperation
                    // starts at 16. Adding a field after SUBJECT would need every id from 16 to 20
                    // to move up in both metadata and switch.
                    return __theObject.SUBJECT;
                
                //RPC:pending,,
                case 20001:
                    // The shared ids 20001 to 20006 map to the same properties here as on
                    // WELRANO_HIERARCHY, even though this type's own ids run to 20. The two ranges
                    // cannot collide while own ids stay below 20001.
                    return __theObject.Pending;
                
                //RPC:_pendingChange,,
                case 20002:
                    return __theObject.PendingChange;
                
                //RPC:replayPending,,
                case 20005:
                    return __theObject.ReplayPending;
                
                //RPC:replayFailure,,
                case 20006:
                    return __theObject.ReplayFailure;
                
                case 16:
                    // Worked case: id 16 here returns CvpOperation, while id 16 on WELRANO_ORDER
                    // returns PARTNER_ID and on WELRANO_INVOICE_DOCUMENT returns SUPPLIER_CNPJ.
                    // The same number gives unrelated values on different types.
                    return __theObject.CvpOperation;
                
                case 17:
                    return __theObject.CvpOperationLobs;
                
                case 18:
                    // SurrogateKey is id 18 on this type, between CvpOperationLobs at 17 and
                    // CvpOperationLength at 19.
                    return __theObject.SurrogateKey;
                
                //RPC:replayCounter,,
                case 20004:
                    return __theObject.ReplayCounter;
                
                //RPC:noReplaySet,,
                case 20003:
                    return __theObject.DisableSubmit;
                
                case 19:
                    // CvpOperationLength at 19 and CvpOperationLobsLength at 20 close this type's
                    // own range. Any id from 21 to 20000, or above 20006, falls through to the
                    // default.
                    return __theObject.CvpOperationLength;
                
                case 20:
                    return __theObject.CvpOperationLobsLength;
                
                
                default:
                    // Unlisted ids throw with the same 33000 argument as the other overloads.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_INVOICE_DOCUMENT __theObject,								AttributeMetaData attribute)
        {
            // This overload answers ids 0 to 57 and none of the shared 2000x ids. Asking it for
            // Pending with 20001 reaches the default and throws, unlike on WELRANO_INCIDENT.
            switch(attribute.GetId())
            {
                case 0:
                    // The document's own id is at 0 and ORDER_ID at 1. On WELRANO_BILLING_DOCUMENT
                    // the order comes first instead, with ORDER_ID at 0.
                    return __theObject.INVOICE_DOCUMENT_ID;
                
                case 1:
                    return __theObject.ORDER_ID;
                
                case 2:
                    return __theObject.PARTNER_ID;
                
                case 3:
                    return __theObject.DATE_EMISSION;
                
                case 4:
                    // VALUE_TOTAL at 4 and VALUE_TOTAL_2 at 43 are separate ids reading separate
                    // properties. Choosing one never yields the other.
                    return __theObject.VALUE_TOTAL;
                
                case 5:
                    return __theObject.DATE_DELIVERY;
                
                case 6:
                    return __theObject.HOUR_DELIVERY;
                
                case 7:
                    return __theObject.DATE_DISPATCHED;
                
                case 8:
                    return __theObject.CUSTOMER_ID;
                
                case 9:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 10:
                    return __theObject.DISTRIBUTION_CHANNEL_ID;
                
                case 11:
                    return __theObject.BUSINESS_SECTOR_ID;
                
                case 12:
                    return __theObject.OBSERVATION;
                
                case 13:
                    return __theObject.CFOP_CODE;
                
                case 14:
                    return __theObject.CFOP_NAME;
                
                case 15:
                    return __theObject.ORDER_TYPE_DOCUMENT;
                
                case 16:
                    return __theObject.SUPPLIER_CNPJ;
                
                case 17:
                    return __theObject.SUPPLIER_STATE_REGISTRATION;
                
                case 18:
                    return __theObject.SUPPLIER_UF;
                
                case 19:
                    return __theObject.DELIVERY_ADDRESS;
                
                case 20:
                    return __theObject.DELIVERY_NEIGHBORHOOD;
                
                case 21:
                    return __theObject.DELIVERY_ZIPCODE;
                
                case 22:
                    return __theObject.DELIVERY_CITY;
                
                case 23:
                    return __theObject.DELIVERY_UF;
                
                case 24:
                    return __theObject.ORDER_TYPE_DOCUMENT_DESC;
                
                case 25:
                    return __theObject.BILLING_ADDRESS;
                
                case 26:
                    return __theObject.DISCOUNT;
                
                case 27:
                    return __theObject.OTHER_EXPENSES;
                
                case 28:
                    // FIELD_AUX_1 to FIELD_AUX_3 take ids 28 to 30 here. WELRANO_ORDER has only
                    // the first two, at 69 and 70, so id 30 there reads REDUCTION_VALUE instead.
                    return __theObject.FIELD_AUX_1;
                
                case 29:
                    return __theObject.FIELD_AUX_2;
                
                case 30:
                    return __theObject.FIELD_AUX_3;
                
                case 31:
                    return __theObject.CUBAGE;
                
                case 32:
                    return __theObject.ICMS_BASE;
                
                case 33:
                    return __theObject.ICMS_VALUE;
                
                case 34:
                    return __theObject.ICMS_ALIQUOT;
                
                case 35:
                    return __theObject.IPI_ALIQUOT;
                
                case 36:
                    return __theObject.IPI_VALUE;
                
                case 37:
                    return __theObject.QUANTITY_BILLED;
                
                case 38:
                    return __theObject.SHIPPING_AUX;
                
                case 39:
                    return __theObject.SHIPPING_VALUE;
                
                case 40:
                    // The tax properties run from ICMS_BASE at 32 to ST_VALUE at 42 with no gaps.
                    // WELRANO_ORDER numbers the same names differently, for example ICMS_BASE at
                    // 31.
                    return __theObject.ST_ALIQUOT;
                
                case 41:
                    return __theObject.ST_BASE;
                
                case 42:
                    return __theObject.ST_VALUE;
                
                case 43:
                    return __theObject.VALUE_TOTAL_2;
                
                case 44:
                    return __theObject.PARTNER_TYPE;
                
                case 45:
                    return __theObject.CUSTOMER_NAME;
                
                case 46:
                    return __theObject.ORDER_INTERNAL_NUMBER;
                
                case 47:
                    return __theObject.QUANTITY_VOLUME;
                
                case 48:
                    return __theObject.PERIOD;
                
                case 49:
                    return __theObject.HIERARCHY;
                
                case 50:
                    return __theObject.PAYMENT_CONDITION_ID;
                
                case 51:
                    return __theObject.REDUCTION_VALUE;
                
                case 52:
                    // VALUE_AUX_1 to VALUE_AUX_3 are 52 to 54 here but 73 to 75 on WELRANO_ORDER.
                    return __theObject.VALUE_AUX_1;
                
                case 53:
                    return __theObject.VALUE_AUX_2;
                
                case 54:
                    return __theObject.VALUE_AUX_3;
                
                case 55:
                    return __theObject.TYPE_SYNC;
                
                case 56:
                    return __theObject.PARTNER_CHILDREN_ID;
                
                case 57:
                    // SurrogateKey at 57 is the last id, since this type has no Cvp properties.
                    // Ids 0 to 57 give exactly 58 answered values.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Any id from 58 upward, including the 2000x block, ends here.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_MESSAGE __theObject,								AttributeMetaData attribute)
        {
            // Only ids 0 to 11 are answered here, with no Cvp properties and no shared 2000x ids.
            switch(attribute.GetId())
            {
                case 0:
                    return __theObject.MESSAGE_ID;
                
                case 1:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 2:
                    return __theObject.PARTNER_ID;
                
                case 3:
                    // MESSAGE_DATE at 3 and MESSAGE_HOUR at 4 are returned as two separate values.
                    // Nothing here combines them.
                    return __theObject.MESSAGE_DATE;
                
                case 4:
                    return __theObject.MESSAGE_HOUR;
                
                case 5:
                    return __theObject.TYPE;
                
                case 6:
                    return __theObject.TITLE;
                
                case 7:
                    // Ids 7 and 8 read the two document ids and ids 9 and 10 their versions. The
                    // version for id 7's property is therefore at 9, not 8.
                    return __theObject.DOCUMENT_ZMV_ID;
                
                case 8:
                    return __theObject.DOCUMENT_ZMI_ID;
                
                case 9:
                    return __theObject.DOCUMENT_ZMV_VERSION;
                
                case 10:
                    return __theObject.DOCUMENT_ZMI_VERSION;
                
                case 11:
                    // SurrogateKey closes the range at 11, directly after the last own field.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Unlisted ids, including 20001, end in the same exception as every other
                    // overload.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_ORDER __theObject,								AttributeMetaData attribute)
        {
            // This is the widest switch: own ids 0 to 81 plus the six shared ids, 88 cases in all.
            // Each case is a direct property read, so the cost does not grow with the attribute's
            // position.
            switch(attribute.GetId())
            {
                case 0:
                    // The first id is CUSTOMER_ID and ORDER_ID is at 2. On
                    // WELRANO_INVOICE_DOCUMENT and WELRANO_BILLING_DOCUMENT, ORDER_ID sits at 1
                    // and 0.
                    return __theObject.CUSTOMER_ID;
                
                case 1:
                    return __theObject.CUSTOMER_NAME;
                
                case 2:
                    return __theObject.ORDER_ID;
                
                case 3:
                    return __theObject.DATE_CREATION;
                
                case 4:
                    return __theObject.TYPE_DOCUMENT;
                
                case 5:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 6:
                    return __theObject.DISTRIBUTION_CHANNEL_ID;
                
                case 7:
                    return __theObject.BUSINESS_SECTOR_ID;
                
                case 8:
                    return __theObject.VALUE_TOTAL;
                
                case 9:
                    return __theObject.DATE_ESTIMATE_BILLING;
                
                case 10:
                    return __theObject.PAYMENT_CONDITION_ID;
                
                case 11:
                    return __theObject.SHIPPING;
                
                case 12:
                    return __theObject.CENTER_SUPPLIER_ID;
                
                case 13:
                    return __theObject.STATUS_SYNC;
                
                case 14:
                    return __theObject.QUANTITY_PURCHASED;
                
                case 15:
                    return __theObject.ORDER_INTERNAL_NUMBER;
                
                case 16:
                    // PARTNER_ID is at 16 here, so code that hard-codes 16 for the partner on this
                    // type gets CvpOperation if it is handed a WELRANO_INCIDENT instead.
                    return __theObject.PARTNER_ID;
                
                case 17:
                    return __theObject.CUSTOMER_RECEIVER_ID;
                
                case 18:
                    return __theObject.MOBILE_ID;
                
                case 19:
                    return __theObject.STATUS_ORDER;
                
                case 20:
                    return __theObject.STATUS_ORDER_DESC;
                
                case 21:
                    // Each status comes as a code, a description and a colour value, at 19/20/23
                    // for the order status and 21/22/24 for billing. The colours follow both
                    // descriptions rather than sitting beside them.
                    return __theObject.STATUS_BILLING;
                
                case 22:
                    return __theObject.STATUS_BILLING_DESC;
                
                case 23:
                    return __theObject.STATUS_ORDER_COLOR_HEX;
                
                case 24:
                    return __theObject.STATUS_BILLING_COLOR_HEX;
                
                case 25:
                    // Tax fields are spread out on this type. IPI_ALIQUOT is at 25 but
                    // ICMS_ALIQUOT at 51, and PIS and COFINS split their aliquots (33, 34) from
                    // their values (41, 42).
                    return __theObject.IPI_ALIQUOT;
                
                case 26:
                    return __theObject.IPI_VALUE;
                
                case 27:
                    return __theObject.ST_ALIQUOT;
                
                case 28:
                    return __theObject.ST_BASE;
                
                case 29:
                    return __theObject.ST_VALUE;
                
                case 30:
                    return __theObject.REDUCTION_VALUE;
                
                case 31:
                    return __theObject.ICMS_BASE;
                
                case 32:
                    return __theObject.ICMS_VALUE;
                
                case 33:
                    return __theObject.PIS_ALIQUOT;
                
                case 34:
                    return __theObject.COFINS_ALIQUOT;
                
                case 35:
                    return __theObject.CREATED_BY;
                
                case 36:
                    return __theObject.REASON_REFUSAL;
                
                case 37:
                    return __theObject.CUBAGE;
                
                case 38:
                    return __theObject.VOLUME;
                
                case 39:
                    return __theObject.COMISSION;
                
                case 40:
                    return __theObject.RECOMPENSE;
                
                case 41:
                    return __theObject.PIS_VALUE;
                
                case 42:
                    return __theObject.COFINS_VALUE;
                
                case 43:
                    return __theObject.TYPE_ORDER;
                
                case 44:
                    return __theObject.VALUE_NET;
                
                case 45:
                    // The six discount properties run from DISCOUNT_PRICE_LIST at 45 to
                    // DISCOUNT_BONUS at 50. Each is its own id with its own value.
                    return __theObject.DISCOUNT_PRICE_LIST;
                
                case 46:
                    return __theObject.DISCOUNT_PAY_COND;
                
                case 47:
                    return __theObject.DISCOUNT_PRICE_GROUP;
                
                case 48:
                    return __theObject.DISCOUNT_FREE;
                
                case 49:
                    return __theObject.DISCOUNT_CUSTOMER;
                
                case 50:
                    return __theObject.DISCOUNT_BONUS;
                
                case 51:
                    return __theObject.ICMS_ALIQUOT;
                
                case 52:
                    // LATITUDE at 52 and LONGITUDE at 53 are read as two separate values.
                    return __theObject.LATITUDE;
                
                case 53:
                    return __theObject.LONGITUDE;
                
                case 54:
                    return __theObject.PRICE_LIST_ID;
                
                case 55:
                    return __theObject.TYPE_ENTITY;
                
                case 56:
                    return __theObject.REASON_REFUSAL_ID;
                
                case 57:
                    return __theObject.SHIPPING_TYPE;
                
                case 58:
                    return __theObject.SHIPPING_VALUE;
                
                case 59:
                    return __theObject.ADDRESS_BILLING;
                
                case 60:
                    return __theObject.ADDRESS_DELIVERY;
                
                case 61:
                    return __theObject.CENTER_DESCRIPTION;
                
                case 62:
                    return __theObject.CARRIER_NAME;
                
                case 63:
                    return __theObject.CARRIER_CITY;
                
                case 64:
                    return __theObject.REDISPATCHING_NAME;
                
                case 65:
                    return __theObject.REDISPATCHING_NAME_2;
                
                case 66:
                    // ORDER_ID_REF at 66 is a separate property from ORDER_ID at 2.
                    return __theObject.ORDER_ID_REF;
                
                case 67:
                    return __theObject.PARTNER_TYPE;
                
                case 68:
                    return __theObject.PERIOD;
                
                case 69:
                    return __theObject.FIELD_AUX_1;
                
                case 70:
                    return __theObject.FIELD_AUX_2;
                
                case 71:
                    return __theObject.HIERARCHY;
                
                case 72:
                    return __theObject.TYPE_SYNC;
                
                case 73:
                    return __theObject.VALUE_AUX_1;
                
                case 74:
                    return __theObject.VALUE_AUX_2;
                
                case 75:
                    return __theObject.VALUE_AUX_3;
                
                case 76:
                    // PARTNER_CHILDREN_ID at 76 is the last own field, which puts CvpOperation at
                    // 77.
                    return __theObject.PARTNER_CHILDREN_ID;
                
                //RPC:pending,,
                case 20001:
                    // The shared ids map here to the same six properties as on the other four
                    // types that carry them.
                    return __theObject.Pending;
                
                //RPC:_pendingChange,,
                case 20002:
                    return __theObject.PendingChange;
                
                //RPC:replayPending,,
                case 20005:
                    return __theObject.ReplayPending;
                
                //RPC:replayFailure,,
                case 20006:
                    return __theObject.ReplayFailure;
                
                case 77:
                    // CvpOperation is at 77 and CvpOperationLobs at 78. The gap from
                    // WELRANO_INCIDENT's 16 is entirely the difference in own field counts.
                    return __theObject.CvpOperation;
                
                case 78:
                    return __theObject.CvpOperationLobs;
                
                case 79:
                    // SurrogateKey at 79 comes before the two lengths at 80 and 81, following the
                    // same layout as the other Cvp-carrying types.
                    return __theObject.SurrogateKey;
                
                //RPC:replayCounter,,
                case 20004:
                    return __theObject.ReplayCounter;
                
                //RPC:noReplaySet,,
                case 20003:
                    return __theObject.DisableSubmit;
                
                case 80:
                    return __theObject.CvpOperationLength;
                
                case 81:
                    return __theObject.CvpOperationLobsLength;
                
                
                default:
                    // Ids 82 to 20000, and any above 20006, reach this default.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_PARTNER __theObject,								AttributeMetaData attribute)
        {
            // Own ids run 0 to 9, followed by 10 to 14 for the Cvp, SurrogateKey and length
            // properties, plus the shared 2000x block.
            switch(attribute.GetId())
            {
                case 0:
                    // NAME comes first at 0 and PARTNER_ID second at 1. On most other types here,
                    // PARTNER_ID appears among identifiers at different positions.
                    return __theObject.NAME;
                
                case 1:
                    return __theObject.PARTNER_ID;
                
                case 2:
                    return __theObject.CPF_CNPJ;
                
                case 3:
                    return __theObject.PHONE;
                
                case 4:
                    return __theObject.EMAIL;
                
                case 5:
                    // TYPE at 5 belongs to this type only. TYPE on WELRANO_INCIDENT is id 8 and on
                    // WELRANO_MESSAGE id 5, and each reads its own object's property.
                    return __theObject.TYPE;
                
                case 6:
                    return __theObject.RECOMPENSE_FACTOR;
                
                case 7:
                    return __theObject.STATUS;
                
                case 8:
                    return __theObject.STATUS_DESC;
                
                case 9:
                    // IS_ACTIVE at 9 is the last own field, so CvpOperation falls at 10.
                    return __theObject.IS_ACTIVE;
                
                //RPC:pending,,
                case 20001:
                    return __theObject.Pending;
                
                //RPC:_pendingChange,,
                case 20002:
                    return __theObject.PendingChange;
                
                //RPC:replayPending,,
                case 20005:
                    return __theObject.ReplayPending;
                
                //RPC:replayFailure,,
                case 20006:
                    return __theObject.ReplayFailure;
                
                case 10:
                    // CvpOperation is at 10 here, following the rule that it comes right after the
                    // own fields.
                    return __theObject.CvpOperation;
                
                case 11:
                    return __theObject.CvpOperationLobs;
                
                case 12:
                    // SurrogateKey is at 12, between CvpOperationLobs at 11 and CvpOperationLength
                    // at 13.
                    return __theObject.SurrogateKey;
                
                //RPC:replayCounter,,
                case 20004:
                    return __theObject.ReplayCounter;
                
                //RPC:noReplaySet,,
                case 20003:
                    return __theObject.DisableSubmit;
                
                case 13:
                    return __theObject.CvpOperationLength;
                
                case 14:
                    return __theObject.CvpOperationLobsLength;
                
                
                default:
                    // Ids from 15 upward that are not in the shared block throw here.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_PRICE_GROUP __theObject,								AttributeMetaData attribute)
        {
            // This overload answers three ids: the group id at 0, NAME at 1 and SurrogateKey at 2.
            switch(attribute.GetId())
            {
                case 0:
                    return __theObject.PRICE_GROUP_ID;
                
                case 1:
                    return __theObject.NAME;
                
                case 2:
                    // SurrogateKey follows the last own field directly because this type has no
                    // Cvp properties.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Any id above 2, including 20001 to 20006, ends in the exception.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_PRODUCT __theObject,								AttributeMetaData attribute)
        {
            // Ids run 0 to 31 with no shared 2000x block.
            switch(attribute.GetId())
            {
                case 0:
                    // The six size and weight properties come first, at 0 to 5. PRODUCT_ID is only
                    // at 6, so the product's identifier is not id 0 on this type.
                    return __theObject.VOLUME;
                
                case 1:
                    return __theObject.HEIGHT;
                
                case 2:
                    return __theObject.WIDTH;
                
                case 3:
                    return __theObject.LENGTH;
                
                case 4:
                    return __theObject.WEIGHT_NET;
                
                case 5:
                    return __theObject.WEIGHT_GROSS;
                
                case 6:
                    // PRODUCT_ID is 6 here but 4 on WELRANO_REPORT_ABC_CURVE and 1 on
                    // WELRANO_REPORT_PRODUCT_RANKING. The metadata of the type in hand decides
                    // which id to use.
                    return __theObject.PRODUCT_ID;
                
                case 7:
                    return __theObject.NAME;
                
                case 8:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 9:
                    return __theObject.HIERARCHY;
                
                case 10:
                    return __theObject.BUSINESS_SECTOR_ID;
                
                case 11:
                    return __theObject.CATEGORY_GROUP;
                
                case 12:
                    return __theObject.PRODUCT_FAMILY_ID;
                
                case 13:
                    return __theObject.UNIT_MEASUREMENT;
                
                case 14:
                    return __theObject.DISTRIBUTION_CHANNEL_ID;
                
                case 15:
                    return __theObject.CENTER_SUPPLIER_ID;
                
                case 16:
                    return __theObject.ORIGIN;
                
                case 17:
                    return __theObject.CLASSIFICATION_ID;
                
                case 18:
                    return __theObject.PRICE_LIST_ID;
                
                case 19:
                    return __theObject.SALES_OFFICE_ID;
                
                case 20:
                    return __theObject.TEXT_COMPLEMENTAR;
                
                case 21:
                    return __theObject.TAX_CLASSIFICATION;
                
                case 22:
                    // BAR_CODE_DUN14 at 22 and BAR_CODE_EAN at 23 are two separate properties,
                    // each returned as stored.
                    return __theObject.BAR_CODE_DUN14;
                
                case 23:
                    return __theObject.BAR_CODE_EAN;
                
                case 24:
                    return __theObject.MULTIPLE;
                
                case 25:
                    return __theObject.CUBAGE;
                
                case 26:
                    // DOCUMENT_ID at 26 and DOCUMENT_VERSION at 29 belong together but are not
                    // adjacent. CONTROL_CODE_TAX and CLASSIFICATION_DESC sit between them.
                    return __theObject.DOCUMENT_ID;
                
                case 27:
                    return __theObject.CONTROL_CODE_TAX;
                
                case 28:
                    return __theObject.CLASSIFICATION_DESC;
                
                case 29:
                    return __theObject.DOCUMENT_VERSION;
                
                case 30:
                    return __theObject.BRAND_ID;
                
                case 31:
                    // SurrogateKey is the last id, at 31.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Ids from 32 upward reach this default.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_REPORT_ABC_CURVE __theObject,								AttributeMetaData attribute)
        {
            // Ids run 0 to 48 with no shared 2000x block, so this is the largest switch among
            // types without Cvp properties after WELRANO_INVOICE_DOCUMENT.
            switch(attribute.GetId())
            {
                case 0:
                    return __theObject.PARTNER_ID;
                
                case 1:
                    return __theObject.ORDER_ID;
                
                case 2:
                    // ITEM_INDEX at 2 and ITEM_NUMBER at 3 are two different properties. Neither
                    // is computed from the other here.
                    return __theObject.ITEM_INDEX;
                
                case 3:
                    return __theObject.ITEM_NUMBER;
                
                case 4:
                    return __theObject.PRODUCT_ID;
                
                case 5:
                    return __theObject.PARTNER_TYPE;
                
                case 6:
                    return __theObject.PARTNER_NAME;
                
                case 7:
                    return __theObject.DATE_ABC;
                
                case 8:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 9:
                    return __theObject.CUSTOMER_ID;
                
                case 10:
                    return __theObject.CUSTOMER_NAME;
                
                case 11:
                    return __theObject.ADDRESS_REGION_UF;
                
                case 12:
                    return __theObject.ADDRESS_CITY;
                
                case 13:
                    return __theObject.GROUP_PRICE_ID;
                
                case 14:
                    return __theObject.GROUP_PRICE_DESC;
                
                case 15:
                    return __theObject.PRICE_LIST_ID;
                
                case 16:
                    return __theObject.PRICE_LIST_DESC;
                
                case 17:
                    return __theObject.PRODUCT_NAME;
                
                case 18:
                    return __theObject.PRODUCT_FAMILY_ID;
                
                case 19:
                    return __theObject.PRODUCT_FAMILY_DESC;
                
                case 20:
                    return __theObject.ORDER_TYPE_DOCUMENT;
                
                case 21:
                    return __theObject.SALES_OFFICE_ID;
                
                case 22:
                    return __theObject.SALES_OFFICE_DESC;
                
                case 23:
                    return __theObject.SALES_VALUE;
                
                case 24:
                    return __theObject.SALES_QUANTITY;
                
                case 25:
                    return __theObject.BILLING_VALUE;
                
                case 26:
                    return __theObject.BILLING_QUANTITY;
                
                case 27:
                    return __theObject.MEDIUM_TERM;
                
                case 28:
                    // BONUS at 28 and IS_BONUS at 40 are separate ids reading separate properties.
                    return __theObject.BONUS;
                
                case 29:
                    return __theObject.CUSTOMER_PARENT_ID;
                
                case 30:
                    return __theObject.CUSTOMER_PARENT_NAME;
                
                case 31:
                    return __theObject.FIELD_AUX_1;
                
                case 32:
                    return __theObject.FIELD_AUX_2;
                
                case 33:
                    return __theObject.PERIOD;
                
                case 34:
                    // The three product hierarchy levels are at 34 to 36 and their descriptions at
                    // 45 to 47. Each description is exactly 11 ids after its level, for example 35
                    // and 46 for level 2.
                    return __theObject.PRODUCT_HIERARCHY_1;
                
                case 35:
                    return __theObject.PRODUCT_HIERARCHY_2;
                
                case 36:
                    return __theObject.PRODUCT_HIERARCHY_3;
                
                case 37:
                    return __theObject.ADDRESS_NEIGHBORHOOD;
                
                case 38:
                    return __theObject.CUSTOMER_STATUS;
                
                case 39:
                    return __theObject.DISTRIBUTION_CHANNEL_ID;
                
                case 40:
                    return __theObject.IS_BONUS;
                
                case 41:
                    return __theObject.TYPE_CURVE;
                
                case 42:
                    return __theObject.TYPE_SYNC;
                
                case 43:
                    // PARTNER_PARENT_ID at 43 and PARTNER_PARENT_DESC at 44 are separate from
                    // CUSTOMER_PARENT_ID and CUSTOMER_PARENT_NAME at 29 and 30.
                    return __theObject.PARTNER_PARENT_ID;
                
                case 44:
                    return __theObject.PARTNER_PARENT_DESC;
                
                case 45:
                    return __theObject.PRODUCT_HIERARCHY_1_DESC;
                
                case 46:
                    return __theObject.PRODUCT_HIERARCHY_2_DESC;
                
                case 47:
                    return __theObject.PRODUCT_HIERARCHY_3_DESC;
                
                case 48:
                    // SurrogateKey closes the range at 48.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Ids from 49 upward throw with the shared 33000 argument.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_REPORT_CUSTOMER_RANKING __theObject,								AttributeMetaData attribute)
        {
            // This switch is shaped like the one on WELRANO_REPORT_PRODUCT_RANKING, with 13 ids
            // from 0 to 12, but the ids are not interchangeable. Here the quantities start at 5;
            // there they start at 6, after PRODUCT_NAME.
            switch(attribute.GetId())
            {
                case 0:
                    return __theObject.PARTNER_ID;
                
                case 1:
                    return __theObject.CUSTOMER_ID;
                
                case 2:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 3:
                    return __theObject.DISTRIBUTION_CHANNEL_ID;
                
                case 4:
                    return __theObject.BUSINESS_SECTOR_ID;
                
                case 5:
                    // Worked case: id 5 here returns QUANTITY_PURCHASED, while id 5 on the product
                    // ranking returns PRODUCT_NAME. Id 6 returns QUANTITY_BILLED here but
                    // QUANTITY_PURCHASED there.
                    return __theObject.QUANTITY_PURCHASED;
                
                case 6:
                    return __theObject.QUANTITY_BILLED;
                
                case 7:
                    return __theObject.VALUE_PURCHASED;
                
                case 8:
                    return __theObject.VALUE_BILLED;
                
                case 9:
                    // CUSTOMER_NAME is at 9, after the four figures. On the product ranking, the
                    // matching name sits before them at 5.
                    return __theObject.CUSTOMER_NAME;
                
                case 10:
                    return __theObject.FIELD_AUX_1;
                
                case 11:
                    return __theObject.FIELD_AUX_2;
                
                case 12:
                    // SurrogateKey is at 12 on both ranking types.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Ids from 13 upward end in the exception.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_REPORT_PRODUCT_RANKING __theObject,								AttributeMetaData attribute)
        {
            // Ids 0 to 4 match the customer ranking in meaning except at 1, where PRODUCT_ID
            // replaces CUSTOMER_ID. From 5 onward the two switches diverge by one position.
            switch(attribute.GetId())
            {
                case 0:
                    return __theObject.PARTNER_ID;
                
                case 1:
                    return __theObject.PRODUCT_ID;
                
                case 2:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 3:
                    return __theObject.DISTRIBUTION_CHANNEL_ID;
                
                case 4:
                    return __theObject.BUSINESS_SECTOR_ID;
                
                case 5:
                    // PRODUCT_NAME at 5 pushes QUANTITY_PURCHASED, QUANTITY_BILLED,
                    // VALUE_PURCHASED and VALUE_BILLED to 6 through 9.
                    return __theObject.PRODUCT_NAME;
                
                case 6:
                    return __theObject.QUANTITY_PURCHASED;
                
                case 7:
                    return __theObject.QUANTITY_BILLED;
                
                case 8:
                    return __theObject.VALUE_PURCHASED;
                
                case 9:
                    return __theObject.VALUE_BILLED;
                
                case 10:
                    return __theObject.FIELD_AUX_1;
                
                case 11:
                    return __theObject.FIELD_AUX_2;
                
                case 12:
                    // SurrogateKey is at 12.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Ids from 13 upward end in the exception.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_AUTHORIZATION __theObject,								AttributeMetaData attribute)
        {
            // Own ids run 0 to 6, followed by 7 to 11 for the Cvp, SurrogateKey and length
            // properties, plus the shared 2000x block. This is the same layout as
            // WELRANO_HIERARCHY, but with different own fields.
            switch(attribute.GetId())
            {
                case 0:
                    return __theObject.AUTHORIZATION_ID;
                
                case 1:
                    return __theObject.AUTH_PROFILE_CODE;
                
                case 2:
                    // This type reads a property named PARTNER at 2, not PARTNER_ID. Code that
                    // looks attributes up by property name must use that exact name here.
                    return __theObject.PARTNER;
                
                case 3:
                    return __theObject.AUTH_OBJECT_CODE;
                
                case 4:
                    return __theObject.AUTH_ACTION_CODE;
                
                case 5:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 6:
                    // MOBILE_ID at 6 is the last own field, so CvpOperation falls at 7, as on
                    // WELRANO_HIERARCHY.
                    return __theObject.MOBILE_ID;
                
                //RPC:pending,,
                case 20001:
                    // The shared ids map to the same properties here as on WELRANO_HIERARCHY,
                    // WELRANO_INCIDENT, WELRANO_ORDER and WELRANO_PARTNER.
                    return __theObject.Pending;
                
                //RPC:_pendingChange,,
                case 20002:
                    return __theObject.PendingChange;
                
                //RPC:replayPending,,
                case 20005:
                    return __theObject.ReplayPending;
                
                //RPC:replayFailure,,
                case 20006:
                    return __theObject.ReplayFailure;
                
                case 7:
                    return __theObject.CvpOperation;
                
                case 8:
                    return __theObject.CvpOperationLobs;
                
                case 9:
                    // SurrogateKey is at 9, between CvpOperationLobs at 8 and CvpOperationLength
                    // at 10.
                    return __theObject.SurrogateKey;
                
                //RPC:replayCounter,,
                case 20004:
                    return __theObject.ReplayCounter;
                
                //RPC:noReplaySet,,
                case 20003:
                    return __theObject.DisableSubmit;
                
                case 10:
                    return __theObject.CvpOperationLength;
                
                case 11:
                    return __theObject.CvpOperationLobsLength;
                
                
                default:
                    // Ids 12 to 20000, and any above 20006, reach this default.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_BILLING_DOCUMENT __theObject,								AttributeMetaData attribute)
        {
            // Ids run 0 to 24 with no shared 2000x block.
            switch(attribute.GetId())
            {
                case 0:
                    // ORDER_ID comes first at 0 and this type's own document id second at 1.
                    return __theObject.ORDER_ID;
                
                case 1:
                    return __theObject.BILLING_DOCUMENT_ID;
                
                case 2:
                    // PART_NUMBER at 2 and PART_TOTAL at 22 are separate properties, returned as
                    // stored with no count or sum worked out here.
                    return __theObject.PART_NUMBER;
                
                case 3:
                    return __theObject.TYPE;
                
                case 4:
                    return __theObject.CATEGORY;
                
                case 5:
                    return __theObject.VALUE_NET;
                
                case 6:
                    return __theObject.VALUE_TAX;
                
                case 7:
                    return __theObject.CUSTOMER_ID;
                
                case 8:
                    return __theObject.DATE_DUE;
                
                case 9:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 10:
                    return __theObject.DISTRIBUTION_CHANNEL_ID;
                
                case 11:
                    return __theObject.PAYMENT_CONDITION_ID;
                
                case 12:
                    return __theObject.STATUS_DESC;
                
                case 13:
                    return __theObject.DATE_EMISSION;
                
                case 14:
                    return __theObject.INVOICE_ID;
                
                case 15:
                    return __theObject.VALUE_TOTAL;
                
                case 16:
                    return __theObject.PARTNER_ID;
                
                case 17:
                    return __theObject.CARRIER_NAME;
                
                case 18:
                    return __theObject.STATUS_COLOR_HEX;
                
                case 19:
                    // ORDER_ITEM_POSITION at 19 is returned as its own value, separate from
                    // ORDER_ID at 0.
                    return __theObject.ORDER_ITEM_POSITION;
                
                case 20:
                    return __theObject.QUANTITY_PURCHASED;
                
                case 21:
                    return __theObject.QUANTITY_BILLED;
                
                case 22:
                    return __theObject.PART_TOTAL;
                
                case 23:
                    return __theObject.INSTITUTION;
                
                case 24:
                    // SurrogateKey is the last id, at 24.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Ids from 25 upward throw here.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_BRAND __theObject,								AttributeMetaData attribute)
        {
            // This overload answers five ids, 0 to 4, and SurrogateKey is the last of them.
            switch(attribute.GetId())
            {
                case 0:
                    return __theObject.BRAND_ID;
                
                case 1:
                    return __theObject.BRAND_DESC;
                
                case 2:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 3:
                    return __theObject.BUSINESS_SECTOR_ID;
                
                case 4:
                    // SurrogateKey follows BUSINESS_SECTOR_ID directly because this type has no
                    // Cvp properties.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Any id above 4, including the 2000x block, ends in the exception.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_CENTER_SUPPLIER __theObject,								AttributeMetaData attribute)
        {
            // This overload answers six ids, 0 to 5.
            switch(attribute.GetId())
            {
                case 0:
                    return __theObject.CENTER_SUPPLIER_ID;
                
                case 1:
                    return __theObject.SALES_ORGANIZATION_ID;
                
                case 2:
                    return __theObject.NAME;
                
                case 3:
                    return __theObject.REGION_UF;
                
                case 4:
                    return __theObject.DOMICILE_TAX;
                
                case 5:
                    // SurrogateKey is at 5, straight after DOMICILE_TAX.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Ids from 6 upward throw with the shared 33000 argument.
                    throw new NoSuchClassException(33000);
            }        
        }
        
        /// <summary>
        /// This operation gets the value of an attribute of a message object, the attribute
        /// being identified by the id in its metadata.
        /// </summary>
        /// <param name="__theObject">Specifies the instance to read.</param>
        /// <param name="attribute">Specifies the attribute to get.</param>
        public object GetValue(
            WELRANO_CONTACT_DEPARTMENT __theObject,								AttributeMetaData attribute)
        {
            // This overload answers three ids, laid out like WELRANO_PRICE_GROUP's: the type's own
            // id at 0, NAME at 1 and SurrogateKey at 2.
            switch(attribute.GetId())
            {
                case 0:
                    return __theObject.CONTACT_DEPARTMENT_ID;
                
                case 1:
                    return __theObject.NAME;
                
                case 2:
                    // SurrogateKey is at 2, the highest id this type answers.
                    return __theObject.SurrogateKey;
                
                
                default:
                    // Any id above 2, including 20001 to 20006, ends here.
                    throw new NoSuchClassException(33000);
            }        
        }
        
    }

}
