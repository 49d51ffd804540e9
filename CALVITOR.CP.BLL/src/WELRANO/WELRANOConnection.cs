using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.Model;
using CYVANIX;
using CYVANIX_2;
using Sybase.Mobile;
using Sybase.Persistence;

namespace CALVITOR.CP.BLL.WELRANO
{
    /// <summary>
    /// Joins the program to its two data packages (CYVANIXDB and CYVANIX_2DB) and to the messaging
    /// server. Registration and the server connection go through the Application; login, the
    /// databases and synchronization go through each package's database class, both set up from
    /// the same Settings.
    /// </summary>
    public class WELRANOConnection
    {
        private const String APPLICATION_ID = "CYVANIX";

        /// <summary>
        /// Seconds the registration, unregistration and connection calls wait for the server.
        /// </summary>
        private const int TIMEOUT = 30;

        /// <summary>
        /// One handler for the process, registered with both databases, so LastUpload survives a
        /// rebuilt connection.
        /// </summary>
        private static readonly BaseDefaultCallbackHandler callbackHandler = new BaseDefaultCallbackHandler();

        private readonly Settings settings;
        private readonly Application application;

        public WELRANOConnection(Settings settings)
        {
            this.settings = settings;

            application = Application.GetInstance();
            application.ApplicationIdentifier = APPLICATION_ID;
            application.ApplicationCallback = new BaseApplicationCallback();
            application.ConnectionProperties.ServerName = settings.ServerName;
            application.ConnectionProperties.PortNumber = settings.ServerPort;
            application.ConnectionProperties.FarmId = settings.FarmId;
            application.ConnectionProperties.NetworkProtocol = settings.NetworkProtocol;
            application.ConnectionProperties.LoginCredentials = new LoginCredentials(settings.UserName, settings.Password);

            SetSynchronizationProfile(CYVANIXDB.GetSynchronizationProfile());
            SetSynchronizationProfile(CYVANIX_2DB.GetSynchronizationProfile());

            CYVANIXDB.RegisterCallbackHandler(callbackHandler);
            CYVANIX_2DB.RegisterCallbackHandler(callbackHandler);
            CYVANIXDB.SetApplication(application);
            CYVANIX_2DB.SetApplication(application);
        }

        private void SetSynchronizationProfile(ConnectionProfile profile)
        {
            profile.ServerName = settings.ServerName;
            profile.PortNumber = settings.ServerPort;
            profile.NetworkProtocol = settings.NetworkProtocol;
            profile.UserName = settings.UserName;
            profile.Password = settings.Password;
        }

        public static String GetPackageName()
        {
            return CYVANIXDB.GetPackageName();
        }

        public String DeviceID()
        {
            return application.ApplicationSettings.GetStringProperty(ConnectionPropertyType.DeviceId);
        }

        public void RegisterApplication()
        {
            application.RegisterApplication(TIMEOUT);
        }

        public void UnregisterApplication()
        {
            application.UnregisterApplication(TIMEOUT);
        }

        public bool IsRegistered()
        {
            return application.RegistrationStatus == RegistrationStatus.REGISTERED;
        }

        /// <summary>
        /// Returns the connection status after stopping.
        /// </summary>
        public int StopConnection()
        {
            application.StopConnection(TIMEOUT);
            return application.ConnectionStatus;
        }

        public bool CreateDatabase()
        {
            CYVANIXDB.CreateDatabase();
            CYVANIX_2DB.CreateDatabase();
            return CYVANIXDB.DatabaseExists() && CYVANIX_2DB.DatabaseExists();
        }

        /// <summary>
        /// A database that does not exist is left alone, so a first registration can call this.
        /// </summary>
        public void DeleteDatabase()
        {
            if (CYVANIXDB.DatabaseExists())
            {
                CYVANIXDB.DeleteDatabase();
            }
            if (CYVANIX_2DB.DatabaseExists())
            {
                CYVANIX_2DB.DeleteDatabase();
            }
        }

        /// <summary>
        /// Time the callback handler saw the last synchronization finish in this process.
        /// </summary>
        public DateTime LastUpload()
        {
            return callbackHandler.LastUpload;
        }

        /// <summary>
        /// Without a network the credentials are checked against those kept by the last online
        /// login. Online, both databases log in against the sync server (a refused login is
        /// reported to the callback handler and gives false), then every group not yet
        /// synchronized is synchronized, except the groups named in ignoreGroups (";"-separated).
        /// </summary>
        public bool Login(bool isNetworkAvailable, String ignoreGroups)
        {
            if (!isNetworkAvailable)
            {
                return CYVANIXDB.OfflineLogin() && CYVANIX_2DB.OfflineLogin();
            }

            application.StartConnection(TIMEOUT);
            try
            {
                CYVANIXDB.OnlineLogin();
                CYVANIX_2DB.OnlineLogin();
            }
            catch (SynchronizeException)
            {
                callbackHandler.OnLoginFailure();
                return false;
            }

            List<String> ignores = (ignoreGroups ?? "").Split(';').ToList();
            foreach (String group in GroupNames().Where(x => !ignores.Contains(x)))
            {
                if (!IsSynchronized(group))
                {
                    ForceSynchronizeGroup(group, false);
                }
            }
            return true;
        }

        /// <summary>
        /// Queues the group for the background synchronization of each database that has it and
        /// returns at once; false when no database has the group.
        /// </summary>
        public bool SynchronizeGroup(String syncGroup, bool uploadOnly)
        {
            bool found = false;
            ISynchronizationGroup group = CYVANIXDB.GetSynchronizationGroup(syncGroup);
            if (group != null)
            {
                CYVANIXDB.BeginSynchronize(GroupList(group), syncGroup, uploadOnly, new BaseSyncStatusListener());
                found = true;
            }
            group = CYVANIX_2DB.GetSynchronizationGroup(syncGroup);
            if (group != null)
            {
                CYVANIX_2DB.BeginSynchronize(GroupList(group), syncGroup, uploadOnly, new BaseSyncStatusListener());
                found = true;
            }
            return found;
        }

        /// <summary>
        /// Synchronizes the group now, in each database that has it, and returns when done; false
        /// when no database has the group. The database classes synchronize a group on the spot
        /// only in full, so uploadOnly applies to queued synchronizations (SynchronizeGroup).
        /// </summary>
        public bool ForceSynchronizeGroup(String syncGroup, bool uploadOnly)
        {
            bool found = false;
            if (CYVANIXDB.GetSynchronizationGroup(syncGroup) != null)
            {
                CYVANIXDB.Synchronize(syncGroup, new BaseSyncStatusListener());
                found = true;
            }
            if (CYVANIX_2DB.GetSynchronizationGroup(syncGroup) != null)
            {
                CYVANIX_2DB.Synchronize(syncGroup, new BaseSyncStatusListener());
                found = true;
            }
            return found;
        }

        public bool SynchronizeAllGroups()
        {
            CYVANIXDB.Synchronize(new BaseSyncStatusListener());
            CYVANIX_2DB.Synchronize(new BaseSyncStatusListener());
            return true;
        }

        private static Sybase.Collections.GenericList<ISynchronizationGroup> GroupList(ISynchronizationGroup group)
        {
            Sybase.Collections.GenericList<ISynchronizationGroup> groups = new Sybase.Collections.GenericList<ISynchronizationGroup>();
            groups.Add(group);
            return groups;
        }

        private static IEnumerable<String> GroupNames()
        {
            return CYVANIXDB.GetAllSynchronizationGroups().Concat(CYVANIX_2DB.GetAllSynchronizationGroups()).Select(x => x.Name).Distinct();
        }

        private static bool IsSynchronized(String syncGroup)
        {
            return (CYVANIXDB.GetSynchronizationGroup(syncGroup) == null || CYVANIXDB.IsSynchronized(syncGroup))
                && (CYVANIX_2DB.GetSynchronizationGroup(syncGroup) == null || CYVANIX_2DB.IsSynchronized(syncGroup));
        }
    }
}
