/*
 * Builds a fixed lookup from lower-case, version-prefixed database table names to the names of the
 * objects stored in those tables. The single private static method fills a new Hashtable with
 * literal string pairs and returns it, so it keeps no state between calls and needs no call order.
 * The entries fall into groups: one table per data object, a few system and support tables, a
 * synchronization-parameter table and a pull table for a subset of the objects, and an
 * other-operation table for a few more.
 */
using System.Collections;
using iAnywhere.Data.UltraLite;

namespace CYVANIX
{
    public sealed partial class CYVANIXDB
    {
        /// <summary>
        /// Each call allocates and fills a new Hashtable, so every caller gets its own copy, and
        /// changes one caller makes never reach later calls. Hashtable is not generic, so a lookup
        /// returns object and the caller must cast the value to string. The indexer returns null
        /// for a key that is absent rather than throwing, so a caller that looks up an unmapped or
        /// upper-case table name gets null back.
        /// </summary>
        private static Hashtable getTableWELRANOMap()
        {
            // Hashtable.Add throws ArgumentException on a duplicate key, so every table name below
            // must be unique or the whole map fails to build. The key comparison is
            // case-sensitive: a lookup with "CYVANIX_1_5_0_0_WELRANO_ORDER" will not match the
            // lower-case key.
            Hashtable dht = new Hashtable();
            
            
			// The table names carry the package name and version as a prefix, for example
			// "cyvanix_1_5_0_0_" + "welrano_order" gives "cyvanix_1_5_0_0_welrano_order" mapped to
			// "WELRANO_ORDER". If the package version changes, every prefixed key here must change
			// with it.
			dht.Add("cyvanix_1_5_0_0_welrano_contact_function", "WELRANO_CONTACT_FUNCTION");
			// This key and the "_data_parameter_key" key on the later line are separate entries.
			// Hashtable compares whole keys, so one key being a prefix of another causes no clash.
			dht.Add("cyvanix_1_5_0_0_welrano_data_parameter", "WELRANO_DATA_PARAMETER");
			dht.Add("cyvanix_1_5_0_0_welrano_data_pricing", "WELRANO_DATA_PRICING");
			dht.Add("cyvanix_1_5_0_0_welrano_data_tax", "WELRANO_DATA_TAX");
			dht.Add("cyvanix_1_5_0_0_welrano_hierarchy", "WELRANO_HIERARCHY");
			dht.Add("cyvanix_1_5_0_0_welrano_incident", "WELRANO_INCIDENT");
			dht.Add("cyvanix_1_5_0_0_welrano_invoice_document", "WELRANO_INVOICE_DOCUMENT");
			dht.Add("cyvanix_1_5_0_0_welrano_message", "WELRANO_MESSAGE");
			// For every data-object entry, the value is the key with the "cyvanix_1_5_0_0_" prefix
			// removed and the rest upper-cased. Here, "welrano_order" becomes "WELRANO_ORDER".
			dht.Add("cyvanix_1_5_0_0_welrano_order", "WELRANO_ORDER");
			dht.Add("cyvanix_1_5_0_0_welrano_partner", "WELRANO_PARTNER");
			dht.Add("cyvanix_1_5_0_0_welrano_price_group", "WELRANO_PRICE_GROUP");
			dht.Add("cyvanix_1_5_0_0_welrano_product", "WELRANO_PRODUCT");
			dht.Add("cyvanix_1_5_0_0_welrano_report_abc_curve", "WELRANO_REPORT_ABC_CURVE");
			dht.Add("cyvanix_1_5_0_0_welrano_report_customer_ranking", "WELRANO_REPORT_CUSTOMER_RANKING");
			dht.Add("cyvanix_1_5_0_0_welrano_report_product_ranking", "WELRANO_REPORT_PRODUCT_RANKING");
			
			// Splitting the entries into groups only helps reading. Add order does not affect
			// lookups, and a Hashtable keeps no insertion order when it is enumerated.
			dht.Add("cyvanix_1_5_0_0_welrano_authorization", "WELRANO_AUTHORIZATION");
			dht.Add("cyvanix_1_5_0_0_welrano_billing_document", "WELRANO_BILLING_DOCUMENT");
			dht.Add("cyvanix_1_5_0_0_welrano_brand", "WELRANO_BRAND");
			dht.Add("cyvanix_1_5_0_0_welrano_center_supplier", "WELRANO_CENTER_SUPPLIER");
			dht.Add("cyvanix_1_5_0_0_welrano_contact_department", "WELRANO_CONTACT_DEPARTMENT");
			dht.Add("cyvanix_1_5_0_0_welrano_customer", "WELRANO_CUSTOMER");
			dht.Add("cyvanix_1_5_0_0_welrano_customer_contact", "WELRANO_CUSTOMER_CONTACT");
			// The three "_key" tables for parameter, pricing and tax are mapped as objects of
			// their own. None of them has a synchronization-parameter or pull entry further down.
			dht.Add("cyvanix_1_5_0_0_welrano_data_parameter_key", "WELRANO_DATA_PARAMETER_KEY");
			dht.Add("cyvanix_1_5_0_0_welrano_data_pricing_key", "WELRANO_DATA_PRICING_KEY");
			dht.Add("cyvanix_1_5_0_0_welrano_data_tax_key", "WELRANO_DATA_TAX_KEY");
			dht.Add("cyvanix_1_5_0_0_welrano_document", "WELRANO_DOCUMENT");
			dht.Add("cyvanix_1_5_0_0_welrano_document_content", "WELRANO_DOCUMENT_CONTENT");
			dht.Add("cyvanix_1_5_0_0_welrano_incident_subtype", "WELRANO_INCIDENT_SUBTYPE");
			dht.Add("cyvanix_1_5_0_0_welrano_incident_text_description", "WELRANO_INCIDENT_TEXT_DESCRIPTION");
			dht.Add("cyvanix_1_5_0_0_welrano_incident_text_product", "WELRANO_INCIDENT_TEXT_PRODUCT");
			dht.Add("cyvanix_1_5_0_0_welrano_incident_type", "WELRANO_INCIDENT_TYPE");
			dht.Add("cyvanix_1_5_0_0_welrano_invoice_document_item", "WELRANO_INVOICE_DOCUMENT_ITEM");
			dht.Add("cyvanix_1_5_0_0_welrano_invoice_document_obs", "WELRANO_INVOICE_DOCUMENT_OBS");
			dht.Add("cyvanix_1_5_0_0_welrano_invoice_document_transport", "WELRANO_INVOICE_DOCUMENT_TRANSPORT");
			dht.Add("cyvanix_1_5_0_0_welrano_message_text", "WELRANO_MESSAGE_TEXT");
			dht.Add("cyvanix_1_5_0_0_welrano_operation", "WELRANO_OPERATION");
			dht.Add("cyvanix_1_5_0_0_welrano_order_item", "WELRANO_ORDER_ITEM");
			dht.Add("cyvanix_1_5_0_0_welrano_order_obs", "WELRANO_ORDER_OBS");
			dht.Add("cyvanix_1_5_0_0_welrano_partner_suggestion", "WELRANO_PARTNER_SUGGESTION");
			dht.Add("cyvanix_1_5_0_0_welrano_partner_user", "WELRANO_PARTNER_USER");
			dht.Add("cyvanix_1_5_0_0_welrano_payment_condition", "WELRANO_PAYMENT_CONDITION");
			dht.Add("cyvanix_1_5_0_0_welrano_performance_item_test", "WELRANO_PERFORMANCE_ITEM_TEST");
			dht.Add("cyvanix_1_5_0_0_welrano_performance_test", "WELRANO_PERFORMANCE_TEST");
			dht.Add("cyvanix_1_5_0_0_welrano_price_list", "WELRANO_PRICE_LIST");
			// The product family table has a plain entry only. Its parent, the product table, is
			// the one that gets a synchronization pair below.
			dht.Add("cyvanix_1_5_0_0_welrano_product_family", "WELRANO_PRODUCT_FAMILY");


			dht.Add("cyvanix_1_5_0_0_welrano_reason_refusal", "WELRANO_REASON_REFUSAL");
			dht.Add("cyvanix_1_5_0_0_welrano_region_uf", "WELRANO_REGION_UF");
			dht.Add("cyvanix_1_5_0_0_welrano_report_abc_curve_filter", "WELRANO_REPORT_ABC_CURVE_FILTER");
			dht.Add("cyvanix_1_5_0_0_welrano_report_customer_blocked", "WELRANO_REPORT_CUSTOMER_BLOCKED");
			dht.Add("cyvanix_1_5_0_0_welrano_report_customer_month_ranking", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING");
			dht.Add("cyvanix_1_5_0_0_welrano_report_product_month_ranking", "WELRANO_REPORT_PRODUCT_MONTH_RANKING");
			dht.Add("cyvanix_1_5_0_0_welrano_report_product_sales_suggestion", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION");
			dht.Add("cyvanix_1_5_0_0_welrano_returns", "WELRANO_RETURNS");
			dht.Add("cyvanix_1_5_0_0_welrano_sales_group", "WELRANO_SALES_GROUP");
			dht.Add("cyvanix_1_5_0_0_welrano_sales_office", "WELRANO_SALES_OFFICE");
			dht.Add("cyvanix_1_5_0_0_welrano_sales_organization", "WELRANO_SALES_ORGANIZATION");
			dht.Add("cyvanix_1_5_0_0_welrano_sales_region", "WELRANO_SALES_REGION");
			dht.Add("cyvanix_1_5_0_0_welrano_sales_suggestion", "WELRANO_SALES_SUGGESTION");
			dht.Add("cyvanix_1_5_0_0_welrano_sales_team", "WELRANO_SALES_TEAM");
			// This line ends the data-object tables. The entries that follow map system and
			// support tables, and their values do not follow the upper-case rule.
			dht.Add("cyvanix_1_5_0_0_welrano_setup", "WELRANO_SETUP");

            
			// The system tables map to CamelCase names, such as "LogRecordImpl", rather than to an
			// upper-cased copy of the key.
			dht.Add("cyvanix_1_5_0_0_logrecordimpl", "LogRecordImpl");
			dht.Add("cyvanix_1_5_0_0_operationreplay", "OperationReplay");
			// This key has no "cyvanix_1_5_0_0_" prefix, so a change to the package version leaves
			// it as it is.
			dht.Add("sup_sis_subscription", "SISSubscription");
			dht.Add("cyvanix_1_5_0_0_packageproperties", "PackageProperties");
            
			dht.Add("cyvanix_1_5_0_0_changelogimpl", "ChangeLogImpl");
			// The "co_" prefix comes before the package prefix, in the same layout the
			// synchronization-parameter keys below use.
			dht.Add("co_cyvanix_1_5_0_0_offlineauthentication", "OfflineAuthentication");
			// Each synchronized object has a pair of entries: "co_" + prefix + object name + "sp"
			// maps to the object name + "SynchronizationParameters", and prefix + object name +
			// "_pull_pq" maps to the object name + "_pull_pq". For example "welrano_hierarchy" gives
			// "co_cyvanix_1_5_0_0_welrano_hierarchysp" mapped to
			// "WELRANO_HIERARCHYSynchronizationParameters". Only the objects listed in this section
			// get such pairs; objects missing here have no parameter tables in this map.
			dht.Add("co_cyvanix_1_5_0_0_welrano_hierarchysp", "WELRANO_HIERARCHYSynchronizationParameters");
			// Only the object part of a pull-table value is upper-cased, and the "_pull_pq" suffix
			// stays lower-case. For example, "cyvanix_1_5_0_0_welrano_hierarchy_pull_pq" maps to
			// "WELRANO_HIERARCHY_pull_pq".
			dht.Add("cyvanix_1_5_0_0_welrano_hierarchy_pull_pq", "WELRANO_HIERARCHY_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_incidentsp", "WELRANO_INCIDENTSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_incident_pull_pq", "WELRANO_INCIDENT_pull_pq");
			
			// The invoice document header gets its own pair here. Its item, obs and transport
			// tables get separate pairs further down instead of sharing this one.
			dht.Add("co_cyvanix_1_5_0_0_welrano_invoice_documentsp", "WELRANO_INVOICE_DOCUMENTSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_invoice_document_pull_pq", "WELRANO_INVOICE_DOCUMENT_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_messagesp", "WELRANO_MESSAGESynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_message_pull_pq", "WELRANO_MESSAGE_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_ordersp", "WELRANO_ORDERSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_order_pull_pq", "WELRANO_ORDER_pull_pq");
			// Because "sp" is added straight onto the object name with no separator, a new object
			// whose name plus "sp" spelled the same as an existing key would make Add throw and
			// stop the whole map from building.
			dht.Add("co_cyvanix_1_5_0_0_welrano_productsp", "WELRANO_PRODUCTSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_product_pull_pq", "WELRANO_PRODUCT_pull_pq");
			
			dht.Add("co_cyvanix_1_5_0_0_welrano_report_abc_curvesp", "WELRANO_REPORT_ABC_CURVESynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_report_abc_curve_pull_pq", "WELRANO_REPORT_ABC_CURVE_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_report_customer_rankingsp", "WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq", "WELRANO_REPORT_CUSTOMER_RANKING_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_report_product_rankingsp", "WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_report_product_ranking_pull_pq", "WELRANO_REPORT_PRODUCT_RANKING_pull_pq");
			
			dht.Add("co_cyvanix_1_5_0_0_welrano_authorizationsp", "WELRANO_AUTHORIZATIONSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_authorization_pull_pq", "WELRANO_AUTHORIZATION_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_billing_documentsp", "WELRANO_BILLING_DOCUMENTSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_billing_document_pull_pq", "WELRANO_BILLING_DOCUMENT_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_customersp", "WELRANO_CUSTOMERSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_customer_pull_pq", "WELRANO_CUSTOMER_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_customer_contactsp", "WELRANO_CUSTOMER_CONTACTSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_customer_contact_pull_pq", "WELRANO_CUSTOMER_CONTACT_pull_pq");
			// The document and document-content tables each get their own pair, matching their
			// separate data-object entries above.
			dht.Add("co_cyvanix_1_5_0_0_welrano_documentsp", "WELRANO_DOCUMENTSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_document_pull_pq", "WELRANO_DOCUMENT_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_document_contentsp", "WELRANO_DOCUMENT_CONTENTSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_document_content_pull_pq", "WELRANO_DOCUMENT_CONTENT_pull_pq");
			
			// The two incident text tables have synchronization pairs, while the incident type and
			// subtype tables have only their plain entries.
			dht.Add("co_cyvanix_1_5_0_0_welrano_incident_text_descriptionsp", "WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_incident_text_description_pull_pq", "WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq");	
			dht.Add("co_cyvanix_1_5_0_0_welrano_incident_text_productsp", "WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq", "WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_invoice_document_itemsp", "WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq", "WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_invoice_document_obssp", "WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_invoice_document_obs_pull_pq", "WELRANO_INVOICE_DOCUMENT_OBS_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_invoice_document_transportsp", "WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq", "WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_message_textsp", "WELRANO_MESSAGE_TEXTSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_message_text_pull_pq", "WELRANO_MESSAGE_TEXT_pull_pq");
			
			dht.Add("co_cyvanix_1_5_0_0_welrano_order_itemsp", "WELRANO_ORDER_ITEMSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_order_item_pull_pq", "WELRANO_ORDER_ITEM_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_order_obssp", "WELRANO_ORDER_OBSSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_order_obs_pull_pq", "WELRANO_ORDER_OBS_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_partner_suggestionsp", "WELRANO_PARTNER_SUGGESTIONSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq", "WELRANO_PARTNER_SUGGESTION_pull_pq");
			
			dht.Add("co_cyvanix_1_5_0_0_welrano_report_abc_curve_filtersp", "WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq", "WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_report_customer_blockedsp", "WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_report_customer_blocked_pull_pq", "WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_report_customer_month_rankingsp", "WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_report_customer_month_ranking_pull_pq", "WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_report_product_month_rankingsp", "WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq", "WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq");
			dht.Add("co_cyvanix_1_5_0_0_welrano_report_product_sales_suggestionsp", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_report_product_sales_suggestion_pull_pq", "WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq");
			// Adding "sp" to "welrano_returns" gives "welrano_returnssp" with a double "s". The
			// value, "WELRANO_RETURNSSynchronizationParameters", likewise joins the upper-cased
			// name and the suffix directly.
			dht.Add("co_cyvanix_1_5_0_0_welrano_returnssp", "WELRANO_RETURNSSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_returns_pull_pq", "WELRANO_RETURNS_pull_pq");
			// This pair belongs to the plain sales-suggestion table. The report version has its
			// own pair two entries above, and the partner version has one earlier.
			dht.Add("co_cyvanix_1_5_0_0_welrano_sales_suggestionsp", "WELRANO_SALES_SUGGESTIONSynchronizationParameters");
			dht.Add("cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq", "WELRANO_SALES_SUGGESTION_pull_pq");

			// Only the four objects listed here get an "otheroperation" table. The key appends
			// "otheroperation" to the object name with no separator, and the value appends
			// "OtherOperation", as in "WELRANO_ORDEROtherOperation".
			dht.Add("cyvanix_1_5_0_0_welrano_orderotheroperation", "WELRANO_ORDEROtherOperation");
			// Because the full object name comes before "otheroperation", the customer and
			// customer-contact keys stay distinct even though one object name begins with the
			// other.
			dht.Add("cyvanix_1_5_0_0_welrano_customerotheroperation", "WELRANO_CUSTOMEROtherOperation");
			dht.Add("cyvanix_1_5_0_0_welrano_customer_contactotheroperation", "WELRANO_CUSTOMER_CONTACTOtherOperation");
			// The object name here is "welrano_operation", so the word appears twice in the key.
			// The value, "WELRANO_OPERATIONOtherOperation", follows the same rule as the other
			// three entries.
			dht.Add("cyvanix_1_5_0_0_welrano_operationotheroperation", "WELRANO_OPERATIONOtherOperation");
			// Only the local key generator carries the "co_" prefix. The plain key generator uses
			// the bare package prefix.
			dht.Add("cyvanix_1_5_0_0_keygenerator", "KeyGenerator");
			dht.Add("co_cyvanix_1_5_0_0_localkeygenerator", "LocalKeyGenerator");
			// Like the subscription table, this key has no version prefix, so a package version
			// change does not rename it.
			dht.Add("co_localstorage", "LocalStorage");
            
            // The map is returned as a plain, writable Hashtable rather than a read-only wrapper.
            // Callers can add or remove entries in their own copy.
            return dht;
        }
    }
}
