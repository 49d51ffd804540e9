/*
 * Shows the details of one occurrence. A representative partner can also approve or reject it
 * while its status is BLOQREP. The constructor keeps the occurrence it is given, and Loaded
 * reloads its details through BLLOccurrence, shows the approval panel only in that case and binds
 * the view. Both approval buttons share one handler, which asks for confirmation, submits an "AP"
 * or "RC" action, hides the panel, reloads the details and sets Success.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;



using CALVITOR.Model.ViewModels;
using CALVITOR.Model;
using CALVITOR.BLL;

namespace CALVITOR.CP.Windows.Views.Customer.History
{
    public partial class OccurrencesDetailsView : UserControl
    {
        public bool Success = false;
        private CALVITOR.Model.CALVITORApplication CALVITORApp;

        private VM_Incident occurrence;

        public OccurrencesDetailsView(VM_Incident _ocurrence)
        {
            InitializeComponent();

            CALVITORApp = CALVITORManager.Application();

            occurrence = _ocurrence;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                occurrence = (new BLLOccurrence(CALVITORApp)).LoadDetails(occurrence);

                // The panel is hidden by default and shown only when both conditions below hold;
                // the status check ignores case because of ToUpper.
                spAproval.Visibility = Visibility.Collapsed;

                CALVITOR.Model.Partner partner = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);

                if (partner.Type.Equals(Partner.RepresentativeType) && occurrence.Status.ToUpper().Equals("BLOQREP"))
                {
                    spAproval.Visibility = Visibility.Visible;
                }

                this.DataContext = occurrence;
            }
            catch (Exception ex)
            {
                this.Success = true;
                // Any failure while loading closes the host window at once.
                var win = Window.GetWindow(this); win.Close();
            }
        }

        private void btn_Click(object sender, RoutedEventArgs e)
        {
            string btnName = (sender as Button).Name;
            // Any sender other than btnAprove counts as a rejection and sends "RC".
            string action = btnName.Equals(btnAprove.Name) ? "AP" : "RC";

            string acaoString = action.Equals("AP") ? "APROVAR" : "REPROVAR";

            string msg = String.Format("VOCÊ TEM CERTEZA QUE DESEJA {0} ESTA OCORRÊNCIA?", acaoString);
            // The first button carries the action word; the second, for reviewing, returns without
            // submitting anything.
            var result = CALVITORManager.ShowMessageBox2Buttons("CONFIRMAÇÃO", msg, acaoString, "REVISAR OCORRÊNCIA", this);

            if (result.btn1Result)
            {
                App.Loader.StartSplash("ENVIANDO OCORRÊNCIA ...", this, true);
                try
                {
                    new BLLOccurrence(CALVITORApp).SaveAndSubmit(occurrence, new List<string>(), action);
                    spAproval.Visibility = Visibility.Collapsed;

                    occurrence = (new BLLOccurrence(CALVITORApp)).LoadDetails(occurrence);

                    // Cleared, then set again, so the bindings show the details just reloaded.
                    this.DataContext = null;
                    this.DataContext = occurrence;

                    Success = true;
                    App.Loader.Complete(true);
                }
                catch (Exception ex)
                {
                    // The splash is closed before the error is shown; if the submit call itself
                    // throws, the approval panel stays visible.
                    App.Loader.Complete(true);
                    CALVITORManager.ExceptionHandling(ex, this, true);
                }
            }
        }
    }
}
