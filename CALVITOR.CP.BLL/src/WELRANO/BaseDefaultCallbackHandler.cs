/*
 * Handles synchronization and persistence events from DefaultCallbackHandler, calling the base
 * handler in most overrides. During a sync it writes marker files named after the group and
 * records LastUpload. It writes entries into the executable's appSettings on login failure, replay
 * success and certain successful groups. A replay failure is handed to
 * SFABLLSynchronization.OnReplayFailure. UpdateKey rewrites a key only if it already exists in
 * appSettings, so events whose key is absent leave the config untouched.
 */
using System;
using System.Collections.Generic;
using Sybase.Collections;
using CYVANIX.intrnl;
using Sybase.Persistence;
using System.Windows;
using System.Configuration;
using CYVANIX;

namespace CALVITOR.CP.BLL.WELRANO
{
    public class BaseDefaultCallbackHandler : DefaultCallbackHandler
    {
        /// <summary>
        /// Set to local time at SYNC_FINISH. It stays at DateTime.MinValue until the first sync
        /// finishes on this instance.
        /// </summary>
        public DateTime LastUpload;

        /// <summary>
        /// Only the first group in the list names the marker file. The method always returns
        /// CONTINUE, so no status stops the synchronization.
        /// </summary>
        public override SynchronizationAction OnSynchronize(GenericList<ISynchronizationGroup> groups, SynchronizationContext context)
        {
            base.OnSynchronize(groups, context);
            switch (context.Status)
            {
                case SynchronizationStatus.BEFORE_SYNC_START:
                        // Before start, a marker is created only for the group named
                        // SyncReportABC, compared case-insensitively. For example, a group named
                        // SyncOrders gets its file at AFTER_SYNC_START and loses it at
                        // BEFORE_SYNC_END or ON_SYNC_FAILURE.
                        if (groups[0].Name.ToUpper().Equals("SyncReportABC".ToUpper()))
                        {
                            CreateFile(groups[0].Name);
                        }
                    break;
                case SynchronizationStatus.SYNC_FINISH:
                    LastUpload = DateTime.Now;
                    break;
                case SynchronizationStatus.BEFORE_SYNC_END:
                    DeleteFile(groups[0].Name);
                    break;
                case SynchronizationStatus.ON_SYNC_FAILURE:
                    DeleteFile(groups[0].Name);
                    break;
                case SynchronizationStatus.AFTER_SYNC_START:
                    CreateFile(groups[0].Name);
                    break;
                case SynchronizationStatus.ON_SYNC_SUCCESS:
                    break;
                default:
                    break;
            }

            return SynchronizationAction.CONTINUE;
        }

        /// <summary>
        /// Writes BaseDirectory + "SyncGroup_&lt;name&gt;.txt" containing the name and leaves an
        /// existing file untouched. The name "SyncPerformanceTest" is skipped, compared
        /// case-sensitively. Write errors are not caught here and reach OnSynchronize.
        /// </summary>
        public static void CreateFile(String text)
        {
            if (text.Equals("SyncPerformanceTest"))
            {
                return;
            }
            String path = AppDomain.CurrentDomain.BaseDirectory +  "SyncGroup_" + text + ".txt";
            if (!System.IO.File.Exists(path))
            {
                System.IO.File.WriteAllText(path, text);
            }
        }

        /// <summary>
        /// Builds the same path as CreateFile. Any error while deleting is swallowed, so a locked
        /// or vanished file cannot fail the sync callback.
        /// </summary>
        public static void DeleteFile(String text)
        {
            String path = AppDomain.CurrentDomain.BaseDirectory + "SyncGroup_" + text + ".txt";

            try
            {
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }
            catch
            {
            }
        }

        public void afterSchemaUpgrade(int arg0, int arg1)
        {
        }

        public void beforeImport(object arg0)
        {
        }

        public void beforeSchemaUpgrade(int arg0, int arg1)
        {
        }

        public override void OnImport(object arg0)
        {
            base.OnImport(arg0);
            
        }

        public override void OnImportSuccess()
        {
            base.OnImportSuccess();
        }

        public override void OnLoginFailure()
        {
            base.OnLoginFailure();
            // Records "true" under LoginFailure, but only if that key is already present in the
            // config.
            UpdateKey("LoginFailure", "true");
        }

        public override void OnLoginSuccess()
        {
            base.OnLoginSuccess();
        }

        public override void OnMessageException(Exception arg0)
        {
            base.OnMessageException(arg0);
        }

        public override void OnRecoverFailure()
        {
            base.OnRecoverFailure();
        }

        public override void OnRecoverSuccess()
        {
            base.OnRecoverSuccess();
        }

        public override void OnReplayFailure(object arg0)
        {
            base.OnReplayFailure(arg0);

            // The parameterless constructor leaves the shared connection as it is. Only the local
            // records are updated from here.
            SFABLLSynchronization calvitorBLLSynchronization = new SFABLLSynchronization();

            calvitorBLLSynchronization.OnReplayFailure(arg0);
            
        }

        public override void OnReplaySuccess(object arg0)
        {
            base.OnReplaySuccess(arg0);
            // The timestamp is written with DateTime.ToString(), which uses the current culture's
            // format.
            UpdateKey("LastReplaySuccess", DateTime.Now.ToString());
        }

        public override void OnResetSuccess()
        {
            base.OnResetSuccess();
        }

        public override void OnResumeSubscriptionFailure()
        {
            base.OnResumeSubscriptionFailure();
        }

        public override void OnResumeSubscriptionSuccess()
        {
            base.OnResumeSubscriptionSuccess();
        }

        public override void OnSearchFailure(object arg0)
        {
            base.OnSearchFailure(arg0);
        }
        public override void OnSearchSuccess(object arg0)
        {
            base.OnSearchSuccess(arg0);
        }

        public override void OnSubscribeFailure()
        {
            base.OnSubscribeFailure();
        }

        public override void OnSubscribeSuccess()
        {
            base.OnSubscribeSuccess();
        }

        public override void OnSubscriptionEnd()
        {
            base.OnSubscriptionEnd();
        }

        public override void OnSuspendSubscriptionFailure()
        {
            base.OnSuspendSubscriptionFailure();
        }

        public override void OnSuspendSubscriptionSuccess()
        {
            base.OnSuspendSubscriptionSuccess();
        }

        public override void OnSynchronizeFailure(Sybase.Collections.GenericList<ISynchronizationGroup> arg0)
        {
            foreach (ISynchronizationGroup group in arg0)
            {
                
            }
        }

        /// <summary>
        /// Group names are compared exactly and case-sensitively. This override does not call the
        /// base handler.
        /// </summary>
        public override void OnSynchronizeSuccess(Sybase.Collections.GenericList<ISynchronizationGroup> arg0)
        {
            foreach (ISynchronizationGroup group in arg0)
            {
                if (group.Name.Equals("SyncHierarchy"))
                {
                    // Sets VerifyHierarchy to "true" after SyncHierarchy succeeds, if that key
                    // already exists.
                    UpdateKey("VerifyHierarchy", "true");
                }

                if (group.Name.Equals("SyncMessage"))
                {
                    // After SyncMessage the app version is checked against the allowed list. A
                    // non-empty message key is stored under ApplicationUpdate, and an empty result
                    // leaves the previous value in place.
                    String returnString = SFABLLVersionVerifier.IsDiffVersion();
                    if (!String.IsNullOrEmpty(returnString))
                    {
                        UpdateKey("ApplicationUpdate", returnString);
                    }
                }
            }
            
        }
        
        public override void OnTransactionCommit()
        {
            base.OnTransactionCommit();
        }

        public override void OnTransactionRollback()
        {
            base.OnTransactionRollback();
        }

        public override void OnUnsubscribeFailure()
        {
            base.OnUnsubscribeFailure();
        }

        public override void OnUnsubscribeSuccess()
        {
            base.OnUnsubscribeSuccess();
        }
        

        public void OnApplicationSettingsChanged(StringList arg0)
        {
            
        }

        public void OnConnectionStatusChanged(int arg0, int arg1, string arg2)
        {
            
        }

        public void OnDeviceConditionChanged(int arg0)
        {
            
        }

        public void OnRegistrationStatusChanged(int arg0, int arg1, string arg2)
        {
            
        }


        /// <summary>
        /// Every state case only breaks and the method always returns false.
        /// </summary>
        public bool ObjectSyncStatus(ObjectSyncStatusData data)
        {
            switch (data.State)
            {
                case SyncStatusState.COMPLETE:
                    break;
                case SyncStatusState.ERROR:
                    break;
                case SyncStatusState.IN_PROCESS:
                    break;
                case SyncStatusState.INHERITANCE_EXTENDED_STRUCTURE_UPGRADED:
                    break;
                case SyncStatusState.INHERITANCE_STRUCTURE_UPGRADED:
                    break;
                case SyncStatusState.STANDBY:
                    break;
                case SyncStatusState.SYNC_COMPLETE:
                    break;
                case SyncStatusState.SYNC_CONFLICTS:
                    break;
                case SyncStatusState.SYNC_DATETIME:
                    break;
                case SyncStatusState.SYNC_DELETED_OPERATIONS_COMPLETE:
                    break;
                case SyncStatusState.SYNC_DELETED_OPERATIONS_STARTED:
                    break;
                case SyncStatusState.SYNC_DELETE_OPERATIONS_ERROR:
                    break;
                case SyncStatusState.SYNC_DELETE_OPERATIONS_FINISHED:
                    break;
                case SyncStatusState.SYNC_DELETE_OPERATIONS_IN_PROCESS:
                    break;
                case SyncStatusState.SYNC_DELETE_OPERATIONS_STARTED:
                    break;
                case SyncStatusState.SYNC_DELETE_OPERATIONS_STANDBY:
                    break;
                case SyncStatusState.SYNC_ERROR:
                    break;
                case SyncStatusState.SYNC_FAILED:
                    break;
                case SyncStatusState.SYNC_FATAL_ERROR:
                    break;
                case SyncStatusState.SYNC_FINISHED:
                    break;
                case SyncStatusState.SYNC_IN_PROCESS:
                    break;
                case SyncStatusState.SYNC_LOCAL_ERROR:
                    break;
                case SyncStatusState.SYNC_NETWORK_ERROR:
                    break;
                case SyncStatusState.SYNC_ROW_COUNT:
                    break;
                case SyncStatusState.SYNC_ROW_PER_SECOND:
                    break;
                case SyncStatusState.SYNC_RUNNING:
                    break;
                case SyncStatusState.SYNC_SESSION_TIMEOUT:
                    break;
                case SyncStatusState.SYNC_STANDBY:
                    break;
                case SyncStatusState.SYNC_STARTED:
                    break;
                case SyncStatusState.SYNC_START_SAVEPOINT:
                    break;
                case SyncStatusState.SYNC_STOP:
                    break;
                case SyncStatusState.SYNC_SUCCESS:
                    break;
                case SyncStatusState.SYNC_SYNCHRONIZING:
                    break;
                case SyncStatusState.SYNC_UPLOAD_ERROR:
                    break;
            }
           
            return false;
        }

        /// <summary>
        /// AppSettings.Get returns null for a key that is not present. Any exception also ends in
        /// null, so callers cannot tell a missing key from a read error.
        /// </summary>
        public static String FindKey(String key)
        {
            try
            {
                return ConfigurationManager.AppSettings.Get(key);
            }
            catch
            {
                //Hangle the Error of no key.
            }
            return null;
        }

        public static void UpdateKey(String key, String value)
        {
            // Keys absent from appSettings are never created. A null lookup result makes the
            // update a no-op.
            if (FindKey(key) == null)
            {
                return;
            }
            System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Removing and then adding the key replaces its value in the opened executable
            // configuration.
            configuration.AppSettings.Settings.Remove(key);
            configuration.AppSettings.Settings.Add(key, value);
            configuration.Save(ConfigurationSaveMode.Modified);
            
            // Refreshing the section makes the next ConfigurationManager.AppSettings read load the
            // saved value instead of the cached one.
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
