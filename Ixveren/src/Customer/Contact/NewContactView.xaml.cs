/*
 * Form for creating or editing one customer contact. On load it fills the department and function
 * combo boxes, preselects them by id when IsEdit is set, and binds the form to the contact field.
 * Save validates all fields and fills the keys of a contact that has neither a mobile id nor a
 * contact id, taking them from the selected customer. It then normalises phone numbers and ids,
 * submits through BLLContact, and sets Sucess before closing the host window, so a caller can tell
 * a save from a cancel.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Validations;

using CALVITOR.Model;
using CALVITOR.BLL;
using CALVITOR.CP.BLL;

namespace CALVITOR.CP.Windows.Views.Customer.Contact
{
    public partial class NewContactView : UserControl
    {
        private CALVITOR.Model.CALVITORApplication CALVITORApp;
        /// <summary>
        /// As a dependency property, IsEdit can be bound in XAML; its default is false, which is
        /// the add mode.
        /// </summary>
        private static DependencyProperty IsEditProperty = 
            DependencyProperty.Register("IsEdit", typeof(bool), typeof(NewContactView));

        public bool IsEdit
        {
            get { return (bool)GetValue(IsEditProperty); }
            set { SetValue(IsEditProperty, value); }
        }

        
        /// <summary>
        /// Stays false unless Save gets past the submit call without an exception.
        /// </summary>
        public bool Sucess = false;

        /// <summary>
        /// Must be set before Loaded, because Loaded reads its Department_Id and Function_Id in
        /// edit mode and binds the form to it.
        /// </summary>
        public CustomerContact contact;

        public NewContactView()
        {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var Departments = (new BLLContactDepartment(CALVITORApp)).FindAll().OrderBy(x => x.Name).ToList();
            var functions = (new BLLContactFunction(CALVITORApp)).FindAll().OrderBy(x => x.Name).ToList();

            this.cbDepartment.ItemsSource = Departments;
            this.cbFunction.ItemsSource = functions;

            if (IsEdit)
            {
                // List.Find returns null when no item has the stored id, which leaves that combo
                // box with no selection.
                this.cbDepartment.SelectedItem = Departments.Find(x => x.Contact_Department_Id == contact.Department_Id);
                this.cbFunction.SelectedItem = functions.Find(x => x.Contact_Function_Id == contact.Function_Id);
            }

            this.DataContext = contact;
        }

        private void Save()
        {
            try
            {
                if (!ValidateFields()) return;

                CALVITORApp = CALVITORManager.Application();

                App.Loader.StartSplash(CALVITORManager.Resource("saving_data"), this, true);

                CALVITOR.Model.Settings settings = CALVITORManager.Application().Settings;

                // The contact is read back from the DataContext, so the object saved is the one
                // the bindings edited.
                contact = this.DataContext as CustomerContact;

                //CONTACTS CRIADOS OFFLINE
                if (String.IsNullOrEmpty(contact.Mobile_Id) && String.IsNullOrEmpty(contact.Customer_Contact_Id))
                {
                    // A contact with neither id is treated as new. It gets an empty server id and
                    // takes its partner, customer and sales organisation from the selected
                    // customer. Partner_Id is set before the new mobile id because the id helper
                    // is given that partner.
                    contact.Customer_Contact_Id = "";
                    contact.Partner_Id = CALVITORApp.SelectedCustomer.Partner_Id;
                    contact.Customer_Id = CALVITORApp.SelectedCustomer.Customer_Id;
                    contact.Customer_Mobile_Id = CALVITORApp.SelectedCustomer.Mobile_Id;
                    contact.Mobile_Id = MobileIdHelper.NewIdMobile(contact.Partner_Id);
                    contact.Sales_Organization_Id = CALVITORApp.SelectedCustomer.Sales_Organization_Id;
                }

                // Spaces are stripped from the phone numbers; an empty or null Phone_Mobile
                // becomes "".
                contact.Phone = contact.Phone.Replace(" ", "");
                contact.Phone_Mobile = String.IsNullOrEmpty(contact.Phone_Mobile) ? "" : contact.Phone_Mobile.Replace(" ", "");
                // The ids are copied from the Department and Function objects on the contact,
                // falling back to "" when none is set.
                contact.Department_Id = contact.Department != null ? contact.Department.Contact_Department_Id : "";
                contact.Function_Id = contact.Function != null ? contact.Function.Contact_Function_Id : "";

                contact.Distribution_Channel_Id = CALVITORApp.SelectedCustomer.Distribution_Channel_Id;
                contact.Business_Sector_Id = CALVITORApp.SelectedCustomer.Business_Sector_Id;

                // Sucess is set only after this call returns without throwing.
                new BLLContact(CALVITORApp).SaveAndSubmit(contact, settings, true, false);

                Sucess = true;

                App.Loader.Complete(true);
                Close();
            }
            catch (Exception ex)
            {
                CALVITORManager.ExceptionHandling(ex, this, true);
            }
        }

        private bool ValidateFields()
        {
            bool valid = CALVITOR.CP.Controls.Validations.ValidateFields.ValidateAllFields(this);
            if (!valid) CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("required_fields"), this);

            return valid;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }

        private void Close()
        {
            var win = Window.GetWindow(this); win.Close();
        }

        private void btnMakePrimary_Click(object sender, RoutedEventArgs e)
        {
            // Only ticks the checkbox; nothing is stored until Save runs.
            this.cbIsPrimary.IsChecked = true;
        }
    }
}
