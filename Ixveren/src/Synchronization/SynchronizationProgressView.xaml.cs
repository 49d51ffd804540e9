using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.CP.Windows.Views.Order;
using CALVITOR.BLL;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using schemasMicrosoftCom = System.Windows.Markup;

namespace CALVITOR.CP.Windows.Views.Synchronization
{
    /// <summary>
    /// Interaction logic for SynchronizationProgressView.xaml
    /// </summary>
    public class SynchronizationProgressView : UserControl, schemasMicrosoftCom.IComponentConnector
    {
        public bool Success { get; set; }

        private BackgroundWorker syncWorker = new BackgroundWorker();
        private Dictionary<string, object> inputParam = new Dictionary<string, object>();

        private CALVITORApplication calvitorApp;

        internal ProgressBar pbSync;
        internal TextBlock txtMessage;
        private bool _contentLoaded;

        public SynchronizationProgressView(CALVITORApplication CALVITORApp, bool firstSync, bool syncDocuments, bool syncOnlyDocuments, bool forceTwo = false)
        {
            this.InitializeComponent();

            this.calvitorApp = CALVITORApp;
            this.inputParam.Add("CALVITORApp", CALVITORApp);
            this.inputParam.Add("FirstSync", firstSync);
            this.inputParam.Add("SyncDocuments", syncDocuments);
            this.inputParam.Add("SyncOnlyDocuments", syncOnlyDocuments);
            this.inputParam.Add("ForceTwo", forceTwo);
            this.inputParam.Add("Success", false);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Success = false;
            this.syncWorker.WorkerReportsProgress = true;
            this.syncWorker.DoWork += this.syncWorker_DoWork;
            this.syncWorker.ProgressChanged += this.syncWorker_ProgressChanged;
            this.syncWorker.RunWorkerCompleted += this.syncWorker_RunWorkerCompleted;

            this.syncWorker.RunWorkerAsync(this.inputParam);


        }
        private void syncWorker_DoWork(object Sender, DoWorkEventArgs e)
        {
            Dictionary<string, object> pars = e.Argument as Dictionary<string, object>;

            CALVITORApplication app = pars.ContainsKey("CALVITORApp") ? pars["CALVITORApp"] as CALVITORApplication : null;
            bool syncDoc = pars.ContainsKey("SyncDocuments") ? (bool)pars["SyncDocuments"] : false;
            bool syncOnlyDoc = pars.ContainsKey("SyncOnlyDocuments") ? (bool)pars["SyncOnlyDocuments"] : false;
            bool firstSync = pars.ContainsKey("FirstSync") ? (bool)pars["FirstSync"] : false;
            bool forceTwo = pars.ContainsKey("ForceTwo") ? (bool)pars["ForceTwo"] : false;

            try
            {
                if (firstSync)
                {
                    new BLLSynchronization(app, true).Synchronize(ref app, ref syncWorker, syncDoc, syncOnlyDoc);
                }
                else
                {
                    new BLLSynchronization(app, true).SynchronizeGroups(ref app, ref syncWorker, syncDoc, syncOnlyDoc, 0, 100, false, forceTwo);
                }

                pars["Success"] = true;

                CALVITORManager.UpdateKey("LastSyncBack", "null");
            }
            catch (Exception ex)
            {
                if (!pars.ContainsKey("Exception"))
                {
                    pars.Add("Exception", ex);
                }

                pars["Exception"] = ex;
                pars["Success"] = false;
                BaseLogger.Instance.Error(ex);
            }
            finally
            {
                pars["CALVITORApp"] = app;
                e.Result = pars;
            }
        }
        private void syncWorker_RunWorkerCompleted(object Sender, RunWorkerCompletedEventArgs e)
        {
            Dictionary<string, object> pars = e.Result as Dictionary<string, object>;
            Success = pars.ContainsKey("Success") ? (bool)pars["Success"] : false;

            if (e.Cancelled || pars.ContainsKey("Exception"))
            {
                Exception ex = pars.ContainsKey("Exception") ? pars["Exception"] as Exception : new Exception();
                CALVITORManager.LOG("ERROR => " + ex.Message + "\n" + ex.ToString());

                if (ex.Message.ToString().Equals("ERROR_ON_FORCE"))
                {
                    CALVITORManager.ShowMessageBox1Button(CALVITORManager.Resource("error"), CALVITORManager.Resource("error_sync_cert"), "OK", this);
                    this.calvitorApp.Settings.UseOld = "true";
                }
                else if (ex.Message.ToString().Equals("PAN_ERROR_CALL_SUPORT"))
                {
                    CALVITORManager.ShowMessageBox1Button(CALVITORManager.Resource("error"), CALVITORManager.Resource("error_datavault"), "OK", this);
                }
                else if (ex.Message.ToString().Equals("BLLSynchronization_partnerUser"))
                {
                    CALVITORManager.ShowMessageBox1Button(CALVITORManager.Resource("error"), CALVITORManager.Resource("error_user_partner"), "OK", this);
                }
                else
                {
                    CALVITORManager.ExceptionHandling(ex, this, true);
                }
            }
            else
            {
                CALVITORManager.UpdateKey("USE_OLD", "false");
            }
            Window.GetWindow(this).Close();
        }
        public void syncWorker_ProgressChanged(object Sender, ProgressChangedEventArgs e)
        {
            UpdateMyDelegate myDelegate = new UpdateMyDelegate(UpdateMyDelegateLabel);
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, myDelegate, e.ProgressPercentage, e.UserState);
        }
        private delegate void UpdateMyDelegate(int percentProgress, object userState);
        private void UpdateMyDelegateLabel(int percentProgress, object userState)
        {
            this.pbSync.Value = percentProgress;
            this.txtMessage.Text = userState.ToString();
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Ixveren;component/views/synchronization/synchronizationprogressview.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        /// <summary>
        /// Connect
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void schemasMicrosoftCom.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((CALVITOR.CP.Windows.Views.Synchronization.SynchronizationProgressView)(target)).Loaded += new System.Windows.RoutedEventHandler(this.UserControl_Loaded);
                    break;
                case 2:
                    this.pbSync = ((System.Windows.Controls.ProgressBar)(target));
                    break;
                case 3:
                    this.txtMessage = ((System.Windows.Controls.TextBlock)(target));
                    break;
                default:
                    this._contentLoaded = true;
                    break;
            }
        }
    }
}
