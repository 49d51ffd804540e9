/*
 * Manages the device's sync subscriptions and drives both the first full sync and later
 * incremental runs on top of SFABLLSynchronization. A first run goes through Synchronize, which
 * registers the device and creates the database. It then subscribes the signed-in partner's
 * hierarchy, forces the partner and hierarchy groups, builds subscriptions for the child partners,
 * sales organizations and business sectors found there, and syncs the remaining groups. Later runs
 * go through SynchronizeGroups, whose VerifyNewPartners compares existing subscriptions with the
 * current hierarchy, removes stale keys and adds new ones in one local transaction, then forces
 * the affected groups. The RepSalesConfig entry that Synchronize saves to temp storage is read
 * back as conf[0] by Login and the subscription builders to decide whether document MBOs take
 * part.
 */
using System;
using CALVITOR.Model;
using System.Collections.Generic;
using System.ComponentModel;
using Sybase.Persistence;
using CALVITOR.CP.Model;
using CALVITOR.CP.Model.Util;
using System.Data;
using System.Linq;
using CALVITOR.CP.BLL.WELRANO;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CYVANIX;


namespace CALVITOR.BLL
{
    /// <summary>
    /// Adds the project's group labels, subscription set and first-run flow to the shared
    /// synchronization class; welranoConnection and CALVITORApp are inherited, not declared here.
    /// </summary>
    public class BLLSynchronization : SFABLLSynchronization
    {
        /// <summary>
        /// Both constructors pass their arguments unchanged to the base class; the second takes the
        /// worker by reference.
        /// </summary>
        public BLLSynchronization(CALVITORApplication app, bool force = false) : base(app, force) { }

        public BLLSynchronization(CALVITORApplication app, ref BackgroundWorker SyncWorker) : base(app, ref SyncWorker) { }

        /// <summary>
        /// Maps each group name to the Portuguese label shown to the user; a new dictionary is
        /// built on every call, so callers may change it without affecting later calls.
        /// </summary>
        public Dictionary<string, string> SyncrhonizationGroupDescription()
        {
            return new Dictionary<string, string>()
            {
                {"SyncAuthorization","AUTORIZAÇÕES"},
                {"SyncCustomer","CLIENTES"},
                {"SyncCustomerBlock","CLIENTES INATIVOS E BLOQUEADOS"},
                {"SyncCustomerContact","CONTATOS DOS CLIENTES"},
                {"SyncOrganizationData","DADOS DE ORGANIZAÇÕES"},
                {"SyncDynamicData","DADOS DINÂMICOS"},
                {"SyncGenericOption","DADOS GENÉRICOS"},
                {"SyncDocument","DOCUMENTOS"},
                {"SyncBillingDocument","FATURAS"},
                {"SyncGraphic","GRÁFICOS"},
                {"SyncHierarchy","HIERARQUIA"},
                {"SyncMessage","MENSAGENS"},
                {"SyncInvoiceDocument","NOTAS FISCAIS"},
                {"SyncIncident","OCORRÊNCIAS"},
                {"SyncOrder","ORDENS DE VENDA"},
                {"SyncPricing","PREÇOS"},
                {"SyncProduct","PRODUTOS"},
                {"SyncRankingCustomer","RANKING DE CLIENTES"},
                {"SyncRankingProduct","RANKING DE PRODUTOS"},
                {"SyncReportABC","RELATÓRIOS CURVA ABC"},
                {"SyncReturn","RETORNOS"},
                {"SyncSalesSuggestion","SUGESTÕES DE VENDA"},
                {"SyncPartner","USUÁRIOS"},
                {"SyncPerformanceTest","TESTE DE PERFORMANCE"}
            };
        }

        /// <summary>
        /// Labels come from SyncrhonizationGroupDescription, and a group the map lacks keeps its
        /// raw name, e.g. "SyncX" gets the description "SyncX". Ignored groups are dropped only
        /// after labelling, so SyncPerformanceTest never reaches SynchronizeGroups, GetLastReceived
        /// or any other caller of this override.
        /// </summary>
        public override List<SynchronizationGroup> GetAllSyncrhonizationGroups()
        {
            List<string> ignores = new List<string>(){
                "SyncPerformanceTest"
            };
            var desc = SyncrhonizationGroupDescription();
            var list = base.GetAllSyncrhonizationGroups();
            foreach (var item in list)
                if (desc.ContainsKey(item.Name))
                    item.Description = desc[item.Name];
                else
                    item.Description = item.Name;

            list = list.FindAll(x => !ignores.Contains(x.Name));
            
            return list;
        }


        public bool Login()
        {
            try
            {
                // conf[0] needs at least one stored RepSalesConfig, which Synchronize saves; with
                // an empty list the index throws ArgumentOutOfRangeException, which the catch
                // below logs and rethrows.
                var conf = ReadTemp<RepSalesConfig>();
                var ignores = "";
                // When documents are not wanted, the SyncDocument group is named in the
                // semicolon-ended ignore string, giving "SyncDocument;"; otherwise the string
                // stays empty.
                ignores += conf[0].SyncDocuments ? "" : "SyncDocument;";
                var networkAvailable = CALVITOR.CP.Controls.Helpers.NetworkHelper.IsNetworkAvailable();
                // A false result becomes the "onlinelogin_fail" exception, so callers see one
                // failure path.
                if (!welranoConnection.Login(networkAvailable, ignores))
                {
                    throw new Exception("onlinelogin_fail");
                }
                return true;
            }
            catch (Exception e)
            {
                // Every exception, including the one raised above, is logged and printed to the
                // console, then rethrown to the caller.
                this.LOG("BLLSynchronization::Login::catch => " + e.Message + " \n" + e.ToString());
                Console.WriteLine("BLLSynchronization::Login::catch - > " + e.Message);
                throw e;
            }
        }

        public void AddSyncParameters()
        {
            // Subscribes the hierarchy MBO for the signed-in partner only. Synchronize calls this
            // before forcing SyncPartner and SyncHierarchy, and the rows that arrive are what
            // AddSyncParametersHierarchy, VerifyNewPartners and VerifyHierarchy later read.
            WELRANO_HIERARCHY.AddSubscription(new WELRANO_HIERARCHYSubscription
            {
                PARTNER_ID = CALVITORApp.Settings.PartnerId
            });
        }

        public void AddSyncParametersHierarchy()
        {
            BLLPartner pblo = new BLLPartner(CALVITORApp);
            // Stops with "BLLSynchronization_partnerUser" before any subscription is touched or
            // any transaction is opened.
            if (!pblo.PartnerUserIsValid())
            {
                throw new Exception("BLLSynchronization_partnerUser");
            }

            // Distinct, non-empty child partner IDs in first-seen order: children P1, P2, P1 and
            // "" give [P1, P2]. VerifyNewPartners runs the same query to decide which partners
            // count as new, so the two must stay alike.
            List<string> partners = new BLLHierarchy(CALVITORApp).FindAllChields().FindAll(x => !x.Partner_Children_Id.Equals("")).GroupBy(x => x.Partner_Children_Id).Select(x => x.First().Partner_Children_Id).ToList();
            List<string> businessSectors = new BLLHierarchy(CALVITORApp).FindAllBusinessSectors();
            // Runs before the transaction opens, so an exception it throws leaves no transaction
            // to roll back.
            VerifyHierarchy();
            // All subscription changes below share one local transaction, so a failure during them
            // leaves none behind.
            LocalTransaction t = this.BeginTransaction();

            try
            {
                // Messages, message texts and returns are keyed by the signed-in partner, not by
                // the child partners.
                WELRANO_MESSAGE.AddSubscription(new WELRANO_MESSAGESubscription() { PARTNER_ID = CALVITORApp.Settings.PartnerId });
                WELRANO_MESSAGE_TEXT.AddSubscription(new WELRANO_MESSAGE_TEXTSubscription() { PARTNER_ID = CALVITORApp.Settings.PartnerId });
                WELRANO_RETURNS.AddSubscription(new WELRANO_RETURNSSubscription() { PARTNER_ID = CALVITORApp.Settings.PartnerId });

                AddGroup1(partners);
                new BLLHierarchy(CALVITORApp).FindAll().FindAll(x => x.Partner_Parent_Id != null).GroupBy(x => x.Partner_Parent_Id).Select(x => x.First().Partner_Parent_Id).ToList();
                AddGroup2(partners, businessSectors);

                // The databases are subscribed only after the commit, so they see the full set of
                // new subscriptions at once.
                t.Commit();

                CYVANIX.CYVANIXDB.Subscribe();
                CYVANIX_2.CYVANIX_2DB.Subscribe();
            }
            catch (Exception e)
            {
                // Undoes the subscriptions added since BeginTransaction, then rethrows to
                // Synchronize.
                t.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// Returns true only when the setup key FORCE_SYNC_VERSION is non-empty, appConfig differs
        /// from Settings.Version, and that version is one of the semicolon-separated entries.
        /// Example: key "P;Q", Settings.Version "Q" and appConfig "P" give true; appConfig "Q"
        /// gives false.
        /// </summary>
        public bool RedoSync(string appConfig)
        {
            try
            {
                
                var config = CALVITORApp.Settings.Version;
                var bllSetup = new SFABLLSetup();
                var redoParam = bllSetup.FindFirstKey("FORCE_SYNC_VERSION");
                if (!string.IsNullOrEmpty(redoParam) && !appConfig.Equals(config))
                {
                    var versionList = redoParam.Split(';');
                    foreach (var item in versionList)
                    {
                        // Entries are compared exactly, so a space next to a semicolon prevents a
                        // match.
                        if (item.Equals(config))
                            return true;
                    }

                }
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
            return false;
        }

        private void AddGroup1(List<string> partners)
        {
            try
            {
                // Adds the customer and customer-contact subscriptions for each partner; an empty
                // list adds nothing. Called for all children on the first run and only for new
                // ones from VerifyNewPartners, always inside the caller's transaction.
                foreach (string partner in partners)
                {
                    WELRANO_CUSTOMER.AddSubscription(new WELRANO_CUSTOMERSubscription() { PARTNER_ID = partner });
                    WELRANO_CUSTOMER_CONTACT.AddSubscription(new WELRANO_CUSTOMER_CONTACTSubscription() { PARTNER_ID = partner });
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// This adds the per-partner subscriptions. Orders and invoice documents are added once for
        /// TYPE_SYNC "A" and once for "B", and their item MBOs once for each business sector as
        /// well. For example, 3 partners and 4 sectors give 3 × 2 × 4 = 24 WELRANO_ORDER_ITEM
        /// subscriptions, and the same number for invoice items and the ABC curve.
        /// </summary>
        private void AddGroup2(List<string> partners, List<string> businessSectors)
        {

            try
            {
                List<string> typeSyncList = new List<string>() { "A", "B" };

                // Subscribes products, sales suggestions and, when enabled, documents for every
                // sales organization in the hierarchy, whatever partners were passed in, so
                // VerifyNewPartners reaches this step too whenever it has changes.
                AddGroupWithSalesOrg();

                foreach (string partner in partners)
                {
                    /*********** WELRANO_ORDER ***********/
                    foreach (var typeSync in typeSyncList)
                    {
                        WELRANO_ORDER.AddSubscription(new WELRANO_ORDERSubscription { PARTNER_ID = partner, TYPE_SYNC = typeSync });
                        WELRANO_ORDER_OBS.AddSubscription(new WELRANO_ORDER_OBSSubscription { PARTNER_ID = partner, TYPE_SYNC = typeSync });
                        /*********** WELRANO_INVOICE_DOCUMENT ***********/
                        WELRANO_INVOICE_DOCUMENT_OBS.AddSubscription(new WELRANO_INVOICE_DOCUMENT_OBSSubscription() { PARTNER_ID = partner, TYPE_SYNC = typeSync });
                        WELRANO_INVOICE_DOCUMENT_TRANSPORT.AddSubscription(new WELRANO_INVOICE_DOCUMENT_TRANSPORTSubscription() { PARTNER_ID = partner, TYPE_SYNC = typeSync });
                        WELRANO_INVOICE_DOCUMENT.AddSubscription(new WELRANO_INVOICE_DOCUMENTSubscription() { PARTNER_ID = partner, TYPE_SYNC = typeSync });
                    }

                    // Billing documents and the MBOs below are keyed by partner only, once each,
                    // with no TYPE_SYNC.
                    WELRANO_BILLING_DOCUMENT.AddSubscription(new WELRANO_BILLING_DOCUMENTSubscription() { PARTNER_ID = partner });
                    /*********** WELRANO_AUTHORIZATION ***********/
                    WELRANO_AUTHORIZATION.AddSubscription(new WELRANO_AUTHORIZATIONSubscription { PARTNER = partner });
                    WELRANO_PARTNER_SUGGESTION.AddSubscription(new WELRANO_PARTNER_SUGGESTIONSubscription() { PARTNER_ID = partner });
                    WELRANO_INCIDENT.AddSubscription(new WELRANO_INCIDENTSubscription() { PARTNER_ID = partner });
                    WELRANO_INCIDENT_TEXT_DESCRIPTION.AddSubscription(new WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription() { PARTNER_ID = partner });
                    WELRANO_INCIDENT_TEXT_PRODUCT.AddSubscription(new WELRANO_INCIDENT_TEXT_PRODUCTSubscription() { PARTNER_ID = partner });
                    WELRANO_REPORT_PRODUCT_RANKING.AddSubscription(new WELRANO_REPORT_PRODUCT_RANKINGSubscription() { PARTNER_ID = partner });
                    WELRANO_REPORT_PRODUCT_MONTH_RANKING.AddSubscription(new WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription() { PARTNER_ID = partner });
                    WELRANO_REPORT_CUSTOMER_RANKING.AddSubscription(new WELRANO_REPORT_CUSTOMER_RANKINGSubscription() { PARTNER_ID = partner });
                    WELRANO_REPORT_CUSTOMER_MONTH_RANKING.AddSubscription(new WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription() { PARTNER_ID = partner });

                    WELRANO_REPORT_CUSTOMER_BLOCKED.AddSubscription(new WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription() { PARTNER_ID = partner });

                    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.AddSubscription(new WELRANO_REPORT_PRODUCT_SALES_SUGGESTIONSubscription() { PARTNER_ID = partner });

                    // The ABC-curve filter lives in CYVANIX_2 and is subscribed once per partner;
                    // its curve rows are added per sector in AddBusinessSectorItems.
                    CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER.AddSubscription(new CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTERSubscription() { PARTNER_ID = partner });
                }

                // Runs after the loop for the same partners, so an empty businessSectors list
                // leaves these partners with no item subscriptions at all.
                AddBusinessSectorItems(partners, businessSectors);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The item subscriptions of orders, invoice documents and the ABC curve, for each partner,
        /// TYPE_SYNC "A" and "B" and business sector.
        /// </summary>
        private void AddBusinessSectorItems(List<string> partners, List<string> businessSectors)
        {
            foreach (string partner in partners)
            {
                foreach (var typeSync in new List<string>() { "A", "B" })
                {
                    foreach (var item in businessSectors)
                    {
                        WELRANO_ORDER_ITEM.AddSubscription(new WELRANO_ORDER_ITEMSubscription { PARTNER_ID = partner, TYPE_SYNC = typeSync, BUSINESS_SECTOR_ID = item });
                        WELRANO_INVOICE_DOCUMENT_ITEM.AddSubscription(new WELRANO_INVOICE_DOCUMENT_ITEMSubscription() { PARTNER_ID = partner, TYPE_SYNC = typeSync, BUSINESS_SECTOR_ID = item });
                        var abc = new CYVANIX_2.WELRANO_REPORT_ABC_CURVESubscription();
                        abc.PARTNER_ID = partner;
                        abc.TYPE_SYNC = typeSync;
                        // The ABC curve has no BUSINESS_SECTOR_ID, so the sector goes into
                        // FIELD_AUX_2, the field RemoveBusinnesSectors matches on.
                        abc.FIELD_AUX_2 = item;
                        CYVANIX_2.WELRANO_REPORT_ABC_CURVE.AddSubscription(abc);
                    }
                }
            }
        }

        /// <summary>
        /// Hands the group name straight to BaseDefaultCallbackHandler.DeleteFile.
        /// </summary>
        public void DeleteFile(string group)
        {
            CALVITOR.CP.BLL.WELRANO.BaseDefaultCallbackHandler.DeleteFile(group);
        }

        private void AddGroupWithSalesOrg()
        {
            try
            {
                // Subscribes products and sales suggestions for every sales organization in the
                // local hierarchy, and documents plus document content only while the stored
                // RepSalesConfig has SyncDocuments set. Nothing is removed here; stale
                // organizations are handled by RemoveOldSalesOrgs.
                List<string> salesOrgs = new BLLHierarchy(CALVITORApp).FindAllSalesOrganizations();
                var conf = ReadTemp<RepSalesConfig>();
                
                foreach (var item in salesOrgs)
                {
                    WELRANO_PRODUCT.AddSubscription(new WELRANO_PRODUCTSubscription() { SALES_ORGANIZATION_ID = item });
                    WELRANO_SALES_SUGGESTION.AddSubscription(new WELRANO_SALES_SUGGESTIONSubscription() { SALES_ORGANIZATION_ID = item });
                    // The flag comes from a single read before the loop; clearing it later does
                    // not remove document subscriptions, and RemoveOldSalesOrgs removes them only
                    // while it is on.
                    if (conf[0].SyncDocuments)
                    {
                        WELRANO_DOCUMENT.AddSubscription(new WELRANO_DOCUMENTSubscription() { SALES_ORGANIZATION_ID = item });
                        WELRANO_DOCUMENT_CONTENT.AddSubscription(new WELRANO_DOCUMENT_CONTENTSubscription() { SALES_ORGANIZATION_ID = item });
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #region VerifySync

        /// <summary>
        /// This compares the current subscriptions with the hierarchy and works out what was added
        /// and what was dropped. Sales organizations are read from the WELRANO_PRODUCT subscriptions,
        /// partners from WELRANO_AUTHORIZATION and business sectors from WELRANO_ORDER_ITEM. Those MBOs
        /// serve as the record of what is subscribed, so they must keep getting one subscription
        /// per key.
        /// </summary>
        public void VerifyNewPartners()
        {
            // SalesOrg
            List<string> subscribedSalesOrg = WELRANO_PRODUCT.GetSubscriptions().Select(x => x.SALES_ORGANIZATION_ID).ToList();
            // Each diff is a pair of list differences: subscribed {S1, S2} and current {S2, S3}
            // give new [S3] and old [S1].
            List<string> currentSalesOrgs = new BLLHierarchy(CALVITORApp).FindAllSalesOrganizations();
            List<string> newSalesOrgs = currentSalesOrgs.FindAll(x => !subscribedSalesOrg.Contains(x));
            List<string> oldSalesOrgs = subscribedSalesOrg.FindAll(x => !currentSalesOrgs.Contains(x));

            // Partner
            List<string> allSubs = WELRANO_AUTHORIZATION.GetSubscriptions().Select(x => x.PARTNER).ToList();
            // Same distinct, non-empty child query as AddSyncParametersHierarchy, so both agree on
            // which partners exist.
            List<string> allChields = new BLLHierarchy(CALVITORApp).FindAllChields().FindAll(x => !x.Partner_Children_Id.Equals("")).GroupBy(x => x.Partner_Children_Id).Select(x => x.First().Partner_Children_Id).ToList();
            List<string> newPartners = allChields.FindAll(x => !allSubs.Contains(x));
            List<string> oldPartners = allSubs.FindAll(x => !allChields.Contains(x));

            // BusinessSector
            List<string> allBusinessPartnersSubs = WELRANO_ORDER_ITEM.GetSubscriptions().Select(x => x.BUSINESS_SECTOR_ID).Distinct().ToList();
            List<string> allBusinessPartners = new BLLHierarchy(CALVITORApp).FindAllBusinessSectors();
            List<string> newBusinessSectors = allBusinessPartners.FindAll(x => !allBusinessPartnersSubs.Contains(x));
            List<string> oldBusinessSectors = allBusinessPartnersSubs.FindAll(x => !allBusinessPartners.Contains(x));

            // Nothing changed, so no transaction is opened and no group is forced.
            if (newPartners.Count == 0 && oldPartners.Count == 0
                && newSalesOrgs.Count == 0 && oldSalesOrgs.Count == 0
                && newBusinessSectors.Count == 0 && oldBusinessSectors.Count == 0)
                return;

            // Read before the transaction; conf[0] again needs a stored RepSalesConfig.
            var conf = ReadTemp<RepSalesConfig>();

            LocalTransaction t = this.BeginTransaction();

            try
            {
                // Removals run before additions, and all of them share the one transaction.
                RemoveOldSalesOrgs(oldSalesOrgs);
                RemoveOldPartners(oldPartners);
                RemoveBusinnesSectors(oldBusinessSectors);

                AddGroup1(newPartners);
                // New partners get items only for newBusinessSectors here, and existing partners
                // get the new sectors on the next line. Example: P1 and P2 subscribed with S1, now
                // P1, P2, P3 with S1 and S2: P3 gets customer, order and report subscriptions plus
                // S2 items under A and B, and P1 and P2 get S2 items under A and B, four per item
                // MBO.
                AddGroup2(newPartners, newBusinessSectors);
                AddBusinessSectorItems(allChields.FindAll(x => !newPartners.Contains(x)), newBusinessSectors);
                // Commits through the base helper before the databases subscribe, as
                // AddSyncParametersHierarchy does with Commit.
                CompleteTransaction(t);

                CYVANIX.CYVANIXDB.Subscribe();
                CYVANIX_2.CYVANIX_2DB.Subscribe();
                // SyncPartner and SyncCustomer are re-fetched whenever anything changed; product
                // and suggestion groups only when sales organizations changed, and SyncDocument
                // only then and while documents are enabled.
                ForceSynchronizeGroup("SyncPartner");
                ForceSynchronizeGroup("SyncCustomer");
                if (newSalesOrgs.Count > 0 || oldSalesOrgs.Count > 0)
                {
                    ForceSynchronizeGroup("SyncProduct");
                    ForceSynchronizeGroup("SyncSalesSuggestion");
                    if (conf[0].SyncDocuments)
                    {
                        ForceSynchronizeGroup("SyncDocument");

                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in the try, before or after the commit, reaches this rollback and is
                // rethrown.
                t.Rollback();
                throw e;
            }
        }

        private void RemoveOldPartners(List<string> partners)
        {
            try
            {
                // Removes each subscription whose partner is in the list, across every per-partner
                // MBO added by AddGroup1, AddGroup2 and AddBusinessSectorItems, so a new
                // per-partner subscription needs a matching removal here. An empty list removes
                // nothing.
                var welranoCustomer = WELRANO_CUSTOMER.GetSubscriptions();
                welranoCustomer.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_CUSTOMER.RemoveSubscription(x); });

                var welranoCustomerContact = WELRANO_CUSTOMER_CONTACT.GetSubscriptions();
                welranoCustomerContact.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_CUSTOMER_CONTACT.RemoveSubscription(x); });

                var welranoOrder = WELRANO_ORDER.GetSubscriptions();
                welranoOrder.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_ORDER.RemoveSubscription(x); });

                var welranoOrderItem = WELRANO_ORDER_ITEM.GetSubscriptions();
                welranoOrderItem.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_ORDER_ITEM.RemoveSubscription(x); });

                var welranoOrderObs = WELRANO_ORDER_OBS.GetSubscriptions();
                welranoOrderObs.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_ORDER_OBS.RemoveSubscription(x); });

                var welranoInvoiceDocumentItem = WELRANO_INVOICE_DOCUMENT_ITEM.GetSubscriptions();
                welranoInvoiceDocumentItem.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_INVOICE_DOCUMENT_ITEM.RemoveSubscription(x); });

                var welranoInvoiceDocumentObs = WELRANO_INVOICE_DOCUMENT_OBS.GetSubscriptions();
                welranoInvoiceDocumentObs.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_INVOICE_DOCUMENT_OBS.RemoveSubscription(x); });

                var welranoInvoiceDocumentTransport = WELRANO_INVOICE_DOCUMENT_TRANSPORT.GetSubscriptions();
                welranoInvoiceDocumentTransport.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_INVOICE_DOCUMENT_TRANSPORT.RemoveSubscription(x); });

                var welranoInvoiceDocument = WELRANO_INVOICE_DOCUMENT.GetSubscriptions();
                welranoInvoiceDocument.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_INVOICE_DOCUMENT.RemoveSubscription(x); });

                var welranoBillingDocument = WELRANO_BILLING_DOCUMENT.GetSubscriptions();
                welranoBillingDocument.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_BILLING_DOCUMENT.RemoveSubscription(x); });

                // Authorization filters on PARTNER, matching how AddGroup2 stores it.
                var welranoAuthorization = WELRANO_AUTHORIZATION.GetSubscriptions();
                welranoAuthorization.FindAll(x => partners.Contains(x.PARTNER)).ForEach(x => { WELRANO_AUTHORIZATION.RemoveSubscription(x); });

                var welranoPartnerSugestions = WELRANO_PARTNER_SUGGESTION.GetSubscriptions();
                welranoPartnerSugestions.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_PARTNER_SUGGESTION.RemoveSubscription(x); });

                var welranoIncident = WELRANO_INCIDENT.GetSubscriptions();
                welranoIncident.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_INCIDENT.RemoveSubscription(x); });

                var welranoIncidentTextDesc = WELRANO_INCIDENT_TEXT_DESCRIPTION.GetSubscriptions();
                welranoIncidentTextDesc.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_INCIDENT_TEXT_DESCRIPTION.RemoveSubscription(x); });

                var welranoIncidentTextProduct = WELRANO_INCIDENT_TEXT_PRODUCT.GetSubscriptions();
                welranoIncidentTextProduct.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_INCIDENT_TEXT_PRODUCT.RemoveSubscription(x); });

                var welranoReportCustomerRank = WELRANO_REPORT_CUSTOMER_RANKING.GetSubscriptions();
                welranoReportCustomerRank.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_REPORT_CUSTOMER_RANKING.RemoveSubscription(x); });

                var welranoReportCustomerMonthRank = WELRANO_REPORT_CUSTOMER_MONTH_RANKING.GetSubscriptions();
                welranoReportCustomerMonthRank.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_REPORT_CUSTOMER_MONTH_RANKING.RemoveSubscription(x); });

                var welranoReportProductRank = WELRANO_REPORT_PRODUCT_RANKING.GetSubscriptions();
                welranoReportProductRank.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_REPORT_PRODUCT_RANKING.RemoveSubscription(x); });

                var welranoReportProductMonthRank = WELRANO_REPORT_PRODUCT_MONTH_RANKING.GetSubscriptions();
                welranoReportProductMonthRank.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_REPORT_PRODUCT_MONTH_RANKING.RemoveSubscription(x); });

                var welranoReportCustomerBlocked = WELRANO_REPORT_CUSTOMER_BLOCKED.GetSubscriptions();
                welranoReportCustomerBlocked.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_REPORT_CUSTOMER_BLOCKED.RemoveSubscription(x); });

                var abcCurveSubscriptions = CYVANIX_2.WELRANO_REPORT_ABC_CURVE.GetSubscriptions();
                abcCurveSubscriptions.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { CYVANIX_2.WELRANO_REPORT_ABC_CURVE.RemoveSubscription(x); });

                var welranoReportProductSalAPID = WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.GetSubscriptions();
                welranoReportProductSalAPID.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.RemoveSubscription(x); });

                var abcCurveFilterSubscriptions = CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER.GetSubscriptions();
                abcCurveFilterSubscriptions.FindAll(x => partners.Contains(x.PARTNER_ID)).ForEach(x => { CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER.RemoveSubscription(x); });
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void RemoveOldSalesOrgs(List<string> salesOrgs)
        {
            try
            {
                // Removes product and sales-suggestion subscriptions for organizations no longer
                // in the hierarchy; an empty list removes nothing.
                var welranoProduct = WELRANO_PRODUCT.GetSubscriptions();
                welranoProduct.FindAll(x => salesOrgs.Contains(x.SALES_ORGANIZATION_ID)).ForEach(x => { WELRANO_PRODUCT.RemoveSubscription(x); });

                var welranoSalesSuggestion = WELRANO_SALES_SUGGESTION.GetSubscriptions();
                welranoSalesSuggestion.FindAll(x => salesOrgs.Contains(x.SALES_ORGANIZATION_ID)).ForEach(x => { WELRANO_SALES_SUGGESTION.RemoveSubscription(x); });
                // Document subscriptions are removed only while SyncDocuments is on at this
                // moment.
                var conf = ReadTemp<RepSalesConfig>();

                if (conf[0].SyncDocuments)
                {
                    var welranoDocument = WELRANO_DOCUMENT.GetSubscriptions();
                    welranoDocument.FindAll(x => salesOrgs.Contains(x.SALES_ORGANIZATION_ID)).ForEach(x => { WELRANO_DOCUMENT.RemoveSubscription(x); });

                    var welranoDocumentContent = WELRANO_DOCUMENT_CONTENT.GetSubscriptions();
                    welranoDocumentContent.FindAll(x => salesOrgs.Contains(x.SALES_ORGANIZATION_ID)).ForEach(x => { WELRANO_DOCUMENT_CONTENT.RemoveSubscription(x); });
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void RemoveBusinnesSectors(List<string> bSectors)
        {
            // Removes the item subscriptions for the given sectors across every partner and both
            // TYPE_SYNC values.
            var welranoOrderItem = WELRANO_ORDER_ITEM.GetSubscriptions();
            welranoOrderItem.FindAll(x => bSectors.Contains(x.BUSINESS_SECTOR_ID)).ForEach(x => { WELRANO_ORDER_ITEM.RemoveSubscription(x); });

            var welranoInvoiceDocumentItem = WELRANO_INVOICE_DOCUMENT_ITEM.GetSubscriptions();
            welranoInvoiceDocumentItem.FindAll(x => bSectors.Contains(x.BUSINESS_SECTOR_ID)).ForEach(x => { WELRANO_INVOICE_DOCUMENT_ITEM.RemoveSubscription(x); });

            // The ABC curve stores the sector in FIELD_AUX_2, so it is matched there.
            var mItem = CYVANIX_2.WELRANO_REPORT_ABC_CURVE.GetSubscriptions();
            mItem.FindAll(x => bSectors.Contains(x.FIELD_AUX_2)).ForEach(x => { CYVANIX_2.WELRANO_REPORT_ABC_CURVE.RemoveSubscription(x); });

        }

        #endregion

        public string DeviceID()
        {
            // Returns the connection's device identifier unchanged.
            return welranoConnection.DeviceID();
        }

        public bool SynchronizeAllGroups()
        {
            // Delegates a plain sync of all groups to the connection, without the subscription
            // work that SynchronizeGroups does.
            return welranoConnection.SynchronizeAllGroups();
        }

        /// <summary>
        /// Returns the first parent partner whose chain of parents does not lead to the signed-in
        /// partner, or "" when all do. Only rows of the selected sales organization with a
        /// non-empty SYNC_DESCENDENT count, and the check starts from rows with an empty child ID.
        /// </summary>
        public string VerifyHierarchy()
        {
            try
            {
                var welranoHierarchy = WELRANO_HIERARCHY.FindAll();
                var hier = welranoHierarchy.FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization && !string.IsNullOrEmpty(x.SYNC_DESCENDENT));

                foreach (var item in hier.FindAll(x => string.IsNullOrEmpty(x.PARTNER_CHILDREN_ID)))
                {
                    if (item.PARTNER_PARENT_ID != CALVITORApp.Settings.PartnerId)
                    {
                        Node node = new Node { Node_Id = item.PARTNER_PARENT_ID };
                        // Example: signed-in A, rows (parent B, child empty) and (parent A, child
                        // B): FindParent(B) ends at A and nothing is returned. Without the second
                        // row, FindParent returns B itself, which is not A, so "B" is returned.
                        var aIten = FindParent(node, hier);
                        // A null result, from an ambiguous or broken chain, also returns this
                        // parent.
                        if (aIten == null || aIten.Node_Id != CALVITORApp.Settings.PartnerId)
                            return item.PARTNER_PARENT_ID;
                    }
                }
                return "";
            }
            catch (Exception e)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error("BLLSynchronization::VerifyHierarchy", e);
                throw e;
            }
        }

        /// <summary>
        /// Walks up from node through rows whose child is node and returns the single top ancestor.
        /// It stops at the signed-in partner or at a node with no parent row. It returns null for a
        /// null ID, an empty parent ID, any branch that returns null, or branches that end at
        /// different ancestors.
        /// </summary>
        Node FindParent(Node node, List<WELRANO_HIERARCHY> hier)
        {
            try
            {
                if (node.Node_Id == null)
                    return null;

                var list = hier.FindAll(x => x.PARTNER_CHILDREN_ID == node.Node_Id);
                if (list.Count == 0 || node.Node_Id == CALVITORApp.Settings.PartnerId)
                    return node;
                List<Node> nodes = new List<Node>();
                foreach (var item in list)
                {
                    Node n = new Node { Node_Id = item.PARTNER_PARENT_ID };
                    if (n.Node_Id == "")
                        return null;
                    var iten = FindParent(n, hier);
                    if (iten == null)
                        return iten;
                    nodes.Add(iten);
                }
                // Duplicate ancestors from several rows collapse to one; two distinct ancestors
                // mean the chain is ambiguous.
                nodes = nodes.GroupBy(x => x.Node_Id).Select(x => x.First()).ToList();
                if (nodes.Count > 1)
                    return null;
                return nodes.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DateTime GetLastReceived()
        {
            try
            {
                // Takes the newest LastSync among the groups this class exposes, so
                // SyncPerformanceTest is not counted; with no groups it returns default(DateTime).
                var ls = this.GetAllSyncrhonizationGroups().OrderByDescending(x => x.LastSync).FirstOrDefault();
                if (ls == null)
                    return new DateTime();
                return ls.LastSync;
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public bool ValidatePWDDIAS()
        {
            try
            {
                // PWDDIAS_001 holds a number of days; the first value found is converted by
                // Convert.ToInt32, which gives 0 for a null string and throws FormatException for
                // non-digits.
                string lastSync = new BLLSetup().FindKey("PWDDIAS_001").FirstOrDefault();
                var intervalo = Convert.ToInt32(lastSync);
                var bSync = new BLLSynchronization(CALVITORApp);
                var lastOfflineSync = bSync.GetLastReceived();
                // Example: 7 days gives 168 hours, so a last sync 8 days ago returns false and one
                // 6 days ago returns true.
                if (lastOfflineSync.AddHours(intervalo * 24) < DateTime.Now)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public bool Synchronize(ref CALVITORApplication app, ref BackgroundWorker SyncWorker, bool syncDocuments, bool syncOnlyDocuments)
        {
            try
            {
                // First-time setup. Progress runs 1, 5, then 10 and 15 for the two forced groups,
                // then 20 to 95 across the remaining groups, and 99 at the end.
                SyncWorker.ReportProgress(1, app.FindResource("registering"));
                var repSalesConfigs = ReadTemp<RepSalesConfig>();
                // Guarantees the single RepSalesConfig entry that Login, AddGroupWithSalesOrg,
                // VerifyNewPartners and RemoveOldSalesOrgs read as conf[0], and stores the
                // caller's document choice in it.
                if (repSalesConfigs.Count == 0)
                    repSalesConfigs.Add(new RepSalesConfig() { SyncDocuments = false, CalculateImpacts = true });
                repSalesConfigs[0].SyncDocuments = syncDocuments;
                SaveTemp<RepSalesConfig>(repSalesConfigs);
                long numericPartnerId = 0;
                // A numeric partner ID is zero-padded to ten digits, e.g. "12345" becomes
                // "0000012345"; a non-numeric ID is left as is. This runs before
                // AddSyncParameters, which subscribes with that ID.
                if (long.TryParse(app.Settings.PartnerId, out numericPartnerId))
                    app.Settings.PartnerId = numericPartnerId.ToString("D10");
                // A false from Register or CreateDatabase ends the method with false and no
                // exception.
                if (Register())
                {
                    SyncWorker.ReportProgress(5, app.FindResource("creating_database"));

                    if (CreateDatabase())
                    {
                        var gList = GetAllSyncrhonizationGroups();
                        var toSync = new List<SynchronizationGroup>();
                        toSync.Add(gList.Find(g => g.Name == "SyncPartner"));
                        toSync.Add(gList.Find(g => g.Name == "SyncHierarchy"));
                        // The hierarchy subscription is in place before SyncPartner and
                        // SyncHierarchy are forced, so the hierarchy read by
                        // AddSyncParametersHierarchy is on the device first.
                        AddSyncParameters();
                        var index = 5;
                        foreach (var item in toSync)
                        {
                            index += 5;
                            SyncWorker.ReportProgress(index, string.Format(app.FindResource("synchronizing_group"), item.Description));
                            if (!ForceSynchronizeGroup(item))
                                throw new Exception("ERROR_ON_FORCE");
                        }

                        SyncWorker.ReportProgress(index, app.FindResource("config_sync_hierarchy"));
                        // Builds the per-partner, per-organization and per-sector subscriptions
                        // from the hierarchy just received.
                        AddSyncParametersHierarchy();
                        index = 20;
                        // isFirstSync true makes every group sync twice; failures throw rather
                        // than return false.
                        SynchronizeGroups(ref app, ref SyncWorker, syncDocuments, syncOnlyDocuments, index, 95, true);
                        SyncWorker.ReportProgress(99, app.FindResource("saving_datavoult"));
                        var bllSet = new BLLSettings();
                        // A false from saving the settings becomes the "PAN_ERROR_CALL_SUPORT"
                        // exception.
                        if (!bllSet.Add(CALVITORApp.Settings))
                            throw new Exception("PAN_ERROR_CALL_SUPORT");
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool SynchronizeGroups(ref CALVITORApplication app, ref BackgroundWorker SyncWorker, bool syncDocuments, bool syncOnlyDocuments, int index, int maxIndex, bool isFirstSync = false, bool forceTwo = false)
        {
            try
            {
                var gList = GetAllSyncrhonizationGroups();
                // syncOnlyDocuments narrows the list to SyncDocument, and syncDocuments false then
                // removes SyncDocument, so both together leave an empty list.
                if (syncOnlyDocuments)
                    gList = gList.FindAll(x => x.Name.Equals("SyncDocument"));
                if (!syncDocuments)
                    gList = gList.FindAll(x => !x.Name.Equals("SyncDocument"));
                // Document subscriptions are added only when SyncDocument is part of this run.
                if (gList.Exists(x => x.Name.Equals("SyncDocument")))
                {
                    AddGroupWithSalesOrg();
                }

                // Integer step: 20 to 95 with 23 groups gives 75 / 23 = 3, so labels show at 20,
                // 23, up to 86. An empty list throws DivideByZeroException here.
                var interval = (maxIndex - index) / gList.Count;

                foreach (var group in gList)
                {
                    SyncWorker.ReportProgress(index, string.Format(app.FindResource("synchronizing_group"), group.Description));
                    index += interval;
                    if (!ForceSynchronizeGroup(group))
                        throw new Exception("ERROR_ON_FORCE");
                    // On a first sync or when forceTwo is set, each group is forced a second time;
                    // either failure throws "ERROR_ON_FORCE".
                    if ((isFirstSync || forceTwo) && !ForceSynchronizeGroup(group))
                        throw new Exception("ERROR_ON_FORCE");
                }



                // Subscription diffs run after all groups have synced, so they use the freshly
                // received hierarchy; a documents-only run skips them.
                if (!syncOnlyDocuments)
                    VerifyNewPartners();

                if (syncDocuments)
                {
                    // Image processing reports maxIndex and runs only when documents were
                    // requested.
                    SyncWorker.ReportProgress(maxIndex, app.FindResource("processing_images"));
                    new BLLProduct(CALVITORApp).AjustImages();
                }
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
