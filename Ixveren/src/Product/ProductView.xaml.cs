/*
 * Shows the products the selected customer can buy, as an image list or a data grid, and lets the
 * user open product details or add a product to the active order. On load it fills the price list
 * and sales center combos from the customer's active order, creating that order first if there is
 * none. LoadProducts then fetches products on a BackgroundWorker, and RunWorkerCompleted stores
 * them in the products field. SearchProduct filters that stored set locally by family, typed text
 * and check boxes, without fetching again. Changing the price list or the sales center writes the
 * choice into the active order and reloads. A ticks-based ticket keeps an older load from
 * overwriting a newer one.
 */
namespace CALVITOR.CP.Windows.Views.Product
{
    #region Imports

    using CALVITOR.BLL;
    using CALVITOR.CP.BLL;
    using CALVITOR.CP.CrossCutting.Log;
    using CALVITOR.CP.Model;
    using CALVITOR.CP.Windows.Views.Order;
    using CALVITOR.Model;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;

    #endregion Imports

    /// <summary>
    /// Interaction logic for ProductView.xaml
    /// </summary>
    public partial class ProductView : UserControl
    {
        #region Public Properties

        /// <summary>
        /// The host must set orderView and orderBonificationView before details are opened in order
        /// or bonification mode, because OpenProductDetails calls into them.
        /// </summary>
        public OrderView orderView;
        public OrderBonificationView orderBonificationView;
        /// <summary>
        /// Static, so each new ProductView replaces the instance seen by every view.
        /// </summary>
        public static ProductViewImages ViewImages { get; set; }

        /// <summary>
        /// When true, the price list combo is hidden, image mode isn't forced on load, every
        /// product may be added, and opening a product runs the ProductInformationView loop instead
        /// of the catalog info view.
        /// </summary>
        public bool IsOrderMode
        {
            get { return (bool)GetValue(IsOrderModeProperty); }
            set { SetValue(IsOrderModeProperty, value); }
        }

        /// <summary>
        /// In this mode order items are matched on Bonus "X" instead of an empty Bonus, and product
        /// details use the bonification view's in-memory items.
        /// </summary>
        public bool IsBonifictionMode
        {
            get { return (bool)GetValue(IsBonifictionModeProperty); }
            set { SetValue(IsBonifictionModeProperty, value); }
        }

        /// <summary>
        /// Taken from the first stored RepSalesConfig on load; it shows or hides grid column 4 and
        /// is passed to the worker.
        /// </summary>
        public bool ShowProductValue
        {
            get { return (bool)GetValue(ShowProductValueProperty); }
            set { SetValue(ShowProductValueProperty, value); } 
        }

        #endregion

        #region Variables

        /// <summary>
        /// Debounce timer for typed search, replaced on every keystroke.
        /// </summary>
        DispatcherTimer searchTimer;
        BLLCenterSupplier bllCenter = new BLLCenterSupplier(CALVITORManager.Application());
        BLLProduct bllProduct = new BLLProduct(CALVITORManager.Application());

        /// <summary>
        /// Full unfiltered result of the last accepted load; SearchProduct always filters from
        /// here, not from what is displayed.
        /// </summary>
        public ObservableCollection<Product> products = new ObservableCollection<Product>(new List<Product>());
        private List<PriceList> priceList = new List<PriceList>();

        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Starts true, so SelectionChanged events raised while Loaded fills the combos, and any
        /// SearchProduct call, do nothing until a load has completed.
        /// </summary>
        private bool isLoading = true;
        BackgroundWorker backgroundWorker = new BackgroundWorker();
        private static DependencyProperty IsOrderModeProperty = DependencyProperty.Register("IsOrderMode", typeof(bool), typeof(ProductView));
        private static DependencyProperty IsBonifictionModeProperty = DependencyProperty.Register("IsBonifictionMode", typeof(bool), typeof(ProductView));
        private static DependencyProperty ShowProductValueProperty = DependencyProperty.Register("ShowProductValue", typeof(bool), typeof(ProductView));

        /// <summary>
        /// Ticks of the latest LoadProducts call; a worker result carrying a smaller ticket is
        /// discarded.
        /// </summary>
        private long ticket = DateTime.Now.Ticks;

        #endregion Variables

        #region Construtores

        public ProductView()
        {
            ViewImages = new ProductViewImages();
            InitializeComponent();
        }
        #endregion Construtores

        #region Eventos
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            isLoading = true;

            // The steps below run in order: the active order must exist before price lists and
            // centers are queried for it, and both combos must be set before LoadProducts runs.
            CALVITORApp = CALVITORManager.Application();

            // Needs at least one stored RepSalesConfig, since configList[0] throws on an empty
            // list.
            List<RepSalesConfig> configList = BLL.BaseBLL.ReadTemp<RepSalesConfig>();
            ShowProductValue = configList[0].ShowPrices;

            dgProducts.Columns[4].Visibility = ShowProductValue ? Visibility.Visible : Visibility.Collapsed;

            // Everything below dereferences ActiveOrder, so an order is created first when the
            // customer has none.
            if (CALVITORApp.SelectedCustomer.ActiveOrder == null)
            {
                OrderView.OrderClear(CALVITORApp.SelectedCustomer, "PRODUCT");
            }

            // Price lists depend on the active order, so they are read only after it is guaranteed
            // to exist.
            priceList = new BLLPriceList(CALVITORApp).FindByParams(CALVITORApp.SelectedCustomer.ActiveOrder);

            cbPriceList.ItemsSource = priceList;
            // The combo is shown only when there is at least one price list and the view is not in
            // order mode.
            cbPriceList.Visibility = priceList.Count > 0 && !IsOrderMode ? Visibility.Visible : Visibility.Collapsed;

            //pega a price_list
            if (priceList.Count > 0)
            {
                //se for a primeira chegada não tem price definida
                if (CALVITORApp.SelectedCustomer.ActiveOrder.PriceList == null)          //Caso seja a primeira vez... definir da say do cliente e da order
                {
                    // On the first visit the customer's own Price_List_Id is the default; for
                    // example, customer "P1" and lists {P1, P2} give PriceList P1 and order
                    // Price_List_Id "P1". If it isn't among the lists, PriceList stays null and
                    // the id is left unchanged.
                    CALVITORApp.SelectedCustomer.ActiveOrder.PriceList = priceList.Find(x => x.Price_List_Id == CALVITORApp.SelectedCustomer.Price_List_Id);        //defualt cliente
                    if (CALVITORApp.SelectedCustomer.ActiveOrder.PriceList != null)
                    {
                        CALVITORApp.SelectedCustomer.ActiveOrder.Price_List_Id = CALVITORApp.SelectedCustomer.ActiveOrder.PriceList.Price_List_Id;    //defualt na order
                    }

                    cbPriceList.SelectedItem = CALVITORApp.SelectedCustomer.ActiveOrder.PriceList;
                }
                else
                {
                    // On later visits the selection is restored by id, so it matches the instance
                    // held in the freshly loaded list.
                    cbPriceList.SelectedItem = priceList.Find(x => x.Price_List_Id == CALVITORApp.SelectedCustomer.ActiveOrder.Price_List_Id);
                }
            }
            else
            {
                // With no price lists nothing is selected.
                cbPriceList.SelectedIndex = -1;
            }

            //Se possivel carrega o centro de venda unico do cliente
            List<CenterSupplier> centerList = new BLLCenterSupplier(CALVITORApp).FindByParams(CALVITORApp.SelectedCustomer.ActiveOrder);

            // The customer's own center is put first when the order-based query did not return it,
            // so it can always be chosen; the check compares ids, not references.
            if (CALVITORApp.SelectedCustomer.CenterSupplier != null && !centerList.Any(x => x.Center_Supplier_Id == CALVITORApp.SelectedCustomer.CenterSupplier.Center_Supplier_Id))
            {
                centerList.Insert(0, CALVITORApp.SelectedCustomer.CenterSupplier);
            }

            //alimenta centros de venda
            cbProductCenter.ItemsSource = centerList;
            // Selected by the order's center id; stays null when that id isn't in the list.
            cbProductCenter.SelectedItem = centerList.Find(x => x.Center_Supplier_Id == CALVITORApp.SelectedCustomer.ActiveOrder.Center_Supplier_Id);
            // With one center or none there is nothing to choose, so the combo is disabled.
            cbProductCenter.IsEnabled = centerList.Count > 1 ;

            CALVITORApp.SelectedCustomer.ActiveOrder.ResetCalculateImpacts();

            //carrega os produtos            
            LoadProducts();

            // Outside order mode the image-mode toggle is set checked on every load.
            if (!IsOrderMode)
            {
                //forçando estado imagem
                btnImageMode.IsChecked = true;
            }
        }

        /// <summary>
        /// Carrega os produtos
        /// </summary>
        /// <param name="clearSearch">Poder limpar o filtro do produto</param>
        public void LoadProducts(bool clearSearch = false)
        {
            // Each call drops any running worker, clears the stored products, takes a new ticket
            // and starts a new worker; the displayed list stays until the new result arrives.
            CALVITORApp = CALVITORManager.Application();

            if (clearSearch)
                txtSearchProduct.Text = "";

            // The old worker only gets a cancellation request; if its DoWork still finishes, its
            // older ticket makes RunWorkerCompleted ignore the result.
            if (backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
                backgroundWorker.Dispose();
                backgroundWorker = null;
                GC.Collect();
            }

            //Limpar os filtros existentes.
            products = new ObservableCollection<Product>(new List<Product>());
            // The ticket is taken before the new worker starts, so every earlier in-flight result
            // compares lower.
            ticket = DateTime.Now.Ticks;          
            ucLoader.Visibility = Visibility.Visible;

            backgroundWorker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };

            // Dependency properties may only be read on the UI thread, so their values are copied
            // into this dictionary for the worker to read.
            Dictionary<string, object> data = new Dictionary<string, object>()
            { 
                {"IsBonifictionMode", IsBonifictionMode}, 
                {"IsOrderMode", IsOrderMode }, 
                {"ShowProductValue", ShowProductValue },
                {"PriceList", priceList },
                {"Ticket", ticket } 
            };

            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync(data);        
        }

        /// <summary>
        /// Runs off the UI thread. It reads the settings from the argument dictionary, fetches the
        /// customer's products, drops those with Value 0 or less, works out one CanAdd flag for all
        /// of them and returns the list together with the ticket.
        /// </summary>
        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<Product> list = new List<Product>();

                CALVITORApplication app = CALVITORManager.Application();

                //criar a nova order
                if (app.SelectedCustomer != null && app.SelectedCustomer.ActiveOrder == null)
                { 
                    OrderView.OrderClear(app.SelectedCustomer);
                }

                Dictionary<string, object> data = e.Argument as Dictionary<string, object>;
                
                // A missing key falls back to false, an empty list or 0; a ticket of 0 makes the
                // completed handler discard the result.
                bool IsBonifictionMode = data.ContainsKey("IsBonifictionMode") ? bool.Parse(data["IsBonifictionMode"].ToString()) : false;
                bool IsOrderMode = data.ContainsKey("IsOrderMode") ? bool.Parse(data["IsOrderMode"].ToString()) : false;
                bool ShowProductValue = data.ContainsKey("ShowProductValue") ? bool.Parse(data["ShowProductValue"].ToString()) : false;
                List<PriceList> priceList = data.ContainsKey("PriceList") ? data["PriceList"] as List<PriceList> : new List<PriceList>();
                long ticket = data.ContainsKey("Ticket") ? long.Parse(data["Ticket"].ToString()) : 0;

                //verificar se existe price_list se nao existe nao trazer os produtos
                if (priceList.Count > 0 && string.IsNullOrEmpty(app.SelectedCustomer.ActiveOrder.Price_List_Id))
                {
                    //não tem preço .. não mostrar produto
                    list = new List<Product>();
                }
                else
                {
                    // Reached when there are no price lists at all, or when the order has a price
                    // list id. When lists exist but the order has no id, the list stays empty.
                    list = bllProduct.FindProductsByCustomer(app.SelectedCustomer,true, IsBonifictionMode);
                }

                //retira os produtos com preço 0
                list = list.FindAll(x => x.Value > 0);

                //Adiciona os produtos ao mapa global
                CALVITORApp.ProductsByCustomer = list;

                //verifica se pode adicionar no cart
                bool canAdd = IsOrderMode || IsBonifictionMode || app.SelectedCustomer.ActiveOrder.SalesWasOpen;

                // Order and bonification modes always allow adding. Otherwise the order needs
                // SalesWasOpen, a temp order saved for the customer whose center and price list
                // ids match the active order and whose SalesWasOpen is set, and a filled document
                // type, payment condition and center.
                if (canAdd && !IsOrderMode && !IsBonifictionMode)
                {
                    //verificar se existe ja uma order comcluida
                    Order tempOrder = new BLLOrder(app).FindTempByCustomer(app.SelectedCustomer, true);
                    // For example, active center "C1" and temp order center "C2" make canAdd
                    // false, even if everything else matches.
                    canAdd = canAdd && tempOrder.Center_Supplier_Id == app.SelectedCustomer.ActiveOrder.Center_Supplier_Id &&
                            tempOrder.Price_List_Id == app.SelectedCustomer.ActiveOrder.Price_List_Id && tempOrder.SalesWasOpen;

                    //verificar se os campos basicos foram preenchidos 
                    if (canAdd)
                    {
                        if (string.IsNullOrEmpty(app.SelectedCustomer.ActiveOrder.Type_Document) ||
                           string.IsNullOrEmpty(app.SelectedCustomer.ActiveOrder.Payment_Condition_Id) ||
                           string.IsNullOrEmpty(app.SelectedCustomer.ActiveOrder.Center_Supplier_Id))
                        {
                            canAdd = false;
                        }
                    }

                }

                // The same flag is set on every product.
                list.ForEach(x =>
                {
                    x.CanAdd = canAdd;
                });

                // The ticket goes back with the list so the completed handler can tell whether
                // this result is still the latest.
                Dictionary<string, object> result = new Dictionary<string, object>()
                {
                    { "Ticket", ticket }, 
                    { "list", new ObservableCollection<Product>(list) }
                };

                e.Result = result;
            }
            catch (Exception ex)
            {
                // Any failure in the worker is logged and reported as a cancel, which
                // RunWorkerCompleted handles by hiding the loader and showing a message, leaving
                // the previous list shown.
                BaseLogger.Instance.Error(ex);
                e.Cancel = true;
            }
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Cancelled is true when DoWork's catch set e.Cancel.
                if (e.Cancelled)
                {
                    isLoading = false;
                    ucLoader.Visibility = Visibility.Hidden;
                    CALVITORManager.ShowTempMessage(false, "ERRO AO CARREGAR OS PRODUTOS.", this);
                    return;
                }

                Dictionary<string, object> result = e.Result as Dictionary<string, object>;
                // Staleness check: if this.ticket is 200 and the result carries 100, the result is
                // dropped and the loader stays up for the newer run.
                long ticket = result.ContainsKey("Ticket") ? long.Parse(result["Ticket"].ToString()) : 0;

                if (ticket == 0 || this.ticket > ticket)
                    return;

                // Replaces the full set; a missing "list" entry yields an empty collection.
                products = result.ContainsKey("list") ? result["list"] as ObservableCollection<Product> : new ObservableCollection<Product>();

                //Alimenta combo familias dinamicamente mediante produtos trazidos filtrados pela caixa de pesquisa
                cbProductFamily.ItemsSource = CALVITORManager.AjustComboFilter(bllProduct.BuildFamilyDictionary(products.ToList()));
                // SearchProduct reads SelectedValue as a string, so the family filter uses each
                // entry's Key while the combo shows its Value.
                cbProductFamily.SelectedValuePath = "Key";
                cbProductFamily.DisplayMemberPath = "Value";
                // Clearing the family raises cbProductFamily_SelectionChanged, but its
                // SearchProduct returns early because isLoading is still true.
                cbProductFamily.SelectedIndex = -1;

                // Must be cleared before the SearchProduct call below, which returns at once while
                // loading.
                isLoading = false;

                //carrega produtos
                SearchProduct(lvProducts);

                // The loader is hidden only after the filtered list is bound.
                ucLoader.Visibility = Visibility.Hidden;

            }
            catch (Exception ex)
            {
                // Errors raised after the control has left the visual tree are dropped without
                // logging.
                if (!this.IsLoaded)
                    return;

                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// A ListView or DataGrid sender switches to that display mode, and any other sender keeps
        /// the current mode. The full product set is filtered by family, search text and four check
        /// boxes, and the result is bound to whichever view is visible.
        /// </summary>
        public void SearchProduct(object sender)
        {
            bool IsLoading = !App.Loader.IsVisible;

            if (isLoading)
             return;

            // Stopping the timer keeps a pending debounce tick from running the same search again.
            if (searchTimer != null)
                searchTimer.Stop();

            if (sender is ListView || sender is DataGrid)
            {
                // For example, a DataGrid sender collapses lvProducts and shows dgProducts, so
                // only the grid gets the new list.
                lvProducts.Visibility = sender is ListView ? Visibility.Visible : Visibility.Collapsed;
                dgProducts.Visibility = sender is ListView ? Visibility.Collapsed : Visibility.Visible;
            }

            //filtro por familia
            string familySelected = cbProductFamily.SelectedIndex > -1 ? cbProductFamily.SelectedValue as string : "";

            //filtro de pesquisa digitada
            string searchParameter = txtSearchProduct.Text.Trim();

            // Reads IsChecked.Value, so each filter check box must be two-state; a null IsChecked
            // would throw here.
            List<Product> list = bllProduct.Search(products.ToList(),
                familySelected,
                searchParameter,
                chkMixRelease.IsChecked.Value,
                chkMixState.IsChecked.Value,
                chkMixPriceGroup.IsChecked.Value,
                chkBought.IsChecked.Value);

            if (lvProducts.Visibility == Visibility.Visible)
                lvProducts.ItemsSource = list;

            if (dgProducts.Visibility == Visibility.Visible)
                dgProducts.ItemsSource = list;                  
        }

        /// <summary>
        /// Only a real user selection writes the order and reloads; changes made during load, or
        /// clears to no selection such as the one a center change makes, return early.
        /// </summary>
        private void cbPriceList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cb_SelectionChanged(sender, e);

            if (isLoading || (sender as ComboBox).SelectedItem == null )
                return;                       
            
            PriceList selectedPriceList = (sender as ComboBox).SelectedItem as PriceList;
            CALVITORApp.SelectedCustomer.ActiveOrder.PriceList = selectedPriceList;
            CALVITORApp.SelectedCustomer.ActiveOrder.Price_List_Id = selectedPriceList.Price_List_Id;

            LoadProducts();
        }

        /// <summary>
        /// Only one view is visible at a time; if both were, the grid's selection would win.
        /// </summary>
        private void MouseDoubleClick_Event(object sender, MouseButtonEventArgs e)
        {
            Product selectedProduct = null;

            if (lvProducts.Visibility == Visibility.Visible)
                selectedProduct = lvProducts.SelectedItem as Product;

            if (dgProducts.Visibility == Visibility.Visible)
                selectedProduct = dgProducts.SelectedItem as Product;

            OpenProductDetails(ref selectedProduct);
        }

        /// <summary>
        /// The product is passed by ref so the caller ends up with the last product viewed in the
        /// loop below.
        /// </summary>
        public void OpenProductDetails(ref Product selectedProduct)
        {
            try
            {
                if (CALVITORApp.SelectedCustomer == null)
                {
                    CALVITORManager.ShowMessageBox1Button("", "NENHUM CLIENTE SELECIONADO.", "OK", this);
                    return;
                }

                if (selectedProduct == null)
                    return;

                // Nothing is opened without a customer or a selected product, and in order mode
                // orderView must validate its fields first.
                string productId = selectedProduct.Product_Id;

                //valida campos
                if (IsOrderMode && !orderView.ValidateFields())
                {
                    return;
                }

                bool itemExists = CALVITORApp.SelectedCustomer.ActiveOrder.OrderItems.ToList().Exists(x => x.Product_Id == productId &&
                        x.Bonus.Equals(IsBonifictionMode ? "X" : ""));

                // Outside order mode the catalog info view opens once, and IsPurchased turns false
                // only when the view reports "REMOVE".
                if (!IsOrderMode)
                {
                    ProductCatalogInfoView view = new ProductCatalogInfoView(selectedProduct);

                    CALVITORManager.ShowModal(view, this);

                    if (view.Sucess)
                    {
                        selectedProduct.IsPurchased = view.Action != "REMOVE";
                    }
                }
                else
                {
                    Product product = (selectedProduct);
                    // Each pass reloads the order items from storage, opens
                    // ProductInformationView, refreshes the order grid, then continues with the
                    // product chosen inside that view if it succeeded; otherwise the loop ends.
                    while (product != null)
                    {
                        List<OrderItem> list = new BLLOrderItems(CALVITORApp).FindByOrder(CALVITORApp.SelectedCustomer.ActiveOrder);

                        int bonifiedItems = 0;

                        if (IsBonifictionMode)
                        {
                            int items = list.FindAll(x => x.Bonus.Equals("X")).Count;
                            int listItems = orderBonificationView.dgOrderItems.Items.Count;
                            // Grid rows minus stored "X" items; for example, 5 rows and 3 stored
                            // bonus items give 2.
                            bonifiedItems = listItems - items;
                        }

                        List<OrderItem> bonusItems = null;

                        if (IsBonifictionMode)
                        {
                            // In bonification mode existence is checked against the bonification
                            // view's in-memory items instead of the stored list.
                            itemExists = orderBonificationView.bonusItems.ToList().Exists(x => x.Product_Id == product.Product_Id &&
                            x.Bonus.Equals(IsBonifictionMode ? "X" : ""));

                            bonusItems = orderBonificationView.bonusItems.ToList();
                        }
                        else
                        {
                            itemExists = list.Exists(x => x.Product_Id == product.Product_Id &&
                            x.Bonus.Equals(IsBonifictionMode ? "X" : ""));
                        }
                        
                        ProductInformationView view = new ProductInformationView(product.Product_Id, IsBonifictionMode, itemExists, bonusItems, bonifiedItems);

                        CALVITORManager.ShowModal(view, this);

                        //apos visualizar o produto, atualizar a grid da order .. removendo e inserindo o item
                        if (IsBonifictionMode)
                            orderBonificationView.ReloadItems(view);
                        else if (IsOrderMode)
                            orderView.ReloadItems();

                        // Reset here so the loop ends unless the view returns a next product.
                        product = null;

                        if (view.lvProducts.SelectedItem != null && view.Sucess)
                        {
                            product = view.lvProducts.SelectedItem as Product;
                            // Moving selectedProduct on makes IsPurchased below, and the caller's
                            // ref, refer to the newly chosen product.
                            selectedProduct = product;
                        }

                        if (view.Sucess)
                        {
                            // If the view succeeded without a new selection, the previous product
                            // is updated.
                            selectedProduct.IsPurchased = view.Action != "REMOVE";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        #endregion Eventos

        private void btnImageMode_Click(object sender, RoutedEventArgs e)
        {
            SearchProduct(lvProducts);
        }

        private void btnListMode_Click(object sender, RoutedEventArgs e)
        {
            SearchProduct(dgProducts);
        }

        /// <summary>
        /// Each keystroke replaces the timer, so the search runs two seconds after the last
        /// keystroke; SearchProduct stops the timer, so each one fires once.
        /// </summary>
        private void txtSearchProduct_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (searchTimer != null)
                searchTimer.Stop();

            searchTimer = new DispatcherTimer();
            searchTimer.Interval = TimeSpan.FromSeconds(2);
            searchTimer.Tick += (s, w) =>
            {
                SearchProduct(sender);
            };
            searchTimer.Start();
        }

        private void btnSearchProduct_Click(object sender, RoutedEventArgs e)
        {
            // A pending debounce is cancelled so the search doesn't run twice. The Button sender
            // leaves the display mode as it is.
            if (searchTimer != null)
                searchTimer.Stop();

            SearchProduct(sender);
        }

        private void cbProductFamily_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cb_SelectionChanged(sender, e);
            SearchProduct(sender);
        }

        /// <summary>
        /// Price lists depend on the center, so the order's price list is cleared and the list is
        /// fetched again. While lists exist but none is chosen, DoWork returns no products until
        /// the user picks one.
        /// </summary>
        private void cbProductCenter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cb_SelectionChanged(sender, e);

            if (isLoading || (sender as ComboBox).SelectedItem == null)
                return;

            CenterSupplier csSelected = (sender as ComboBox).SelectedItem as CenterSupplier;

            CALVITORApp.SelectedCustomer.ActiveOrder.CenterSupplier = csSelected;
            CALVITORApp.SelectedCustomer.ActiveOrder.Center_Supplier_Id = csSelected.Center_Supplier_Id;

            //se o centro de vendas for alterado, o preco mudara tbm, e os produtos tbm.
            priceList = new BLLPriceList(CALVITORApp).FindByParams(CALVITORApp.SelectedCustomer.ActiveOrder);
            cbPriceList.ItemsSource = priceList;
            // Clearing the selection raises cbPriceList_SelectionChanged with a null item, which
            // returns without a second reload.
            cbPriceList.SelectedIndex = -1;
            CALVITORApp.SelectedCustomer.ActiveOrder.PriceList = null;
            CALVITORApp.SelectedCustomer.ActiveOrder.Price_List_Id = string.Empty;

            cbPriceList.Visibility = priceList.Count > 0 && !IsOrderMode ? Visibility.Visible : Visibility.Collapsed;

            LoadProducts();
        }

        private void txtSearchProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter counts; it goes through the search button so the debounce timer is
            // stopped too.
            if (e.Key != Key.Return)
                return;

            CALVITORManager.ButtonClick(btnSearchProduct);
            e.Handled = true;
        }

        private void ProductView1_Unloaded(object sender, RoutedEventArgs e)
        {
            // Only cancellation is requested when the control unloads; the worker reference is
            // kept.
            if (backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
                backgroundWorker.Dispose();
            }
        }

        private void chkFilter_CheckedUnchecked(object sender, RoutedEventArgs e)
        {
            SearchProduct(sender);
        }

        /// <summary>
        /// Flow: make sure an order exists, check the cart limit for one more item, build and save
        /// the item, reload the order items from storage, then update the product's purchased flag
        /// and the customer's item count.
        /// </summary>
        private void btnAddInCart_Click(object sender, RoutedEventArgs e)
        {
            App.Loader.StartSplash("ADICIONANDO PRODUTO ...", this);

            try
            {
                Product selectedProduct = (e.Source as Button).DataContext as Product;

                Customer cust = CALVITORManager.Application().SelectedCustomer;

                if (cust.ActiveOrder == null)
                {
                    OrderView.OrderClear(cust);
                }

                // Throws "order_max_items" when the cart is full; the catch below turns that into
                // a message.
                new BLLProduct(this.CALVITORApp).VerifyMaxQuantityAllowedInCart(cust.ActiveOrder, 1);

                List<string> messages = new List<string>();
                OrderItem newItem = new OrderItem() { Product = selectedProduct, Product_Id = selectedProduct.Product_Id };
                new BLLOrderItems(this.CALVITORApp).CreateNewOrderItem(cust, ref newItem, ref messages, false, false, false);

                // An item created with zero quantity is saved with a zero total.
                if (newItem.Quantity_Purchased == 0)
                    newItem.Value_Total = 0;

                new BLLOrderItems(this.CALVITORApp).SaveTemp(cust, newItem);

                // Read back from storage so the count below includes the item just saved.
                cust.ActiveOrder.OrderItems = new ObservableCollection<OrderItem>(new BLLOrderItems(CALVITORManager.Application()).FindByOrder(cust.ActiveOrder));

                selectedProduct.IsPurchased = cust.ActiveOrder.OrderItems.ToList().Exists(x => x.Product_Id == selectedProduct.Product_Id);

                CALVITORManager.Application().SelectedCustomer.CustomerOrderItemsQuantity = cust.ActiveOrder.OrderItems.Count;

                App.Loader.Complete(true);
            }
            catch (Exception ex)
            {
                // The splash screen is closed before any message or rethrow, so it never stays
                // open after a failure.
                App.Loader.Complete(true);

                // Only this exact message is shown to the user; any other exception is logged and
                // rethrown.
                if (ex.Message == "order_max_items")
                {
                    CALVITORManager.ShowTempMessage(false, "NÚMERO MÁXIMO DE PRODUTOS POR ORDEM DE VENDA ATINGIDO.", this);
                }
                else
                {
                    BaseLogger.Instance.Error(ex);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Clears the selection when there is no selected value, or when index 0 holds an empty
        /// value; for example, picking a blank first entry sets the index to -1. Setting -1 raises
        /// the event once more, this time with a null value, and nothing changes after that.
        /// </summary>
        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            if (cb.SelectedValue == null || (string.IsNullOrEmpty(cb.SelectedValue.ToString()) && cb.SelectedIndex == 0))
            {
                (sender as ComboBox).SelectedIndex = -1;
            }
        }
    }
}
