/*
 * Builds the SQL delete lists that empty the local database tables, and submits pending entity
 * changes for synchronization, as part of the CYVANIXDB class. GetCleanDatabaseSQLs returns
 * deletes for entity, system, pull query and remote operation tables, and adds the co_ tables
 * unless keepClientOnly is true. GetCleanSubscribeDataSQLs returns a smaller list of log,
 * subscription and pull query deletes. Small accessors return the package name, the schema and
 * protocol numbers, and values read from the synchronization profile. SubmitPendingOperations
 * holds the write connection while FillAndCheckPendingObjects submits each type's creates and
 * updates at once and gathers the other changes, which are then submitted together in reverse
 * order.
 */
using System;
using System.Collections;
using System.Resources;

using Sybase.Persistence;
using Sybase.Collections;
using iAnywhere.Data.UltraLite;
using DatabaseBase = com.sybase.afx.DatabaseBase;
using SynchronizeException = Sybase.Persistence.SynchronizeException;

namespace CYVANIX
{
    /*
        This class serves as a single place for keeping database connection information.
    */
    public sealed partial class CYVANIXDB
    {
        /// <summary>
        /// Builds the delete statements that reset the local database. Callers run the list in
        /// order. Each table prefix "cyvanix_1_5_0_0" matches the package name and version
        /// returned by GetPackageName, so a package version change must rename every table here.
        /// </summary>
        static private Sybase.Collections.StringList GetCleanDatabaseSQLs(bool keepClientOnly)
        {
            // A new list is built on every call, so a caller may add to or remove from it without
            // affecting later calls. The order of Add calls is the order the statements run:
            // entity tables, system tables, pull query tables, remote operation tables, then the
            // optional co_ tables.
            Sybase.Collections.StringList sqls = new Sybase.Collections.StringList();
            //welrano
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_contact_function""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_data_parameter""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_data_pricing""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_data_tax""");
            // Throughout this list, each table ending in _os is deleted directly before the table
            // with the same name without that suffix, as with hierarchy_os and hierarchy here.
            // Keep each pair together when adding a table.
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_hierarchy_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_hierarchy""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_message""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_partner_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_partner""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_price_group""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_product""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_abc_curve""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_customer_ranking""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_product_ranking""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_authorization_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_authorization""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_billing_document""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_brand""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_center_supplier""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_contact_department""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customer_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customer""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customer_contact_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customer_contact""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_data_parameter_key""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_data_pricing_key""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_data_tax_key""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_document""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_document_content""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_subtype_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_subtype""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_text_description_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_text_description""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_text_product_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_text_product""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_type_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_type""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_item""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_obs""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_transport""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_message_text""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_operation""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_item_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_item""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_obs_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_obs""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_partner_suggestion_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_partner_suggestion""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_partner_user""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_payment_condition""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_performance_item_test_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_performance_item_test""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_performance_test_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_performance_test""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_price_list""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_product_family""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_reason_refusal""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_region_uf""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_abc_curve_filter""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_customer_blocked""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_customer_month_ranking""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_product_month_ranking""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_product_sales_suggestion""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_returns_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_returns""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_sales_group""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_sales_office""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_sales_organization""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_sales_region""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_sales_suggestion""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_sales_team""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_setup""");
            //system
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_logrecordimpl_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_logrecordimpl""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_operationreplay""");
            // Unlike its neighbours, this table has no package prefix, so a rename for a new
            // package version must leave this name unchanged.
            sqls.Add(@"delete from ""sup_sis_subscription""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_packageproperties_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_packageproperties""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_changelogimpl""");
            //pull queries
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_hierarchy_pull_pq""");
            // The pull query deletes in this block, counting the one just above, are the same 31
            // tables in the same order as in GetCleanSubscribeDataSQLs. A pull query table added
            // or removed here should be added or removed there as well.
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_message_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_product_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_abc_curve_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_product_ranking_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_authorization_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_billing_document_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customer_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customer_contact_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_document_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_document_content_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_text_description_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_obs_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_message_text_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_item_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_obs_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_customer_blocked_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_customer_month_ranking_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_product_sales_suggestion_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_returns_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq""");
            //welrano remote operations tables - SQLAnywhere Side
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_orderotheroperation_os""");
            // These four remote operation types, each with an _os table, are the same
            // OtherOperation types that SubmitPendingOperations reads pending objects from.
            // Clearing them empties what GetPendingObjects can later return for them.
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_orderotheroperation""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customerotheroperation_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customerotheroperation""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customer_contactotheroperation""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_operationotheroperation_os""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_operationotheroperation""");

            // Worked count: the groups above always add 77 welrano, 7 system, 31 pull query and 8
            // remote operation deletes, 123 in all. With keepClientOnly false the 33 co_ deletes
            // below are appended, giving 156. With keepClientOnly true the list stops at 123 and
            // the co_ tables keep their rows.
            if(!keepClientOnly)
            {
                // These tables carry a co_ prefix in front of the package prefix, so a package
                // version rename must change the middle part of each name here too.
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_offlineauthentication""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_hierarchysp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_incidentsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_invoice_documentsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_messagesp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_ordersp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_productsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_report_abc_curvesp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_report_customer_rankingsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_report_product_rankingsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_authorizationsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_billing_documentsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_customersp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_customer_contactsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_documentsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_document_contentsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_incident_text_descriptionsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_incident_text_productsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_invoice_document_itemsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_invoice_document_obssp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_invoice_document_transportsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_message_textsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_order_itemsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_order_obssp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_partner_suggestionsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_report_abc_curve_filtersp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_report_customer_blockedsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_report_customer_month_rankingsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_report_product_month_rankingsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_report_product_sales_suggestionsp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_returnssp""");
                sqls.Add(@"delete from ""co_cyvanix_1_5_0_0_welrano_sales_suggestionsp""");
                // co_localstorage has no package prefix and keeps its name across package
                // versions.
                sqls.Add(@"delete from ""co_localstorage""");
            }

            // The list is never empty, because the welrano, system, pull query and remote operation
            // deletes are always added. keepClientOnly only adds more statements at the end.
            return sqls;
        }

        /// <summary>
        /// Returns only the log record, subscription and pull query deletes. Entity tables, _os
        /// tables, remote operation tables and co_ tables keep their rows. This differs from
        /// GetCleanDatabaseSQLs(true), which also empties all of those except the co_ tables.
        /// </summary>
        static private Sybase.Collections.StringList GetCleanSubscribeDataSQLs()
        {
            // A fresh list is built on each call, as in GetCleanDatabaseSQLs, so callers may
            // change it freely.
            Sybase.Collections.StringList sqls = new Sybase.Collections.StringList();

            //system
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_logrecordimpl""");
            sqls.Add(@"delete from ""sup_sis_subscription""");
            // From here the 31 pull query deletes match the pull query block of
            // GetCleanDatabaseSQLs table for table and in the same order.
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_hierarchy_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_message_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_product_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_abc_curve_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_customer_ranking_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_product_ranking_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_authorization_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_billing_document_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customer_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_customer_contact_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_document_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_document_content_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_text_description_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_incident_text_product_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_obs_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_message_text_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_item_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_order_obs_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_partner_suggestion_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_abc_curve_filter_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_customer_blocked_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_customer_month_ranking_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_report_product_sales_suggestion_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_returns_pull_pq""");
            sqls.Add(@"delete from ""cyvanix_1_5_0_0_welrano_sales_suggestion_pull_pq""");
           
            // The list always holds exactly 33 statements: the log record table, the subscription
            // table and the 31 pull query tables. It takes no parameter, so nothing makes it
            // shorter or longer.
            return sqls;
        }

        /// <summary>
        /// The name is read from the synchronization profile each time it is called. GetDomainName
        /// uses the same profile, so both values change together when the profile does.
        /// </summary>
        static public String GetSyncUsername()
        {
            return DatabaseBase.GetSyncUsername(GetSynchronizationProfile());
        }

        /// <summary>
        /// Each call returns a new PersonalizationParameters holding only what its constructor
        /// sets. Nothing here fills it in, and no instance is shared between calls.
        /// </summary>
        static public PersonalizationParameters GetPersonalizationParameters()
        {
            PersonalizationParameters pp = new PersonalizationParameters();
            return pp;
        }

        static public String GetPackageName()
        {
            return @"cyvanix:1.5.0.0";
        }

        static public int GetSchemaVersion()
        {
            // A fixed value. Nothing in this class derives it from the package name string.
            return 2;
        }

        static public int GetProtocolVersion()
        {
            // Also fixed, and separate from both the schema number and the package version.
            return 4;
        }

        static internal String GetDomainName()
        {
            // The domain is read from the profile on every call and is not cached here.
            return GetSynchronizationProfile().DomainName;
        }

        static public void SubmitPendingOperations()
        {
            // Passing null selects every group, so all entity types below are gathered and
            // submitted.
            SubmitPendingOperations(null);
        }

        static public void SubmitPendingOperations(String synchronizationGroup)
        {
            // The write connection is held while all types are read and every submit runs,
            // including the submits made inside FillAndCheckPendingObjects. The finally block
            // releases it even when a read or a submit throws.
            AcquireDBWriteConnection();
            try
            {
                // Reverse-order operations
                ObjectList revOList = new ObjectList();
                // orderedOList gathers, in group order, the changes FillAndCheckPendingObjects
                // defers. revOList receives the same entries reversed and is the only list
                // submitted at the end.
                ObjectList orderedOList = new ObjectList();

                // Group names are matched with String.Equals, which is ordinal and case-sensitive,
                // so "syncorder" matches no group. An unknown name gathers nothing, and the final
                // submit then gets an empty list.
                if(synchronizationGroup == null || synchronizationGroup.Equals(@"SyncAuthorization"))
                {
                // Each FillAndCheckPendingObjects call submits that type's creates and updates
                // before the next type's pending objects are read. So in a full run, creates and
                // updates go out in the order the types appear here, Authorization first and Order
                // last.
                FillAndCheckPendingObjects(orderedOList, WELRANO_AUTHORIZATION.GetPendingObjects());
                }
                if(synchronizationGroup == null || synchronizationGroup.Equals(@"SyncReturn"))
                {
                // Within SyncReturn, OtherOperation creates and updates are submitted before
                // RETURNS ones. After the reversal, deferred RETURNS entries come before deferred
                // OtherOperation entries.
                FillAndCheckPendingObjects(orderedOList, WELRANO_OPERATIONOtherOperation.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_RETURNS.GetPendingObjects());
                }
                if(synchronizationGroup == null || synchronizationGroup.Equals(@"SyncHierarchy"))
                {
                FillAndCheckPendingObjects(orderedOList, WELRANO_HIERARCHY.GetPendingObjects());
                }
                if(synchronizationGroup == null || synchronizationGroup.Equals(@"SyncPartner"))
                {
                // As in the return group, the first type listed submits its creates and updates
                // first, and its deferred entries end up after the second type's in revOList.
                FillAndCheckPendingObjects(orderedOList, WELRANO_PARTNER_SUGGESTION.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_PARTNER.GetPendingObjects());
                }
                if(synchronizationGroup == null || synchronizationGroup.Equals(@"SyncPerformanceTest"))
                {
                FillAndCheckPendingObjects(orderedOList, WELRANO_PERFORMANCE_TEST.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_PERFORMANCE_ITEM_TEST.GetPendingObjects());
                }
                if(synchronizationGroup == null || synchronizationGroup.Equals(@"SyncCustomer"))
                {
                FillAndCheckPendingObjects(orderedOList, WELRANO_CUSTOMEROtherOperation.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_CUSTOMER.GetPendingObjects());
                }
                if(synchronizationGroup == null || synchronizationGroup.Equals(@"SyncIncident"))
                {
                // Creates and updates go out type, text product, text description, subtype, then
                // incident. The deferred changes are submitted in the opposite order, incident
                // first and type last.
                FillAndCheckPendingObjects(orderedOList, WELRANO_INCIDENT_TYPE.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_INCIDENT_TEXT_PRODUCT.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_INCIDENT_TEXT_DESCRIPTION.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_INCIDENT_SUBTYPE.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_INCIDENT.GetPendingObjects());
                }
                if(synchronizationGroup == null || synchronizationGroup.Equals(@"SyncCustomerContact"))
                {
                FillAndCheckPendingObjects(orderedOList, WELRANO_CUSTOMER_CONTACTOtherOperation.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_CUSTOMER_CONTACT.GetPendingObjects());
                }
                // Inside this group the types are listed as other operations, obs, items, then
                // order. After the reversal below, deferred WELRANO_ORDER entries are submitted first
                // and deferred WELRANO_ORDEROtherOperation entries last.
                if(synchronizationGroup == null || synchronizationGroup.Equals(@"SyncOrder"))
                {
                // Creates and updates in this group go out other operations, obs, items, then
                // order, the opposite of how their deferred entries are submitted.
                FillAndCheckPendingObjects(orderedOList, WELRANO_ORDEROtherOperation.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_ORDER_OBS.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_ORDER_ITEM.GetPendingObjects());
                FillAndCheckPendingObjects(orderedOList, WELRANO_ORDER.GetPendingObjects());
                }
                // Worked example: if orderedOList is [A, O], where A is a deferred Authorization
                // entry and O a deferred Order entry, revOList becomes [O, A]. The reversal
                // crosses groups, so the last group's deferred entries go out before the first
                // group's.
                for (int i=orderedOList.Count-1; i>=0; i--)
                    revOList.Add(orderedOList[i]);


                // One submit covers every deferred entry. It runs only after every selected type's
                // creates and updates have been submitted.
                DatabaseBase.SubmitPendingOperationsList(revOList);
            }
            finally
            {
                ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Splits one type's pending objects in two. Creates ('C') and updates ('U') are submitted
        /// at once as a batch. Every other pending change is appended to _reverseObjects for the
        /// caller to submit later. Objects whose replay counters match are skipped entirely. An
        /// empty _welranoList still results in a submit call, with an empty list.
        /// </summary>
        static public void FillAndCheckPendingObjects(System.Collections.IList _reverseObjects, System.Collections.IList _welranoList)
        {
            // A local list built per call, so one type's creates and updates are never mixed with
            // another type's.
            ObjectList newObjects = new ObjectList();

            // foreach casts each element to AbstractEntity, so an element of any other type throws
            // InvalidCastException, and a null list throws NullReferenceException, before this
            // type's submit call. Inside SubmitPendingOperations the finally block still releases
            // the connection.
            foreach (AbstractEntity welrano in _welranoList)
            {
                // if these values are different, there are operations that need to be replayed.
                if(welrano.ReplayCounter != welrano.ReplayPending){
                    // Worked example: ReplayCounter 3 with ReplayPending 4 differ, so the object
                    // is sorted by PendingChange. With both equal to 4 it is passed over and goes
                    // into neither list.
                    switch (welrano.PendingChange)
                    {
                        // 'C' and 'U' share one branch. The match is on the exact char, so any
                        // other value, including lowercase ones, takes the default branch.
                        case 'C':
                        case 'U':
                            newObjects.Add(welrano);
                            break;
                        default:
                            // Entries are appended in the enumeration order of _welranoList after
                            // anything already in _reverseObjects. The caller's later reversal
                            // therefore inverts their order within this type as well.
                            _reverseObjects.Add(welrano);
                            break;
                    }
                }
            }
            // This submit runs even when no object was a create or update. It runs before the
            // caller reads the next type's pending objects.
            DatabaseBase.SubmitPendingOperationsList(newObjects);
        }
    }
}
