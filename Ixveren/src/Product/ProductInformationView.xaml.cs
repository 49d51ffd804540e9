/*
 * Shows one product's order line for the selected customer's active order, lets the user set
 * quantity, discount, surcharge or net price, and adds, updates or removes that line. The
 * constructor stores the product id, mode flags and the shared application and customer. On load,
 * the business layer fills orderItem, and that item becomes the DataContext for the bindings. Text
 * edits go through CalculateChanges and CalculateValues, which keep the percentages and the net
 * value consistent with initialValueWithDiscounts. The add/update and remove handlers write to the
 * temporary item store, keep any bonus line for the same product in step, run the bonification
 * check and order recalculation, then close the host window.
 */
using CALVITOR.BLL;
using CALVITOR.CP.Controls.UserControls;
using CALVITOR.CP.Controls.Validations;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows.Views.Order;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;

namespace CALVITOR.CP.Windows.Views.Product
{
    using Customer = CALVITOR.Model.Customer;

    public partial class  ProductInformationView : UserControl
    {
        /// <summary>
        /// Set only by the add/update handler, to the result of VerifyBonification, just before the
        /// window closes.
        /// </summary>
        public Boolean Sucess = false;

        private static DependencyProperty IsEditProperty = DependencyProperty.Register("IsEdit", typeof(bool), typeof(ProductView));
        /// <summary>
        /// Selects edit or add mode: button label, remove button visibility, whether the
        /// duplicate-line check runs on load, and whether the max-item check counts new slots.
        /// </summary>
        public bool IsEdit
        {
            get { return (bool)GetValue(IsEditProperty); }
            set { SetValue(IsEditProperty, value); }
        }

        /// <summary>
        /// The line being edited. It is filled by CreateNewOrderItem on load, bound as DataContext,
        /// and reread from DataContext when saving.
        /// </summary>
        public OrderItem orderItem = new OrderItem();

        private Customer customer = new Customer();
        /// <summary>
        /// Set to "DELETE", "EDIT" or "ADD" by the handlers so the caller can tell what happened
        /// after the window closes.
        /// </summary>
        public String Action = "";
        private int currentBonusItemsOnOrder;
        private bool isBonification = false;
        /// <summary>
        /// Baseline unit value with the standard discounts applied. It is filled through the ref
        /// argument of the business-layer CalculateValues and used as the 100% reference when a net
        /// price is typed.
        /// </summary>
        private decimal initialValueWithDiscounts = 0;
        /// <summary>
        /// Discount keys filled on load; an item discount or surcharge whose Key is in this list
        /// has its text box disabled.
        /// </summary>
        private List<String> blockedDiscounts;
        /// <summary>
        /// Existing bonus lines passed in by the caller; in bonification mode they are used for the
        /// duplicate-product check.
        /// </summary>
        private List<OrderItem> bonusItems = new List<OrderItem>();

        public ProductInformationView(string _productId, bool _isBonification, bool _isEdit = false, List<OrderItem> _bonusItems = null, int _currentBonusItemsOnOrder = 0)
        {
            InitializeComponent();
            this.orderItem.Product_Id = _productId;
            this.IsEdit = _isEdit;
            this.isBonification = _isBonification;
            this.customer = CALVITORManager.Application().SelectedCustomer;
            this.CALVITORApp = CALVITORManager.Application();
            this.bonusItems = _bonusItems;
            this.currentBonusItemsOnOrder = _currentBonusItemsOnOrder;
            // Starts a fresh DebugMessage list on the application each time this view is created.
            CALVITORManager.Application().DebugMessage = new List<string>();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the first entry of the stored RepSalesConfig list is read, for its
                // ShowCommission flag.
                var cConfig = CALVITOR.CP.BLL.BaseBLL.ReadTemp<RepSalesConfig>();
                // Commission is Collapsed, with no layout space, when the document type cannot
                // carry commission. Otherwise it is Visible only when the config flag is set and
                // the supervisor check authorises it, and Hidden, keeping its space, in every
                // other case.
                if (!BLLOrder.CanCalculateCommission(customer.ActiveOrder.Type_Document))
                {
                    txtCommission.Visibility = Visibility.Collapsed;
                }
                else
                {
                    txtCommission.Visibility = ((cConfig[0].ShowCommission) && (new BLLSupervisor(CALVITORApp).AuthorizedShowComissionForPreposto(CALVITORApp.Settings.PartnerId, CALVITORApp.SelectedSalesOrganization)) ? Visibility.Visible : Visibility.Hidden);
                }
                
                var bll = new BLLOrderItems(CALVITORApp);
                // Fills orderItem and blockedDiscounts through ref, so every later step in this
                // method depends on running after this call.
                bll.CreateNewOrderItem(customer, ref orderItem, ref blockedDiscounts, IsEdit, isBonification, false, bonusItems);
                var blockedItems = new BLLOrder(CALVITORApp).VerifyOrderProductAvailability(customer, isBonification, true);
                // IsAvailable is set from membership of the product id in the list returned by the
                // availability check. It later gates the add/update button.
                orderItem.IsAvailable = blockedItems.Contains(orderItem.Product_Id);

                if (orderItem.DiscountAdditional != null)
                {
                    txtAdditional.IsEnabled = !blockedDiscounts.Contains(orderItem.DiscountAdditional.Key);
                }

                if (orderItem.DiscountItem != null)
                {
                    txtDiscountItem.IsEnabled = !blockedDiscounts.Contains(orderItem.DiscountItem.Key);
                }

                lvProductHist.ItemsSource = new BLLOrder(this.CALVITORApp).RetrieveOrdersByProduct(this.customer, orderItem.Product.Product_Id);

                btnAddUpdate.Content = IsEdit ? "SALVAR" : "ADICIONAR";
                btnRemove.Visibility = IsEdit ? Visibility.Visible : Visibility.Collapsed;

                if (!IsEdit)
                {
                    bool res = false;
                    if (isBonification)
                    {
                        // A new line may only be added when no line with the same product and the
                        // same bonus marker already exists. In this branch the marker compared is
                        // always "X", and the bonusItems list is searched.
                        res = !bonusItems.Exists(x => x.Product_Id == orderItem.Product.Product_Id && x.Bonus.Equals(isBonification ? "X" : ""));
                    }
                    else
                    {
                        // In normal mode the order's own items are searched, with an empty marker,
                        // so a normal line and a bonus line for one product can coexist.
                        res = !customer.ActiveOrder.OrderItems.ToList().Exists(x => x.Product_Id == orderItem.Product.Product_Id && x.Bonus.Equals(isBonification ? "X" : ""));
                    }

                    btnAddUpdate.Visibility = res ? Visibility.Visible : Visibility.Collapsed;
                }

                // In edit mode the button stays visible, but it is still disabled when the item is
                // not available.
                btnAddUpdate.IsEnabled = btnAddUpdate.Visibility == Visibility.Visible && orderItem.IsAvailable;
                var suggestions = new BLLProduct(CALVITORApp).RetrieveSuggestionProducts(CALVITORApp.SelectedCustomer.ActiveOrder, orderItem.Product, blockedItems);
                lvProducts.ItemsSource = suggestions;
                spSuggestion.Visibility = suggestions.Count > 0 ? Visibility.Visible : Visibility.Hidden;

                // Bonification lines have no price editing, so the discount, surcharge, net value
                // and total fields are hidden while keeping their layout space.
                txtDiscountItem.Visibility = isBonification ? Visibility.Hidden : Visibility.Visible;
                txtAdditional.Visibility = isBonification ? Visibility.Hidden : Visibility.Visible;
                txtNetValue.Visibility = isBonification ? Visibility.Hidden : Visibility.Visible;
                lblTotal.Visibility = isBonification ? Visibility.Hidden : Visibility.Visible;

                // Binding is set after all item fields are filled, so the controls show the
                // computed values from the start.
                DataContext = orderItem;
                txtQuantityPurchased.Focus();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void Close()
        {
            Window.GetWindow(this).Close();
        }

        /// <summary>
        /// With roundBonus set, the discount and surcharge are first rounded to two places with
        /// banker's rounding, for example 1.005 to 1.00 and 1.015 to 1.02. The business layer then
        /// recomputes the line from the active order and customer, passing the typed net value only
        /// when sendNetValue is true, otherwise 0.
        /// </summary>
        public void CalculateValues(bool sendNetValue = false, bool roundBonus = false)
        {
            if (roundBonus)
            {
                orderItem.Discount = Math.Round(orderItem.Discount, 2, MidpointRounding.ToEven);
                if (orderItem.DiscountItem != null)
                {
                    orderItem.DiscountItem.Value = Math.Round(orderItem.DiscountItem.Value, 2, MidpointRounding.ToEven);
                }

                orderItem.Additional = Math.Round(orderItem.Additional, 2, MidpointRounding.ToEven);
                if (orderItem.DiscountAdditional != null)
                {
                    orderItem.DiscountAdditional.Value = Math.Round(orderItem.DiscountAdditional.Value, 2, MidpointRounding.ToEven);
                }
            }

            // A zero unit value means there is nothing to price, so nothing is recalculated, not
            // even the business-layer call.
            if (orderItem.Value == 0)
            {
                return;
            }

            // For bonification lines the order-level bonus discount is zeroed for the duration of
            // the calculation, then restored from this copy, so it does not enter the bonus line's
            // price.
            decimal TmpDiscount_Bonus = customer.ActiveOrder.Discount_Bonus;
            if (isBonification)
            {
                customer.ActiveOrder.Discount_Bonus = 0;
            }

            decimal TmpValue = sendNetValue ? orderItem.Value : 0;

            new BLLOrderItems(CALVITORApp).CalculateValues(customer.ActiveOrder, customer, ref orderItem, ref initialValueWithDiscounts, TmpValue);

            if (isBonification)
            {
                customer.ActiveOrder.Discount_Bonus = TmpDiscount_Bonus;
            }
        }

        private void TextBox_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            CalculateChanges(sender);
        }

        /// <summary>
        /// Net-value edits turn the typed price into a discount or surcharge percentage. Edits to
        /// any other text box apply the typed percentages, each only if it passes its limit check,
        /// and then recompute the price.
        /// </summary>
        private void CalculateChanges(object sender)
        {
            try
            {
                TextBox txt = sender as TextBox;
                if (txt.Name == txtNetValue.Name)
                {
                    if (orderItem.Value > 0 && initialValueWithDiscounts > 0)
                    {
                        // Snaps a typed value that equals the baseline at two decimals back to the
                        // exact baseline. Example: baseline 9.996 and typed 10.00 both round to
                        // 10.00, so Value becomes 9.996 and the percent is 0, with no tiny
                        // spurious discount.
                        if (Math.Round(orderItem.Value, 2) == Math.Round(initialValueWithDiscounts, 2))
                        {
                            orderItem.Value = initialValueWithDiscounts;
                        }

                        // All percentages are cleared first, so only one of discount or surcharge
                        // is set afterwards, and a percent of exactly 0 leaves both at zero.
                        orderItem.Discount = 0;
                        orderItem.DiscountItem.Value = 0;
                        orderItem.Additional = 0;
                        orderItem.DiscountAdditional.Value = 0;

                        // Example: baseline 10.00 and typed 9.00 give 9/10*100-100 = -10, which
                        // becomes a 10% item discount. A typed 11.00 gives +10, which becomes a
                        // 10% surcharge.
                        decimal percent = orderItem.Value / initialValueWithDiscounts * 100 - 100;

                        if (percent < 0)
                        {
                            if (txtDiscountItem.IsEnabled)
                            {
                                orderItem.DiscountAdditional.Value = 0;
                                orderItem.DiscountItem.Value = percent * -1;
                                if (VerifyDiscount(orderItem.DiscountItem))
                                {
                                    orderItem.Discount = orderItem.DiscountItem.Value;
                                }
                            }
                            else
                            {
                                // When the matching field is disabled by a blocked discount, the
                                // edit is rejected with a message and no recalculation happens.
                                CALVITORManager.ShowTempMessage(false, "DESCONTO INDISPONÍVEL.", this);
                                return;
                            }
                        }
                        else if (percent > 0)
                        {
                            if (txtAdditional.IsEnabled)
                            {
                                orderItem.DiscountItem.Value = 0;
                                orderItem.DiscountAdditional.Value = percent;
                                if (VerifyDiscount(orderItem.DiscountAdditional))
                                {
                                    orderItem.Additional = orderItem.DiscountAdditional.Value;
                                }
                            }
                            else
                            {
                                CALVITORManager.ShowTempMessage(false, "ACRÉSCIMO INDISPONÍVEL.", this);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Without a positive value and baseline, both percentages fall back to
                        // their suggested values.
                        orderItem.DiscountItem.Value = orderItem.DiscountItem.Suggestion;
                        orderItem.DiscountAdditional.Value = orderItem.DiscountAdditional.Suggestion;
                    }

                    if (orderItem.Value > 0)
                        orderItem.Value_Total = orderItem.Value * (orderItem.Quantity_Purchased > 0 ? orderItem.Quantity_Purchased : 1);

                    // Here the sender is always the net value box, so the typed value is passed
                    // on. The four percentage fields are then rounded to two places to match what
                    // the add/update step later compares.
                    CalculateValues(txt.Name == txtNetValue.Name, false);

                    orderItem.Discount = Math.Round(orderItem.Discount, 2, MidpointRounding.ToEven);
                    orderItem.DiscountItem.Value = Math.Round(orderItem.DiscountItem.Value, 2, MidpointRounding.ToEven);

                    orderItem.Additional = Math.Round(orderItem.Additional, 2, MidpointRounding.ToEven);
                    orderItem.DiscountAdditional.Value = Math.Round(orderItem.DiscountAdditional.Value, 2, MidpointRounding.ToEven);
                }
                else
                {
                    if (orderItem.Value == 0)
                    {
                        // A cleared price is restored to the baseline before the percentages are
                        // applied.
                        orderItem.Value = initialValueWithDiscounts;
                    }

                    if (VerifyDiscount(orderItem.DiscountItem))
                    {
                        orderItem.Discount = orderItem.DiscountItem.Value;
                    }

                    if (VerifyDiscount(orderItem.DiscountAdditional))
                    {
                        orderItem.Additional = orderItem.DiscountAdditional.Value;
                    }

                    CalculateValues(txt.Name == txtNetValue.Name, false);
                }
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns true when there is no discount. Otherwise it checks the inclusive range LimitMin
        /// to LimitMax, shows the limits to two decimals on failure and returns false. Example:
        /// with limits 0 and 15, a value of 15 passes and 15.01 is rejected.
        /// </summary>
        private bool VerifyDiscount(Discount discount)
        {
            if (discount == null)
            {
                return true;
            }

            if (discount.Value > discount.LimitMax || discount.Value < discount.LimitMin)
            {
                string msg = string.Format("LIMITE INFERIOR {0}% OU SUPERIOR {1}% FOI ULTRAPASSADO.", discount.LimitMin.ToString("N2"), discount.LimitMax.ToString("N2"));

                CALVITORManager.ShowTempMessage(false, msg, this);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Recalculates and saves every item of the order, behind a splash screen. It does nothing
        /// when the order's CalculateImpacts flag is off or its shipping type is either of the two
        /// codes checked.
        /// </summary>
        private void RecalculateItems()
        {
            if (!customer.ActiveOrder.CalculateImpacts)
            {
                return;
            }

            // The active order is cast to CALVITOROrder to read Shipping_Type, so it must be of
            // that type when this point is reached.
            if (((CALVITOROrder)customer.ActiveOrder).Shipping_Type.Equals("CIF") ||
                ((CALVITOROrder)customer.ActiveOrder).Shipping_Type.Equals("FOB"))
            {
                return;
            }

            App.Loader.StartSplash("RECALCULANDO ITENS ...", this, true);
            new BLLOrderItems(CALVITORApp).RecalculateItems(ref customer);
            new BLLOrderItems(CALVITORApp).SaveTempItems(customer, customer.ActiveOrder.OrderItems.ToList());
            App.Loader.Complete(true);
        }

        /// <summary>
        /// Taken from the application manager in the constructor and refreshed at the start of
        /// add/update.
        /// </summary>
        private CALVITORApplication CALVITORApp;

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // btn2Result reports the second button, labelled "NÃO", so that answer leaves
                // without removing anything.
                bool result = CALVITORManager.ShowMessageBox2Buttons("CONFIRMAÇÃO", "DESEJA REMOVER ESTE ITEM?", "SIM", "NÃO", this).btn2Result;
                if (result)
                    return;

                this.Action = "DELETE";

                // In bonification mode this block is skipped, so only the order reset,
                // recalculation and close below run.
                if (!isBonification)
                {
                    new BLLOrderItems(CALVITORApp).Delete(orderItem);

                    // The first in-memory line with the same product and bonus marker is dropped
                    // after the stored delete, keeping the list in step with storage.
                    OrderItem item = customer.ActiveOrder.OrderItems.Where(x => x.Product_Id == orderItem.Product_Id && x.Bonus == orderItem.Bonus).FirstOrDefault();
                    customer.ActiveOrder.OrderItems.Remove(item);

                    // Removing a normal line also clears the discount and surcharge copied onto
                    // that product's bonus line, which is then recalculated and saved.
                    if (string.IsNullOrEmpty(orderItem.Bonus))
                    {
                        item = customer.ActiveOrder.OrderItems.Where(x => x.Product_Id == orderItem.Product_Id && x.Bonus == "X").FirstOrDefault();
                        if (item != null)
                        {
                            item.Additional = 0;
                            item.DiscountAdditional = null;
                            item.Discount = 0;
                            item.DiscountItem = null;
                            new BLLOrderItems(CALVITORApp).RecalculateItems(ref customer);
                            new BLLOrderItems(CALVITORApp).SaveTemp(customer, item);
                        }
                    }

                    VerifyBonification();

                }

                // The reset runs before RecalculateItems, whose first check reads the
                // CalculateImpacts flag.
                customer.ActiveOrder.ResetCalculateImpacts();
                RecalculateItems();
                Close();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void btnAddUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The application and item are reread here, and the item is reread from
                // DataContext, so the save uses the bound object.
                CALVITORApp = CALVITORManager.Application();
                this.orderItem = this.DataContext as OrderItem;

                if (orderItem == null || orderItem.Value == 0)
                {
                    CALVITORManager.ShowTempMessage(false, "VALOR DE INVÁLIDO. FAVOR VERIFIQUE.", this);
                    return;
                }

                // The quantity must be a multiple of the product's Multiple when both are
                // positive. Example: Multiple 6 with quantity 12 passes, while quantity 10 leaves
                // remainder 4 and is rejected.
                if (orderItem.Quantity_Purchased > 0 && orderItem.Product.Multiple > 0 && orderItem.Quantity_Purchased % orderItem.Product.Multiple != 0)
                {
                    CALVITORManager.ShowTempMessage(false, "QUANTIDADE INVÁLIDA.", this);
                    return;
                }

                if (!VerifyDiscount(orderItem.DiscountItem) || !VerifyDiscount(orderItem.DiscountAdditional))
                {
                    CALVITORManager.ShowTempMessage(false, "VALOR DE DESCONTO INVÁLIDO. FAVOR VERIFIQUE.", this);
                    return;
                }

                customer = CALVITORApp.SelectedCustomer;
                // The ternary binds last, so edits pass 0 new slots and additions pass 1 plus the
                // bonus items being added. Example: with 2 bonus items, a new line checks room for
                // 3.
                new BLLProduct(CALVITORApp).VerifyMaxQuantityAllowedInCart(customer.ActiveOrder, (IsEdit ? 0 : 1 + currentBonusItemsOnOrder));

                orderItem.Partner_Id = customer.ActiveOrder.Partner_Id;
                orderItem.Product_Id = orderItem.Product.Product_Id;
                orderItem.Product_Multiple = orderItem.Product.Multiple;
                orderItem.Product_Name = orderItem.Product.Name;
                orderItem.Product_Weight_Gross = orderItem.Product.Weight_Gross;
                orderItem.Unit_Measurement = orderItem.Product.Unit_Measurement;
                // Example: Cubage 500000 and quantity 4 give 500000/1000000*4 = 2.
                orderItem.Cubage = orderItem.Product.Cubage / 1000000 * orderItem.Quantity_Purchased;
                // With Multiple 12 and quantity 24, Volume is 2. When Multiple is 0, Volume is the
                // raw quantity, which also avoids dividing by zero.
                orderItem.Volume = orderItem.Product_Multiple == 0 ? orderItem.Quantity_Purchased : orderItem.Quantity_Purchased / orderItem.Product_Multiple;

                if (orderItem.DiscountAdditional != null)
                {
                    orderItem.Additional = orderItem.DiscountAdditional.Value;
                }

                if (orderItem.DiscountItem != null)
                {
                    orderItem.Discount = orderItem.DiscountItem.Value;
                }

                if (orderItem.Quantity_Purchased == 0)
                {
                    orderItem.Value_Total = 0;
                }

                if (isBonification) { orderItem.Bonus = "X"; }

                this.Action = IsEdit ? "EDIT" : "ADD";

                // The value is kept before the rounding recalculation. If rounding the percentages
                // moves the price and the user picks "NÃO", the typed value is restored and
                // reapplied as a net value edit, and the window stays open without saving.
                decimal vlrOld = orderItem.Value;

                CalculateValues(false, true);

                if (vlrOld != orderItem.Value)
                {
                    if (CALVITORManager.ShowMessageBox2Buttons("", "DEVIDO AO ARREDONDAMENTO DO DESCONTO OU ACRÉSCIMO, O VALOR MANUAL INFORMADO FOI ALTERADO, DESEJAS REALMENTE SALVAR?", "SIM", "NÃO", this).btn2Result)
                    {
                        orderItem.Value = vlrOld;
                        CalculateChanges(txtNetValue);
                        return;
                    }
                }

                // After a normal line is saved, any bonus line for the same product takes over its
                // discount and surcharge. The order is then recalculated and that bonus line
                // saved, but only when they differ.
                if (!isBonification)
                {
                    new BLLOrderItems(CALVITORApp).SaveTemp(customer, orderItem);

                    var bonification = customer.ActiveOrder.OrderItems.ToList().Find(x => orderItem.Product_Id == x.Product_Id && !String.IsNullOrEmpty(x.Bonus));

                    if (bonification != null)
                    {
                        if (bonification.Additional != orderItem.Additional || bonification.Discount != orderItem.Discount)
                        {
                            bonification.Additional = orderItem.Additional;
                            bonification.Discount = orderItem.Discount;
                            new BLLOrderItems(CALVITORApp).RecalculateItems(ref customer);
                            new BLLOrderItems(CALVITORApp).SaveTemp(customer, bonification);
                        }
                    }
                }

                Sucess = VerifyBonification();

                customer.ActiveOrder.ResetCalculateImpacts();
                RecalculateItems();
                orderItem = this.DataContext as OrderItem;
                this.Close();
            }
            catch (Exception ex)
            {
                // An exception whose message is "order_max_items", from any call in this block,
                // becomes a user message and leaves the window open. All other exceptions are
                // logged and rethrown.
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
        /// Runs the shared bonification rules only from a normal line, and only when the order has
        /// at least one item with a non-empty Bonus. In every other case it returns true.
        /// </summary>
        private bool VerifyBonification()
        {
            if (customer.ActiveOrder.OrderItems.ToList().Exists(x => !string.IsNullOrEmpty(x.Bonus)) && !isBonification)
            {
                List<string> customMessages = new List<string>();
                List<OrderItem> bonificationOrderItems = customer.ActiveOrder.OrderItems.ToList().FindAll(x => !string.IsNullOrEmpty(x.Bonus));

                return OrderBonificationView.ApplyBonification(ref customer, ref customMessages, ref bonificationOrderItems);
            }

            return true;
        }

        private void btnTaxes_Click(object sender, RoutedEventArgs e)
        {
            // Each of the four tax fields is switched between Visible and Hidden on its own, so
            // the four stay in step only if they started alike.
            txtIPI.Visibility = (txtIPI.Visibility == Visibility.Visible) ? Visibility.Hidden : Visibility.Visible;
            txtST.Visibility = (txtST.Visibility == Visibility.Visible) ? Visibility.Hidden : Visibility.Visible;
            txtReduction.Visibility = (txtReduction.Visibility == Visibility.Visible) ? Visibility.Hidden : Visibility.Visible;
            txtICMS_PIS_COFINS.Visibility = (txtICMS_PIS_COFINS.Visibility == Visibility.Visible) ? Visibility.Hidden : Visibility.Visible;
        }

        private void btnTaxes_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            PopUp.IsOpen = !PopUp.IsOpen;
        }

        private void btnLog_Click(object sender, RoutedEventArgs e)
        {
            CALVITORManager.ShowModal(new DebugLogWindow(), this);
        }

        private void CALVITORTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // An emptied box is refilled with "0" when it loses focus, and the caret is moved to
            // the end.
            if (string.IsNullOrEmpty((sender as TextBox).Text))
            {
                (sender as TextBox).Text = "0";
            }
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;
        }

        private void CALVITORTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            int result = 0;

            try
            {
                // Text that does not parse, including an empty string, leaves the quantity at 0.
                // Parsed decimals are converted with banker's rounding, so "2.5" gives 2 and "3.5"
                // gives 4.
                decimal tmpResult = Convert.ToDecimal((sender as TextBox).Text);
                result = Convert.ToInt32(tmpResult);
            }
            catch { }

            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;

            orderItem.Quantity_Purchased = result;

            // Colours the box when the quantity breaks the product multiple, then recalculates
            // with no net value and no rounding.
            bool cond = (orderItem.Quantity_Purchased > 0 && orderItem.Product.Multiple > 0 && orderItem.Quantity_Purchased % orderItem.Product.Multiple != 0);
            ValidateFields.SetColor(sender as TextBox, cond);
            CalculateValues();
        }

        /// <summary>
        /// This and the next two handlers move the caret to the end of the text on key and focus
        /// events.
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

    }
}
