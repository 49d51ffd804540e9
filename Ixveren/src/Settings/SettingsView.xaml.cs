/*
 * Hosts the settings screen, which switches between a sync-info page and a supervisor page from a
 * combo box. It also supplies a small view model that decides whether the supervisor option is
 * shown. On load it selects the first combo entry, builds the view model from the current partner
 * and locks the combo when that partner is not a representative. Each page is created on first
 * selection and then reused.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CALVITOR.BLL;
using CALVITOR.Model;
using CALVITOR.CP.Model;
using CALVITOR.CP.CrossCutting.Log;

namespace CALVITOR.CP.Windows.Views.Settings
{
    /// <summary>
    /// Interação lógica para SettingsView.xam
    /// </summary>
    public partial class SettingsView : UserControl
    {
        VM_SettingsView Context;

        CALVITORApplication CALVITORApp;
        SettingsSyncInfoView settingsSyncInfoView;
        SupervisorView supervisorView;

        public SettingsView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            CALVITORApp = CALVITORManager.Application();
            cbConfigType.SelectedIndex = 0;

            Partner partner = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);

             Context = new VM_SettingsView(partner);
             this.DataContext = Context;

             // Collapsed only when the partner is not a representative, so in that case the combo
             // stays fixed on the first entry.
             if (Context.SupervisorOptionVisibility == Visibility.Collapsed)
             {
                 cbConfigType.IsEnabled = false;
             }

            //A LINHA DE CODIGO ABAIXO ERA UTILIZADA PARA VERIFICAR SE A DATA E HORA DE ULTIMO ENVIO
            //ESTAVAM BATENDO COM A BASE QUE ESTAVA NO REP
            Console.WriteLine("Last Upload DateTime: " + (new BLLSynchronization(CALVITORApp).GetLastUpload().ToString()));
        }

        private void cbiGeneral_Selected(object sender, RoutedEventArgs e)
        {
            // Reused once created, so the sync page keeps its SyncGroups between switches. Its
            // DataContext is reset to the current Settings on every selection.
            settingsSyncInfoView = settingsSyncInfoView == null ? new SettingsSyncInfoView() : settingsSyncInfoView;
            settingsSyncInfoView.DataContext = CALVITORManager.Application().Settings;
            MainContent.Content = settingsSyncInfoView;
        }

        void cbiPreposto_Selected(object sender, RoutedEventArgs e)
        {
            // Also created only once, so the supervisor page keeps its state between switches.
            supervisorView = supervisorView == null ? new SupervisorView() : supervisorView;
            MainContent.Content = supervisorView;
        }
    }

    public class VM_SettingsView : BaseModel
    {
        public Visibility SupervisorOptionVisibility
        {
            get
            {
                // Reads User on every get, so a null partner here throws.
                if (!User.IsRepresentative())
                    return Visibility.Collapsed;

                return Visibility.Visible;   
            }
            // The setter is empty, so any value written by a binding is dropped and the result
            // always comes from User.
            set
            {
                
            }
        }

        private Partner _User;
        public Partner User
        {
            get { return _User; }
            // Passes both names, so bindings on SupervisorOptionVisibility are told to refresh
            // whenever User changes.
            set { _User = value; NotifyPropertyChanged("User", "SupervisorOptionVisibility"); }
        }

        public VM_SettingsView(Partner partner)
        {
            User = partner;
        }
    }
}
