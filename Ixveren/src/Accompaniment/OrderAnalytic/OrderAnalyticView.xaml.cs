/*
 * Builds an order analytics report for a date range, with optional filters for document type,
 * partner and customer, and shows it in a grid with totals and a billing-status color legend.
 * Loaded sets default filters, fills the combo boxes once and starts the first search. LoadOrders
 * reads the filters on the UI thread and passes them to a BackgroundWorker. DoWork builds, prunes
 * and groups the rows, and RunWorkerCompleted writes the header, legend and grid back on the UI
 * thread. The list field and SearchTime keep the last successful result, which the Excel export
 * reads through BuildReportDictionary. A double-click sends the selected order to
 * OrderWaitingForApproval, which either shows its details or reopens it for editing.
 */
using CALVITOR.Model.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Path = System.IO.Path;

using CALVITOR.CP.BLL;
using CALVITOR.CP.Windows.Views.Order;
using CALVITOR.Model;
using CALVITOR.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model.ViewModels;
using CALVITOR.CP.Model;

namespace CALVITOR.CP.Windows.Views.Accompaniment.OrderAnalytic
{
    using Customer = CALVITOR.Model.Customer;
    using Order = CALVITOR.Model.Order;

    public partial class OrderAnalyticView : UserControl
    {
        /// <summary>
        /// When set, its export button is wired to this control's export handler on every Loaded
        /// and unwired on Unloaded, so the two handlers must stay paired.
        /// </summary>
        public AccompanimentView ParentView { get; set; }
        /// <summary>
        /// Written into the export template as #TITLE#.
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Guards the one-time setup in UserControl_Loaded, so a repeated Loaded event does not
        /// reset the filters or start another search.
        /// </summary>
        private bool isLoaded = false;

        /// <summary>
        /// Set only when a search completes successfully, and printed in the export header as the
        /// time the shown data was fetched.
        /// </summary>
        private DateTime SearchTime = DateTime.Now;

        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Resolved in UserControl_Loaded from the configured PartnerId; its role decides whether
        /// the partner filter is shown and which export placeholder gets the partner name.
        /// </summary>
        private Partner user;

        /// <summary>
        /// Items source of cbPartner; index 0 is a "no filter" entry with an empty Partner_Id.
        /// </summary>
        private List<Partner> partners = new List<Partner>();

        private List<DocumentType> allDocTypes = new List<DocumentType>();
        /// <summary>
        /// Supplied from outside before the control loads and bound directly to cbCustomer; no "no
        /// filter" entry is added to it here.
        /// </summary>
        public List<Customer> allCustomers { get; set; }

        /// <summary>
        /// Rows of the last successful search; the grid, the header totals and the export all read
        /// from this list.
        /// </summary>
        private List<VM_OrderAnalyticReport> list = new List<VM_OrderAnalyticReport>();

        /// <summary>
        /// Replaced by a new instance on each LoadOrders call, so the handlers of one search stay
        /// on their own worker.
        /// </summary>
        BackgroundWorker backgroundWorker = new BackgroundWorker();

        public OrderAnalyticView()
        {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
            // Starts with an empty summary line until the first search completes.
            txtResume.Text = "";
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (ParentView != null)
            {
                ParentView.btnExportExcel.Click += btnExportExcel_Click;
            }

            if (isLoaded)
            {
                return;
            }

            // Default period runs from this moment yesterday to now.
            dpSince.SelectedDate = DateTime.Now.AddDays(-1);
            dpUntil.SelectedDate = DateTime.Now;

            user = new BLLPartner(CALVITORApp).FindById(((CALVITORSettings)CALVITORApp.Settings).PartnerId);
            // Representatives and supervisors get no partner filter; every other role can pick one
            // of the partners returned for the selected sales organization.
            this.cbPartner.Visibility = user.IsRepresentative() || user.IsSupervisor() ? Visibility.Collapsed : Visibility.Visible;

            if (cbPartner.Visibility == Visibility.Visible)
            {
                cbPartner.WaterMark = user.IsSupervisor() ? "PREPOSTO" : "REPRESENTANTE";
                this.partners = new BLLPartner(CALVITORApp).FindPartners(CALVITORApp.SelectedSalesOrganization, ((CALVITORSettings)this.CALVITORApp.Settings).PartnerId);
                // The empty-id entry at index 0 lets the user clear the filter;
                // cb_SelectionChanged turns selecting it back into no selection.
                this.partners.Insert(0, new Partner() { Partner_Id = "", Name = "NÃO FILTRAR" });

                cbPartner.ItemsSource = this.partners;
                cbPartner.SelectedIndex = -1;
            }

            // Each value stored under the setup key ORDER_DOC_TYPE becomes one document type, used
            // as both its id and its display name.
            var docTypesKeys = new BLLSetup().FindKey("ORDER_DOC_TYPE");
            List<DocumentType> allDocTypes = new List<DocumentType>();
            docTypesKeys.ForEach(x => allDocTypes.Add(new DocumentType() { Document_Type_Id = x, Name = x }));

            allDocTypes.Insert(0, new DocumentType() { Document_Type_Id = "", Name = "NÃO FILTRAR" });
            cbDocumentType.ItemsSource = allDocTypes;
            cbDocumentType.SelectedIndex = -1;

            cbCustomer.ItemsSource = allCustomers;
            cbCustomer.SelectedIndex = -1;

            isLoaded = true;

            // Runs the first search through the search button once the default filters are in
            // place.
            CALVITORManager.ButtonClick(btnSearch);
        }

        public void LoadOrders()
        {
            // Control values are read here on the UI thread because DoWork runs on a worker thread
            // and must not touch controls; DoWork gets only this dictionary.
            Dictionary<string, object> args = new Dictionary<string, object>() {
                { "dpSince", dpSince.SelectedDate },
                { "dpUntil", dpUntil.SelectedDate },
                { "cbDocumentType", cbDocumentType.SelectedValue },
                { "cbPartner", cbPartner.SelectedValue },
                { "cbCustomer", cbCustomer.SelectedItem as Customer }
            };

            // Shown until RunWorkerCompleted hides it on either outcome; while it is visible,
            // btnExportExcel_Click does nothing.
            ucLoader.Visibility = Visibility.Visible;

            backgroundWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };

            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;

            backgroundWorker.RunWorkerAsync(argument: args);
        }

        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Gets its own application instance for the worker thread instead of using the
                // field.
                CALVITORApplication CALVITORApp = CALVITORManager.Application();
                Dictionary<string, object> vars = e.Argument as Dictionary<string, object>;

                DateTime? dpSince = vars.ContainsKey("dpSince") ? (DateTime?)vars["dpSince"] : null;
                DateTime? dpUntil = vars.ContainsKey("dpUntil") ? (DateTime?)vars["dpUntil"] : null;
                // A missing selection reaches BuildReport as an empty string rather than null, and
                // the same holds for the partner below.
                string cbDocumentType = vars.ContainsKey("cbDocumentType") ? vars["cbDocumentType"] == null ? "" : vars["cbDocumentType"].ToString() : "";
                string cbPartner = vars.ContainsKey("cbPartner") ? vars["cbPartner"] == null ? "" : vars["cbPartner"].ToString() : "";
                // With no customer selected, an empty Customer object is passed instead of null.
                Customer cbCustomer = new Customer();
                if (vars["cbCustomer"] != null)
                {
                    cbCustomer = vars["cbCustomer"] as Customer;
                }

                new BLLRemoveTemps(CALVITORApp).ClearOrderTemps();

                List<VM_OrderAnalyticReport> orders = new BLLReportOrderAnalytic(CALVITORApp).BuildReport(dpSince, dpUntil, cbDocumentType, cbCustomer, cbPartner);
                // Newest creation date first; orders created at the same time are ordered by
                // Order_Id, highest first.
                orders = orders.OrderByDescending(x => x.Date_Creation).ThenByDescending(x => x.Order_Id).ToList();

                var dicStatusBillingColor = new Dictionary<string, string>();
                var dicStatusBillingCount = new Dictionary<string, int>();
                var dicStatusCount = new Dictionary<string, int>();

                // The color for overdue orders comes from setup; if the lookup fails, the empty
                // default is kept and the report still builds.
                string statusColorVencida = "";
                try
                {
                    statusColorVencida = new BLLSetup().FindKey("ORDER_STATUS_CLR_VEN").FirstOrDefault();
                }
                catch (Exception)
                {
                }

                List<Order> lstOrdersInEdit = new List<Order>();

                // Iterates a copy because rows are removed from orders inside the loop, which
                // would break enumeration of the list itself.
                foreach (var o in orders.ToList())
                {
                    //pedidos que nao tem itens não deve mostrar na linha
                    List<OrderItem> itens =
                        new BLLOrderItems(CALVITORApp).FindByOrder(o);

                    if (itens.Count == 0)
                    {
                        orders.Remove(o);
                        continue;
                    }

                    // The display number defaults to OrderNumber and is only replaced for ZCMI
                    // orders in error or awaiting synchronization.
                    o.OrderNumberString = o.OrderNumber;

                    // The overdue branch replaces Status_Order_Desc with "VENCIDA", so the text
                    // checks further down no longer match it, while the in-edit check still
                    // matches through the Status_Order enum.
                    o.DefaultFontSize = 16; // padroniza a fonte do Número do pedido para 16

                    // PEDIDOS VENCIDOS
                    if (o.IsOrderDue())
                    {
                        o.Status_Order_Desc = "VENCIDA";
                        o.Status_Billing_Color_Hex = statusColorVencida;
                    }

                    //Muda a cor para branca, pois ainda esta processando
                    else if (o.Status_Order_Desc.ToUpper().Equals("AGUARDANDO SINCRONIZAÇÃO".ToUpper())
                             || o.Status_Order_Desc.Trim() == "ERRO")
                    {
                        // This white color is used only when the order is not overdue, because the
                        // overdue branch above takes precedence.
                        o.Status_Billing_Color_Hex = "#FFFFFF";
                    }

                    //Pedidos que falharam ao gerar no SAP, o sistema copia o pedido provisório e gera uma nova ordem de venda
                    //para ser ajustada, o sistema não consegue dizer se o pedido foi bloqueado por isso esta exibindo esse sinal
                    //também. Order_Id_Ref esta preenchido no ORM com o pedido da ZCMI original, mostrando o pedido atual e o origem
                    //Validação realizada apenas para ordens de venda (ZCMI)
                    if (o.Type_Document == "ZCMI")
                    {
                        if (o.Status_Order_Desc.Trim() == "ERRO" ||
                            o.Status_Order_Desc.ToUpper().Equals("AGUARDANDO SINCRONIZAÇÃO".ToUpper()))
                        {
                            // Example: Order_Id_Ref "A1" and OrderNumber "B2" show as "A1" above
                            // "B2" on two lines; with no reference only "B2" is shown.
                            o.OrderNumberString = string.IsNullOrEmpty(o.Order_Id_Ref)
                                ? o.OrderNumber
                                : o.Order_Id_Ref + Environment.NewLine + o.OrderNumber;
                        }
                    }

                    if (o.Type_Document == "ZCMI")
                    {
                        if (o.Status_Order_Desc == "EM EDIÇÃO" || o.Status_Order == OrderStatus.InEdit)
                        {
                            // Collected here and handled after the loop, so removals do not depend
                            // on where the referenced order sits in the sorted list.
                            lstOrdersInEdit.Add(o);
                        }
                    }
                }

                foreach (var order in lstOrdersInEdit)
                {
                    // Only an in-edit order with an Order_Id_Ref removes anything, and only the
                    // first row whose Order_Id equals that reference, so the original and its
                    // edited copy are never both listed.
                    var rmv = orders.Where(x => !string.IsNullOrEmpty(order.Order_Id_Ref)
                                                && x.Order_Id == order.Order_Id_Ref).FirstOrDefault();
                    if (rmv != null)
                    {
                        orders.Remove(rmv);
                    }
                }

                #region DIC HEADER STATUS ORDERS
                // DICIONÁRIO DE CONTADOR POR STATUS - QTD DE REGISTROS

                dicStatusCount = (from s in
                                      (from x in orders.FindAll(x => !string.IsNullOrEmpty(x.Status_Order_Desc))
                                       orderby x.Status_Billing_Desc
                                       group x by x.Status_Order_Desc into g
                                       select new
                                       {
                                           // The cast requires every row to be a CALVITOROrder;
                                           // any other row type throws and the run ends as
                                           // cancelled.
                                           Key = ((CALVITOROrder)g.First()).Status_Order_Desc.ToUpper(),
                                           Value = g.ToList().Count
                                       })
                                  select s).ToDictionary(x => x.Key, x => x.Value);

                #endregion

                #region DIC STATUS BILLING

                // Rows with an empty billing description are left out, so they appear neither in
                // the legend nor in its counts.
                dicStatusBillingCount = (from s in
                                             (from x in orders.FindAll(x => !string.IsNullOrEmpty(x.Status_Billing_Desc))
                                              orderby x.Status_Billing_Desc
                                              group x by x.Status_Billing_Desc into g
                                              select new
                                              {
                                                  Key = ((CALVITOROrder)g.First()).Status_Billing_Desc.ToUpper(),
                                                  Value = g.ToList().Count

                                              })
                                         select s).ToDictionary(x => x.Key, x => x.Value);
                #endregion

                #region DIC STATUS BILLING COLOR

                // Uses the same filter and upper-case keys as the billing counts, so every key in
                // dicStatusBillingCount has a color here. OrderBy is stable, so inside each group
                // the rows keep their date order, and the color is taken from the newest order of
                // that billing status after the overdue and white overrides above.
                dicStatusBillingColor = (from s in
                                             (from x in orders.FindAll(x => !string.IsNullOrEmpty(x.Status_Billing_Desc))
                                              orderby x.Status_Billing_Desc
                                              group x by x.Status_Billing_Desc into g
                                              select new
                                              {
                                                  Key = ((CALVITOROrder)g.First()).Status_Billing_Desc.ToUpper(),
                                                  Value = ((CALVITOROrder)g.First()).Status_Billing_Color_Hex
                                              })
                                         select s).ToDictionary(x => x.Key, x => x.Value);

                #endregion

                // The result travels as a dictionary keyed by name; RunWorkerCompleted reads each
                // entry back under the same key.
                Dictionary<string, object> retobj = new Dictionary<string, object>();
                retobj.Add("orders", orders);
                retobj.Add("dicStatusCount", dicStatusCount);
                retobj.Add("dicStatusBillingCount", dicStatusBillingCount);
                retobj.Add("dicStatusBillingColor", dicStatusBillingColor);

                e.Result = retobj;
            }
            catch (Exception err)
            {
                Console.WriteLine("backgroundWorker_DoWork ERROR : " + err.ToString());
                // Setting Cancel makes RunWorkerCompleted take its Cancelled branch. That hides
                // the loader, shows an error and keeps the previous grid contents and totals.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// DoWork never reports progress, so this handler receives nothing.
        /// </summary>
        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread, which makes it safe to update the controls here.
        /// </summary>
        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Checked before reading Result, because RunWorkerCompletedEventArgs.Result throws
                // when the run was cancelled.
                if (e.Cancelled)
                {
                    ucLoader.Visibility = Visibility.Hidden;
                    CALVITORManager.ShowTempMessage(false, "ERRO AO CARREGAR O RELATÓRIO.", this);
                    return;
                }

                // Only a successful run updates SearchTime and list, so after a failure the export
                // still matches what the grid shows.
                SearchTime = DateTime.Now;

                Dictionary<string, object> retobj = e.Result as Dictionary<string, object>;

                list = retobj.ContainsKey("orders") ? retobj["orders"] as List<VM_OrderAnalyticReport> : new List<VM_OrderAnalyticReport>();

                var dicStatusBillingColor = retobj.ContainsKey("dicStatusBillingColor") ? retobj["dicStatusBillingColor"] as Dictionary<string, string> : new Dictionary<string, string>();
                var dicStatusBillingCount = retobj.ContainsKey("dicStatusBillingCount") ? retobj["dicStatusBillingCount"] as Dictionary<string, int> : new Dictionary<string, int>();
                var dicStatusCount = retobj.ContainsKey("dicStatusCount") ? retobj["dicStatusCount"] as Dictionary<string, int> : new Dictionary<string, int>();

                #region HEADER

                // Setting Text to empty also removes the inlines of the previous search before new
                // runs are added.
                txtResume.Text = "";
                txtResume2.Text = "";

                txtResume.Inlines.Add(new Run("TOTAL: "));
                // Sums Value_Net over the shown rows and formats it as currency for the current
                // culture.
                txtResume.Inlines.Add(new Run(list.Sum(x => x.Value_Net).ToString("C")) { FontWeight = FontWeights.Bold });

                txtResume.Inlines.Add(new Run(" | "));
                txtResume.Inlines.Add(new Run("ORDENS: "));
                txtResume.Inlines.Add(new Run(list.Count.ToString()) { FontWeight = FontWeights.Bold });

                txtResume.Inlines.Add(new Run(" | "));
                txtResume.Inlines.Add(new Run("CLIENTES: "));
                // Counts distinct Customer_Id values, so a customer with several orders counts
                // once.
                txtResume.Inlines.Add(new Run(list.GroupBy(x => x.Customer_Id).Select(x => x.First()).Count().ToString()) { FontWeight = FontWeights.Bold });

                // Adds one "STATUS: count" segment per order status, in alphabetical order of the
                // upper-case key.
                foreach (var header in dicStatusCount.OrderBy(x => x.Key))
                {
                    txtResume.Inlines.Add(new Run(" | "));
                    txtResume.Inlines.Add(new Run(header.Key + ": "));
                    txtResume.Inlines.Add(new Run(header.Value.ToString()) { FontWeight = FontWeights.Bold });
                }

                #endregion

                #region LIGHT BILLING STATUS

                // Cleared first so each search rebuilds the legend instead of adding to the last
                // one.
                spBillingStatus.Children.Clear();

                int counter = 1;

                foreach (var item in dicStatusBillingCount.OrderBy(x => x.Key))
                {
                    var hex = dicStatusBillingColor[item.Key];
                    // A color without "#" gets one added; an empty color becomes "#", which
                    // BrushConverter cannot parse, and the exception goes to the catch below.
                    hex = hex.Contains("#") ? hex : "#" + hex;
                    SolidColorBrush solidColorBrush = (SolidColorBrush)new BrushConverter().ConvertFromString(hex);

                    Grid squareColor = new Grid()
                    {
                        Height = 15,
                        Width = 15,
                        Background = solidColorBrush
                    };

                    TextBlock squareLabel = new TextBlock() { Margin = new Thickness(5, 0, 5, 0) };
                    squareLabel.Inlines.Add(new Run(item.Key + ": "));
                    squareLabel.Inlines.Add(new Run(item.Value.ToString()) { FontWeight = FontWeights.Bold });

                    // Builds a plain-text copy of the legend, which the export uses as #TOTAL_2#.
                    txtResume2.Text += item.Key + ": " + item.Value.ToString();

                    // counter starts at 1, so a separator follows every entry except the last;
                    // with three statuses, separators follow the first and second.
                    if (dicStatusBillingCount.Count != counter)
                    {
                        squareLabel.Inlines.Add(new Run(" | "));
                        txtResume2.Text += " | ";
                    }

                    spBillingStatus.Children.Add(squareColor);
                    spBillingStatus.Children.Add(squareLabel);

                    counter++;
                }
                #endregion

                // Clearing the source first makes the grid drop its old rows before binding the
                // new list.
                dgOrders.ItemsSource = null;
                dgOrders.ItemsSource = list;

                ucLoader.Visibility = Visibility.Hidden;
            }
            catch (Exception error)
            {
                // Logged here and then rethrown, so the failure reaches the UI thread.
                BaseLogger.Instance.Error(error);
                throw error;
            }
        }

        private void MouseDoubleClick_Event(object sender, MouseButtonEventArgs e)
        {
            // Double-clicking with no selected row does nothing.
            if (dgOrders.SelectedItem == null)
                return;
            // The report row is turned into a full Order before it is routed.
            Order order = new BLLOrder(this.CALVITORApp).RetrieveOrderByVM(dgOrders.SelectedItem as VM_OrderAnalyticReport);
            OrderWaitingForApproval(this, order);
        }

        private void btnDuplicate_Click(object sender, RoutedEventArgs e)
        {
            // The notice names the selected sales organization; the dictionary indexer throws if
            // the user has no entry for it.
            string orgVendas = new BLLSetup().RetrieveUserSalesOrganizations()[CALVITORManager.Application().SelectedSalesOrganization];
            CALVITORManager.ShowMessageBox1Button("", $"VOCÊ EFETUOU UMA CÓPIA DE ORDEM DE VENDA. A NOVA ORDEM SERÁ ADEQUADA ÀS POLÍTICAS ATUAIS DA {orgVendas}", "OK", this);

            Order order = new BLLOrder(CALVITORApp).RetrieveOrderByVM(dgOrders.SelectedItem as VM_OrderAnalyticReport);
            // The customer is looked up by id first, and its details are then loaded into the same
            // property.
            order.Customer = new BLLCustomer(CALVITORManager.Application()).FindById(order.Customer_Id);
            order.Customer = new BLLCustomer(CALVITORManager.Application()).RetrieveCustomerDetails(order.Customer);

            OrderCopyView ctrl = new OrderCopyView();
            ctrl.order = new BLLOrder(CALVITORApp).LoadOrderDetails(order);

            CALVITORManager.ShowModal(ctrl as UserControl, this);

            // The orders tab opens only if the copy dialog reports success.
            if (ctrl.Success)
            {
                OpenOrderTab();
            }
        }

        /// <summary>
        /// Static so it can be called with any owner element. For an order waiting for approval, it
        /// either shows the details read-only or turns the order into the customer's temporary
        /// order and opens the orders tab. A temporary order gets no UI at all, and any other order
        /// opens the details modal.
        /// </summary>
        public static void OrderWaitingForApproval(DependencyObject objThis, Order order)
        {
            try
            {
                CALVITORApplication CALVITORApp = CALVITORManager.Application();

                //CUSTOMER PARA ORDENS DE VENDAS REJEITADAS OU AGUARDANDO SINCRONIZAÇÃO COM CT REJEITADO
                order.Customer = new BLLCustomer(CALVITORApp).FindById(order.Customer_Id);
                order.Customer = new BLLCustomer(CALVITORApp).RetrieveCustomerDetails(order.Customer);

                // If no customer details are found, a minimal customer is built from the order's
                // own id and name so the views still have something to show.
                if (order.Customer == null)
                {
                    order.Customer = new Customer()
                    {
                        Customer_Id = order.Customer_Id,
                        Name_Company = order.Customer_Name
                    };
                }

                // Decides whether the details view offers PDF export; it is passed only to the
                // details views, not to the edit path.
                bool enablePDF = order.Status_Order == OrderStatus.Error
                                          || order.Status_Order == OrderStatus.Temp
                                          || order.Status_Order == OrderStatus.WaitingForCustomer
                                          || order.Status_Order == OrderStatus.Created
                                          || order.Status_Order == OrderStatus.WaitingForCustomer;

                if (!string.IsNullOrEmpty(order.Order_Id) && order.Status_Order == OrderStatus.WaitingForApproval)
                {
                    //Busca o representante do preposto 
                    string representante = new BLLPartner(CALVITORApp).FindRepresentative(order.Partner_Id);

                    // Example: logged-in partner "P1" and representative "P2" for the order's
                    // partner give a read-only view; this happens only when a representative was
                    // found and the sync status is not Temp.
                    if (((CALVITORSettings)CALVITORApp.Settings).PartnerId != representante
                            && !string.IsNullOrEmpty(representante)
                            && order.Status_Sync != OrderStatus.Temp)
                    {
                        order.EnablePDFExport = enablePDF;
                        CALVITORManager.ShowModal(new OrderDetailsView(order), objThis);
                        return;
                    }

                    //Nao pode permitir duas ordens de venda para o mesmo cliente
                    Order currentTempOrder = new BLLOrder(CALVITORApp).FindTempByCustomer(order.Customer, true);

                    if (order.Status_Order == OrderStatus.WaitingForApproval)
                    {
                        // Another temporary order for the same customer counts as a conflict only
                        // if its Mobile_Id differs from this order's.
                        if (currentTempOrder != null && order.Mobile_Id != currentTempOrder.Mobile_Id && currentTempOrder != null)
                        {
                            // If the existing temporary order has items, the user is asked; the
                            // second button keeps it and aborts. If it has no items or the user
                            // confirms, all of the customer's temporary orders are cleared.
                            if (currentTempOrder.OrderItems.Count > 0 && CALVITORManager.ShowMessageBox2Buttons("", "VOCÊ DESEJA SUBSTITUIR O PEDIDO EM ANDAMENTO PARA ESTE CLIENTE?", "SIM", "NÃO", objThis).btn2Result)
                            {
                                return;
                            }
                            else
                            {
                                new BLLOrder(CALVITORApp).ForceClearAllTemps(currentTempOrder.Customer_Id);
                            }
                        }

                        // This order becomes the customer's temporary order for editing.
                        new BLLOrder(CALVITORApp).CreateTempOrderApproval(order);
                    }

                    order.Customer = new BLLCustomer(CALVITORApp).RetrieveCustomerDetails(order.Customer);

                    // Stored as the application's selected customer before the orders tab opens.
                    CALVITORManager.Application().SelectedCustomer = order.Customer;

                    OpenOrderTab();
                    return;
                }

                if (order.Status_Order == OrderStatus.Temp)
                {
                    // Temporary orders neither open a view nor change the selection.
                    return;
                }

                order.EnablePDFExport = enablePDF;
                CALVITORManager.ShowModal(new OrderDetailsView(order), objThis);
            }
            catch (Exception erro)
            {
                BaseLogger.Instance.Error(erro);
                throw erro;
            }
        }

        public static void OpenOrderTab()
        {
            // Expects the main window to be a MainWindow showing a MainView; with any other
            // content, mainView is null and the call throws.
            MainWindow parent = Application.Current.MainWindow as MainWindow;
            MainView mainView = parent.MainContentControl.Content as MainView;
            CALVITORManager.ButtonClick(mainView.btnOrders);
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Focus passes through the combo boxes to the button, so each combo loses focus before
            // LoadOrders reads its value.
            cbDocumentType.Focus();
            cbCustomer.Focus();
            btnSearch.Focus();
            LoadOrders();
        }

        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox control = sender as ComboBox;

            // Both a null selection and the empty-value placeholder at index 0 reset to index -1,
            // so the filter counts as unset and the watermark shows again.
            if (control.SelectedValue == null || (string.IsNullOrEmpty(control.SelectedValue.ToString()) && control.SelectedIndex == 0))
            {
                control.SelectedIndex = -1;
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (ParentView != null)
            {
                // Pairs with the subscription in UserControl_Loaded, so the parent's button never
                // fires for a control that is no longer loaded.
                ParentView.btnExportExcel.Click -= btnExportExcel_Click;
            }
        }

        private void btnExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is exported while a search is running or when the last search returned no
            // rows.
            if (ucLoader.Visibility == Visibility.Visible || list.Count == 0)
            {
                return;
            }

            //Cabeçalho: Pedidos Analíticos
            //Filtros: Período de: [data início informada] até [data fim informada] / Tipo de Documento: [Tipo de Documento informado] / Representante: [Representante informado] / Coordenador: [Coodenador Informado]  / Cliente: [ Cliente ]
            //Campos a serem impressos : Data / Cod. Cli / Cliente / Pedido / Pedido Ger Faturamento, Valor Líquido, Tipo Doc, Status Ordem

            Dictionary<string, object> vars = BuildReportDictionary();
            // The millisecond timestamp in the file name gives each export a distinct name.
            AccompanimentView.Export(CALVITOR.BLL.BLLReportDictionaries.TemplateType.EXCEL_Order_Analytc, vars, "report_template_order_analytic", $"Pedidos Analíticos {DateTime.Now.ToString("yyyyMMddHHmmssfff")}");
        }

        /// <summary>
        /// Dictionary com os campos para a Template
        /// </summary>
        public Dictionary<string, object> BuildReportDictionary()
        {
            // The filter placeholders are read from the controls as they are now, which may differ
            // from the filters of the search that produced list.
            try
            {
                Dictionary<string, object> retObj = new Dictionary<string, object>();

                //Constrói o dictionary de campos a serem trocados
                retObj.Add("#TITLE#", Title);
                retObj.Add("#DATE_TIME#", SearchTime.ToString("dd/MM/yyyy HH:mm"));
                // SelectedDate.Value throws if a date was cleared; the catch then returns null
                // instead of a dictionary.
                retObj.Add("#SINCE#", dpSince.SelectedDate.Value.ToShortDateString());
                retObj.Add("#UNTIL#", dpUntil.SelectedDate.Value.ToShortDateString());
                // An index above 0 skips both no selection and the index-0 placeholder, which
                // leaves the field empty.
                retObj.Add("#TYPE_DOCUMENT#", cbDocumentType.SelectedIndex > 0 ? cbDocumentType.SelectedValue as string : "");
                retObj.Add("#REPRESENTATIVE#", cbPartner.SelectedIndex > 0 && !user.IsSupervisor() ? (cbPartner.SelectedItem as Partner).Name_Full : "");
                retObj.Add("#SUPERVISOR#", cbPartner.SelectedIndex > 0 && user.IsSupervisor() ? (cbPartner.SelectedItem as Partner).Name_Full : "");
                retObj.Add("#CUSTOMER#", cbCustomer.SelectedIndex > 0 ? (cbCustomer.SelectedItem as Customer).Name_Company_Full : "");

                List<CALVITOR.CP.Controls.Helpers.EXCEL_ITENS_LINES> lines = new List<CALVITOR.CP.Controls.Helpers.EXCEL_ITENS_LINES>();
                foreach (CALVITOR.Model.ViewModels.VM_OrderAnalyticReport item in list)
                {
                    CALVITOR.CP.Controls.Helpers.EXCEL_ITENS_LINES line = new CALVITOR.CP.Controls.Helpers.EXCEL_ITENS_LINES();
                    // A missing creation date becomes an empty cell.
                    var dte = item.Date_Creation == null ? "" : item.Date_Creation.Value.ToShortDateString();
                    // Each call adds one cell with its alignment, so the order of the AddItem
                    // calls sets the column order of the template.
                    line.AddItem(dte ?? "", "Center");
                    line.AddItem(Controls.Helpers.Converters.IdConverter.ConvertId(item.Customer_Id_ToShow) ?? "", "Center");
                    line.AddItem(item.Customer_Name ?? "", "LEFT");
                    line.AddItem(Controls.Helpers.Converters.IdConverter.ConvertId(item.OrderNumber) ?? "", "Center");
                    line.AddItem(item.SalesNumber ?? "", "Center");
                    line.AddItem(item.Value_Net.ToString("C") ?? "", "RIGHT");
                    line.AddItem(item.Type_Document ?? "", "Center");
                    line.AddItem(item.Status_Order_Desc ?? "", "Center");
                    lines.Add(line);
                }

                retObj.Add("#ITENS_LINES#", lines);
                // The on-screen summary lines are reused as the report totals, so they reflect the
                // last successful search.
                retObj.Add("#TOTAL_1#", txtResume.Text);
                retObj.Add("#TOTAL_2#", txtResume2.Text);

                return retObj;
            }
            catch (Exception e)
            {
                // On any failure the error is logged and null is returned to the caller instead of
                // a partial dictionary.
                BaseLogger.Instance.Error($"Erro ao gerar o dicionário", e);
                return null;
            }
        }
    }
}
