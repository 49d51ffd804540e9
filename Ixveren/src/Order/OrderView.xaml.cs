/*
 * Drives a WPF control for editing the selected customer's active order: header combos for
 * document type, price list and payment condition, six discount boxes, an item grid and a footer
 * of totals and tax percentages. LoadOrderView is the central refresh. It restores or builds the
 * order through OrderClear when needed, refills the combos, reapplies discounts through
 * LoadAndFillDicounts, sets button states, binds the grid and calls FillFooter. Header changes,
 * discount edits and modal dialogs change the order, recalculate items, reload them on a
 * BackgroundWorker through ReloadItems and schedule a debounced temp save with SaveTempOrderAsync.
 * The handlers share the customer field, the six D*BackUp baseline strings and the cached lists
 * bound to the combos.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Resources;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.Controls.Views.PersonalMessageBox;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows.Views.Product;
using CALVITOR.Model;
using CALVITOR.Model.Enum;

#endregion

namespace CALVITOR.CP.Windows.Views.Order
{
    using Customer = CALVITOR.Model.Customer;

    /// <summary>
    /// Lógica interna para OrderView.xaml
    /// </summary>
    public partial class OrderView : UserControl
    {
        #region CALVITOR

        /// <summary>
        /// Set from CALVITORApp.SelectedCustomer on load and on every LoadOrderView. Every handler
        /// reads and writes the order through customer.ActiveOrder, and RecalculateOrderItems
        /// passes this field by ref, so the BLL call can replace it.
        /// </summary>
        public Customer customer;
        /// <summary>
        /// Refreshed on load and in LoadOrderView. It is passed by ref to the BLLDiscount retrieval
        /// methods and is the application handed to every BLL constructor in this control.
        /// </summary>
        private CALVITORApplication CALVITORApp;

        #endregion

        #region Locals

        /// <summary>
        /// D1BackUp to D6BackUp hold, as "N2" text, the last applied value of txtD1 to txtD6. An
        /// empty string means no baseline yet. LoadAndFillDicounts compares the order's stored
        /// discounts against them, and Discount_LostFocus compares the box text against them to
        /// decide whether anything changed.
        /// </summary>
        private string D1BackUp = "";
        private string D2BackUp = "";
        private string D3BackUp = "";
        private string D4BackUp = "";
        private string D5BackUp = "";
        private string D6BackUp = "";
        /// <summary>
        /// The one pending save timer. SaveTempOrderAsync stops and replaces it on every call, and
        /// SaveOrder stops it when it fires, so each schedule saves at most once.
        /// </summary>
        private DispatcherTimer saveOrderAuto;

        #endregion

        /// <summary>
        /// Must stay the same list as cbPriceList.ItemsSource, because SelectPriceList maps its
        /// position in this list to the combo's SelectedIndex and the selection handler looks the
        /// chosen id up here.
        /// </summary>
        private List<PriceList> priceList = new List<PriceList>();
        /// <summary>
        /// Bound to cbDocType. SelectDocumentType and cbDocType_SelectionChanged resolve ids and
        /// indexes against this list, so it must match the combo's items.
        /// </summary>
        private List<DocumentType> documentTypes = new List<DocumentType>();
        /// <summary>
        /// After PaymentReload, index 0 is a "SELECIONE" placeholder with an empty id.
        /// SelectPaymentCond can therefore select it whenever the order's condition id is empty.
        /// </summary>
        private List<PaymentCondition> paymentConditions = new List<PaymentCondition>();
        /// <summary>
        /// Keys of discounts that may not be edited. LoadAndFillDicounts disables a discount box
        /// when its Discount.Key appears here.
        /// </summary>
        private List<string> blockedDiscounts = new List<string>();
        /// <summary>
        /// Replaced by a new worker on each ReloadItems call, so a later reload does not reuse the
        /// handlers of an earlier one.
        /// </summary>
        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Item collection detached by ReloadItems, kept so that a failed background load can put
        /// it back on the order.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<OrderItem> itemsBeforeReload;

        #region Construtor OrderView

        /// <summary>
        /// Builds the approval choices shown in the popup that btnSend_Click opens for orders
        /// waiting for approval.
        /// </summary>
        public OrderView()
        {
            InitializeComponent();
            // The key of the chosen entry, AP or RC, becomes the aprov argument of Send through
            // lvSend_MouseUp.
            lvSend.ItemsSource = new Dictionary<string, string> { { "AP", "APROVAR" }, { "RC", "RECUSAR" } };
        }

        #endregion

        #region Events

        /// <summary>
        /// Binds the application and customer again and clears the discount baselines before the
        /// first load.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CALVITORApp = CALVITORManager.Application();
                customer = CALVITORApp.SelectedCustomer;
                // With every baseline empty, the first LoadAndFillDicounts treats each stored
                // order discount above zero as changed and copies it into the freshly retrieved
                // Discount object.
                D1BackUp = "";
                D2BackUp = "";
                D3BackUp = "";
                D4BackUp = "";
                D5BackUp = "";
                D6BackUp = "";
                LoadOrderView();
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                // Logged and then rethrown to the caller of the Loaded event.
                throw exception;
            }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// VIEW LOAD ORDER&#xD;
        /// </summary>
        private void LoadOrderView()
        {
            // Rebuilds the whole view from customer.ActiveOrder. It runs on load and again after
            // header changes, discount edits, clearing and sending. The splash started here is
            // closed in finally, even when a step throws.
            try
            {
                App.Loader.StartSplash("CARREGANDO ORDEM ...", this, true);

                // Clearing first makes the assignment further down a real change even for the same
                // order instance. WPF then raises DataContextChanged and VerifyDataContext runs
                // against the refreshed order.
                DataContext = null;

                CALVITORApp = CALVITORManager.Application();
                customer = CALVITORApp.SelectedCustomer;

                // An order is restored or built when none is active or its SalesWasOpen flag is
                // false. Send sets ActiveOrder to null before calling this method, so a new order
                // follows every send.
                if (customer.ActiveOrder == null || !CALVITORApp.SelectedCustomer.ActiveOrder.SalesWasOpen)
                {
                    OrderClear(customer);
                }

                // The application-wide impacts setting is copied onto the order and then
                // ResetCalculateImpacts is called. OrderClear and btnBonification_Click repeat the
                // same pair.
                customer.ActiveOrder.CalculateImpactsConfig = CALVITORApp.CalculateImpacts;
                customer.ActiveOrder.ResetCalculateImpacts();

                // Document types depend on the current order and settings. The suggestion list is
                // stored on the order itself rather than bound to a combo.
                documentTypes = new BLLDocumentType(CALVITORApp).FindByParams(customer.ActiveOrder, CALVITORApp.Settings);
                customer.ActiveOrder.SuggestionDocTypes = new BLLDocumentType(CALVITORApp).FindByParamsforSuggestion(customer.ActiveOrder,
                    CALVITORApp.Settings);

                cbDocType.ItemsSource = documentTypes;
                // Setting SelectedIndex can raise cbDocType_SelectionChanged. That handler returns
                // at once because the order's Type_Document already equals the selected value.
                SelectDocumentType();

                priceList = new BLLPriceList(CALVITORApp).FindByParams(customer.ActiveOrder);
                cbPriceList.ItemsSource = priceList;
                // The combo is hidden when no price list applies. ValidateFields then no longer
                // requires a price list.
                cbPriceList.Visibility = priceList.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                if (priceList.Count > 0)
                {
                    // The customer's default price list is filled in only when the order has none
                    // and that id is among the lists offered for this order.
                    if (string.IsNullOrEmpty(customer.ActiveOrder.Price_List_Id) &&
                        priceList.Exists(x => x.Price_List_Id == customer.Price_List_Id))
                    {
                        customer.ActiveOrder.Price_List_Id = customer.Price_List_Id;
                    }

                    SelectPriceList();
                }

                PaymentReload();

                // updateBackUp is true and canSuggest is false. Baselines are reset to the loaded
                // values, and only discount 1, whose suggestion ignores canSuggest, can take a
                // suggested value here.
                LoadAndFillDicounts(true, false);

                // Counts non-bonus items, meaning Bonus is not "X", whose IsAvailable is false. It
                // reads IsAvailable as it stands before the refresh loop below. VerifyDataContext
                // counts again after binding.
                var itensQnt = customer.ActiveOrder.OrderItems.ToList()
                                       .FindAll(x => !((CALVITOROrderItem)x).Bonus.Equals("X") && !x.IsAvailable).Count;
                // For example, three items with one unavailable non-bonus item gives itensQnt 1
                // and a disabled Send button, and an empty order also disables it.
                btnSend.IsEnabled = customer.ActiveOrder.OrderItems.Count > 0 && itensQnt == 0;
                // The Calculate and Send buttons are never visible together. Calculate shows only
                // while impacts are not calculated.
                btnCalculate.Visibility = customer.ActiveOrder.CalculateImpacts ? Visibility.Collapsed : Visibility.Visible;
                btnSend.Visibility = btnCalculate.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                btnDigRapida.IsEnabled = itensQnt == 0;

                // Availability is refreshed only for items whose Bonus is null or empty. Items
                // carrying any Bonus value keep their current IsAvailable.
                List<string> productAvailabilitys = new BLLOrder(CALVITORApp).VerifyOrderProductAvailability(customer, false);

                for (int i = 0; i < customer.ActiveOrder.OrderItems.Count; i++)
                {
                    if (string.IsNullOrEmpty(customer.ActiveOrder.OrderItems[i].Bonus))
                    {
                        customer.ActiveOrder.OrderItems[i].IsAvailable =
                            productAvailabilitys.Contains(customer.ActiveOrder.OrderItems[i].Product_Id);
                    }
                }

                DataContext = customer.ActiveOrder;
                dgOrderItems.ItemsSource = null;
                // The grid gets a new collection holding only items whose Bonus is not "X". Adding
                // or removing rows in the grid does not change the membership of OrderItems.
                dgOrderItems.ItemsSource =
                    new System.Collections.ObjectModel.ObservableCollection<OrderItem>(
                        customer.ActiveOrder.OrderItems.ToList()
                                .FindAll(x => !((CALVITOROrderItem)x).Bonus.Equals("X")));

                // Gives the product panel a reference back to this view.
                ccProducts.orderView = this;

                // When impacts are off but the order holds items marked "X", the user is told and
                // the setting is switched on and saved to the temp RepSalesConfig. The order total
                // is then zeroed so the check below runs Calculate.
                if (!customer.ActiveOrder.CalculateImpactsConfig)
                {
                    if (customer.ActiveOrder.OrderItems.Any(x => ((CALVITOROrderItem)x).Bonus.Equals("X")))
                    {
                        CALVITORManager.ShowMessageBox1Button("", CALVITORApp.FindResource("auto_enable_calc_impacts"), "OK", this);

                        // Reads the stored configuration and uses its first entry, so at least one
                        // entry must exist.
                        var repConfigTemp = BaseBLL.ReadTemp<RepSalesConfig>();
                        repConfigTemp[0].CalculateImpacts = true;
                        CALVITORApp.CalculateImpacts = repConfigTemp[0].CalculateImpacts;
                        BaseBLL.SaveTemp(repConfigTemp);

                        customer.ActiveOrder.CalculateImpactsConfig = CALVITORApp.CalculateImpacts;
                        ((CALVITOROrder)customer.ActiveOrder).Value_Total = 0;
                        customer.ActiveOrder.ResetCalculateImpacts();
                    }
                }

                // A zero Value_Total with items present is treated as not yet calculated.
                // FillFooter leaves the total at zero whenever CalculateImpactsConfig is false.
                if (customer.ActiveOrder.CalculateImpactsConfig &&
                    ((CALVITOROrder)customer.ActiveOrder).Value_Total == 0 &&
                    customer.ActiveOrder.OrderItems.Count > 0)
                {
                    this.Calculate();
                }

                FillFooter();

                // Ends with a debounced save, so the loaded or rebuilt order is written about a
                // second later.
                SaveTempOrderAsync();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("OrderView::LoadOrderView", ex);
                // Logged with the method name and rethrown. The finally block still closes the
                // splash.
                throw ex;
            }
            finally
            {
                App.Loader.Complete(true);
            }
        }

        private void PaymentReload()
        {
            // Reloads the conditions for the current order and puts the empty-id placeholder
            // first. If the order has no condition, the customer's default is taken. If the
            // resulting id is not offered, it is cleared, and SelectPaymentCond then selects the
            // placeholder, which ValidateFields rejects.
            paymentConditions = new BLLPaymentCondition(CALVITORApp).FindByParams(customer.ActiveOrder);
            paymentConditions.Insert(0, new PaymentCondition() { Payment_Condition_Id = "", Name = "SELECIONE" });
            cbPaymentCond.ItemsSource = null;
            cbPaymentCond.ItemsSource = paymentConditions;

            if (string.IsNullOrEmpty(customer.ActiveOrder.Payment_Condition_Id))
            {
                customer.ActiveOrder.Payment_Condition_Id = customer.Payment_Condition_Id;
            }
            if (!paymentConditions.Exists(x => x.Payment_Condition_Id == customer.ActiveOrder.Payment_Condition_Id))
            {
                customer.ActiveOrder.Payment_Condition_Id = "";
            }

            SelectPaymentCond();
        }

        /// <summary>
        ///     Carrega os dados de todos os descontos.&#xD;&#xA;
        /// </summary>
        private void LoadAndFillDicounts(bool updateBackUp = false, bool canSuggest = true)
        {
            // Rebuilds discounts 1 to 6 in pairs: Discount01 with Discount_Price_List, 02 with
            // Discount_Pay_Cond, 03 with Discount_Price_Group, 04 with Discount_Free, 05 with
            // Discount_Customer and 06 with Discount_Bonus. Each Discount object is retrieved
            // anew. The order's stored field overrides Discount.Value only when it is above zero
            // and its "N2" text differs from the baseline. Example: baseline "5.00" with a stored
            // 7 gives "7.00", which differs, so Value becomes 7. A stored 5 equals the baseline
            // and leaves the retrieved value.
            try
            {
                // Keys looked up below to disable the matching text boxes.
                this.blockedDiscounts = BLLDiscount.RetrieveBlockedDiscounts(ref CALVITORApp, customer.ActiveOrder);

                //DESCONTO 01
                this.customer.ActiveOrder.Discount01 = BLLDiscount.RetrieveDiscount01(ref CALVITORApp, this.customer);
                // Only a positive stored value can override the retrieved one. Zero means nothing
                // is stored for this discount.
                if (((CALVITOROrder)this.customer.ActiveOrder).Discount_Price_List > 0)
                {
                    if (customer.ActiveOrder.Discount_Price_List.ToString("N2") != D1BackUp)
                    {
                        customer.ActiveOrder.Discount01.Value = customer.ActiveOrder.Discount_Price_List;
                    }
                }

                //DESCONTO 02
                this.customer.ActiveOrder.Discount02 = BLLDiscount.RetrieveDiscount02(ref CALVITORApp, this.customer);
                if (((CALVITOROrder)this.customer.ActiveOrder).Discount_Pay_Cond > 0)
                {
                    if (customer.ActiveOrder.Discount_Pay_Cond.ToString("N2") != D2BackUp)
                    {
                        customer.ActiveOrder.Discount02.Value = customer.ActiveOrder.Discount_Pay_Cond;
                    }
                }

                //DESCONTO 03
                this.customer.ActiveOrder.Discount03 = BLLDiscount.RetrieveDiscount03(ref CALVITORApp, this.customer);
                if (((CALVITOROrder)this.customer.ActiveOrder).Discount_Price_Group > 0)
                {
                    if (customer.ActiveOrder.Discount_Price_Group.ToString("N2") != D3BackUp)
                    {
                        customer.ActiveOrder.Discount03.Value = customer.ActiveOrder.Discount_Price_Group;
                    }
                }

                //DESCONTO04
                this.customer.ActiveOrder.Discount04 = BLLDiscount.RetrieveDiscount04(ref CALVITORApp, this.customer);
                if (((CALVITOROrder)this.customer.ActiveOrder).Discount_Free > 0)
                {
                    if (customer.ActiveOrder.Discount_Free.ToString("N2") != D4BackUp)
                    {
                        customer.ActiveOrder.Discount04.Value = customer.ActiveOrder.Discount_Free;
                    }
                }

                //DESCONTO05
                this.customer.ActiveOrder.Discount05 = BLLDiscount.RetrieveDiscount05(ref CALVITORApp, this.customer);
                if (((CALVITOROrder)this.customer.ActiveOrder).Discount_Customer > 0)
                {
                    if (customer.ActiveOrder.Discount_Customer.ToString("N2") != D5BackUp)
                    {
                        customer.ActiveOrder.Discount05.Value = customer.ActiveOrder.Discount_Customer;
                    }
                }

                //DESCONTO06
                this.customer.ActiveOrder.Discount06 = BLLDiscount.RetrieveDiscount06(ref CALVITORApp, this.customer);
                if (((CALVITOROrder)this.customer.ActiveOrder).Discount_Bonus > 0)
                {
                    if (customer.ActiveOrder.Discount_Bonus.ToString("N2") != D6BackUp)
                    {
                        customer.ActiveOrder.Discount06.Value = customer.ActiveOrder.Discount_Bonus;
                    }
                }

                // Suggestion rule: when a discount's Value is 0 and its Suggestion is above 0, the
                // suggestion becomes the value and is written back to the order field. Discount 1
                // applies this regardless of canSuggest.
                txtD1.IsEnabled = !this.blockedDiscounts.Contains(this.customer.ActiveOrder.Discount01.Key);
                if (this.customer.ActiveOrder.Discount01.Value == 0 && this.customer.ActiveOrder.Discount01.Suggestion > 0)
                {
                    if (customer.ActiveOrder.Discount_Price_List.ToString("N2") != D1BackUp)
                    {
                        this.customer.ActiveOrder.Discount01.Value = this.customer.ActiveOrder.Discount01.Suggestion;
                        customer.ActiveOrder.Discount_Price_List = customer.ActiveOrder.Discount01.Value;
                    }
                }

                txtD2.IsEnabled = !this.blockedDiscounts.Contains(this.customer.ActiveOrder.Discount02.Key);
                // Discounts 2 to 6 also require canSuggest. LoadOrderView passes false, so their
                // suggestions are applied only by the header and information handlers, which pass
                // true.
                if ((this.customer.ActiveOrder.Discount02.Value == 0 && this.customer.ActiveOrder.Discount02.Suggestion > 0
                    && customer.ActiveOrder.Discount_Pay_Cond.ToString("N2") != D2BackUp) && canSuggest)
                {
                    this.customer.ActiveOrder.Discount02.Value = this.customer.ActiveOrder.Discount02.Suggestion;
                    customer.ActiveOrder.Discount_Pay_Cond = customer.ActiveOrder.Discount02.Value;
                }

                txtD3.IsEnabled = !this.blockedDiscounts.Contains(this.customer.ActiveOrder.Discount03.Key);
                if ((this.customer.ActiveOrder.Discount03.Value == 0 && this.customer.ActiveOrder.Discount03.Suggestion > 0
                    && customer.ActiveOrder.Discount_Price_Group.ToString("N2") != D3BackUp) && canSuggest)
                {
                    this.customer.ActiveOrder.Discount03.Value = this.customer.ActiveOrder.Discount03.Suggestion;
                    customer.ActiveOrder.Discount_Price_Group = this.customer.ActiveOrder.Discount03.Value;
                }

                txtD4.IsEnabled = !this.blockedDiscounts.Contains(this.customer.ActiveOrder.Discount04.Key);
                if ((this.customer.ActiveOrder.Discount04.Value == 0 && this.customer.ActiveOrder.Discount04.Suggestion > 0
                    && customer.ActiveOrder.Discount_Free.ToString("N2") != D4BackUp) && canSuggest)
                {
                    this.customer.ActiveOrder.Discount04.Value = this.customer.ActiveOrder.Discount04.Suggestion;
                    customer.ActiveOrder.Discount_Free = this.customer.ActiveOrder.Discount04.Value;
                }

                txtD5.IsEnabled = !this.blockedDiscounts.Contains(this.customer.ActiveOrder.Discount05.Key);
                if ((this.customer.ActiveOrder.Discount05.Value == 0 && this.customer.ActiveOrder.Discount05.Suggestion > 0
                    && customer.ActiveOrder.Discount_Customer.ToString("N2") != D5BackUp) && canSuggest)
                {
                    this.customer.ActiveOrder.Discount05.Value = this.customer.ActiveOrder.Discount05.Suggestion;
                    customer.ActiveOrder.Discount_Customer = this.customer.ActiveOrder.Discount05.Value;
                }

                // The bonus discount box is editable only while impacts are calculated, in
                // addition to the blocked-key check.
                txtD6.IsEnabled = !this.blockedDiscounts.Contains(this.customer.ActiveOrder.Discount06.Key) &&
                                  this.customer.ActiveOrder.CalculateImpacts;
                if ((this.customer.ActiveOrder.Discount06.Value == 0 && this.customer.ActiveOrder.Discount06.Suggestion > 0
                    && customer.ActiveOrder.Discount_Bonus.ToString("N2") != D6BackUp) && canSuggest)
                {
                    this.customer.ActiveOrder.Discount06.Value = this.customer.ActiveOrder.Discount06.Suggestion;
                    customer.ActiveOrder.Discount_Bonus = this.customer.ActiveOrder.Discount06.Value;
                }

                // Baselines take the final values as "N2" text in the current culture, such as
                // "5.00" or "5,00". Discount_LostFocus compares raw box text against these
                // strings.
                if (updateBackUp)
                {
                    D1BackUp = this.customer.ActiveOrder.Discount01.Value.ToString("N2");
                    D2BackUp = this.customer.ActiveOrder.Discount02.Value.ToString("N2");
                    D3BackUp = this.customer.ActiveOrder.Discount03.Value.ToString("N2");
                    D4BackUp = this.customer.ActiveOrder.Discount04.Value.ToString("N2");
                    D5BackUp = this.customer.ActiveOrder.Discount05.Value.ToString("N2");
                    D6BackUp = this.customer.ActiveOrder.Discount06.Value.ToString("N2");
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("OrderView::LoadAndFillDicounts", ex);
                // Logged and rethrown.
                throw ex;
            }
        }

        /// <summary>
        /// Static, so the product screen can also call it through origin. It either restores the
        /// customer's temp order with its details and item count or builds a new order with
        /// defaults. In both cases it then sets Field_Aux_2 by origin and copies the impacts
        /// setting onto the order.
        /// </summary>
        public static void OrderClear(Customer customer, string origin = "")
        {
            try
            {
                var app = CALVITORManager.Application();
                // From here on every change is made on the customer object returned by
                // RetrieveCustomerDetails.
                customer = new BLLCustomer(app).RetrieveCustomerDetails(customer);
                var order = new BLLOrder(app).FindTempByCustomer(customer, true);
                // The number in the cart comes from the temp order and is zero when none exists.
                var imCart = order == null ? 0 : new BLLOrderItems(app).RetrieveTotalInCart(order);

                customer.CustomerOrderItemsQuantity = imCart;

                if (order != null)
                {
                    customer.ActiveOrder = order;
                    customer.ActiveOrder = new BLLOrder(app).LoadOrderDetails(customer.ActiveOrder);
                }
                else
                {
                    // No temp order exists, so the customer's temps are cleared and a new order is
                    // built field by field.
                    new BLLOrder(app).ForceClearAllTemps(customer.Customer_Id);
                    customer.CustomerOrderItemsQuantity = 0;

                    customer.ActiveOrder = new CALVITOR.Model.Order();
                    // The mobile id is derived from the partner's id when the customer has a
                    // partner and from the customer id otherwise.
                    customer.ActiveOrder.Mobile_Id = MobileIdHelper.NewIdMobile(customer.Partner != null ? customer.Partner.Partner_Id : customer.Customer_Id);
                    customer.ActiveOrder.OrderItems = new System.Collections.ObjectModel.ObservableCollection<OrderItem>();
                    customer.ActiveOrder.Sales_Organization_Id = customer.Sales_Organization_Id;

                    customer.ActiveOrder.Customer = customer;
                    customer.ActiveOrder.Customer_Id = customer.ActiveOrder.Customer.Customer_Id;
                    // Customers without a Customer_Id are keyed by CNPJ. btnClear_Click uses the
                    // same fallback.
                    if (string.IsNullOrEmpty(customer.ActiveOrder.Customer_Id))
                        customer.ActiveOrder.Customer_Id = customer.CNPJ;

                    customer.ActiveOrder.Partner_Id = app.Settings.PartnerId;
                    customer.ActiveOrder.Partner = new BLLPartner(app).FindById(app.Settings.PartnerId);

                    customer.ActiveOrder.Center_Supplier_Id = customer.CenterSupplier.Center_Supplier_Id;
                    // The supplier is picked among those of the order's sales organisation by the
                    // customer's supplier id. It is null when no match is found.
                    customer.ActiveOrder.CenterSupplier = new BLLCenterSupplier(app).FindSalesOrg(customer.ActiveOrder.Sales_Organization_Id).Where(x => ((CALVITORCenterSupplier)x).Center_Supplier_Id == customer.ActiveOrder.Center_Supplier_Id).FirstOrDefault();

                    // The customer's default price list is kept only if it is among the lists
                    // offered for the new order. Otherwise the id is cleared to empty.
                    customer.ActiveOrder.Price_List_Id = customer.Price_List_Id;
                    var priceList = new BLLPriceList(app).FindByParams(customer.ActiveOrder);
                    if (priceList.Count > 0 &&
                        !string.IsNullOrEmpty(customer.ActiveOrder.Price_List_Id))
                    {
                        customer.PriceList = priceList.Find(x => x.Price_List_Id == customer.ActiveOrder.Price_List_Id);
                    }

                    if (priceList.Count == 0 || customer.PriceList == null)
                    {
                        customer.ActiveOrder.Price_List_Id = "";
                    }

                    // Default header values for a new order: type VENDA, freight CIF with zero
                    // shipping value, and both the creation and estimated billing dates set to
                    // now.
                    customer.ActiveOrder.Type_Order = "VENDA";
                    customer.ActiveOrder.OrderType = OrderType.FindAll().Find(x => x.Order_Type_Id.Equals("VENDA"));
                    customer.ActiveOrder.OrderFreight = new BLLOrderFreight(app).FindAll().Find(x => x.Order_Freight_Id == "CIF");
                    customer.ActiveOrder.Shipping_Type = customer.ActiveOrder.OrderFreight.Type;
                    customer.ActiveOrder.Shipping = customer.ActiveOrder.OrderFreight.Order_Freight_Id;
                    customer.ActiveOrder.Shipping_Value = 0;
                    customer.ActiveOrder.Created_By = app.Settings.PartnerId;
                    customer.ActiveOrder.Date_Creation = DateTime.Now;
                    customer.ActiveOrder.Date_Estimate_Billing = DateTime.Now;
                    customer.ActiveOrder.Distribution_Channel_Id = customer.Distribution_Channel_Id;
                    customer.ActiveOrder.Business_Sector_Id = customer.Business_Sector_Id;

                    // The document type ZVMI is preset only if it is offered. Otherwise the order
                    // starts without a document type, and ValidateFields demands one while the
                    // combo is visible.
                    var docTypes = new BLLDocumentType(app).FindByParams(customer.ActiveOrder, app.Settings);
                    var odocType = docTypes.Find(x => x.Document_Type_Id.Equals("ZVMI"));
                    if (odocType != null)
                    {
                        customer.ActiveOrder.DocumentType = odocType;
                        customer.ActiveOrder.Type_Document = odocType.Document_Type_Id;
                    }

                    // The customer's default payment condition is used. PaymentCondition stays
                    // null when that id is not among the conditions returned for the order.
                    if (!string.IsNullOrEmpty(customer.Payment_Condition_Id))
                    {
                        customer.ActiveOrder.Payment_Condition_Id = customer.Payment_Condition_Id;
                        var paymentCons = new BLLPaymentCondition(app).FindByParams(customer.ActiveOrder);
                        customer.ActiveOrder.PaymentCondition = paymentCons.Find(x => x.Payment_Condition_Id == customer.ActiveOrder.Payment_Condition_Id);
                    }

                    //DESCONTO 01
                    customer.ActiveOrder.Discount01 =BLLDiscount.RetrieveDiscount01(ref app, customer);
                    // Same pairing and override as in LoadAndFillDicounts, but without baselines.
                    // Any positive stored value wins.
                    if (customer.ActiveOrder.Discount_Price_List > 0)
                    {
                        customer.ActiveOrder.Discount01.Value = customer.ActiveOrder.Discount_Price_List;
                    }

                    //DESCONTO 02
                    customer.ActiveOrder.Discount02 =BLLDiscount.RetrieveDiscount02(ref app, customer);
                    if (customer.ActiveOrder.Discount_Pay_Cond > 0)
                    {
                        customer.ActiveOrder.Discount02.Value = customer.ActiveOrder.Discount_Pay_Cond;
                    }

                    //DESCONTO 03
                    customer.ActiveOrder.Discount03 =BLLDiscount.RetrieveDiscount03(ref app, customer);
                    if (customer.ActiveOrder.Discount_Price_Group > 0)
                    {
                        customer.ActiveOrder.Discount03.Value = customer.ActiveOrder.Discount_Price_Group;
                    }

                    //DESCONTO04
                    customer.ActiveOrder.Discount04 =BLLDiscount.RetrieveDiscount04(ref app, customer);
                    if (customer.ActiveOrder.Discount_Free > 0)
                    {
                        customer.ActiveOrder.Discount04.Value = customer.ActiveOrder.Discount_Free;
                    }

                    //DESCONTO05
                    customer.ActiveOrder.Discount05 =BLLDiscount.RetrieveDiscount05(ref app, customer);
                    if (customer.ActiveOrder.Discount_Customer > 0)
                    {
                        customer.ActiveOrder.Discount05.Value = customer.ActiveOrder.Discount_Customer;
                    }

                    //DESCONTO06
                    customer.ActiveOrder.Discount06 =BLLDiscount.RetrieveDiscount06(ref app, customer);
                    if (customer.ActiveOrder.Discount_Bonus > 0)
                    {
                        customer.ActiveOrder.Discount06.Value = customer.ActiveOrder.Discount_Bonus;
                    }

                    // Every discount takes its suggestion when its value is 0. No canSuggest or
                    // blocked-key check applies here.
                    if (customer.ActiveOrder.Discount01.Value == 0 && customer.ActiveOrder.Discount01.Suggestion > 0)
                    {
                        customer.ActiveOrder.Discount01.Value = customer.ActiveOrder.Discount01.Suggestion;
                        customer.ActiveOrder.Discount_Price_List = customer.ActiveOrder.Discount01.Value;
                    }

                    if (customer.ActiveOrder.Discount02.Value == 0 && customer.ActiveOrder.Discount02.Suggestion > 0)
                    {
                        customer.ActiveOrder.Discount02.Value = customer.ActiveOrder.Discount02.Suggestion;
                        customer.ActiveOrder.Discount_Pay_Cond = customer.ActiveOrder.Discount02.Value;
                    }

                    if (customer.ActiveOrder.Discount03.Value == 0 && customer.ActiveOrder.Discount03.Suggestion > 0)
                    {
                        customer.ActiveOrder.Discount03.Value = customer.ActiveOrder.Discount03.Suggestion;
                        customer.ActiveOrder.Discount_Price_Group = customer.ActiveOrder.Discount03.Value;
                    }

                    if (customer.ActiveOrder.Discount04.Value == 0 && customer.ActiveOrder.Discount04.Suggestion > 0)
                    {
                        customer.ActiveOrder.Discount04.Value = customer.ActiveOrder.Discount04.Suggestion;
                        customer.ActiveOrder.Discount_Free = customer.ActiveOrder.Discount04.Value;
                    }

                    if (customer.ActiveOrder.Discount05.Value == 0 && customer.ActiveOrder.Discount05.Suggestion > 0)
                    {
                        customer.ActiveOrder.Discount05.Value = customer.ActiveOrder.Discount05.Suggestion;
                        customer.ActiveOrder.Discount_Customer = customer.ActiveOrder.Discount05.Value;
                    }

                    if (customer.ActiveOrder.Discount06.Value == 0 && customer.ActiveOrder.Discount06.Suggestion > 0)
                    {
                        customer.ActiveOrder.Discount06.Value = customer.ActiveOrder.Discount06.Suggestion;
                        customer.ActiveOrder.Discount_Bonus = customer.ActiveOrder.Discount06.Value;
                    }
                }

                // With no origin, Field_Aux_2 is set to "X". With origin PRODUCT, only a null or
                // empty value is normalised to "". Any other origin leaves the field as it is.
                if (string.IsNullOrEmpty(origin))
                {
                    ((CALVITOROrder)customer.ActiveOrder).Field_Aux_2 = "X";
                }
                else if (origin.Equals("PRODUCT") && string.IsNullOrEmpty(((CALVITOROrder)customer.ActiveOrder).Field_Aux_2))
                {
                    ((CALVITOROrder)customer.ActiveOrder).Field_Aux_2 = "";
                }

                // Runs for both restored and new orders, so the order always follows the current
                // application setting.
                customer.ActiveOrder.CalculateImpactsConfig = app.CalculateImpacts;
                customer.ActiveOrder.ResetCalculateImpacts();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("OrderView::OrderClear", ex);
                // Logged and rethrown with the original stack.
                throw;
            }
        }

        private void Discount_LostFocus(object sender, RoutedEventArgs e)
        {
            // Shared LostFocus handler for txtD1 to txtD6. Each box's DataContext is its Discount.
            // Only the block whose box name matches runs. The bound Discount.Value is copied into
            // the order field, and the text is compared to the baseline. Only when they differ are
            // items recalculated with force and the view reloaded.
            try
            {
                (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
                bool changed = false;

                var control = sender as TextBox;
                var discount = control.DataContext as Discount;

                // Example: limits 0 and 10 with a value of 12 show both limits as "0.00" and
                // "10.00" and return. Neither the baseline nor the order field is touched, so the
                // next valid edit is still compared against the old baseline.
                if (discount.Value > discount.LimitMax ||
                    discount.Value < discount.LimitMin)
                {
                    var msg = string.Format("LIMITE INFERIOR {0}% OU SUPERIOR {1}% FOI ULTRAPASSADO.",
                        discount.LimitMin.ToString("N2"),
                        discount.LimitMax.ToString("N2"));
                    CALVITORManager.ShowTempMessage(false, msg, this);

                    return;
                }

                //DESCONTO 01
                if (control.Name.Equals(txtD1.Name))
                {
                    // An empty box whose baseline is "0.00" is not a change, and neither is an
                    // empty box with an empty baseline. Because text is compared, "5" against a
                    // baseline of "5.00" counts as a change.
                    if (!string.IsNullOrEmpty(txtD1.Text) || D1BackUp != 0.ToString("N2"))
                    {
                        changed |= txtD1.Text != D1BackUp;
                    }
                    // An emptied box is stored as zero text, so clearing it again later is not
                    // seen as a change.
                    D1BackUp = string.IsNullOrEmpty(txtD1.Text) ? 0.ToString("N2") : txtD1.Text;
                    customer.ActiveOrder.Discount_Price_List = customer.ActiveOrder.Discount01.Value;
                }

                //DESCONTO 02
                if (control.Name.Equals(txtD2.Name))
                {
                    if (!string.IsNullOrEmpty(txtD2.Text) || D2BackUp != 0.ToString("N2"))
                    {
                        changed |= txtD2.Text != D2BackUp;
                    }
                    D2BackUp = string.IsNullOrEmpty(txtD2.Text) ? 0.ToString("N2") : txtD2.Text;
                    customer.ActiveOrder.Discount_Pay_Cond = customer.ActiveOrder.Discount02.Value;
                }

                //DESCONTO 03
                if (control.Name.Equals(txtD3.Name))
                {
                    if (!string.IsNullOrEmpty(txtD3.Text) || D3BackUp != 0.ToString("N2"))
                    {
                        changed |= txtD3.Text != D3BackUp;
                    }
                    D3BackUp = string.IsNullOrEmpty(txtD3.Text) ? 0.ToString("N2") : txtD3.Text;
                    customer.ActiveOrder.Discount_Price_Group = customer.ActiveOrder.Discount03.Value;
                }

                //DESCONTO 04
                if (control.Name.Equals(txtD4.Name))
                {
                    if (!string.IsNullOrEmpty(txtD4.Text) || D4BackUp != 0.ToString("N2"))
                    {
                        changed |= txtD4.Text != D4BackUp;
                    }
                    D4BackUp = string.IsNullOrEmpty(txtD4.Text) ? 0.ToString("N2") : txtD4.Text;
                    customer.ActiveOrder.Discount_Free = customer.ActiveOrder.Discount04.Value;
                }

                //DESCONTO 05
                if (control.Name.Equals(txtD5.Name))
                {
                    if (!string.IsNullOrEmpty(txtD5.Text) || D5BackUp != 0.ToString("N2"))
                    {
                        changed |= txtD5.Text != D5BackUp;
                    }
                    D5BackUp = string.IsNullOrEmpty(txtD5.Text) ? 0.ToString("N2") : txtD5.Text;
                    customer.ActiveOrder.Discount_Customer = customer.ActiveOrder.Discount05.Value;
                }

                //DESCONTO 06
                if (control.Name.Equals(txtD6.Name))
                {
                    if (!string.IsNullOrEmpty(txtD6.Text) || D6BackUp != 0.ToString("N2"))
                    {
                        changed |= txtD6.Text != D6BackUp;
                    }
                    D6BackUp = string.IsNullOrEmpty(txtD6.Text) ? 0.ToString("N2") : txtD6.Text;
                    customer.ActiveOrder.Discount_Bonus = customer.ActiveOrder.Discount06.Value;
                }

                // Forced, so items are recalculated even when impacts are not calculated
                // automatically.
                if (changed)
                {
                    RecalculateOrderItems(true);
                }

                // The save is scheduled before the reload. LoadOrderView schedules again and
                // replaces this timer, so only one save follows.
                SaveTempOrderAsync();

                if (changed)
                {
                    LoadOrderView();
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("OrderView::Discount_LostFocus", ex);
                throw ex;
            }
        }

        private void cbDocType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler does nothing when there is no order or no selection. SelectedIndex -1,
            // as set by btnClear_Click, gives a null SelectedValue.
            try
            {
                if (customer.ActiveOrder != null && cbDocType.SelectedValue != null)
                {
                    string selectedType_Document = cbDocType.SelectedValue.ToString();
                    bool changed = customer.ActiveOrder.Type_Document != selectedType_Document;

                    // Returning on an unchanged value keeps programmatic selections from
                    // SelectDocumentType from starting a reload.
                    if (!changed)
                        return;

                    customer.ActiveOrder.Type_Document = selectedType_Document;
                    customer.ActiveOrder.DocumentType = documentTypes.Find(x => x.Document_Type_Id == selectedType_Document);

                    // A receiver is kept only for ZCOF, which ValidateFields requires to have one.
                    if (!selectedType_Document.Equals("ZCOF"))
                        customer.ActiveOrder.Customer_Receiver_Id = "";

                    if (changed)
                    {
                        // Conditions depend on the document type. The order's condition is dropped
                        // when the new type does not offer it.
                        paymentConditions = new BLLPaymentCondition(CALVITORApp).FindByParams(customer.ActiveOrder);
                        customer.ActiveOrder.PaymentCondition =
                            paymentConditions.Find(x => x.Payment_Condition_Id == customer.ActiveOrder.Payment_Condition_Id);
                        if (customer.ActiveOrder.PaymentCondition == null)
                        {
                            customer.ActiveOrder.Payment_Condition_Id = "";
                            customer.ActiveOrder.PaymentCondition = null;
                        }

                        this.PaymentReload();

                        // Discounts are reset and refilled with suggestions allowed. LoadOrderView
                        // then refills them again without suggestions for discounts 2 to 6.
                        ResetDiscounts();
                        LoadAndFillDicounts(true, true);
                        LoadOrderView();

                        // ZCOF needs a receiver, so the information dialog is opened straight away
                        // through the button.
                        if (selectedType_Document.Equals("ZCOF"))
                            CALVITORManager.ButtonClick(btnInfomations);

                        ccProducts.LoadProducts(true);
                    }
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("OrderView::cbDocType_SelectionChanged", ex);
                throw ex;
            }
        }

        private void cbPriceList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // VerifyDataContext disables this combo once the order has items, so a user change
            // normally happens on an empty order. It returns early on no selection or an unchanged
            // id.
            try
            {
                if (customer.ActiveOrder != null && cbPriceList.SelectedValue != null)
                {
                    string selectedPriceList = cbPriceList.SelectedValue.ToString();
                    bool changed = customer.ActiveOrder.Price_List_Id != selectedPriceList;

                    if (!changed)
                        return;

                    customer.ActiveOrder.Price_List_Id = selectedPriceList;
                    customer.ActiveOrder.PriceList = priceList.Find(x => x.Price_List_Id == selectedPriceList);

                    if (changed)
                    {
                        ResetDiscounts();
                        LoadAndFillDicounts(true, true);
                        LoadOrderView();

                        if (customer.ActiveOrder.OrderItems.Count > 0)
                        {
                            // Without force, RecalculateOrderItems does nothing unless
                            // CalculateImpacts is on.
                            RecalculateOrderItems();
                        }

                        SaveTempOrderAsync();

                        ccProducts.LoadProducts(true);
                    }
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("OrderView::cbPriceList_SelectionChanged", ex);
                throw ex;
            }
        }

        private void cbPaymentCond_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changing away from a condition that is already set asks for confirmation, because
            // discount adjustments are discarded. The first choice on an order without a condition
            // does not ask.
            try
            {
                if (customer.ActiveOrder != null && cbPaymentCond.SelectedValue != null)
                {
                    string selectedPaymentCond = cbPaymentCond.SelectedValue.ToString();
                    bool changed = customer.ActiveOrder.Payment_Condition_Id != selectedPaymentCond;

                    if (!changed)
                        return;

                    if (changed && !string.IsNullOrEmpty(customer.ActiveOrder.Payment_Condition_Id))
                    {
                        // btn2Result is the "NÃO ALTERAR" button. SelectPaymentCond puts the
                        // previous selection back, and the SelectionChanged it raises returns
                        // because the id is unchanged.
                        if (CALVITORManager.ShowMessageBox2Buttons("AVISO",
                            "ALTERAR A CONDIÇÃO DE PAGAMENTO IRÁ DESCARTAR TODOS AJUSTES DE DESCONTOS. DESEJA CONTINUAR?",
                            "DESCARTAR DESCONTOS", "NÃO ALTERAR", this).btn2Result)
                        {
                            SelectPaymentCond();
                            e.Handled = true;
                            return;
                        }
                    }

                    customer.ActiveOrder.Payment_Condition_Id = selectedPaymentCond;
                    customer.ActiveOrder.PaymentCondition = paymentConditions.Find(x => x.Payment_Condition_Id == selectedPaymentCond);

                    // Selecting the placeholder gives an empty id and also resets discounts.
                    if (changed || string.IsNullOrEmpty(selectedPaymentCond))
                    {
                        ResetDiscounts();
                        LoadAndFillDicounts(true, true);
                        LoadOrderView();
                    }

                    if (changed && customer.ActiveOrder.OrderItems.Count > 0)
                    {
                        // Item taxes are cleared before a forced recalculation, so they are worked
                        // out again under the new condition.
                        customer.ActiveOrder.OrderItems.ToList().ForEach(x => x.Tax = null);
                        RecalculateOrderItems(true);
                    }

                    SaveTempOrderAsync();
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("OrderView::cbPaymentCond_SelectionChanged", ex);
                throw ex;
            }
        }

        public void SaveTempOrderAsync()
        {
            // Debounce: each call stops the pending timer and starts a new one-second timer, so a
            // burst of calls saves once. Example: three keystrokes 0.3 s apart in the purchase
            // order box produce one save one second after the last. The DispatcherTimer ticks on
            // the UI thread, and faults of the save task are written to the console.
            if (saveOrderAuto != null)
            {
                saveOrderAuto.Stop();
            }

            saveOrderAuto = new DispatcherTimer();
            saveOrderAuto.Interval = TimeSpan.FromSeconds(1);
            saveOrderAuto.Tick += new EventHandler((s, w) =>
            {
                SaveOrder().ContinueWith(t =>
                {
                    Console.WriteLine(t.Exception);
                }, TaskContinuationOptions.OnlyOnFaulted);
            });

            saveOrderAuto.Start();
        }

        /// <summary>
        /// Stops the timer so its tick does not repeat, then runs SaveTemp on the thread pool with
        /// whatever customer.ActiveOrder holds when the task starts. Errors are logged and not
        /// rethrown.
        /// </summary>
        public async Task SaveOrder()
        {
            try
            {
                saveOrderAuto.Stop();

                await Task.Run(() =>
                {
                    new BLLOrder(CALVITORApp).SaveTemp(customer.ActiveOrder, false);
                });
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("OrderView::SaveOrder", ex);
            }
        }

        private void dgOrderItemsMouseDoubleClick_Event(object sender, MouseButtonEventArgs e)
        {
            // Opens the product information modal for the double-clicked row. After each modal the
            // items are reloaded. If the user picked another product in the modal's list and it
            // reports Sucess, the loop opens the modal again for that product, keeping the
            // original row's Bonus flag.
            try
            {
                OrderItem orderItem = dgOrderItems.SelectedValue as OrderItem;

                if (dgOrderItems.SelectedValue == null)
                    return;

                CALVITOR.Model.Product product = new CALVITOR.Model.Product { Product_Id = ((CALVITOROrderItem)orderItem).Product_Id };
                while (product != null)
                {
                    // Re-queried on every pass, so upd reflects items added in the previous modal.
                    // It is true when the order already has this product with the same Bonus
                    // value.
                    var orderitems = new BLLOrderItems(CALVITORApp).FindByOrder(CALVITORApp.SelectedCustomer.ActiveOrder);
                    bool upd = false;
                    upd = orderitems.Exists(x => ((CALVITOROrderItem)x).Product_Id == ((CALVITORProduct)product).Product_Id && ((CALVITOROrderItem)x).Bonus.Equals(((CALVITOROrderItem)orderItem).Bonus));

                    var productDetail = new Product.ProductInformationView(((CALVITORProduct)product).Product_Id, ((CALVITOROrderItem)orderItem).Bonus.Equals("X"), upd);
                    CALVITORManager.ShowModal(productDetail, this);
                    ReloadItems();

                    product = null;
                    if (productDetail.lvProducts.SelectedItem != null && productDetail.Sucess)
                    {
                        product = productDetail.lvProducts.SelectedItem as CALVITOR.Model.Product;
                    }
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("OrderView::dgOrderItemsMouseDoubleClick_Event", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Detaches the order's items, shows the loader and loads the order details on a new
        /// BackgroundWorker. The completion handler then replaces the active order and rebinds the
        /// grid.
        /// </summary>
        public void ReloadItems()
        {
            // The items are nulled until the background load finishes. If the load fails, the
            // completion handler puts the previous items back.
            itemsBeforeReload = customer.ActiveOrder.OrderItems ?? itemsBeforeReload;
            customer.ActiveOrder.OrderItems = null;

            ucLoaderOrderItems.Visibility = Visibility.Visible;

            // Started from the UI thread, so the completion handler runs back on the UI thread and
            // may touch controls.
            backgroundWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            var dic = new Dictionary<string, object>() { { "Customer", this.customer } };
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

            backgroundWorker.RunWorkerAsync(dic);
        }

        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread. The customer comes from the argument dictionary, with a new
            // Customer when the key is missing. The loaded order is passed to the completion
            // handler through e.Result.
            try
            {
                var data = e.Argument as Dictionary<string, object>;
                var customer = data.ContainsKey("Customer") ? data["Customer"] as Customer : new Customer();

                e.Result = new BLLOrder(CALVITORManager.Application()).LoadOrderDetails(customer.ActiveOrder);
            }
            catch (Exception)
            {
                // Any load failure reaches the completion handler in e.Error.
                throw;
            }
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run only hides the loader. A failed run restores the detached items and
            // reports the error. A successful run replaces ActiveOrder with the loaded order and
            // refreshes the grid, footer, count, save and button states.
            try
            {
                if (e.Cancelled)
                {
                    ucLoaderOrderItems.Visibility = Visibility.Collapsed;
                    return;
                }

                if (e.Error != null)
                {
                    customer.ActiveOrder.OrderItems = itemsBeforeReload;
                    ucLoaderOrderItems.Visibility = Visibility.Collapsed;
                    CALVITORManager.ExceptionHandling(e.Error, this, true);
                    return;
                }

                customer.ActiveOrder = e.Result as CALVITOR.Model.Order;
                dgOrderItems.ItemsSource = null;
                // Like LoadOrderView, the grid shows only items whose Bonus is not "X".
                dgOrderItems.ItemsSource =
                    new System.Collections.ObjectModel.ObservableCollection<OrderItem>(
                        customer.ActiveOrder.OrderItems.ToList()
                                .FindAll(x => !((CALVITOROrderItem)x).Bonus.Equals("X")));

                FillFooter();
                // The customer's count includes bonus items, unlike the grid.
                customer.CustomerOrderItemsQuantity = customer.ActiveOrder.OrderItems.Count;
                SaveTempOrderAsync();

                // DataContext is not reassigned here, so no DataContextChanged event fires and
                // button states have to be checked directly.
                this.VerifyDataContext();

                ucLoaderOrderItems.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("OrderView::backgroundWorker_RunWorkerCompleted", ex);
                // Logged and rethrown.
                throw ex;
            }
        }

        private void RecalculateOrderItems(bool forceCalc = false)
        {
            // Skipped unless impacts are calculated or the caller forces it. After recalculating,
            // the items are saved to temp and the footer is refreshed under a splash.
            if (!customer.ActiveOrder.CalculateImpacts && !forceCalc)
                return;

            App.Loader.StartSplash("RECALCULANDO ITENS ...", this, true);
            // Passed by ref, so the BLL call may replace this view's customer.
            new BLLOrderItems(CALVITORApp).RecalculateItems(ref customer);
            new BLLOrderItems(CALVITORApp).SaveTempItems(customer, customer.ActiveOrder.OrderItems.ToList());
            FillFooter();
            App.Loader.Complete(true);
        }

        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            // Runs only on SIM. Errors while clearing temps are logged and do not stop the reset
            // that follows.
            MessageBox2Buttons retornoMessageBox = CALVITORManager.ShowMessageBox2Buttons("CONFIRMAÇÃO", "DESEJA LIMPAR ESTE PEDIDO?", "SIM", "NÃO", this);
            if (retornoMessageBox.btn1Result)
            {
                try
                {
                    App.Loader.StartSplash("LIMPANDO ORDEM ...", this, true);

                    string id = string.IsNullOrEmpty(customer.Customer_Id) ? customer.CNPJ : customer.Customer_Id;
                    new BLLOrder(CALVITORApp).ForceClearAllTemps(id);
                }
                catch (Exception exception)
                {
                    BaseLogger.Instance.Error("OrderView::btnClear_Click", exception);
                }

                App.Loader.Complete(true);

                // Clearing the selections gives null SelectedValues, which the three
                // SelectionChanged handlers ignore.
                cbDocType.SelectedIndex = -1;
                cbPaymentCond.SelectedIndex = -1;
                cbPriceList.SelectedIndex = -1;

                // Called directly, so the order is restored or rebuilt even when the current one
                // has SalesWasOpen set.
                OrderClear(customer);
                LoadOrderView();
                // Puts this view's customer back as the application's selected customer after the
                // rebuild.
                CALVITORManager.Application().SelectedCustomer = customer;

                ccProducts.txtSearchProduct.Text = "";
                ccProducts.LoadProducts(true);
            }
        }

        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            // Three paths. A document type listed under the ORDER_DOC_TYPE_EDIT setup key on an
            // order in edit is sent as "ED". An order waiting for approval opens the AP/RC popup.
            // Anything else is sent without an approval code.
            if (new BLLSetup().FindKey("ORDER_DOC_TYPE_EDIT").Contains(customer.ActiveOrder.Type_Document) &&
                customer.ActiveOrder.Status_Order_Desc == OrderStatus.OrderStatusDesc(OrderStatus.InEdit))
            {
                Send("ED");
            }
            else if (customer.ActiveOrder.Status_Order == CALVITOR.Model.Enum.OrderStatus.WaitingForApproval)
            {
                PopUp.IsOpen = !PopUp.IsOpen;
            }
            else
            {
                Send();
            }
        }

        private void lvSend_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Clicks without a selected entry are ignored. The entry's key is passed to Send as
            // the approval code.
            ListView lv = (sender as ListView);
            if (lv.SelectedIndex < 0)
                return;

            KeyValuePair<string, string> selected = (KeyValuePair<string, string>)lv.SelectedValue;
            this.Send(selected.Key);
        }

        private void Send(string aprov = "")
        {
            // Checks run in order and any failure stops the send. They cover header fields,
            // invalid non-bonus items, bonus cost against sale value, bonus items with zero
            // quantity, and whether the bonus discount reached any sale item. Only then is
            // confirmation asked.
            if (!ValidateFields())
                return;

            if (customer.ActiveOrder.OrderItems.ToList().FindAll(x => !x.IsOK && !((CALVITOROrderItem)x).Bonus.Equals("X")).Count > 0)
            {
                CALVITORManager.ShowMessageBox1Button("", "ITENS INVÁLIDOS, FAVOR VERIFIQUE.", "OK", this);
                return;
            }

            // cost totals items marked "X" and sale totals all others. Example: bonus items worth
            // 100 against sale items worth 80 are rejected. An order with no sale items gives 0 >=
            // 0 and is rejected too.
            var cost = customer.ActiveOrder.OrderItems.ToList().FindAll(x => ((CALVITOROrderItem)x).Bonus.Equals("X")).Sum(x => ((CALVITOROrderItem)x).Value_Total);
            var sale = customer.ActiveOrder.OrderItems.ToList().FindAll(x => !((CALVITOROrderItem)x).Bonus.Equals("X")).Sum(x => ((CALVITOROrderItem)x).Value_Total);

            if (cost >= sale)
            {
                CALVITORManager.ShowMessageBox1Button("", "ITENS BONIFICADOS INVÁLIDOS, FAVOR VERIFIQUE.", "OK", this);
                return;
            }

            if (cost > 0)
            {
                // When bonus items exist, each must have a purchased quantity above zero.
                if (customer.ActiveOrder.OrderItems.Count(x => ((CALVITOROrderItem)x).Bonus.Equals("X") && ((CALVITOROrderItem)x).Quantity_Purchased == 0) > 0)
                {
                    CALVITORManager.ShowMessageBox1Button("", "ITENS BONIFICADOS INVÁLIDOS, FAVOR VERIFIQUE.", "OK", this);
                    return;
                }
            }

            if (cost > 0)
            {
                // When bonus items exist, at least one sale item must have Value different from
                // Value_Without_Bonus. Otherwise the bonus discount was too small to apply and the
                // send stops.
                if (customer.ActiveOrder.OrderItems.Count(x => !((CALVITOROrderItem)x).Bonus.Equals("X") && ((CALVITOROrderItem)x).Value != ((CALVITOROrderItem)x).Value_Without_Bonus) == 0)
                {
                    CALVITORManager.ShowMessageBox1Button("", "NÃO FOI APLICADO O DESCONTO DA BONIFICAÇÃO NOS ITENS DE VENDA PORQUE O VALOR CALCULADO É INFERIOR A R$ 0,01.", "OK", this);
                    return;
                }
            }

            MessageBox2Buttons retornoMessageBox = CALVITORManager.ShowMessageBox2Buttons("CONFIRMAÇÃO", "DESEJA ENVIAR ESTA ORDEM DE VENDA?", "ENVIAR", "REVISAR", this);
            if (retornoMessageBox.btn1Result)
            {
                try
                {
                    string msg = string.Empty;

                    App.Loader.StartSplash("ENVIANDO ORDEM DE VENDA ...", this, true);

                    // The creation date is reset to the moment of sending.
                    customer.ActiveOrder.Date_Creation = DateTime.Now;
                    // Pre-customers, meaning temp customers or those keyed by CNPJ, are saved with
                    // their CNPJ as Customer_Id through SaveTemp with true. The order is neither
                    // submitted nor synchronised.
                    if (customer.IsCustomerTemp || customer.IsCNPJCustomerId)
                    {
                        customer.ActiveOrder.Customer_Id = customer.CNPJ;
                        new BLLOrder(CALVITORApp).SaveTemp(customer.ActiveOrder, true);

                        msg = "PEDIDO PARA PRÉ-CLIENTE CRIADO COM SUCESSO. AGUARDANDO CRIAÇÃO DO CLIENTE PARA ENVIO DO PEDIDO.";
                    }
                    else
                    {
                        // For an edit, the order's status fields are set for the Created state
                        // before submission.
                        if (aprov.Equals("ED"))
                        {
                            customer.ActiveOrder.Status_Order_Desc = "AGUARDANDO SINCRONIZAÇÃO";
                            customer.ActiveOrder.Status_Order = OrderStatus.OrderStatusDesc(CALVITOR.Model.Enum.OrderStatus.Created);
                        }

                        // The order is submitted with the approval code, and the SyncOrder group
                        // is synchronised immediately.
                        new BLLOrder(CALVITORApp).SaveAndSubmit(CALVITORManager.Application().Settings, customer, aprov);

                        new BLLSynchronization(CALVITORApp).SynchronizeGroup("SyncOrder", true);

                        msg = "ORDEM DE VENDA CRIADA COM SUCESSO.";
                        // AP reads APROVADO, ED or ES reads EDITADO, and any other non-empty code,
                        // such as RC, reads RECUSADO.
                        if (!string.IsNullOrEmpty(aprov))
                        {
                            msg = string.Format("PEDIDO {0} COM SUCESSO.",
                                aprov.Equals("AP") ? "APROVADO" : (aprov.Equals("ED") || aprov.Equals("ES")) ? "EDITADO" : "RECUSADO");
                        }
                    }


                    // Both paths record a return entry keyed by the order's mobile id.
                    new BLLReturns(CALVITORApp).Save(customer.ActiveOrder.Mobile_Id, "ORDER", customer.ActiveOrder.Mobile_Id, customer.ActiveOrder.Customer.Name_Company);

                    // Nulling the order makes LoadOrderView start a new one through OrderClear.
                    customer.ActiveOrder = null;
                    LoadOrderView();
                    ccProducts.LoadProducts(true);

                    App.Loader.Complete(true);
                    CALVITORManager.ShowTempMessage(true, msg, this);
                }
                catch (Exception exception)
                {
                    // Known failures are recognised by their exact exception message and shown as
                    // temporary messages. Anything else is logged and rethrown.
                    if (exception.Message == "order_wait_customer")
                    {
                        CALVITORManager.ShowTempMessage(false, "NÃO FOI POSSÍVEL SALVAR O PEDIDO DESTE PRÉ-CLIENTE.", this);
                    }
                    else if (exception.Message == "order_generic_error")
                    {
                        CALVITORManager.ShowTempMessage(false, "NÃO FOI POSSÍVEL ENVIAR O PEDIDO.", this);
                    }
                    else
                    {
                        BaseLogger.Instance.Error("OrderView::Send", exception);
                        throw exception;
                    }
                }
            }
        }

        private void btnBonification_Click(object sender, RoutedEventArgs e)
        {
            // Bonuses need impacts calculated. If they are off, the user is asked. NÃO cancels.
            // SIM persists the setting and recalculates, as LoadOrderView does, before the
            // bonification dialog opens. A result with neither button set also goes on to the
            // dialog.
            if (!ValidateFields())
                return;

            if (!customer.ActiveOrder.CalculateImpactsConfig)
            {
                var retorno = CALVITORManager.ShowMessageBox2Buttons("", CALVITORApp.FindResource("enable_calc_impacts"), "SIM", "NÃO", this);

                if (retorno.btn2Result)
                {
                    return;
                }
                else if (retorno.btn1Result)
                {
                    var repConfigTemp = BaseBLL.ReadTemp<RepSalesConfig>();
                    repConfigTemp[0].CalculateImpacts = true;
                    CALVITORApp.CalculateImpacts = repConfigTemp[0].CalculateImpacts;
                    BaseBLL.SaveTemp(repConfigTemp);

                    customer.ActiveOrder.CalculateImpactsConfig = CALVITORApp.CalculateImpacts;
                    ((CALVITOROrder)customer.ActiveOrder).Value_Total = 0;
                    customer.ActiveOrder.ResetCalculateImpacts();

                    this.Calculate();
                    FillFooter();

                    SaveTempOrderAsync();
                }
            }

            // Kept so the bonus discount can be put back when the dialog is not successful.
            var discount = ((CALVITOROrder)customer.ActiveOrder).Discount_Bonus;

            OrderBonificationView orderBonification = new OrderBonificationView(this);
            CALVITORManager.ShowModal(orderBonification, this);
            if (orderBonification.Success)
            {
                App.Loader.StartSplash("APLICANDO BONIFICAÇÃO ...", this, true);
                // Not forced, so the recalculation runs only while CalculateImpacts is on.
                RecalculateOrderItems();
                App.Loader.Complete(true);
            }
            else
            {
                ((CALVITOROrder)customer.ActiveOrder).Discount_Bonus = discount;
            }

            // Runs whatever the dialog's outcome, so the grid reflects any items the dialog
            // changed.
            ReloadItems();
        }

        private void btnSuggestion_Click(object sender, RoutedEventArgs e)
        {
            // The item count before and after the suggestion modal decides whether items are
            // recalculated. Example: 4 items before and 6 after triggers a recalculation. The
            // reload always runs.
            if (!ValidateFields())
                return;

            var canReload = CALVITORApp.SelectedCustomer.ActiveOrder.OrderItems.Count;
            OrderSuggestionView orderSuggestion = new OrderSuggestionView(ccProducts.products.ToList());
            CALVITORManager.ShowModal(orderSuggestion, this);

            if (canReload != CALVITORApp.SelectedCustomer.ActiveOrder.OrderItems.Count)
            {
                RecalculateOrderItems();
            }

            ReloadItems();
        }

        private void btnInfomations_Click(object sender, RoutedEventArgs e)
        {
            // Shows the information modal without a close button. On success, a confirmation uses
            // the modal's title and the footer is refreshed. When the modal asks for product
            // reload, the price list may be reselected, discounts are rebuilt and products reload.
            // Items are reloaded afterwards whenever impacts are off, whatever the modal's result.
            OrderInformationsView orderInformations = new OrderInformationsView();
            CALVITORManager.ShowModalWithoutCloseButton(orderInformations, this);
            if (orderInformations.Sucess)
            {
                string msg = string.Format(CALVITORManager.Resource("saved_successfully"), orderInformations.txtTitle.Text);
                CALVITORManager.ShowTempMessage(true, msg, this);

                FillFooter();
                if (orderInformations.ReloadProducts)
                {
                    // The price list combo is rebuilt only when the order still has no price list
                    // id.
                    if (string.IsNullOrEmpty(customer.ActiveOrder.Price_List_Id))
                    {
                        var priceList = new BLLPriceList(CALVITORApp).FindByParams(customer.ActiveOrder);
                        cbPriceList.ItemsSource = priceList;
                        // Clearing the selection first produces a null SelectedValue, which
                        // cbPriceList_SelectionChanged ignores.
                        cbPriceList.SelectedIndex = -1;
                        cbPriceList.Visibility = priceList.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                        if (priceList.Count > 0)
                        {
                            if (customer.ActiveOrder.PriceList == null)
                            {
                                customer.ActiveOrder.PriceList = priceList.Find(x => x.Price_List_Id == customer.Price_List_Id);
                                if (customer.ActiveOrder.PriceList != null)
                                {
                                    // The id is written before SelectedItem is set, so the
                                    // selection handler sees no change and does not reset
                                    // discounts again.
                                    customer.ActiveOrder.Price_List_Id = customer.ActiveOrder.PriceList.Price_List_Id;
                                }
                                cbPriceList.SelectedItem = customer.ActiveOrder.PriceList;
                            }
                            else
                            {
                                cbPriceList.SelectedItem = priceList.Find(x => x.Price_List_Id == customer.ActiveOrder.Price_List_Id);
                            }
                        }
                    }

                    // Discounts are rebuilt with suggestions allowed, because the information
                    // changes can alter which discounts apply.
                    ResetDiscounts();
                    LoadAndFillDicounts(true, true);
                    LoadOrderView();
                    ccProducts.LoadProducts(false);
                }
                if (!customer.ActiveOrder.CalculateImpacts)
                {
                    ReloadItems();
                }
            }
            else
            {
                if (!customer.ActiveOrder.CalculateImpacts)
                {
                    ReloadItems();
                }
            }
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.VerifyDataContext();
        }

        private void VerifyDataContext()
        {
            // Sets button and combo states from customer.ActiveOrder, not from DataContext, which
            // here serves only as a guard.
            if (this.DataContext == null)
                return;

            // Only an exact CALVITOR.Model.Order data context is handled. Null, which is set at the
            // start of LoadOrderView, and any subtype are ignored.
            if (this.DataContext.GetType() != typeof(CALVITOR.Model.Order))
                return;

            // Document type and price list are locked once the order has any item.
            cbDocType.IsEnabled = customer.ActiveOrder.OrderItems.Count == 0;
            cbPriceList.IsEnabled = customer.ActiveOrder.OrderItems.Count == 0;

            // Bonification is enabled only when the BLL reports that the order has a bonus.
            bool HasBonus = new BLLOrder(CALVITORApp).HasOrderBonus(this.customer);
            btnBonification.IsEnabled = HasBonus;
            btnSuggestion.IsEnabled = true;

            var itensQnt = customer.ActiveOrder.OrderItems.ToList().FindAll(x => !((CALVITOROrderItem)x).Bonus.Equals("X") && !x.IsAvailable).Count;
            btnSend.IsEnabled = customer.ActiveOrder.OrderItems.Count > 0 && itensQnt == 0;

            btnCalculate.Visibility = customer.ActiveOrder.CalculateImpacts ? Visibility.Collapsed : Visibility.Visible;
            btnSend.Visibility = btnCalculate.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

            btnDigRapida.IsEnabled = itensQnt == 0;

            // Extra pass for a visible and enabled Send button. Items with any Bonus value are
            // checked against the availability list, and a single missing product disables Send.
            // LoadOrderView checks only items without a Bonus.
            if (btnSend.IsEnabled && btnSend.Visibility == Visibility.Visible)
            {
                var items = customer.ActiveOrder.OrderItems.ToList().FindAll(x => !string.IsNullOrEmpty(((CALVITOROrderItem)x).Bonus));

                List<string> productAvailabilitys = new BLLOrder(CALVITORManager.Application()).VerifyOrderProductAvailability(customer, true);

                for (int i = 0; i < items.Count; i++)
                {
                    if (!productAvailabilitys.Contains(((CALVITOROrderItem)items[i]).Product_Id))
                    {
                        btnSend.IsEnabled = false;
                    }
                }
            }
        }

        public bool ValidateFields()
        {
            // Combos are checked only while visible. The payment condition must exist and have a
            // non-empty id, so the "SELECIONE" placeholder fails. Example: a valid document type
            // with the placeholder selected returns false and shows the header message once.
            bool fieldsFiled = true;

            if (cbDocType.Visibility == Visibility.Visible && customer.ActiveOrder.DocumentType == null)
                fieldsFiled = false;
            if (cbPaymentCond.Visibility == Visibility.Visible && customer.ActiveOrder.PaymentCondition == null)
                fieldsFiled = false;
            else if (cbPaymentCond.Visibility == Visibility.Visible && string.IsNullOrEmpty(customer.ActiveOrder.PaymentCondition.Payment_Condition_Id))
                fieldsFiled = false;
            if (cbPriceList.Visibility == Visibility.Visible && customer.ActiveOrder.PriceList == null)
                fieldsFiled = false;

            // ZCOF without a receiver shows its own message and returns before the generic header
            // message.
            if (customer.ActiveOrder.Type_Document == "ZCOF" && string.IsNullOrEmpty(customer.ActiveOrder.Customer_Receiver_Id))
            {
                CALVITORManager.ShowMessageBox1Button("", "NECESSÁRIO INFORMAR O RECEBEDOR DA MERCADORIA EM INFORMAÇÕES.", "OK", this);
                return false;
            }

            if (!fieldsFiled)
                CALVITORManager.ShowMessageBox1Button("", "PREENCHA O CABEÇALHO DO PEDIDO ANTES.", "OK", this);

            return fieldsFiled;
        }

        private void FillFooter()
        {
            // Recomputes the footer from items whose Value_Total is above zero. It sums totals,
            // freight, IPI, ST and reductions, and turns commission, reward, ICMS, COFINS and PIS
            // into percentages. It writes the merchandise total to Value_Net and the invoice total
            // to Value_Total. Any exception inside is caught and discarded, leaving the footer
            // partly updated.
            try
            {
                var repConfigTemp = BaseBLL.ReadTemp<RepSalesConfig>();


                // The commission panel is collapsed for document types that cannot carry
                // commission. Otherwise it is Visible only when the configuration shows commission
                // and the supervisor check authorises it, and Hidden otherwise, which keeps its
                // layout space.
                if (!BLLOrder.CanCalculateCommission(((CALVITOROrder)customer.ActiveOrder).Type_Document))
                    spCommission.Visibility = Visibility.Collapsed;
                else
                    spCommission.Visibility = repConfigTemp[0].ShowCommission && new BLLSupervisor(CALVITORApp).AuthorizedShowComissionForPreposto(CALVITORApp.Settings.PartnerId, CALVITORApp.SelectedSalesOrganization)
                    ? Visibility.Visible
                    : Visibility.Hidden;


                decimal eValue_VendaTotal = default(decimal);
                decimal eValue_Frete = default(decimal);
                decimal eValue_IPI = default(decimal);
                decimal eValue_ST = default(decimal);
                decimal eValue_Reduction = default(decimal);
                decimal eValue_Comission = default(decimal);
                decimal eValue_Recompensa = default(decimal);

                //ICMS //COFINS //PIS
                decimal eValue_ICMS = default(decimal);
                decimal eValue_VendaTotalIcms = default(decimal);
                decimal eValue_VendaTotalIcmsFrete = default(decimal);
                decimal eValue_ICMSReducao = default(decimal);

                decimal eValue_COFINS = default(decimal);
                decimal eValue_PIS = default(decimal);

                for (int xItens = 0; xItens < customer.ActiveOrder.OrderItems.Count; xItens++)
                {
                    // Items with a total of zero or less contribute nothing to any sum.
                    if (!(((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).Value_Total <= 0))
                    {
                        //Descontos e Fretes
                        eValue_VendaTotal += ((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).Value_Total;
                        eValue_Frete += ((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).Shipping_Value;
                        eValue_IPI += Math.Round(((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).IPI_Value, 2, MidpointRounding.AwayFromZero);
                        eValue_ST += Math.Round(((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).ST_Value, 2, MidpointRounding.AwayFromZero);
                        eValue_Reduction += Math.Round(((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).Reduction_Value, 2, MidpointRounding.AwayFromZero);

                        eValue_Comission += Math.Round(((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).Comission, 2, MidpointRounding.AwayFromZero);
                        eValue_Recompensa += Math.Round(((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).Recompense, 2, MidpointRounding.AwayFromZero);

                        //ICMS //COFINS //PIS
                        decimal eValueIcmsAliquot = ((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).ICMS_Aliquot;
                        // ICMS contribution per item is the value rounded to 6 places times the
                        // rate over 100. Example: ICMS_Value 1000 at rate 18 adds 180.
                        decimal eValueIcms = Math.Round(((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).ICMS_Value, 6, MidpointRounding.AwayFromZero);
                        eValue_ICMS += Math.Round(eValueIcms * (eValueIcmsAliquot / 100), 6);

                        // Items with an ICMS reduction add it to the reduction sum. Only items
                        // without one contribute their total and freight to the ICMS base.
                        decimal eValueIcmsReducao = ValueICMSReductionForItem(customer.ActiveOrder, customer.ActiveOrder.OrderItems[xItens]);
                        eValue_ICMSReducao += eValueIcmsReducao;
                        if (eValueIcmsReducao == 0)
                        {
                            eValue_VendaTotalIcms += ((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).Value_Total;
                            eValue_VendaTotalIcmsFrete += ((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).Shipping_Value;
                        }

                        decimal eValueCofinsAliquot = ((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).COFINS_Aliquot;
                        decimal eValueCofins = Math.Round(((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).COFINS_Value, 6);
                        eValue_COFINS += Math.Round(eValueCofins * (eValueCofinsAliquot / 100), 6);

                        decimal eValuePisAliquot = ((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).PIS_Aliquot;
                        decimal eValuePis = Math.Round(((CALVITOROrderItem)customer.ActiveOrder.OrderItems[xItens]).PIS_Value, 6);
                        eValue_PIS += Math.Round(eValuePis * (eValuePisAliquot / 100), 6);
                    }
                }

                ((CALVITOROrder)customer.ActiveOrder).Value_Total = eValue_VendaTotal;
                if (eValue_VendaTotal > 0)
                {
                    // Percentages are taken over total minus reduction. Example: total 1000,
                    // reduction 0, commission 50 and reward 10 give a commission of (50 − 10) /
                    // 1000 × 100 = 4.00% and a reward of 1.00%.
                    eValue_Comission -= eValue_Recompensa;
                    eValue_Comission = ((eValue_Comission / (eValue_VendaTotal - eValue_Reduction)) * 100);
                    eValue_Recompensa = ((eValue_Recompensa / (eValue_VendaTotal - eValue_Reduction)) * 100);

                    //ICMS
                    eValue_ICMS -= eValue_ICMSReducao;

                    // CONSUMO orders, compared in upper case, also include IPI in the ICMS base.
                    // Example: ICMS 180 with no reduction over a base of 1000 and no freight gives
                    // 18.00%.
                    if (((CALVITOROrder)customer.ActiveOrder).Type_Order.ToUpper().Equals("CONSUMO"))
                    {
                        if (eValue_VendaTotalIcms + eValue_IPI + eValue_VendaTotalIcmsFrete > 0)
                        {
                            eValue_ICMS = (eValue_ICMS * 100) / (eValue_VendaTotalIcms + eValue_IPI + eValue_VendaTotalIcmsFrete);
                        }
                    }
                    else if (eValue_VendaTotalIcms + eValue_VendaTotalIcmsFrete > 0)
                    {
                        eValue_ICMS = (eValue_ICMS * 100) / (eValue_VendaTotalIcms + eValue_VendaTotalIcmsFrete);
                    }

                    //COFINS
                    eValue_COFINS = (eValue_COFINS * 100) / (eValue_VendaTotal + eValue_Frete);

                    //PIS
                    eValue_PIS = (eValue_PIS * 100) / (eValue_VendaTotal + eValue_Frete);
                }

                decimal value = 0;
                // The freight id is compared with two setup keys. The percent key gives total ×
                // Shipping_Value / 100, so 1000 at 5 adds 50. The value key adds Shipping_Value as
                // is, and any other freight adds 0.
                string percShipping = new BLLSetup().FindKey("ORDER_SHIPPING_PERC").First();
                string valShip = new BLLSetup().FindKey("ORDER_SHIPPING_VAL").First();
                if (customer.ActiveOrder.OrderFreight.Order_Freight_Id.Equals(percShipping))
                {
                    value = eValue_VendaTotal * (((CALVITOROrder)customer.ActiveOrder).Shipping_Value / 100m);
                }
                else if (customer.ActiveOrder.OrderFreight.Order_Freight_Id.Equals(valShip))
                {
                    value = ((CALVITOROrder)customer.ActiveOrder).Shipping_Value;
                }

                // Value_Net keeps the merchandise total before taxes and freight are added below.
                this.txtProductsTotalValue.Text = ShowCalculatedData(((CALVITOROrder)customer.ActiveOrder).Value_Total.ToString("c"));
                ((CALVITOROrder)customer.ActiveOrder).Value_Net = ((CALVITOROrder)customer.ActiveOrder).Value_Total;
                this.txtIPI.Text = ShowCalculatedData(eValue_IPI.ToString("c"));
                this.txtST.Text = ShowCalculatedData(eValue_ST.ToString("c"));
                this.txtReduction.Text = ShowCalculatedData(eValue_Reduction.ToString("c"));
                // Invoice total is merchandise plus IPI, ST and freight, minus reduction. Example:
                // 1000 + 50 + 20 + 50 − 10 = 1110.
                eValue_VendaTotal = (eValue_VendaTotal + eValue_IPI + eValue_ST + value) - eValue_Reduction;
                this.txtTotalValueNF.Text = ShowCalculatedData(eValue_VendaTotal.ToString("c"));

                // With no items, every percentage shows 0.00%.
                int itensQnt = customer.ActiveOrder.OrderItems.Count;
                if (itensQnt > 0)
                {
                    this.txtICMS.Text = ShowCalculatedData(eValue_ICMS.ToString("N2") + "%");
                    this.txtCOFINS.Text = ShowCalculatedData(eValue_COFINS.ToString("N2") + "%");
                    this.txtPIS.Text = ShowCalculatedData(eValue_PIS.ToString("N2") + "%");
                    this.txtComission.Text = ShowCalculatedData(eValue_Comission.ToString("N2") + "%");
                    this.txtIndenization.Text = ShowCalculatedData(eValue_Recompensa.ToString("N2") + "%");
                }
                else
                {
                    this.txtICMS.Text = ShowCalculatedData(0.ToString("N2") + "%");
                    this.txtCOFINS.Text = ShowCalculatedData(0.ToString("N2") + "%");
                    this.txtPIS.Text = ShowCalculatedData(0.ToString("N2") + "%");
                    this.txtComission.Text = ShowCalculatedData(0.ToString("N2") + "%");
                    this.txtIndenization.Text = ShowCalculatedData(0.ToString("N2") + "%");
                }

                ((CALVITOROrder)customer.ActiveOrder).Value_Total = eValue_VendaTotal;
                // Leaving the total at zero while impacts are off is what LoadOrderView reads as
                // not yet calculated.
                if (!customer.ActiveOrder.CalculateImpactsConfig)
                {
                    ((CALVITOROrder)customer.ActiveOrder).Value_Total = 0;
                }
            }
            catch { }
        }

        private string ShowCalculatedData(string data)
        {
            // Values are replaced by "-" while the order does not calculate impacts.
            if (!customer.ActiveOrder.CalculateImpacts)
                return "-";
            else
                return data;
        }

        private void ResetDiscounts()
        {
            // Enables all boxes, drops the six Discount objects, zeroes their order fields and
            // clears the baselines. Every caller follows with LoadAndFillDicounts, which retrieves
            // them again. With zero fields nothing stored overrides, and suggestions can apply.
            txtD1.IsEnabled = true;
            txtD2.IsEnabled = true;
            txtD3.IsEnabled = true;
            txtD4.IsEnabled = true;
            txtD5.IsEnabled = true;
            txtD6.IsEnabled = true;

            this.customer.ActiveOrder.Discount01 = null;
            this.customer.ActiveOrder.Discount02 = null;
            this.customer.ActiveOrder.Discount03 = null;
            this.customer.ActiveOrder.Discount04 = null;
            this.customer.ActiveOrder.Discount05 = null;
            this.customer.ActiveOrder.Discount06 = null;

            this.customer.ActiveOrder.Discount_Bonus = 0;
            this.customer.ActiveOrder.Discount_Customer = 0;
            this.customer.ActiveOrder.Discount_Free = 0;
            this.customer.ActiveOrder.Discount_Pay_Cond = 0;
            this.customer.ActiveOrder.Discount_Price_Group = 0;
            this.customer.ActiveOrder.Discount_Price_List = 0;

            D1BackUp = "";
            D2BackUp = "";
            D3BackUp = "";
            D4BackUp = "";
            D5BackUp = "";
            D6BackUp = "";
        }

        public void SelectDocumentType()
        {
            // Selects the combo entry whose id matches the order and stores that entry on the
            // order. With no match, the selection and the order's object are left as they are.
            int i = -1;
            foreach (DocumentType item in documentTypes)
            {
                i++;
                if (item.Document_Type_Id == customer.ActiveOrder.Type_Document)
                {
                    cbDocType.SelectedIndex = i;
                    customer.ActiveOrder.DocumentType = item;
                    return;
                }
            }
        }

        public void SelectPaymentCond()
        {
            // An empty condition id matches the placeholder at index 0 inserted by PaymentReload.
            int i = -1;
            foreach (PaymentCondition item in paymentConditions)
            {
                i++;
                if (item.Payment_Condition_Id == customer.ActiveOrder.Payment_Condition_Id)
                {
                    cbPaymentCond.SelectedIndex = i;
                    customer.ActiveOrder.PaymentCondition = item;
                    return;
                }
            }
        }

        public void SelectPriceList()
        {
            // Same search as SelectDocumentType, against the cached price lists.
            int i = -1;
            foreach (PriceList item in priceList)
            {
                i++;
                if (item.Price_List_Id == customer.ActiveOrder.Price_List_Id)
                {
                    cbPriceList.SelectedIndex = i;
                    customer.ActiveOrder.PriceList = item;
                    return;
                }
            }
        }

        private void txt_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void txt_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void btnDigRapida_Click(object sender, RoutedEventArgs e)
        {
            // After the quick entry modal, items are recalculated only when impacts are on, and
            // reloaded in every case.
            OrderQuickProduct productKeyView = new OrderQuickProduct();
            CALVITORManager.ShowModalWithoutCloseButton(productKeyView, this);

            RecalculateOrderItems();
            ReloadItems();
        }

        private void txt_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private decimal ValueICMSReductionForItem(CALVITOR.Model.Order order, OrderItem item)
        {

            // Returns the item's full ICMS_Value as a reduction only when four conditions hold.
            // The order's customer has an industry sector, the document type is not in the
            // excluded list, this view's customer's sector is in the listed sectors, and the
            // product's Origin is not in the listed origins. Otherwise it returns 0. Example:
            // sector 0005 with origin 0 returns ICMS_Value, while origin 1 returns 0.
            decimal valueICMS = default(decimal);
            if (string.IsNullOrEmpty(((CALVITORCustomer)order.Customer).Industry_Sector))
                return valueICMS;

            List<string> noDocumentTypes = new List<string>() { "ZREE", "ZBRI", "ZVPO", "ZMOS" };
            if (noDocumentTypes.Contains(((CALVITOROrder)order).Type_Document))
                return valueICMS;

            List<string> customerSectors = new List<string>() { "0004", "0005", "0006", "0007", "0008", "0009", "0015", "0016", "0017", "0018", "0019" };
            List<string> productOrigins = new List<string>() { "1", "2", "6", "7" };

            // A missing product is loaded once and kept on the item for later calls.
            if (item.Product == null)
                item.Product = new BLLProduct(CALVITORApp).FindById(((CALVITOROrder)order).Sales_Organization_Id, ((CALVITOROrderItem)item).Product_Id).FirstOrDefault();

            if (customerSectors.Contains(((CALVITORCustomer)customer).Industry_Sector) && !productOrigins.Contains(((CALVITORProduct)item.Product).Origin))
                valueICMS = ((CALVITOROrderItem)item).ICMS_Value;

            return valueICMS;
        }

        private void txtPurchaseOrder_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every keystroke restarts the one-second save timer.
            SaveTempOrderAsync();
        }

        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            this.Calculate();
        }

        private void Calculate()
        {
            // Sets the flag that asks for impacts now, then recalculates without force, so
            // RecalculateOrderItems acts only if CalculateImpacts reads true after the flag is
            // set. The items are reloaded afterwards.
            customer.ActiveOrder.CalculateImpactsNow = true;
            RecalculateOrderItems();
            this.ReloadItems();
        }
        #endregion
    }
}
