/*
 * Manages one local UltraLite database from static state: it creates the file on first use, hands
 * out pooled read and write connections, and runs synchronization of named groups. The static
 * constructor loads or defaults the connection and sync profiles and registers the group names
 * before any other member runs. AcquireDBReadConnection and AcquireDBWriteConnection call
 * CreateDatabase while _created is false, then draw from a lock manager built over the cached data
 * source, and each acquire is paired with ReleaseDBConnection. Synchronization reports STARTING,
 * ERROR and finishing states to the callback handler around InternalSynchronize. DeleteDatabase
 * clears statics, closes connections and drops the file, so the next acquire creates it again.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.IO;
using System.Reflection;
using System.Threading;
using Sybase.Mobile;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;
using com.sybase.sup.client.sellario;
using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.util;
using com.sybase.afx.json;
using CYVANIX.intrnl;
using iAnywhere.Data.UltraLite;
using Sybase.Mobile.Util.APITrace;
using SynchronizationContext = Sybase.Persistence.SynchronizationContext;

namespace CYVANIX
{
  public sealed partial class CYVANIXDB
  {
    // Common
    #region Common
      internal static long      DeletedReplayRowCount                     { get{ return Int64.Parse(DeletedReplayRowCountVar.VarValue) ;} set{ DeletedReplayRowCountVar.VarValue = value.ToString();DeletedReplayRowCountVar.Save(); } }

    #endregion

    // Cache
    #region Cache
      private static LocalStorage               _deletedReplayRowCountVar                 = null;
      /// <summary>
      /// Found by name once and then cached; if no row exists, one is created with value "0", so
      /// the Int64.Parse in DeletedReplayRowCount reads 0 on a fresh store. Each set writes the new
      /// text and saves it at once.
      /// </summary>
      private static LocalStorage       DeletedReplayRowCountVar                  { get { if (_deletedReplayRowCountVar == null) { _deletedReplayRowCountVar = LocalStorage.Find("DeletedReplayRowCount");if (_deletedReplayRowCountVar == null) { _deletedReplayRowCountVar = new LocalStorage();_deletedReplayRowCountVar.VarName = "DeletedReplayRowCount";_deletedReplayRowCountVar.VarValue = "0";_deletedReplayRowCountVar.Create(); } } return _deletedReplayRowCountVar; } }

    #endregion

    //DatabaseClass 
    #region DatabaseClass 
      private static SynchronizationRequestQueue          _SRQ                        = new SynchronizationRequestQueue();
      /// <summary>
      /// Only CancelPendingSynchronization clears this queue.
      /// </summary>
      private static SynchronizationRequestQueue          _IMQ                        = new SynchronizationRequestQueue();
      /// <summary>
      /// Both this and the thread below are created once in Initialize.
      /// </summary>
      private static BackgroundSynchronizationThread _BGSynchronization          = null;
      private static Thread                         _BGSynchronizationThread     = null;
      /// <summary>
      /// InternalSynchronize holds this lock for the whole sync and the replay finish, so two
      /// synchronizations never overlap.
      /// </summary>
      internal  static Object                       _synchronizeLock             = new Object();
      private static ILogger                        _logger                      = new LoggerImpl();

      /// <summary>
      /// Filled by the static constructor with the same 22 names, in the same order, as the comma
      /// lists in Synchronize() and Synchronize(SyncStatusListener).
      /// </summary>
      private static List<String>                   _listSyncGroupNames          = new List<String>();

      /// <summary>
      /// Read once at type initialization; GetDbPath puts it in front of relative database file
      /// names.
      /// </summary>
      private static String                   _baseDir                     = RegistryUtil.GetBaseDir();
      private static CYVANIXDBMetaData    META_DATA                    = new CYVANIXDBMetaData();
    #endregion

    // Database
    #region Database

      private static ConnectionProfile        _profile                      = new ConnectionProfile("CYVANIX1_5_0_0");
      /// <summary>
      /// Stays null until GetCallbackHandler installs the default or a caller registers one.
      /// </summary>
      private static ICallbackHandler         _callbackHandler              = null;
      /// <summary>
      /// Cached connection data; GetDSI builds it once and CreateDatabase resets it to null so the
      /// connection string is rebuilt.
      /// </summary>
      private static DataSourceInfo           DSI                           = null;
      /// <summary>
      /// Built lazily by GetLockManager and dropped by CloseDBConnection, which makes the next
      /// acquire build a new provider.
      /// </summary>
      private static ReadWriteLock            _lockManager                  = null;
      private static String                   _appName                      = null;
      private static ConnectionWrapper        _synchronizeConn              = null;
      /// <summary>
      /// SynchronizeIfNeeded syncs only while this is true and clears it after a successful sync.
      /// </summary>
      private static bool                     _needSync                     = false;

      /// <summary>
      /// Set by StartBackgroundSynchronization and cleared by StopBackgroundSynchronization.
      /// </summary>
      private static bool                     _bgSyncStarted                = false;
      /// <summary>
      /// Set once the file exists and, for a new file, its schema SQL has run; DeleteDatabase
      /// resets it.
      /// </summary>
      private static bool                     _created                      = false;
      private static bool                     _initialized                  = false;

      private static QueueConnection          _queueConnection              = null;

      /// <summary>
      /// Keys are threads that are inside the handler's OnSynchronize, used to reject a synchronize
      /// call made from within that callback.
      /// </summary>
      private static Hashtable                _callbackThreadsMap           = new Hashtable();
      /// <summary>
      /// Read from the database once and then reused.
      /// </summary>
      private static String                   _remoteId                     = null;

      static CYVANIXDB()
      {
      //init profile
      ConnectionProfile profile = ConnectionProfile.Find(_profile.GetName());
      // A saved profile with the same name replaces the new one, so its stored settings win and
      // the defaults below are not applied.
      if (profile != null)
      {
        _profile = profile;
      }
      else
      {
          _profile.SetProperty("databaseFile", "CYVANIX1_5_0_0.udb");
        _profile.SetProperty("enableStreaming", "true");
        // The page size CreateDatabase passes when it makes a new file.
        GetConnectionProfile().PageSize = 8192;
      }

      //init SyncProfile
      ConnectionProfile syncProf = ConnectionProfile.Find(_profile.GetSyncProfile().GetName());
      // A saved sync profile under the same name likewise replaces the one the connection profile
      // carries.
      if (syncProf != null)
      {
        _profile.SetSyncProfile(syncProf);
      }
 
        // The order here matches the comma list that the Synchronize overloads for all groups
        // pass.
        _listSyncGroupNames.Add("SyncOrder");
        _listSyncGroupNames.Add("SyncReportABC");
        _listSyncGroupNames.Add("SyncRankingCustomer");
        _listSyncGroupNames.Add("SyncRankingProduct");
        _listSyncGroupNames.Add("SyncCustomerContact");
        _listSyncGroupNames.Add("SyncSalesSuggestion");
        _listSyncGroupNames.Add("SyncProduct");
        _listSyncGroupNames.Add("SyncOrganizationData");
        _listSyncGroupNames.Add("SyncMessage");
        _listSyncGroupNames.Add("SyncIncident");
        _listSyncGroupNames.Add("SyncGenericOption");
        _listSyncGroupNames.Add("SyncBillingDocument");
        _listSyncGroupNames.Add("SyncCustomer");
        _listSyncGroupNames.Add("SyncDocument");
        _listSyncGroupNames.Add("SyncCustomerBlock");
        _listSyncGroupNames.Add("SyncPerformanceTest");
        _listSyncGroupNames.Add("SyncPartner");
        _listSyncGroupNames.Add("SyncDynamicData");
        _listSyncGroupNames.Add("SyncHierarchy");
        _listSyncGroupNames.Add("SyncReturn");
        _listSyncGroupNames.Add("SyncInvoiceDocument");
        _listSyncGroupNames.Add("SyncAuthorization");

      _appName        = _profile.GetString("appName");
      // With no configured appName, the code base of the calling assembly is used.
      if (_appName == null)
      {
        _appName        = Assembly.GetCallingAssembly().GetName().CodeBase;
      }

      // Both profiles carry the package name; InternalSynchronize also sends it as the sync
      // version.
      _profile.SetProperty("packageName", GetPackageName());
      _profile.GetSyncProfile().SetProperty("packageName", GetPackageName());
      }

      public static DatabaseMetaData  GetMetaData() { return META_DATA; }
      public static DatabaseMetaData Metadata { get { return META_DATA; } }
      public static DatabaseClass     GetMetaClass() { return DatabaseClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance); }


      private CYVANIXDB() { }

      public static ConnectionProfile GetConnectionProfile() { return _profile; }

      public static ConnectionProfile GetSynchronizationProfile() { return _profile.GetSyncProfile(); }

      /// <summary>
      /// Installs a DefaultCallbackHandler on first use, so callers always get a handler;
      /// RegisterCallbackHandler replaces it at any time.
      /// </summary>
      public static ICallbackHandler GetCallbackHandler()
      {
        if (_callbackHandler == null)
        {
          RegisterCallbackHandler(new DefaultCallbackHandler());
        }

        return _callbackHandler;
      }

      public static void RegisterCallbackHandler(ICallbackHandler _handler)
                { _callbackHandler = _handler; }

      /// <summary>
      /// Double-checked lock: the unlocked test skips locking once built, and the second test stops
      /// two threads that both saw null from each building a manager.
      /// </summary>
      public static ReadWriteLock GetLockManager()
      {
        if (_lockManager == null)
        {
          lock (typeof(CYVANIXDB))
          {
            if (_lockManager == null)
            {
              // The pool size comes from the profile's MaxDbConnections.
              int          count           =  _profile.MaxDbConnections;


              ConnectionProvider costProvider = new ConnectionProvider(GetDSI(), count);
              bool allowConcurrentWrite = false;

              String allowConcurrentWriteStr = GetConnectionProfile().GetProperty("allowConcurrentWrite");

              // An unset or empty allowConcurrentWrite leaves it false; bool.Parse accepts "true"
              // or "false" in any case and throws FormatException on other text.
              if (!String.IsNullOrEmpty(allowConcurrentWriteStr))
              {
                allowConcurrentWrite = bool.Parse(allowConcurrentWriteStr);
              }

              // true selects MultipleReadWriteLock, otherwise ConcurrentReadWriteLock; both share
              // the same provider.
              if (allowConcurrentWrite)
              {
                _lockManager = new MultipleReadWriteLock(costProvider);
              }
              else
              {
                _lockManager = new ConcurrentReadWriteLock(costProvider);
              }

              // The provider is given a reference back to the lock manager it was built for.
              costProvider.SetLockManager(_lockManager);
            }
          }
        }

        return _lockManager;
      }

      // @return a database read connection

      public static ConnectionWrapper AcquireDBReadConnection()
      {
        // Creates the file and schema on first use, so any read path works on a fresh install; the
        // caller must later call ReleaseDBConnection.
        if (!_created)
        {
          CreateDatabase();
        }

        return (ConnectionWrapper)GetLockManager().AcquireReadLock();
      }

      // @return a database write connection
      public static ConnectionWrapper AcquireDBWriteConnection()
      {
        // As with the read connection, the database is created first and the caller must release
        // the lock afterwards.
        if (!_created)
        {
          CreateDatabase();
        }

        return (ConnectionWrapper)GetLockManager().AcquireWriteLock();
      }

      // release database exclusive connection
      public static void ReleaseDBConnection()
      {
        // One release method serves both acquire methods.
        GetLockManager().ReleaseLock();
      }

      // Close connections to database. This method is called when database will be deleted
      public static void CloseDBConnection()
      {
        // Dropping _lockManager means the next acquire builds a new provider; DSI stays cached
        // here.
        lock(typeof(CYVANIXDB))
        {
          if (_synchronizeConn != null)
          {
            _synchronizeConn.Close();
            _synchronizeConn = null;
          }

          if (_lockManager != null)
          {
            _lockManager.ClearPayload();
            _lockManager = null;
          }
        }
      }

      // Return the queue connection used for synchronization
      public static QueueConnection GetQueueConnection()
      {
        if (_queueConnection == null)
        {
          lock (typeof(CYVANIXDB))
          {
            if (_queueConnection == null)
            {
              // Built with the profile and a fixed queue name; StopBackgroundSynchronization nulls
              // it, so the next call builds a new one.
              _queueConnection      = new QueueConnectionImpl(_profile, "cyvanix:1.5.0.0");
            }
          }
        }
        
        return _queueConnection; 
      }

      internal static void StartBackgroundSynchronization()
      {
        // Makes sure the database file exists before the message listener is attached to the queue
        // connection.
        if (!_bgSyncStarted)
        {
            lock (typeof(CYVANIXDB))
            {
              if (!CYVANIXDB.DatabaseExists())
              {
                CreateDatabase();
              }

              GetQueueConnection().SetListener(new CYVANIXDB_ML());
              _bgSyncStarted = true;
            }
        }
      }

      internal static void StopBackgroundSynchronization()
      {
        lock (typeof(CYVANIXDB))
        {
            // GetQueueConnection builds a connection if none exists, so the listener is always
            // removed from a live object before the field is nulled.
            GetQueueConnection().SetListener(null);
            _bgSyncStarted = false;
            _queueConnection = null;
        }
      }

      /// <summary>
      /// Only calls Initialize.
      /// </summary>
      public static void SetApplication(Application app)
      {
        Initialize();
      }

      /// <summary>
      /// Double-checked like GetLockManager: the first test skips the lock, and the test inside it
      /// stops a second thread from starting another background thread.
      /// </summary>
      public static void Initialize()
      {
        if (!_initialized)
        {
          lock (typeof(CYVANIXDB))
          {
            if (_initialized)
            {
              return;
            }

            GetQueueConnection().SetListener(new CYVANIXDB_ML());
            _BGSynchronization      = new BackgroundSynchronizationThread();
            _BGSynchronizationThread = new Thread(_BGSynchronization.Run);
            // A background thread does not keep the process alive once the foreground threads end.
            _BGSynchronizationThread.IsBackground = true;
            _BGSynchronizationThread.Start();

            _initialized = true;
          }
        }
      }

     #region "Shortcuts"

      public static LocalTransaction BeginTransaction()
      {
        // Acquires the write connection and does not release it here.
        return CYVANIXDB.AcquireDBWriteConnection().BeginTransaction();
      }

      // Open connection to the database
      public static void OpenConnection()
      {
        // Acquiring and releasing at once creates the database file if needed and builds the lock
        // manager, without holding a connection.
        CYVANIXDB.AcquireDBReadConnection();
        CYVANIXDB.ReleaseDBConnection();
      }

      // Close connection to the database
      public static void CloseConnection()
      {
        CYVANIXDB.CloseDBConnection();
      }

      // To generate an encryption key depending on the database platform

      public static void GenerateEncryptionKey()
      {
        byte[] key = null;
        DataEncryptionException lastEx = null;
        // Tries 256, 192 and 128 bits in that order and keeps the first size that succeeds; after
        // 128 the next value, 64, ends the loop.
        for (int i = 256; i >= 128; i -= 64)
        {
          try
          {
            key = DataEncryption.GenerateKey(i);
          }
          catch (DataEncryptionException e)
          {
            lastEx = e;
            continue;
          }
          break;
        }

        // Only when all three sizes failed; the last failure is passed on as the cause of error
        // 21012.
        if (key == null)
        {
          throw new PersistenceException(21012, "generateEncryptionKey", lastEx);
        }
  
        // The raw key bytes are stored in the profile as base-16 text.
        String encryptionKey = BinaryUtil.ToStringBase16(key);
  
        _profile.SetEncryptionKey(encryptionKey);
      }

      // Return the database path on device
      public static String GetDbPath()
      {
        String database = CYVANIXDB._profile.GetProperty("databaseFile");

        String databaseFile = "";
        // Leading "/" or "\" or a drive form such as "C:/" or "C:\" means an absolute path, so
        // "C:\data\x.udb" is used unchanged.
        if (database.StartsWith("/") || database.StartsWith("\\") || database.IndexOf(":/") != -1 || database.IndexOf(":\\") != -1)
        {
          databaseFile = database;
        }
        else
        {      
            // Example: "CYVANIX1_5_0_0.udb" becomes the base directory, the separator and then
            // that name.
            databaseFile = _baseDir + Path.DirectorySeparatorChar + database;
        }

        return databaseFile;
      }

      private static DataSourceInfo GetDSI()
      {
        // Once built, the string is reused, so profile changes made later reach it only after
        // CreateDatabase resets DSI.
        if (DSI != null)
        {
          return DSI;
        }

        DataSourceInfo dataSource = new DataSourceInfo();

        dataSource.SetConnectionUltraLiteClass();
        // Example result: "DBF=<path>;DBN=CYVANIX1_5_0_0;dbkey=<hex key>;CACHE_SIZE=<n>", with
        // dbkey present only when the profile has a key.
        String connectionString = "DBF=" + GetDbPath() + ";DBN=CYVANIX1_5_0_0";

        if (GetConnectionProfile().GetProperty("encryptionKey") != null)
        {
          connectionString = connectionString + ";dbkey=" + GetConnectionProfile().GetProperty("encryptionKey");
        }

        // CACHE_SIZE is always appended, from the profile's CacheSize.
        connectionString = connectionString + ";CACHE_SIZE=" + GetConnectionProfile().CacheSize;

        dataSource.SetConnectionString(connectionString);
        // Marks the data source thread-local.
        dataSource.SetThreadLocal(true);
        dataSource.SetConnectionProfile(GetConnectionProfile());

        DSI = dataSource;
        return DSI;
      }

      // Synchronize the corresponding synchronization groups synchronously.
      public static void Synchronize(String synchronizationGroup)
      {
        // Runs in the calling thread with no listener, user context or extra options.
        SynchronizeWithCallback(synchronizationGroup, null, null, null);
      }

      // Determine whether the synchronization successfully synchronizes
      public static bool IsSynchronized(String synchronizationGroup)
      {
        // The DateTime.MinValue returned on a DataException has year 1, so this is false when the
        // time can't be read.
        return GetLastSynchronizationTime(synchronizationGroup).Year > 1900;
      }

      // Return the last successful synchronization time of a synchronizationGroup
      public static DateTime GetLastSynchronizationTime(String synchronizationGroup)
      {
        try
        {
          // The read connection is released in finally whether the lookup returns or fails.
          return ConnectionUtil.GetLastDownloadTime(AcquireDBReadConnection(), synchronizationGroup);
        }
        catch (DataException)
        {
          return DateTime.MinValue;
        }
        finally
        {
          ReleaseDBConnection();
        }
      }

      // return available ip address of all local interfaces
      public static GenericList<String> GetAvailableIPAdresses()
      {
        GenericList<String> availableIPAddress  =  new GenericList<String>();
        // Resolves the local host name through DNS and lists each address it returns as text, in
        // the order returned.
        IPAddress[] ipAdresses = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
        for (int i = 0; i < ipAdresses.Length; i++)
        {
          availableIPAddress.Add(ipAdresses[i].ToString());
        }

        return availableIPAddress;
      }

      // Synchronize all groups, queue backgroundly
      public static void Synchronize(SyncStatusListener listener)
      {
        // Passes all 22 groups as one comma list to the listener overload, which runs the sync in
        // the calling thread.
        Synchronize("SyncOrder,SyncReportABC,SyncRankingCustomer,SyncRankingProduct,SyncCustomerContact,SyncSalesSuggestion,SyncProduct,SyncOrganizationData,SyncMessage,SyncIncident,SyncGenericOption,SyncBillingDocument,SyncCustomer,SyncDocument,SyncCustomerBlock,SyncPerformanceTest,SyncPartner,SyncDynamicData,SyncHierarchy,SyncReturn,SyncInvoiceDocument,SyncAuthorization", listener);
      }


      // Synchronize the corresponding synchronization group synchronously
      public static void Synchronize(String synchronizationGroup, SyncStatusListener listener)
      {
        SynchronizeWithCallback(synchronizationGroup, null, listener, null);
      }


      /// <summary>
      /// Wraps the handler's OnSynchronize with a nested-call guard and optional API tracing.
      /// </summary>
      private static SynchronizationAction onSynchronizeCallback(GenericList<ISynchronizationGroup> sgs, SynchronizationContext syncContext)
      {
        Thread currentThread = Thread.CurrentThread;
        // A thread already inside the handler that starts another sync lands here and gets
        // InvalidOperationException.
        if (_callbackThreadsMap.Contains(currentThread))
        {
          throw new InvalidOperationException("nested synchronize call is detected because of synchronize method is invoked in onSynchronize callback");
        }

        // With no known groups, CONTINUE is returned without calling the handler or recording the
        // thread.
        if (sgs.Size() == 0)
        {
            return SynchronizationAction.CONTINUE;
        }

        _callbackThreadsMap.Add(currentThread, true);
        try
        {
          {

            if (APITrace.IsEnabled)
            {
              APITrace.Log("Begin CallbackHandler -- SynchronizationAction OnSynchronize(List syncGroup, SynchronizationContext syncContext)" +
                  "[syncGroup=" + sgs + 
                  "|userContext=" + syncContext.UserContext + 
                  "|syncStatus=" + syncContext.Status + 
                  "|exception=" + syncContext.Exception + 
                  "]");
            } 
          }

          SynchronizationAction action = GetCallbackHandler().OnSynchronize(sgs, syncContext);

          {
            if (APITrace.IsEnabled)
            {
              APITrace.Log("End CallbackHandler -- SynchronizationAction OnSynchronize(List syncGroup, SynchronizationContext syncContext) with result [" + action + "]");
            }
          }
          return action;
        }
        finally
        {
          // Removed in finally so a handler that throws does not leave the thread marked and block
          // its later syncs.
          _callbackThreadsMap.Remove(currentThread);
        }
      }

      /// <summary>
      /// Builds the group list from the names, asks the handler to proceed, runs
      /// InternalSynchronize, then reports ERROR or the finishing status.
      /// </summary>
      private static void SynchronizeWithCallback(String synchronizationGroups, Object     userContext, SyncStatusListener listener, JsonObject syncContextEx)
      {
        SynchronizationContext syncContext = new SynchronizationContext();
        syncContext.UserContext = userContext;

        //convert string to request queue
        GenericList<ISynchronizationGroup> sgs = new GenericList<ISynchronizationGroup>();

        foreach (String syncGroup in StringUtil.GetCommaSeparatedList(synchronizationGroups))
        {
          // Names for which GetSynchronizationGroup returns null are left out of the list;
          // InternalSynchronize still gets the full original string.
          if (GetSynchronizationGroup(syncGroup) != null)
          {
            sgs.Add(GetSynchronizationGroup(syncGroup));
          }
        }
        
        syncContext.Status = SynchronizationStatus.STARTING;
        // Only this STARTING call can cancel; the results of the later callback calls are ignored.
        if (onSynchronizeCallback(sgs, syncContext) == SynchronizationAction.CANCEL) 
        {
          return; 
        }
  
  
        try
        {
          InternalSynchronize(synchronizationGroups, listener, syncContext, syncContextEx);
        }
        catch (SynchronizeException e)
        {
          // The handler sees the ERROR status and the exception, then the same exception is
          // rethrown with its stack kept.
          syncContext.Exception = e;
          syncContext.Status = SynchronizationStatus.ERROR;
          onSynchronizeCallback(sgs, syncContext);
          throw;
        }
        catch (PersistenceException e)
        {
          syncContext.Exception =  e;
          syncContext.Status = SynchronizationStatus.ERROR;
          onSynchronizeCallback(sgs, syncContext);
          throw;
        }

        // With async replay the uploads are reported as ASYNC_REPLAY_UPLOADED; otherwise the sync
        // ends as FINISHING.
        if (GetSynchronizationProfile().AsyncReplay)
        {
            syncContext.Status = SynchronizationStatus.ASYNC_REPLAY_UPLOADED;
        }
        else
        {
            syncContext.Status = SynchronizationStatus.FINISHING;
        }

        onSynchronizeCallback(sgs, syncContext);
      }

      /// <summary>
      /// Runs one MobiLink synchronization of the given publications (comma-separated group names)
      /// on the write connection, under the synchronize lock: the sync profile gives user,
      /// password, server and stream; the replays that the download completed are finished
      /// afterwards. syncContextEx may carry "uploadOnly" and "resumePartialDownload".
      /// </summary>
      private static void InternalSynchronize(String synchronizationGroups, SyncStatusListener listener, SynchronizationContext syncContext, JsonObject syncContextEx)
      {
        lock (_synchronizeLock)
        {
          // These names go both to the sync call and to OperationReplay.Finish afterwards.
          String[] welranoNames = DatabaseBase.GetWELRANONames(synchronizationGroups, GetPublications());

          ConnectionProfile syncProfile = GetSynchronizationProfile();
          ConnectionSyncParams syncParams = new ConnectionSyncParams();
          syncParams.UserName = GetSyncUsername();
          syncParams.Password = syncProfile.Password;
          // Any case of "https" turns HTTPS on; every other protocol value turns it off.
          syncParams.IsHttps = "https".Equals(syncProfile.NetworkProtocol, StringComparison.OrdinalIgnoreCase);
          // Example: ServerName "srv", PortNumber 2480 and empty NetworkStreamParams give
          // "host=srv;port=2480;".
          syncParams.StreamParms = "host=" + syncProfile.ServerName + ";port=" + syncProfile.PortNumber + ";" + syncProfile.NetworkStreamParams;
          syncParams.Version = GetPackageName();
          syncParams.Publications = synchronizationGroups;
          if (syncContextEx != null)
          {
            // Only the exact text "true" counts, so an absent key or "TRUE" gives false; with no
            // syncContextEx both keep their defaults.
            syncParams.UploadOnly = "true".Equals(syncContextEx.GetNullableString("uploadOnly"));
            syncParams.ResumePartialDownload = "true".Equals(syncContextEx.GetNullableString("resumePartialDownload"));
          }
          // Whether a partial download is kept follows the profile's ResumeSynchronization.
          syncParams.KeepPartialDownload = syncProfile.ResumeSynchronization;

          ConnectionWrapper conn = AcquireDBWriteConnection();
          try
          {
            ConnectionUtil.SetConnectionSyncParams(conn, syncParams);
            // The status listener carries both syncContext and the caller's listener.
            ConnectionUtil.Synchronize(conn, new DefaultStatusListener(syncContext, listener), syncProfile.ToSyncConnection(), welranoNames, getTableWELRANOMap());
          }
          catch (SynchronizationException e)
          {
            // An upload failure at the server keeps its own code; any other sync error becomes
            // EXCEPTION_CAUSE. Both read the sync detail from conn inside the catch, which runs
            // before finally releases the connection.
            if (e.NativeError == SynchronizationException.SQLE_UPLOAD_FAILED_AT_SERVER)
            {
              throw new SynchronizeException(SynchronizeException.SQLE_UPLOAD_FAILED_AT_SERVER, ConnectionUtil.GetConnectionSyncDetail(conn), e);
            }
            throw new SynchronizeException(SynchronizeException.EXCEPTION_CAUSE, ConnectionUtil.GetConnectionSyncDetail(conn), e);
          }
          finally
          {
            ReleaseDBConnection();
          }

          // Runs after the connection is released but still under _synchronizeLock, and is skipped
          // when the sync throws.
          OperationReplay.Finish(welranoNames);
        }
      }

      //return the server database remote id
      private static String GetRemoteId(ConnectionWrapper conn)
      {
        if (_remoteId != null)
        {
          return _remoteId;
        }

        // Read once from the ml_remote_id database property, then returned from the cache on later
        // calls.
        _remoteId = ((ULConnection)conn.GetConnection()).Schema.GetDatabaseProperty("ml_remote_id");
        return _remoteId;
      }

      // Synchronize all groups, queue backgroundly
      public static void Synchronize()
      {
        Synchronize("SyncOrder,SyncReportABC,SyncRankingCustomer,SyncRankingProduct,SyncCustomerContact,SyncSalesSuggestion,SyncProduct,SyncOrganizationData,SyncMessage,SyncIncident,SyncGenericOption,SyncBillingDocument,SyncCustomer,SyncDocument,SyncCustomerBlock,SyncPerformanceTest,SyncPartner,SyncDynamicData,SyncHierarchy,SyncReturn,SyncInvoiceDocument,SyncAuthorization", null);
      }

      // synchronize on demand
      public static void SynchronizeIfNeeded()
      {
        // Uses the group name "default".
        SynchronizeIfNeeded("default");
      }

      // synchronize on demand
      public static void SynchronizeIfNeeded(String synchronizationGroup)
      {
        // The flag is cleared only after Synchronize returns, so a failed sync leaves it set for
        // the next call.
        lock (typeof(CYVANIXDB))
        {
          if (_needSync)
          {
            Synchronize(synchronizationGroup);
            _needSync = false;
          }
        }
      }

      // Resume pending synchronization pushed to the queue
      public static bool ResumePendingSynchronization()
      {
          // Returns false and changes nothing when no synchronization is held.
          if (!_SRQ.Freezed)
          {
              return false;
          }

          _SRQ.RunResumedSync = true;
          _SRQ.Thaw();
          return true;
      }

      // Cancel pending synchronization pushed in the queue
      public static bool CancelPendingSynchronization()
      {
          if (!_SRQ.Freezed)
          {
              return false;
          }

          // Thawing with RunResumedSync false lets the queue go on without running the held sync;
          // the other queue is then emptied.
          _SRQ.RunResumedSync = false;
          _SRQ.Thaw();
          _IMQ.Clear();

          ConnectionWrapper conn = AcquireDBWriteConnection();

          try
          {
            if (conn != null)
            {
              // Rolls back any partial download kept on the write connection; the lock is released
              // in finally.
              ConnectionUtil.RollbackPartialDownload(conn);
            }
          }
          finally
          {
              ReleaseDBConnection();
          }

          return true;
      }

      // Synchronize all groups if database has never been synchronized
      public static bool InitialSync()
      {
        bool didInitSync = false;
        lock(typeof(CYVANIXDB))
        {
          // Runs at most two passes; each pass asks KeyGenerator.InitSync first and stops on
          // false, and the result is true if at least one sync ran.
          for (int i = 1; i <= 2; i++)
          {
            if (!KeyGenerator.InitSync())
            {
              break;
            }

            Synchronize("initialSync");
            didInitSync = true;
          }
        }
  
        return didInitSync;
      }

      // Create database on device
      public static void CreateDatabase()
      {
        // Unlocked fast path for the common case once the database is known to exist.
        if (_created)
        {
          return;
        }

        lock(typeof(CYVANIXDB))
        {
          // An existing file is only marked as created; its schema is not checked or rebuilt.
          if (!File.Exists(GetDbPath()))
          {
            ConnectionWrapper conn = null;
            try
            {
              String encryptionKey = null;
              if (GetConnectionProfile().GetProperty("encryptionKey") != null)
              {
                encryptionKey = GetConnectionProfile().GetProperty("encryptionKey");
              }

              String collation = null;
              if (GetConnectionProfile().GetProperty("collation") != null)
              {
                collation = GetConnectionProfile().GetProperty("collation");
              }

              DBUtil.CreateDatabase(GetDbPath(), encryptionKey, GetConnectionProfile().PageSize, collation);
              // The connection string cached before the file existed is discarded so the next one
              // is built again from the profile.
              DSI = null;

              // Goes straight to the lock manager rather than AcquireDBWriteConnection, so the
              // creation path is not entered again while _created is still false.
              conn = (ConnectionWrapper) GetLockManager().AcquireWriteLock();
              DatabaseBase.ExecuteBatchSQLs(conn, GetCreateDatabaseSQLs());
              InitClientPropsTable(conn);

              // Set only after the file, the schema SQL and client_props have all succeeded.
              _created = true;
            }
            finally
            {
              // Releases only when a connection was obtained, so a failure in
              // DBUtil.CreateDatabase releases nothing.
              if (conn != null)
              {
                ReleaseDBConnection();
              }
            }
          }
          else
          {
            _created = true;
          }
        }
      }

      /// <summary>
      /// Writes one client_props row holding the schema version.
      /// </summary>
      private static void InitClientPropsTable(ConnectionWrapper _conn)
      {
        StringList sqls = new StringList();
        String schemaVersion = GetSchemaVersion().ToString() ?? "";

        // Single quotes are doubled for the SQL literal: a version text 1'2 is written as '1''2'.
        String sql = "insert into client_props ( \"key\" , \"value\" ) values ('schema_version', '" + schemaVersion.Replace("'", "''") + "')";
        sqls.Add(sql);

        DatabaseBase.ExecuteBatchSQLs(_conn, sqls);
      }

      // Return true if database file exists
      public static bool DatabaseExists()
      {
        return File.Exists(GetDbPath());
      }

      // Delete database with all stored data on device
      public static void DeleteDatabase()
      {
        // Each listed _sp field is cleared and the connections are closed before the file is
        // dropped, all under the type lock.
        lock(typeof(CYVANIXDB))
        {
            if (WELRANO_HIERARCHY._sp != null) { WELRANO_HIERARCHY._sp = null; }
            if (WELRANO_INCIDENT._sp != null) { WELRANO_INCIDENT._sp = null; }
            if (WELRANO_INVOICE_DOCUMENT._sp != null) { WELRANO_INVOICE_DOCUMENT._sp = null; }
            if (WELRANO_MESSAGE._sp != null) { WELRANO_MESSAGE._sp = null; }
            if (WELRANO_ORDER._sp != null) { WELRANO_ORDER._sp = null; }
            if (WELRANO_PRODUCT._sp != null) { WELRANO_PRODUCT._sp = null; }
            if (WELRANO_REPORT_ABC_CURVE._sp != null) { WELRANO_REPORT_ABC_CURVE._sp = null; }
            if (WELRANO_REPORT_CUSTOMER_RANKING._sp != null) { WELRANO_REPORT_CUSTOMER_RANKING._sp = null; }
            if (WELRANO_REPORT_PRODUCT_RANKING._sp != null) { WELRANO_REPORT_PRODUCT_RANKING._sp = null; }
            if (WELRANO_AUTHORIZATION._sp != null) { WELRANO_AUTHORIZATION._sp = null; }
            if (WELRANO_BILLING_DOCUMENT._sp != null) { WELRANO_BILLING_DOCUMENT._sp = null; }
            if (WELRANO_CUSTOMER._sp != null) { WELRANO_CUSTOMER._sp = null; }
            if (WELRANO_CUSTOMER_CONTACT._sp != null) { WELRANO_CUSTOMER_CONTACT._sp = null; }
            if (WELRANO_DOCUMENT._sp != null) { WELRANO_DOCUMENT._sp = null; }
            if (WELRANO_DOCUMENT_CONTENT._sp != null) { WELRANO_DOCUMENT_CONTENT._sp = null; }
            if (WELRANO_INCIDENT_TEXT_DESCRIPTION._sp != null) { WELRANO_INCIDENT_TEXT_DESCRIPTION._sp = null; }
            if (WELRANO_INCIDENT_TEXT_PRODUCT._sp != null) { WELRANO_INCIDENT_TEXT_PRODUCT._sp = null; }
            if (WELRANO_INVOICE_DOCUMENT_ITEM._sp != null) { WELRANO_INVOICE_DOCUMENT_ITEM._sp = null; }
            if (WELRANO_INVOICE_DOCUMENT_OBS._sp != null) { WELRANO_INVOICE_DOCUMENT_OBS._sp = null; }
            if (WELRANO_INVOICE_DOCUMENT_TRANSPORT._sp != null) { WELRANO_INVOICE_DOCUMENT_TRANSPORT._sp = null; }
            if (WELRANO_MESSAGE_TEXT._sp != null) { WELRANO_MESSAGE_TEXT._sp = null; }
            if (WELRANO_ORDER_ITEM._sp != null) { WELRANO_ORDER_ITEM._sp = null; }
            if (WELRANO_ORDER_OBS._sp != null) { WELRANO_ORDER_OBS._sp = null; }
            if (WELRANO_PARTNER_SUGGESTION._sp != null) { WELRANO_PARTNER_SUGGESTION._sp = null; }
            if (WELRANO_REPORT_ABC_CURVE_FILTER._sp != null) { WELRANO_REPORT_ABC_CURVE_FILTER._sp = null; }
            if (WELRANO_REPORT_CUSTOMER_BLOCKED._sp != null) { WELRANO_REPORT_CUSTOMER_BLOCKED._sp = null; }
            if (WELRANO_REPORT_CUSTOMER_MONTH_RANKING._sp != null) { WELRANO_REPORT_CUSTOMER_MONTH_RANKING._sp = null; }
            if (WELRANO_REPORT_PRODUCT_MONTH_RANKING._sp != null) { WELRANO_REPORT_PRODUCT_MONTH_RANKING._sp = null; }
            if (WELRANO_REPORT_PRODUCT_SALES_SUGGESTION._sp != null) { WELRANO_REPORT_PRODUCT_SALES_SUGGESTION._sp = null; }
            if (WELRANO_RETURNS._sp != null) { WELRANO_RETURNS._sp = null; }
            if (WELRANO_SALES_SUGGESTION._sp != null) { WELRANO_SALES_SUGGESTION._sp = null; }
            CloseDBConnection();


            String encryptionKey = null;
            if (GetConnectionProfile().GetProperty("encryptionKey") != null)
            {
              encryptionKey = GetConnectionProfile().GetProperty("encryptionKey");
            }
            // The same key used to create the file is passed when dropping it; clearing _created
            // then makes the next acquire recreate the database.
            DBUtil.DropDatabase(GetDbPath(), encryptionKey);
            _created = false;
        }
      }
  #endregion
  #endregion
  }
}
