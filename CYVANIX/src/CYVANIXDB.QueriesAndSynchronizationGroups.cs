/*
 * Provides the local database's query, table-order, synchronization-group and change-log entry
 * points on the partial CYVANIXDB class. GetTableOrder turns entity names into a comma-separated
 * table list using the name-to-table map built in getWELRANOTableMap. ExecuteQuery and
 * IsReplayQueueEmpty take a read connection and always hand it back in a finally block, so every
 * AcquireDBReadConnection is paired with ReleaseDBConnection on every exit path. Synchronization
 * group lookups are checked against the shared _listSyncGroupNames list. BeginSynchronize does not
 * sync itself: it builds a SynchronizationRequest and puts it on the shared _SRQ queue, and
 * GetBackgroundSyncRequests reads that queue together with _IMQ.
 */
using System;
using System.Data;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx.db;
using iAnywhere.Data.UltraLite;
using System.Collections.Generic;
using Sybase.Mobile.Util.APITrace;
using System.Collections;
using CYVANIX.intrnl;

namespace CYVANIX
{
public sealed partial class CYVANIXDB
{
    /// <summary>
    /// Maps welrano class names to its corresponding table names.
    /// </summary>
    private static Hashtable getWELRANOTableMap()
    {
        // A new Hashtable is built on every call, with class names as keys and table names as
        // values. Lookups are case-sensitive. A key that is not present reads back as null, and
        // GetTableOrder relies on that to tell whether a name has a matching "_os" entry.
        Hashtable h = new Hashtable();
        // Each name that has an "_os" companion, such as WELRANO_ORDER and WELRANO_ORDER_os, needs
        // both entries so that GetTableOrder can place the companion table straight after the base
        // table.
        h["WELRANO_CONTACT_FUNCTION"] = "cyvanix_1_5_0_0_welrano_contact_function";
        h["WELRANO_DATA_PARAMETER"] = "cyvanix_1_5_0_0_welrano_data_parameter";
        h["WELRANO_DATA_PRICING"] = "cyvanix_1_5_0_0_welrano_data_pricing";
        h["WELRANO_DATA_TAX"] = "cyvanix_1_5_0_0_welrano_data_tax";
        h["WELRANO_HIERARCHY_os"] = "cyvanix_1_5_0_0_welrano_hierarchy_os";
        h["WELRANO_HIERARCHY"] = "cyvanix_1_5_0_0_welrano_hierarchy";
        h["WELRANO_INCIDENT_os"] = "cyvanix_1_5_0_0_welrano_incident_os";
        h["WELRANO_INCIDENT"] = "cyvanix_1_5_0_0_welrano_incident";
        h["WELRANO_INVOICE_DOCUMENT"] = "cyvanix_1_5_0_0_welrano_invoice_document";
        h["WELRANO_MESSAGE"] = "cyvanix_1_5_0_0_welrano_message";
        h["WELRANO_ORDER_os"] = "cyvanix_1_5_0_0_welrano_order_os";
        h["WELRANO_ORDER"] = "cyvanix_1_5_0_0_welrano_order";
        h["WELRANO_PARTNER_os"] = "cyvanix_1_5_0_0_welrano_partner_os";
        h["WELRANO_PARTNER"] = "cyvanix_1_5_0_0_welrano_partner";
        h["WELRANO_PRICE_GROUP"] = "cyvanix_1_5_0_0_welrano_price_group";
        h["WELRANO_PRODUCT"] = "cyvanix_1_5_0_0_welrano_product";
        h["WELRANO_REPORT_ABC_CURVE"] = "cyvanix_1_5_0_0_welrano_report_abc_curve";
        h["WELRANO_REPORT_CUSTOMER_RANKING"] = "cyvanix_1_5_0_0_welrano_report_customer_ranking";
        h["WELRANO_REPORT_PRODUCT_RANKING"] = "cyvanix_1_5_0_0_welrano_report_product_ranking";
        h["WELRANO_AUTHORIZATION_os"] = "cyvanix_1_5_0_0_welrano_authorization_os";
        h["WELRANO_AUTHORIZATION"] = "cyvanix_1_5_0_0_welrano_authorization";
        h["WELRANO_BILLING_DOCUMENT"] = "cyvanix_1_5_0_0_welrano_billing_document";
        h["WELRANO_BRAND"] = "cyvanix_1_5_0_0_welrano_brand";
        h["WELRANO_CENTER_SUPPLIER"] = "cyvanix_1_5_0_0_welrano_center_supplier";
        h["WELRANO_CONTACT_DEPARTMENT"] = "cyvanix_1_5_0_0_welrano_contact_department";
        h["WELRANO_CUSTOMER_os"] = "cyvanix_1_5_0_0_welrano_customer_os";
        h["WELRANO_CUSTOMER"] = "cyvanix_1_5_0_0_welrano_customer";
        h["WELRANO_CUSTOMER_CONTACT_os"] = "cyvanix_1_5_0_0_welrano_customer_contact_os";
        h["WELRANO_CUSTOMER_CONTACT"] = "cyvanix_1_5_0_0_welrano_customer_contact";
        h["WELRANO_DATA_PARAMETER_KEY"] = "cyvanix_1_5_0_0_welrano_data_parameter_key";
        h["WELRANO_DATA_PRICING_KEY"] = "cyvanix_1_5_0_0_welrano_data_pricing_key";
        h["WELRANO_DATA_TAX_KEY"] = "cyvanix_1_5_0_0_welrano_data_tax_key";
        h["WELRANO_DOCUMENT"] = "cyvanix_1_5_0_0_welrano_document";
        h["WELRANO_DOCUMENT_CONTENT"] = "cyvanix_1_5_0_0_welrano_document_content";
        h["WELRANO_INCIDENT_SUBTYPE_os"] = "cyvanix_1_5_0_0_welrano_incident_subtype_os";
        h["WELRANO_INCIDENT_SUBTYPE"] = "cyvanix_1_5_0_0_welrano_incident_subtype";
        h["WELRANO_INCIDENT_TEXT_DESCRIPTION_os"] = "cyvanix_1_5_0_0_welrano_incident_text_description_os";
        h["WELRANO_INCIDENT_TEXT_DESCRIPTION"] = "cyvanix_1_5_0_0_welrano_incident_text_description";
        h["WELRANO_INCIDENT_TEXT_PRODUCT_os"] = "cyvanix_1_5_0_0_welrano_incident_text_product_os";
        h["WELRANO_INCIDENT_TEXT_PRODUCT"] = "cyvanix_1_5_0_0_welrano_incident_text_product";
        h["WELRANO_INCIDENT_TYPE_os"] = "cyvanix_1_5_0_0_welrano_incident_type_os";
        h["WELRANO_INCIDENT_TYPE"] = "cyvanix_1_5_0_0_welrano_incident_type";
        h["WELRANO_INVOICE_DOCUMENT_ITEM"] = "cyvanix_1_5_0_0_welrano_invoice_document_item";
        h["WELRANO_INVOICE_DOCUMENT_OBS"] = "cyvanix_1_5_0_0_welrano_invoice_document_obs";
        h["WELRANO_INVOICE_DOCUMENT_TRANSPORT"] = "cyvanix_1_5_0_0_welrano_invoice_document_transport";
        h["WELRANO_MESSAGE_TEXT"] = "cyvanix_1_5_0_0_welrano_message_text";
        h["WELRANO_OPERATION"] = "cyvanix_1_5_0_0_welrano_operation";
        h["WELRANO_ORDER_ITEM_os"] = "cyvanix_1_5_0_0_welrano_order_item_os";
        h["WELRANO_ORDER_ITEM"] = "cyvanix_1_5_0_0_welrano_order_item";
        h["WELRANO_ORDER_OBS_os"] = "cyvanix_1_5_0_0_welrano_order_obs_os";
        h["WELRANO_ORDER_OBS"] = "cyvanix_1_5_0_0_welrano_order_obs";
        h["WELRANO_PARTNER_SUGGESTION_os"] = "cyvanix_1_5_0_0_welrano_partner_suggestion_os";
        h["WELRANO_PARTNER_SUGGESTION"] = "cyvanix_1_5_0_0_welrano_partner_suggestion";
        h["WELRANO_PARTNER_USER"] = "cyvanix_1_5_0_0_welrano_partner_user";
        h["WELRANO_PAYMENT_CONDITION"] = "cyvanix_1_5_0_0_welrano_payment_condition";
        h["WELRANO_PERFORMANCE_ITEM_TEST_os"] = "cyvanix_1_5_0_0_welrano_performance_item_test_os";
        h["WELRANO_PERFORMANCE_ITEM_TEST"] = "cyvanix_1_5_0_0_welrano_performance_item_test";
        h["WELRANO_PERFORMANCE_TEST_os"] = "cyvanix_1_5_0_0_welrano_performance_test_os";
        h["WELRANO_PERFORMANCE_TEST"] = "cyvanix_1_5_0_0_welrano_performance_test";
        h["WELRANO_PRICE_LIST"] = "cyvanix_1_5_0_0_welrano_price_list";
        h["WELRANO_PRODUCT_FAMILY"] = "cyvanix_1_5_0_0_welrano_product_family";
        h["WELRANO_REASON_REFUSAL"] = "cyvanix_1_5_0_0_welrano_reason_refusal";
        h["WELRANO_REGION_UF"] = "cyvanix_1_5_0_0_welrano_region_uf";
        h["WELRANO_REPORT_ABC_CURVE_FILTER"] = "cyvanix_1_5_0_0_welrano_report_abc_curve_filter";
        h["WELRANO_REPORT_CUSTOMER_BLOCKED"] = "cyvanix_1_5_0_0_welrano_report_customer_blocked";
        h["WELRANO_REPORT_CUSTOMER_MONTH_RANKING"] = "cyvanix_1_5_0_0_welrano_report_customer_month_ranking";
        h["WELRANO_REPORT_PRODUCT_MONTH_RANKING"] = "cyvanix_1_5_0_0_welrano_report_product_month_ranking";
        h["WELRANO_REPORT_PRODUCT_SALES_SUGGESTION"] = "cyvanix_1_5_0_0_welrano_report_product_sales_suggestion";
        h["WELRANO_RETURNS_os"] = "cyvanix_1_5_0_0_welrano_returns_os";
        h["WELRANO_RETURNS"] = "cyvanix_1_5_0_0_welrano_returns";
        h["WELRANO_SALES_GROUP"] = "cyvanix_1_5_0_0_welrano_sales_group";
        h["WELRANO_SALES_OFFICE"] = "cyvanix_1_5_0_0_welrano_sales_office";
        h["WELRANO_SALES_ORGANIZATION"] = "cyvanix_1_5_0_0_welrano_sales_organization";
        h["WELRANO_SALES_REGION"] = "cyvanix_1_5_0_0_welrano_sales_region";
        h["WELRANO_SALES_SUGGESTION"] = "cyvanix_1_5_0_0_welrano_sales_suggestion";
        h["WELRANO_SALES_TEAM"] = "cyvanix_1_5_0_0_welrano_sales_team";
        h["WELRANO_SETUP"] = "cyvanix_1_5_0_0_welrano_setup";
        // Not every table follows the same naming pattern: SISSubscription maps to a table without
        // the shared prefix, and several entries below map to "co_"-prefixed tables, so table
        // names cannot be derived from the key and must be read from this map.
        h["LogRecordImpl"] = "cyvanix_1_5_0_0_logrecordimpl";
        h["OperationReplay"] = "cyvanix_1_5_0_0_operationreplay";
        h["SISSubscription"] = "sup_sis_subscription";
        h["PackageProperties"] = "cyvanix_1_5_0_0_packageproperties";
        h["ChangeLogImpl"] = "cyvanix_1_5_0_0_changelogimpl";
        h["OfflineAuthentication"] = "co_cyvanix_1_5_0_0_offlineauthentication";
        // The entities from here down come in pairs, a ...SynchronizationParameters key and a
        // ..._pull_pq key, and each key maps to its own table.
        h["WELRANO_HIERARCHYSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_hierarchysp";
        h["WELRANO_HIERARCHY_pull_pq"] = "cyvanix_1_5_0_0_welrano_hierarchy_pull_pq";
        h["WELRANO_INCIDENTSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_incidentsp";
        h["WELRANO_INCIDENT_pull_pq"] = "cyvanix_1_5_0_0_welrano_incident_pull_pq";
        h["WELRANO_INVOICE_DOCUMENTSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_invoice_documentsp";
        h["WELRANO_INVOICE_DOCUMENT_pull_pq"] = "cyvanix_1_5_0_0_welrano_invoice_document_pull_pq";
        h["WELRANO_MESSAGESynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_messagesp";
        h["WELRANO_MESSAGE_pull_pq"] = "cyvanix_1_5_0_0_welrano_message_pull_pq";
        h["WELRANO_ORDERSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_ordersp";
        h["WELRANO_ORDER_pull_pq"] = "cyvanix_1_5_0_0_welrano_order_pull_pq";
        h["WELRANO_PRODUCTSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_productsp";
        h["WELRANO_PRODUCT_pull_pq"] = "cyvanix_1_5_0_0_welrano_product_pull_pq";
        h["WELRANO_REPORT_ABC_CURVESynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_report_abc_curvesp";
        h["WELRANO_REPORT_ABC_CURVE_pull_pq"] = "cyvanix_1_5_0_0_welrano_report_abc_curve_pull_pq";
        h["WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_report_customer_rankingsp";
        h["WELRANO_REPORT_CUSTOMER_RANKING_pull_pq"] = "cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq";
        h["WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_report_product_rankingsp";
        h["WELRANO_REPORT_PRODUCT_RANKING_pull_pq"] = "cyvanix_1_5_0_0_welrano_report_product_ranking_pull_pq";
        h["WELRANO_AUTHORIZATIONSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_authorizationsp";
        h["WELRANO_AUTHORIZATION_pull_pq"] = "cyvanix_1_5_0_0_welrano_authorization_pull_pq";
        h["WELRANO_BILLING_DOCUMENTSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_billing_documentsp";
        h["WELRANO_BILLING_DOCUMENT_pull_pq"] = "cyvanix_1_5_0_0_welrano_billing_document_pull_pq";
        h["WELRANO_CUSTOMERSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_customersp";
        h["WELRANO_CUSTOMER_pull_pq"] = "cyvanix_1_5_0_0_welrano_customer_pull_pq";
        h["WELRANO_CUSTOMER_CONTACTSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_customer_contactsp";
        h["WELRANO_CUSTOMER_CONTACT_pull_pq"] = "cyvanix_1_5_0_0_welrano_customer_contact_pull_pq";
        h["WELRANO_DOCUMENTSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_documentsp";
        h["WELRANO_DOCUMENT_pull_pq"] = "cyvanix_1_5_0_0_welrano_document_pull_pq";
        h["WELRANO_DOCUMENT_CONTENTSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_document_contentsp";
        h["WELRANO_DOCUMENT_CONTENT_pull_pq"] = "cyvanix_1_5_0_0_welrano_document_content_pull_pq";
        h["WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_incident_text_descriptionsp";
        h["WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq"] = "cyvanix_1_5_0_0_welrano_incident_text_description_pull_pq";
        h["WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_incident_text_productsp";
        h["WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq"] = "cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq";
        h["WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_invoice_document_itemsp";
        h["WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq"] = "cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq";
        h["WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_invoice_document_obssp";
        h["WELRANO_INVOICE_DOCUMENT_OBS_pull_pq"] = "cyvanix_1_5_0_0_welrano_invoice_document_obs_pull_pq";
        h["WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_invoice_document_transportsp";
        h["WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq"] = "cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq";
        h["WELRANO_MESSAGE_TEXTSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_message_textsp";
        h["WELRANO_MESSAGE_TEXT_pull_pq"] = "cyvanix_1_5_0_0_welrano_message_text_pull_pq";
        h["WELRANO_ORDER_ITEMSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_order_itemsp";
        h["WELRANO_ORDER_ITEM_pull_pq"] = "cyvanix_1_5_0_0_welrano_order_item_pull_pq";
        h["WELRANO_ORDER_OBSSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_order_obssp";
        h["WELRANO_ORDER_OBS_pull_pq"] = "cyvanix_1_5_0_0_welrano_order_obs_pull_pq";
        h["WELRANO_PARTNER_SUGGESTIONSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_partner_suggestionsp";
        h["WELRANO_PARTNER_SUGGESTION_pull_pq"] = "cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq";
        h["WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_report_abc_curve_filtersp";
        h["WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq"] = "cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq";
        h["WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_report_customer_blockedsp";
        h["WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq"] = "cyvanix_1_5_0_0_welrano_report_customer_blocked_pull_pq";
        h["WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_report_customer_month_rankingsp";
        h["WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq"] = "cyvanix_1_5_0_0_welrano_report_customer_month_ranking_pull_pq";
        h["WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_report_product_month_rankingsp";
        h["WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq"] = "cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq";
        h["WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_report_product_sales_suggestionsp";
        h["WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq"] = "cyvanix_1_5_0_0_welrano_report_product_sales_suggestion_pull_pq";
        h["WELRANO_RETURNSSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_returnssp";
        h["WELRANO_RETURNS_pull_pq"] = "cyvanix_1_5_0_0_welrano_returns_pull_pq";
        h["WELRANO_SALES_SUGGESTIONSynchronizationParameters"] = "co_cyvanix_1_5_0_0_welrano_sales_suggestionsp";
        h["WELRANO_SALES_SUGGESTION_pull_pq"] = "cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq";
        // The OtherOperation keys have no "_os" companion, so GetTableOrder lists each of them as
        // a single table.
        h["WELRANO_ORDEROtherOperation"] = "cyvanix_1_5_0_0_welrano_orderotheroperation";
        h["WELRANO_CUSTOMEROtherOperation"] = "cyvanix_1_5_0_0_welrano_customerotheroperation";
        h["WELRANO_CUSTOMER_CONTACTOtherOperation"] = "cyvanix_1_5_0_0_welrano_customer_contactotheroperation";
        h["WELRANO_OPERATIONOtherOperation"] = "cyvanix_1_5_0_0_welrano_operationotheroperation";
        h["KeyGenerator"] = "cyvanix_1_5_0_0_keygenerator";
        h["LocalKeyGenerator"] = "co_cyvanix_1_5_0_0_localkeygenerator";
        h["LocalStorage"] = "co_localstorage";
        return h;
    }

    /// <summary>
    /// Converts welrano names to table names.
    /// </summary>
    private static string GetTableOrder(string[] welranoNames)
    {
        // Builds a comma-separated table list in the order the names are given. Each "_os" table
        // goes right after its base table. ChangeLogImpl is held back and always goes last. For
        // example, {"WELRANO_ORDER", "ChangeLogImpl", "WELRANO_BRAND"} gives
        // "cyvanix_1_5_0_0_welrano_order,cyvanix_1_5_0_0_welrano_order_os,cyvanix_1_5_0_0_welrano_brand,cyvanix_1_5_0_0_changelogimpl".
        // An empty array gives "".
        string tableNames = "";
        // The map is rebuilt for each call and is not cached, so it is not shared with any other
        // caller.
        Hashtable welranoTableMap = getWELRANOTableMap();
        bool hasChangeLogWelrano = false;
        for (int i = 0; i < welranoNames.Length; i++)
        {
            // Each element is compared with Equals, so a null element in the array throws
            // NullReferenceException here.
            if (welranoNames[i].Equals("ChangeLogImpl"))
            {
                hasChangeLogWelrano = true;
                continue;
            }
            // Only the first table goes in without a leading comma, and every later table is
            // appended after ",".
            if (tableNames.Equals(""))
            {
                tableNames = (string)welranoTableMap[welranoNames[i]];
            }
            else
            {
                // A name missing from the map looks up null, and string concatenation treats null
                // as empty, so the list gets an empty item between two commas.
                tableNames = tableNames + "," + (string)welranoTableMap[welranoNames[i]];
            }
            // The companion key is the exact name plus "_os". For example, "WELRANO_INCIDENT"
            // finds "cyvanix_1_5_0_0_welrano_incident_os", while "WELRANO_BRAND" finds null and
            // adds nothing.
            string objOS = (string)welranoTableMap[welranoNames[i] + "_os"];
            if (objOS != null)
                tableNames = tableNames + "," + objOS;
        }
        // ChangeLogImpl is added only if it was in the input, and it is added once even if it
        // appeared several times. If it is the only name, for example {"ChangeLogImpl"}, the
        // result has a leading comma: ",cyvanix_1_5_0_0_changelogimpl".
        if (hasChangeLogWelrano) tableNames = tableNames + "," + welranoTableMap["ChangeLogImpl"];
        return tableNames;
    }

    /// <summary>
    /// Execute a mobile query.
    /// </summary>
    public static QueryResultSet ExecuteQuery(Query query)
    {
        // The finally block calls ReleaseDBConnection on every exit path: after a normal return,
        // after a wrapped DataException and after any other exception, which propagates unchanged.
        try
        {
            // The begin and end trace messages are built only when tracing is on, so
            // query.ToString() and set.Size() are evaluated only in that case.
            if (APITrace.IsEnabled)
                APITrace.Log("Begin CYVANIXDB -- Sybase.Persistence.QueryResultSet ExecuteQuery(Sybase.Persistence.Query query)",
                                         "Begin CYVANIXDB -- Sybase.Persistence.QueryResultSet ExecuteQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "]"
                                       );
            // The query runs on the read connection taken here against the class's META_DATA, and
            // that connection is the one released in the finally block.
            QueryResultSet set = new DynamicQuery().ExecuteQuery(AcquireDBReadConnection(), META_DATA, query);
            if (APITrace.IsEnabled)
                APITrace.Log("End CYVANIXDB -- Sybase.Persistence.QueryResultSet ExecuteQuery(Sybase.Persistence.Query query) with result count [" + set.Size().ToString() + "]",
                                         "End CYVANIXDB -- Sybase.Persistence.QueryResultSet ExecuteQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "] with result count [" + set.Size().ToString() + "]"
                                       );
            return set;
        }
        catch (DataException oExcp)
        {
            // Only a DataException is turned into a PersistenceException with code 21012. The
            // original exception is kept as the inner exception, and its text is passed on as
            // well.
            throw new PersistenceException(21012,
                                      oExcp.ToString(), oExcp);
        }
        finally
        {
            ReleaseDBConnection();
        }
    }

    /// <summary>
    /// Get the synchronization group by specified synchronization group name.
    /// </summary>
    public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup(String syncGroup)
    {
        // A name that is not in _listSyncGroupNames returns null rather than throwing, so
        // SynchronizationGroup.GetInstance is only ever reached with a known name.
        if (!_listSyncGroupNames.Contains(syncGroup)) return null;
        return SynchronizationGroup.GetInstance(syncGroup);
    }

    /// <summary>
    /// Get the synchronization groups with specified synchronization group names. If one of the specified synchronization
    /// groups is not found, a null value will be put in the corresponding element.
    /// </summary>
    public static GenericList<Sybase.Persistence.ISynchronizationGroup> GetSynchronizationGroups(StringList synchronizationGroups)
    {
	// A null argument means "all groups" and returns the same fixed list as
	// GetAllSynchronizationGroups.
	if(synchronizationGroups == null)
	    return GetAllSynchronizationGroups();
        GenericList<Sybase.Persistence.ISynchronizationGroup> sgList = new GenericList<Sybase.Persistence.ISynchronizationGroup>();
        foreach (String syncGroup in synchronizationGroups)
        {
            // Unknown names add null, so the result always has the same length and order as the
            // input. For example, {"SyncOrder", "Nope"} gives a list of two items whose second
            // item is null, and callers must check each item.
            sgList.Add(GetSynchronizationGroup(syncGroup));
        }
        return sgList;
    }
    /// <summary>
    /// Returns 22 groups in a fixed order, one for each name below. Any name missing from
    /// _listSyncGroupNames shows up as a null item in its position rather than being dropped.
    /// </summary>
    public static GenericList<Sybase.Persistence.ISynchronizationGroup> GetAllSynchronizationGroups()
    {
        GenericList<Sybase.Persistence.ISynchronizationGroup> sgList = new GenericList<Sybase.Persistence.ISynchronizationGroup>();
        sgList.Add(GetSynchronizationGroup("SyncOrder"));
        sgList.Add(GetSynchronizationGroup("SyncReportABC"));
        sgList.Add(GetSynchronizationGroup("SyncRankingCustomer"));
        sgList.Add(GetSynchronizationGroup("SyncRankingProduct"));
        sgList.Add(GetSynchronizationGroup("SyncCustomerContact"));
        sgList.Add(GetSynchronizationGroup("SyncSalesSuggestion"));
        sgList.Add(GetSynchronizationGroup("SyncProduct"));
        sgList.Add(GetSynchronizationGroup("SyncOrganizationData"));
        sgList.Add(GetSynchronizationGroup("SyncMessage"));
        sgList.Add(GetSynchronizationGroup("SyncIncident"));
        sgList.Add(GetSynchronizationGroup("SyncGenericOption"));
        sgList.Add(GetSynchronizationGroup("SyncBillingDocument"));
        sgList.Add(GetSynchronizationGroup("SyncCustomer"));
        sgList.Add(GetSynchronizationGroup("SyncDocument"));
        sgList.Add(GetSynchronizationGroup("SyncCustomerBlock"));
        sgList.Add(GetSynchronizationGroup("SyncPerformanceTest"));
        sgList.Add(GetSynchronizationGroup("SyncPartner"));
        sgList.Add(GetSynchronizationGroup("SyncDynamicData"));
        sgList.Add(GetSynchronizationGroup("SyncHierarchy"));
        sgList.Add(GetSynchronizationGroup("SyncReturn"));
        sgList.Add(GetSynchronizationGroup("SyncInvoiceDocument"));
        sgList.Add(GetSynchronizationGroup("SyncAuthorization"));

        return sgList;
    }

    /// <summary>
    /// Begins a synchronization process asynchronously with specified synchronization groups.
    /// </summary>
    public static void BeginSynchronize(GenericList<Sybase.Persistence.ISynchronizationGroup> sgs, System.Object context, bool uploadOnly)
    {
        BeginSynchronize(sgs, context, uploadOnly, null);
    }

    /// <summary>
    /// Begins a synchronization process with specified synchronization groups.
    /// </summary>
    public static void BeginSynchronize(GenericList<Sybase.Persistence.ISynchronizationGroup> sgs, System.Object context, bool uploadOnly, SyncStatusListener listener)
    {
        // The non-short-circuit & means GetSynchronizationProfile() is always called. The check
        // runs before anything is queued, so an upload-only request without async replay throws
        // code 23303 and leaves _SRQ unchanged.
        if (!GetSynchronizationProfile().AsyncReplay & uploadOnly)
            throw new SynchronizeException(23303, "uploadOnly can only be true if it is async replay");
        SynchronizationRequest request = new SynchronizationRequest();
        // A null group list is replaced by every group, so passing null asks to synchronize
        // everything.
        if (sgs == null) sgs = GetAllSynchronizationGroups();
        // The groups are copied into a new list, so changes the caller later makes to its own list
        // do not alter the queued request.
        GenericList<Sybase.Persistence.ISynchronizationGroup> sgList = new GenericList<Sybase.Persistence.ISynchronizationGroup>();
        sgList.AddRange(sgs);
        request.SyncReqGroups = sgList;
        request.Context = context;
        request.SyncStatusListener = listener;
        // uploadOnly sets SyncReqMode to 0; any other call sets it to 1.
        if(uploadOnly)
            request.SyncReqMode = 0;
        else
            request.SyncReqMode = 1;
        // Every new request starts with SyncReqStatus 1 before it is queued.
        request.SyncReqStatus = 1;
        // The method returns as soon as the request is queued, without waiting for any
        // synchronization. The context and listener travel with the request.
        _SRQ.Enqueue(request);
    }

    /// <summary>
    /// uploadOnly is always false here, so this overload never throws the 23303 async-replay error
    /// and queues the request with no listener.
    /// </summary>
    public static void BeginSynchronize(GenericList<Sybase.Persistence.ISynchronizationGroup> sgs, System.Object context)
    {
        BeginSynchronize(sgs, context, false);
    }

    /// <summary>
    /// Return the asynchronous synchronization requests.
    /// </summary>
    public static GenericList<SynchronizationRequest> GetBackgroundSyncRequests()
    {
        // The result is a new list holding the _IMQ requests first and the _SRQ requests after
        // them. Changing this list does not change either queue.
        GenericList<SynchronizationRequest> requests = new GenericList<SynchronizationRequest>();
        _IMQ.CopyRequestsTo(requests);
        _SRQ.CopyRequestsTo(requests);
        return requests;
    }

    /// <summary>
    /// Unsubscribes from the remote database and clean up all the local data.
    /// </summary>
    public static void Unsubscribe()
    {
        // Local subscription data is cleaned before the "unsubscribe" synchronization runs, so if
        // that synchronization throws, the local data is already gone.
        CleanSubscribeData();
        Synchronize("unsubscribe");
    }

    /// <summary>
    /// Subscribes the local database from the remote database.
    /// </summary>
    public static void Subscribe()
    {
        // Subscribing is done entirely by InitialSync, with no extra steps here.
        InitialSync();
    }

    public static bool IsReplayQueueEmpty()
    {
        long remain = 0;
        try
        {
            // The count comes from UltraLite's CountUploadRows for the "operationReplay" table on
            // the read connection, which the finally block releases even if the count throws.
            remain = ((ULConnection)AcquireDBReadConnection().GetConnection()).CountUploadRows("operationReplay", 0);
        }
        finally
        {
            ReleaseDBConnection();
        }
        // Rows already counted in DeletedReplayRowCount are subtracted before the test. For
        // example, 5 upload rows with 5 deleted gives true, while 7 with 5 gives false.
        return remain - DeletedReplayRowCount == 0;
    }


    /// <summary>
    /// Enable change log.
    /// </summary>
    public static void EnableChangeLog()
    {
        // The flag is stored as the string "true" in the synchronization profile, and only that
        // profile property changes here.
        GetSynchronizationProfile().SetProperty("changeLogEnabled", "true");
    }

    /// <summary>
    /// Disable change log.
    /// </summary>
    public static void DisableChangeLog()
    {
        // Stored as the string "false" in the same profile property that EnableChangeLog sets.
        GetSynchronizationProfile().SetProperty("changeLogEnabled", "false");
    }

    /// <summary>
    /// Delete change logs.
    /// </summary>
    public static void DeleteChangeLogs()
    {
       // All the work is done by ChangeLogImpl.DeleteChangeLogs.
       ChangeLogImpl.DeleteChangeLogs();
    }

    /// <summary>
    /// Get change logs with specified query.
    /// </summary>
    public static GenericList<IChangeLog> GetChangeLogs(Query query)
    {
        // The records are copied one at a time into a list typed by the interface, because a
        // GenericList of ChangeLogImpl is a different type from a GenericList of IChangeLog. The
        // order and count are kept.
        GenericList<ChangeLogImpl> changelogs = ChangeLogImpl.FindWithQuery(query);
        GenericList<IChangeLog> results = new GenericList<IChangeLog>();
        for (int i = 0; i < changelogs.Size(); i++)
        results.AddThis(changelogs[i]);
        return results;
    }
}
}
