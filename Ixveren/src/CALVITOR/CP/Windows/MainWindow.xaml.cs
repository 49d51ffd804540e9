using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CALVITOR.BLL;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using CALVITOR.CP.Windows.Views.Login;
using CALVITOR.CP.Windows.Views.Synchronization;

namespace CALVITOR.CP.Windows
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml: the program's window, showing LoginView and, once a
    /// sales organization is chosen, MainView.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs VerifySyncs while the user is logged in.
        /// </summary>
        private DispatcherTimer redoSyncTimer;

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the given screen in the window in place of the current one.
        /// </summary>
        public void ChangeContent(UserControl content)
        {
            this.MainContentControl.Content = content;
        }

        /// <summary>
        /// Back to the login screen (log off); the redo-sync timer stops until the next login.
        /// </summary>
        public void Login()
        {
            if (redoSyncTimer != null)
                redoSyncTimer.Stop();

            ChangeContent(new LoginView());
        }

        /// <summary>
        /// Started after the login: every 30 minutes VerifySyncs checks whether the server asks for
        /// the full synchronization again.
        /// </summary>
        public void StartRedoSyncTimer()
        {
            if (redoSyncTimer == null)
            {
                redoSyncTimer = new DispatcherTimer { Interval = TimeSpan.FromMinutes(30) };
                redoSyncTimer.Tick += (sender, e) => VerifySyncs();
            }

            redoSyncTimer.Start();
        }

        /// <summary>
        /// When the server's FORCE_SYNC_VERSION asks for it (BLLSynchronization.RedoSync), runs the
        /// full synchronization again, as the login does, and records the version it was done for.
        /// </summary>
        public static void VerifySyncs()
        {
            var calvitorApp = CALVITORManager.Application();
            var bllSynchronization = new BLLSynchronization(calvitorApp, false);

            if (!bllSynchronization.RedoSync(CALVITORManager.FindKey("FORCE_SYNC_VERSION")))
                return;

            List<RepSalesConfig> repSalesConfigList = BaseBLL.ReadTemp<RepSalesConfig>();
            bool syncDocuments = repSalesConfigList.Count > 0 && repSalesConfigList[0].SyncDocuments;

            var progressView = new SynchronizationProgressView(calvitorApp, false, syncDocuments, false, false);
            CALVITORManager.ShowModalWithoutCloseButton(progressView, System.Windows.Application.Current.MainWindow);

            if (progressView.Success)
                CALVITORManager.UpdateKey("FORCE_SYNC_VERSION", calvitorApp.Settings.Version);
        }

        /// <summary>
        /// Downloads the new version's zip and hands over to Update.exe (ApplicationUpdater.Start);
        /// the program ends here.
        /// </summary>
        /// <param name="version">The update asked for (ApplicationUpdate key); names the zip.</param>
        /// <param name="url">Where the zip is downloaded from.</param>
        /// <param name="owner">Window that waits, disabled, while the zip downloads.</param>
        public static void Update(string version, string url, Window owner)
        {
            App.Loader.StartSplash("BAIXANDO A NOVA VERSÃO ...", owner, true);

            ApplicationUpdater.Start(version, url, App.AppPath);

            // Ends at once, so the files are free to be replaced and the next start finds no
            // running instance.
            Environment.Exit(0);
        }
    }

    /// <summary>
    /// The download and hand-over of MainWindow.Update, in a class of their own that names no WPF type.
    /// </summary>
    public static class ApplicationUpdater
    {
        /// <summary>
        /// Downloads the zip from url into the Download folder of appPath (the program's folder) and
        /// starts Update.exe from there (args: the zip, the program's exe), which copies the files
        /// over the program's folder and starts it again.
        /// </summary>
        public static Process Start(string version, string url, string appPath)
        {
            // Update.exe takes the zip's folder for the download folder, its parent for the
            // program's folder, and the extract folder from the zip path without ".ZIP".
            string downloadPath = Path.Combine(appPath, "Download");
            Directory.CreateDirectory(downloadPath);
            string zipPath = Path.Combine(downloadPath, version.ToUpper() + ".ZIP");

            using (var client = new WebClient())
            {
                client.DownloadFile(url, zipPath);
            }

            return Process.Start(Path.Combine(appPath, "Update.exe"), new[] { zipPath, Environment.ProcessPath });
        }
    }
}
