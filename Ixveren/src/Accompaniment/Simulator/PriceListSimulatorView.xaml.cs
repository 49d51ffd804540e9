/*
 * Lets a user narrow a customer list through a set of filter combo boxes and then fetch the
 * products, prices and IPI percentages that a synthetic customer built from those filters would
 * get. On load, the control fills the center combo and calls BuildCombosByCustomers. After that,
 * every combo change goes through cb_SelectionChanged, which re-filters the customer list, refills
 * the dependent combos and rebuilds customerTemp through BuildFakeData. A search packs only the
 * real selections into an argument dictionary tagged with a tick-count ticket and runs the product
 * query on a BackgroundWorker. The completion handler drops any result whose ticket is older than
 * the latest search and fills the view model. The parent view's export buttons then turn the same
 * selections and items into PDF or Excel placeholder dictionaries.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CALVITOR.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.CP.Controls.Validations;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CALVITOR.Model.Reports.ViewModels;
using OrderType = CALVITOR.Model.OrderType;
using PriceList = CALVITOR.Model.PriceList;
using PriceGroup = CALVITOR.Model.PriceGroup;


#endregion

namespace CALVITOR.CP.Windows.Views.Accompaniment.Simulator
{
    using Customer = CALVITOR.Model.Customer;
    using Order = CALVITOR.Model.Order;
    using Product = CALVITOR.Model.Product;

    /// <summary>
    ///     Interaction logic for PriceListSimulatorView.xaml
    /// </summary>
    public partial class PriceListSimulatorView : UserControl
    {
        /// <summary>
        /// Re-entrancy guard for BuildCombosByCustomers. That method sets SelectedIndex on combos,
        /// which raises cb_SelectionChanged, which calls it again; while this is true the nested
        /// call returns at once.
        /// </summary>
        private bool building = false;
        /// <summary>
        /// Loaded can be raised again each time the control re-enters the visual tree. This flag
        /// lets the one-time setup run only once, while the export handlers are still re-attached
        /// on every load.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// Synthetic customer whose ActiveOrder drives the price-list lookups and is handed to the
        /// worker as the "Customer" argument. BuildFakeData replaces its order whenever the
        /// selections change.
        /// </summary>
        private Customer customerTemp;
        private Partner user;
        private CALVITORApplication CALVITORApp;
        private DocumentType ZVMI;
        /// <summary>
        /// Owner view whose export buttons are wired to this control while it is loaded; when null,
        /// no export handlers are attached.
        /// </summary>
        public AccompanimentView ParentView { get; set; }
        private List<Customer> list = new List<Customer>();
        /// <summary>
        /// Text placed in the report's #TITLE# entry (wrapped in a table row for PDF).
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Distinct contract levels of the currently filtered customers, sorted, with the
        /// placeholder at index 0.
        /// </summary>
        private List<string> customerContacts = new List<string>();
        private List<PriceGroup> priceGroups = new List<PriceGroup>();
        private List<SalesGroup> salesGroups = new List<SalesGroup>();
        /// <summary>
        /// Must be set before Loaded. Its first element is reused as the index-0 "no customer"
        /// entry of cbCustomer; on an empty list, First() in BuildCombosByCustomers throws
        /// InvalidOperationException.
        /// </summary>
        public List<Customer> allCustomers { get; set; }

        /// <summary>
        /// Bound as DataContext; holds the result items, the discounts and the search time used by
        /// the reports.
        /// </summary>
        private PriceListSimulatorView_VM Context = new PriceListSimulatorView_VM();

        /// <summary>
        /// Caches the application object; LoadProducts fetches it again before each search.
        /// </summary>
        public PriceListSimulatorView()
        {
            InitializeComponent();
            this.CALVITORApp = CALVITORManager.Application();
        }

        #region EVENTS
        /// <summary>
        /// A new worker replaces this one on every search. An earlier worker is not cancelled, so
        /// its late result is filtered out through ticket instead.
        /// </summary>
        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Tick count of the most recent search start. RunWorkerCompleted ignores any result
        /// carrying a smaller ticket.
        /// </summary>
        private long ticket = DateTime.Now.Ticks;

        /// <summary>
        /// The export handlers are attached before the isLoaded check so that they pair with the
        /// detach in Unloaded on every load cycle, not only the first.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ParentView != null)
                {
                    ParentView.btnExportExcel.Click += btnExportExcel_Click;
                    ParentView.btnExportPDF.Click += btnExportPDF_Click;
                }
                if (this.isLoaded)
                {
                    return;
                }

                this.user = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);
                // At this point no combo has a selection, so customerTemp becomes a new Customer
                // carrying only the sales organization, plus an empty temporary order.
                this.BuildFakeData();
                // Only centers that at least one customer actually uses are offered. For example,
                // if the sales organization has centers A, B and C but customers point only to A
                // and C, the combo shows the placeholder, A and C.
                var centerSuppliers = new BLLCenterSupplier(CALVITORApp).FindSalesOrg(CALVITORApp.SelectedSalesOrganization).OrderBy(x => x.Name).ToList();
                // GroupBy followed by First yields each distinct center id once.
                var customerCenters = allCustomers.GroupBy(x => x.Center_Supplier_Id).Select(x => x.First().Center_Supplier_Id).ToList();

                centerSuppliers = centerSuppliers.FindAll(x => customerCenters.Contains(x.Center_Supplier_Id));

                // Every combo here keeps a placeholder with an empty id at index 0, which is why
                // the rest of the code treats only SelectedIndex > 0 as a real selection.
                centerSuppliers.Insert(0, new CALVITOR.Model.CenterSupplier() { Center_Supplier_Id = "", Name = "NÃO FILTRAR" });
                cbCenter.ItemsSource = centerSuppliers;
                cbCenter.SelectedIndex = -1;

                // Called with customerChanged false, so it fills contract, price group, sales
                // group, UF and customer from the full customer list.
                this.BuildCombosByCustomers();

                this.isLoaded = true;
                // A fresh view model is created and bound only on the first load, after the combos
                // exist.
                this.Context = new PriceListSimulatorView_VM();
                this.DataContext = this.Context;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Detaches the handlers that Loaded attached, so the parent's buttons do not call into an
        /// unloaded control and a later Loaded does not subscribe them twice.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (ParentView != null)
            {
                ParentView.btnExportExcel.Click -= btnExportExcel_Click;
                ParentView.btnExportPDF.Click -= btnExportPDF_Click;
            }
        }
        #endregion

        /// <summary>
        /// Builds the order context used for price-list lookups. If a real customer is chosen, that
        /// selected Customer object itself receives the new ActiveOrder; otherwise a new Customer
        /// with only the sales organization does. The order is always a temporary sales order for
        /// the current partner. The center and price list are then copied from the combos when they
        /// hold real selections, and the order and customer are linked in both directions.
        /// </summary>
        public void BuildFakeData()
        {
            try
            {
                if (cbCustomer.SelectedIndex > 0)
                {
                    this.customerTemp = cbCustomer.SelectedItem as Customer;
                }
                else
                {
                    this.customerTemp = new Customer() { Sales_Organization_Id = CALVITORApp.SelectedSalesOrganization };
                }

                this.customerTemp.ActiveOrder = new Order()
                {
                    Sales_Organization_Id = CALVITORApp.SelectedSalesOrganization,
                    Type_Document = "",
                    Type_Order = "VENDA",
                    OrderType = OrderType.FindAll().Find(x => x.Order_Type_Id.Equals("VENDA")),
                    Status_Order = OrderStatus.Temp,
                    Partner_Id = CALVITORApp.Settings.PartnerId,
                    Partner = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId)
                };

                if (cbCenter.SelectedIndex > 0)
                {
                    // The full CenterSupplier is looked up within the order's sales organization;
                    // FirstOrDefault leaves it null if the id is not found there.
                    this.customerTemp.ActiveOrder.Center_Supplier_Id = cbCenter.SelectedValue.ToString();
                    customerTemp.ActiveOrder.CenterSupplier = new BLLCenterSupplier(CALVITORApp).FindSalesOrg(this.customerTemp.ActiveOrder.Sales_Organization_Id).Where(x => x.Center_Supplier_Id == customerTemp.ActiveOrder.Center_Supplier_Id).FirstOrDefault();
                }

                if (cbPriceList.SelectedIndex > 0)
                {
                    // The price lists valid for the order are fetched, and the one matching the
                    // chosen id is kept. List.Find yields null when none matches, which leaves
                    // customerTemp.PriceList null.
                    this.customerTemp.ActiveOrder.Price_List_Id = cbPriceList.SelectedValue.ToString();
                    var priceList = new BLLPriceList(CALVITORApp).FindByParams(this.customerTemp.ActiveOrder);
                    if (priceList.Count > 0 && !string.IsNullOrEmpty(customerTemp.ActiveOrder.Price_List_Id))
                    {
                        this.customerTemp.PriceList = priceList.Find(x => x.Price_List_Id == customerTemp.ActiveOrder.Price_List_Id);
                    }
                }

                this.customerTemp.ActiveOrder.Customer_Id = customerTemp.Customer_Id;
                this.customerTemp.ActiveOrder.Customer = this.customerTemp;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Moving focus to the grid and back lets any edit that commits on lost focus reach its
        /// binding before LoadProducts reads the fields.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            this.dgReport.Focus();
            this.btnSearch.Focus();
            this.LoadProducts();
        }


        /// <summary>
        /// Shared handler for all filter combos. Choosing the placeholder (empty value at index 0)
        /// or ending up with a null value resets the combo to -1; that reset raises this handler
        /// again with a null value, which is a no-op. Center and customer changes reload the price
        /// lists. Every combo except the price list rebuilds the dependent combos, passing true
        /// only when the customer combo changed.
        /// </summary>
        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue == null || (string.IsNullOrEmpty(cb.SelectedValue.ToString()) && cb.SelectedIndex == 0))
            {
                cb.SelectedIndex = -1;
            }

            if (cb.Name.Equals(cbCenter.Name) || cb.Name.Equals(cbCustomer.Name))
            {
                this.SearchPriceList();
            }

            if (!cb.Name.Equals(cbPriceList.Name))
            {
                this.BuildCombosByCustomers(cb.Name.Equals(cbCustomer.Name));
            }
        }

        /// <summary>
        /// Refills cbPriceList for the selected center. When no center is selected, or the
        /// placeholder is still at index 0, the list stays empty. For example, a center with two
        /// price lists gives three entries (placeholder plus two) and an enabled combo; a center
        /// with none gives an empty, disabled combo whose watermark reports that the center has no
        /// price list.
        /// </summary>
        private void SearchPriceList()
        {
            try
            {
                List<PriceList> priceLists = new List<PriceList>();

                if (cbCenter.SelectedItem != null)
                {
                    // customerTemp is rebuilt first so that FindByParams sees the current customer
                    // and the sales-order settings.
                    this.BuildFakeData();
                    this.customerTemp.ActiveOrder.Center_Supplier_Id = cbCenter.SelectedValue as string;
                    // Unlike BuildFakeData, this lookup searches all centers, not just those of
                    // the selected sales organization.
                    this.customerTemp.ActiveOrder.CenterSupplier = new BLLCenterSupplier(CALVITORApp).FindAll().Find(x => x.Center_Supplier_Id == customerTemp.ActiveOrder.Center_Supplier_Id);

                    priceLists = new BLLPriceList(CALVITORApp).FindByParams(this.customerTemp.ActiveOrder);
                    if (cbCenter.SelectedIndex < 1)
                    {
                        priceLists = new List<PriceList>();
                    }
                    if (priceLists.Count > 0)
                    {
                        priceLists.Insert(0, new CALVITOR.Model.PriceList() { Price_List_Id = "", Name = "NÃO FILTRAR" });
                    }
                }

                // Clearing ItemsSource before assigning the new list forces the combo to rebind
                // and drop its previous selection.
                cbPriceList.ItemsSource = null;
                cbPriceList.ItemsSource = priceLists;
                cbPriceList.IsEnabled = priceLists.Count > 0;
                cbPriceList.WaterMark = priceLists.Count > 0 ? "LISTA DE PREÇO" : "CENTRO SEM LISTA DE PREÇO";
                cbPriceList.SelectedIndex = -1;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }



        /// <summary>
        /// This handler and the three below all move the caret to the end of the text on key down,
        /// key up, gaining focus and losing focus.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;

        }

        private void txt_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void CALVITORTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        /// <summary>
        /// Runs the shared field validation over the whole control and then requires a real center
        /// (index 1 or above); a missing center also marks the combo's border as invalid. Whenever
        /// the combined status is false, the one message box about the required center field is
        /// shown.
        /// </summary>
        public bool ValidateFields()
        {
            bool status = CALVITOR.CP.Controls.Validations.ValidateFields.ValidateAllFields(this);

            if(this.cbCenter.SelectedIndex < 1)
            {
                status = false;
                CALVITOR.CP.Controls.Validations.ValidateFields.InvalidBorderBrush(this.cbCenter);
            }

            if (!status)
            {
                CALVITORManager.ShowMessageBox1Button("", "O PREENCHIMENTO DO CAMPO 'CENTRO' É OBRIGATÓRIO", "OK", this);
            }

            return status;
        }

        /// <summary>
        /// Validation always fails without a real center, so every search started here carries a
        /// "cbCenter" argument. A search records a new ticket, shows the loader and starts a new
        /// worker. Each filter key is added only when its combo has a real selection, and the
        /// worker treats a missing key as no filter.
        /// </summary>
        public void LoadProducts()
        {
            if (!ValidateFields())
            {
                return;
            }

            this.CALVITORApp = CALVITORManager.Application();
            this.ticket = DateTime.Now.Ticks;
            this.ucLoader.Visibility = Visibility.Visible;
            this.backgroundWorker = new BackgroundWorker()
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };

            // The worker receives the same customerTemp object, not a copy, and sets its fields on
            // the background thread.
            var args = new Dictionary<string, object>()
            {
                { "Customer", this.customerTemp },
                { "Ticket", this.ticket },
            };

            if (cbCenter.SelectedIndex > 0)
            {
                args.Add("cbCenter", cbCenter.SelectedItem as CALVITOR.Model.CenterSupplier);
            }

            if (cbPriceList.SelectedIndex > 0)
            {
                args.Add("cbPriceList", cbPriceList.SelectedItem as CALVITOR.Model.PriceList);
            }

            if (cbCustomer.SelectedIndex > 0)
            {
                args.Add("cbCustomer", cbCustomer.SelectedItem as CALVITOR.Model.Customer);
            }

            if (cbContract.SelectedIndex > 0)
            {
                // The contract combo holds plain strings, so its value is passed rather than an
                // entity.
                args.Add("cbContract", cbContract.SelectedValue as string);
            }

            if (cbUF.SelectedIndex > 0)
            {
                args.Add("cbUF", cbUF.SelectedItem as CALVITOR.Model.RegionUF);
            }

            if (cbPriceGroup.SelectedIndex > 0)
            {
                args.Add("cbPriceGroup", cbPriceGroup.SelectedItem as CALVITOR.Model.PriceGroup);
            }

            if (cbSalesGroup.SelectedIndex > 0)
            {
                args.Add("cbSalesGroup", cbSalesGroup.SelectedItem as CALVITOR.Model.SalesGroup);
            }

            this.backgroundWorker.DoWork += this.backgroundWorker_DoWork;
            this.backgroundWorker.ProgressChanged += this.backgroundWorker_ProgressChanged;
            this.backgroundWorker.RunWorkerCompleted += this.backgroundWorker_RunWorkerCompleted;
            this.backgroundWorker.RunWorkerAsync(args);
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls; it reads only the argument dictionary
        /// and the BLL classes. It starts from customerTemp. If a real customer was chosen, it
        /// reloads that customer's details and re-derives the center, price list and payment
        /// condition from them. It then overlays each combo filter that was passed, queries the
        /// products for the resulting customer, keeps only positively priced ones and attaches each
        /// product's IPI percent.
        /// </summary>
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var products = new List<Product>();
                var application = CALVITORManager.Application();

                var args = e.Argument as Dictionary<string, object>;
                // A missing ticket becomes 0, which the completion handler always discards.
                var ticket = args.ContainsKey("Ticket") ? long.Parse(args["Ticket"].ToString()) : 0;
                var customer = args.ContainsKey("Customer") ? args["Customer"] as Customer : new Customer();

                var _customer = args.ContainsKey("cbCustomer") ? args["cbCustomer"] as Customer : null;
                var centerSupplier = args.ContainsKey("cbCenter") ? args["cbCenter"] as CenterSupplier : null;
                var priceList = args.ContainsKey("cbPriceList") ? args["cbPriceList"] as PriceList : null;
                var contract = args.ContainsKey("cbContract") ? args["cbContract"] as string : null;
                var uF = args.ContainsKey("cbUF") ? args["cbUF"] as RegionUF : null;
                var priceGroup = args.ContainsKey("cbPriceGroup") ? args["cbPriceGroup"] as PriceGroup : null;
                var salesGroup = args.ContainsKey("cbSalesGroup") ? args["cbSalesGroup"] as SalesGroup : null;

                if(_customer != null)
                {
                    // The temporary order built from the combos is carried over to the freshly
                    // loaded customer record.
                    var tempOrder = customer.ActiveOrder;
                    customer = new BLLCustomer(application).RetrieveCustomerDetails(_customer);
                    customer.ActiveOrder = tempOrder;
                    customer.ActiveOrder.Customer_Id = customer.Customer_Id;

                    // When the detailed record has no Customer_Id, the CNPJ is used as the order's
                    // customer id instead.
                    if (string.IsNullOrEmpty(customer.ActiveOrder.Customer_Id))
                    {
                        customer.ActiveOrder.Customer_Id = customer.CNPJ;
                    }
                    customer.ActiveOrder.Center_Supplier_Id = customer.CenterSupplier.Center_Supplier_Id;
                    customer.ActiveOrder.CenterSupplier = new BLLCenterSupplier(CALVITORApp).FindSalesOrg(customer.ActiveOrder.Sales_Organization_Id).Where(x => x.Center_Supplier_Id == customer.ActiveOrder.Center_Supplier_Id).FirstOrDefault(); ;

                    customer.ActiveOrder.Price_List_Id = customer.Price_List_Id;
                    var priceLists = new BLLPriceList(CALVITORApp).FindByParams(customer.ActiveOrder);
                    // Same lookup as in BuildFakeData, but keyed by the customer's own price list
                    // id. The block below clears every price-list field when no lists exist or the
                    // id was not among them.
                    if (priceLists.Count > 0 && !string.IsNullOrEmpty(customer.ActiveOrder.Price_List_Id))
                    {
                        customer.PriceList = priceLists.Find(x => x.Price_List_Id == customer.ActiveOrder.Price_List_Id);
                    }

                    if(priceLists.Count == 0 || customer.PriceList == null)
                    {
                        customer.PriceList = null;
                        customer.Price_List_Id = "";
                        customer.ActiveOrder.PriceList = null;
                        customer.ActiveOrder.Price_List_Id = "";
                    }

                    if (!string.IsNullOrEmpty(customer.Payment_Condition_Id))
                    {
                        customer.ActiveOrder.Payment_Condition_Id = customer.Payment_Condition_Id;
                        var paymentConditions = new BLLPaymentCondition(CALVITORApp).FindByParams(customer.ActiveOrder);
                        customer.ActiveOrder.PaymentCondition = paymentConditions.Find(x => x.Payment_Condition_Id == customer.ActiveOrder.Payment_Condition_Id);
                    }
                }

                // Always true for searches started from LoadProducts. It overrides the center
                // derived from the customer record on both the order and the customer.
                if (centerSupplier != null)
                {
                    customer.ActiveOrder.CenterSupplier = centerSupplier;
                    customer.ActiveOrder.Center_Supplier_Id = centerSupplier.Center_Supplier_Id;

                    customer.CenterSupplier = centerSupplier;
                    customer.Center_Supplier_Id = centerSupplier.Center_Supplier_Id;
                }

                // A price list chosen in the combo takes precedence over the customer's own price
                // list for the order and for customer.PriceList.
                customer.ActiveOrder.PriceList = priceList != null ? priceList : customer.PriceList;
                customer.ActiveOrder.Price_List_Id = priceList != null ? priceList.Price_List_Id : customer.Price_List_Id;
                customer.PriceList = priceList != null ? priceList : customer.PriceList;
                customer.Price_List_Id = priceList != null ? customer.Price_List_Id : "";

                // Contract, UF, sales group and price group replace the customer's values only
                // when their combos had a real selection.
                if (!string.IsNullOrEmpty(contract))
                {
                    customer.Contract_Level = contract;
                }

                if (uF != null)
                {
                    customer.Address_Region_UF = uF.UF;
                }

                if (salesGroup != null)
                {
                    customer.SalesGroup = salesGroup;
                    customer.Sales_Group_Id = salesGroup.Sales_Group_Id;
                }

                if (priceGroup != null)
                {
                    customer.PriceGroup = priceGroup;
                    customer.Group_Price_Id = priceGroup.Price_Group_Id;
                }

                customer.ActiveOrder.Customer = customer;

                products = new BLLProduct(application).FindProductsByCustomer(customer, true, false, true);
                // Products with a Value of zero or less are dropped. For example, values 10.5, 0
                // and -1 leave only the 10.5 item.
                products = products.FindAll(x => x.Value > 0M);

                var taxes = new Dictionary<string, string>();
                // The same taxes dictionary is passed to every FindIPI call in the loop; the
                // IPI_TAX of each returned Tax becomes the product's IPI_Percent.
                foreach (var product in products)
                {
                    var tax = new Tax();
                    tax = new BLLTax(CALVITORApp).FindIPI(product, customer.ActiveOrder, tax, taxes);
                    product.IPI_Percent = tax.IPI_TAX;
                }

                // The ticket is returned with the products so that the UI thread can tell which
                // search produced them.
                e.Result = new Dictionary<string, object>()
                {
                    { "Ticket", ticket },
                    { "Products", products }
                };
            }
            catch (Exception ex)
            {
                // Any failure in the worker is logged and passed on to the completion handler
                // through e.Error; the loader is still hidden by the finally block there.
                BaseLogger.Instance.Error(ex);
                throw;
            }
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Raised on the UI thread. IsLoaded here is the framework's loaded state, not the isLoaded
        /// field, so the error message is shown only while the control is still in the visual tree.
        /// </summary>
        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Failed and cancelled results carry no Result dictionary, so these checks must
                // come before reading e.Result.
                if (e.Error != null)
                {
                    if (IsLoaded)
                    {
                        CALVITORManager.ShowMessageBox1Button("", "ERRO AO PESQUISAR OS PRODUTOS", "OK", this);
                    }
                    return;
                }

                if (e.Cancelled)
                {
                    return;
                }

                var args = e.Result as Dictionary<string, object>;
                var ticket = args.ContainsKey("Ticket") ? long.Parse(args["Ticket"].ToString()) : 0;

                // Stale results are ignored. For example, if search A starts at ticket 100 and
                // search B at 200, then when A finishes, this.ticket is 200, which is greater than
                // 100, and A's products are dropped.
                if (ticket == 0 || this.ticket > ticket)
                {
                    return;
                }
                var products = args.ContainsKey("Products") ? args["Products"] as List<Product> : new List<Product>();

                // DataContext is cleared and set again around the rebuild so that every binding
                // re-reads Context after Items is replaced.
                this.DataContext = null;
                this.Context.Items = new System.Collections.ObjectModel.ObservableCollection<PriceListSimulatorView_Product_VM>();
                products.ForEach(x =>
                {
                    this.Context.Items.Add(new PriceListSimulatorView_Product_VM() { Product = x, IPI = x.IPI_Percent });
                });
                // Called after all items are added, so the discount calculation sees the complete
                // list. SearchTime later fills the report's #DATE_TIME# entry.
                this.Context.CalculateDiscounts();
                this.Context.SearchTime = DateTime.Now;
                this.DataContext = this.Context;
            }
            catch (Exception ex)
            {
                // Exceptions raised after the control has left the tree are swallowed; the finally
                // block still hides the loader.
                if (!IsLoaded)
                {
                    return;
                }

                BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally
            {
                this.ucLoader.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Ignored while a search is running (loader visible) or when there are no items. The file
        /// name carries a timestamp down to milliseconds.
        /// </summary>
        private void btnExportPDF_Click(object sender, RoutedEventArgs e)
        {
            if (this.ucLoader.Visibility == Visibility.Visible || Context.Items.Count == 0)
            {
                return;
            }

            var dictionary =
                PriceListSimulatorReportDictionary(BLLReportDictionaries.TemplateType.PDF);

            AccompanimentView.Export(BLLReportDictionaries.TemplateType.PDF,
                dictionary, "report_template_simulator", "Simulador de Lista de Preço " + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }

        /// <summary>
        /// Same guards and naming as the PDF export, using the Excel template type.
        /// </summary>
        private void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            if (this.ucLoader.Visibility == Visibility.Visible || Context.Items.Count == 0)
            {
                return;
            }

            var dictionary =
                PriceListSimulatorReportDictionary(BLLReportDictionaries.TemplateType.Excel);

            AccompanimentView.Export(BLLReportDictionaries.TemplateType.Excel,
                dictionary, "report_template_simulator", "Simulador de Lista de Preço " + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }

        /// <summary>
        /// Fills the placeholders of the simulator report template. For PDF, each filter becomes an
        /// HTML table row, or an empty string when the filter is unset, so that its row disappears;
        /// for Excel, the plain value is used instead. Item rows use the same seven columns in both
        /// formats: id, name, unit, multiple, calculated value as currency, IPI and classification.
        /// Any failure is logged and null is returned.
        /// </summary>
        public Dictionary<string, object> PriceListSimulatorReportDictionary(BLLReportDictionaries.TemplateType templateType)
        {
            try
            {
                var dictionary = new Dictionary<string, object>();
                System.Text.StringBuilder sbOrders = new System.Text.StringBuilder();
                var listExcelItems = new List<EXCEL_ITENS_LINES>();

                dictionary.Add("#DalbevoLogoImg#", System.IO.Path.Combine(App.AppLogosImagesPath, "launchImage.png"));
                dictionary.Add("#TITLE#", this.Title);
                dictionary.Add("#DATE_TIME#", this.Context.SearchTime.ToString("dd/MM/yyyy HH:mm"));

                if (templateType == BLLReportDictionaries.TemplateType.PDF)
                {
                    // The PDF template expects the title already wrapped as a two-column table
                    // row, so the plain title added above is replaced.
                    dictionary["#TITLE#"] = "<tr><td colspan=\"2\">" + this.Title + "</td></tr>";

                    dictionary.Add("#CENTER_SUPPLIER#", (this.cbCenter.SelectedIndex > 0 ? "<tr><td>CENTRO:</td><td> " + (this.cbCenter.SelectedItem as CenterSupplier).Name + " </td></tr>" : ""));
                    dictionary.Add("#PRICE_LIST#", (this.cbPriceList.SelectedIndex > 0 ? "<tr><td>LISTA DE PRE&Ccedil;O:</td><td> " + (this.cbPriceList.SelectedItem as CALVITOR.Model.PriceList).Name + " </td></tr>" : ""));
                    dictionary.Add("#CONTRACT#", (this.cbContract.SelectedIndex > 0 ? "<tr><td>CONTRATO:</td><td> " + (this.cbContract.SelectedValue as string) + " </td></tr>" : ""));
                    dictionary.Add("#PRICE_GROUP#", (this.cbPriceGroup.SelectedIndex > 0 ? "<tr><td>GRUPO DE PRE&Ccedil;O:</td><td> " + (this.cbPriceGroup.SelectedItem as CALVITOR.Model.PriceGroup).Name + " </td></tr>" : ""));
                    dictionary.Add("#SALES_GROUP#", (this.cbSalesGroup.SelectedIndex > 0 ? "<tr><td>GRUPO DE CLIENTES:</td><td> " + (this.cbSalesGroup.SelectedItem as CALVITOR.Model.SalesGroup).Name + " </td></tr>" : ""));
                    dictionary.Add("#REGION_UF#", (this.cbUF.SelectedIndex > 0 ? "<tr><td>ESTADO:</td><td> " + (this.cbUF.SelectedItem as CALVITOR.Model.RegionUF).UF + " </td></tr>" : ""));

                    // Discounts appear only when non-zero and are formatted with N2, two decimals
                    // in the current culture; for example, 5 becomes 5.00 (5,00 under a pt-BR
                    // culture).
                    dictionary.Add("#DISCOUNT_1#", (this.Context.Discount1 != 0 ? "<tr><td>DESCONTO 1:</td><td> " + this.Context.Discount1.ToString("N2") + " </td></tr>" : ""));
                    dictionary.Add("#DISCOUNT_2#", (this.Context.Discount2 != 0 ? "<tr><td>DESCONTO 2:</td><td> " + this.Context.Discount2.ToString("N2") + " </td></tr>" : ""));

                    dictionary.Add("#CUSTOMER#", (this.cbCustomer.SelectedIndex > 0 ? "<tr><td>CLIENTE:</td><td> " + (this.cbCustomer.SelectedItem as Customer).Name_Company_Full + " </td></tr>" : ""));
                }
                else if (templateType == BLLReportDictionaries.TemplateType.Excel)
                {
                    dictionary.Add("#CENTER_SUPPLIER#", (this.cbCenter.SelectedIndex > 0 ? (this.cbCenter.SelectedItem as CenterSupplier).Name : ""));
                    dictionary.Add("#PRICE_LIST#", (this.cbPriceList.SelectedIndex > 0 ? (this.cbPriceList.SelectedItem as CALVITOR.Model.PriceList).Name : ""));
                    dictionary.Add("#CONTRACT#", (this.cbContract.SelectedIndex > 0 ? (this.cbContract.SelectedValue as string) : ""));
                    dictionary.Add("#PRICE_GROUP#", (this.cbPriceGroup.SelectedIndex > 0 ? (this.cbPriceGroup.SelectedItem as CALVITOR.Model.PriceGroup).Name : ""));
                    dictionary.Add("#SALES_GROUP#", (this.cbSalesGroup.SelectedIndex > 0 ? (this.cbSalesGroup.SelectedItem as CALVITOR.Model.SalesGroup).Name : ""));
                    dictionary.Add("#REGION_UF#", (this.cbUF.SelectedIndex > 0 ? (this.cbUF.SelectedItem as CALVITOR.Model.RegionUF).UF : ""));

                    dictionary.Add("#DISCOUNT_1#", (this.Context.Discount1 != 0 ? this.Context.Discount1.ToString("N2") : ""));
                    dictionary.Add("#DISCOUNT_2#", (this.Context.Discount2 != 0 ? this.Context.Discount2.ToString("N2") : ""));

                    dictionary.Add("#CUSTOMER#", (this.cbCustomer.SelectedIndex > 0 ? (this.cbCustomer.SelectedItem as Customer).Name_Company_Full : ""));
                }
                foreach (var i in this.Context.Items)
                {
                    switch (templateType)
                    {
                        case BLLReportDictionaries.TemplateType.PDF:
                            #region PDF

                            sbOrders.Append("<tr>");
                            // Each item becomes one HTML row; the IPI cell gets a trailing percent
                            // sign, which the Excel cell below does not.
                            sbOrders.Append("<td " + BLLReportDictionaries.htmlStyleCenter + ">" + IdConverter.ConvertId(i.Product.Product_Id) + "</td>");
                            sbOrders.Append("<td " + BLLReportDictionaries.htmlStyleLeft + ">" + i.Product.Name + "</td>");
                            sbOrders.Append("<td " + BLLReportDictionaries.htmlStyleCenter + ">" + i.Product.Unit_Measurement + "</td>");
                            sbOrders.Append("<td " + BLLReportDictionaries.htmlStyleCenter + ">" + i.Product.Multiple.ToString("N0") + "</td>");
                            sbOrders.Append("<td " + BLLReportDictionaries.htmlStyleRight + ">" + i.Calculated_Value.ToString("c") + "</td>");
                            sbOrders.Append("<td " + BLLReportDictionaries.htmlStyleCenter + ">" + i.IPI.ToString("N2") + "%</td>");
                            sbOrders.Append("<td " + BLLReportDictionaries.htmlStyleCenter + ">" + i.Product.Classification_Desc + "</td>");
                            sbOrders.Append("</tr>");

                            #endregion

                            break;
                        case BLLReportDictionaries.TemplateType.Excel:

                            #region EXCEL
                            // Each Excel line holds seven cells, each with its own alignment, in
                            // the same order as the PDF columns.
                            EXCEL_ITENS_LINES excel = new EXCEL_ITENS_LINES();
                            excel.AddItem(IdConverter.ConvertId(i.Product.Product_Id) ?? "", "Center");
                            excel.AddItem(i.Product.Name ?? "", "LEFT");
                            excel.AddItem(i.Product.Unit_Measurement ?? "", "Center");
                            excel.AddItem(i.Product.Multiple.ToString("N0") ?? "", "Center");
                            excel.AddItem(i.Calculated_Value.ToString("c") ?? "", "RIGHT");
                            excel.AddItem(i.IPI.ToString("N2") ?? "", "Center");
                            excel.AddItem(i.Product.Classification_Desc ?? "", "Center");
                            listExcelItems.Add(excel);
                            #endregion
                            break;
                        default:
                            // An unknown template type is caught by the outer catch below, so the
                            // method returns null rather than throwing.
                            throw new Exception("Tipo de template não definido.");
                    }
                }

                if (templateType == BLLReportDictionaries.TemplateType.PDF)
                {
                    // PDF receives the StringBuilder itself, while Excel receives the list of line
                    // objects.
                    dictionary.Add("#ITENS_LINES#", sbOrders);
                }
                else if (templateType == BLLReportDictionaries.TemplateType.Excel)
                {
                    dictionary.Add("#ITENS_LINES#", listExcelItems);
                }

                return dictionary;


            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("Erro ao gerar o dicionário", ex);
                return null;
            }
        }

        /// <summary>
        /// Recomputes the customer list and the dependent combos from the current selections. When
        /// customerChanged is false, the customers are narrowed by every real filter. When the
        /// customer was cleared, all filters are reset and unlocked. When a customer was chosen,
        /// its center and price list are selected and locked. Contract, price group, sales group
        /// and UF are refilled only when they have no real selection or a customer is chosen.
        /// Finally customerTemp is rebuilt.
        /// </summary>
        public void BuildCombosByCustomers(bool customerChanged = false)
        {
            try
            {
                if (building)
                {
                    return;
                }

                building = true;
                // Captured before any combo is reset, so it reflects whether a real customer was
                // chosen when this call began.
                var forceSelect = cbCustomer.SelectedIndex > 0;

                var fakeCustomer = this.allCustomers.First();

                // A copy of the list, so the FindAll narrowing below never alters allCustomers;
                // the Customer objects themselves are shared.
                var customers = new List<Customer>(this.allCustomers);

                if (cbCustomer.SelectedIndex > 0)
                {
                    customers = customers.FindAll(x => x.Customer_Id.Equals(cbCustomer.SelectedValue.ToString()));
                }

                if (!customerChanged)
                {
                    // Each filter first drops customers whose field is null or empty, so that
                    // Equals is never called on a null field, and then keeps exact matches only.
                    if (cbCenter.SelectedIndex > 0)
                    {
                        customers = customers.FindAll(x => !string.IsNullOrEmpty(x.Center_Supplier_Id));

                        customers = customers.FindAll(x => x.Center_Supplier_Id.Equals(cbCenter.SelectedValue.ToString()));
                    }

                    if (cbContract.SelectedIndex > 0)
                    {
                        customers = customers.FindAll(x => !string.IsNullOrEmpty(x.Contract_Level));

                        customers = customers.FindAll(x => x.Contract_Level.Equals(cbContract.SelectedValue.ToString()));
                    }

                    if (cbPriceGroup.SelectedIndex > 0)
                    {
                        customers = customers.FindAll(x => !string.IsNullOrEmpty(x.Group_Price_Id));

                        customers = customers.FindAll(x => x.Group_Price_Id.Equals(cbPriceGroup.SelectedValue.ToString()));
                    }

                    if (cbSalesGroup.SelectedIndex > 0)
                    {
                        customers = customers.FindAll(x => !string.IsNullOrEmpty(x.Sales_Group_Id));

                        customers = customers.FindAll(x => x.Sales_Group_Id.Equals(cbSalesGroup.SelectedValue.ToString()));
                    }

                    if (cbUF.SelectedIndex > 0)
                    {
                        customers = customers.FindAll(x => !string.IsNullOrEmpty(x.Address_Region_UF));

                        customers = customers.FindAll(x => x.Address_Region_UF.Equals(cbUF.SelectedValue.ToString()));
                    }
                }



                // Setting these indexes raises cb_SelectionChanged, but the nested
                // BuildCombosByCustomers calls return at once because building is true; the center
                // reset still reloads the price lists through SearchPriceList.
                if (customerChanged && cbCustomer.SelectedIndex <= 0)
                {
                    cbContract.SelectedIndex = -1;
                    cbPriceGroup.SelectedIndex = -1;
                    cbSalesGroup.SelectedIndex = -1;
                    cbUF.SelectedIndex = -1;

                    cbCenter.SelectedIndex = -1;
                    cbCenter.IsEnabled = true;

                    cbPriceList.SelectedIndex = -1;
                    cbPriceList.IsEnabled = true;
                }

                if (customerChanged && cbCustomer.SelectedIndex > 0)
                {
                    // customers was already narrowed to the chosen id, so this finds that
                    // customer's entry.
                    var customer = customers.Find(x => x.Customer_Id.Equals(cbCustomer.SelectedValue.ToString()));

                    var i = -1;
                    // i counts from 0, including the placeholder, so it matches the combo index of
                    // the customer's center, which is then selected and locked.
                    var centers = cbCenter.ItemsSource as List<CenterSupplier>;
                    foreach (var c in centers)
                    {
                        i++;
                        if (!string.IsNullOrEmpty(customer.Center_Supplier_Id) && customer.Center_Supplier_Id.Equals(c.Center_Supplier_Id))
                        {
                            cbCenter.SelectedIndex = i;

                            cbCenter.IsEnabled = false;
                        }
                    }

                    // Loads the price lists of the center just selected, so that the customer's
                    // own price list can be located and locked below.
                    SearchPriceList();

                    i = -1;
                    var priceLists = cbPriceList.ItemsSource as List<PriceList>;
                    foreach (var p in priceLists)
                    {
                        i++;
                        if (!string.IsNullOrEmpty(customer.Price_List_Id) && customer.Price_List_Id.Equals(p.Price_List_Id))
                        {
                            cbPriceList.SelectedIndex = i;
                            cbPriceList.IsEnabled = false;
                        }
                    }
                }

                // Uses a non-short-circuit OR, with the same result as ||. With forceSelect, a
                // combo is auto-selected and locked only when exactly one real option exists
                // (Count 2 including the placeholder). For example, a customer with contract level
                // "A" gives the placeholder and "A", so index 1 is selected; an empty contract
                // level gives only the placeholder, so the index stays -1.
                if (cbContract.SelectedIndex < 1 | forceSelect)
                {
                    customerContacts = customers.FindAll(x => !string.IsNullOrEmpty(x.Contract_Level)).GroupBy(x => x.Contract_Level).Select(x => x.First().Contract_Level).OrderBy(x => x).ToList();
                    customerContacts.Insert(0, "NÃO FILTRAR");

                    cbContract.ItemsSource = null;
                    cbContract.ItemsSource = customerContacts;

                    if (forceSelect)
                    {
                        cbContract.SelectedIndex = customerContacts.Count == 2 ? 1 : -1;
                    }
                    else
                    {
                        cbContract.SelectedIndex = -1;
                    }
                    cbContract.IsEnabled = !forceSelect;
                }

                if (cbPriceGroup.SelectedIndex < 1 | forceSelect)
                {
                    // All price groups are loaded and then limited to those referenced by at least
                    // one remaining customer.
                    priceGroups = new BLLPriceGroup(CALVITORApp).FindAll().OrderBy(x => x.Name).ToList();

                    var customerPriceGroups = customers.GroupBy(x => x.Group_Price_Id).Select(x => x.First().Group_Price_Id).ToList();

                    priceGroups = priceGroups.FindAll(x => customerPriceGroups.Contains(x.Price_Group_Id));

                    priceGroups.Insert(0, new CALVITOR.Model.PriceGroup() { Price_Group_Id = "", Name = "NÃO FILTRAR" });

                    cbPriceGroup.ItemsSource = null;
                    cbPriceGroup.ItemsSource = priceGroups;

                    if (forceSelect)
                    {
                        cbPriceGroup.SelectedIndex = priceGroups.Count == 2 ? 1 : -1;
                    }
                    else
                    {
                        cbPriceGroup.SelectedIndex = -1;
                    }
                    cbPriceGroup.IsEnabled = !forceSelect;

                }

                if (cbSalesGroup.SelectedIndex < 1 | forceSelect)
                {
                    // Same pattern for sales groups: all sales groups are fetched, then limited to
                    // those used by the remaining customers.
                    salesGroups = new BLLSalesGroup(CALVITORApp).FindAll().OrderBy(x => x.Name).ToList();

                    var customerSalesGroups = customers.GroupBy(x => x.Sales_Group_Id).Select(x => x.First().Sales_Group_Id).ToList();

                    salesGroups = salesGroups.FindAll(x => customerSalesGroups.Contains(x.Sales_Group_Id));

                    salesGroups.Insert(0, new CALVITOR.Model.SalesGroup() { Name = "NÃO FILTRAR", Sales_Group_Id = "" });

                    cbSalesGroup.ItemsSource = null;
                    cbSalesGroup.ItemsSource = salesGroups;

                    if (forceSelect)
                    {
                        cbSalesGroup.SelectedIndex = salesGroups.Count == 2 ? 1 : -1;
                    }
                    else
                    {
                        cbSalesGroup.SelectedIndex = -1;
                    }
                    cbSalesGroup.IsEnabled = !forceSelect;
                }

                if (cbUF.SelectedIndex < 1 | forceSelect)
                {
                    // States are limited to those in the remaining customers' addresses, shown by
                    // their code (UF_Desc is set to UF) and sorted by code.
                    var ufs = new BLLRegionUF(CALVITORApp).FindAll();

                    var customerUFs = customers.GroupBy(x => x.Address_Region_UF).Select(x => x.First().Address_Region_UF).ToList();

                    ufs = ufs.FindAll(x => customerUFs.Contains(x.UF));

                    ufs.ForEach(x => x.UF_Desc = x.UF);

                    ufs = ufs.OrderBy(x => x.UF).ToList();
                    ufs.Insert(0, new CALVITOR.Model.RegionUF() { UF = "", UF_Desc = "NÃO FILTRAR" });

                    cbUF.ItemsSource = ufs;

                    if (forceSelect)
                    {
                        cbUF.SelectedIndex = ufs.Count == 2 ? 1 : -1;
                    }
                    else
                    {
                        cbUF.SelectedIndex = -1;
                    }
                    cbUF.IsEnabled = !forceSelect;
                }

                // The customer combo is refilled only while no real customer is chosen. The first
                // element of allCustomers goes back to index 0 unless the filtered list already
                // starts with an entry that has an empty Customer_Id; for example, three matching
                // customers give four entries.
                if (cbCustomer.SelectedIndex < 1)
                {
                    if (customers.Count > 0 && !string.IsNullOrEmpty(customers.First().Customer_Id))
                    {
                        customers.Insert(0, fakeCustomer);
                    }

                    cbCustomer.ItemsSource = null;
                    cbCustomer.ItemsSource = customers;
                    cbCustomer.SelectedIndex = -1;
                }
                // Cleared before BuildFakeData so that customerTemp is rebuilt from the final
                // combo selections.
                building = false;

                this.BuildFakeData();
            }
            catch (Exception ex)
            {
                // Reset on failure as well; otherwise every later call would return early at the
                // guard.
                building = false;
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
