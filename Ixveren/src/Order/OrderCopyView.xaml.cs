/*
 * Copies an existing sales order into a new temporary order for a customer through a form of combo
 * boxes and discount fields. UserControl_Loaded fills the form from the public order field.
 * LoadCopyView then re-queries the document types, price lists and payment conditions for the
 * order's current choices and rebinds DataContext. Each selection handler writes the choice into
 * order and usually resets discounts and calls LoadCopyView again, while the Loading flag keeps
 * nested loads and center events from running during a fill. btnApply_Click validates the form,
 * asks its confirmations and calls CreateNewOrder, which saves the copy under a new mobile id,
 * reprices the source items and saves them.
 */
using CALVITOR.CP.Controls.Validations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using OC = System.Collections.ObjectModel.ObservableCollection<CALVITOR.Model.OrderItem>;
using CALVITOR.Model;
using static System.String;
using CALVITOR.BLL;
using CALVITOR.CP.Model;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.CP.CrossCutting.Exceptions;

namespace CALVITOR.CP.Windows.Views.Order
{
    using Customer = CALVITOR.Model.Customer;

    /// <summary>
    /// Interaction logic for OrderCopyView.xaml
    /// </summary>
    public partial class OrderCopyView : UserControl
    {
        /// <summary>
        /// Set to true only after CreateNewOrder returns in btnApply_Click, just before the window
        /// closes, so a caller can tell a finished copy from a cancelled or failed one.
        /// </summary>
        public bool Success;

        /// <summary>
        /// Source order. It must be assigned before the control loads, since UserControl_Loaded
        /// reads it first. It is edited in place and becomes the new order in CreateNewOrder.
        /// </summary>
        public CALVITOR.Model.Order order;

        /// <summary>
        /// Discount keys from BLLDiscount.RetrieveBlockedDiscounts, refreshed on each
        /// LoadAndFillDicounts. A discount box whose Key is listed is disabled, and the list is
        /// passed by ref to CreateNewOrderItem.
        /// </summary>
        private List<string> blockedDiscounts;
        /// <summary>
        /// True during the first LoadCopyView pass, so LoadAndFillDicounts keeps copied values and
        /// does not replace zero discounts with suggestions. It is cleared before the second pass.
        /// </summary>
        private bool FirstLoading = true;
        /// <summary>
        /// Reentrancy guard. While it is true, LoadCopyView returns at once and
        /// cbCenter_SelectionChanged ignores events, because setting ItemsSource or a selection
        /// raises SelectionChanged.
        /// </summary>
        private bool Loading;

        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Lists last bound to their combo boxes. The selection handlers look up the chosen id in
        /// these lists.
        /// </summary>
        private List<PriceList> priceList = new List<PriceList>();
        private List<DocumentType> documentTypes = new List<DocumentType>();
        private List<PaymentCondition> paymentConditions = new List<PaymentCondition>();

        /// <summary>
        /// Source ids captured before anything changes them. CreateNewOrder restores them for a
        /// moment so FindByOrder returns the source order's items.
        /// </summary>
        private string originalOrderId;
        private string originalOrderMobileId;

        public OrderCopyView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                originalOrderId = order.Order_Id;
                originalOrderMobileId = order.Mobile_Id;

                CALVITORApp = CALVITORManager.Application();

                // The title shows the source order id after IdConverter.ConvertId has formatted
                // it. The billing date defaults to today and is read back in CreateNewOrder.
                txtTitle.Text = string.Format("CÓPIA DA ORDEM {0}", IdConverter.ConvertId(order.Order_Id));
                txtDate.SelectedDate = DateTime.Now;

                // N6 shows cubage with six decimals and N0 shows volume with none.
                txtCubage.Text = order.Cubage.ToString("N6");
                txtVolume.Text = order.Volume.ToString("N0");

                // The old discount boxes keep the source percentages on screen, for example 5
                // becomes "5.00%". They are captured before ResetDiscounts zeroes the order's
                // fields below.
                txtOldD1.Text = order.Discount_Price_List.ToString("N2") + "%";
                txtOldD2.Text = order.Discount_Pay_Cond.ToString("N2") + "%";
                txtOldD3.Text = order.Discount_Price_Group.ToString("N2") + "%";
                txtOldD4.Text = order.Discount_Free.ToString("N2") + "%";
                txtOldD5.Text = order.Discount_Customer.ToString("N2") + "%";
                txtOldD6.Text = order.Discount_Bonus.ToString("N2") + "%";

                //ORDER TYPE
                var orderTypes = OrderType.FindAll();
                cbOrderType.ItemsSource = orderTypes;
                // Names are compared trimmed and upper-cased, so " normal" matches "NORMAL". With
                // no match, Find returns null and no type is selected.
                cbOrderType.SelectedItem = orderTypes.Find(x => x.Name.Trim().ToUpper() == order.Type_Order.Trim().ToUpper());

                // ORDER TYPE FREIGHT
                var orderFreights = new BLLOrderFreight(CALVITORApp).FindAll();

                // A non-empty Shipping means the source order had freight. The freight with the
                // same Type is given the order's Shipping_Value, so the combo shows the copied
                // amount.
                if (!string.IsNullOrEmpty(order.Shipping))
                {
                    var orderFreight = orderFreights.Find(x => x.Type == order.OrderFreight.Type);
                    orderFreight.Value = order.Shipping_Value;
                    order.OrderFreight = orderFreight;

                    cbFreight.ItemsSource = orderFreights;
                    cbFreight.SelectedItem = orderFreight;
                }
                else
                {
                    cbFreight.ItemsSource = orderFreights;
                }

                // Set so that filling and selecting the center combo below does not run
                // cbCenter_SelectionChanged.
                Loading = true;

                // CENTER
                List<CenterSupplier> centers = new BLLCenterSupplier(CALVITORApp).FindByParams(order);

                // The customer's own center is placed first when the lookup does not offer it.
                if (order.Customer.CenterSupplier != null && !centers.Any(x => x.Center_Supplier_Id == order.Customer.CenterSupplier.Center_Supplier_Id))
                    centers.Insert(0, order.Customer.CenterSupplier);

                // When the lookup is empty, the list holds only the customer's center, if there
                // is one.
                if (centers.Count == 0 && order.Customer.CenterSupplier != null)
                    centers.Add(order.Customer.CenterSupplier);

                // A center on the source order that is no longer offered is cleared, so the combo
                // shows no selection rather than an entry that is absent from the list.
                if (order.CenterSupplier != null && !centers.Any(x => x.Center_Supplier_Id == order.CenterSupplier.Center_Supplier_Id))
                {
                    order.Center_Supplier_Id = "";
                    order.CenterSupplier = null;
                }

                cbCenter.ItemsSource = centers;

                // Selects the order's center or clears the selection with -1.
                if (centers.Find(x => x.Center_Supplier_Id == order.Center_Supplier_Id) != null)
                    cbCenter.SelectedItem = centers.Find(x => x.Center_Supplier_Id == order.Center_Supplier_Id);
                else
                    cbCenter.SelectedIndex = -1;

                // Cleared before the customer selection. Setting cbCustomer.SelectedIndex raises
                // cbCustomer_SelectionChanged, which loads customer details and runs LoadCopyView
                // while FirstLoading is still true.
                Loading = false;


                //CUSTOMER
                string val = order.Customer_Id;
                // Walks the list to find the index of the order's customer. With no match, nothing
                // is selected and the customer handler does not run.
                var items = CALVITORApp.AllCustomers.ToList();

                cbCustomer.ItemsSource = items;
                int index = -1;
                foreach (Customer item in items)
                {
                    index++;
                    if (item.Customer_Id != val)
                    { continue; }
                    cbCustomer.SelectedIndex = index;
                    break;
                }

                // LoadCopyView collapses cbPriceList when no price list is offered. When the combo
                // is not visible here, the copied price list is dropped.
                if (cbPriceList.Visibility != Visibility.Visible)
                {
                    order.Price_List_Id = "";
                    order.PriceList = null;
                }

                // First pass with FirstLoading true keeps copied discounts. ResetDiscounts then
                // zeroes them, and the second pass refills them from BLLDiscount, now allowing
                // suggested values.
                LoadCopyView();

                FirstLoading = false;

                ResetDiscounts();
                LoadCopyView();
            }
            catch (Exception ex)
            {
                // Logged and rethrown, so a failed load reaches the caller.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Rebuilds the dependent lists in a fixed order: document types, price lists, payment
        /// conditions, discounts and delivery receiver. Each lookup receives order as updated by
        /// the earlier steps. It returns at once while Loading is set. Errors are logged and
        /// swallowed here, unlike in most other handlers.
        /// </summary>
        private void LoadCopyView()
        {
            try
            {
                if (Loading)
                    return;

                Loading = true;

                // Clearing DataContext and setting it again at the end makes every binding re-read
                // order, which picks up values changed directly on the object.
                DataContext = null;

                // DOCUMENT TYPE
                documentTypes = new BLLDocumentType(CALVITORApp).FindByParams(order, CALVITORApp.Settings);
                cbDocType.ItemsSource = documentTypes;
                // SelectDocumentType sets SelectedIndex. The handler it raises returns early,
                // because order.Type_Document already equals the selected id.
                SelectDocumentType();

                // PRICE LIST
                priceList = new BLLPriceList(CALVITORApp).FindByParams(order);
                cbPriceList.ItemsSource = priceList;
                cbPriceList.Visibility = priceList.Count > 0 ? Visibility.Visible : Visibility.Collapsed;

                if (priceList.Count > 0)
                {
                    // With no price list on the order, the customer's default is used, but only
                    // when the lookup offers it.
                    if (string.IsNullOrEmpty(order.Price_List_Id) && priceList.Exists(x => x.Price_List_Id == order.Customer.Price_List_Id))
                        order.Price_List_Id = order.Customer.Price_List_Id;

                    SelectPriceList();
                }

                // CONDIÇÂO DE PAGAMENTO 
                paymentConditions = new BLLPaymentCondition(CALVITORApp).FindByParams(order);

                // Placeholder with an empty id at index 0. ValidateFields treats an index below 1
                // as no choice.
                paymentConditions.Insert(0, new PaymentCondition { Payment_Condition_Id = "", Name = "SELECIONE" });

                // Null is set first so the combo drops the old list before the new one is bound.
                cbPaymentCond.ItemsSource = null;
                cbPaymentCond.ItemsSource = paymentConditions;

                // Falls back to the customer's condition. If that id is not offered, for example
                // because the customer has "X" and the list lacks it, the id becomes "" and
                // SelectPaymentCond picks the placeholder.
                if (string.IsNullOrEmpty(order.Payment_Condition_Id))
                    order.Payment_Condition_Id = order.Customer.Payment_Condition_Id;

                if (!paymentConditions.Exists(x => x.Payment_Condition_Id == order.Payment_Condition_Id))
                {
                    order.Payment_Condition_Id = "";
                }

                SelectPaymentCond();

                // Discounts and receiver are filled before DataContext is restored, so the
                // bindings see their final values.
                LoadAndFillDicounts();
                LoadDeliveryReceiver();

                DataContext = order;

                Loading = false;
            }
            catch (Exception ex)
            {
                // Cleared on failure as well, otherwise every later LoadCopyView call would return
                // early.
                Loading = false;
                BaseLogger.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Ignored while Loading. It stores the chosen center and re-queries price lists for it. It
        /// clears the price list id and selection when the current list is not offered for the new
        /// center, then rebuilds the view. Discounts are not reset here.
        /// </summary>
        private void cbCenter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Loading)
                return;

            order.CenterSupplier = cbCenter.SelectedValue as CenterSupplier;
            order.Center_Supplier_Id = order.CenterSupplier.Center_Supplier_Id;

            priceList = new BLLPriceList(CALVITORApp).FindByParams(order);

            order.PriceList = priceList.Find(x => x.Price_List_Id == order.Price_List_Id);

            if (order.PriceList == null)
            {
                order.Price_List_Id = "";
                cbPriceList.SelectedIndex = -1;
            }

            LoadCopyView();
        }

        /// <summary>
        /// Acts only when the chosen type differs from order.Type_Document, so selections made by
        /// SelectDocumentType do nothing.
        /// </summary>
        private void cbDocType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (order == null || cbDocType.SelectedValue == null)
                    return;

                string selectedType_Document = cbDocType.SelectedValue.ToString();
                bool changed = order.Type_Document != selectedType_Document;

                if (!changed)
                    return;

                order.Type_Document = selectedType_Document;
                order.DocumentType = documentTypes.Find(x => x.Document_Type_Id == selectedType_Document);
                // Only the ZCOF document type shows the delivery receiver. Any other type clears
                // the receiver id.
                cbDeliveryReceiver.Visibility = order.Type_Document.Equals("ZCOF") ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

                if (!order.Type_Document.Equals("ZCOF"))
                    order.Customer_Receiver_Id = "";

                if (changed)
                {
                    // Payment conditions are re-queried for the new type, and a condition not
                    // offered is cleared. Discounts are then reset and the view rebuilt.
                    paymentConditions = new BLLPaymentCondition(CALVITORApp).FindByParams(order);
                    order.PaymentCondition = paymentConditions.Find(x => x.Payment_Condition_Id == order.Payment_Condition_Id);
                    if (order.PaymentCondition == null)
                    {
                        order.Payment_Condition_Id = "";
                        order.PaymentCondition = null;
                    }

                    ResetDiscounts();
                    LoadCopyView();
                }
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error("OrderView::cbDocType_SelectionChanged", ex);
                throw ex;
            }
        }

        private void cbPriceList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The index check skips the -1 reset done in cbCenter_SelectionChanged.
                if (order == null || cbPriceList.SelectedValue == null || cbPriceList.SelectedIndex < 0)
                    return;

                string selectedPriceList = cbPriceList.SelectedValue.ToString();
                bool changed = order.Price_List_Id != selectedPriceList;

                if (!changed)
                    return;

                // A new price list resets discounts and rebuilds the view, because suggestions and
                // blocked keys are queried again there.
                order.Price_List_Id = selectedPriceList;
                order.PriceList = priceList.Find(x => x.Price_List_Id == selectedPriceList);

                if (changed)
                {
                    ResetDiscounts();
                    LoadCopyView();
                }
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error("OrderView::cbPriceList_SelectionChanged", ex);
                throw ex;
            }
        }

        private void cbPaymentCond_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                if (order == null || cbPaymentCond.SelectedValue == null)
                    return;

                // Choosing the SELECIONE placeholder stores "" as the id and the placeholder
                // itself as PaymentCondition, since it is in the list with that id.
                string selectedPaymentCond = cbPaymentCond.SelectedValue.ToString();
                bool changed = order.Payment_Condition_Id != selectedPaymentCond;

                if (!changed)
                    return;

                order.Payment_Condition_Id = selectedPaymentCond;
                order.PaymentCondition = paymentConditions.Find(x => x.Payment_Condition_Id == selectedPaymentCond);

                if (changed || string.IsNullOrEmpty(selectedPaymentCond))
                {
                    // A changed condition resets all discounts and rebuilds the view.
                    ResetDiscounts();
                    LoadCopyView();
                }
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error("OrderView::cbPaymentCond_SelectionChanged", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Does not check Loading, so selecting the freight in UserControl_Loaded also runs it. It
        /// copies id, type and value into the order's shipping fields and rebinds to refresh the
        /// shown amounts.
        /// </summary>
        private void cbFreight_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((sender as ComboBox).SelectedValue == null)
                return;

            order.OrderFreight = (sender as ComboBox).SelectedValue as OrderFreight;
            order.Shipping = order.OrderFreight.Order_Freight_Id;
            order.Shipping_Type = order.OrderFreight.Type;
            order.Shipping_Value = order.OrderFreight.Value;

            // Refresh
            this.DataContext = null;
            this.DataContext = order;
        }

        /// <summary>
        /// Runs when UserControl_Loaded selects the source customer and on each user change. It
        /// replaces the customer with full details, links the customer back to order through
        /// ActiveOrder, and rebuilds the view without resetting discounts.
        /// </summary>
        private void cbCustomer_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var customer = (sender as ComboBox).SelectedValue as Customer;

            // Retrieve customer details
            customer = new BLLCustomer(CALVITORManager.Application()).RetrieveCustomerDetails(customer);

            order.Customer = customer;
            order.Customer_Id = customer.Customer_Id;
            order.Customer.ActiveOrder = order;

            LoadCopyView();
        }

        private void cbDeliveryReceiver_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var customer = (sender as ComboBox).SelectedValue as Customer;
            // Only the receiver id is stored. CreateNewOrder reads the combo again when saving.
            order.Customer_Receiver_Id = customer.Customer_Id;
        }

        /// <summary>
        /// Fills the receiver combo only for the ZCOF document type and defaults the receiver to
        /// the order's own customer. Errors are logged and swallowed.
        /// </summary>
        private void LoadDeliveryReceiver()
        {
            try
            {
                cbDeliveryReceiver.Visibility = order.Type_Document.Equals("ZCOF") ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

                if (cbDeliveryReceiver.Visibility != Visibility.Visible)
                    return;

                cbDeliveryReceiver.Visibility = System.Windows.Visibility.Visible;
                if (string.IsNullOrEmpty(order.Customer_Receiver_Id))
                    order.Customer_Receiver_Id = order.Customer_Id;

                List<Customer> items = CALVITORApp.AllCustomers;
                cbDeliveryReceiver.ItemsSource = items;

                int index = -1;
                foreach (Customer item in items)
                {
                    index++;
                    if (item.Customer_Id != order.Customer_Receiver_Id)
                    { continue; }

                    cbDeliveryReceiver.SelectedIndex = index;
                    break;
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Selects the first document type whose id matches and stores it on order. With no match,
        /// neither the combo nor order.DocumentType changes.
        /// </summary>
        public void SelectDocumentType()
        {
            int i = -1;

            foreach (DocumentType item in documentTypes)
            {
                i++;
                if (item.Document_Type_Id != order.Type_Document)
                    continue;

                cbDocType.SelectedIndex = i;
                order.DocumentType = item;
                break;
            }
        }

        /// <summary>
        /// Same lookup for payment conditions. An empty id matches the placeholder at index 0.
        /// </summary>
        public void SelectPaymentCond()
        {
            int i = -1;

            foreach (PaymentCondition item in paymentConditions)
            {
                i++;
                if (item.Payment_Condition_Id != order.Payment_Condition_Id)
                    continue;

                cbPaymentCond.SelectedIndex = i;
                order.PaymentCondition = item;
                break;
            }
        }

        /// <summary>
        /// Same lookup for price lists. It is called only when the list is not empty.
        /// </summary>
        public void SelectPriceList()
        {
            int i = -1;

            foreach (PriceList item in priceList)
            {
                i++;
                if (item.Price_List_Id != order.Price_List_Id)
                    continue;

                cbPriceList.SelectedIndex = i;
                order.PriceList = item;
                break;
            }
        }

        /// <summary>
        /// Re-enables all six discount boxes and drops the Discount objects so LoadAndFillDicounts
        /// rebuilds them. Five percentages become 0. Discount_Bonus keeps a positive value, so 3
        /// stays 3, and only values of zero or less are set to 0.
        /// </summary>
        private void ResetDiscounts()
        {
            txtD1.IsEnabled = true;
            txtD2.IsEnabled = true;
            txtD3.IsEnabled = true;
            txtD4.IsEnabled = true;
            txtD5.IsEnabled = true;
            txtD6.IsEnabled = true;

            order.Discount01 = null;
            order.Discount02 = null;
            order.Discount03 = null;
            order.Discount04 = null;
            order.Discount05 = null;
            order.Discount06 = null;

            if (order.Discount_Bonus <= 0)
                order.Discount_Bonus = 0;

            order.Discount_Customer = 0;
            order.Discount_Free = 0;
            order.Discount_Pay_Cond = 0;
            order.Discount_Price_Group = 0;
            order.Discount_Price_List = 0;
        }

        private void LoadAndFillDicounts()
        {
            try
            {
                blockedDiscounts = BLLDiscount.RetrieveBlockedDiscounts(ref CALVITORApp, order);

                // Fetches the six discounts for the customer. A positive order percentage
                // overrides the fetched Value. The pairs are 01 with Price_List, 02 with Pay_Cond,
                // 03 with Price_Group, 04 with Free, 05 with Customer and 06 with Bonus.
                order.Discount01 = BLLDiscount.RetrieveDiscount01(ref CALVITORApp, order.Customer);

                if (order.Discount_Price_List > 0)
                    order.Discount01.Value = order.Discount_Price_List;

                order.Discount02 = BLLDiscount.RetrieveDiscount02(ref CALVITORApp, order.Customer);

                if (order.Discount_Pay_Cond > 0)
                    order.Discount02.Value = order.Discount_Pay_Cond;

                order.Discount03 = BLLDiscount.RetrieveDiscount03(ref CALVITORApp, order.Customer);

                if (order.Discount_Price_Group > 0)
                    order.Discount03.Value = order.Discount_Price_Group;

                order.Discount04 = BLLDiscount.RetrieveDiscount04(ref CALVITORApp, order.Customer);

                if (order.Discount_Free > 0)
                    order.Discount04.Value = order.Discount_Free;

                order.Discount05 = BLLDiscount.RetrieveDiscount05(ref CALVITORApp, order.Customer);

                if (order.Discount_Customer > 0)
                    order.Discount05.Value = order.Discount_Customer;

                order.Discount06 = BLLDiscount.RetrieveDiscount06(ref CALVITORApp, order.Customer);

                if (order.Discount_Bonus > 0)
                    order.Discount06.Value = order.Discount_Bonus;

                // Each box is disabled when its Key is blocked. After the first load, a zero Value
                // with a positive Suggestion takes the suggestion and writes it to the order.
                // Example: after a reset, Discount04 with Value 0 and Suggestion 2 gives Value 2
                // and Discount_Free 2.
                txtD1.IsEnabled = !blockedDiscounts.Contains(order.Discount01.Key);
                if (order.Discount01.Value == 0 && order.Discount01.Suggestion > 0 && !FirstLoading)
                {
                    order.Discount01.Value = order.Discount01.Suggestion;
                    order.Discount_Price_List = order.Discount01.Value;
                }

                txtD2.IsEnabled = !blockedDiscounts.Contains(order.Discount02.Key);
                if (order.Discount02.Value == 0 && order.Discount02.Suggestion > 0 && !FirstLoading)
                {
                    order.Discount02.Value = order.Discount02.Suggestion;
                    order.Discount_Pay_Cond = order.Discount02.Value;
                }

                txtD3.IsEnabled = !blockedDiscounts.Contains(order.Discount03.Key);
                if (order.Discount03.Value == 0 && order.Discount03.Suggestion > 0 && !FirstLoading)
                {
                    order.Discount03.Value = order.Discount03.Suggestion;
                    order.Discount_Price_Group = order.Discount03.Value;
                }

                txtD4.IsEnabled = !blockedDiscounts.Contains(order.Discount04.Key);
                if (order.Discount04.Value == 0 && order.Discount04.Suggestion > 0 && !FirstLoading)
                {
                    order.Discount04.Value = order.Discount04.Suggestion;
                    order.Discount_Free = order.Discount04.Value;
                }

                txtD5.IsEnabled = !blockedDiscounts.Contains(order.Discount05.Key);
                if (order.Discount05.Value == 0 && order.Discount05.Suggestion > 0 && !FirstLoading)
                {
                    order.Discount05.Value = order.Discount05.Suggestion;
                    order.Discount_Customer = order.Discount05.Value;
                }

                txtD6.IsEnabled = !blockedDiscounts.Contains(order.Discount06.Key);
                if (order.Discount06.Value == 0 && order.Discount06.Suggestion > 0 && !FirstLoading)
                {
                    order.Discount06.Value = order.Discount06.Suggestion;
                    order.Discount_Bonus = order.Discount06.Value;
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Each discount box's DataContext is its Discount. A value outside LimitMin to LimitMax,
        /// such as 12 with a maximum of 10, shows a message and leaves the order field unchanged. A
        /// value in range is copied to the field that matches the box's name.
        /// </summary>
        private void Discount_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                var control = sender as TextBox;
                var discount = control.DataContext as Discount;

                if (discount.Value > discount.LimitMax || discount.Value < discount.LimitMin)
                {
                    string message = string.Format("LIMITE INFERIOR {0}% OU SUPERIOR {1}% FOI ULTRAPASSADO.", discount.LimitMin.ToString("N2"), discount.LimitMax.ToString("N2"));
                    CALVITORManager.ShowTempMessage(false, message, this);
                    return;
                }

                if (control.Name.Equals(txtD1.Name)) order.Discount_Price_List = order.Discount01.Value;
                if (control.Name.Equals(txtD2.Name)) order.Discount_Pay_Cond = order.Discount02.Value;
                if (control.Name.Equals(txtD3.Name)) order.Discount_Price_Group = order.Discount03.Value;
                if (control.Name.Equals(txtD4.Name)) order.Discount_Free = order.Discount04.Value;
                if (control.Name.Equals(txtD5.Name)) order.Discount_Customer = order.Discount05.Value;
                if (control.Name.Equals(txtD6.Name)) order.Discount_Bonus = order.Discount06.Value;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!ValidateFields())
                    return;


                bool ignoreBonusItems = false;

                // When HasOrderBonus is false for the customer and any item has a non-empty Bonus,
                // the second button cancels and the first copies without bonus items.
                if (!new BLLOrder(CALVITORApp).HasOrderBonus(order.Customer))
                {
                    var anyBonus = order.OrderItems.ToList().Find(x => !IsNullOrEmpty(x.Bonus));

                    if (anyBonus != null)
                    {
                        if (CALVITORManager.ShowMessageBox2Buttons("AVISO", "A ORDEM COPIADA CONTÉM ITENS BONIFICADOS, ENTRETANTO O CLIENTE SELECIONADO NÃO POSSUI AMPLIAÇÃO PARA BONIFICAÇÃO. DESEJAS COPIAR A ORDEM SEM OS ITENS BONIFICADOS?", "SIM", "REVISAR", this).btn2Result)
                            return;
                        else
                            ignoreBonusItems = true;
                    }
                }


                // An open temporary order with items and SalesWasOpen needs confirmation. The
                // second button cancels.
                var anyOpenOrder = new BLLOrder(CALVITORApp).FindTempByCustomer(order.Customer, true);

                if (anyOpenOrder != null && anyOpenOrder.OrderItems.Count > 0 && anyOpenOrder.SalesWasOpen)
                {
                    var confirm = CALVITORManager.ShowMessageBox2Buttons("AVISO", "VOCÊ DESEJA SUBSTITUIR O PEDIDO EM ANDAMENTO PARA ESTE CLIENTE?", "SUBSTITUIR", "NÃO", this);
                    if (confirm.btn2Result)
                        return;
                }



                // The first button copies with the items' own discounts, the second (btn2Result)
                // passes applyDiscounts true, and the third cancels.
                CALVITOR.CP.Controls.Views.PersonalMessageBox.MessageBox3Buttons discountAdjust = CALVITORManager.ShowMessageBox3Buttons("", "DESEJA ADEQUAR OS DESCONTOS / ACRÉSCIMOS DE PRODUTOS ANTERIORES?", "NÃO", "ADEQUAR", "REVISAR", this);
                if (discountAdjust.btn3Result)
                    return;

                new BLLProduct(CALVITORApp).VerifyMaxQuantityAllowedInCart(order, 0);

                // Called only after every prompt has been answered, so a cancel leaves the
                // customer's temporary orders untouched.
                new BLLOrder(CALVITORApp).ForceClearAllTemps(order.Customer.Customer_Id);

                CreateNewOrder(discountAdjust.btn2Result, ignoreBonusItems);

                // CreateNewOrder has replaced SelectedCustomer, so this copies the item count of
                // the new active order.
                CALVITORManager.Application().SelectedCustomer.CustomerOrderItemsQuantity = CALVITORManager.Application().SelectedCustomer.ActiveOrder.OrderItems.Count;

                Success = true;

                Window.GetWindow(this).Close();

                return;
            }
            catch (Exception ex)
            {
                // An exception whose message is "order_max_items", from any step above, is shown
                // as a message instead of being rethrown, and the window stays open.
                if (ex.Message == "order_max_items")
                    CALVITORManager.ShowTempMessage(false, "NÚMERO MÁXIMO DE PRODUTOS POR ORDEM DE VENDA ATINGIDO.", this);
                else
                {
                    CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                    throw ex;
                }
            }
        }

        public bool ValidateFields()
        {
            bool success = CALVITOR.CP.Controls.Validations.ValidateFields.ValidateAllFields(this);

            // Index 0 is the SELECIONE placeholder, so an index below 1 marks the payment combo
            // invalid even when the other fields pass.
            if (cbPaymentCond.SelectedIndex < 1)
            {
                success = false;
                CALVITOR.CP.Controls.Validations.ValidateFields.InvalidBorderBrush(cbPaymentCond);
            }

            if (!success)
                CALVITORManager.ShowTempMessage(false, "PREENCHA TODOS OS CAMPOS.", this);

            return success;
        }


        /// <summary>
        /// Turns order into the new order. It sets the header from the form, saves it, loads the
        /// source items, then reprices and saves each item. It then recalculates, applies
        /// bonification and saves again. The splash is closed in finally whether this succeeds or
        /// throws.
        /// </summary>
        private void CreateNewOrder(bool applyDiscounts, bool ignoreBonusItems)
        {
            try
            {
                BLLOrderItems bllOrderItems = new BLLOrderItems(CALVITORApp);

                // Setup keys name the freight ids whose value is typed in as a percentage or as an
                // amount. Other freights keep the Value they already hold.
                var orderFreightTypePerc = new BLLSetup().FindKey("ORDER_SHIPPING_PERC").FirstOrDefault();
                var orderFreightTypeValue = new BLLSetup().FindKey("ORDER_SHIPPING_VAL").FirstOrDefault();

                App.Loader.StartSplash("AGUARDE, COPIANDO ORDEM DE VENDA ...", this, true);

                // The status fields are read from setup, and a key of 0 is set, as is also done
                // for each copied item below.
                order.Status_Order = new BLLSetup().FindKey("SYNC_EDIT").FirstOrDefault();
                order.Surrogatekey = 0;
                order.Status_Order_Color_Hex = new BLLSetup().FindKey("SYNC_EDIT_COLOR").FirstOrDefault();
                order.Status_Order_Desc = new BLLSetup().FindKey("SYNC_EDIT_DESC").FirstOrDefault();


                order.OrderType = cbOrderType.SelectedItem as OrderType;
                order.Type_Order = order.OrderType.Name;

                order.OrderFreight = cbFreight.SelectedItem as OrderFreight;

                if (order.OrderFreight.Order_Freight_Id.Equals(orderFreightTypePerc))
                {
                    // Empty text counts as 0. Text that is not a number makes Convert.ToDecimal
                    // throw, and the exception is logged and rethrown.
                    order.OrderFreight.Value = Convert.ToDecimal(IsNullOrEmpty(txtFreightPercentage.Text) ? "0" : txtFreightPercentage.Text);
                }
                else if (order.OrderFreight.Order_Freight_Id.Equals(orderFreightTypeValue))
                {
                    order.OrderFreight.Value = Convert.ToDecimal(IsNullOrEmpty(txtFreightValue.Text) ? "0" : txtFreightValue.Text);
                }

                order.Shipping = order.OrderFreight.Order_Freight_Id;
                order.Shipping_Type = order.OrderFreight.Type;
                order.Shipping_Value = order.OrderFreight.Value;

                // The receiver is taken from the combo only when it is visible, which is only for
                // ZCOF.
                if (cbDeliveryReceiver.Visibility == Visibility.Visible)
                    order.Customer_Receiver_Id = (cbDeliveryReceiver.SelectedItem as Customer).Customer_Id;
                else
                    order.Customer_Receiver_Id = "";



                order.Date_Creation = System.DateTime.Now;
                order.Date_Estimate_Billing = txtDate.SelectedDate.Value;

                // A new mobile id from Partner_Id and an empty Order_Id mark the header as a
                // different order from the source.
                string newOrderMobileId = MobileIdHelper.NewIdMobile(order.Partner_Id);
                order.Mobile_Id = newOrderMobileId;
                order.Order_Id = "";



                #region CHANGE TO TEMPORARY TABLES
                var context = CALVITORManager.Application().SelectedCustomer;
                context = order.Customer;
                context.ActiveOrder = order;

                // The new header is saved first. The ids are then swapped back to the source
                // values so FindByOrder returns the source items, and set again to the new ones
                // before anything else is saved.
                new BLLOrder(CALVITORApp).SaveTemp(context.ActiveOrder, false, false);
                CALVITORManager.Application().SelectedCustomer = context;


                context.ActiveOrder.Order_Id = originalOrderId;
                context.ActiveOrder.Mobile_Id = originalOrderMobileId;                
                context.ActiveOrder.OrderItems = new OC(new BLLOrderItems(CALVITORManager.Application()).FindByOrder(context.ActiveOrder));
                context.ActiveOrder.Order_Id = "";
                context.ActiveOrder.Mobile_Id = newOrderMobileId;

                #endregion


                // Copying without bonus items also zeroes the bonus discount on the header.
                if (ignoreBonusItems)
                {
                    context.ActiveOrder.Discount_Bonus = 0;
                    context.ActiveOrder.Discount06.Value = 0;
                }

                bool hasBonusItems = false;

                
                for (int i = 0; i < context.ActiveOrder.OrderItems.Count; i++)
                {
                    var item = context.ActiveOrder.OrderItems[i];

                    // Bonus items are skipped when the user chose to copy without them. In all
                    // other cases, hasBonusItems records that bonification must run.
                    if (!IsNullOrEmpty(item.Bonus) & ignoreBonusItems)
                    {
                        continue;
                    }

                    if (!IsNullOrEmpty(item.Bonus))
                        hasBonusItems = true;

                    // Each item is moved to the new order: key 0, empty order id and the new
                    // mobile id.
                    item.Surrogatekey = 0;
                    item.Order_Id = "";
                    item.Mobile_Id = context.ActiveOrder.Mobile_Id;

                    string orgid = context.ActiveOrder != null ? context.ActiveOrder.Sales_Organization_Id : context.Sales_Organization_Id;
                    string center = context.ActiveOrder.Center_Supplier_Id;
                    // The product is re-read for the order's organisation and center. Only items
                    // whose product is found are repriced and saved.
                    var product = new BLLProduct(CALVITORApp).FindById(orgid, item.Product_Id, true, center).FirstOrDefault();

                    if (product != null)
                    {
                        item.Product = product;

                        item.Product_Id = item.Product.Product_Id;
                        item.Product_Multiple = item.Product.Multiple;
                        item.Product_Name = item.Product.Name;
                        item.Product_Weight_Gross = item.Product.Weight_Gross;
                        item.Unit_Measurement = item.Product.Unit_Measurement;

                        // Cubage divides the product's cubage by 1,000,000 and multiplies by
                        // quantity, so 2,000,000 and 3 give 6. Volume divides quantity by the
                        // multiple, so 24 and 6 give 4, and quantity is used as is when the
                        // multiple is 0.
                        item.Cubage = (item.Product.Cubage / 1000000) * item.Quantity_Purchased;
                        item.Volume = (item.Product_Multiple == 0 ? item.Quantity_Purchased : item.Quantity_Purchased / item.Product_Multiple);

                        // With adjustment chosen, the item's discount and additional are cleared,
                        // so CreateNewOrderItem derives them again from the new order's settings.
                        if (applyDiscounts)
                        {
                            item.Discount = 0;
                            item.DiscountItem = null;

                            item.Additional = 0;
                            item.DiscountAdditional = null;
                        }
                        decimal returnedDiscountBonusItems;

                        returnedDiscountBonusItems = 0;
                        // Prices the item. The bonus total it returns through ref is not used
                        // here.
                        bllOrderItems.CalculateValues(context.ActiveOrder, ref item, context, ref returnedDiscountBonusItems, 0); //CALCULATE PRICING

                        if (applyDiscounts) //CREATE DISCOUNT/ADDITIONAL ON COPY
                        {
                            // With adjustment, CreateNewOrderItem builds the item with the blocked
                            // discounts and its bonus flag. Without it, the item is saved as
                            // repriced.
                            bllOrderItems.CreateNewOrderItem(context, ref item, ref blockedDiscounts, false, (!IsNullOrEmpty(item.Bonus)), true);
                        }
                        else
                        {
                            bllOrderItems.SaveTemp(null, item); //SAVE ITEM
                        }

                        // Written back because item is passed by ref and may have been replaced.
                        context.ActiveOrder.OrderItems[i] = item;
                    }
                }

                // Recalculates all items together after each one has been priced on its own.
                bllOrderItems.RecalculateItems(ref context);



                if (hasBonusItems)
                {
                    List<string> blockedBonus = new List<string>();                    

                    // Only items whose Bonus is exactly "X" are passed to bonification.
                    var bonusItems = context.ActiveOrder.OrderItems.ToList().FindAll(x => x.Bonus == "X");
                    OrderBonificationView.ApplyBonification(ref context, ref blockedBonus, ref bonusItems);
                }



                // Items and header are saved, the order is reloaded with its details, and the
                // items are recalculated and saved again from the reloaded state.
                new BLLOrderItems(CALVITORApp).SaveTempItems(context, context.ActiveOrder);
                new BLLOrder(CALVITORApp).SaveTemp(context.ActiveOrder, false, false);

                context.ActiveOrder = new BLLOrder(CALVITORApp).LoadOrderDetails(context.ActiveOrder);

                new BLLOrderItems(CALVITORApp).RecalculateItems(ref context);
                new BLLOrderItems(CALVITORApp).SaveTempItems(context, context.ActiveOrder.OrderItems.ToList());

                return;
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
            finally
            {
                // Closes the splash started above, on both success and failure.
                App.Loader.Complete(true);
            }
        }

    }
}
