/*
 * Wraps a WELRANOConnection to run synchronization, registration, unregistration and local
 * database creation. It also marks local order and return rows with error texts when a replay
 * fails. The connection lives in a static field, so every instance shares it. The parameterless
 * constructor uses whatever connection already exists. Failures in the connection calls are
 * logged, shown in a message box in debug mode, and rethrown as a plain Exception whose message is
 * a key such as "synchronize_error". GetAllSyncrhonizationGroups merges the groups of the
 * CYVANIXDB and CYVANIX_2DB databases by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using System.ComponentModel;
using CALVITOR.CP.BLL.WELRANO;
using CYVANIX;
using Sybase.Collections;
using Sybase.Persistence;
using CALVITOR.CP.CrossCutting.Exceptions;
using CALVITOR.CP.Model;
using CYVANIX_2;

namespace CALVITOR.CP.BLL
{
    public class SFABLLSynchronization : BaseBLL
    {
        public BackgroundWorker SyncWorker;
        /// <summary>
        /// Static and shared by all instances. Replacing it in one constructor changes the
        /// connection used by every other SFABLLSynchronization, including those built with the
        /// parameterless constructor.
        /// </summary>
        public static WELRANOConnection welranoConnection = null;
       
        public SFABLLSynchronization()
            : base(null)
        {

        }

        public SFABLLSynchronization(CALVITORApplication app, bool force = false)
            : base(app)
        {
            // The existing shared connection is reused unless none exists or force is true.
            // app.Settings is read only when a new connection is built.
            if (welranoConnection == null || force)
            {
                welranoConnection = new WELRANOConnection(app.Settings);
            }
        }

        public SFABLLSynchronization(CALVITORApplication app, ref BackgroundWorker SyncWorker)
            : base(app)
        {
            // Unlike the other application constructor, this one always replaces the shared
            // connection.
            welranoConnection = new WELRANOConnection(app.Settings);
            this.SyncWorker = SyncWorker;
        }

        public DateTime GetLastUpload()
        {
            return welranoConnection.LastUpload();
        }

        public int StopConnection()
        {
            return welranoConnection.StopConnection();
        }

        public Boolean SynchronizeGroup(String syncGroup, Boolean uploadOnly)
        {
            try
            {
                return welranoConnection.SynchronizeGroup(syncGroup, uploadOnly);
            }
            catch (Exception exception)
            {
                if (IsOnDebugMode())
                {
                    ShowMessageBox("SFABLLSynchronization::SynchronizeGroup -> " + exception.ToString());
                }
                BaseLogger.Instance.Error(exception);
                // The original exception is replaced by the message key "synchronize_error". Its
                // details survive only in the log and, in debug mode, in the message box.
                throw new Exception("synchronize_error");
            }
        }

        public virtual Boolean SynchronizeGroup(SynchronizationGroup syncGroup)
        {
            try
            {
                // The group overload always synchronizes with uploadOnly set to false.
                return welranoConnection.SynchronizeGroup(syncGroup.Name, false);
            }
            catch (Exception exception)
            {
                if (IsOnDebugMode())
                {
                    ShowMessageBox(exception.ToString());
                }
                BaseLogger.Instance.Error(exception);
                throw new Exception("synchronize_error");
            }
        }

        public Boolean ForceSynchronizeGroup(String syncGroup)
        {
            try
            {
                // uploadOnly is always passed as false here.
                return welranoConnection.ForceSynchronizeGroup(syncGroup, false);
            }
            catch (Exception exception)
            {
                if (IsOnDebugMode())
                {
                    ShowMessageBox("SFABLLSynchronization::ForceSynchronizeGroup -> " + exception.ToString());
                }
                BaseLogger.Instance.Error(exception);
                throw new Exception("synchronize_error");
            }
        }

        public virtual Boolean ForceSynchronizeGroup(SynchronizationGroup syncGroup)
        {
            try
            {
                return welranoConnection.ForceSynchronizeGroup(syncGroup.Name, false);
            }
            catch (Exception exception)
            {
                if (IsOnDebugMode())
                {
                    ShowMessageBox("SFABLLSynchronization::ForceSynchronizeGroup -> " + exception.ToString());
                }
                BaseLogger.Instance.Error(exception);
                throw new Exception("synchronize_error");
            }
        }

        public virtual List<SynchronizationGroup> GetAllSyncrhonizationGroups()
        {
            List<SynchronizationGroup> synchronizationGroups = new List<SynchronizationGroup>();
            // Groups from CYVANIXDB are added first, sorted by name, each with that database's
            // last synchronization time.
            foreach (ISynchronizationGroup item in CYVANIX.CYVANIXDB.GetAllSynchronizationGroups().OrderBy(x => x.Name))
            {
                SynchronizationGroup synchronizationGroup = new SynchronizationGroup();
                synchronizationGroup.Name = item.Name;
                synchronizationGroup.LastSync = CYVANIXDB.GetLastSynchronizationTime(item.Name);
                synchronizationGroups.Add(synchronizationGroup);
            }
            foreach (ISynchronizationGroup item in CYVANIX_2.CYVANIX_2DB.GetAllSynchronizationGroups().OrderBy(x => x.Name))
            {
                SynchronizationGroup synchronizationGroup = new SynchronizationGroup();
                // Matching is by exact, case-sensitive name. If both databases have A and B, B
                // keeps one entry whose LastSync is overwritten with the CYVANIX_2DB time.
                synchronizationGroup = synchronizationGroups.Find(x => x.Name.Equals(item.Name));
                if (synchronizationGroup != null)
                {
                    synchronizationGroup.LastSync = CYVANIX_2DB.GetLastSynchronizationTime(item.Name);
                }
                else
                {
                    // Names found only in CYVANIX_2DB are appended after all CYVANIXDB groups. The
                    // combined list is therefore not sorted as a whole.
                    synchronizationGroup = new SynchronizationGroup();
                    synchronizationGroup.Name = item.Name;
                    synchronizationGroup.LastSync = CYVANIX_2DB.GetLastSynchronizationTime(item.Name);
                    synchronizationGroups.Add(synchronizationGroup);
                }
            }
            return synchronizationGroups;
        }

        public Boolean CreateDatabase()
        {
            try
            {
                return welranoConnection.CreateDatabase();
            }
            catch (Exception exception)
            {
                if (IsOnDebugMode())
                {
                    ShowMessageBox("SFABLLSynchronization::CreateDatabase -> " + exception.ToString());
                }
                BaseLogger.Instance.Error(exception);
                // Failures come back as the message key "create_database_error", with the details
                // kept in the log.
                throw new Exception("create_database_error");
            }
        }   

        public Boolean Register()
        {
            try
            {

                // Re-registration goes in this order: unregister if already registered, always
                // delete the local database, then register again. Registering therefore always
                // starts from an empty local database.
                if (welranoConnection.IsRegistered())
                {
                    welranoConnection.UnregisterApplication();
                }
                welranoConnection.DeleteDatabase();

                welranoConnection.RegisterApplication();

            }
            catch (Exception exception)
            {
                if (IsOnDebugMode())
                {
                    ShowMessageBox("SFABLLSynchronization::Register -> " + exception.ToString());
                }
                BaseLogger.Instance.Error(exception);

                // This exact timeout message is passed through unchanged so callers can tell it
                // apart. Every other failure becomes "register_app_fail".
                if (exception.Message.Equals("Unable to register application within 30 seconds."))
                {
                    throw new Exception("Unable to register application within 30 seconds.");
                }
                
                throw new Exception("register_app_fail");
            }
            // The result is the registration status read back after registering.
            return welranoConnection.IsRegistered();
        }

        public void Unregister()
        {
            try
            {
                // Runs in this order: unregister, delete the local database, then delete the
                // stored settings.
                welranoConnection.UnregisterApplication();
                welranoConnection.DeleteDatabase();

                new SFABLLSettings().Delete();
            }
            catch (BusinessException exception)
            {
                // A BusinessException is rethrown as is, without logging or wrapping. Any other
                // exception is logged and becomes "unregister_app_fail".
                throw exception;
            }
            catch (Exception exception)
            {
                if (IsOnDebugMode())
                {
                    ShowMessageBox("SFABLLSynchronization::Unregister -> " + exception.ToString());
                }
                BaseLogger.Instance.Error(exception);
                throw new Exception("unregister_app_fail");
            }
        }

        /// <summary>
        /// Called by the callback handler with the object whose replay failed. The four error texts
        /// come from setup keys, read with FindFirstKey, so a missing key yields "". Order
        /// operations mark every order with the operation's mobile id with the error status, color
        /// and description. Order and customer operations that have no usable mobile id complete
        /// the transaction and return early. Every path that reaches the end also marks returns
        /// with that mobile id.
        /// </summary>
        public void OnReplayFailure(Object obj)
        {
            var trans = BeginTransaction();
            try
            {
                String mobileId = "";
                String syncErrorDesccriptionReturn = new SFABLLSetup().FindFirstKey("SYNC_ERROR_DESC_RET");
                String syncErr = new SFABLLSetup().FindFirstKey("SYNC_ERROR");
                String syncErrColor = new SFABLLSetup().FindFirstKey("SYNC_ERROR_COLOR");
                String syncErrDescription = new SFABLLSetup().FindFirstKey("SYNC_ERROR_DESC");
                
                
                // The test is for the exact runtime type, so a subclass of
                // WELRANO_ORDEROtherOperation does not match.
                if (obj.GetType() == typeof(WELRANO_ORDEROtherOperation))
                {
                    var data = obj as WELRANO_ORDEROtherOperation;
                    mobileId = data.MOBILE_ID;

                    IEnumerable<WELRANO_ORDEROtherOperation> theOperations = null;
                    WELRANO_ORDEROtherOperation theOperation = new WELRANO_ORDEROtherOperation();
                    if (String.IsNullOrEmpty(mobileId))
                    {
                        if (String.IsNullOrEmpty(mobileId))
                        {
                             // Without a mobile id on the failed object, a stored operation with
                             // the same Id is looked up to borrow its mobile id.
                             theOperations = WELRANO_ORDEROtherOperation.FindAll().Where(x => x.Id == data.Id);
                        }
                        if (theOperations != null && theOperations.Any())
                        {
                            theOperation = theOperations.First();
                        }
                        // Stops when no stored operation carries a mobile id; the transaction is
                        // completed first.
                        if (theOperation == null || String.IsNullOrEmpty(theOperation.MOBILE_ID))
                        {
                            CompleteTransaction(trans);
                            return;
                        }
                        // All orders sharing the borrowed mobile id get the error status. The id
                        // is then kept in mobileId for the returns update below.
                        GenericList<WELRANO_ORDER> orders = WELRANO_ORDER.FindByMOBILE_ID_INDEX(theOperation.MOBILE_ID);

                        mobileId = theOperation.MOBILE_ID;
                        foreach (WELRANO_ORDER order in orders)
                        {
                            order.STATUS_ORDER = syncErr;
                            order.STATUS_ORDER_COLOR_HEX = syncErrColor;
                            order.STATUS_ORDER_DESC = syncErrDescription;
                            order.Save();
                        }
                    }
                    else
                    {
                        // The same status update as above, using the mobile id carried by the
                        // failed operation itself.
                        foreach (WELRANO_ORDER order in WELRANO_ORDER.FindByMOBILE_ID_INDEX(mobileId))
                        {
                            order.STATUS_ORDER = syncErr;
                            order.STATUS_ORDER_COLOR_HEX = syncErrColor;
                            order.STATUS_ORDER_DESC = syncErrDescription;
                            order.Save();
                        }
                    }
                }

                if (obj.GetType() == typeof(WELRANO_CUSTOMEROtherOperation))
                {
                    var data = obj as WELRANO_CUSTOMEROtherOperation;
                    mobileId = data.MOBILE_ID;
                    if (String.IsNullOrEmpty(mobileId))
                    {
                        CompleteTransaction(trans);
                        return;
                    }
                }
                // For an object of any other type, mobileId keeps its initial value and this
                // lookup still runs with it.
                foreach (WELRANO_RETURNS returns in WELRANO_RETURNS.FindByMOBILE_ID(mobileId))
                {
                    // MESSAGE_CODE is set to 0 and MESSAGE_TEXT to the SYNC_ERROR_DESC_RET setup
                    // text.
                    returns.MESSAGE_CODE = 0;
                    returns.MESSAGE_TEXT = syncErrorDesccriptionReturn;
                    returns.Save();
                }
                CompleteTransaction(trans);
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

    }
}
