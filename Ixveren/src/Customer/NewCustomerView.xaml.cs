/*
 * Pre-registration form for a customer. On load it fills the UF, center supplier and price group
 * combos and shows or hides the representative and preposto pickers by the prefix of the
 * configured partner id. On send it validates, completes the customer with derived values, submits
 * it through BLLCustomer and closes its window. The Customer edited is the control's DataContext,
 * read on load and again on send, while sales organization and partner id come from
 * CALVITORManager.Application().
 */
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Validations;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CALVITOR.CP.Windows.Views.Customer
{
    public partial class NewCustomerView : UserControl
    {
        /// <summary>
        /// Set to true only after SaveAndSubmit returns and just before the window closes; stays
        /// false when validation fails or an exception is caught.
        /// </summary>
        public Boolean Sucess = false;
        /// <summary>
        /// ValidateFields reads this before btnSend_Click reassigns it, so validation works on the
        /// value taken from DataContext in UserControl_Loaded.
        /// </summary>
        private CALVITOR.Model.Customer customer;
        private CALVITOR.Model.CALVITORApplication CALVITORApp;

        public NewCustomerView()
        {
            InitializeComponent();
            CALVITORApp = CALVITORManager.Application();
        }

        #region "Eventos da tela"

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                txtTitle.Text = "PRÉ-CADASTRO";

                #region "Carrega combos"

                // A DataContext that is not a Customer gives null here, and the first member
                // access below throws into the catch at the end.
                customer = this.DataContext as CALVITOR.Model.Customer;

                List<CALVITOR.Model.RegionUF> lstRegionUF = new BLLRegionUF(CALVITORApp).FindAll();
                cbFederalUnit.ItemsSource = lstRegionUF;
                // Leaves no UF selected; only an existing customer gets a UF preselected further
                // down.
                cbFederalUnit.SelectedIndex = -1;

                var lstCenterSupplier = (new BLLCenterSupplier(CALVITORApp) as SFABLLCenterSupplier).FindSalesOrg(CALVITORManager.Application().SelectedSalesOrganization);
                cbCenterSupplier.ItemsSource = lstCenterSupplier;

                var lstPriceGroup = (new BLLPriceGroup(CALVITORApp) as SFABLLPriceGroup).FindAll();
                cbPriceGroup.ItemsSource = lstPriceGroup;

                var lstAllPartners = new BLLPartner(CALVITORApp).FindPartners(CALVITORManager.Application().SelectedSalesOrganization, (CALVITORManager.Application().Settings as CALVITORSettings).PartnerId);
                string partnerId = (CALVITORManager.Application().Settings as CALVITORSettings).PartnerId;

                #region "CUSTOMER ID PARSE"
                // Prefix "G" or "C" shows only a required representative picker listing every
                // partner; "PR" fixes the partner to the configured one and hides both pickers;
                // any other prefix shows the preposto picker limited to ids starting with "PR".
                // Example: "PR001" takes the middle branch.
                if (partnerId.StartsWith("G") || partnerId.StartsWith("C"))
                {
                    cbPreposto.Visibility = Visibility.Collapsed;
                    cbRepresentative.ItemsSource = lstAllPartners;
                    cbRepresentative.Required = true;
                }
                else if (partnerId.StartsWith("PR"))
                {
                    customer.Partner = new BLLPartner(CALVITORApp).FindById(partnerId);
                    customer.Partner_Id = partnerId;
                    cbRepresentative.Visibility = Visibility.Collapsed;
                    cbPreposto.Visibility = Visibility.Collapsed;
                }
                else
                {
                    cbRepresentative.Visibility = Visibility.Collapsed;
                    cbPreposto.Visibility = Visibility.Visible;
                    lstAllPartners = lstAllPartners.FindAll(x => x.Partner_Id.StartsWith("PR") == true);
                    // The blank entry at index 0 lets the user pick no preposto; on send, index 0
                    // still passes SelectedIndex > -1 and stores an empty Preposto.
                    lstAllPartners.Insert(0, new CALVITOR.Model.Partner() { Partner_Id = "", Name = "" });
                    cbPreposto.ItemsSource = lstAllPartners;
                }
                #endregion

                #endregion

                // Only a customer with a non-empty Customer_Id gets stored values preselected;
                // each Find returns null when nothing matches, leaving that combo empty.
                if (!string.IsNullOrEmpty(customer.Customer_Id))
                {
                    cbFederalUnit.SelectedItem = lstRegionUF.Find(x => x.UF.Equals(customer.Address_Region_UF));
                    cbCenterSupplier.SelectedItem = lstCenterSupplier.Find(x => x.Center_Supplier_Id.Equals(customer.Center_Supplier_Id));
                    cbPriceGroup.SelectedItem = lstPriceGroup.Find(x => x.Price_Group_Id.Equals(customer.Group_Price_Id));
                    // Is_Contract is stored as "X" for checked, matching what btnSend_Click writes
                    // back ("X" or "").
                    cbIsContract.IsChecked = customer.Is_Contract.Equals("X");

                    #region "CbRepresentative"
                    // ItemsSource is set only in the "G"/"C" branch; the representative of the
                    // customer's partner is looked up and matched in the list by Partner_Id.
                    if (cbRepresentative.ItemsSource != null)
                    {
                        string idRepresentative = new CALVITOR.BLL.BLLPartner(CALVITORApp).FindRepresentative(customer.Partner_Id);
                        var representative = new BLLPartner(CALVITORApp).FindById(idRepresentative);
                        if (representative != null)
                            cbRepresentative.SelectedItem = lstAllPartners.Find(x => x.Partner_Id.Equals(representative.Partner_Id));
                    }
                    #endregion

                    #region "CbPRepost"
                    // ItemsSource is set only in the branch for other prefixes, where the list
                    // holds "PR" partners plus the blank entry.
                    if (cbPreposto.ItemsSource != null)
                        cbPreposto.SelectedItem = lstAllPartners.Find(x => x.Partner_Id.Equals(customer.Partner_Id));
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Combos filled before a failure stay filled; the exception is passed to the
                // shared handler.
                CALVITORManager.ExceptionHandling(ex, this, true);
            }
        }

        private void Close()
        {
            Window.GetWindow(this).Close();
        }

        /// <summary>
        /// Order: validate, show splash, re-read the customer, pick partner and ids for a new
        /// customer, fill derived fields, submit, reset the cached lists, close.
        /// </summary>
        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!ValidateFields())
                    return;

                App.Loader.StartSplash(CALVITORManager.Resource("saving_data"), this, true);

                customer = this.DataContext as CALVITOR.Model.Customer;

                // An empty Mobile_Id marks a customer not yet saved from this form; only then are
                // partner, preposto, Mobile_Id and the first contact set.
                if (string.IsNullOrEmpty(customer.Mobile_Id))
                {
                    #region "Campos Representante e Preposto"

                    // Visibility here reflects the prefix branch chosen in UserControl_Loaded.
                    if (this.cbRepresentative.Visibility == System.Windows.Visibility.Visible)
                    {
                        customer.Partner = (cbRepresentative.SelectedItem as CALVITOR.Model.Partner);
                        customer.Partner_Id = customer.Partner.Partner_Id;
                    }

                    // In preposto mode the partner is always the configured one; the picked entry
                    // only fills Preposto.
                    if (this.cbPreposto.Visibility == System.Windows.Visibility.Visible)
                    {
                        customer.Partner_Id = (CALVITORManager.Application().Settings as CALVITORSettings).PartnerId;
                        customer.Partner = new BLLPartner(CALVITORApp).FindById((CALVITORManager.Application().Settings as CALVITORSettings).PartnerId);
                        if (cbPreposto.SelectedIndex > -1)
                            customer.Preposto = (cbPreposto.SelectedValue as CALVITOR.Model.Partner).Partner_Id;
                    }

                    #endregion

                    // The contact gets its own generated id and points back to the customer
                    // through Customer_Mobile_Id; in "PR" mode Partner was already set on load.
                    customer.Mobile_Id = MobileIdHelper.NewIdMobile(customer.Partner.Partner_Id);
                    customer.SelectedContact = new CustomerContact()
                    {
                        Name_First = txtContactName.Text,
                        Customer_Mobile_Id = customer.Mobile_Id,
                        Mobile_Id = MobileIdHelper.NewIdMobile(customer.Partner.Partner_Id),
                    };
                }

                #region "Campos"

                customer.Sales_Organization_Id = CALVITORManager.Application().SelectedSalesOrganization;

                customer.Address_Region_UF = cbFederalUnit.SelectedValue.ToString();

                // Falls back to a Partner carrying only the configured id, so the recompense
                // lookup below always receives a partner.
                if (customer.Partner == null)
                    customer.Partner = new CALVITOR.Model.Partner() { Partner_Id = (CALVITORManager.Application().Settings as CALVITORSettings).PartnerId };

                customer.Partner_Id = customer.Partner.Partner_Id;
                // Depends on Partner being settled by the lines above.
                customer.Partner_Recompense_Factor = new BLLCustomer(CALVITORApp).RetriveRecompenseFactor(customer.Partner);
                // Takes the first value stored under each setup key, or null when the key has
                // none.
                customer.Business_Sector_Id = (new BLLSetup() as SFABLLSetup).FindKey("CUSTOMER_BUSS_SECTOR").FirstOrDefault();
                customer.Distribution_Channel_Id = (new BLLSetup() as SFABLLSetup).FindKey("CUSTOMER_DIST_CHAN").FirstOrDefault();
                // Strips the mask, e.g. "12.345.678/0001-90" becomes "12345678000190".
                customer.CNPJ = customer.CNPJ.Replace("/", "").Replace(".", "").Replace("-", "");
                // Customer_Id is always cleared before submission.
                customer.Customer_Id = "";
                // Removes spaces, e.g. "11 9999 0000" becomes "1199990000".
                customer.Phone = customer.Phone.Replace(" ", "");
                customer.Is_Contract = cbIsContract.IsChecked.Value ? "X" : "";
                // Ids come from the selected objects, or "" when none was chosen.
                customer.Center_Supplier_Id = customer.CenterSupplier != null ? customer.CenterSupplier.Center_Supplier_Id : "";
                customer.Group_Price_Id = customer.PriceGroup != null ? customer.PriceGroup.Price_Group_Id : "";

                #endregion

                // chkOffline's state is passed as SaveAndSubmit's second argument.
                new BLLCustomer(CALVITORManager.Application()).SaveAndSubmit(customer, chkOffline.IsChecked.Value);

                // The customer list is replaced by an empty one and the saved customer becomes the
                // selected one.
                CALVITORManager.Application().AllCustomers = new List<CALVITOR.Model.Customer>();
                CALVITORManager.Application().SelectedCustomer = customer;
                App.Loader.Complete(true);
                Sucess = true;
                Close();
            }
            catch (Exception ex)
            {
                CALVITORManager.ExceptionHandling(ex, this, true);
                // The message reuses the title, giving "FALHA NO PRÉ-CADASTRO.".
                CALVITORManager.ShowTempMessage(false, "FALHA NO " + txtTitle.Text + ".", this);
            }
        }

        #endregion

        #region "Métodos"

        /// <summary>
        /// Returns false only when the mask check fails and the text is non-empty; an empty field
        /// passes.
        /// </summary>
        private bool ValidateCNPJ(object sender)
        {
            if (!CALVITOR.CP.Controls.Validations.ValidateFields.ValidateTextBoxCNPJ((sender as CALVITOR.CP.Controls.UserControls.CALVITORMask), (sender as CALVITOR.CP.Controls.UserControls.CALVITORMask).Required) && !(sender as CALVITOR.CP.Controls.UserControls.CALVITORMask).Text.Equals(""))
                return false;

            return true;
        }


        /// <summary>
        /// Checks run in sequence and the first failure shows its message: all required fields,
        /// CNPJ check digits, duplicate CNPJ, XML e-mail, main e-mail, then VerifyCNPJ10First.
        /// </summary>
        private bool ValidateFields()
        {
            bool returnMessage = CALVITOR.CP.Controls.Validations.ValidateFields.ValidateAllFields(this);

            if (!returnMessage)
            {
                CALVITORManager.ShowTempMessage(false, "PREENCHA TODOS OS CAMPOS OBRIGATÓRIOS CORRETAMENTE.", this);
            }
            else if (!CALVITOR.CP.Controls.Validations.ValidateCNPJ.IsCNPJ(customer.CNPJ))
            {
                CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("invalid_cnpj"), this);
                return false;
            }
            else if (string.IsNullOrEmpty(customer.Mobile_Id) && !new BLLCustomer(CALVITORApp).VerifyCNPJIsOK(customer.CNPJ))
            {
                CALVITORManager.ShowTempMessage(false, "CNPJ INFORMADO JÁ CONSTA NA BASE DE CLIENTES.FAVOR VERIFICAR.", this);
                return false;
            }
            else if (!string.IsNullOrEmpty(customer.Email_XML) && !ValidateEmail.IsValidEmail(customer.Email_XML))
            {
                CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("invalid_email"), this);
                return false;
            }
            else if (!string.IsNullOrEmpty(customer.Email_Principal) && !ValidateEmail.IsValidEmail(customer.Email_Principal))
            {
                CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("invalid_email"), this);
                return false;
            }
            else if (!new BLLCustomer(CALVITORApp).VerifyCNPJ10First(customer.CNPJ))
            {
                CALVITORManager.ShowTempMessage(false, "POR FAVOR, AGUARDE A CRIAÇÃO DA MATRIZ OU FILIAL.", this);
                return false;
            }

            // Reached with false when the required-fields check failed, and with true when every
            // check passed.
            return returnMessage;
        }

        #endregion
    }
}
