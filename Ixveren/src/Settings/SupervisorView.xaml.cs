/*
 * Hosts the supervisor settings area: a content region that switches between the authorization,
 * customer-supervisor and sales-suggestion views, plus a button to request a new supervisor.
 * Loaded applies the same IsSupervisor and PR prefix filter as SupervisorAuthorizationView, but
 * without RetrieveDetails. When no partner passes, it hides the content region and the three
 * navigation buttons. Each child view is created on first use and kept in a field, so switching
 * back reuses the same instance.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using CALVITOR.BLL;
using CALVITOR.Model;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Model;
using CALVITOR.CP.Controls.Views.PersonalMessageBox;

namespace CALVITOR.CP.Windows.Views.Settings
{
    /// <summary>
    /// Interaction logic for SupervisorView.xaml
    /// </summary>
    public partial class SupervisorView : UserControl
    {
        SupervisorAuthorizationView supervisorAuthorizationView;
        CustomerSupervisorView customerSupervisorView;        
        SalesSuggestionView salesSuggestionView;

         private CALVITORApplication CALVITORApp;

        public SupervisorView()
        {
            InitializeComponent();            
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.CALVITORApp = CALVITORManager.Application();

            CALVITORManager.ButtonClick(this.btnAuthorizations);

            List<Partner> supervisors = new BLLPartner(this.CALVITORApp).FindPartners
                (
                    this.CALVITORApp.SelectedSalesOrganization,
                    ((CALVITORSettings)this.CALVITORApp.Settings).PartnerId
                );

            supervisors = supervisors.FindAll(x => x.IsSupervisor());

            supervisors = supervisors.FindAll(x => ((CALVITORPartner)x).Partner_Id.StartsWith("PR"));

            // Hidden, unlike Collapsed, keeps the layout space of the content region, and the
            // three navigation buttons copy its visibility.
            this.MainContent.Visibility = (supervisors.Count == 0) ? Visibility.Hidden : Visibility.Visible;

            this.btnAuthorizations.Visibility = this.MainContent.Visibility;
            this.btnCustomersSupervisors.Visibility = this.MainContent.Visibility;
            this.btnSuggestion.Visibility = this.MainContent.Visibility;
        }

        private void btnNewSupervisor_Click(object sender, RoutedEventArgs e)
        {
            MessageBox2Buttons result = CALVITORManager.ShowMessageBox2Buttons("CONFIRMAÇÃO", "DESEJA CRIAR O PREPOSTO?", "SIM", "NÃO", this);

            // Only the second button, NÃO, cancels; any other result goes on to open the form.
            if (result.btn2Result)
            {
                return;
            }

            NewSupervisorView view = new NewSupervisorView();
            view.partner = new Partner();

            // The form starts from a new, empty Partner, and Success is read once ShowModal
            // returns.
            CALVITORManager.ShowModal(view, this, "");

            if (view.Success)
            {
                CALVITORManager.ShowTempMessage(true, "SOLICITAÇÃO DE CADASTRO DE PREPOSTO ENVIADA COM SUCESSO.", this);                
            }
        }

        private void btnAuthorizations_Click(object sender, RoutedEventArgs e)
        {
            // Reusing the instance keeps its selection. However, WPF raises Loaded again whenever
            // the view is re-added, so SupervisorAuthorizationView reloads its supervisor list and
            // resets to no partner each time.
            this.supervisorAuthorizationView = (this.supervisorAuthorizationView == null) ? new SupervisorAuthorizationView() : this.supervisorAuthorizationView;
            this.MainContent.Content = this.supervisorAuthorizationView;
        }

        private void btnCustomersSupervisors_Click(object sender, RoutedEventArgs e)
        {
            this.customerSupervisorView = (this.customerSupervisorView == null) ? new CustomerSupervisorView() : this.customerSupervisorView;
            this.MainContent.Content = this.customerSupervisorView;
        }

        private void btnSuggestion_Click(object sender, RoutedEventArgs e)
        {
            this.salesSuggestionView = (this.salesSuggestionView == null) ? new SalesSuggestionView() : this.salesSuggestionView;
            this.MainContent.Content = this.salesSuggestionView;
        }
    }
}
