/*
 * Shows the device's sync and display settings and runs synchronization on demand. On load it
 * hides the manual sync button when the ENABLE_MANUAL_SYNC setup key is empty, copies the stored
 * RepSalesConfig flags into the checkboxes, and fills in the partner name, device id and sync
 * group list. Each checkbox handler reads the stored config list, changes one flag on its first
 * entry and saves the whole list back. Synchronize opens a progress dialog and then calls
 * ReloadSyncGroupsAndLastSend, so the group list, the documents button and the last-send time
 * reflect the run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Windows.Views.Synchronization;
using CALVITOR.Model;
using CALVITOR.CP.Model;

namespace CALVITOR.CP.Windows.Views.Settings
{
    /// <summary>
    /// Interação lógica para SettingsSyncInfoView.xaml
    /// </summary>
    public partial class SettingsSyncInfoView : UserControl
    {
        private CALVITORApplication CALVITORApp;
        /// <summary>
        /// Bound list of groups. ReloadSyncGroupsAndLastSend merges the current groups into it
        /// through CALVITORManager.ObsCollectionAddRange.
        /// </summary>
        public ObservableCollection<SynchronizationGroup> SyncGroups { get; set; }

        public SettingsSyncInfoView()
        {
            SyncGroups = new ObservableCollection<SynchronizationGroup>();
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            CALVITORApp = CALVITORManager.Application();

            string enableManualSync = new BLLSetup().FindFirstKey("ENABLE_MANUAL_SYNC");
            if (string.IsNullOrEmpty(enableManualSync))
            {
                btnSync.Visibility = Visibility.Collapsed;
            }

            var aux = BaseBLL.ReadTemp<RepSalesConfig>();
            chkCommission.IsChecked = aux[0].ShowCommission;
            chkPrices.IsChecked = aux[0].ShowPrices;
            chkCalculateImpacts.IsChecked = aux[0].CalculateImpacts;  
             
            // Uses Hidden rather than Collapsed, so the checkbox keeps its space in the layout. It
            // is hidden only for partner ids starting with PR whose supervisor authorization check
            // returns false; every other partner sees it.
            chkCommission.Visibility = 
                CALVITORApp.Settings.PartnerId.StartsWith("PR") &&
                !new BLLSupervisor(CALVITORApp).AuthorizedShowComissionForPreposto(CALVITORApp.Settings.PartnerId, CALVITORApp.SelectedSalesOrganization)
                ? Visibility.Hidden : Visibility.Visible;

            Partner partner = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);
            txtPartnerName.Text = partner.Name.ToUpper();

            ReloadSyncGroupsAndLastSend();

            txtDeviceId.Text = new BLLSynchronization(CALVITORApp).DeviceID();
        }   

        public void ReloadSyncGroupsAndLastSend()
        {
            // List do grupo para sincronização
            List<SynchronizationGroup> list = new BLLSynchronization(CALVITORApp).GetAllSyncrhonizationGroups();

            var repSalesConfig = BaseBLL.ReadTemp<RepSalesConfig>();
            // Documents are looked for in Resources/Temp under the directory of the entry
            // executable, not under the current working directory.
            var dir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            var docsPath = Path.Combine(dir, "Resources", "Temp");

            // The folder is only listed when SyncDocuments is set, because && stops early. If the
            // flag is set and the folder holds any file or subfolder, the SyncDocument group stays
            // and the separate documents button is hidden. Otherwise that group is dropped from
            // the list.
            if (repSalesConfig[0].SyncDocuments && Directory.GetFileSystemEntries(docsPath).Length > 0)
            {
                btnSyncDocs.Visibility = Visibility.Collapsed;
            }
            else
            {
                list = list.FindAll(x => x.Name != "SyncDocument");
            }
            
            SyncGroups = CALVITORManager.ObsCollectionAddRange<SynchronizationGroup>(SyncGroups, list);            

            // The stored key is compared with the text null, not with a null reference. Any other
            // value must be parseable by DateTime.Parse in the current culture, or a
            // FormatException escapes.
            if (CALVITORManager.FindKey("LastReplaySuccess") != "null")
            {
                DateTime dateLastSend = DateTime.Parse(CALVITORManager.FindKey("LastReplaySuccess"));
                // Shows 24-hour time followed by day/month/two-digit year. The placeholder below
                // keeps the same shape.
                txtLastSentUpdate.Text = dateLastSend.ToString("HH:mm - dd/MM/yy");
            }
            else
            {
                txtLastSentUpdate.Text = "--:-- - --/--/--";
            }
        }

        /// <summary>
        /// Handles the Click event of the btnSync control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnSync_Click(object sender, RoutedEventArgs e)
        {
            Synchronize(false, false);
        }

        /// <summary>
        /// Synchronizes the specified only document.
        /// </summary>
        /// <param name="onlyDoc">if set to <c>true</c> [only document].</param>
        /// <param name="forceTwo">if set to <c>true</c> [force two].</param>
        public void Synchronize(bool onlyDoc, bool forceTwo = false)
        {
            var aux = BaseBLL.ReadTemp<RepSalesConfig>();

            // For a documents-only run the flag is saved before the dialog opens. That way the
            // progress view receives true, and the reload afterwards keeps the SyncDocument group
            // if files remain.
            if (onlyDoc)
            {
                aux[0].SyncDocuments = true;
                BaseBLL.SaveTemp<RepSalesConfig>(aux);
            }                
            
            SynchronizationProgressView synchronizationProgressView = new SynchronizationProgressView(CALVITORApp, false, aux[0].SyncDocuments, onlyDoc, forceTwo);
            CALVITORManager.ShowModalWithoutCloseButton(synchronizationProgressView, this);            
            // Runs after ShowModalWithoutCloseButton returns and refreshes the groups and the
            // last-send time from what the sync stored.
            ReloadSyncGroupsAndLastSend();
        }

        /// <summary>
        /// Synchronizes only when the authorization view reports Success after it closes; otherwise
        /// nothing changes.
        /// </summary>
        public void ManalSynch(){
            ManualSynchronizationAuthView manualSync = new ManualSynchronizationAuthView();
            CALVITORManager.ShowModalWithoutCloseButton(manualSync, this);
            if(manualSync.Success){
                Synchronize(false, false);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnLogoff control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnLogoff_Click(object sender, RoutedEventArgs e)
        {
            var response = CALVITORManager.ShowMessageBox2Buttons("CONFIRMAÇÃO", "DESEJA REALMENTE FINALIZAR A APLICAÇÃO?", "FINALIZAR", "NÃO", this);
            // btn2Result is the NÃO button, so choosing it cancels. Any other response stops the
            // sync connection and returns to the login screen.
            if (response.btn2Result) return;

            new BLLSynchronization(CALVITORApp).StopConnection();
            (Application.Current.MainWindow as MainWindow).Login();
        }

        /// <summary>
        /// Each checkbox handler rereads the config instead of caching it. This way a change saved
        /// elsewhere, such as by Synchronize, is not overwritten with stale values.
        /// </summary>
        private void chkCommission_Checked(object sender, RoutedEventArgs e)
        {
            var aux = BaseBLL.ReadTemp<RepSalesConfig>();
            aux[0].ShowCommission = true;
            BaseBLL.SaveTemp<RepSalesConfig>(aux);
        }

        private void chkCommission_Unchecked(object sender, RoutedEventArgs e)
        {
            var aux = BaseBLL.ReadTemp<RepSalesConfig>();
            aux[0].ShowCommission = false;
            BaseBLL.SaveTemp<RepSalesConfig>(aux);
        }

        private void chkPrices_Checked(object sender, RoutedEventArgs e)
        {
            var aux = BaseBLL.ReadTemp<RepSalesConfig>();
            aux[0].ShowPrices = true;
            BaseBLL.SaveTemp<RepSalesConfig>(aux);
        }

        private void chkPrices_Unchecked(object sender, RoutedEventArgs e)
        {
            var aux = BaseBLL.ReadTemp<RepSalesConfig>();
            aux[0].ShowPrices = false;
            BaseBLL.SaveTemp<RepSalesConfig>(aux);
        }

        private void chkCalculateImpacts_Checked(object sender, RoutedEventArgs e)
        {
            var aux = BaseBLL.ReadTemp<RepSalesConfig>();
            aux[0].CalculateImpacts = true;
            // Also copied onto the application object, so the new setting applies in this session
            // without rereading the stored config.
            CALVITORApp.CalculateImpacts = aux[0].CalculateImpacts;
            BaseBLL.SaveTemp<RepSalesConfig>(aux);
        }

        private void chkCalculateImpacts_Unchecked(object sender, RoutedEventArgs e)
        {
            var aux = BaseBLL.ReadTemp<RepSalesConfig>();
            aux[0].CalculateImpacts = false;
            CALVITORApp.CalculateImpacts = aux[0].CalculateImpacts;
            BaseBLL.SaveTemp<RepSalesConfig>(aux);
        }

        private void btnSyncDocs_Click(object sender, RoutedEventArgs e)
        {
            Synchronize(true, true);
            // Hidden after the run even when the reload above left it visible.
            btnSyncDocs.Visibility = Visibility.Collapsed;
        }
    }
}
