/*
 * Lists the selected customer's contacts and lets the user add, edit or delete them, reloading the
 * customer after each change. On load the control caches the application object and calls
 * RefreshDataContext. RefreshDataContext clears temporary contact data, re-reads the selected
 * customer's details, stores them back as the selected customer and binds the view to them. Add
 * and edit both go through OpenNewContactView, which shows NewContactView modally and refreshes
 * afterwards whatever the outcome. Delete asks for confirmation first and refreshes only when it
 * is confirmed.
 */
using System;
using System.Windows;
using System.Windows.Controls;


using CALVITOR.Model;
using CALVITOR.BLL;

namespace CALVITOR.CP.Windows.Views.Customer.Contact
{
    public partial class ContactListView : UserControl
    {
        private CALVITOR.Model.CALVITORApplication CALVITORApp;

        public ContactListView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The application object is cached here rather than in the constructor, so
            // RefreshDataContext and the BLL calls rely on Loaded having run first.
            CALVITORApp = CALVITORManager.Application();
            RefreshDataContext();
        }

        public void RefreshDataContext()
        {
            App.Loader.StartSplash(CALVITORManager.Resource("loading_data"), this, true);

            new BLLRemoveTemps(CALVITORApp).ClearContactTemps();

            CALVITOR.Model.Customer customer = CALVITORManager.Application().SelectedCustomer;
            customer = (new BLLCustomer(CALVITORManager.Application())).RetrieveCustomerDetails(customer);

            CALVITORManager.Application().SelectedCustomer = customer;

            // Setting the DataContext to null first makes the next assignment a real change, so
            // bindings refresh even when the returned customer is the same instance.
            this.DataContext = null;
            this.DataContext = CALVITORManager.Application().SelectedCustomer;

            App.Loader.Complete(true);
        }

        public void OpenNewContactView(CALVITOR.Model.CustomerContact contact)
        {
            // A null contact means add: IsEdit becomes false and the form gets a new empty
            // CustomerContact. Otherwise the form is bound to the very instance taken from the
            // list.
            NewContactView newContactView = new NewContactView() { IsEdit = contact != null, contact = contact != null ? contact : new CALVITOR.Model.CustomerContact() };

            CALVITORManager.ShowModal(newContactView, this, "");

            // Sucess is read right after the modal call; NewContactView sets it only once a save
            // has gone through.
            if (newContactView.Sucess)
            {
                CALVITORManager.ShowTempMessage(true, "CONTATO SALVO COM SUCESSO.", this);
            }

            // The refresh also runs when the user cancels, so temporary contact data is cleared
            // either way.
            RefreshDataContext();
        }

        public void DeleteContact(CALVITOR.Model.CustomerContact contact)
        {
            try
            {
                string msg = string.Format("Desejas apagar o contato {0} {1}?", contact.Name_First, contact.Name_Last);

                var result = CALVITORManager.ShowMessageBox2Buttons(CALVITORManager.Resource("confirm"), msg, CALVITORManager.Resource("delete"), CALVITORManager.Resource("cancel"), this);

                // btn1Result stands for the first button, the delete one; choosing cancel leaves
                // the list untouched.
                if (result .btn1Result)
                {
                    App.Loader.StartSplash(CALVITORManager.Resource("deleting_data"), this, true);

                    CALVITOR.Model.Settings settings = CALVITORManager.Application().Settings;

                    new BLLContact(CALVITORApp).Delete(contact);

                    App.Loader.Complete(true);

                    string msgSuccess = string.Format(CALVITORManager.Resource("deleted_successfully"), txtTitle.Text);
                    CALVITORManager.ShowMessageBox1Button("", msgSuccess, "OK", this);

                    RefreshDataContext();
                }
            }
            catch (Exception ex)
            {
                CALVITORManager.ExceptionHandling(ex, this, true);
            }
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            OpenNewContactView(null);
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The edit and delete buttons sit inside each list row, so the DataContext of the
            // clicked element is the CustomerContact that row shows.
            CALVITOR.Model.CustomerContact contact = ((e.Source as FrameworkElement).DataContext) as CALVITOR.Model.CustomerContact;

            OpenNewContactView(contact);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            CALVITOR.Model.CustomerContact contact = ((e.Source as FrameworkElement).DataContext) as CALVITOR.Model.CustomerContact;

            DeleteContact(contact);
        }

        private void Close()
        {
            var win = Window.GetWindow(this); win.Close();
        }


    }
}
