/*
 * Business-layer access to customer records for the selected sales organization, built on
 * SFABLLCustomer. The list methods first clear temporary customer and pre-order records through
 * ClearTemp, then read customers and sort them by company name and customer id.
 * FindAllOnlyNecessary builds its own column-limited query and merges rows that share a CNPJ.
 * FindById and RetrieveCustomerDetails load the stored record and fill in related entities, with
 * LoadPartner resolving the representative and supervisor. The save methods write locally, and
 * when online they submit a pending operation; most methods log failures through BaseLogger and
 * then rethrow them.
 */
#region Using Directives

using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CYVANIX;
using Sybase.Persistence;
using Sybase.Reflection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

#endregion

namespace CALVITOR.BLL
{
    /// <summary>
    /// Customer operations that depend on application state (selected sales organization,
    /// distribution channel, settings, AllCustomers) read through CALVITORApp.
    /// </summary>
    public class BLLCustomer : SFABLLCustomer
    {
        public BLLCustomer(CALVITORApplication app) : base(app) { }

        /// <summary>
        /// Deletes temporary customer records and then temporary pre-customer-order records through
        /// one BLLRemoveTemps instance. FindAll, FindBySalesOrganizationAndPartnerId and
        /// FindAllOnlyNecessary call it before they read anything.
        /// </summary>
        public void ClearTemp()
        {
            BLLRemoveTemps removeTemps = new BLLRemoveTemps(CALVITORApp);

            removeTemps.ClearCustomerTemps();
            removeTemps.ClearPreCustomerOrderTemps();
        }

        /// <summary>
        /// Clears temporary records, fetches the base result for the partner, and copies it into a
        /// new list sorted by Name_Company and then Customer_Id.
        /// </summary>
        public override List<Customer> FindBySalesOrganizationAndPartnerId(string partnerId = null)
        {
            try
            {
                ClearTemp();
                var customers = base.FindBySalesOrganizationAndPartnerId(partnerId);
                var customersTemp = new List<Customer>();

                if (partnerId != null)
                {
                    customersTemp = customersTemp.FindAll(c => c.Partner_Id == partnerId);
                }
                customersTemp.AddRange(customers);

                // OrderBy is stable, so customers with equal names and ids keep their base order.
                // The default string comparer places null names before any non-null name.
                customersTemp = customersTemp.OrderBy(x => x.Name_Company).ThenBy(x => x.Customer_Id).ToList();
                
                return customersTemp;
            }
            catch (Exception ex)
            {
                // The exception is logged here and then rethrown, so callers still see the
                // failure.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same flow as the partner overload, with no partner argument: clear temps, read all
        /// customers from the base class, and return a new sorted list.
        /// </summary>
        public override List<Customer> FindAll()
        {
            try
            {
                ClearTemp();
                
                var customers = base.FindAll();
                var customersTemp = new List<Customer>();
                customersTemp.AddRange(customers);
                return customersTemp.OrderBy(x => x.Name_Company).ThenBy(x => x.Customer_Id).ToList();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns null when the base lookup finds no record. Otherwise RetrieveCustomerDetails
        /// runs a second lookup and fills in the related entities.
        /// </summary>
        public override Customer FindById(string id)
        {
            try
            {
                Customer customer = base.FindById(id);

                if (customer == null)
                {
                    return null;
                }

                customer = RetrieveCustomerDetails(customer);

                return customer;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Case-insensitive substring search over seven text fields. An empty text returns an
        /// unfiltered copy. For example, "sp" becomes "SP" and matches a customer whose
        /// Address_Region_UF is "SP" or whose city name contains "SP".
        /// </summary>
        public override List<Customer> Search(List<Customer> customers, string text)
        {
            try
            {
                // The input list is copied, so the returned list is never the caller's own list,
                // even when no filter is applied.
                List<Customer> resultCustomers = new List<Customer>(customers);
                text = text.ToUpper();

                if (!string.IsNullOrEmpty(text))
                {
                    // Because && binds tighter than ||, each field's IsNullOrEmpty check guards
                    // only its own Contains call. One empty field does not stop a match on another
                    // field.
                    resultCustomers = resultCustomers.Where(x =>
                                !string.IsNullOrEmpty(x.Name_Company) && x.Name_Company.ToUpper().Contains(text) ||
                                !string.IsNullOrEmpty(x.CNPJ) && x.CNPJ.ToUpper().Contains(text) ||
                                !string.IsNullOrEmpty(x.CPF) && x.CPF.ToUpper().Contains(text) ||
                                !string.IsNullOrEmpty(x.Customer_Id) && x.Customer_Id.ToUpper().Contains(text) ||
                                !string.IsNullOrEmpty(x.Address_Neighborhood) && x.Address_Neighborhood.ToUpper().Contains(text) ||
                                !string.IsNullOrEmpty(x.Address_City) && x.Address_City.ToUpper().Contains(text) ||
                                !string.IsNullOrEmpty(x.Address_Region_UF) && x.Address_Region_UF.ToUpper().Contains(text)
                                ).ToList();
                }

                return resultCustomers;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Fills Partner, Representative, Supervisor and CustomerOrderItemsQuantity on the given
        /// customer. Passing a preloaded partners list replaces the per-call FindById with an
        /// in-memory match on Partner_Id.
        /// </summary>
        public void LoadPartner(ref Customer customer, List<Partner> partners = null)
        {
            try
            {
                var partnerId = customer.Partner_Id;
                var salesOrganizationId = customer.Sales_Organization_Id;

                // Both roles are cleared first because only one branch below sets Supervisor. In
                // the representative branch, Supervisor stays null instead of keeping a value from
                // an earlier load.
                customer.Supervisor = null;
                customer.Representative = null;

                customer.Partner = partners == null ? new BLLPartner(CALVITORApp).FindById(partnerId) : partners.Find(x => x.Partner_Id == partnerId);

                if (customer.Partner == null)
                {
                    // This is the fallback when the id match fails: it takes the last partner
                    // FindPartners returns for the sales organization and partner id.
                    customer.Partner = new BLLPartner(CALVITORApp).FindPartners(salesOrganizationId, partnerId).LastOrDefault();
                }

                // The count of temporary order items for this customer comes from BLLOrderItems.
                customer.CustomerOrderItemsQuantity = new BLLOrderItems(CALVITORApp).TempOrderCount(customer);

                // A partner that is not a representative is treated as the supervisor, and its
                // representative is looked up through FindRepresentative. If Partner is still null
                // here, the resulting exception is logged and rethrown.
                if (customer.Partner.IsRepresentative())
                {
                    customer.Representative = customer.Partner;
                }
                else
                {
                    customer.Supervisor = customer.Partner;
                    var id = new BLLPartner(CALVITORApp).FindRepresentative(customer.Partner.Partner_Id);
                    Partner representative = new BLLPartner(CALVITORApp).FindById(id);
                    customer.Representative = representative;
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns true only when no non-deleted customer with exactly this CNPJ exists in the
        /// selected sales organization.
        /// </summary>
        public bool VerifyCNPJIsOK(string cnpj)
        {
            try
            {
                // The mask's "/", "." and "-" are stripped, so a masked CNPJ matches the stored digits.
                cnpj = cnpj.Replace("/", "").Replace(".", "").Replace("-", "");
                // The query combines the not-deleted filter and CNPJ equality with AND. The
                // sales-organization filter is applied afterwards, in memory, to the returned
                // rows.
                var query = SuppQuery<WELRANO_CUSTOMER>(CompositeTest.AND, EntityFilter.NOT_DELETED,
                    new SupQueryParam("CNPJ", cnpj, AttributeTest.EQUAL));
                var costumers = WELRANO_CUSTOMER.FindWithQuery(query).FindAll(x => x.SALES_ORGANIZATION_ID.Equals(CALVITORApp.SelectedSalesOrganization));
                return costumers.Count == 0;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Checks whether any temporary customer, or any customer whose id is its CNPJ, in the
        /// selected sales organization shares the first ten characters of the CNPJ. It returns true
        /// when none does.
        /// </summary>
        public bool VerifyCNPJ10First(string cnpj)
        {
            try
            {
                // Only "/" and "." are removed before the prefix is taken. For example,
                // "12.345.678/0001-90" becomes "123456780001-90", whose prefix is "1234567800".
                // Input with fewer than ten remaining characters makes Substring throw, and the
                // catch logs and rethrows it.
                cnpj = cnpj.Replace("/", "").Replace(".", "").Substring(0, 10);
                var query = SuppQuery<WELRANO_CUSTOMER>(CompositeTest.AND, EntityFilter.NOT_DELETED, new SupQueryParam("CNPJ", cnpj, AttributeTest.STARTS_WITH));
                // The query rows are converted to Customer before filtering, because
                // IsCustomerTemp and IsCNPJCustomerId are read on the converted objects.
                var costumers = ConvertClass<List<WELRANO_CUSTOMER>, List<Customer>>(WELRANO_CUSTOMER.FindWithQuery(query)).FindAll(x => x.Sales_Organization_Id.Equals(CALVITORApp.SelectedSalesOrganization)).FindAll(x => x.IsCustomerTemp || x.IsCNPJCustomerId);

                return costumers.Count == 0;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns null for a null input, or when no stored record matches. The lookup key is
        /// Customer_Id, or CNPJ when Customer_Id is empty. On success the same customer instance
        /// comes back with its related entities filled in.
        /// </summary>
        public Customer RetrieveCustomerDetails(Customer customer)
        {
            try
            {
                if (customer == null)
                {
                    return customer;
                }

                Customer customerDEtails = string.IsNullOrEmpty(customer.Customer_Id) ? base.FindById(customer.CNPJ) : base.FindById(customer.Customer_Id);
                if (customerDEtails == null)
                {
                    return customerDEtails;
                }

                // Partners_Id, and the current Representative when the customer carries more than
                // one partner id, are captured before CopyPropertyValues and restored after it.
                var customerPartnersId = customer.Partners_Id;
                Partner representative = null;
                if (customer.Representative != null)
                {
                    if (customerPartnersId != null && customerPartnersId.Count > 1)
                    {
                        representative = customer.Representative;
                    }
                }


                // The stored record's values are copied onto the passed customer, so the
                // properties set below override the copied ones.
                BaseBLL.CopyPropertyValues(customerDEtails, customer);

                // Contacts of a temporary customer are looked up by Mobile_Id, and those of any
                // other customer by Customer_Id.
                if (customer.IsCustomerTemp)
                {
                    customer.CustomerContacts = new BLLContact(CALVITORApp).FindByCustomerIdMobile(customer.Mobile_Id);
                }
                else
                {
                    customer.CustomerContacts = new BLLContact(CALVITORApp).FindByCustomerId(customer.Customer_Id);
                }

                // LoadPartner resets Representative from the copied Partner_Id, which is why the
                // captured representative is reapplied at the end.
                LoadPartner(ref customer);
                // The last contact in the loaded list becomes the selected contact.
                customer.SelectedContact = customer.CustomerContacts.LastOrDefault();

                customer.PaymentCondition = new BLLPaymentCondition(CALVITORApp).FindById(customer.Payment_Condition_Id);
                customer.PriceGroup = new BLLPriceGroup(CALVITORApp).FindById(customer.Group_Price_Id);
                customer.PriceList = new BLLPriceList(CALVITORApp).FindById(customer.Price_List_Id);
                customer.SalesGroup = new BLLSalesGroup(CALVITORApp).FindById(customer.Sales_Group_Id);
                customer.SalesOffice = new BLLSalesOffice(CALVITORApp).FindById(customer.Sales_Office_Id);
                customer.SalesRegion = new BLLSalesRegion(CALVITORApp).FindById(customer.Sales_Region_Id);
                customer.SalesTeam = new BLLSalesTeam(CALVITORApp).FindById(customer.Sales_Team_Id);

                // All center suppliers are loaded and matched in memory by Center_Supplier_Id. A
                // missing match is replaced by a placeholder with an empty id and name.
                customer.CenterSupplier = new BLLCenterSupplier(CALVITORApp).FindAll().Find(x => x.Center_Supplier_Id == customer.Center_Supplier_Id);

                if (customer.CenterSupplier == null)
                {
                    customer.CenterSupplier = new CenterSupplier() { Center_Supplier_Id = "", Name = "" };
                }

                // From here on, CustomerContacts, CPF and CNPJ are never null on return. A missing
                // value becomes an empty list or an empty string.
                if (customer.CustomerContacts == null)
                {
                    customer.CustomerContacts = new List<CustomerContact>();
                }

                if (customer.CPF == null)
                {
                    customer.CPF = "";
                }

                if (customer.CNPJ == null)
                {
                    customer.CNPJ = "";
                }

                // The factor is read from the partner that LoadPartner resolved.
                customer.Partner_Recompense_Factor = RetriveRecompenseFactor(customer.Partner);

                customer.Partners_Id = customerPartnersId;
                
                // Example: a merged customer with Partners_Id [A, B] and Representative B.
                // LoadPartner resolves the stored Partner_Id, and then Partner_Id and
                // Representative are set back to B.
                if (representative != null)
                {
                    customer.Partner_Id = representative.Partner_Id;
                    customer.Representative = representative;
                }


                return customer;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reads a reduced set of columns for the selected sales organization and builds
        /// lightweight Customer objects from the rows. Rows sharing a CNPJ are merged, and the
        /// result is sorted.
        /// </summary>
        public List<Customer> FindAllOnlyNecessary()
        {
            try
            {
                ClearTemp();

                var customers = new List<Customer>();
                Query query = new Query();
                query.Select("C.CUSTOMER_ID, C.NAME_COMPANY, C.CNPJ, C.STATUS_COLOR_HEX, C.ADDRESS_NEIGHBORHOOD, C.ADDRESS_CITY, C.ADDRESS_REGION_UF, C.ADDRESS_LATITUDE, C.ADDRESS_LONGITUDE, C.PARTNER_ID, C.MOBILE_ID, C.SALES_OFFICE_ID, C.LAST_ORDER_ID, C.LAST_ORDER_DATE,C.LAST_ORDER_VALUE, C.ADDRESS_STREET_NUMBER, C.ADDRESS_STREET, C.SALES_ORGANIZATION_ID, C.CONTACT_ID, C.STATUS, C.CONTRACT_LEVEL, C.CENTER_SUPPLIER_ID, C.GROUP_PRICE_ID, C.SALES_GROUP_ID, C.PRICE_LIST_ID");
                query.From("WELRANO_CUSTOMER", "C");

                CompositeTest compositeTest = new CompositeTest();
                compositeTest.SetOperator(CompositeTest.AND);
                compositeTest.Add(new AttributeTest("C.SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));

                // Channel "50" keeps only channel-50 customers. Otherwise, when the settings
                // PartnerId with leading zeros removed starts with neither "G" nor "C", channel 50
                // is excluded. Example: PartnerId "000G12" becomes "G12", so no channel filter is
                // added.
                if (CALVITORApp.DistributionChannel.Equals("50"))
                {
                    compositeTest.Add(new AttributeTest("C.DISTRIBUTION_CHANNEL_ID", "50", AttributeTest.EQUAL));
                }

                else if (!CALVITORApp.Settings.PartnerId.TrimStart('0').StartsWith("G") && !CALVITORApp.Settings.PartnerId.TrimStart('0').StartsWith("C"))
                {
                    compositeTest.Add(new AttributeTest("C.DISTRIBUTION_CHANNEL_ID", "50", AttributeTest.NOT_EQUAL));

                }

                query.Where(compositeTest);

                var result = CYVANIXDB.ExecuteQuery(query);
                // Cell indexes follow the order of the Select list: 0 is CUSTOMER_ID and 24 is
                // PRICE_LIST_ID. Any change to the column list means these indexes must change
                // too.
                for (int i = 0; i < result.Count; i++)
                {
                    List<DataValue> r = result[i];

                    // Distribution_Channel_Id comes from the application rather than from the row.
                    // A null cell leaves its property at the default value.
                    Customer customerAdd = new Customer() { Distribution_Channel_Id = CALVITORApp.DistributionChannel };

                    if (r[0] != null)
                        customerAdd.Customer_Id = DataValue.GetString(r[0]);

                    if (r[1] != null)
                        customerAdd.Name_Company = DataValue.GetString(r[1]);

                    if (r[2] != null)
                        customerAdd.CNPJ = DataValue.GetString(r[2]);

                    if (r[3] != null)
                        customerAdd.Status_Color_Hex = DataValue.GetString(r[3]);

                    if (r[4] != null)
                        customerAdd.Address_Neighborhood = DataValue.GetString(r[4]);

                    if (r[5] != null)
                        customerAdd.Address_City = DataValue.GetString(r[5]);

                    if (r[6] != null)
                        customerAdd.Address_Region_UF = DataValue.GetString(r[6]);

                    if (r[7] != null)
                        customerAdd.Address_Latitude = DataValue.GetString(r[7]);

                    if (r[8] != null)
                        customerAdd.Address_Longitude = DataValue.GetString(r[8]);

                    if (r[9] != null)
                        customerAdd.Partner_Id = DataValue.GetString(r[9]);

                    if (r[10] != null)
                        customerAdd.Mobile_Id = DataValue.GetString(r[10]);

                    if (r[11] != null)
                        customerAdd.Sales_Office_Id = DataValue.GetString(r[11]);

                    if (r[12] != null)
                        customerAdd.Last_Order_Id = DataValue.GetString(r[12]);

                    if (r[15] != null)
                        customerAdd.Address_Street_Number = DataValue.GetString(r[15]);

                    if (r[16] != null)
                        customerAdd.Address_Street = DataValue.GetString(r[16]);

                    if (r[17] != null)
                        customerAdd.Sales_Organization_Id = DataValue.GetString(r[17]);

                    if (r[18] != null)
                        customerAdd.Contact_Id = DataValue.GetString(r[18]);

                    if (r[19] != null)
                        customerAdd.Status = DataValue.GetString(r[19]);

                    if (r[20] != null)
                        customerAdd.Contract_Level = DataValue.GetString(r[20]);

                    if (r[21] != null)
                        customerAdd.Center_Supplier_Id = DataValue.GetString(r[21]);

                    if (r[22] != null)
                        customerAdd.Group_Price_Id = DataValue.GetString(r[22]);

                    if (r[23] != null)
                        customerAdd.Sales_Group_Id = DataValue.GetString(r[23]);

                    if (r[24] != null)
                        customerAdd.Price_List_Id = DataValue.GetString(r[24]);

                    // The last-order date and value (cells 13 and 14) are read only when the row
                    // has a Last_Order_Id.
                    if (!string.IsNullOrEmpty(customerAdd.Last_Order_Id))
                    {
                        if (r[13] != null)
                            customerAdd.Last_Order_Date = DataValue.GetDate(r[13]);

                        if (r[14] != null)
                            customerAdd.Last_Order_Value = DataValue.GetDecimal(r[14]);
                    }

                    customers.Add(customerAdd);
                }

                // Rows sharing a non-empty CNPJ collapse into one entry. Rows with a Mobile_Id are
                // dropped when the group has a row without one, the first remaining row is kept,
                // and every remaining row adds its Partner_Id to that entry's Partners_Id. For
                // example, three rows with the same CNPJ,
                // partners A and B and one with a Mobile_Id, leave one customer with Partners_Id
                // [A, B].
                foreach (var group in customers.GroupBy(x => x.CNPJ, (key, g) => new { CNPJ = key, Customers = g.ToList() }).ToList().FindAll(x => x.Customers.Count > 1 && !string.IsNullOrEmpty(x.CNPJ)))
                {
                    // Partner ids are collected in group order, and only from the rows that are
                    // not dropped.
                    var customerPartnersId = new List<string>();
                    bool find = false;
                    foreach (Customer customer in group.Customers)
                    {
                        // A row with a Mobile_Id is dropped only when the group also contains a
                        // row without one. If every row has a Mobile_Id, they are merged like any
                        // other rows.
                        if (!string.IsNullOrEmpty(customer.Mobile_Id) && group.Customers.Any(x => string.IsNullOrEmpty(x.Mobile_Id)))
                        {
                            customers.Remove(customer);
                        }
                        else
                        {
                            customerPartnersId.Add(customer.Partner_Id);
                            if (!find)
                            {
                                find = true;
                            }
                            else
                            {
                                customers.Remove(customer);
                            }
                        }
                    }

                    // After the removals, exactly one row with this CNPJ remains in the list, so
                    // First returns the kept entry.
                    customers.Where(x => x.CNPJ == group.CNPJ).First().Partners_Id = customerPartnersId;
                }

                customers = customers.OrderBy(x => x.Name_Company).ThenBy(x => x.Customer_Id).ToList();

                return customers;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Requires SelectedContact to be non-null, because it is read in both paths. The status
        /// color is the first value of setup key CUSTOMER_CLR_CREATE, or an empty string when the
        /// key has no value.
        /// </summary>
        public Customer SaveAndSubmit(Model.Customer customer, bool offline)
        {
            try
            {
                var dbSetupStatus = new BLLSetup().FindKey("CUSTOMER_CLR_CREATE");
                customer.Status_Color_Hex = dbSetupStatus.Count > 0 ? dbSetupStatus.First() : "";

                // base.Save maps the model to the stored entity, and the entity's Save call
                // persists it locally whether or not the app is offline.
                var welranoCustomer = base.Save(customer);
                welranoCustomer.Save();
                if (!offline)
                {
                    // Online only: the stored values plus contact name, preposto and creator are
                    // copied into an operation record. It is then saved and submitted after any
                    // existing pending change is cancelled, a return entry is recorded, and the
                    // SyncCustomer group is synchronized.
                    WELRANO_CUSTOMEROtherOperation welranoOtherOperation = new WELRANO_CUSTOMEROtherOperation();
                    BaseBLL.CopyPropertyValues(welranoCustomer, welranoOtherOperation);
                    welranoOtherOperation.CONTACT_NAME = customer.SelectedContact.Name_First;
                    welranoOtherOperation.PARTNER_AUX_ID = customer.Preposto;
                    welranoOtherOperation.CREATED_BY = CALVITORApp.Settings.PartnerId;
                    welranoOtherOperation.CancelPending();
                    welranoOtherOperation.Save();
                    welranoOtherOperation.SubmitPending();
                    new BLLReturns(CALVITORApp).Save(customer.Mobile_Id, "CUSTOMER", customer.Mobile_Id, customer.Name_Company);
                    new BLLSynchronization(CALVITORApp, false).SynchronizeGroup("SyncCustomer", true);
                }

                // The selected contact is saved only when it has a Name, and it uses the same
                // offline flag.
                if (!string.IsNullOrEmpty(customer.SelectedContact.Name))
                {
                    new BLLContact(CALVITORApp).SaveAndSubmit(customer.SelectedContact, CALVITORApp.Settings, false, offline);
                }

                return customer;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        #region Contato

        /// <summary>
        /// Loads the full customer through FindById, sets its primary contact id (null clears it),
        /// and saves it through base.Save.
        /// </summary>
        private void ChangePrimaryContact(string customerId, string contactId)
        {
            try
            {
                Customer customer = FindById(customerId);
                customer.Contact_Id = contactId;
                base.Save(customer);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// The contact is always saved. It becomes the primary contact only when IsPrimary is true,
        /// so null or false leaves the current primary contact unchanged.
        /// </summary>
        public void SaveAndSubmitContact(Customer customer, CustomerContact contact, Settings settings, bool? IsPrimary)
        {
            try
            {
                contact = new BLLContact(CALVITORApp).SaveAndSubmit(contact, settings, true, false);

                if (IsPrimary.HasValue && IsPrimary.Value)
                {
                    ChangePrimaryContact(customer.Customer_Id, contact.Customer_Contact_Id);
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public void DeleteContact(Customer customer, CustomerContact contact, Settings settings)
        {
            try
            {
                // When the deleted contact is the customer's primary one, the customer's
                // Contact_Id is cleared before the contact is deleted.
                if (customer.Contact_Id == contact.Customer_Contact_Id)
                {
                    ChangePrimaryContact(customer.Customer_Id, null);
                }
                new BLLContact(CALVITORApp).Delete(contact);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Reassigns each modified customer to a new partner. Supervisor-related changes are
        /// submitted as one operation, and then the local rows and the in-memory AllCustomers
        /// entries are updated inside a transaction.
        /// </summary>
        public void submitPrepostoForCustomer(List<Customer> modifiedCustomers)
        {
            LocalTransaction tx = null;
            try
            {
                var partners = new BLLPartner(CALVITORApp).FindAll();

                List<object> mbos = new List<object>();

                List<string> partnerTypes = new List<string>();

                List<WELRANO_CUSTOMER> customers = new List<WELRANO_CUSTOMER>();

                List<WELRANO_CUSTOMER> oldCustomer = new List<WELRANO_CUSTOMER>();

                List<string> partnersId = new List<string>();

                List<string> mobilesId = new List<string>();

                var extraList = new List<List<Tuple<string, object>>>();

                var other = new List<List<Tuple<string, object>>>();

                foreach (var modifiedCustomer in modifiedCustomers)
                {
                    WELRANO_CUSTOMER old = WELRANO_CUSTOMER.Find(modifiedCustomer.Surrogatekey);
                    // The chosen representative's Partner_Id is used unless the representative is
                    // null, empty or "-1". In those cases the current user's PartnerId from
                    // settings is used.
                    var representativeId = modifiedCustomer.Representative != null && !string.IsNullOrEmpty(modifiedCustomer.Representative.Partner_Id) && !modifiedCustomer.Representative.Partner_Id.Equals("-1") ? modifiedCustomer.Representative.Partner_Id : CALVITORApp.Settings.PartnerId;
                    WELRANO_CUSTOMER customer = ConvertClass<Customer, WELRANO_CUSTOMER>(modifiedCustomer);
                    string mobileId = MobileIdHelper.NewIdMobile(CALVITORApp.Settings.PartnerId);
                    Thread.Sleep(10);
                    customer.PARTNER_ID = representativeId;
                    customer.MOBILE_ID = mobileId;

                    // mbos, extraList and other receive exactly one entry each per supervisor
                    // case, which keeps them index-aligned. A supervisor-to-supervisor change adds
                    // the old row marked DELETE and the new row marked INSERT, each with its own
                    // partner type. A change between two representatives adds neither.
                    if (modifiedCustomer.OriginalRepresentative.IsSupervisor())
                    {
                        mbos.Add(old);
                        extraList.Add(new List<Tuple<string, object>>() { new Tuple<string, object>("DELETE", "X") });
                        other.Add(new List<Tuple<string, object>>() { new Tuple<string, object>("PARTNER_TYPE", modifiedCustomer.OriginalRepresentative.Type) });
                    }

                    if (modifiedCustomer.Representative.IsSupervisor())
                    {
                        mbos.Add(customer);
                        extraList.Add(new List<Tuple<string, object>>() { new Tuple<string, object>("INSERT", "X") });
                        other.Add(new List<Tuple<string, object>>() { new Tuple<string, object>("PARTNER_TYPE", modifiedCustomer.Representative.Type) });
                    }

                    customers.Add(customer);
                    oldCustomer.Add(old);
                    partnersId.Add(representativeId);
                    mobilesId.Add(mobileId);
                }

                // This one mobile id identifies the whole operation, for both the submission and
                // the return entry.
                var mobileId_ = MobileIdHelper.NewIdMobile(CALVITORApp.Settings.PartnerId);

                // The submission happens before the transaction begins, so a later failure rolls
                // back only the local saves below.
                submitMBOs(mbos, extraList, mobileId_, partnerTypes, other);

                tx = BeginTransaction();

                // Index i matches partnersId and mobilesId, because the loop above built both
                // lists in modifiedCustomers order.
                for (int i = 0; i < modifiedCustomers.Count; i++)
                {
                    var customer = Save(modifiedCustomers[i]);
                    customer.PARTNER_ID = partnersId[i];
                    customer.MOBILE_ID = mobilesId[i];
                    customer.Save();
                    // The in-memory customer is matched by id or CNPJ, and its partner data is
                    // reloaded from the partner list fetched at the start.
                    var customerApp = CALVITORApp.AllCustomers.Find(x => x.Customer_Id == customer.CUSTOMER_ID || x.CNPJ == customer.CNPJ);
                    customerApp.Partner_Id = customer.PARTNER_ID;
                    LoadPartner(ref customerApp, partners);
                }

                new BLLReturns(CALVITORApp).Save(mobileId_, "OPERAT_PREP_CUST", mobileId_, "CLIENTES E PREPOSTOS");

                CompleteTransaction(tx);
                // tx is cleared after commit, so the catch block does not roll back a transaction
                // that has already completed.
                tx = null;
            }
            catch (Exception ex)
            {
                if (tx != null)
                {
                    tx.Rollback();
                }
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reads the operation type and operation from setup keys OPERAT_PREP_CUST and
        /// OP_TYPE_CUSTOMER_IN, using null when a key has no value, and passes them to BLLOperation
        /// with the MBO list and its aligned extra and other lists.
        /// </summary>
        private void submitMBOs(List<object> mbos, List<List<Tuple<string, object>>> extra, string mobileId, List<string> partnerTypes, List<List<Tuple<string, object>>> other)
        {
            var operationType = new BLLSetup().FindKey("OPERAT_PREP_CUST").FirstOrDefault();
            var operation = new BLLSetup().FindKey("OP_TYPE_CUSTOMER_IN").FirstOrDefault();
            new BLLOperation(CALVITORApp).submitOperationType(mobileId, operationType, operation, mbos, extra, other);
        }

        /// <summary>
        /// Returns the partner's own Recompense_Factor. For a Partner_Id starting with "PR", it
        /// returns the factor of the representative found through FindRepresentative instead.
        /// </summary>
        public string RetriveRecompenseFactor(Partner partner)
        {
            try
            {
                string pr = "";

                pr = partner.Recompense_Factor;

                if (partner.Partner_Id.StartsWith("PR"))
                {
                    var representativeId = new BLLPartner(CALVITORApp).FindRepresentative(partner.Partner_Id);
                    pr = new BLLPartner(CALVITORApp).FindById(representativeId).Recompense_Factor;
                }

                return pr;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
