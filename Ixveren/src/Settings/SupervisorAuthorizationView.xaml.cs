/*
 * Shows the supervisors of the selected sales organization in a combo box and lets the user view
 * and resend the authorization flags of the chosen one. Loaded fetches the partner list, filters
 * it, binds it, and then calls BindData(null) to reset the form. Each selection change calls
 * BindData again, which loads that partner's authorizations and ticks the matching check boxes.
 * Ticking a box re-enables the send button unless a temporary return of type OPERAT_AUTH already
 * exists. btnSend_Click then turns the check boxes into a key-to-flag dictionary and submits it
 * for the partner held in DataContext.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Linq;

using CALVITOR.BLL;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Model;
using CALVITOR.CP.Controls.Views.PersonalMessageBox;

namespace CALVITOR.CP.Windows.Views.Settings
{
    /// <summary>
    /// Interaction logic for SupervisorAuthorizationView.xaml
    /// </summary>
    public partial class SupervisorAuthorizationView : UserControl
    {        
        private CALVITORApplication CALVITORApp;

        /// <summary>
        /// Drives the visibility of the authorization controls. It defaults to Collapsed, and
        /// BindData switches it to Visible only when a partner is bound.
        /// </summary>
        public Visibility ControlsVisibility { get { return (Visibility)GetValue(ControlsVisibilityProperty); } set { SetValue(ControlsVisibilityProperty, value); } }
        public static readonly DependencyProperty ControlsVisibilityProperty = DependencyProperty.Register("ControlsVisibility", typeof(Visibility), typeof(SupervisorAuthorizationView), new UIPropertyMetadata(Visibility.Collapsed));
                
        public SupervisorAuthorizationView()
        {
            InitializeComponent();                      
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // CALVITORApp is assigned here rather than in the constructor, so BindData must not run
            // before Loaded.
            this.CALVITORApp = CALVITORManager.Application();

            
            List<Partner> supervisors = new BLLPartner(this.CALVITORApp).FindPartners
                (
                    this.CALVITORApp.SelectedSalesOrganization,
                    ((CALVITORSettings)this.CALVITORApp.Settings).PartnerId
                );

            // Two filters narrow the list: first to partners reporting IsSupervisor, then, after
            // RetrieveDetails, to those whose Partner_Id starts with PR. The cast to
            // CALVITORPartner requires every detailed item to be of that type.
            supervisors = supervisors.FindAll(x => x.IsSupervisor());
            supervisors = new BLLPartner(this.CALVITORApp).RetrieveDetails(supervisors).FindAll(x => ((CALVITORPartner)x).Partner_Id.StartsWith("PR"));
              
            this.cbSupervisor.ItemsSource = supervisors;

            // Binding null starts the view with no partner, collapsed controls and every box
            // unticked.
            this.BindData(null);
        }
        
        private void cbSupervisor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection, or one that is not a Partner, gives null and resets the form
            // the same way.
            this.BindData((sender as ComboBox).SelectedItem as Partner);
        }

        private void BindData(Partner partner)
        {
            // DataContext doubles as the current partner, and btnSend_Click reads it back from
            // here.
            this.DataContext = partner;

            this.ControlsVisibility = (this.DataContext == null) ? Visibility.Collapsed : Visibility.Visible;

            this.btnSend.IsEnabled = !new BLLReturns(this.CALVITORApp).HasReturnTemp(ReturnsEntity.OPERAT_AUTH);
            // Stays empty when no partner is bound, so every check box below ends up unticked.
            List<string> authorizations = new List<string>();

            if (this.DataContext != null)
            {   
                authorizations = new BLLSupervisor(this.CALVITORApp).RetrieveAuthorizations(partner, this.CALVITORApp.SelectedSalesOrganization);
            }

            // A box is ticked when any authorization string contains its Tag as a substring. An
            // entry of the form AUTH_OBCO_DTYPE_ plus the tag, as built in btnSend_Click,
            // therefore still matches the bare tag.
            this.chkSendOc.IsChecked = authorizations.Find(x => x.Contains(this.chkSendOc.Tag.ToString())) != null;
            this.chkSendOrder.IsChecked = authorizations.Find(x => x.Contains(this.chkSendOrder.Tag.ToString())) != null;
            this.chkCommission.IsChecked = authorizations.Find(x => x.Contains(this.chkCommission.Tag.ToString())) != null;

            this.chkZBON.IsChecked = authorizations.Find(x => x.Contains(this.chkZBON.Tag.ToString())) != null;
            this.chkZBRI.IsChecked = authorizations.Find(x => x.Contains(this.chkZBRI.Tag.ToString())) != null;
            this.chkZREE.IsChecked = authorizations.Find(x => x.Contains(this.chkZREE.Tag.ToString())) != null;
            this.chkZVTD.IsChecked = authorizations.Find(x => x.Contains(this.chkZVTD.Tag.ToString())) != null;
            this.chkZVMI.IsChecked = authorizations.Find(x => x.Contains(this.chkZVMI.Tag.ToString())) != null;
            this.chkZVPO.IsChecked = authorizations.Find(x => x.Contains(this.chkZVPO.Tag.ToString())) != null;
            this.chkZMOS.IsChecked = authorizations.Find(x => x.Contains(this.chkZMOS.Tag.ToString())) != null;
            this.chkZVFC.IsChecked = authorizations.Find(x => x.Contains(this.chkZVFC.Tag.ToString())) != null;
            this.chkZVRC.IsChecked = authorizations.Find(x => x.Contains(this.chkZVRC.Tag.ToString())) != null;
            this.chkZCMI.IsChecked = authorizations.Find(x => x.Contains(this.chkZCMI.Tag.ToString())) != null;
            this.chkZCOF.IsChecked = authorizations.Find(x => x.Contains(this.chkZCOF.Tag.ToString())) != null;

            // Whatever the earlier HasReturnTemp check gave, binding leaves the send button
            // disabled; only CheckBox_Checked turns it back on.
            this.btnSend.IsEnabled = false;
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            this.btnSend.IsEnabled = true;
            // The second assignment replaces the first, so the button ends up enabled only when no
            // temporary OPERAT_AUTH return exists.
            this.btnSend.IsEnabled = !new BLLReturns(this.CALVITORApp).HasReturnTemp(ReturnsEntity.OPERAT_AUTH);
        }
        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            MessageBox2Buttons result = CALVITORManager.ShowMessageBox2Buttons("CONFIRMAÇÃO", "DESEJA ENVIAR AS AUTORIZAÇÕES?", "SIM", "NÃO", this);

            // btn1Result is the first button, SIM; any other answer leaves everything untouched.
            if (result.btn1Result)
            {
                App.Loader.StartSplash("ENVIANDO AUTORIZAÇÕES ...", this, true);

                // Dictionary.Add throws on a repeated key, so the check box Tags must be distinct.
                // Each (bool) cast also needs IsChecked to be non-null.
                Dictionary<string, bool> authorizations = new Dictionary<string, bool>();

                authorizations.Add(this.chkSendOc.Tag.ToString(), (bool)this.chkSendOc.IsChecked);
                authorizations.Add(this.chkSendOrder.Tag.ToString(), (bool)this.chkSendOrder.IsChecked);
                authorizations.Add(this.chkCommission.Tag.ToString(), (bool)this.chkCommission.IsChecked);

                // Document-type boxes are sent with the AUTH_OBCO_DTYPE_ prefix, while the first
                // three boxes use their bare Tag.
                authorizations.Add("AUTH_OBCO_DTYPE_" + this.chkZBON.Tag.ToString(), (bool)this.chkZBON.IsChecked);
                authorizations.Add("AUTH_OBCO_DTYPE_" + this.chkZBRI.Tag.ToString(), (bool)this.chkZBRI.IsChecked);
                authorizations.Add("AUTH_OBCO_DTYPE_" + this.chkZREE.Tag.ToString(), (bool)this.chkZREE.IsChecked);
                authorizations.Add("AUTH_OBCO_DTYPE_" + this.chkZVTD.Tag.ToString(), (bool)this.chkZVTD.IsChecked);
                authorizations.Add("AUTH_OBCO_DTYPE_" + this.chkZVMI.Tag.ToString(), (bool)this.chkZVMI.IsChecked);
                authorizations.Add("AUTH_OBCO_DTYPE_" + this.chkZVPO.Tag.ToString(), (bool)this.chkZVPO.IsChecked);
                authorizations.Add("AUTH_OBCO_DTYPE_" + this.chkZMOS.Tag.ToString(), (bool)this.chkZMOS.IsChecked);
                authorizations.Add("AUTH_OBCO_DTYPE_" + this.chkZVFC.Tag.ToString(), (bool)this.chkZVFC.IsChecked);
                authorizations.Add("AUTH_OBCO_DTYPE_" + this.chkZVRC.Tag.ToString(), (bool)this.chkZVRC.IsChecked);
                authorizations.Add("AUTH_OBCO_DTYPE_" + this.chkZCMI.Tag.ToString(), (bool)this.chkZCMI.IsChecked);
                authorizations.Add("AUTH_OBCO_DTYPE_"+this.chkZCOF.Tag.ToString(), (bool)this.chkZCOF.IsChecked);

                new BLLSupervisor(this.CALVITORApp).SaveAndSubmitAuthorizations(this.CALVITORApp.Settings, authorizations, (this.DataContext as Partner), this.CALVITORApp.SelectedSalesOrganization);

                // Recomputed after submitting instead of being left enabled, so it reflects
                // whether an OPERAT_AUTH temporary return now exists.
                this.btnSend.IsEnabled = !new BLLReturns(this.CALVITORApp).HasReturnTemp(ReturnsEntity.OPERAT_AUTH);

                App.Loader.Complete(true);

                CALVITORManager.ShowTempMessage(true, "DADOS ENVIADOS COM SUCESSO ...", this);               
            }
        }
    }
}
