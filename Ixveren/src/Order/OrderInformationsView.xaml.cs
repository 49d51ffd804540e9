/*
 * Edits the header data of the selected customer's active order: center supplier, order type,
 * freight, delivery receiver, estimated billing date and three observation texts. On load it fills
 * the combo boxes, fills defaults, totals cubage and volume from the items, binds the order as
 * DataContext and records a snapshot in Order_BKP. Save validates, compares the order against the
 * snapshot to decide whether to reset calculated impacts, clear the price list or recalculate
 * items, saves, and then closes through the close button with Sucess set. Closing without a
 * successful save puts the snapshot's freight, center supplier and billing date back and reloads
 * the order details.
 */
namespace CALVITOR.CP.Windows.Views.Order
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.Generic;

    using CALVITOR.BLL;
    using CALVITOR.Model;

    using CALVITOR.CP.Model;
    using CALVITOR.CP.Controls.Validations;
    using CALVITOR.CP.CrossCutting.Log;

    public partial class OrderInformationsView : UserControl
    {
        #region Variables
        /// <summary>
        /// Set by save to true only when the center supplier differs from the snapshot; in that
        /// case the price list has been cleared.
        /// </summary>
        public Boolean ReloadProducts;
        /// <summary>
        /// Set to true only after a completed save; the close handler reads it to skip restoring
        /// the snapshot.
        /// </summary>
        public Boolean Sucess;
        /// <summary>
        /// Stays true until Loaded finishes, so selection events raised while the combos are filled
        /// do not zero the freight; if Loaded throws it remains true.
        /// </summary>
        private Boolean IsLoading = true;
        public CALVITOR.Model.Customer customer;
        private CALVITOR.Model.CALVITORApplication CALVITORApp;
        /// <summary>
        /// Snapshot of the editable order fields taken at load, used both for change detection in
        /// save and for the restore on close.
        /// </summary>
        private CALVITOR.Model.Order Order_BKP = new CALVITOR.Model.Order();
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the OrderInformationsView class.
        /// </summary>
        public OrderInformationsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Events OrderInformationsView

        /// <summary>
        /// UserControl_Loaded
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">object e</param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // A fresh snapshot object each load, so values from an earlier load cannot leak into
            // the comparison.
            Order_BKP = new Order();
            CALVITORApp = CALVITORManager.Application();
            try
            {
                this.customer = CALVITORManager.Application().SelectedCustomer;

                // The receiver combo is shown only for orders whose Type_Document is "ZCOF"; its
                // visibility later decides whether the receiver is required, loaded and saved.
                this.cbDeliveryReceiver.Visibility = ((CALVITOROrder)customer.ActiveOrder).Type_Document.Equals("ZCOF") ? Visibility.Visible : Visibility.Collapsed;

                var lstChildrens = new BLLCenterSupplier(CALVITORApp).FindByParams(customer.ActiveOrder);

                // The customer's own center supplier is put first in the list when the lookup did
                // not return it, so it can still be chosen.
                if (customer.CenterSupplier != null && !lstChildrens.Any(x => ((CALVITORCenterSupplier)x).Center_Supplier_Id == ((CALVITORCenterSupplier)this.customer.CenterSupplier).Center_Supplier_Id))
                {
                    lstChildrens.Insert(0, customer.CenterSupplier);
                }

                this.cbCenter.ItemsSource = lstChildrens;
                // Selection matches by Center_Supplier_Id; if no entry matches, Find returns null
                // and nothing is selected.
                this.cbCenter.SelectedItem = lstChildrens.Find(x => ((CALVITORCenterSupplier)x).Center_Supplier_Id == ((CALVITOROrder)customer.ActiveOrder).Center_Supplier_Id);

                Order_BKP.CenterSupplier = customer.ActiveOrder.CenterSupplier;

                List<OrderType> lstOrderType = OrderType.FindAll();
                this.cbOrderType.ItemsSource = lstOrderType;
                this.cbOrderType.SelectedItem = lstOrderType.Find(x => x.Order_Type_Id == customer.ActiveOrder.OrderType.Order_Type_Id);

                var lstOrderFreight = new BLLOrderFreight(CALVITORApp).FindAll();
                this.cbFreight.ItemsSource = lstOrderFreight;
                this.cbFreight.SelectedItem = lstOrderFreight.Find(x => x.Order_Freight_Id == customer.ActiveOrder.OrderFreight.Order_Freight_Id);

                // Receiver handling runs only when the combo was made visible above.
                if (this.cbDeliveryReceiver.Visibility == Visibility.Visible)
                {
                    cbDeliveryReceiver.Required = true;
                    string _CustomerReceiver_Id = ((CALVITOROrder)customer.ActiveOrder).Customer_Receiver_Id;

                    var lstCustomer = new BLLCustomer(this.CALVITORApp).FindAllOnlyNecessary();
                    this.cbDeliveryReceiver.ItemsSource = lstCustomer;

                    // Index counter mirrors the position in lstCustomer; every entry is checked,
                    // so if several match, the last match wins.
                    int i = -1;
                    foreach (Customer objCustomer in lstCustomer)
                    {
                        i++;
                        if (((CALVITOR.CP.Model.CALVITORCustomer)objCustomer).Customer_Id == _CustomerReceiver_Id)
                        {
                            this.cbDeliveryReceiver.SelectedIndex = i;
                        }
                    }

                    // With no receiver stored, the selection is cleared and the close button
                    // hidden.
                    if (String.IsNullOrEmpty(_CustomerReceiver_Id))
                    {
                        this.cbDeliveryReceiver.SelectedIndex = -1;
                        this.btnClose.Visibility = Visibility.Hidden;
                    }
                }

                ///Se for nula a data estimada para o faturamento, preencher com a data atual
                if (!((CALVITOROrder)customer.ActiveOrder).Date_Estimate_Billing.HasValue)
                {
                    ((CALVITOROrder)customer.ActiveOrder).Date_Estimate_Billing = DateTime.Now;
                }

                // Null observations become empty strings before the snapshot is taken, so null
                // versus empty never shows up as a change in save.
                if (customer.ActiveOrder.ComercialObs == null)
                {
                    customer.ActiveOrder.ComercialObs = "";
                }

                if (customer.ActiveOrder.ShippingObs == null)
                {
                    customer.ActiveOrder.ShippingObs = "";
                }

                if (customer.ActiveOrder.InvoiceObs == null)
                {
                    customer.ActiveOrder.InvoiceObs = "";
                }

                // Order type and center cannot be changed once the order has items.
                this.cbOrderType.IsEnabled = customer.ActiveOrder.OrderItems.Count == 0;
                this.cbCenter.IsEnabled = customer.ActiveOrder.OrderItems.Count == 0;
                ((CALVITOROrder)customer.ActiveOrder).Cubage = 0;
                ((CALVITOROrder)customer.ActiveOrder).Volume = 0;
                // Recomputes cubage and volume from scratch; items with zero quantity are skipped.
                // Example: an item with cubage 0.12345 adds 0.123, and 24 purchased with a
                // Product_Multiple of 6 adds 4 to Volume.
                foreach (OrderItem item in customer.ActiveOrder.OrderItems)
                {
                    //Só adicionar o cubage se a quantidadade for maior que zero
                    if (((CALVITOROrderItem)item).Quantity_Purchased != 0)
                    {
                        if (((CALVITOROrderItem)item).Cubage > 0.0M)
                        {
                            ((CALVITOROrder)customer.ActiveOrder).Cubage += Math.Round(((CALVITOROrderItem)item).Cubage, 3, MidpointRounding.AwayFromZero);
                        }

                        if (((CALVITOROrderItem)item).Product_Multiple > 0.0M)
                        {
                            ((CALVITOROrder)customer.ActiveOrder).Volume += (((CALVITOROrderItem)item).Quantity_Purchased) / (((CALVITOROrderItem)item).Product_Multiple);
                        }
                    }
                }

                // Bound only after defaults are filled, so the controls show the filled values.
                this.DataContext = customer.ActiveOrder;

                ((CALVITOROrder)Order_BKP).Date_Estimate_Billing = ((CALVITOROrder)customer.ActiveOrder).Date_Estimate_Billing;

                // The freight is copied into a new object rather than shared, so later edits to
                // the active order's freight, such as zeroing its value, do not alter the
                // snapshot.
                Order_BKP.OrderFreight = new OrderFreight()
                {
                    Name = customer.ActiveOrder.OrderFreight.Name,
                    Order_Freight_Id = customer.ActiveOrder.OrderFreight.Order_Freight_Id,
                    Type = customer.ActiveOrder.OrderFreight.Type,
                    Value = customer.ActiveOrder.OrderFreight.Value
                };
                Order_BKP.OrderType = customer.ActiveOrder.OrderType;
                ((CALVITOROrder)Order_BKP).Customer_Receiver_Id = ((CALVITOROrder)customer.ActiveOrder).Customer_Receiver_Id;
                Order_BKP.ComercialObs = customer.ActiveOrder.ComercialObs;
                Order_BKP.ShippingObs = customer.ActiveOrder.ShippingObs;
                Order_BKP.InvoiceObs = customer.ActiveOrder.InvoiceObs;

                // From here on freight changes by the user are handled by
                // cbFreight_SelectionChanged.
                IsLoading = false;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and then rethrown.
                BaseLogger.Instance.Error((Object)ex);
                throw ex;
            }
        }

        /// <summary>
        /// Restores the order from the backup unless it was saved, then closes the window
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">object e</param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Without a successful save, freight and its flat shipping fields, center supplier and
            // billing date are taken back from the snapshot before the order details are reloaded.
            if (!Sucess)
            {
                customer.ActiveOrder.OrderFreight = Order_BKP.OrderFreight;
                ((CALVITOROrder)customer.ActiveOrder).Shipping = customer.ActiveOrder.OrderFreight.Order_Freight_Id;
                ((CALVITOROrder)customer.ActiveOrder).Shipping_Type = customer.ActiveOrder.OrderFreight.Type;
                ((CALVITOROrder)customer.ActiveOrder).Shipping_Value = customer.ActiveOrder.OrderFreight.Value;
                customer.ActiveOrder.CenterSupplier = Order_BKP.CenterSupplier;
                ((CALVITOROrder)customer.ActiveOrder).Date_Estimate_Billing = ((CALVITOROrder)Order_BKP).Date_Estimate_Billing;
                customer.ActiveOrder = new BLLOrder(CALVITORApp).LoadOrderDetails(customer.ActiveOrder);
            }

            // Reached from both the close button and the end of a successful save.
            Window.GetWindow(this).Close();
        }

        /// <summary>
        /// Validate Fields on Save
        /// </summary>
        /// <returns>True or False</returns>
        private Boolean ValidateFields()
        {
            // The whole view is passed to the shared validation; on failure a temporary message is
            // shown and save stops.
            Boolean valid = CALVITOR.CP.Controls.Validations.ValidateFields.ValidateAllFields(this);
            if (!valid)
            {
                CALVITORManager.ShowTempMessage(false, "PREENCHA TODOS OS CAMPOS OBRIGATÓRIOS.", this);
            }

            return valid;
        }

        /// <summary>
        /// btnSave_Click
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">object e</param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!ValidateFields())
                {
                    return;
                }

                // Takes the bound order back from DataContext, which Loaded set to the active
                // order.
                this.customer.ActiveOrder = (this.DataContext as Order);

                // The receiver id is read only when the combo is shown; there it was marked
                // required, so validation has already run on it.
                if (cbDeliveryReceiver.Visibility == Visibility.Visible)
                {
                    ((CALVITOROrder)customer.ActiveOrder).Customer_Receiver_Id = ((CALVITORCustomer)(this.cbDeliveryReceiver.SelectedValue as Customer)).Customer_Id;
                }

                // Any difference from the snapshot in freight, center, billing date, type,
                // receiver or observations resets the order's calculated impacts.
                if (Order_BKP.OrderFreight.Value != customer.ActiveOrder.OrderFreight.Value ||
                    Order_BKP.OrderFreight.Order_Freight_Id != customer.ActiveOrder.OrderFreight.Order_Freight_Id ||
                    customer.ActiveOrder.CenterSupplier != Order_BKP.CenterSupplier ||
                    ((CALVITOROrder)customer.ActiveOrder).Date_Estimate_Billing != ((CALVITOROrder)Order_BKP).Date_Estimate_Billing ||
                    customer.ActiveOrder.OrderType.Order_Type_Id != Order_BKP.OrderType.Order_Type_Id ||
                    ((CALVITOROrder)customer.ActiveOrder).Customer_Receiver_Id != ((CALVITOROrder)Order_BKP).Customer_Receiver_Id ||
                    customer.ActiveOrder.ComercialObs != Order_BKP.ComercialObs ||
                    customer.ActiveOrder.ShippingObs != Order_BKP.ShippingObs ||
                    customer.ActiveOrder.InvoiceObs != Order_BKP.InvoiceObs)
                {
                    customer.ActiveOrder.ResetCalculateImpacts();
                }

                // A changed center supplier clears the price list and its id.
                ReloadProducts = (customer.ActiveOrder.CenterSupplier != Order_BKP.CenterSupplier);
                if (ReloadProducts)
                {
                    customer.ActiveOrder.PriceList = null;
                    ((CALVITOROrder)customer.ActiveOrder).Price_List_Id = "";
                }

                ((CALVITOROrder)customer.ActiveOrder).Type_Order = customer.ActiveOrder.OrderType.Order_Type_Id;
                ((CALVITOROrder)customer.ActiveOrder).Center_Supplier_Id = ((CALVITORCenterSupplier)customer.ActiveOrder.CenterSupplier).Center_Supplier_Id;
                ((CALVITOROrder)customer.ActiveOrder).Shipping = customer.ActiveOrder.OrderFreight.Order_Freight_Id;
                ((CALVITOROrder)customer.ActiveOrder).Shipping_Type = customer.ActiveOrder.OrderFreight.Type;
                // The freight value is taken from Shipping_Value, so the check below compares the
                // edited amount with the snapshot.
                customer.ActiveOrder.OrderFreight.Value = ((CALVITOROrder)customer.ActiveOrder).Shipping_Value;

                // The header is saved before any item recalculation.
                new BLLOrder(this.CALVITORApp).SaveTemp(customer.ActiveOrder, false, false);

                //Se alteraram o valor do frete, recalcular o OrderItem
                if (Order_BKP.OrderFreight.Value != customer.ActiveOrder.OrderFreight.Value ||
                    Order_BKP.OrderFreight.Order_Freight_Id != customer.ActiveOrder.OrderFreight.Order_Freight_Id)
                {
                    // Items are recalculated and saved only when freight value or freight id
                    // changed; a splash is shown meanwhile.
                    App.Loader.StartSplash("RECALCULANDO ITENS ...", this, true);
                    new BLLOrderItems(this.CALVITORApp).RecalculateItems(ref customer);
                    new BLLOrderItems(this.CALVITORApp).SaveTempItems(customer, customer.ActiveOrder.OrderItems.ToList());
                    App.Loader.Complete(true);
                }

                // Sucess must be set before the close button is triggered so the close handler
                // keeps the saved order instead of restoring the snapshot.
                Sucess = true;
                CALVITORManager.ButtonClick(btnClose);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error((Object)ex);
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// After loading, picking a different freight clears both freight text boxes and zeroes the
        /// freight value on the order and on its freight object.
        /// </summary>
        private void cbFreight_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Se for o preenchimento, sair do processo
            if (IsLoading) { return; }

            txtFreightPercentage.Text = "";
            txtFreightValue.Text = "";
            //Zerar valor do frete
            ((CALVITOROrder)customer.ActiveOrder).Shipping_Value = 0;
            customer.ActiveOrder.OrderFreight.Value = 0;
        }
    }
}
