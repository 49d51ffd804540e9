/*
 * Removes local records that have no server-assigned key yet (orders, customer contacts, customers
 * and return entries) and flags failed order syncs, limited to the application's currently
 * selected sales organization. Each Clear method opens a local transaction with BeginTransaction
 * and closes it with CompleteTransaction in a finally block, so the transaction is completed even
 * on early return or error. A matching Find method first collects the distinct non-empty MOBILE_ID
 * values of the table for that organization. The Clear method then loads the rows with those ids
 * and deletes only those whose server key is still null or empty. ClearPreCustomerOrderTemps
 * instead deletes or resubmits orders that are waiting for a customer, switching the shared
 * selected organization per order and restoring it afterwards.
 */
using Sybase.Persistence;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CALVITOR.BLL
{
    public class BLLRemoveTemps : BaseBLL
    {
        public BLLRemoveTemps(CALVITORApplication app) : base(app) { }

        /// <summary>
        /// Runs the order, contact and customer cleanups in that order, each in its own
        /// transaction. If one throws, the later ones do not run, and the exception is logged both
        /// inside the failing method and here before it is rethrown. Return entries and orders
        /// waiting for a customer are not part of this method.
        /// </summary>
        public void ClearAll()
        {
            try
            {
                this.ClearOrderTemps();
                this.ClearContactTemps();
                this.ClearCustomerTemps();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
        }

        /// <summary>
        /// Works on orders of the selected organization in two phases that share one transaction.
        /// First it deletes orders that have a MOBILE_ID but no ORDER_ID. Then it flags as sync
        /// errors the Released orders still lacking an ORDER_ID whose MOBILE_ID has an "ORDER"
        /// return entry with MESSAGE_CODE 0.
        /// </summary>
        public void ClearOrderTemps()
        {
            LocalTransaction tnx = BeginTransaction();
            try
            {
                // The ids come back distinct, so each one becomes a single equality test below.
                // With no ids the first phase is skipped.
                List<string> mobileIds = FindOrderTemps();
                if (mobileIds.Count > 0)
                {
                    Query query = new Query();
                    query.Select("o.*");
                    query.From(typeof(CYVANIX.WELRANO_ORDER).Name.ToUpper(), "o");
                    // The OR group matches any listed id; for example, ids A and B give MOBILE_ID
                    // = A OR MOBILE_ID = B. The organization and missing ORDER_ID conditions are
                    // applied in memory to the loaded list, not in the query.
                    CompositeTest ct = new CompositeTest();
                    ct.SetOperator(CompositeTest.OR);
                    mobileIds.ForEach(id => { ct.Add(new AttributeTest("o.MOBILE_ID", id, AttributeTest.EQUAL)); });
                    query.EntityFilter = EntityFilter.NONE;
                    query.Where(ct);
                    // An order counts as temporary only while ORDER_ID is null or empty. Orders
                    // that already carry an ORDER_ID are kept even when their MOBILE_ID matched.
                    List<CYVANIX.WELRANO_ORDER> ordersTemps = CYVANIX.WELRANO_ORDER.FindWithQuery(query).FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization && string.IsNullOrEmpty(x.ORDER_ID));
                    foreach (CYVANIX.WELRANO_ORDER order in ordersTemps)
                    {
                        order.Delete();
                    }
                }

                // Collects the MOBILE_IDs of "ORDER" return entries with MESSAGE_CODE 0 in the
                // selected organization. Grouping by MOBILE_ID and taking each group's first key
                // yields each id once; for example, entries for A, A and B give [A, B].
                mobileIds = CYVANIX.WELRANO_RETURNS.FindByENTITY("ORDER")
                    .FindAll(x => x.MESSAGE_CODE == 0)
                    .FindAll(x => x.SALES_ORGANIZATION_ID.Equals(CALVITORApp.SelectedSalesOrganization))
                    .GroupBy(x => x.MOBILE_ID)
                    .Select(x => x.First().MOBILE_ID).ToList();

                if (mobileIds.Count > 0)
                {
                    // The error text is read once from the setup key SYNC_ERROR_DESC and written
                    // to every matched order.
                    string msgError = new BLLSetup().FindFirstKey("SYNC_ERROR_DESC");
                    Query query = new Query();
                    query.Select("o.*");
                    query.From(typeof(CYVANIX.WELRANO_ORDER).Name.ToUpper(), "o");
                    CompositeTest ct = new CompositeTest();
                    // Here the database filters on Released sync status and the organization. The
                    // list is then narrowed in memory to orders without an ORDER_ID whose
                    // MOBILE_ID is in the returns list.
                    ct.SetOperator(CompositeTest.AND);
                    ct.Add(new AttributeTest("o.STATUS_SYNC", OrderStatus.Released));
                    ct.Add(new AttributeTest("o.SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization));
                    query.EntityFilter = EntityFilter.NONE;
                    query.Where(ct);
                    List<CYVANIX.WELRANO_ORDER> ordersTemps = CYVANIX.WELRANO_ORDER.FindWithQuery(query).FindAll(x => string.IsNullOrEmpty(x.ORDER_ID)).FindAll(x => mobileIds.Contains(x.MOBILE_ID));
                    foreach (CYVANIX.WELRANO_ORDER order in ordersTemps)
                    {
                        // Each matched order moves from Released to Error, gets the configured
                        // description and is saved individually inside the open transaction.
                        order.STATUS_SYNC = OrderStatus.Error;
                        order.STATUS_ORDER_DESC = msgError;
                        order.Save();
                    }
                }

            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
            finally
            {
                // Runs on success, on error and when nothing matched, so the transaction opened
                // above is completed on every path.
                CompleteTransaction(tnx);
            }
        }


        /// <summary>
        /// Returns the distinct non-empty MOBILE_IDs of orders in the selected organization, in the
        /// order the result set delivers them.
        /// </summary>
        public List<string> FindOrderTemps()
        {
            try
            {
                List<string> lstMobileIds = new List<string>();

                Query query = new Query();
                // Grouping by MOBILE_ID with a count gives one row per id. Every group has at
                // least one row, so the HAVING test Occurrences >= 1 keeps every group, and the
                // result is simply the distinct ids.
                query.Select("o.MOBILE_ID, COUNT(*) AS Occurrences");
                query.From(typeof(CYVANIX.WELRANO_ORDER).Name.ToUpper(), "o");

                CompositeTest ct = new CompositeTest();
                ct.SetOperator(CompositeTest.AND);
                ct.Add(new AttributeTest("o.MOBILE_ID", "", AttributeTest.NOT_EQUAL));
                ct.Add(new AttributeTest("o.SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization));

                query.EntityFilter = EntityFilter.NONE;
                query.Where(ct);
                query.Having(new AttributeTest("Occurrences", 1, AttributeTest.GREATER_EQUAL));
                query.GroupBy("o.MOBILE_ID");

                Sybase.Persistence.QueryResultSet result = CYVANIX.CYVANIXDB.ExecuteQuery(query);

                for (int i = 0; i < result.Count; i++)
                {
                    // Column 0 of each row is MOBILE_ID, the first selected column.
                    lstMobileIds.Add(result[i][0].GetString());
                }

                return lstMobileIds;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
        }

        /// <summary>
        /// Handles orders waiting for a customer across all sales organizations, not only the
        /// selected one. A waiting order qualifies when its customer record (matched by CNPJ) now
        /// has its own Customer_Id. Qualifying orders older than ten days are deleted, and newer
        /// ones are moved to that customer and resubmitted. One order synchronization follows if
        /// anything was resubmitted.
        /// </summary>
        public void ClearPreCustomerOrderTemps()
        {
            // Kept so the selected organization, which is changed per order below, can be restored
            // in both the catch and finally blocks.
            string salesOrganizationId = CALVITORApp.SelectedSalesOrganization;
            LocalTransaction tnx = BeginTransaction();
            try
            {

                Query query = new Query();
                query.Select("o.*");
                query.From(typeof(CYVANIX.WELRANO_ORDER).Name.ToUpper(), "o");

                CompositeTest ct = new CompositeTest();
                ct.SetOperator(CompositeTest.AND);
                // There is no organization test here, so waiting orders of every organization are
                // read.
                ct.Add(new AttributeTest("o.STATUS_ORDER", OrderStatus.WaitingForCustomer));

                query.EntityFilter = EntityFilter.NONE;
                query.Where(ct);

                List<CYVANIX.WELRANO_ORDER> orders = CYVANIX.WELRANO_ORDER.FindWithQuery(query);
                if (orders.Count > 0)
                {
                    // This list holds each distinct CUSTOMER_ID of the waiting orders. These
                    // values are matched against customer CNPJ below.
                    List<string> mobileIds = orders.GroupBy(x => x.CUSTOMER_ID).Select(x => x.First().CUSTOMER_ID).ToList();
                    query = new Query();
                    query.Select("c.*");
                    query.From(typeof(CYVANIX.WELRANO_CUSTOMER).Name.ToUpper(), "c");

                    ct = new CompositeTest();
                    ct.SetOperator(CompositeTest.OR);
                    foreach (string mobileId in mobileIds)
                    {
                        ct.Add(new AttributeTest("c.CNPJ", mobileId));
                    }

                    query.EntityFilter = EntityFilter.NONE;
                    query.Where(ct);

                    // Keeps customers whose Customer_Id is non-empty and not contained in their
                    // CNPJ. These are the customers whose identifier no longer matches the CNPJ
                    // value the waiting orders still point to.
                    List<Model.Customer> customers = base.ConvertClass<List<CYVANIX.WELRANO_CUSTOMER>, List<Model.Customer>>(CYVANIX.WELRANO_CUSTOMER.FindWithQuery(query).ToList()).FindAll(x => !string.IsNullOrEmpty(x.Customer_Id) && !x.CNPJ.Contains(x.Customer_Id));
                    // The cutoff is ten days before now. An order created 12 days ago falls before
                    // it and is deleted, while one created 3 days ago is resubmitted.
                    DateTime beforeDate = DateTime.Now.AddDays(-10);
                    bool syncNeed = false;
                    BLLOrder bllOrder = new BLLOrder(CALVITORApp);
                    foreach (Model.Customer customer in customers)
                    {
                        foreach (CYVANIX.WELRANO_ORDER order in orders.FindAll(x => x.CUSTOMER_ID == customer.CNPJ))
                        {
                            // The shared application object, which the BLLOrder instance was built
                            // with, is switched to this order's organization before the BLLOrder
                            // calls. The original value is restored in finally.
                            CALVITORApp.SelectedSalesOrganization = order.SALES_ORGANIZATION_ID;
                            Model.Order loadOrder = ConvertClass<CYVANIX.WELRANO_ORDER, Model.Order>(order);
                            if (order.DATE_CREATION < beforeDate)
                            {
                                // remove
                                bllOrder.Delete(loadOrder);
                            }
                            else
                            {
                                // update after sync
                                loadOrder = bllOrder.FindByMobileId(order.MOBILE_ID);
                                // The order is reloaded by MOBILE_ID and its details are loaded
                                // before the customer fields are rewritten. This way the
                                // resubmitted order is built from the stored record rather than
                                // from the row converted above.
                                loadOrder = bllOrder.LoadOrderDetails(loadOrder);
                                loadOrder.Customer = customer;
                                // The receiver is replaced only when it equalled the old customer
                                // id, so an order with a different receiver keeps that receiver.
                                if(loadOrder.Customer_Receiver_Id == loadOrder.Customer_Id)
                                    loadOrder.Customer_Receiver_Id = customer.Customer_Id;
                                loadOrder.Customer_Id = customer.Customer_Id;
                                // SaveAndSubmit receives the customer rather than the order, so
                                // the order is attached as the customer's ActiveOrder first.
                                customer.ActiveOrder = loadOrder;
                                bllOrder.SaveAndSubmit(CALVITORApp.Settings, customer, "");
                                syncNeed = true;
                            }
                        }
                    }

                    // A single "SyncOrder" group synchronization runs after all orders are
                    // processed. It runs while the transaction is still open, because completion
                    // happens in finally.
                    if (syncNeed)
                    {
                        BLLSynchronization bllsync = new BLLSynchronization(CALVITORApp, false);
                        bllsync.SynchronizeGroup("SyncOrder", true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The organization is restored here before logging, and again in finally.
                CALVITORApp.SelectedSalesOrganization = salesOrganizationId;
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
            finally
            {
                CompleteTransaction(tnx);
                CALVITORApp.SelectedSalesOrganization = salesOrganizationId;
            }
        }

        #region CONTACT

        /// <summary>
        /// Deletes customer contacts of the selected organization that have a MOBILE_ID but no
        /// CUSTOMER_CONTACT_ID yet, using the same find-then-delete steps as the order cleanup.
        /// </summary>
        public void ClearContactTemps()
        {
            LocalTransaction tnx = BeginTransaction();
            try
            {
                List<string> mobileIds = FindCustomerContactTemps();
                // Returning here still runs the finally block, so the transaction is completed.
                if (mobileIds.Count == 0) return;

                Query query = new Query();
                query.Select("o.*");
                query.From(typeof(CYVANIX.WELRANO_CUSTOMER_CONTACT).Name.ToUpper(), "o");
                CompositeTest ct = new CompositeTest();
                ct.SetOperator(CompositeTest.OR);
                mobileIds.ForEach(id => { ct.Add(new AttributeTest("o.MOBILE_ID", id, AttributeTest.EQUAL)); });
                query.EntityFilter = EntityFilter.NONE;
                query.Where(ct);
                // The query matched by MOBILE_ID alone. Only contacts of the selected organization
                // without a CUSTOMER_CONTACT_ID are deleted.
                List<CYVANIX.WELRANO_CUSTOMER_CONTACT> contactTemps = CYVANIX.WELRANO_CUSTOMER_CONTACT.FindWithQuery(query).FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization && string.IsNullOrEmpty(x.CUSTOMER_CONTACT_ID));
                foreach (CYVANIX.WELRANO_CUSTOMER_CONTACT contact in contactTemps)
                {
                    contact.Delete();
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
            finally
            {
                CompleteTransaction(tnx);
            }
        }

        /// <summary>
        /// Uses the same grouped query as FindOrderTemps over the contact table and returns the
        /// distinct non-empty MOBILE_IDs of the selected organization.
        /// </summary>
        public List<string> FindCustomerContactTemps()
        {
            try
            {
                List<string> lstMobileIds = new List<string>();

                Query query = new Query();
                query.Select("o.MOBILE_ID, COUNT(*) AS Occurrences");
                query.From(typeof(CYVANIX.WELRANO_CUSTOMER_CONTACT).Name.ToUpper(), "o");

                CompositeTest ct = new CompositeTest();
                ct.SetOperator(CompositeTest.AND);
                ct.Add(new AttributeTest("o.MOBILE_ID", "", AttributeTest.NOT_EQUAL));
                ct.Add(new AttributeTest("o.SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization));

                query.EntityFilter = EntityFilter.NONE;
                query.Where(ct);
                query.Having(new AttributeTest("Occurrences", 1, AttributeTest.GREATER_EQUAL));
                query.GroupBy("o.MOBILE_ID");

                Sybase.Persistence.QueryResultSet result = CYVANIX.CYVANIXDB.ExecuteQuery(query);

                for (int i = 0; i < result.Count; i++)
                {
                    lstMobileIds.Add(result[i][0].GetString());
                }

                return lstMobileIds;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
        }

        #endregion

        #region CUSTOMER

        /// <summary>
        /// Deletes customers of the selected organization that have a MOBILE_ID but no CUSTOMER_ID
        /// yet. As with contacts, an empty id list returns at once, and the finally block still
        /// completes the transaction.
        /// </summary>
        public void ClearCustomerTemps()
        {
            LocalTransaction tnx = BeginTransaction();
            try
            {
                List<string> mobileIds = FindTempCustomerToDelete();
                if (mobileIds.Count == 0) return;
                Query query = new Query();
                query.Select("o.*");
                query.From(typeof(CYVANIX.WELRANO_CUSTOMER).Name.ToUpper(), "o");
                CompositeTest ct = new CompositeTest();
                ct.SetOperator(CompositeTest.OR);
                mobileIds.ForEach(id => { ct.Add(new AttributeTest("o.MOBILE_ID", id, AttributeTest.EQUAL)); });
                query.EntityFilter = EntityFilter.NONE;
                query.Where(ct);
                // Customers that already have a CUSTOMER_ID are kept even when their MOBILE_ID
                // matched.
                List<CYVANIX.WELRANO_CUSTOMER> customerTemps = CYVANIX.WELRANO_CUSTOMER.FindWithQuery(query).FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization && string.IsNullOrEmpty(x.CUSTOMER_ID));
                foreach (CYVANIX.WELRANO_CUSTOMER customer in customerTemps)
                {
                    customer.Delete();
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
            finally
            {
                CompleteTransaction(tnx);
            }
        }

        /// <summary>
        /// Returns the distinct non-empty MOBILE_IDs of customers in the selected organization,
        /// found with the same grouped query as the order and contact lookups.
        /// </summary>
        public List<string> FindTempCustomerToDelete()
        {
            try
            {
                List<string> lstMobileIds = new List<string>();

                Query query = new Query();
                query.Select("o.MOBILE_ID, COUNT(*) AS Occurrences");
                query.From(typeof(CYVANIX.WELRANO_CUSTOMER).Name.ToUpper(), "o");

                CompositeTest ct = new CompositeTest();
                ct.SetOperator(CompositeTest.AND);
                ct.Add(new AttributeTest("o.MOBILE_ID", "", AttributeTest.NOT_EQUAL));
                ct.Add(new AttributeTest("o.SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization));

                query.EntityFilter = EntityFilter.NONE;
                query.Where(ct);
                query.Having(new AttributeTest("Occurrences", 1, AttributeTest.GREATER_EQUAL));
                query.GroupBy("o.MOBILE_ID");

                Sybase.Persistence.QueryResultSet result = CYVANIX.CYVANIXDB.ExecuteQuery(query);

                for (int i = 0; i < result.Count; i++)
                {
                    lstMobileIds.Add(result[i][0].GetString());
                }

                return lstMobileIds;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
        }

        #endregion

        #region Returns

        /// <summary>
        /// Deletes return entries that are still pending locally. It targets entries whose
        /// MOBILE_ID has a first-step row, restricted to the selected organization, the configured
        /// partner and MESSAGE_CODE -1. These are the values BLLReturns.Save writes for a new
        /// entry.
        /// </summary>
        public void ClearReturnsTemps()
        {
            LocalTransaction tnx = BeginTransaction();
            try
            {
                List<string> mobileIds = FindTempReturnsToDelete();
                if (mobileIds.Count == 0) return;

                Query query = new Query();
                query.Select("o.*");
                query.From(typeof(CYVANIX.WELRANO_RETURNS).Name.ToUpper(), "o");
                CompositeTest ct = new CompositeTest();
                ct.SetOperator(CompositeTest.OR);
                mobileIds.ForEach(id => { ct.Add(new AttributeTest("o.MOBILE_ID", id, AttributeTest.EQUAL)); });
                query.EntityFilter = EntityFilter.NONE;
                CompositeTest where = new CompositeTest();
                where.SetOperator(CompositeTest.AND);
                where.Add(ct);
                query.Where(where);
                // These tests stand beside the OR group of the ids in an AND group, so only those
                // ids' records of this organization and partner are read.
                where.Add(new AttributeTest("o.SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization));
                where.Add(new AttributeTest("o.PARTNER_ID", CALVITORApp.Settings.PartnerId));

                // The in-memory filter repeats the organization and partner tests and adds
                // MESSAGE_CODE -1. Entries of those ids with any other code, such as 0, stay. An
                // entry with code -1 is deleted whatever its RETURN_SEQUENCE.
                List<CYVANIX.WELRANO_RETURNS> customerTemps =
                    CYVANIX.WELRANO_RETURNS.FindWithQuery(query)
                    .FindAll(x => x.SALES_ORGANIZATION_ID == CALVITORApp.SelectedSalesOrganization && x.PARTNER_ID == CALVITORApp.Settings.PartnerId && x.MESSAGE_CODE == -1);

                foreach (CYVANIX.WELRANO_RETURNS customer in customerTemps)
                {
                    customer.Delete();
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
            finally
            {
                CompleteTransaction(tnx);
            }
        }

        /// <summary>
        /// Returns the distinct non-empty MOBILE_IDs of return entries in the selected organization
        /// whose RETURN_SEQUENCE is 1. Unlike the delete step, this lookup does not filter on
        /// partner.
        /// </summary>
        public List<string> FindTempReturnsToDelete()
        {
            try
            {
                List<string> lstMobileIds = new List<string>();

                Query query = new Query();
                query.Select("o.MOBILE_ID, COUNT(*) AS Occurrences");
                query.From(typeof(CYVANIX.WELRANO_RETURNS).Name.ToUpper(), "o");

                CompositeTest ct = new CompositeTest();
                ct.SetOperator(CompositeTest.AND);
                ct.Add(new AttributeTest("o.MOBILE_ID", "", AttributeTest.NOT_EQUAL));
                ct.Add(new AttributeTest("o.RETURN_SEQUENCE", 1, AttributeTest.EQUAL));//1ª etapa da devolução, quando ainda não foi confirmada
                ct.Add(new AttributeTest("o.SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization));

                query.EntityFilter = EntityFilter.NONE;
                query.Where(ct);
                query.Having(new AttributeTest("Occurrences", 1, AttributeTest.GREATER_EQUAL));
                query.GroupBy("o.MOBILE_ID");

                Sybase.Persistence.QueryResultSet result = CYVANIX.CYVANIXDB.ExecuteQuery(query);

                for (int i = 0; i < result.Count; i++)
                {
                    lstMobileIds.Add(result[i][0].GetString());
                }

                return lstMobileIds;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw (ex);
            }
        }

        #endregion

    }
}
