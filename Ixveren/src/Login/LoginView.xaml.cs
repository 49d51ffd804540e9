/*
 * Runs the login screen: on load it makes sure a default sales-rep configuration exists and loads
 * stored settings, or opens the synchronization view when no data vault exists yet. The login
 * button checks the password against stored settings, logs in, forces synchronizations and
 * application updates where required, and checks password age. It then switches the view to the
 * sales organization picker. Picking an organization verifies the hierarchy, force-syncing it if
 * needed, and hands control to the main view. The redooLogin flag is shared state that lets the
 * login handler run again without re-checking the password.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.BLL.WELRANO;
using CALVITOR.CP.CrossCutting.Exceptions;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CALVITOR.CP.Windows.Views.Settings;
using CALVITOR.CP.Windows.Views.Synchronization;

using HockeyApp;

namespace CALVITOR.CP.Windows.Views.Login
{
    /// <summary>
    /// Interaction logic for LoginView.xaml
    /// </summary>
    public partial class LoginView : UserControl
    {
        public LoginView()
        {
            InitializeComponent();
        }
        #region language
        /// <summary>
        /// When true, btnLogin_Click skips both password checks. It is set before a re-login that
        /// follows a forced sync or the change-password dialog, and reset to false once the checks
        /// have been passed.
        /// </summary>
        bool redooLogin = false;
        #endregion
        #region Base Functions

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // btnLogin_Click and the sync-progress views read element [0] of this list, so an
            // empty list gets one default entry. The list is written back even when it was not
            // changed.
            var repsalesComplConfigArray = BaseBLL.ReadTemp<RepSalesConfig>();
            if (repsalesComplConfigArray.Count == 0)
            {
                repsalesComplConfigArray.Add(new RepSalesConfig() { ShowCommission = true, ShowPrices = true, SyncDocuments = false, CalculateImpacts = true });
            }
            BaseBLL.SaveTemp(repsalesComplConfigArray);

            // Starts on the user/password panel. FillUserSalesOrganizations later swaps the two
            // panels.
            spSalesOrg.Visibility = Visibility.Collapsed;
            spUserPwd.Visibility = Visibility.Visible;

            lblVersion.Text = new CALVITOR.BLL.BLLSettings().RetrieveSettings().Version;

            bool isDataVaultExists = new BLLSettings().DataVaultExists();
            // With a vault present, the stored user name is fixed and cannot be edited.
            // btnLogin_Click compares the typed password with Settings.Password.
            if (isDataVaultExists)
            {
                CALVITORManager.Application().Settings = new BLLSettings().RetrieveSettings();

                lblDeviceId.Text = new BLLSynchronization(CALVITORManager.Application(), false).DeviceID();
                txtUserName.Text = CALVITORManager.Application().Settings.UserName;
                txtUserName.IsEnabled = false;
            }
            else
            {
                // The modal call returns when the sync view closes, so the vault is checked again.
                // If the vault now exists, password entry is skipped and the view goes straight to
                // sales organization selection.
                var synchronizationView = new SynchronizationView();
                CALVITORManager.ShowModal(synchronizationView, this);

                isDataVaultExists = new BLLSettings().DataVaultExists();
                if (isDataVaultExists)
                {
                    CALVITORManager.Application().Settings = new BLLSettings().RetrieveSettings();
                    lblDeviceId.Text = new CALVITOR.BLL.BLLSynchronization(CALVITORManager.Application(), false).DeviceID();
                    CALVITORManager.Application().Settings = new BLLSettings().RetrieveSettings();
                    FillUserSalesOrganizations();
                }
            }
        }

        private void btnConfig_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The sync view is opened with its reset button shown and a reference back to this
                // login view. Errors are logged and then rethrown.
                var synchronizationView = new SynchronizationView();
                synchronizationView.LoginView = this;
                synchronizationView.btnReset.Visibility = Visibility.Visible;
                CALVITORManager.ShowModal(synchronizationView, this);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        #endregion Base Functions

        #region Event Region

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var calvitorApp = CALVITORManager.Application();
                calvitorApp.HomeController = "btnHome";
                var bllSynchronization = new BLLSynchronization(calvitorApp, force: false);
                var repSalesConfigList = BaseBLL.ReadTemp<RepSalesConfig>();

                // The contact info is built from the loaded settings plus the device ID, so
                // Settings must already be set by the Loaded handler.
                HockeyClient.Current.UpdateContactInfo("USER: " + calvitorApp.Settings.UserName + "; PARTNER: " + calvitorApp.Settings.PartnerId + "; WINDOWS: " + calvitorApp.Settings.WindowsUserName + ";", bllSynchronization.DeviceID());

                // Each BusinessException carries a resource key and falls to the outer catch,
                // which passes it to ExceptionHandling.
                if (string.IsNullOrEmpty(pwbPassword.Password) && !redooLogin)
                {
                    throw new BusinessException("digit_valid_pwd");
                }

                if (pwbPassword.Password != calvitorApp.Settings.Password && !redooLogin)
                {
                    throw new BusinessException("invalid_pwd_tryagain");
                }

                // Cleared here so that a later manual click checks the password again.
                redooLogin = false;

                App.Loader.StartSplash(CALVITORManager.Resource("login_msg"), this, true);

                try
                {
                    App.Loader.Message("VERIFICANDO NOVOS PARCEIROS ...");
                    bllSynchronization.VerifyNewPartners();

                    App.Loader.Message(CALVITORManager.Resource("login_msg"));
                    bllSynchronization.Login();

                    // After Login(), a LoginFailure key equal to "true" is turned into an
                    // exception, so the inner catch can show the change-password dialog.
                    if (CALVITORManager.FindKey("LoginFailure") == "true")
                    {
                        throw new Exception();
                    }

                    bllSynchronization.ForceSynchronizeGroup("SyncMessage");

                    // RedoSync is given the version recorded at the last forced sync. If a full
                    // sync is required and fails, login stops. If it succeeds, the current
                    // settings version is stored, so the next comparison uses the new version.
                    if (bllSynchronization.RedoSync(CALVITORManager.FindKey("FORCE_SYNC_VERSION")))
                    {
                        var progressView = new SynchronizationProgressView(calvitorApp, false, repSalesConfigList[0].SyncDocuments, false, false);
                        CALVITORManager.ShowModalWithoutCloseButton(progressView, this);

                        if (!progressView.Success)
                        {
                            App.Loader.Complete(true);
                            CALVITORManager.ShowMessageBox1Button(string.Empty, "A APLICAÇÃO PRECISA SINCRONIZAR PARA PROSSEGUIR. FAVOR CONECTAR-SE À INTERNET ...", "OK", this);
                            return;
                        }

                        CALVITORManager.UpdateKey("FORCE_SYNC_VERSION", calvitorApp.Settings.Version);
                    }

                    // A non-empty ApplicationUpdate key is replaced by the result of the version
                    // comparison, then read again. A value that is still non-empty starts an
                    // update.
                    string updateVersion = CALVITORManager.FindKey("ApplicationUpdate");
                    if (!string.IsNullOrEmpty(updateVersion))
                    {
                        var appVersion = SFABLLVersionVerifier.IsDiffVersion();
                        CALVITORManager.UpdateKey("ApplicationUpdate", appVersion);
                    }

                    updateVersion = CALVITORManager.FindKey("ApplicationUpdate");
                    if (!string.IsNullOrEmpty(updateVersion))
                    {
                        var theWindow = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().LastOrDefault();

                        // A "_TEMP" suffix is removed and the cleaned value is stored, e.g.
                        // "V_TEMP" becomes "V" before the start URL lookup.
                        if (updateVersion.Contains("_TEMP"))
                        {
                            updateVersion = updateVersion.Replace("_TEMP", "");
                            CALVITORManager.UpdateKey("ApplicationUpdate", updateVersion);
                        }

                        var startURL = new BLLSetup().FindFirstKey(updateVersion);

                        MainWindow.Update(updateVersion, startURL, Window.GetWindow(this));
                    }

                    // When password-age validation fails, the configured message is shown. With a
                    // network available, a full sync runs and login is repeated with the password
                    // checks skipped. Without a network, the flag is reset and the splash closes,
                    // leaving the user on the login panel.
                    if (!bllSynchronization.ValidatePWDDIAS())
                    {
                        string xmlDaysExceedMessage = new BLLSetup().RetrieveDaysExceededMessage();

                        CALVITORManager.ShowMessageBox1Button(string.Empty, xmlDaysExceedMessage, "OK", this);

                        if (NetworkHelper.IsNetworkAvailable())
                        {
                            var progressView = new SynchronizationProgressView(calvitorApp, false, repSalesConfigList[0].SyncDocuments, false, false);
                            CALVITORManager.ShowModalWithoutCloseButton(progressView, this);
                            redooLogin = true;
                            CALVITORManager.ButtonClick(btnLogin);
                            return;
                        }
                        else
                        {
                            redooLogin = false;
                            App.Loader.Complete(true);
                            return;
                        }
                    }
                }
                catch (Exception lex)
                {
                    // Every failure inside the login sequence closes the splash first. For a login
                    // failure, redooLogin is set whether or not the password change succeeds.
                    // Login is only retried when the dialog reports success.
                    App.Loader.Complete(true);

                    if (CALVITORManager.FindKey("LoginFailure") == "true")
                    {
                        string xmlLoginFailureMessage = new BLLSetup().RetrieveLoginFailureMessage();
                        var changedPasswordView = new ChangePasswordView(xmlLoginFailureMessage, false);

                        CALVITORManager.ShowModal(changedPasswordView, this);
                        redooLogin = true;

                        if (changedPasswordView.Success)
                        {
                            CALVITORManager.ButtonClick(btnLogin);
                        }
                        return;
                    }
                    else
                    {
                        // Other errors end the attempt here, so the sales organization step and
                        // the group syncs below are not reached.
                        CALVITORManager.ExceptionHandling(lex, this, true);
                        return;
                    }
                }

                FillUserSalesOrganizations();

                // Document sync is switched off and saved when there are no document
                // subscriptions, so later syncs do not request documents.
                if (repSalesConfigList[0].SyncDocuments && BLLProduct.DocumentSubscriptions() == 0)
                {
                    repSalesConfigList[0].SyncDocuments = false;
                    BaseBLL.SaveTemp(repSalesConfigList);
                }

                // Each SyncGroup_*.txt file in the application directory names a group. The prefix
                // and extension are stripped, e.g. "SyncGroup_SyncOrders.txt" becomes the group
                // "SyncOrders". A file named "SyncGroup_SyncPerformanceTest.txt" is deleted
                // through DeleteFile rather than synchronized. Replace removes these substrings
                // wherever they appear in the name.
                var di = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory ?? "");
                var files = di.GetFiles("SyncGroup_*.txt");

                foreach (var file in files)
                {
                    var fileWithoutExtension = file.Name.Replace("SyncGroup_", "").Replace(".txt", "");
                    if (fileWithoutExtension.Equals("SyncPerformanceTest"))
                    {
                        new CALVITOR.BLL.BLLSynchronization(calvitorApp, false).DeleteFile(fileWithoutExtension);
                    }
                    else
                    {
                        System.Console.WriteLine("start sync " + fileWithoutExtension);
                        new CALVITOR.BLL.BLLSynchronization(calvitorApp, false).SynchronizeGroup(fileWithoutExtension, false);
                    }
                }

                App.Loader.Complete(true);
            }
            catch (Exception ex)
            {
                CALVITORManager.ExceptionHandling(ex, this, true);
            }
        }

        private void btnSalesOrgSelection_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An index of -1 means nothing is selected, which FillUserSalesOrganizations sets
                // when there are several choices.
                if (cboSalesOrg.SelectedIndex < 0)
                {
                    CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("select_salesorg"), this);
                    return;
                }

                // The chosen key is stored before VerifyHierarchy, so the hierarchy check applies
                // to this organization.
                CALVITORManager.Application().SelectedSalesOrganization = cboSalesOrg.SelectedValue as string;

                var bllSynchronization = new BLLSynchronization(CALVITORManager.Application(), force: false);
                string errorField = bllSynchronization.VerifyHierarchy();

                // A non-empty result from VerifyHierarchy triggers a forced sync of the hierarchy
                // and partner groups. Exceptions from that sync are swallowed, and the main view
                // opens whatever the recheck returns.
                if (!string.IsNullOrEmpty(errorField))
                {
                    App.Loader.StartSplash("SINCRONIZANDO HIERARQUIA ...", this, true);
                    try
                    {
                        var bllForceSynchronization = new BLLSynchronization(CALVITORManager.Application(), force: true);
                        bllForceSynchronization.ForceSynchronizeGroup("SyncHierarchy");
                        bllForceSynchronization.ForceSynchronizeGroup("SyncPartner");
                        errorField = new BLLSynchronization(CALVITORManager.Application(), force: false).VerifyHierarchy();
                    }
                    catch { }
                    App.Loader.Complete(true);
                }

                // The application's main window is cast to MainWindow; its content is replaced by
                // the main view and the redo-sync timer is started.
                var mainWindow = (MainWindow)System.Windows.Application.Current.MainWindow;
                mainWindow.ChangeContent(new MainView());
                mainWindow.StartRedoSyncTimer();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        #endregion Event Region

        /// <summary>
        /// Fills the picker from key/value pairs, binding Key as the selected value and Value as
        /// the shown text. It hides the config button and swaps to the organization panel. With
        /// exactly one organization, it selects it and triggers the selection button, so the user
        /// sees no choice. With zero or several, nothing is selected.
        /// </summary>
        private void FillUserSalesOrganizations()
        {
            try
            {
                btnConfig.Visibility = Visibility.Hidden;

                var salesOrgAvailable = new BLLSetup().RetrieveUserSalesOrganizations();
                cboSalesOrg.ItemsSource = salesOrgAvailable;
                cboSalesOrg.SelectedValuePath = "Key";
                cboSalesOrg.DisplayMemberPath = "Value";

                spSalesOrg.Visibility = Visibility.Visible;
                spUserPwd.Visibility = Visibility.Collapsed;

                if (salesOrgAvailable.Count == 1)
                {
                    cboSalesOrg.SelectedIndex = 0;
                    CALVITORManager.ButtonClick(btnSalesOrgSelection);
                }
                else
                {
                    cboSalesOrg.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                CALVITORManager.ExceptionHandling(ex, this, true);
            }
        }
    }
}
