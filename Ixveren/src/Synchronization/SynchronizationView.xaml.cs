/*
 * Registers and resets the application's settings on this device. The constructor checks for a
 * data vault: if one exists, stored settings are loaded and the form is locked with only the reset
 * button shown; otherwise defaults are filled in so the user can enter credentials and sync.
 * Syncing runs a modal progress view and closes the host window on success. Reset unregisters on a
 * background worker, then on the UI thread restores defaults, unlocks the form and clears
 * in-memory lists and temp folders. If the view unloads while no data vault exists, the whole
 * application shuts down.
 */
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Validations;
using CALVITOR.Model;
using CALVITOR.CP.Windows.Views.Login;
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using CALVITOR.CP.CrossCutting.Exceptions;
using CALVITOR.CP.CrossCutting.Log;

namespace CALVITOR.CP.Windows.Views.Synchronization
{
    using Customer = CALVITOR.Model.Customer;

    public partial class SynchronizationView : UserControl
    {
        /// <summary>
        /// Set by the caller; when it is not null, its device id label is refreshed after a sync
        /// attempt and cleared after a reset.
        /// </summary>
        public LoginView LoginView;
        public bool syncSucess;
        /// <summary>
        /// Set only after a temporary password was saved, for the caller to read once the window
        /// closes.
        /// </summary>
        public bool isTempPwdChange;
        /// <summary>
        /// Stays true until Loaded has set the DataContext, so checkbox events raised while the
        /// bindings first apply do not overwrite NetworkProtocol.
        /// </summary>
        private bool isLoading = true;
        /// <summary>
        /// Never null: the constructor either replaces it with stored settings or fills it with
        /// defaults.
        /// </summary>
        private CALVITOR.Model.Settings ApplicationSettings = new CALVITOR.Model.Settings();

        public SynchronizationView()
        {
            InitializeComponent();

            if (new CALVITOR.BLL.BLLSettings().DataVaultExists())
            {
                ApplicationSettings = new BLLSettings().RetrieveSettings();
                btnReset.Visibility = Visibility.Visible;
                btnSync.Visibility = Visibility.Hidden;
                cbSyncDocs.Visibility = Visibility.Hidden;
                gridInfo.IsEnabled = false;
                pwbPassword.Visibility = Visibility.Hidden;
            }
            else
            {
                DefaultConfiguration();
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = ApplicationSettings;

            // A database without a data vault is reported as an error, but the form stays usable.
            if ((new BLLSettings()).DatabaseExists() && !(new BLLSettings()).DataVaultExists())
            {
                CALVITORManager.ShowMessageBox1Button("ERRO", "DETECTAMOS UM PROBLEMA NO SEU INTEGRA, FAVOR ENTRAR EM CONTATO COM O SUPORTE IMEDIATAMENTE.", "OK", this);
            }

            isLoading = false;
        }

        /// <summary>
        /// Resets the settings object to its built-in connection and market values and clears the
        /// identity fields. The password box is cleared on its own because PasswordBox.Password is
        /// not a bindable property. USE_OLD is read from the stored keys rather than reset, and
        /// three other stored keys are reset.
        /// </summary>
        private void DefaultConfiguration()
        {
            ApplicationSettings.FarmId = "prdv056";
            ApplicationSettings.ServerName = "relayprd.calvitor-server.example";
            ApplicationSettings.NetworkProtocol = "https";
            ApplicationSettings.ServerPort = 443;
            ApplicationSettings.Language = "pt-BR";
            ApplicationSettings.IsForeignMarket = false.ToString();
            ApplicationSettings.DistributionChannel = "Mercado Interno";
            ApplicationSettings.CreditArea = "1000";
            ApplicationSettings.PartnerId = "";
            ApplicationSettings.UserName = "";
            ApplicationSettings.Password = "";
            pwbPassword.Password = "";
            ApplicationSettings.UseOld = CALVITORManager.FindKey("USE_OLD");

            CALVITORManager.UpdateKey("LastReplaySuccess", "null");
            CALVITORManager.UpdateKey("VerifyHierarchy", "null");
            CALVITORManager.UpdateKey("ApplicationUpdate", "");
        }

        private void cbIsHttps_Checked(object sender, RoutedEventArgs e)
        {
            if (isLoading)
                return;

            ApplicationSettings.NetworkProtocol = "https";
        }

        private void cbIsHttps_Unchecked(object sender, RoutedEventArgs e)
        {
            if (isLoading)
                return;

            ApplicationSettings.NetworkProtocol = "http";
        }

        private void txtPort_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private bool ValidateFields()
        {
            // Validates every field of this view in one pass, and a single temporary message
            // covers all failures.
            var isValid = CALVITOR.CP.Controls.Validations.ValidateFields.ValidateAllFields(this);

            if (!isValid)
            {
                CALVITORManager.ShowTempMessage(false, CALVITORManager.Resource("required_fields"), this);
            }

            return isValid;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Closing this view before a data vault exists ends the application, so leaving setup
            // without registering exits the program.
            if (!(new CALVITOR.BLL.BLLSettings()).DataVaultExists())
            {
                Application.Current.Shutdown();
            }
        }

        private void btnSync_Click(object sender, RoutedEventArgs e)
        {
            if (!ValidateFields())
                return;

            // Builds a new application context from the current settings and the resource
            // dictionary, used for this attempt only.
            var app = new CALVITORApplication(CALVITORManager.RetriveDictionary())
            {
                Settings = ApplicationSettings,
                DebugMessage = new List<string>()
            };
            // The password box is not data-bound, so its value is copied into the settings by hand
            // before the sync reads them.
            ApplicationSettings.Password = pwbPassword.Password;

            app.Resource = CALVITORManager.RetriveDictionary();
            // Tags the crash-reporting client with the user, partner and Windows user names and
            // the device id.
            HockeyApp.HockeyClient.Current.UpdateContactInfo("USER: " + app.Settings.UserName + "; PARTNER: " + app.Settings.PartnerId + "; WINDOWS: " + app.Settings.WindowsUserName + ";", new BLLSynchronization(app, false).DeviceID());
            if (!NetworkHelper.IsNetworkAvailable())
            {
                CALVITORManager.ShowMessageBox1Button(CALVITORManager.Resource("warning"), CALVITORManager.Resource("war_no_server_connection"), "OK", this);
            }
            else
            {
                // The sync-docs checkbox value is passed to the progress view;
                // ShowModalWithoutCloseButton returns once that view closes, and its Success
                // decides the outcome.
                var frmSync = new SynchronizationProgressView(app, true, cbSyncDocs.IsChecked.Value, false, false);
                CALVITORManager.ShowModalWithoutCloseButton(frmSync, this);

                if (frmSync.Success)
                {
                    // On success the synced version is stored under FORCE_SYNC_VERSION before the
                    // window closes.
                    CALVITORManager.UpdateKey("FORCE_SYNC_VERSION", app.Settings.Version);
                    Window.GetWindow(this).Close();
                }
                else
                {
                    // After a failed sync, a fresh CALVITORApplication with an empty DebugMessage list
                    // replaces the one used by the attempt.
                    app = new CALVITORApplication(CALVITORManager.RetriveDictionary())
                    {
                        Settings = ApplicationSettings,
                        DebugMessage = new List<string>()
                    };
                }
                if (LoginView != null)
                {
                    // Runs whether or not the sync succeeded, and reads the device id through the
                    // global application context rather than the local one.
                    LoginView.lblDeviceId.Text = new BLLSynchronization(CALVITORManager.Application(), false).DeviceID();
                }
            }

            CALVITORManager.LOG("sincronismo finalizado");
        }

        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            CALVITORManager.LOG("Application Reset");
            // Shows the loader on the reset button; the end of the completion handler turns it off
            // on every path.
            CALVITORManager.ButtonLoader(true, btnResetGrid, this);

            BackgroundWorker bg = new BackgroundWorker
            {
                WorkerReportsProgress = false,
                WorkerSupportsCancellation = true,
            };

            bg.DoWork += (send, ev) =>
            {
                // Success starts true and turns false only when Unregister throws, and the finally
                // block always hands the dictionary to the completion handler.
                var result = new Dictionary<string, object>();
                result.Add("Success", true);

                try
                {
                    var app = new CALVITORApplication(CALVITORManager.RetriveDictionary())
                    {
                        Settings = ApplicationSettings,
                        DebugMessage = new List<string>()
                    };

                    new BLLSynchronization(app, false).Unregister();
                }
                catch (Exception exc)
                {
                    result.Add("Exception", exc);
                    result["Success"] = false;

                    BaseLogger.Instance.Error(exc);
                }
                finally
                {
                    ev.Result = result;
                }
            };

            // Runs on the UI thread, so controls can be changed here.
            bg.RunWorkerCompleted += (send, ev) =>
            {
                try
                {
                    var result = ev.Result as Dictionary<string, object>;
                    var success = result.ContainsKey("Success") ? (bool)result["Success"] : false;

                    if (success)
                    {
                        // DataContext is cleared before the defaults are applied and set again
                        // afterwards, so the bindings pick up the new values; the same settings
                        // object also becomes the application-wide settings.
                        this.DataContext = null;
                        DefaultConfiguration();
                        this.DataContext = CALVITORManager.Application().Settings = ApplicationSettings;

                        btnReset.Visibility = Visibility.Collapsed;
                        btnSync.Visibility = Visibility.Visible;
                        cbSyncDocs.Visibility = Visibility.Visible;
                        gridInfo.IsEnabled = true;
                        pwbPassword.Visibility = Visibility.Visible;

                        CALVITORManager.LOG("localrefs Reset");
                        // Runs only after a successful unregister; it reports its own errors and
                        // does not undo the reset UI.
                        ResetLocalRefs();

                        if (LoginView != null)
                        {
                            LoginView.lblDeviceId.Text = "";
                        }
                        
                    }
                    else if (ev.Cancelled || result.ContainsKey("Exception"))
                    {
                        var exception = result.ContainsKey("Exception") ? result["Exception"] as Exception : new Exception();

                        throw exception;
                    }
                }
                catch (BusinessException bexc)
                {
                    CALVITORManager.LOG("BusinessException => " + bexc.ToString());
                    CALVITORManager.ExceptionHandling(bexc, this, true);
                }
                catch (Exception exc)
                {
                    CALVITORManager.LOG("Exception => " + exc.ToString());
                    CALVITORManager.ExceptionHandling(exc, this, true);
                }
                CALVITORManager.ButtonLoader(false, btnResetGrid, this);
            };

            bg.RunWorkerAsync();
        }

        private void ResetLocalRefs()
        {
            try
            {
                // An empty RepSalesConfig list is saved to the temp store. If any step throws, the
                // later steps are skipped and the error is shown to the user.
                var repSalesConfigs = BaseBLL.ReadTemp<RepSalesConfig>();
                repSalesConfigs = new List<RepSalesConfig>();
                BaseBLL.SaveTemp(repSalesConfigs);

                CALVITORManager.Application().AllCustomers = new List<Customer>();
                CALVITORManager.Application().AllPartners = new List<Partner>();

                CALVITORManager.Application().SelectedCustomer = null;
                CALVITORManager.Application().SelectedSalesOrganization = "";
                // Clears the app temp path and the Resources/Temp folder under the app path.
                ClearFolder(App.AppTempPath);
                ClearFolder(Path.Combine(App.AppPath, "Resources", "Temp"));
            }
            catch (BusinessException bexc)
            {
                CALVITORManager.LOG("BusinessException => " + bexc.ToString());
                CALVITORManager.ExceptionHandling(bexc, this, true);
            }
            catch (Exception exc)
            {
                CALVITORManager.LOG("Exception => " + exc.ToString());
                CALVITORManager.ExceptionHandling(exc, this, true);
            }
        }

        /// <summary>
        /// Empties a folder by deleting it recursively and creating it again. A missing folder
        /// stays missing, and failures are logged by folder name only and not thrown again.
        /// </summary>
        private void ClearFolder(string folderPath)
        {
            try
            {
                if (!Directory.Exists(folderPath))
                    return;

                Directory.Delete(folderPath, true);
                Directory.CreateDirectory(folderPath);
            }
            catch (Exception exc)
            {
                BaseLogger.Instance.Error("NÃO FOI POSSÍVEL LIMPAR O DIRETÓRIO " + Path.GetFileName(folderPath), exc);
            }
        }

        private void btnTempPwd_Click(object sender, RoutedEventArgs e)
        {
            var message = (new BLLSetup()).RetrieveTempPwdMessage();
            // Passing true makes the change-password view require at least 8 characters.
            var temPwdScreen = new Settings.ChangePasswordView(message, true);
            CALVITORManager.ShowModal(temPwdScreen, this, "");

            // Success is read after ShowModal returns, once the change-password view has saved the
            // password and closed itself.
            if (temPwdScreen.Success)
            {
                isTempPwdChange = true;

                CALVITORManager.ShowMessageBox1Button("", "SENHA TEMPORÁRIA CRIADA COM SUCESSO.", "OK", this);

                Window.GetWindow(this).Close();
            }
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            var backup = new BLLBackupData(CALVITORManager.Application()).BuildBackup();

            // A backup that is only whitespace counts as empty.
            if (!string.IsNullOrEmpty(backup.Trim()))
            {
                // The file name carries a 17-digit timestamp down to milliseconds, so each export
                // gets a new file unless two fall in the same millisecond.
                var destinationPath = Path.Combine(App.AppPath, "TEMP_BKP_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");

                using (var writer = File.CreateText(destinationPath))
                {
                    writer.WriteLine(backup);
                }

                // UseShellExecute lets the system open the text file in its default program.
                Process.Start(new ProcessStartInfo(destinationPath) { UseShellExecute = true });
            }
            else
            {
                CALVITORManager.ShowMessageBox1Button("", "NÃO HÁ DADOS PARA EXPORTAR", "OK", this);
            }
        }
    }
}
