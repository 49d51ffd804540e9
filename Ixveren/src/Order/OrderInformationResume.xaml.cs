/*
 * Fills a read-only summary of an order's center, order type, freight, volume, cubage, receiver
 * and observations when the control loads. The caller sets the public order field before showing
 * it, as OrderDetailsView does. Each labeled line is a bold label Run followed by a value Run. The
 * receiver line appears only for the ZCOF document type, and observation blocks are collapsed when
 * blank. Any exception while filling is logged and rethrown.
 */
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows;
using CALVITOR.Model;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using CALVITOR.CP.CrossCutting.Log;

namespace CALVITOR.CP.Windows.Views.Order
{
    /// <summary>
    /// Interaction logic for OrderInformationResume.xaml
    /// </summary>
    public partial class OrderInformationResume : UserControl
    {
        /// <summary>
        /// Must be set before Loaded fires, because the handler reads it without a null check.
        /// </summary>
        public CALVITOR.Model.Order order = null;
        
        public OrderInformationResume()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                this.txtTitle.Text = "INFORMAÇÕES";

                // Clearing Text before adding Inlines drops any runs from an earlier load, so
                // labels are not doubled.
                this.txtCenter.Text = "";
                this.txtCenter.Inlines.Add(new Run("CENTRO: ") { FontWeight = FontWeights.Bold });
                // Left empty when the order has no center supplier.
                this.txtCenter.Inlines.Add(new Run(order.CenterSupplier != null ? ((CALVITORCenterSupplier)order.CenterSupplier).Name : ""));

                this.txtOrderType.Text = "";
                this.txtOrderType.Inlines.Add(new Run("TIPO DE PEDIDO: ") { FontWeight = FontWeights.Bold });
                this.txtOrderType.Inlines.Add(new Run(order.OrderType.Name));

                this.txtFreight.Text = "";
                this.txtFreight.Inlines.Add(new Run("FRETE: ") { FontWeight = FontWeights.Bold });
                string strFreight = order.OrderFreight.Name;
                // An amount is appended only when the freight value is positive: type
                // ORDER_SHIPPING_VAL shows currency, other types a two-decimal percentage, so a
                // value of 5 ends in " : 5.00 %" with the current culture's separator.
                if (order.OrderFreight.Value > 0)
                {
                    string strValue = order.OrderFreight.Type.Equals("ORDER_SHIPPING_VAL") ? order.OrderFreight.Value.ToString("c") : order.OrderFreight.Value.ToString("N2") + " %";
                    strFreight = strFreight + " : " + strValue;
                }

                this.txtFreight.Inlines.Add(new Run(strFreight));

                this.txtVolume.Text = "";
                this.txtVolume.Inlines.Add(new Run("VOLUME: ") { FontWeight = FontWeights.Bold });
                // Volume is a whole number with group separators, and cubage below has three
                // decimals followed by "M³".
                this.txtVolume.Inlines.Add(new Run(((CALVITOROrder)order).Volume.ToString("N0")));

                this.txtCubage.Text = "";
                this.txtCubage.Inlines.Add(new Run("CUBAGEM: ") { FontWeight = FontWeights.Bold });
                this.txtCubage.Inlines.Add(new Run(((CALVITOROrder)order).Cubage.ToString("N3") + " M³"));

                txtOrderReceiver.Visibility = ((CALVITOROrder)order).Type_Document.Equals("ZCOF") ? Visibility.Visible : Visibility.Collapsed;

                if (txtOrderReceiver.Visibility == Visibility.Visible)
                {
                    // The receiver is found by Customer_Receiver_Id, not by the order's customer.
                    var customer_receiver = (CALVITORCustomer)((SFABLLCustomer)new BLLCustomer(CALVITORManager.Application())).FindById(((CALVITOROrder)order).Customer_Receiver_Id);

                    // If no customer is found, the receiver text is left as it was.
                    if (customer_receiver != null)
                    {
                        string strCustomerReceiver = "";
                        strCustomerReceiver += customer_receiver.Name_Company + "\n";
                        strCustomerReceiver += string.Format("{0} - {1} - {2}", customer_receiver.Address_Neighborhood, customer_receiver.Address_City, customer_receiver.Address_Region_UF);

                        // Company name on the first line, then neighborhood, city and state joined
                        // by dashes.
                        txtOrderReceiver.Text = strCustomerReceiver;
                    }
                }

                this.txtCommercialObs.Text = order.ComercialObs;
                // Trimming means text of only whitespace also collapses the block, and the same
                // rule applies to the shipping and invoice notes.
                this.txtCommercialObs.Visibility = this.txtCommercialObs.Text.Trim().Length > 0 ? Visibility.Visible : Visibility.Collapsed;

                this.txtShippingObs.Text = order.ShippingObs;
                this.txtShippingObs.Visibility = this.txtShippingObs.Text.Trim().Length > 0 ? Visibility.Visible : Visibility.Collapsed;

                this.txtInvoiceObs.Text = order.InvoiceObs;
                this.txtInvoiceObs.Visibility = this.txtInvoiceObs.Text.Trim().Length > 0 ? Visibility.Visible : Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                // Logged first, then rethrown so the failure still reaches the caller.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
