/*
 * Lets the user choose bonus items for the selected customer's active order, and shows how much
 * value they remove and how much is applied. On load, the order items with a non-empty Bonus field
 * are gathered into bonusItems, and ReloadItems redraws the grid, footer and availability flags.
 * Double-clicking a row opens a product dialog, and the Action it returns (ADD, EDIT or DELETE) is
 * applied to bonusItems and to the order's paid lines. reloadFooter temporarily overwrites the
 * order's Discount_Bonus to price the items twice, and restores it after each pass. The bonus
 * button sends the customer, productsToRemove and the bonus list to ApplyBonification, then closes
 * the window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input; 
using CALVITOR.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows.Views.Product;
using CALVITOR.Model;
using Convert = System.Convert;

namespace CALVITOR.CP.Windows.Views.Order
{
    using Customer = CALVITOR.Model.Customer;

    public partial class OrderBonificationView : UserControl
    {
        /// <summary>
        /// Products total of the active order, read on load. ReloadItems shifts it when a paid
        /// line's Value_Total changes, and reloadFooter uses it as the base of the applied
        /// percentage.
        /// </summary>
        public decimal originalTotalValue;

        /// <summary>
        /// Rate returned by BonificationDiscountForOrder. It is written into Discount_Bonus only
        /// for the second pricing pass in reloadFooter.
        /// </summary>
        private decimal discount6;

        /// <summary>
        /// Set only in btnBonif_Click. ApplyBonification returns true or throws, so this stays
        /// false when the window is closed any other way.
        /// </summary>
        public bool Success;

        /// <summary>
        /// Ids of deleted bonus products whose "X" bonus line exists in the order. The list is
        /// passed by ref to ApplyBonification.
        /// </summary>
        List<string> productsToRemove = new List<string>();

        public int InitialBonificationCount;  

        public OrderView orderView; 

        private Customer customer;

        /// <summary>
        /// Grid source. Every entry is cast to CALVITOROrderItem throughout, so only that type may
        /// be added.
        /// </summary>
        public ObservableCollection<OrderItem> bonusItems; 

        private CALVITORApplication CALVITORApp;

        /// <summary>
        /// The customer is captured once here, so a later change of SelectedCustomer does not reach
        /// this view.
        /// </summary>
        public OrderBonificationView(OrderView _orderView)
        {
            InitializeComponent();                       
            orderView = _orderView;
            customer = CALVITORManager.Application().SelectedCustomer;
            CALVITORApp = CALVITORManager.Application();
        }
         
        /// <summary>
        /// Gives ccProducts references to the order view and to this view, then builds the bonus
        /// list from the active order before the first ReloadItems.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            ccProducts.orderView = orderView;
            ccProducts.orderBonificationView = this;
            bonusItems = new ObservableCollection<OrderItem>(new BLLOrderItems(CALVITORManager.Application()).FindByOrder(customer.ActiveOrder).FindAll(x => !string.IsNullOrEmpty(((CALVITOROrderItem)x).Bonus)));
            // Existing bonus lines start with Bonus_Value equal to their undiscounted Value, and
            // reloadFooter reprices them later.
            bonusItems.ToList().ForEach(x => { x.Bonus_Value = ((CALVITOROrderItem)x).Value; });
            originalTotalValue = customer.ActiveOrder.VM_Products_Total_Value;
            txtTotalValue.Text = originalTotalValue.ToString("C");
            ReloadItems();
        }

        /// <summary>
        /// Copies bonusItems into a List because ApplyBonification needs a ref List. The window
        /// closes only if no exception is thrown.
        /// </summary>
        private void btnBonif_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<OrderItem> bonus = bonusItems.ToList();
                Success = ApplyBonification(ref customer, ref productsToRemove, ref bonus);
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Static, so it can run without this view. It either returns true or rethrows, and passes
        /// true as the last argument to the BLL call.
        /// </summary>
        public static bool ApplyBonification(ref Customer customer, ref List<string> toRemove, ref List<OrderItem> bonus)
        {
            try
            {
                new BLLOrderItems(CALVITORManager.Application()).ApplyBonification(ref customer, ref toRemove, ref bonus,true);
                return true;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        private void dgOrderItemsMouseDoubleClick_Event(object sender, MouseButtonEventArgs e)
        {
            try
            {

                // SelectedValue is cast to CALVITOROrderItem without a check, so this assumes a row is
                // selected.
                OrderItem item = dgOrderItems.SelectedValue as OrderItem;

                // The dialog receives the current bonus list, so it sees the products already
                // chosen.
                ProductInformationView view = new ProductInformationView(((CALVITOROrderItem)item).Product_Id, true, true, bonusItems.ToList(), 0);

                CALVITORManager.ShowModal(view, this);
                // After the modal closes, the dialog's Action and orderItem describe the change,
                // and ReloadItems applies it.
                ReloadItems(view);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// With no dialog or an empty Action, only the footer, the availability flags and the grid
        /// are refreshed.
        /// </summary>
        public void ReloadItems(ProductInformationView productInfoView = null)
        {
            try
            {

                if (productInfoView != null && !string.IsNullOrEmpty(productInfoView.Action))
                {
                    OrderItem item = productInfoView.orderItem;

                    if (productInfoView.Action.Equals("ADD"))
                    {
                        item.Bonus_Value = ((CALVITOROrderItem)item).Value;

                        if (((CALVITOROrder)customer.ActiveOrder).Discount_Bonus > 0)
                        {
                            // Rounded first to 6 places, then the result to 2. For example, Value
                            // 50 with Discount_Bonus 10 gives a discount of 5.000000 and a
                            // Bonus_Value of 45.00.
                            decimal valueBonusDiscount = Math.Round(item.Bonus_Value * (((CALVITOROrder)customer.ActiveOrder).Discount_Bonus / 100), 6, MidpointRounding.AwayFromZero);
                            item.Bonus_Value = item.Bonus_Value - valueBonusDiscount;
                            item.Bonus_Value = Math.Round(item.Bonus_Value, 2, MidpointRounding.AwayFromZero);
                        }

                        bonusItems.Add(item);
                    }
                    else
                    {
                        // Only the first bonus entry with the same Product_Id is handled, because
                        // of the break below.
                        for (int i = 0; i < bonusItems.Count; i++)
                        {
                            if (((CALVITOROrderItem)bonusItems[i]).Product_Id == ((CALVITOROrderItem)item).Product_Id)
                            {
                                if (productInfoView.Action.Equals("DELETE"))
                                {
                                    // Only an order line already marked "X" for this product is
                                    // zeroed and queued for removal. The grid entry is removed
                                    // either way.
                                    OrderItem itemToUpdate = customer.ActiveOrder.OrderItems.ToList().Find(x => ((CALVITOROrderItem)item).Product_Id == ((CALVITOROrderItem)x).Product_Id && "X".Equals(((CALVITOROrderItem)x).Bonus));

                                    if (itemToUpdate != null)
                                    {
                                        productsToRemove.Add(((CALVITOROrderItem)item).Product_Id);
                                        ((CALVITOROrderItem)itemToUpdate).Quantity_Purchased = 0;
                                    }

                                    bonusItems.RemoveAt(i);                                   
                                }                                

                                // EDIT prices the returned item as ADD does, and puts it in place
                                // of the old entry.
                                if (productInfoView.Action.Equals("EDIT"))
                                {
                                    item.Bonus_Value = ((CALVITOROrderItem)item).Value;

                                    if (((CALVITOROrder)customer.ActiveOrder).Discount_Bonus > 0)
                                    {
                                        decimal valueBonusDiscount = Math.Round(item.Bonus_Value * (((CALVITOROrder)customer.ActiveOrder).Discount_Bonus / 100), 6, MidpointRounding.AwayFromZero);
                                        item.Bonus_Value = item.Bonus_Value - valueBonusDiscount;
                                        item.Bonus_Value = Math.Round(item.Bonus_Value, 2, MidpointRounding.AwayFromZero);
                                    }

                                    bonusItems[i] = item;
                                }

                                break;
                            }
                        }
                    }

                    // For ADD and EDIT, the paid line for the same product (empty Bonus) takes the
                    // item's Additional and Discount.
                    if (!productInfoView.Action.Equals("DELETE"))
                    {
                        OrderItem itemToUpdate = customer.ActiveOrder.OrderItems.ToList().Find(x => ((CALVITOROrderItem)item).Product_Id == ((CALVITOROrderItem)x).Product_Id && string.IsNullOrEmpty(((CALVITOROrderItem)x).Bonus));

                        if (itemToUpdate != null)
                        {
                            if (((CALVITOROrderItem)itemToUpdate).Additional != ((CALVITOROrderItem)item).Additional || ((CALVITOROrderItem)itemToUpdate).Discount != ((CALVITOROrderItem)item).Discount)
                            { 
                                ((CALVITOROrderItem)itemToUpdate).Additional = ((CALVITOROrderItem)item).Additional;
                                ((CALVITOROrderItem)itemToUpdate).Discount = ((CALVITOROrderItem)item).Discount;
                                 
                                // Subtracting the old Value_Total and adding the recalculated one
                                // moves the total by the difference. For example, a line going
                                // from 100 to 90 lowers originalTotalValue by 10.
                                originalTotalValue -= ((CALVITOROrderItem)itemToUpdate).Value_Total;
                                new BLLOrderItems(CALVITORManager.Application()).RecalculateItems(ref customer);  
                                originalTotalValue += ((CALVITOROrderItem)itemToUpdate).Value_Total;

                                txtTotalValue.Text = originalTotalValue.ToString("C");
                            }
                        }
                    }
                }
                reloadFooter();
                
                // Products missing from the returned list are marked unavailable. IsAvailable is
                // set only on entries with a non-empty Bonus.
                List<string> productsAvailable = new BLLOrder(CALVITORManager.Application()).VerifyOrderProductAvailability(customer, true, true);
                for (int i = 0; i < bonusItems.Count; i++)
                {
                    if (!String.IsNullOrEmpty(((CALVITOROrderItem)bonusItems[i]).Bonus))
                    {
                        bonusItems[i].IsAvailable = productsAvailable.Contains(((CALVITOROrderItem)bonusItems[i]).Product_Id);
                    }
                }
                // Clearing ItemsSource first makes the grid rebuild its rows from the current item
                // values.
                dgOrderItems.ItemsSource = null;
                dgOrderItems.ItemsSource = bonusItems;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Runs two pricing passes over bonusItems with different Discount_Bonus values. Each pass
        /// writes the repriced items back into the list.
        /// </summary>
        private void reloadFooter()
        {
            try
            {
                decimal oldvalue = 0, newvalue = 0, val;

                // The first pass runs with Discount_Bonus set to zero and passes the whole bonus
                // list, so newvalue sums the item values without the bonus discount.
                decimal actualDiscount = ((CALVITOROrder)customer.ActiveOrder).Discount_Bonus;
                ((CALVITOROrder)customer.ActiveOrder).Discount_Bonus = 0;

                for (int i = 0; i < bonusItems.Count; i++)
                {
                    // Items with Quantity_Purchased 0 are skipped in both passes.
                    if (((CALVITOROrderItem)bonusItems[i]).Quantity_Purchased != 0)
                    {
                        decimal valueDiscount = 0;
                        OrderItem item = bonusItems[i];
                        decimal itemDiscountValue = new BLLOrderItems(CALVITORApp).ApplyDiscounts(ref item, customer, ref valueDiscount, bonusItems.ToList());
                        bonusItems[i] = item;
                        newvalue += itemDiscountValue;
                    }
                }

                ((CALVITOROrder)customer.ActiveOrder).Discount_Bonus = actualDiscount;

                // newvalue and oldvalue are passed by ref, so the call may change them. oldvalue
                // starts at 0.
                discount6 = new BLLGenericDataPricing(CALVITORApp).BonificationDiscountForOrder(customer, bonusItems.ToList(), ref newvalue, ref oldvalue);

                // For example, newvalue 30 against oldvalue 200 shows 15.00%. An oldvalue of 0
                // shows 0 instead of dividing.
                decimal porcentRemove = (oldvalue == 0) ? 0 : (newvalue * 100) / oldvalue;
                txtBonifValue.Text = string.Format("{0} ({1}%)", newvalue.ToString("C"), porcentRemove.ToString("N2"));

                // The second pass prices the items with discount6 in place of the order's own
                // bonus discount.
                actualDiscount = ((CALVITOROrder)customer.ActiveOrder).Discount_Bonus;
                ((CALVITOROrder)customer.ActiveOrder).Discount_Bonus = discount6;

                val = 0;
                for (int i = 0; i < bonusItems.Count; i++)
                {
                    if (((CALVITOROrderItem)bonusItems[i]).Quantity_Purchased != 0)
                    {
                        decimal valueDiscount = 0;
                        OrderItem item = bonusItems[i];
                        decimal itemDiscountValue = new BLLOrderItems(CALVITORApp).ApplyDiscounts(ref item, customer, ref valueDiscount);
                        bonusItems[i] = item;
                        val += itemDiscountValue;
                    }
                }

                ((CALVITOROrder)customer.ActiveOrder).Discount_Bonus = actualDiscount;

                // For example, val 45 on an originalTotalValue of 900 shows 5.00%. A total of zero
                // or less shows 0.
                decimal porcentApply = originalTotalValue > 0 ? ((val / originalTotalValue) * 100) : 0;
                txtBonifApply.Text = string.Format("{0} ({1}%)", val.ToString("C"), porcentApply.ToString("N2"));

                // The button is enabled when the bonus value is below the reference value, or when
                // both are zero.
                btnBonif.IsEnabled = newvalue < oldvalue || (oldvalue == 0 && newvalue == 0);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
