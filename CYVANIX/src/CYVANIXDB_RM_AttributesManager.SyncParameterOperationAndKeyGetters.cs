/*
 * Reads one attribute value from a CYVANIX object by the attribute's numeric id. There is one
 * GetValue overload per object type, and C# picks the overload from the static type of the first
 * argument. Each overload calls attribute.GetId() once and matches the result in a switch whose
 * cases each return one property boxed as System.Object. If no case matches, it throws
 * NoSuchClassException(33000). Ids are numbered per type, so the same id can read different fields
 * on different types. The methods here read no class fields, share no state and can be called in
 * any order.
 */
using System;
using System.Resources;
using Microsoft.Win32;
using Sybase.Collections;
using iAnywhere.Data.UltraLite;
using Sybase.Reflection;

namespace CYVANIX {
    public partial class CYVANIXDB_RM_AttributesManager {

        /// <summary>
        /// Reads a field of a SynchronizationParameters object with one filter. The filter value is
        /// at id 0, its UserDefined companion at id 1 and Size_sp at id 2, so the object has three
        /// readable ids. Every other parameters overload in this class that carries one filter
        /// keeps this same 0, 1, 2 layout.
        /// </summary>
        public System.Object GetValue(WELRANO_DOCUMENT_CONTENTSynchronizationParameters __theObject, AttributeMetaData attribute) {
            // Ids are local to each type. For example, id 2 reads Size_sp here, but id 2 on the
            // matching _pull_pq type below reads SALES_ORGANIZATION_IDParam. A caller must
            // therefore pass metadata that belongs to this exact type.
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.SALES_ORGANIZATION_ID;
                case 1:
                    return __theObject.SALES_ORGANIZATION_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            // Control reaches this line only when the switch found no case, because every case
            // returns. The object is never read for an unknown id. Every overload in this class
            // uses the same exception and code, so a caller cannot tell from the exception which
            // type rejected the id.
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// The _pull_pq counterpart of the parameters type above. Username and RemoteId always hold
        /// ids 0 and 1, the Param copies of the filters follow in the same order as in the
        /// parameters type, and Id comes last.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.SALES_ORGANIZATION_IDParam;
                case 3:
                    // Id takes the first number after the Param fields, so its id depends on how
                    // many filters the type has. With one filter it is 3 here; with three filters,
                    // as in WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq, it is 5.
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Same three-id layout as the SALES_ORGANIZATION_ID parameters, with PARTNER_ID as the
        /// filter: PARTNER_ID is 0, PARTNER_IDUserDefined is 1 and Size_sp is 2.
        /// </summary>
        public System.Object GetValue(WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// PARTNER_IDParam sits at id 2, the same slot that SALES_ORGANIZATION_IDParam uses in the
        /// document-content type, so Id is again 3.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.PARTNER_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Same id layout as the incident text description parameters; only the declared object
        /// type differs, and that type decides which overload runs.
        /// </summary>
        public System.Object GetValue(WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Pairs with the product parameters above. Reading id 2 here returns PARTNER_IDParam,
        /// while id 2 there returns Size_sp.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.PARTNER_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Three filters, each followed by its UserDefined companion: BUSINESS_SECTOR_ID 0/1,
        /// TYPE_SYNC 2/3, PARTNER_ID 4/5. Size_sp takes the next id, 6. A filter inserted here
        /// would move Size_sp to a higher id.
        /// </summary>
        public System.Object GetValue(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.BUSINESS_SECTOR_ID;
                case 1:
                    return __theObject.BUSINESS_SECTOR_IDUserDefined;
                case 2:
                    return __theObject.TYPE_SYNC;
                case 3:
                    return __theObject.TYPE_SYNCUserDefined;
                case 4:
                    return __theObject.PARTNER_ID;
                case 5:
                    return __theObject.PARTNER_IDUserDefined;
                case 6:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// With three Param fields after Username (0) and RemoteId (1), the Params take 2, 3 and 4
        /// and Id lands on 5. The Params keep the filter order of the parameters type: business
        /// sector, then TYPE_SYNC, then partner.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.BUSINESS_SECTOR_IDParam;
                case 3:
                    return __theObject.TYPE_SYNCParam;
                case 4:
                    return __theObject.PARTNER_IDParam;
                case 5:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Two filters: TYPE_SYNC 0/1 and PARTNER_ID 2/3, with Size_sp at 4. These are the same
        /// fields as the item type without BUSINESS_SECTOR_ID, so each of them sits two ids lower
        /// than there.
        /// </summary>
        public System.Object GetValue(WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.TYPE_SYNC;
                case 1:
                    return __theObject.TYPE_SYNCUserDefined;
                case 2:
                    return __theObject.PARTNER_ID;
                case 3:
                    return __theObject.PARTNER_IDUserDefined;
                case 4:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Two Param fields at ids 2 and 3, so Id is 4. Compared with the item _pull_pq,
        /// TYPE_SYNCParam moves from 3 to 2 and PARTNER_IDParam from 4 to 3.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.TYPE_SYNCParam;
                case 3:
                    return __theObject.PARTNER_IDParam;
                case 4:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Same two-filter layout as the invoice document OBS parameters: TYPE_SYNC 0/1, PARTNER_ID
        /// 2/3, Size_sp 4.
        /// </summary>
        public System.Object GetValue(WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.TYPE_SYNC;
                case 1:
                    return __theObject.TYPE_SYNCUserDefined;
                case 2:
                    return __theObject.PARTNER_ID;
                case 3:
                    return __theObject.PARTNER_IDUserDefined;
                case 4:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Same ids as the OBS _pull_pq: Username 0, RemoteId 1, TYPE_SYNCParam 2, PARTNER_IDParam
        /// 3, Id 4.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.TYPE_SYNCParam;
                case 3:
                    return __theObject.PARTNER_IDParam;
                case 4:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// One PARTNER_ID filter, so the three-id layout applies, with Size_sp at 2.
        /// </summary>
        public System.Object GetValue(WELRANO_MESSAGE_TEXTSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Four ids, Id at 3, matching the other one-filter _pull_pq overloads.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_MESSAGE_TEXT_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.PARTNER_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Same three-filter layout as the invoice document item parameters: Size_sp at 6 after
        /// three filter/UserDefined pairs.
        /// </summary>
        public System.Object GetValue(WELRANO_ORDER_ITEMSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.BUSINESS_SECTOR_ID;
                case 1:
                    return __theObject.BUSINESS_SECTOR_IDUserDefined;
                case 2:
                    return __theObject.TYPE_SYNC;
                case 3:
                    return __theObject.TYPE_SYNCUserDefined;
                case 4:
                    return __theObject.PARTNER_ID;
                case 5:
                    return __theObject.PARTNER_IDUserDefined;
                case 6:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Six ids. For example, id 3 reads TYPE_SYNCParam, the second Param, and id 5 reads Id.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.BUSINESS_SECTOR_IDParam;
                case 3:
                    return __theObject.TYPE_SYNCParam;
                case 4:
                    return __theObject.PARTNER_IDParam;
                case 5:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Two filters, TYPE_SYNC and PARTNER_ID, so Size_sp is at 4, as in the invoice OBS
        /// parameters.
        /// </summary>
        public System.Object GetValue(WELRANO_ORDER_OBSSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.TYPE_SYNC;
                case 1:
                    return __theObject.TYPE_SYNCUserDefined;
                case 2:
                    return __theObject.PARTNER_ID;
                case 3:
                    return __theObject.PARTNER_IDUserDefined;
                case 4:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Id at 4 after two Param fields; id 5 has no case and throws.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.TYPE_SYNCParam;
                case 3:
                    return __theObject.PARTNER_IDParam;
                case 4:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// One PARTNER_ID filter; ids 0 to 2 are valid, and id 3 reaches the throw.
        /// </summary>
        public System.Object GetValue(WELRANO_PARTNER_SUGGESTIONSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Id at 3; PARTNER_IDParam at 2 carries the filter copy.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.PARTNER_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Same three-id layout with PARTNER_ID as the filter.
        /// </summary>
        public System.Object GetValue(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Four valid ids, 0 to 3; Username and RemoteId lead, as in every _pull_pq overload.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.PARTNER_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// PARTNER_ID 0, PARTNER_IDUserDefined 1, Size_sp 2.
        /// </summary>
        public System.Object GetValue(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Same four ids as the other single-filter _pull_pq overloads.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.PARTNER_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// One-filter layout; any id above 2 reaches the throw.
        /// </summary>
        public System.Object GetValue(WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// PARTNER_IDParam at 2 and Id at 3.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.PARTNER_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Same three-id layout with PARTNER_ID as the filter.
        /// </summary>
        public System.Object GetValue(WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Four ids, with Id last at 3.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.PARTNER_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// One-filter layout with PARTNER_ID; Size_sp at 2.
        /// </summary>
        public System.Object GetValue(WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Matches the parameters above through PARTNER_IDParam at id 2.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.PARTNER_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// PARTNER_ID 0, UserDefined 1, Size_sp 2.
        /// </summary>
        public System.Object GetValue(WELRANO_RETURNSSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Four ids, with Id at 3.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_RETURNS_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.PARTNER_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Filtered by SALES_ORGANIZATION_ID like the document-content parameters, with the same 0,
        /// 1, 2 layout.
        /// </summary>
        public System.Object GetValue(WELRANO_SALES_SUGGESTIONSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.SALES_ORGANIZATION_ID;
                case 1:
                    return __theObject.SALES_ORGANIZATION_IDUserDefined;
                case 2:
                    return __theObject.Size_sp;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// SALES_ORGANIZATION_IDParam at 2, Id at 3.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.WELRANO_SALES_SUGGESTION_pull_pq __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Username;
                case 1:
                    return __theObject.RemoteId;
                case 2:
                    return __theObject.SALES_ORGANIZATION_IDParam;
                case 3:
                    return __theObject.Id;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// The order's own columns take the dense ids 0 to 35. The bookkeeping fields CvpOperation,
        /// CvpOperationLobs, Id, CvpOperationLength and CvpOperationLobsLength follow at 36 to 40,
        /// and the fixed ids 20001 to 20006 hold the replay flags. Every OtherOperation overload
        /// below keeps this split, so only the dense part shifts from type to type.
        /// </summary>
        public System.Object GetValue(WELRANO_ORDEROtherOperation __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.DISCOUNT_CUSTOMER;
                case 1:
                    return __theObject.CENTER_SUPPLIER_ID;
                case 2:
                    return __theObject.PRICE_LIST_ID;
                case 3:
                    return __theObject.CUSTOMER_RECEIVER_ID;
                case 4:
                    return __theObject.CUSTOMER_ID;
                case 5:
                    return __theObject.TYPE_ORDER;
                case 6:
                    return __theObject.DISCOUNT_PRICE_LIST;
                case 7:
                    return __theObject.TYPE_DOCUMENT;
                case 8:
                    return __theObject.SHIPPING;
                case 9:
                    return __theObject.DISCOUNT_PAYMENT_CONDITION;
                case 10:
                    return __theObject.DISTRIBUTION_CHANNEL_ID;
                case 11:
                    return __theObject.CREATED_BY;
                case 12:
                    return __theObject.ORDER_INTERNAL_NUMBER;
                case 13:
                    return __theObject.DISCOUNT_BONUS;
                case 14:
                    return __theObject.ORDER_HEADER_INX;
                case 15:
                    return __theObject.ORDER_ID_REF;
                case 16:
                    return __theObject.DISCOUNT_FREE;
                case 17:
                    return __theObject.BUSINESS_SECTOR_ID;
                case 18:
                    return __theObject.DISCOUNT_GROUP_PRICE;
                case 19:
                    return __theObject.REASON;
                case 20:
                    return __theObject.SHIPPING_VALUE;
                case 21:
                    return __theObject.I_PACKAGE;
                case 22:
                    return __theObject.DATE_CREATION;
                case 23:
                    return __theObject.PAYMENT_CONDITION_ID;
                case 24:
                    return __theObject.MOBILE_ID;
                case 25:
                    return __theObject.SALES_ORGANIZATION_ID;
                case 26:
                    return __theObject.DATE_ESTIMATE_BILLING;
                case 27:
                    return __theObject.ORDER_HEADER_IN;
                case 28:
                    return __theObject.ORDER_CONDITIONS_IN;
                case 29:
                    return __theObject.ORDER_SCHEDULES_INX;
                case 30:
                    return __theObject.ORDER_SCHEDULES_IN;
                case 31:
                    return __theObject.ORDER_TEXT;
                case 32:
                    return __theObject.ORDER_ITEMS_IN;
                case 33:
                    return __theObject.ORDER_CONDITIONS_INX;
                case 34:
                    return __theObject.ORDER_PARTNERS;
                case 35:
                    return __theObject.ORDER_ITEMS_INX;
                // Ids 20001 to 20006 sit apart from the dense 0..40 range used for the order's own
                // columns. Attribute ids added to WELRANO_ORDER must stay below 20001 so they cannot
                // collide with these. The switch matches by value, so the listing order (20004 and
                // 20003 after 38) does not affect which field is returned.
                case 20001:
                    return __theObject.Pending;
                case 20002:
                    return __theObject.PendingChange;
                case 20005:
                    return __theObject.ReplayPending;
                case 20006:
                    return __theObject.ReplayFailure;
                // CvpOperation takes the first id after the last own column, here 36 because the
                // columns end at 35. A column added before it would push all five bookkeeping ids
                // up by one.
                case 36:
                    return __theObject.CvpOperation;
                case 37:
                    return __theObject.CvpOperationLobs;
                case 38:
                    // Id is two past the last own column, so 38 here; in the customer overload
                    // with 18 columns it is 20.
                    return __theObject.Id;
                case 20004:
                    return __theObject.ReplayCounter;
                case 20003:
                    return __theObject.DisableSubmit;
                case 39:
                    // The two Length fields come after the 2000x ids in the listing but hold the
                    // last dense ids, 39 and 40. Switch order has no effect on matching.
                    return __theObject.CvpOperationLength;
                case 40:
                    return __theObject.CvpOperationLobsLength;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Eighteen own columns take ids 0 to 17, so CvpOperation is 18, CvpOperationLobs 19, Id
        /// 20, CvpOperationLength 21 and CvpOperationLobsLength 22. Pending still reads at 20001,
        /// the same id as in the order overload.
        /// </summary>
        public System.Object GetValue(WELRANO_CUSTOMEROtherOperation __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.PARTNER_ID;
                case 1:
                    return __theObject.PARTNER_AUX_ID;
                case 2:
                    return __theObject.CENTER_SUPPLIER_ID;
                case 3:
                    return __theObject.CONTACT_NAME;
                case 4:
                    return __theObject.IS_CONTRACT;
                case 5:
                    return __theObject.NAME_COMPANY;
                case 6:
                    return __theObject.ADDRESS_REGION_UF;
                case 7:
                    return __theObject.MOBILE_ID;
                case 8:
                    return __theObject.SALES_ORGANIZATION_ID;
                case 9:
                    return __theObject.PHONE;
                case 10:
                    return __theObject.DISTRIBUTION_CHANNEL_ID;
                case 11:
                    return __theObject.EMAIL_XML;
                case 12:
                    return __theObject.CREATED_BY;
                case 13:
                    return __theObject.EMAIL_PRINCIPAL;
                case 14:
                    return __theObject.GROUP_PRICE_ID;
                case 15:
                    return __theObject.NAME_BRAND;
                case 16:
                    return __theObject.CNPJ;
                case 17:
                    return __theObject.BUSINESS_SECTOR_ID;
                // The 20001 to 20006 ids match those of WELRANO_ORDEROtherOperation case for case,
                // so code reading these flags can use one id on every OtherOperation type.
                case 20001:
                    return __theObject.Pending;
                case 20002:
                    return __theObject.PendingChange;
                case 20005:
                    return __theObject.ReplayPending;
                case 20006:
                    return __theObject.ReplayFailure;
                // With own columns ending at 17, the bookkeeping block starts here at 18.
                case 18:
                    return __theObject.CvpOperation;
                case 19:
                    return __theObject.CvpOperationLobs;
                case 20:
                    return __theObject.Id;
                case 20004:
                    return __theObject.ReplayCounter;
                case 20003:
                    return __theObject.DisableSubmit;
                case 21:
                    return __theObject.CvpOperationLength;
                case 22:
                    return __theObject.CvpOperationLobsLength;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Only two own columns, P_DELETE at 0 and GT_CONTATO at 1, so CvpOperation is at 2, Id at
        /// 4 and CvpOperationLobsLength at 6. The 2000x ids are the same as in the larger types.
        /// </summary>
        public System.Object GetValue(WELRANO_CUSTOMER_CONTACTOtherOperation __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.P_DELETE;
                case 1:
                    return __theObject.GT_CONTATO;
                case 20001:
                    return __theObject.Pending;
                case 20002:
                    return __theObject.PendingChange;
                case 20005:
                    return __theObject.ReplayPending;
                case 20006:
                    return __theObject.ReplayFailure;
                case 2:
                    return __theObject.CvpOperation;
                case 3:
                    return __theObject.CvpOperationLobs;
                case 4:
                    return __theObject.Id;
                case 20004:
                    return __theObject.ReplayCounter;
                case 20003:
                    return __theObject.DisableSubmit;
                case 5:
                    return __theObject.CvpOperationLength;
                case 6:
                    return __theObject.CvpOperationLobsLength;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Four own columns, ids 0 to 3, put CvpOperation at 4, Id at 6 and CvpOperationLobsLength
        /// at 8. Ids 9 to 20000 are not listed and throw.
        /// </summary>
        public System.Object GetValue(WELRANO_OPERATIONOtherOperation __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.OPERATION_TYPE;
                case 1:
                    return __theObject.MOBILE_ID;
                case 2:
                    return __theObject.OPERATION_PARAM_IN;
                case 3:
                    return __theObject.OPERATION_TABLE_IN;
                case 20001:
                    return __theObject.Pending;
                case 20002:
                    return __theObject.PendingChange;
                case 20005:
                    return __theObject.ReplayPending;
                case 20006:
                    return __theObject.ReplayFailure;
                case 4:
                    return __theObject.CvpOperation;
                case 5:
                    return __theObject.CvpOperationLobs;
                case 6:
                    return __theObject.Id;
                case 20004:
                    return __theObject.ReplayCounter;
                case 20003:
                    return __theObject.DisableSubmit;
                case 7:
                    return __theObject.CvpOperationLength;
                case 8:
                    return __theObject.CvpOperationLobsLength;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Four ids in a fixed order: Key_name 0, Package_name 1, User_name 2, Domain_name 3.
        /// </summary>
        public System.Object GetValue(KeyPackageName __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Key_name;
                case 1:
                    return __theObject.Package_name;
                case 2:
                    return __theObject.User_name;
                case 3:
                    return __theObject.Domain_name;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// ListSessionPK comes first at id 0. Username and Password each come with a UserDefined
        /// companion at the next id, so Username is 1/2 and Password is 3/4.
        /// </summary>
        public System.Object GetValue(PersonalizationParameters __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.ListSessionPK;
                case 1:
                    return __theObject.Username;
                case 2:
                    return __theObject.UsernameUserDefined;
                case 3:
                    return __theObject.Password;
                case 4:
                    return __theObject.PasswordUserDefined;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Key_name, Value and User_defined are read from the passed object at ids 0 to 2.
        /// </summary>
        public System.Object GetValue(SessionPersonalization __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.Key_name;
                case 1:
                    return __theObject.Value;
                case 2:
                    return __theObject.User_defined;
                case 3:
                    // Id 3 reads ListSessionPK through the type name, not through __theObject, so
                    // the value is a static member and is the same whatever instance is passed.
                    return SessionPersonalization.ListSessionPK;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// FirstId, LastId and NextId take ids 0 to 2, and RemoteId and BatchId take 3 and 4.
        /// </summary>
        public System.Object GetValue(KeyGenerator __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.FirstId;
                case 1:
                    return __theObject.LastId;
                case 2:
                    return __theObject.NextId;
                case 3:
                    return __theObject.RemoteId;
                case 4:
                    return __theObject.BatchId;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// The PK type exposes only RemoteId and BatchId, at ids 0 and 1. KeyGenerator holds the
        /// same two fields at 3 and 4, so an id from one type cannot be reused on the other.
        /// </summary>
        public System.Object GetValue(KeyGeneratorPK __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.RemoteId;
                case 1:
                    return __theObject.BatchId;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Same five-id layout as KeyGenerator: the Id range first, then RemoteId 3 and BatchId 4.
        /// </summary>
        public System.Object GetValue(LocalKeyGenerator __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.FirstId;
                case 1:
                    return __theObject.LastId;
                case 2:
                    return __theObject.NextId;
                case 3:
                    return __theObject.RemoteId;
                case 4:
                    return __theObject.BatchId;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// Mirrors KeyGeneratorPK: RemoteId 0 and BatchId 1, while LocalKeyGenerator keeps them at
        /// 3 and 4.
        /// </summary>
        public System.Object GetValue(LocalKeyGeneratorPK __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.RemoteId;
                case 1:
                    return __theObject.BatchId;
            }
            throw new NoSuchClassException(33000); 
        }
        /// <summary>
        /// VarValue is at id 0 and VarName at 1, so the value comes before the name here, unlike
        /// the key-then-value order of SessionPersonalization.
        /// </summary>
        public System.Object GetValue(CYVANIX.intrnl.LocalStorage __theObject, AttributeMetaData attribute) {
            switch (attribute.GetId()) {
                case 0:
                    return __theObject.VarValue;
                case 1:
                    return __theObject.VarName;
            }
            throw new NoSuchClassException(33000); 
        }
        public void SetValue(CYVANIXDB __theObject, AttributeMetaData attribute, System.Object value) {
            switch (attribute.GetId()) {
            }
            throw new NoSuchClassException(33000); 
        }
    }
}
