/*
 * Shows the application's selected customer and swaps the panel inside ccCustomerDetails between
 * an info view and history sections. Each DataContext change restores the button row and the info
 * view, and shows the submit button only for a customer with no status and no return. History
 * buttons hide the button row and pass their Tag and this control to the history view. Submitting
 * asks for confirmation, attaches the customer's contacts, saves, reloads a customer list and
 * hides the submit button.
 */
using CALVITOR.CP.Controls;
using CALVITOR.CP.Windows.Views.Customer.History;
using System.Windows;
using System.Windows.Controls;

using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.CP.Windows.Views.Customer;


namespace CALVITOR.CP.Windows.Views.Customer
{
    /// <summary>
    /// Interaction logic for CustomerDetailsView.xaml
    /// </summary>
    public partial class CustomerDetailsView : UserControl
    {
        public CustomerDetailsView()
        {
            InitializeComponent();
            this.DataContext = CALVITORManager.Application().SelectedCustomer;             
        }



        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {            
            // Loaded fires each time the control re-enters the visual tree, so coming back to it
            // replaces any open history view with a new info view.
            ccCustomerDetails.Content = new CustomerDetailsInfoView();      
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            spButtons.Visibility = Visibility.Visible;
            ccCustomerDetails.Content = new CustomerDetailsInfoView();
            var customer = CALVITORManager.Application().SelectedCustomer;
            var hasReturn = new BLLReturns(CALVITORManager.Application()).HasReturn(customer.Mobile_Id);
            // A customer whose Status is set, or who has a return for its Mobile_Id, never gets
            // the submit button.
            if (customer.Status == null && !hasReturn)
            {
                btnEfetivar.Visibility = Visibility.Visible;
            }
            else
            {                
                btnEfetivar.Visibility = Visibility.Hidden;
            }
        }

        private void CustomerHistory_Click(object sender, RoutedEventArgs e)
        {
            OpenCustomerHistory(sender);
        }

        public void OpenCustomerHistory(object button)
        {
            // Collapsed frees the row's space for the history view; DataContextChanged makes the
            // row visible again.
            spButtons.Visibility = Visibility.Collapsed;
            // The Tag set in XAML (ORDERS, BILLINGDOCS, OCCURRENCES) picks the history section.
            var tag = (button as Button).Tag.ToString();
            ccCustomerDetails.Content = new CustomerHistoryView(tag, this);
        }

        private void btnEfetivar_Click(object sender, RoutedEventArgs e)
        {
            var res = CALVITORManager.ShowMessageBox2Buttons("", "DESEJA ENVIAR ESTE CLIENTE P/ O SAP?", "SIM", "NÃO", this);

            if (res.btn1Result)
            {
                App.Loader.StartSplash("Efetivando Cliente...", this, true);

                var customer = CALVITORManager.Application().SelectedCustomer;
                // Contacts are fetched by Mobile_Id before saving so the submitted customer
                // carries them.
                customer.CustomerContacts = new BLLContact(CALVITORManager.Application()).FindByCustomerIdMobile(customer.Mobile_Id);
                new BLLCustomer(CALVITORManager.Application()).SaveAndSubmit(customer, false);

                App.Loader.Complete(true);
                CALVITORManager.ShowTempMessage(true, "CLIENTE EFETIVADO COM SUCESSO!", this);
                
                var v = new CustomerView();
                v.ReloadCustomers();
                // Hiding the button blocks a second submit from this view until DataContext
                // changes.
                btnEfetivar.Visibility = Visibility.Hidden;

            }
        }
    }
}
