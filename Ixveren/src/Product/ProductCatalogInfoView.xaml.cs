/*
 * Shows one catalog product in a popup control and lets the user add it to the selected customer's
 * active order. The constructor records only the product id and the add permission. The Loaded
 * handler fetches the customer and makes sure an order exists, then has the order-item business
 * layer fill in the item that becomes the data context. The add button stays disabled when the
 * product is already in the order or adding is not allowed. Clicking it saves the item, reloads
 * the order's items from storage, sets Sucess and closes the host window.
 */
using System;
using System.Linq;
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using System.Windows;
using System.Windows.Controls;
using CALVITOR.CP.Model;
using CALVITOR.CP.CrossCutting.Log;
using System.Collections.Generic;
using CALVITOR.CP.Windows.Views.Order;

namespace CALVITOR.CP.Windows.Views.Product
{
    using Customer = CALVITOR.Model.Customer;

    /// <summary>
    /// Interação lógica para ProductCatalogInfoView.xaml
    /// </summary>
    public partial class ProductCatalogInfoView : UserControl
    {
        /// <summary>
        /// Copied from the product in the constructor and combined with the cart check on load to
        /// decide whether the add button is enabled.
        /// </summary>
        bool CanAdd;
        CALVITOR.Model.CALVITORApplication CALVITORApp;
        /// <summary>
        /// Starts with only Product_Id set. CreateNewOrderItem fills in the rest by reference
        /// during load, and this same instance is the one saved on add.
        /// </summary>
        private OrderItem orderItem = new OrderItem();
        private Customer customer = new Customer();
        public string Action = "ADD";
        private List<string> blockedDiscounts;
        public bool Sucess;
 
        public ProductCatalogInfoView(CALVITOR.Model.Product _product)
        {
            InitializeComponent();
            orderItem.Product_Id = _product.Product_Id;
            CanAdd = _product.CanAdd;
            CALVITORManager.Application().DebugMessage = new List<string>();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CALVITORApp = CALVITORManager.Application();
                var aux = BaseBLL.ReadTemp<RepSalesConfig>();
                txtProductValue.Visibility = aux[0].ShowPrices ? Visibility.Visible : Visibility.Collapsed;

                customer = CALVITORManager.Application().SelectedCustomer;

                if (customer.ActiveOrder == null)
                    OrderView.OrderClear(customer);

                // True when any existing item in the active order has this product id. Such a
                // product cannot be added a second time from this view.
                bool itemAlreadyInTheCart = (customer.ActiveOrder.OrderItems.ToList().Find(x => x.Product_Id == orderItem.Product_Id) == null ? 0 : 1) == 1;
                // blockedDiscounts is still unassigned when it is passed by reference, so it only
                // gets a value if this call sets one.
                new BLLOrderItems(CALVITORManager.Application()).CreateNewOrderItem(customer, ref orderItem, ref blockedDiscounts, itemAlreadyInTheCart);

                var unavailableItems = new BLLOrder(CALVITORManager.Application()).VerifyOrderProductAvailability(customer, false, true);
                orderItem.IsAvailable = unavailableItems.Contains(orderItem.Product_Id);

                this.DataContext = orderItem;
                txtVolume.Text = (orderItem.Cubage / 1000000).ToString("N6");
                btnAdd.IsEnabled = CanAdd && !itemAlreadyInTheCart;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Throws an exception with the message order_max_items when the order is full. The
                // catch below turns that one message into an on-screen notice and rethrows
                // anything else.
                new BLLProduct(CALVITORApp).VerifyMaxQuantityAllowedInCart(customer.ActiveOrder, 1);

                // An item with a zero quantity is saved with a zero total.
                if (orderItem.Quantity_Purchased == 0)
                    orderItem.Value_Total = 0;

                orderItem.Partner_Id = customer.ActiveOrder.Partner_Id;
                new BLLOrderItems(CALVITORManager.Application()).SaveTemp(customer, orderItem);

                // The order's items are replaced by a fresh read from storage rather than by
                // appending orderItem, so the count set next matches what was actually saved.
                customer.ActiveOrder.OrderItems = new System.Collections.ObjectModel.ObservableCollection<OrderItem>(new BLLOrderItems(CALVITORManager.Application()).FindByOrder(customer.ActiveOrder));
                customer.CustomerOrderItemsQuantity = customer.ActiveOrder.OrderItems.Count;
                customer.ActiveOrder.ResetCalculateImpacts();

                // Stays false if any step above throws, including the order_max_items case.
                Sucess = true;
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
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
    }
}
