/*
 * Owns the local UltraLite database of one mobile package and its MobiLink synchronization, all
 * through static members of a sealed class that cannot be instantiated. The static constructor
 * loads or defaults the connection and sync profiles; CreateDatabase builds the file and schema on
 * the first connection request, and reads and writes then go through a lazily built lock manager
 * whose acquire calls are paired with ReleaseDBConnection. Synchronize runs a sync on the caller's
 * thread. BeginSynchronize instead queues requests for a background thread started by Initialize,
 * which merges each batch into one InternalSynchronize call. Both paths report progress through
 * onSynchronizeCallback to the registered callback handler, and both serialize on _synchronizeLock
 * inside InternalSynchronize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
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
using CYVANIX_2.intrnl;
using iAnywhere.Data.UltraLite;
using Sybase.Mobile.Util.APITrace;
using SynchronizationContext = Sybase.Persistence.SynchronizationContext;

namespace CYVANIX_2
{
  /// <summary>
  /// Database class of the package "cyvanix_2:1.5.0.0": the local UltraLite file CYVANIX_21_5_0_0.udb,
  /// its connection and synchronization profiles, the sync group SyncReportABC and the publications
  /// "unsubscribe", "system", "operationReplay" and "initialSync".
  /// </summary>
  public sealed class CYVANIX_2DB
  {
    // Common
    #region Common
      internal static long      DeletedReplayRowCount                     { get{ return Int64.Parse(DeletedReplayRowCountVar.VarValue) ;} set{ DeletedReplayRowCountVar.VarValue = value.ToString();DeletedReplayRowCountVar.Save(); } }

    #endregion

    // Cache
    #region Cache
      private static LocalStorage               _deletedReplayRowCountVar                 = null;
      /// <summary>
      /// Finds the LocalStorage row named "DeletedReplayRowCount" on first use and caches it. If
      /// the row is missing, it creates one with the value "0", so the DeletedReplayRowCount
      /// getter's Int64.Parse reads 0 on a fresh database. The setter writes the number back as
      /// text and saves the row on every assignment.
      /// </summary>
      private static LocalStorage       DeletedReplayRowCountVar                  { get { if (_deletedReplayRowCountVar == null) { _deletedReplayRowCountVar = LocalStorage.Find("DeletedReplayRowCount");if (_deletedReplayRowCountVar == null) { _deletedReplayRowCountVar = new LocalStorage();_deletedReplayRowCountVar.VarName = "DeletedReplayRowCount";_deletedReplayRowCountVar.VarValue = "0";_deletedReplayRowCountVar.Create(); } } return _deletedReplayRowCountVar; } }

    #endregion

    //DatabaseClass 
    #region DatabaseClass 
      private static SynchronizationRequestQueue          _SRQ                        = new SynchronizationRequestQueue();
      /// <summary>
      /// _SRQ receives requests from BeginSynchronize. _IMQ holds the batch the background thread
      /// moved out of _SRQ. That batch stays in _IMQ across a paused sync so a resumed sync replays
      /// the same requests. It is cleared after the final callbacks or by
      /// CancelPendingSynchronization.
      /// </summary>
      private static SynchronizationRequestQueue          _IMQ                        = new SynchronizationRequestQueue();
      /// <summary>
      /// The background worker and the thread running its Run loop. Both are created once, in
      /// Initialize.
      /// </summary>
      private static BackgroundSynchronizationThread _BGSynchronization          = null;
      private static Thread                         _BGSynchronizationThread     = null;
      /// <summary>
      /// InternalSynchronize holds this lock for the whole sync, so a Synchronize call on an
      /// application thread and a background batch never run against the database at the same time.
      /// </summary>
      internal  static Object                       _synchronizeLock             = new Object();
      /// <summary>
      /// The logger's records are LogRecordImpl rows, saved as soon as they are created.
      /// </summary>
      private static ILogger                        _logger                      = new LoggerImpl();

      /// <summary>
      /// Acts as the whitelist for GetSynchronizationGroup. The static constructor adds only
      /// "SyncReportABC", so any other name yields null there.
      /// </summary>
      private static List<String>                   _listSyncGroupNames          = new List<String>();

      /// <summary>
      /// Read once at type initialization. GetDbPath resolves a relative databaseFile against it.
      /// </summary>
      private static String                   _baseDir                     = RegistryUtil.GetBaseDir();
      /// <summary>
      /// Passed to DynamicQuery in ExecuteQuery and exposed through Metadata.
      /// </summary>
      private static CYVANIX_2DBMetaData    META_DATA                    = new CYVANIX_2DBMetaData();
    #endregion

    // Database
    #region Database

      private static ConnectionProfile        _profile                      = new ConnectionProfile("CYVANIX_21_5_0_0");
      /// <summary>
      /// Stays null until RegisterCallbackHandler is called or GetCallbackHandler installs the
      /// default handler.
      /// </summary>
      private static ICallbackHandler         _callbackHandler              = null;
      /// <summary>
      /// Cached by GetDSI. CreateDatabase resets it to null after creating a file, so the
      /// connection string is built again on the next request.
      /// </summary>
      private static DataSourceInfo           DSI                           = null;
      /// <summary>
      /// Built on first use by GetLockManager. CloseDBConnection drops it so that the next acquire
      /// builds a new one.
      /// </summary>
      private static ReadWriteLock            _lockManager                  = null;

      /// <summary>
      /// Set once the database file is known to exist. The acquire methods test it to decide
      /// whether to call CreateDatabase, and DeleteDatabase clears it.
      /// </summary>
      private static bool                     _created                      = false;
      /// <summary>
      /// Guards Initialize so the queue listener and the background thread are set up only once.
      /// </summary>
      private static bool                     _initialized                  = false;

      /// <summary>
      /// Created lazily by GetQueueConnection under the type lock.
      /// </summary>
      private static QueueConnection          _queueConnection              = null;

      /// <summary>
      /// Holds the threads currently inside the handler's OnSynchronize. onSynchronizeCallback uses
      /// it to reject a synchronize call made from within that callback.
      /// </summary>
      private static Hashtable                _callbackThreadsMap           = new Hashtable();

      /// <summary>
      /// Runs before any static member is used. The profile is settled first, then its sync
      /// profile. Only after that is packageName written, so the property lands on whichever sync
      /// profile object is finally attached.
      /// </summary>
      static CYVANIX_2DB()
      {
        //init profile
        ConnectionProfile profile = ConnectionProfile.Find(_profile.GetName());
        // A profile already stored under this name replaces the freshly built one, settings
        // included, and the defaults below are skipped.
        if (profile != null)
        {
          _profile = profile;
        }
        else
        {
          // These defaults apply only to a new profile. The page size of 8192 is later passed to
          // DBUtil.CreateDatabase when the file is built.
          _profile.SetProperty("databaseFile", "CYVANIX_21_5_0_0.udb");
          _profile.SetProperty("enableStreaming", "true");
          // GetConnectionProfile returns _profile, so this sets the page size on the same new
          // profile object.
          GetConnectionProfile().PageSize = 8192;
        }

        //init SyncProfile
        ConnectionProfile syncProf = ConnectionProfile.Find(_profile.GetSyncProfile().GetName());
        // A stored sync profile with the default sync profile's name is attached in place of the
        // default one.
        if (syncProf != null)
        {
          _profile.SetSyncProfile(syncProf);
        }

        // Registering the name here is what lets GetSynchronizationGroup and
        // SynchronizeWithCallback accept "SyncReportABC".
        _listSyncGroupNames.Add("SyncReportABC");

        // The same package name also becomes syncParams.Version in InternalSynchronize.
        _profile.SetProperty("packageName", GetPackageName());
        _profile.GetSyncProfile().SetProperty("packageName", GetPackageName());
      }

      public static DatabaseMetaData Metadata { get { return META_DATA; } }

      /// <summary>
      /// Private constructor; the class is used only through its static members.
      /// </summary>
      private CYVANIX_2DB() { }

      public static ConnectionProfile GetConnectionProfile() { return _profile; }

      public static ConnectionProfile GetSynchronizationProfile() { return _profile.GetSyncProfile(); }

      /// <summary>
      /// Installs a DefaultCallbackHandler when none is registered, so callers always get a
      /// handler. The background thread's resume branch reads a private field of
      /// DefaultCallbackHandler.
      /// </summary>
      public static ICallbackHandler GetCallbackHandler()
      {
        if (_callbackHandler == null)
        {
          RegisterCallbackHandler(new DefaultCallbackHandler());
        }

        return _callbackHandler;
      }

      /// <summary>
      /// Replaces the handler without locking. Passing null makes the next GetCallbackHandler call
      /// install the default handler again.
      /// </summary>
      public static void RegisterCallbackHandler(ICallbackHandler _handler)
                { _callbackHandler = _handler; }

      /// <summary>
      /// Uses double-checked locking on the type, the same monitor CloseDBConnection takes, so a
      /// rebuild cannot interleave with a close.
      /// </summary>
      public static ReadWriteLock GetLockManager()
      {
        if (_lockManager == null)
        {
          lock (typeof(CYVANIX_2DB))
          {
            if (_lockManager == null)
            {
              // The profile's MaxDbConnections is the connection count handed to the provider.
              int          count           =  _profile.MaxDbConnections;

              ConnectionProvider costProvider = new ConnectionProvider(GetDSI(), count);
              bool allowConcurrentWrite = false;

              // bool.Parse accepts "true" or "false" in any case and throws FormatException for
              // any other non-empty text. A missing or empty property leaves concurrent writes
              // off.
              String allowConcurrentWriteStr = GetConnectionProfile().GetProperty("allowConcurrentWrite");

              if (!String.IsNullOrEmpty(allowConcurrentWriteStr))
              {
                allowConcurrentWrite = bool.Parse(allowConcurrentWriteStr);
              }

              // With concurrent writes allowed the manager is a MultipleReadWriteLock; otherwise
              // it is a ConcurrentReadWriteLock. Both wrap the same provider.
              if (allowConcurrentWrite)
              {
                _lockManager = new MultipleReadWriteLock(costProvider);
              }
              else
              {
                _lockManager = new ConcurrentReadWriteLock(costProvider);
              }

              // The provider receives the lock manager only after the manager exists, because the
              // manager is built from the provider and the two refer to each other.
              costProvider.SetLockManager(_lockManager);
            }
          }
        }

        return _lockManager;
      }

      // @return a database read connection
      public static ConnectionWrapper AcquireDBReadConnection()
      {
        // The first connection request creates the database file and schema when they are missing.
        if (!_created)
        {
          CreateDatabase();
        }

        // The lock manager hands out the connection as an object, and the cast assumes the
        // provider produces ConnectionWrapper instances.
        return (ConnectionWrapper)GetLockManager().AcquireReadLock();
      }

      // @return a database write connection
      public static ConnectionWrapper AcquireDBWriteConnection()
      {
        if (!_created)
        {
          CreateDatabase();
        }

        return (ConnectionWrapper)GetLockManager().AcquireWriteLock();
      }

      // release database exclusive connection
      public static void ReleaseDBConnection()
      {
        // Releases the lock taken by AcquireDBReadConnection or AcquireDBWriteConnection. The
        // methods below call it in finally blocks so a throwing operation still frees the
        // connection.
        GetLockManager().ReleaseLock();
      }

      // Close connections to database. This method is called when database will be deleted
      public static void CloseDBConnection()
      {
        // The type lock matches GetLockManager, so a manager cannot be built while this one is
        // being cleared.
        lock(typeof(CYVANIX_2DB))
        {
          if (_lockManager != null)
          {
            // Clears the manager's payload before dropping the reference. The next acquire then
            // builds a new manager and provider.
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
          lock (typeof(CYVANIX_2DB))
          {
            if (_queueConnection == null)
            {
              _queueConnection      = new QueueConnectionImpl(_profile, "cyvanix_2:1.5.0.0");
            }
          }
        }
        
        return _queueConnection; 
      }

      /// <summary>
      /// Calls Initialize.
      /// </summary>
      public static void SetApplication(Application app)
      {
        Initialize();
      }

      /// <summary>
      /// Must run before BeginSynchronize requests are processed, because it starts the thread that
      /// drains the request queue.
      /// </summary>
      public static void Initialize()
      {
        if (!_initialized)
        {
          lock (typeof(CYVANIX_2DB))
          {
            // Re-checks inside the lock so that two threads passing the outer test do not start
            // two background threads.
            if (_initialized)
            {
              return;
            }

            // The listener is installed before the worker thread starts.
            GetQueueConnection().SetListener(new CYVANIX_2DB_ML());
            _BGSynchronization      = new BackgroundSynchronizationThread();
            _BGSynchronizationThread = new Thread(_BGSynchronization.Run);
            // A background thread does not keep the process alive when the foreground threads end.
            _BGSynchronizationThread.IsBackground = true;
            _BGSynchronizationThread.Start();

            // The flag is set last, so an exception above leaves Initialize able to run again.
            _initialized = true;
          }
        }
      }

      /// <summary>
      /// Takes the write connection and does not release it here. The caller owns the lock until it
      /// calls ReleaseDBConnection.
      /// </summary>
      public static LocalTransaction BeginTransaction()
      {
        return CYVANIX_2DB.AcquireDBWriteConnection().BeginTransaction();
      }

      // Return the database path on device
      public static String GetDbPath()
      {
        // Reads the databaseFile property: the default "CYVANIX_21_5_0_0.udb" or whatever a stored
        // profile holds.
        String database = CYVANIX_2DB._profile.GetProperty("databaseFile");

        String databaseFile = "";
        // Names that start with a slash or backslash, or that contain ":/" or ":\", are taken as
        // absolute. For example, "C:\data\x.udb" is used as is.
        if (database.StartsWith("/") || database.StartsWith("\\") || database.IndexOf(":/") != -1 || database.IndexOf(":\\") != -1)
        {
          databaseFile = database;
        }
        else
        {      
          // A relative name such as "CYVANIX_21_5_0_0.udb" becomes the base directory, then the
          // platform separator, then the name.
          databaseFile = _baseDir + Path.DirectorySeparatorChar + database;
        }

        return databaseFile;
      }

      /// <summary>
      /// Cached after the first call. CreateDatabase nulls the cache so the string is rebuilt after
      /// a new file is created.
      /// </summary>
      private static DataSourceInfo GetDSI()
      {
        if (DSI != null)
        {
          return DSI;
        }

        DataSourceInfo dataSource = new DataSourceInfo();

        dataSource.SetConnectionUltraLiteClass();
        // The result looks like "DBF=<path>;DBN=CYVANIX_21_5_0_0;CACHE_SIZE=<n>", with
        // ";dbkey=<key>" placed before CACHE_SIZE when an encryption key is set.
        String connectionString = "DBF=" + GetDbPath() + ";DBN=CYVANIX_21_5_0_0";

        if (GetConnectionProfile().GetProperty("encryptionKey") != null)
        {
          connectionString = connectionString + ";dbkey=" + GetConnectionProfile().GetProperty("encryptionKey");
        }

        // The cache size always comes last in the string.
        connectionString = connectionString + ";CACHE_SIZE=" + GetConnectionProfile().CacheSize;

        dataSource.SetConnectionString(connectionString);
        // Marks the data source as thread-local.
        dataSource.SetThreadLocal(true);
        dataSource.SetConnectionProfile(GetConnectionProfile());

        DSI = dataSource;
        return DSI;
      }

      // Synchronize the corresponding synchronization groups synchronously.
      public static void Synchronize(String synchronizationGroup)
      {
        // Runs on the caller's thread with no listener, no user context and no extra sync
        // parameters.
        SynchronizeWithCallback(synchronizationGroup, null, null, null);
      }

      // Determine whether the synchronization successfully synchronizes
      public static bool IsSynchronized(String synchronizationGroup)
      {
        // GetLastSynchronizationTime returns DateTime.MinValue (year 1) when it fails, so a failed
        // lookup counts as never synchronized. Any stored download time after 1900 counts as
        // synchronized.
        return GetLastSynchronizationTime(synchronizationGroup).Year > 1900;
      }

      // Return the last successful synchronization time of a synchronizationGroup
      public static DateTime GetLastSynchronizationTime(String synchronizationGroup)
      {
        try
        {
          // Reads the last download time of the named group over a read connection.
          return ConnectionUtil.GetLastDownloadTime(AcquireDBReadConnection(), synchronizationGroup);
        }
        catch (DataException)
        {
          // A DataException becomes DateTime.MinValue instead of propagating.
          return DateTime.MinValue;
        }
        finally
        {
          // The release in the finally block runs on success and after the DataException path
          // alike.
          ReleaseDBConnection();
        }
      }

      // Synchronize all groups, queue backgroundly
      public static void Synchronize(SyncStatusListener listener)
      {
        // Runs on the caller's thread through SynchronizeWithCallback, not through the background
        // queue, using the "SyncReportABC" group.
        Synchronize("SyncReportABC", listener);
      }

      // Synchronize the corresponding synchronization group synchronously
      public static void Synchronize(String synchronizationGroup, SyncStatusListener listener)
      {
        // Passes the listener on to InternalSynchronize, wrapped in a DefaultStatusListener.
        SynchronizeWithCallback(synchronizationGroup, null, listener, null);
      }

      /// <summary>
      /// Calls the handler's OnSynchronize for one status change and returns its decision. Every
      /// status notification in this class goes through here, from both the caller's thread and the
      /// background thread.
      /// </summary>
      private static SynchronizationAction onSynchronizeCallback(GenericList<ISynchronizationGroup> sgs, SynchronizationContext syncContext)
      {
        Thread currentThread = Thread.CurrentThread;
        // A thread that is already inside OnSynchronize and calls a synchronize method again gets
        // an InvalidOperationException here instead of re-entering.
        if (_callbackThreadsMap.Contains(currentThread))
        {
          throw new InvalidOperationException("nested synchronize call is detected because of synchronize method is invoked in onSynchronize callback");
        }

        // When no registered group is involved, the handler is not called and CONTINUE is
        // returned. For example, Synchronize("initialSync") produces an empty list, so the sync
        // runs without any callback.
        if (sgs.Size() == 0)
        {
            return SynchronizationAction.CONTINUE;
        }

        // The thread is registered before the handler runs and removed in finally, so a throwing
        // handler does not leave the thread marked.
        _callbackThreadsMap.Add(currentThread, true);
        try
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

          // The trace lines before and after the handler call are built only when API tracing is
          // enabled.
          SynchronizationAction action = GetCallbackHandler().OnSynchronize(sgs, syncContext);

          if (APITrace.IsEnabled)
          {
            APITrace.Log("End CallbackHandler -- SynchronizationAction OnSynchronize(List syncGroup, SynchronizationContext syncContext) with result [" + action + "]");
          }
          return action;
        }
        finally
        {
          _callbackThreadsMap.Remove(currentThread);
        }
      }

      /// <summary>
      /// Notifies STARTING, runs the sync, then notifies the outcome. CANCEL at the start skips the
      /// sync. SynchronizeException and PersistenceException are reported with ERROR and rethrown;
      /// other exceptions propagate without a callback.
      /// </summary>
      private static void SynchronizeWithCallback(String synchronizationGroups, Object     userContext, SyncStatusListener listener, JsonObject syncContextEx)
      {
        SynchronizationContext syncContext = new SynchronizationContext();
        syncContext.UserContext = userContext;

        //convert string to request queue
        GenericList<ISynchronizationGroup> sgs = new GenericList<ISynchronizationGroup>();

        // Splits the comma-separated names. Names not registered are left out of the callback
        // list, but the full string still goes to InternalSynchronize. For example,
        // "SyncReportABC,initialSync" notifies only about "SyncReportABC" yet syncs both
        // publications.
        foreach (String syncGroup in StringUtil.GetCommaSeparatedList(synchronizationGroups))
        {
          // GetSynchronizationGroup is called twice, once to test for null and once to add the
          // result.
          if (GetSynchronizationGroup(syncGroup) != null)
          {
            sgs.Add(GetSynchronizationGroup(syncGroup));
          }
        }
        
        syncContext.Status = SynchronizationStatus.STARTING;
        // Only CANCEL stops the sync here. Any other action lets it proceed.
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
          // The handler sees the exception and ERROR. Its returned action is ignored, and "throw;"
          // rethrows the original exception with its stack.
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

        // With async replay the final status is ASYNC_REPLAY_UPLOADED; otherwise it is FINISHING.
        // The final callback's action is ignored.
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
      /// password, server and stream, syncContext receives the sent and received counts, and the
      /// replays that the download completed are finished afterwards.
      /// syncContextEx may carry "uploadOnly" and "resumePartialDownload" ("true"/"false").
      /// </summary>
      private static void InternalSynchronize(String synchronizationGroups, SyncStatusListener listener, SynchronizationContext syncContext, JsonObject syncContextEx)
      {
        // The sync happens entirely under this lock, so concurrent callers and the background
        // thread take turns.
        lock (_synchronizeLock)
        {
          // Translates the group names into object names through the GetPublications map. These
          // names go to the sync and then to OperationReplay.Finish.
          String[] welranoNames = DatabaseBase.GetWELRANONames(synchronizationGroups, GetPublications());

          ConnectionProfile syncProfile = GetSynchronizationProfile();
          ConnectionSyncParams syncParams = new ConnectionSyncParams();
          syncParams.UserName = GetSyncUsername();
          syncParams.Password = syncProfile.Password;
          // Compares "https" case-insensitively, so "HTTPS" also selects HTTPS.
          syncParams.IsHttps = "https".Equals(syncProfile.NetworkProtocol, StringComparison.OrdinalIgnoreCase);
          // With server "srv", port 2480 and empty stream params, the result is
          // "host=srv;port=2480;".
          syncParams.StreamParms = "host=" + syncProfile.ServerName + ";port=" + syncProfile.PortNumber + ";" + syncProfile.NetworkStreamParams;
          syncParams.Version = GetPackageName();
          syncParams.Publications = synchronizationGroups;
          // Without syncContextEx, UploadOnly and ResumePartialDownload keep whatever defaults
          // ConnectionSyncParams has. Only the exact text "true" turns either one on.
          if (syncContextEx != null)
          {
            syncParams.UploadOnly = "true".Equals(syncContextEx.GetNullableString("uploadOnly"));
            syncParams.ResumePartialDownload = "true".Equals(syncContextEx.GetNullableString("resumePartialDownload"));
          }
          // Whether a partial download is kept comes from the sync profile, not from
          // syncContextEx.
          syncParams.KeepPartialDownload = syncProfile.ResumeSynchronization;

          // The write connection is held for the duration of the sync and released in finally.
          ConnectionWrapper conn = AcquireDBWriteConnection();
          try
          {
            // The parameters must be set on the connection before ConnectionUtil.Synchronize uses
            // it.
            ConnectionUtil.SetConnectionSyncParams(conn, syncParams);
            ConnectionUtil.Synchronize(conn, new DefaultStatusListener(syncContext, listener), syncProfile.ToSyncConnection(), welranoNames, getTableWELRANOMap());
          }
          catch (SynchronizationException e)
          {
            // An upload rejected at the server keeps its own SQLE_UPLOAD_FAILED_AT_SERVER code.
            // Every other SynchronizationException becomes EXCEPTION_CAUSE. Both carry the
            // connection's sync detail and the original error.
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

          // Runs only after a sync that did not throw, after the connection is released, and still
          // under _synchronizeLock.
          OperationReplay.Finish(welranoNames);
        }
      }

      // Synchronize all groups, queue backgroundly
      public static void Synchronize()
      {
        // Runs on the caller's thread with no listener, for the "SyncReportABC" group.
        Synchronize("SyncReportABC", null);
      }

      // Resume pending synchronization pushed to the queue
      public static bool ResumePendingSynchronization()
      {
          // Returns false when the queue is not frozen, that is, when no paused sync is waiting.
          if (!_SRQ.Freezed)
          {
              return false;
          }

          // With RunResumedSync set, the background loop keeps the current _IMQ batch and context
          // and asks for resumePartialDownload.
          _SRQ.RunResumedSync = true;
          _SRQ.Thaw();
          return true;
      }

      // Cancel pending synchronization pushed in the queue
      public static bool CancelPendingSynchronization()
      {
          // Returns false when no paused sync is waiting.
          if (!_SRQ.Freezed)
          {
              return false;
          }

          // Thaws with RunResumedSync off and empties _IMQ, so the paused batch is dropped rather
          // than replayed.
          _SRQ.RunResumedSync = false;
          _SRQ.Thaw();
          _IMQ.Clear();

          // The partially downloaded data is rolled back on the write connection, which is
          // released in finally.
          ConnectionWrapper conn = AcquireDBWriteConnection();

          try
          {
            if (conn != null)
            {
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
        // The type lock keeps two callers from running the initial sync at the same time.
        bool didInitSync = false;
        lock(typeof(CYVANIX_2DB))
        {
          // Runs at most two passes. Each pass asks KeyGenerator.InitSync whether an initial sync
          // is still needed. For example, true then false gives one sync and a return value of
          // true; false at once gives no sync and false.
          for (int i = 1; i <= 2; i++)
          {
            // Stops as soon as InitSync reports nothing left to do.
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
        // The fast path skips the lock once the database is known to exist.
        if (_created)
        {
          return;
        }

        lock(typeof(CYVANIX_2DB))
        {
          // An existing file is taken as is and simply marked created. Only a missing file gets
          // the schema.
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

              // Creates the empty file with the profile's encryption key, page size and collation.
              // The key and collation are null when the properties are unset.
              DBUtil.CreateDatabase(GetDbPath(), encryptionKey, GetConnectionProfile().PageSize, collation);
              // The cached data source is dropped so the next connection string is built for the
              // new file.
              DSI = null;

              // AcquireDBWriteConnection is not used here because _created is still false.
              conn = (ConnectionWrapper) GetLockManager().AcquireWriteLock();
              // Runs the DDL in the order GetCreateDatabaseSQLs returns it.
              DatabaseBase.ExecuteBatchSQLs(conn, GetCreateDatabaseSQLs());
              // Records the schema version right after the tables exist.
              InitClientPropsTable(conn);

              // Set only after the schema and version are written. If an exception occurs earlier,
              // the flag stays false.
              _created = true;
            }
            finally
            {
              if (conn != null)
              {
                ReleaseDBConnection();
              }
            }
          }
          else
          {
            // A database file found on disk is trusted to already hold the schema.
            _created = true;
          }
        }
      }

      /// <summary>
      /// Stores the schema version in client_props, bound as a parameter.
      /// </summary>
      private static void InitClientPropsTable(ConnectionWrapper _conn)
      {
        // Binds the value as a parameter. "key" is client_props' primary key, so this insert can
        // succeed only once per database, which is why it runs only at creation.
        using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "insert into client_props ( \"key\" , \"value\" ) values ('schema_version', ?)"))
        {
          // Stores GetSchemaVersion(), currently 2, as the text "2".
          CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "value", GetSchemaVersion().ToString());
          cmd.ExecuteNonQuery();
        }
      }

      // Return true if database file exists
      public static bool DatabaseExists()
      {
        // Checks only that the file exists, not that it holds the schema.
        return File.Exists(GetDbPath());
      }

      // Delete database with all stored data on device
      public static void DeleteDatabase()
      {
        // The type lock keeps connection building and database creation from running during the
        // drop.
        lock(typeof(CYVANIX_2DB))
        {
            // Drops the cached synchronization parameter objects of both report classes so they
            // are not reused after the drop.
            if (WELRANO_REPORT_ABC_CURVE._sp != null) { WELRANO_REPORT_ABC_CURVE._sp = null; }
            if (WELRANO_REPORT_ABC_CURVE_FILTER._sp != null) { WELRANO_REPORT_ABC_CURVE_FILTER._sp = null; }
            // Connections are released before the file is dropped.
            CloseDBConnection();

            String encryptionKey = null;
            if (GetConnectionProfile().GetProperty("encryptionKey") != null)
            {
              encryptionKey = GetConnectionProfile().GetProperty("encryptionKey");
            }
            // Drops the file, using the encryption key when one is set.
            DBUtil.DropDatabase(GetDbPath(), encryptionKey);
            // The next connection request then recreates the file and schema through
            // CreateDatabase.
            _created = false;
        }
      }
  #endregion

      /// Cleans all data in the current database.
      public static void CleanAllData(bool keepClientOnly)
      {
        // The write connection is held across all deletes and resets and released in finally.
        ConnectionWrapper connectionWrapper = AcquireDBWriteConnection();
        try
        {
          // A full clean also drops the cached synchronization parameter objects, because their
          // tables are deleted below.
          if (keepClientOnly == false)
          {
            if (WELRANO_REPORT_ABC_CURVE._sp != null)
            {
              WELRANO_REPORT_ABC_CURVE._sp = null;
            }
            if (WELRANO_REPORT_ABC_CURVE_FILTER._sp != null)
            {
              WELRANO_REPORT_ABC_CURVE_FILTER._sp = null;
            }
          }
          // Deletes the replicated and system tables, and also the client-only tables when
          // keepClientOnly is false.
          DatabaseBase.ExecuteBatchSQLs(connectionWrapper, GetCleanDatabaseSQLs(keepClientOnly));
          try
          {
            // Resets the last download time only for publications that have one, so the next sync
            // of each runs as a first download. The "initialSync" publication is not in this list.
            if (IsSynchronized("SyncReportABC"))
            {
              ConnectionUtil.ResetLastDownloadTime(connectionWrapper, "SyncReportABC");
            }
            if (IsSynchronized("unsubscribe"))
            {
              ConnectionUtil.ResetLastDownloadTime(connectionWrapper, "unsubscribe");
            }
            if (IsSynchronized("system"))
            {
              ConnectionUtil.ResetLastDownloadTime(connectionWrapper, "system");
            }
            if (IsSynchronized("operationReplay"))
            {
              ConnectionUtil.ResetLastDownloadTime(connectionWrapper, "operationReplay");
            }
          }
          catch (DataException dataException)
          {
            // A DataException from the reset steps is wrapped as a PersistenceException with code
            // 21012.
            throw new Sybase.Persistence.PersistenceException(21012, dataException.ToString(), dataException);
          }
        }
        finally
        {
          ReleaseDBConnection();
        }
      }

      /// Cleans all data in the current mobile database, keeping the client tables (non-replicated tables).
      public static void CleanAllData()
      {
        // Keeps the co_ client tables and the cached synchronization parameters.
        CleanAllData(true);
      }

      /// <summary>
      /// Lists the deletes in order. The key generator tables and client_props are not in the list,
      /// so they keep their rows even on a full clean.
      /// </summary>
      static private StringList GetCleanDatabaseSQLs(bool keepClientOnly)
      {
        StringList sqls = new StringList();
        //welrano
        sqls.Add(@"delete from ""cyvanix_2_1_5_0_0_welrano_report_abc_curve""");
        sqls.Add(@"delete from ""cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter""");
        //system
        sqls.Add(@"delete from ""cyvanix_2_1_5_0_0_logrecordimpl_os""");
        sqls.Add(@"delete from ""cyvanix_2_1_5_0_0_logrecordimpl""");
        sqls.Add(@"delete from ""cyvanix_2_1_5_0_0_operationreplay""");
        sqls.Add(@"delete from ""sup_sis_subscription""");
        sqls.Add(@"delete from ""cyvanix_2_1_5_0_0_packageproperties_os""");
        sqls.Add(@"delete from ""cyvanix_2_1_5_0_0_packageproperties""");
        sqls.Add(@"delete from ""cyvanix_2_1_5_0_0_changelogimpl""");
        //pull queries
        sqls.Add(@"delete from ""cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq""");
        sqls.Add(@"delete from ""cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq""");

        // The co_ tables are the ones created with SYNCHRONIZE OFF, so they are deleted only when
        // client data is not kept.
        if(!keepClientOnly)
        {
          sqls.Add(@"delete from ""co_cyvanix_2_1_5_0_0_offlineauthentication""");
          sqls.Add(@"delete from ""co_cyvanix_2_1_5_0_0_welrano_report_abc_curvesp""");
          sqls.Add(@"delete from ""co_cyvanix_2_1_5_0_0_welrano_report_abc_curve_filtersp""");
          sqls.Add(@"delete from ""co_localstorage""");
        }

        return sqls;
      }

      /// <summary>
      /// Derived from the sync profile by DatabaseBase, as used for syncParams.UserName.
      /// </summary>
      static public String GetSyncUsername()
      {
        return DatabaseBase.GetSyncUsername(GetSynchronizationProfile());
      }

      /// <summary>
      /// Returns a new instance on every call. Callers set its fields and call SaveUserNamePassword
      /// to persist them.
      /// </summary>
      static public PersonalizationParameters GetPersonalizationParameters()
      {
        PersonalizationParameters pp = new PersonalizationParameters();
        return pp;
      }

      static public String GetPackageName()
      {
        return @"cyvanix_2:1.5.0.0";
      }

      /// <summary>
      /// This number is stored in client_props when the database is created.
      /// </summary>
      static public int GetSchemaVersion()
      {
        return 2;
      }

      /// <summary>
      /// A null group name means all groups.
      /// </summary>
      static public void SubmitPendingOperations()
      {
        SubmitPendingOperations(null);
      }

      /// <summary>
      /// Submits pending local changes, either for all groups (null) or for one named group. The
      /// report objects of SyncReportABC are read-only, so no group here holds pending objects.
      /// </summary>
      static public void SubmitPendingOperations(String synchronizationGroup)
      {
        // The write connection is held while the list is submitted and released in finally.
        AcquireDBWriteConnection();
        try
        {
          ObjectList revOList = new ObjectList();
          ObjectList orderedOList = new ObjectList();

          // Fills revOList with orderedOList in reverse order. orderedOList is empty here, so
          // revOList is empty too.
          for (int i=orderedOList.Count-1; i>=0; i--)
            revOList.Add(orderedOList[i]);

          DatabaseBase.SubmitPendingOperationsList(revOList);
        }
        finally
        {
          ReleaseDBConnection();
        }
      }

      /// <summary>
      /// Splits one type's pending objects in two. Creates ('C') and updates ('U') are submitted
      /// at once as a batch. Every other pending change is appended to _reverseObjects for the
      /// caller to submit later.
      /// </summary>
      static public void FillAndCheckPendingObjects(System.Collections.IList _reverseObjects, System.Collections.IList _welranoList)
      {
        // An object is pending when its ReplayCounter differs from its ReplayPending. For example,
        // counter 5 and pending 5 means nothing is pending, while 5 and 6 means a change is
        // pending.
        ObjectList newObjects = new ObjectList();

        foreach (AbstractEntity welrano in _welranoList)
        {
          if(welrano.ReplayCounter != welrano.ReplayPending){
            // The pending change code decides the list. 'C' and 'U' go to this batch, and any
            // other code goes to the caller's list.
            switch (welrano.PendingChange)
            {
              case 'C':
              case 'U':
                newObjects.Add(welrano);
                break;
              default:
                _reverseObjects.Add(welrano);
                break;
            }
          }
        }
        // Creates and updates are submitted here before the caller handles the remaining changes.
        DatabaseBase.SubmitPendingOperationsList(newObjects);
      }

      /// <summary>
      /// Cancels pending synchronization operations. The report objects of this package are
      /// read-only, so no table holds local changes to cancel.
      /// </summary>
      public static void CancelPendingOperations()
      {
        // Takes and releases the write lock; the try block does no work.
        AcquireDBWriteConnection();

        try
        {
        }
        finally
        {
          ReleaseDBConnection();
        }
      }

      /// <summary>
      /// Authenticates the user online and synchronizes online until completion.
      /// </summary>
      [System.Obsolete("The method is obsolete.")]
      public static void OnlineLogin(string username, string password)
      {
        // Records the OS name on the sync profile before the sync sends the request.
        GetSynchronizationProfile().SetProperty("os", com.sybase.afx.util.PidUtil.GetOSName());
        GetSynchronizationProfile().UserName = username;
        GetSynchronizationProfile().Password = password;
        PersonalizationParameters personalizationParameters = GetPersonalizationParameters();
        personalizationParameters.Username = GetSynchronizationProfile().UserName;
        personalizationParameters.Password = GetSynchronizationProfile().Password;
        // Persists the credentials before the sync that uses them.
        personalizationParameters.SaveUserNamePassword();
        // The credentials are checked by this initial sync. If it throws, nothing is stored
        // offline and OnLoginSuccess is not called.
        Synchronize("initialSync", null);
        // Offline credentials are stored only after a sync that did not throw, so a later
        // OfflineLogin can check against them.
        OfflineAuthentication.Store(username, password);
        GetCallbackHandler().OnLoginSuccess();
      }

      /// <summary>
      /// Tries to authenticate the user offline (without using a network connection).
      /// </summary>
      [System.Obsolete("The method is obsolete.")]
      public static bool OfflineLogin(
        string username,
        string password)
      {
        // The profile and saved personalization credentials change even when the offline check
        // then fails.
        GetSynchronizationProfile().UserName = username;
        GetSynchronizationProfile().Password = password;
        PersonalizationParameters personalizationParameters = GetPersonalizationParameters();
        personalizationParameters.Username = GetSynchronizationProfile().UserName;
        personalizationParameters.Password = GetSynchronizationProfile().Password;
        personalizationParameters.SaveUserNamePassword();
        // Succeeds only if OfflineAuthentication holds matching credentials from an earlier
        // successful online login.
        return (OfflineAuthentication.Login(username, password));
      }

      /// <summary>
      /// Try to authenticate the user offline first, and if unsuccessful, try to 
      /// authenticate online and synchronize.
      /// </summary>
      [System.Obsolete("The method is obsolete.")]
      public static void LoginToSync(
        string username,
        string password)
      {
        // The steps run in order: the initial sync if one is needed, then an offline check, then
        // an online login with a sync.
        try
        {
          lock (typeof(CYVANIX_2DB))
          {
            GetSynchronizationProfile().UserName = username;
            GetSynchronizationProfile().Password = password;
            PersonalizationParameters personalizationParameters = GetPersonalizationParameters();
            personalizationParameters.Username = GetSynchronizationProfile().UserName;
            personalizationParameters.Password = GetSynchronizationProfile().Password;
            personalizationParameters.SaveUserNamePassword();
            // When InitialSync ran, it already checked the credentials online, so they are stored
            // for later offline logins.
            if (InitialSync())
            {
              OfflineAuthentication.Store(username, password);
            }
            else if (!OfflineLogin(username, password))
            {
              // Reached only when no initial sync was needed and the offline check failed.
              OnlineLogin(username, password);
            }
          }
        }
        catch (Sybase.Persistence.SynchronizeException ex)
        {
          // A SynchronizeException whose message contains "SQLE_INVALID_LOGON" skips
          // OnLoginFailure. Any other message triggers it. Both cases are rethrown.
          if (ex.Message.IndexOf("SQLE_INVALID_LOGON") == -1)
          {
            GetCallbackHandler().OnLoginFailure();
          }

          throw;
        }
        catch (Sybase.Persistence.ProtocolException)
        {
          // A ProtocolException always triggers OnLoginFailure before being rethrown.
          GetCallbackHandler().OnLoginFailure();
          throw;
        }
      }

      /// <summary>
      /// Authenticates the user online and synchronizes online until completion 
      /// using username and password from the synchronization profile. 
      /// </summary>
      public static void OnlineLogin()
      {
        // Reuses the credentials already on the sync profile.
        string username = GetSynchronizationProfile().UserName;
        string password = GetSynchronizationProfile().Password;
        OnlineLogin(username, password);
      }

      /// <summary>
      /// Tries to authenticate the user offline using username and password from 
      /// the synchronization profile. 
      /// </summary>
      [System.Obsolete("The method is obsolete.")]
      public static bool OfflineLogin()
      {
        // Reuses the credentials already on the sync profile for the offline check.
        string username = GetSynchronizationProfile().UserName;
        string password = GetSynchronizationProfile().Password;
        return OfflineLogin(username, password);
      }

      /// <summary>
      /// Gets the logger.
      /// </summary>
      /// <returns>Logger instance.</returns>
      public static Sybase.Persistence.ILogger GetLogger()
      {
        return _logger;
      }

      /// <summary>
      /// Copies the LogRecordImpl results into a list typed by the ILogRecord interface, in the
      /// same order.
      /// </summary>
      public static Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords(
        Sybase.Persistence.Query query)
      {
        Sybase.Collections.GenericList<LogRecordImpl> results = LogRecordImpl.FindWithQuery(query);
        Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> result = new Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord>();
        for (int i = 0; i < results.Size(); i++)
        {
          result.AddThis(results[i]);
        }
        return result;
      }

      public static void SubmitLogRecords()
      {
        Sybase.Persistence.Query query = new Sybase.Persistence.Query();
        // Selects only the records whose "pending" attribute equals "true".
        query.SetTestCriteria(Sybase.Persistence.AttributeTest.Equal("pending", "true"));
        Sybase.Collections.GenericList<LogRecordImpl> results = LogRecordImpl.FindWithQuery(query);
        for (int i = 0; i < results.Size(); i++)
        {
          // Each pending record is submitted separately, in the order the query returned them.
          results[i].SubmitPending();
        }
      }

      /// <summary>
      /// Maps each synchronization group name to the objects it covers.
      /// </summary>
      private static System.Collections.Hashtable GetPublications()
      {
        // Builds the group-to-object map that GetWELRANONames uses in InternalSynchronize. Each
        // group's entry lists the objects whose tables the same-named publication in
        // GetCreateDatabaseSQLs covers.
        System.Collections.Hashtable ht = new System.Collections.Hashtable();
        System.Collections.ArrayList packages = null;
        packages = new System.Collections.ArrayList();
        packages.Add("WELRANO_REPORT_ABC_CURVE");
        packages.Add("WELRANO_REPORT_ABC_CURVE_FILTER");
        packages.Add("ChangeLogImpl");
        packages.Add("LogRecordImpl");
        packages.Add("OperationReplay");
        packages.Add("SISSubscription");
        packages.Add("PackageProperties");
        packages.Add("WELRANO_REPORT_ABC_CURVE_pull_pq");
        packages.Add("WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq");
        packages.Add("KeyGenerator");
        // The report group covers the two report objects, their pull query tables and every system
        // object.
        ht["SyncReportABC"] = packages;
        packages = new System.Collections.ArrayList();
        packages.Add("WELRANO_REPORT_ABC_CURVE_pull_pq");
        packages.Add("WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq");
        packages.Add("LogRecordImpl");
        packages.Add("OperationReplay");
        packages.Add("SISSubscription");
        packages.Add("PackageProperties");
        packages.Add("KeyGenerator");
        // "unsubscribe" is "SyncReportABC" without the report objects and ChangeLogImpl.
        ht["unsubscribe"] = packages;
        packages = new System.Collections.ArrayList();
        packages.Add("LogRecordImpl");
        packages.Add("OperationReplay");
        packages.Add("SISSubscription");
        packages.Add("PackageProperties");
        packages.Add("KeyGenerator");
        ht["system"] = packages;
        packages = new System.Collections.ArrayList();
        packages.Add("OperationReplay");
        // "operationReplay" covers only OperationReplay.
        ht["operationReplay"] = packages;
        packages = new System.Collections.ArrayList();
        packages.Add("PackageProperties");
        packages.Add("KeyGenerator");
        // "initialSync" is the group that InitialSync and OnlineLogin run, covering only
        // PackageProperties and KeyGenerator.
        ht["initialSync"] = packages;
        return ht;
      }

      /// <summary>
      /// Maps each local table name to the object stored in it, for the sync status callbacks.
      /// </summary>
      private static Hashtable getTableWELRANOMap()
      {
        // Hashtable.Add throws on a duplicate key, so each table name may appear only once. The
        // co_ entries map the client-only tables as well.
        Hashtable dht = new Hashtable();
        dht.Add("cyvanix_2_1_5_0_0_welrano_report_abc_curve", "WELRANO_REPORT_ABC_CURVE");
        dht.Add("cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter", "WELRANO_REPORT_ABC_CURVE_FILTER");
        dht.Add("cyvanix_2_1_5_0_0_logrecordimpl", "LogRecordImpl");
        dht.Add("cyvanix_2_1_5_0_0_operationreplay", "OperationReplay");
        dht.Add("sup_sis_subscription", "SISSubscription");
        dht.Add("cyvanix_2_1_5_0_0_packageproperties", "PackageProperties");
        dht.Add("cyvanix_2_1_5_0_0_changelogimpl", "ChangeLogImpl");
        dht.Add("co_cyvanix_2_1_5_0_0_offlineauthentication", "OfflineAuthentication");
        dht.Add("co_cyvanix_2_1_5_0_0_welrano_report_abc_curvesp", "WELRANO_REPORT_ABC_CURVESynchronizationParameters");
        dht.Add("cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq", "WELRANO_REPORT_ABC_CURVE_pull_pq");
        dht.Add("co_cyvanix_2_1_5_0_0_welrano_report_abc_curve_filtersp", "WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters");
        dht.Add("cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq", "WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq");
        dht.Add("cyvanix_2_1_5_0_0_keygenerator", "KeyGenerator");
        dht.Add("co_cyvanix_2_1_5_0_0_localkeygenerator", "LocalKeyGenerator");
        dht.Add("co_localstorage", "LocalStorage");
        return dht;
      }

      /// <summary>
      /// Execute a mobile query.
      /// </summary>
      public static QueryResultSet ExecuteQuery(Query query)
      {
        // The read connection is released in finally, so the returned result set is not tied to a
        // held lock.
        try
        {
          if (APITrace.IsEnabled)
            APITrace.Log("Begin CYVANIX_2DB -- Sybase.Persistence.QueryResultSet ExecuteQuery(Sybase.Persistence.Query query)",
                         "Begin CYVANIX_2DB -- Sybase.Persistence.QueryResultSet ExecuteQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "]");
          // Executes against the shared metadata, so any class it describes can be queried.
          QueryResultSet set = new DynamicQuery().ExecuteQuery(AcquireDBReadConnection(), META_DATA, query);
          if (APITrace.IsEnabled)
            APITrace.Log("End CYVANIX_2DB -- Sybase.Persistence.QueryResultSet ExecuteQuery(Sybase.Persistence.Query query) with result count [" + set.Size().ToString() + "]",
                         "End CYVANIX_2DB -- Sybase.Persistence.QueryResultSet ExecuteQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "] with result count [" + set.Size().ToString() + "]");
          return set;
        }
        catch (DataException oExcp)
        {
          // A DataException is wrapped as a PersistenceException with code 21012, the same code
          // CleanAllData uses.
          throw new PersistenceException(21012,
                                    oExcp.ToString(), oExcp);
        }
        finally
        {
          ReleaseDBConnection();
        }
      }

      /// <summary>
      /// Get the synchronization group by specified synchronization group name; null for a name
      /// that is not a group of this package.
      /// </summary>
      public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup(String syncGroup)
      {
        // For example, "system" or "initialSync" returns null here, because only "SyncReportABC"
        // is registered.
        if (!_listSyncGroupNames.Contains(syncGroup)) return null;
        return SynchronizationGroup.GetInstance(syncGroup);
      }

      /// <summary>
      /// Returns a new list holding the single registered group.
      /// </summary>
      public static GenericList<Sybase.Persistence.ISynchronizationGroup> GetAllSynchronizationGroups()
      {
        GenericList<Sybase.Persistence.ISynchronizationGroup> sgList = new GenericList<Sybase.Persistence.ISynchronizationGroup>();
        sgList.Add(GetSynchronizationGroup("SyncReportABC"));

        return sgList;
      }

      /// <summary>
      /// Begins a synchronization process asynchronously with specified synchronization groups.
      /// </summary>
      public static void BeginSynchronize(GenericList<Sybase.Persistence.ISynchronizationGroup> sgs, System.Object context, bool uploadOnly)
      {
        BeginSynchronize(sgs, context, uploadOnly, null);
      }

      /// <summary>
      /// Begins a synchronization process with specified synchronization groups; the background
      /// thread started by Initialize runs the queued request.
      /// </summary>
      public static void BeginSynchronize(GenericList<Sybase.Persistence.ISynchronizationGroup> sgs, System.Object context, bool uploadOnly, SyncStatusListener listener)
      {
        // Upload-only is allowed only with async replay. The non-short-circuit "&" evaluates both
        // operands before deciding to throw code 23303.
        if (!GetSynchronizationProfile().AsyncReplay & uploadOnly)
          throw new SynchronizeException(23303, "uploadOnly can only be true if it is async replay");
        SynchronizationRequest request = new SynchronizationRequest();
        // A null list stands for every registered group.
        if (sgs == null) sgs = GetAllSynchronizationGroups();
        GenericList<Sybase.Persistence.ISynchronizationGroup> sgList = new GenericList<Sybase.Persistence.ISynchronizationGroup>();
        // Copies the groups into a new list, so a caller who changes its own list afterwards does
        // not change the queued request.
        sgList.AddRange(sgs);
        request.SyncReqGroups = sgList;
        request.Context = context;
        request.SyncStatusListener = listener;
        // Mode 0 means upload only and mode 1 means a full sync. The background thread merges a
        // batch to full when any request in it has mode 1.
        if(uploadOnly)
          request.SyncReqMode = 0;
        else
          request.SyncReqMode = 1;
        request.SyncReqStatus = 1;
        // Only queues the request; the thread started by Initialize runs it.
        _SRQ.Enqueue(request);
      }

      /// <summary>
      /// Queues a full sync, not upload-only.
      /// </summary>
      public static void BeginSynchronize(GenericList<Sybase.Persistence.ISynchronizationGroup> sgs, System.Object context)
      {
        BeginSynchronize(sgs, context, false);
      }

      /// <summary>
      /// Subscribes the local database from the remote database.
      /// </summary>
      public static void Subscribe()
      {
        // Subscribing is the initial sync.
        InitialSync();
      }

      /// <summary>
      /// Returns every DDL statement for the local database, in the order they must run: tables
      /// with their indexes, then the publications.
      /// </summary>
      private static StringList GetCreateDatabaseSQLs()
      {
        // Each table is created before its indexes and before any publication that names it.
        // Publications come last because creating or altering them needs the tables.
        StringList _list = new StringList();
        // The primary key is the decimal column "cc". The five-column index below is a separate,
        // non-unique index.
        _list.Add("create table  \"cyvanix_2_1_5_0_0_welrano_report_abc_curve\" ( "+
          "\"a\" varchar(40) null , "+
          "\"b\" varchar(40) null , "+
          "\"c\" varchar(12) null , "+
          "\"d\" varchar(24) null , "+
          "\"e\" varchar(72) null , "+
          "\"f\" varchar(8) null , "+
          "\"g\" varchar(140) null , "+
          "\"h\" date null , "+
          "\"i\" varchar(16) null , "+
          "\"j\" varchar(40) null , "+
          "\"l\" varchar(160) null , "+
          "\"m\" varchar(12) null , "+
          "\"n\" varchar(160) null , "+
          "\"o\" varchar(8) null , "+
          "\"p\" varchar(80) null , "+
          "\"q\" varchar(8) null , "+
          "\"r\" varchar(80) null , "+
          "\"s\" varchar(160) null , "+
          "\"t\" varchar(36) null , "+
          "\"u\" varchar(80) null , "+
          "\"v\" varchar(16) null , "+
          "\"w\" varchar(16) null , "+
          "\"x\" varchar(80) null , "+
          "\"y\" decimal(28,8) null , "+
          "\"z\" decimal(28,8) null , "+
          "\"ba\" decimal(28,8) null , "+
          "\"bb\" decimal(28,8) null , "+
          "\"bc\" varchar(12) null , "+
          "\"bd\" decimal(28,8) null , "+
          "\"be\" varchar(40) null , "+
          "\"bf\" varchar(140) null , "+
          "\"bg\" varchar(400) null , "+
          "\"bh\" varchar(40) null , "+
          "\"bi\" date null , "+
          "\"bj\" varchar(20) null , "+
          "\"bl\" varchar(20) null , "+
          "\"bm\" varchar(32) null , "+
          "\"bn\" varchar(160) null , "+
          "\"bo\" varchar(4) null , "+
          "\"bp\" varchar(8) null , "+
          "\"bq\" varchar(4) null , "+
          "\"br\" varchar(4) null , "+
          "\"bs\" varchar(4) null , "+
          "\"bt\" varchar(40) null , "+
          "\"bu\" varchar(140) null , "+
          "\"bv\" varchar(160) null , "+
          "\"bw\" varchar(160) null , "+
          "\"bx\" varchar(160) null , "+
          "\"by\" varchar(16) null , "+
          "\"bz\" varchar(40) null , "+
          "\"ca\" varchar(140) null , "+
          "\"cb\" varchar(120) null , "+
          "\"cc\" decimal(20,0) null , "+
          "primary key(\"cc\"))");
        // The index name "findByPrimaryKeyIndex" is also used on the filter table below.
        _list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_2_1_5_0_0_welrano_report_abc_curve\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" ASC,\"e\" ASC) WITH MAX HASH SIZE 4");
        _list.Add("create table  \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter\" ( "+
          "\"a\" varchar(40) null , "+
          "\"b\" varchar(16) null , "+
          "\"c\" varchar(80) null , "+
          "\"d\" varchar(40) null , "+
          "\"e\" varchar(160) null , "+
          "\"f\" varchar(8) null , "+
          "\"g\" varchar(400) null , "+
          "\"h\" varchar(40) null , "+
          "\"i\" decimal(20,0) null , "+
          "primary key(\"i\"))");
        _list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" ASC) WITH MAX HASH SIZE 4");
        // The primary key includes "pending", so a row with the same "d" can exist once per
        // pending value. SYNCHRONIZE DOWNLOAD makes the table download-only.
        _list.Add("create table  \"cyvanix_2_1_5_0_0_logrecordimpl\" ( "+
          "\"e\" integer null , "+
          "\"f\" integer null , "+
          "\"g\" varchar(10) null , "+
          "\"h\" varchar(2000) null , "+
          "\"i\" varchar(200) null , "+
          "\"j\" varchar(256) null , "+
          "\"l\" varchar(100) null , "+
          "\"m\" varchar(100) null , "+
          "\"n\" datetime null , "+
          "\"pending\" tinyint null default 'N' , "+
          "\"_pc\" char(1) null , "+
          "\"_rp\" decimal(20,0) null , "+
          "\"_rf\" decimal(20,0) null , "+
          "\"d\" decimal(20,0) null , "+
          "\"_rc\" decimal(20,0) null , "+
          "\"_ds\" tinyint null , "+
          "primary key(\"d\", \"pending\"),SYNCHRONIZE DOWNLOAD)");
        // The _os copy below has the same columns and gets its own index name.
        _list.Add("create  index  \"findByEntityTypeIndex\" on \"cyvanix_2_1_5_0_0_logrecordimpl\"(\"d\" ASC,\"i\" ASC) WITH MAX HASH SIZE 4");
        _list.Add("create table  \"cyvanix_2_1_5_0_0_logrecordimpl_os\" ( "+
          "\"e\" integer null , "+
          "\"f\" integer null , "+
          "\"g\" varchar(10) null , "+
          "\"h\" varchar(2000) null , "+
          "\"i\" varchar(200) null , "+
          "\"j\" varchar(256) null , "+
          "\"l\" varchar(100) null , "+
          "\"m\" varchar(100) null , "+
          "\"n\" datetime null , "+
          "\"pending\" tinyint null default 'N' , "+
          "\"_pc\" char(1) null , "+
          "\"_rp\" decimal(20,0) null , "+
          "\"_rf\" decimal(20,0) null , "+
          "\"d\" decimal(20,0) null , "+
          "\"_rc\" decimal(20,0) null , "+
          "\"_ds\" tinyint null , "+
          "primary key(\"d\", \"pending\"),SYNCHRONIZE DOWNLOAD)");
        _list.Add("create  index  \"findByEntityTypeIndex_os\" on \"cyvanix_2_1_5_0_0_logrecordimpl_os\"(\"d\" ASC,\"i\" ASC) WITH MAX HASH SIZE 4");
        // The replay table's key is "b", and its LONG VARCHAR columns carry text of unbounded
        // length.
        _list.Add("create table  \"cyvanix_2_1_5_0_0_operationreplay\" ( "+
          "\"a\" varchar(100) null , "+
          "\"c\" varchar(200) null , "+
          "\"d\" varchar(256) null , "+
          "\"e\" LONG VARCHAR null , "+
          "\"f\" varchar(100) null , "+
          "\"g\" LONG VARCHAR null , "+
          "\"h\" LONG VARCHAR null , "+
          "\"i\" LONG VARCHAR null , "+
          "\"j\" tinyint null , "+
          "\"b\" decimal(20,0) null , "+
          "primary key(\"b\"))");
        // The subscription key combines domain, package, sync group and "cid".
        _list.Add("create table  \"sup_sis_subscription\" ( "+
          "\"device_id\" varchar(200) null , "+
          "\"user_name\" varchar(100) null , "+
          "\"h\" varchar(100) null , "+
          "\"i\" tinyint null , "+
          "\"admin_lock\" tinyint null , "+
          "\"l\" integer null , "+
          "\"m\" varchar(100) null , "+
          "\"n\" varchar(300) null , "+
          "\"domain\" varchar(100) null , "+
          "\"pkg\" varchar(100) null , "+
          "\"sync_group\" varchar(100) null , "+
          "\"cid\" varchar(100) null , "+
          "primary key(\"domain\",\"pkg\",\"sync_group\",\"cid\"))");
        _list.Add("create table  \"cyvanix_2_1_5_0_0_packageproperties\" ( "+
          "\"b\" varchar(300) null , "+
          "\"pending\" tinyint null default 'N' , "+
          "\"_pc\" char(1) null , "+
          "\"_rp\" decimal(20,0) null , "+
          "\"_rf\" decimal(20,0) null , "+
          "\"a\" varchar(300) null , "+
          "\"_rc\" decimal(20,0) null , "+
          "\"_ds\" tinyint null , "+
          "primary key(\"a\", \"pending\"),SYNCHRONIZE DOWNLOAD)");
        _list.Add("create table  \"cyvanix_2_1_5_0_0_packageproperties_os\" ( "+
          "\"b\" varchar(300) null , "+
          "\"pending\" tinyint null default 'N' , "+
          "\"_pc\" char(1) null , "+
          "\"_rp\" decimal(20,0) null , "+
          "\"_rf\" decimal(20,0) null , "+
          "\"a\" varchar(300) null , "+
          "\"_rc\" decimal(20,0) null , "+
          "\"_ds\" tinyint null , "+
          "primary key(\"a\", \"pending\"),SYNCHRONIZE DOWNLOAD)");
        _list.Add("create table  \"cyvanix_2_1_5_0_0_changelogimpl\" ( "+
          "\"c\" char(1) null , "+
          "\"d\" integer null , "+
          "\"e\" decimal(20,0) null , "+
          "\"a\" integer null , "+
          "\"b\" decimal(20,0) null , "+
          "primary key(\"a\",\"b\"))");
        // Tables with SYNCHRONIZE OFF never take part in synchronization. These are the co_ tables
        // that a clean keeps by default.
        _list.Add("create table  \"co_cyvanix_2_1_5_0_0_offlineauthentication\" ( "+
          "\"b\" integer null , "+
          "\"a\" varchar(300) null , "+
          "primary key(\"a\"),SYNCHRONIZE OFF)");
        // Each parameter column is paired with a "UserDefined" flag, and "user_sp" keys one row
        // per user.
        _list.Add("create table  \"co_cyvanix_2_1_5_0_0_welrano_report_abc_curvesp\" ( "+
          "\"FIELD_AUX_2\" varchar(40) null , "+
          "\"FIELD_AUX_2UserDefined\" tinyint null , "+
          "\"TYPE_SYNC\" varchar(4) null , "+
          "\"TYPE_SYNCUserDefined\" tinyint null , "+
          "\"PARTNER_ID\" varchar(40) null , "+
          "\"PARTNER_IDUserDefined\" tinyint null , "+
          "\"size_sp\" integer null , "+
          "\"user_sp\" varchar(300) null , "+
          "primary key(\"user_sp\"),SYNCHRONIZE OFF)");
        // The pull query table holds one row per parameter combination, indexed by remoteId and by
        // the parameter columns below.
        _list.Add("create table  \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq\" ( "+
          "\"username\" varchar(300) null , "+
          "\"remoteId\" varchar(300) null , "+
          "\"FIELD_AUX_2Param\" varchar(40) null , "+
          "\"TYPE_SYNCParam\" varchar(4) null , "+
          "\"PARTNER_IDParam\" varchar(40) null , "+
          "\"id\" decimal(20,0) null , "+
          "primary key(\"id\"))");
        // The index names "remoteId" and "param_pull_index" are also used on the filter pull
        // table.
        _list.Add("create  index  \"remoteId\" on \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
        _list.Add("create  index  \"param_pull_index\" on \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq\"(\"FIELD_AUX_2Param\" ASC,\"TYPE_SYNCParam\" ASC,\"PARTNER_IDParam\" ASC) WITH MAX HASH SIZE 4");
        _list.Add("create table  \"co_cyvanix_2_1_5_0_0_welrano_report_abc_curve_filtersp\" ( "+
          "\"PARTNER_ID\" varchar(40) null , "+
          "\"PARTNER_IDUserDefined\" tinyint null , "+
          "\"size_sp\" integer null , "+
          "\"user_sp\" varchar(300) null , "+
          "primary key(\"user_sp\"),SYNCHRONIZE OFF)");
        _list.Add("create table  \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\" ( "+
          "\"username\" varchar(300) null , "+
          "\"remoteId\" varchar(300) null , "+
          "\"PARTNER_IDParam\" varchar(40) null , "+
          "\"id\" decimal(20,0) null , "+
          "primary key(\"id\"))");
        _list.Add("create  index  \"remoteId\" on \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
        _list.Add("create  index  \"param_pull_index\" on \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\"(\"PARTNER_IDParam\" ASC) WITH MAX HASH SIZE 4");
        // Key blocks are kept per remote id and batch. The local copy below has SYNCHRONIZE OFF.
        _list.Add("create table  \"cyvanix_2_1_5_0_0_keygenerator\" ( "+
          "\"first_id\" decimal(20,0) null , "+
          "\"last_id\" decimal(20,0) null , "+
          "\"next_id\" decimal(20,0) null , "+
          "\"remote_id\" varchar(300) null , "+
          "\"batch_id\" decimal(20,0) null , "+
          "primary key(\"remote_id\",\"batch_id\"))");
        _list.Add("create table  \"co_cyvanix_2_1_5_0_0_localkeygenerator\" ( "+
          "\"first_id\" decimal(20,0) null , "+
          "\"last_id\" decimal(20,0) null , "+
          "\"next_id\" decimal(20,0) null , "+
          "\"remote_id\" varchar(300) null , "+
          "\"batch_id\" decimal(20,0) null , "+
          "primary key(\"remote_id\",\"batch_id\"),SYNCHRONIZE OFF)");
        // var_value holds up to 128 characters and var_name up to 32. This is where
        // DeletedReplayRowCount lives.
        _list.Add("create table  \"co_localstorage\" ( "+
          "\"var_value\" varchar(128) null , "+
          "\"var_name\" varchar(32) null , "+
          "primary key(\"var_name\"),SYNCHRONIZE OFF)");
        // client_props is in no publication and not in the clean list; it holds the schema version
        // row.
        _list.Add("create table  \"client_props\" ( "+
          "\"key\" varchar(255) not null , "+
          "\"value\" varchar(255) not null , "+
          "primary key(\"key\"))");
        // A publication is created with its first table, and each further table is added with
        // ALTER PUBLICATION.
        _list.Add("create publication \"SyncReportABC\" (table \"cyvanix_2_1_5_0_0_welrano_report_abc_curve\")");
        _list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter\"");
        _list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_2_1_5_0_0_changelogimpl\"");
        _list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_2_1_5_0_0_logrecordimpl\"");
        _list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_2_1_5_0_0_operationreplay\"");
        _list.Add("alter publication \"SyncReportABC\" add table \"sup_sis_subscription\"");
        _list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_2_1_5_0_0_packageproperties\"");
        _list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq\"");
        _list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\"");
        _list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_2_1_5_0_0_keygenerator\"");
        // The table lists here must stay in step with the object lists in GetPublications.
        _list.Add("create publication \"unsubscribe\" (table \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_pull_pq\")");
        _list.Add("alter publication \"unsubscribe\" add table \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\"");
        _list.Add("alter publication \"unsubscribe\" add table \"cyvanix_2_1_5_0_0_logrecordimpl\"");
        _list.Add("alter publication \"unsubscribe\" add table \"cyvanix_2_1_5_0_0_operationreplay\"");
        _list.Add("alter publication \"unsubscribe\" add table \"sup_sis_subscription\"");
        _list.Add("alter publication \"unsubscribe\" add table \"cyvanix_2_1_5_0_0_packageproperties\"");
        _list.Add("alter publication \"unsubscribe\" add table \"cyvanix_2_1_5_0_0_keygenerator\"");
        _list.Add("create publication \"system\" (table \"cyvanix_2_1_5_0_0_logrecordimpl\")");
        _list.Add("alter publication \"system\" add table \"cyvanix_2_1_5_0_0_operationreplay\"");
        _list.Add("alter publication \"system\" add table \"sup_sis_subscription\"");
        _list.Add("alter publication \"system\" add table \"cyvanix_2_1_5_0_0_packageproperties\"");
        _list.Add("alter publication \"system\" add table \"cyvanix_2_1_5_0_0_keygenerator\"");
        _list.Add("create publication \"operationReplay\" (table \"cyvanix_2_1_5_0_0_operationreplay\")");
        // The initial sync downloads only package properties and key generator rows.
        _list.Add("create publication \"initialSync\" (table \"cyvanix_2_1_5_0_0_packageproperties\")");
        _list.Add("alter publication \"initialSync\" add table \"cyvanix_2_1_5_0_0_keygenerator\"");
        return _list;
      }

      /// <summary>
      /// Every log entry is turned into a saved LogRecordImpl row.
      /// </summary>
      private class LoggerImpl : AbstractLogger
      {
        public override ILogRecord NewLogRecord(int level, string message)
        {
          ILogRecord r = CreateRealLogRecord();
          r.Level = level;
          r.Message = message;
          // Timestamps are in UTC.
          r.Timestamp = DateTimeUtil.CurrentUTCTime();
          // The record is saved before it is returned, so a caller holds a stored row.
          r.Save();
          return r;
        }

        protected override ILogRecord CreateRealLogRecord()
        {
          return new LogRecordImpl();
        }
      }

      /// <summary>
      /// Drains _SRQ into _IMQ, merges the batch into one InternalSynchronize call, and then either
      /// pauses for a decision or reports each request's result.
      /// </summary>
      public class BackgroundSynchronizationThread
      {
        /// <summary>
        /// 0 means upload only; the loop sets it to 1 when any request in the batch asks for a full
        /// sync.
        /// </summary>
        private int syncMode;
        
        /// <summary>
        /// Distinct group names of the batch, cleared at the start of each round.
        /// </summary>
        private StringList syncSet = new StringList();
        
        /// <summary>
        /// The string contexts of the non-aborted requests, joined with commas for the merged sync.
        /// </summary>
        private StringList contextSet = new StringList();
        public BackgroundSynchronizationThread()
        {
        }

        /// <summary>
        /// Loops for the life of the process and acts whenever _SRQ.Peek() reports a request.
        /// </summary>
        public void Run() {
          SynchronizationContext context = null;
          GenericList<ISynchronizationGroup> groups = null;
          while (true) {
            if (_SRQ.Peek()){
              // A fresh round gets a new context and takes every queued request. A resumed round
              // keeps the earlier context and replays the _IMQ batch unchanged.
              if (!_SRQ.RunResumedSync) {
                context = new SynchronizationContext();
                while (_SRQ.Size() != 0){
                  SynchronizationRequest syncReq = _SRQ.Dequeue();
                  // Each request moved to _IMQ is marked REPLAYED before it is queued there.
                  syncReq.SyncReqStatus = (int) RequestStatus.REPLAYED;
                  _IMQ.Enqueue(syncReq);
                }
              }

              syncSet.Clear();
              contextSet.Clear();
              // Starts each round as upload only.
              syncMode = 0; 
              SyncStatusListener Syncstate = null;
              // Sends BEGIN, or RESUME_START on a resumed round, for each request in the batch.
              foreach (SynchronizationRequest syncReq in _IMQ) {
                // The context is cast to string, so queued contexts must be strings or null.
                string str = (string) syncReq.Context;
                context.UserContext = str;
                groups = syncReq.SyncReqGroups;
                context.Status = SynchronizationStatus.BEGIN;
                // Only the listener of the last request in the batch is kept for the merged sync.
                Syncstate = syncReq.SyncStatusListener;
                if (_SRQ.RunResumedSync) {
                  context.Status = SynchronizationStatus.RESUME_START;
                }
                // An ABORT from the handler marks the request BEGINABORTED. It then adds no groups
                // or context and gets no final callback.
                if (onSynchronizeCallback(groups, context) == SynchronizationAction.ABORT) {
                  syncReq.SyncReqStatus = (int) RequestStatus.BEGINABORTED;
                } else {
                  // Names are de-duplicated, so two requests for "SyncReportABC" sync it once.
                  foreach (ISynchronizationGroup group in syncReq.SyncReqGroups) {
                    String syncnm = group.Name;
                    if (!syncSet.Contains(syncnm)) {
                      syncSet.Add(syncnm);
                    }
                  }
                  // For example, one upload-only request and one full request yield syncMode 1, so
                  // the merged sync downloads as well.
                  if (syncReq.SyncReqMode == 1) {
                    syncMode = 1;
                  }
                  // Null contexts are skipped, so requests with contexts "a", null and "b" give
                  // the merged context "a,b".
                  if (str != null) {
                    contextSet.Add(str);
                  }
                }
              }
              // now sync the combined set
              bool isEx = false;
              // Holds the exception that the final callbacks report when the merged sync fails.
              SynchronizeException exception = null;
              try {
                // When every request was aborted, no sync runs and the requests that were not
                // aborted, if any, get SUCCESS.
                if (syncSet.Size() > 0) {
                  string syncGroups = StringUtil.Join(syncSet, ",");
                  context.Exception = null;
                  string cts = StringUtil.Join(contextSet, ",");
                  context.UserContext = cts;
                  JsonObject parameters = new JsonObject();
                  // syncMode 0 sends uploadOnly "true", and 1 sends "false".
                  if (syncMode == 0) {
                    parameters.Put("uploadOnly", "true");
                  } else {
                    parameters.Put("uploadOnly", "false");
                  }
                  // The merged sync reports progress to the shared context and to the last
                  // request's listener.
                  SyncStatusListener multiSyncState = new DefaultStatusListener(context, Syncstate);
                  // resumePartialDownload is added only on a resumed round.
                  if (_SRQ.RunResumedSync) {
                    parameters.Put("resumePartialDownload", "true");
                  }
                  // The resume flag is cleared before the sync starts, so a failure does not make
                  // the next round resume again.
                  _SRQ.RunResumedSync = false;
                  // Runs under _synchronizeLock like a foreground sync.
                  InternalSynchronize(syncGroups, multiSyncState, context, parameters);
                }
              } catch (SynchronizeException e) {
                isEx = true;
                exception = e;
              } catch (Exception e) {
                isEx = true;
                exception = new SynchronizeException (23300, e);
              }

              // if the sync is paused then call back and ask user for a decision
              if (context.Status == SynchronizationStatus.SYNC_PAUSED) {
                // Freezes the queue while the handler decides. Resume and Cancel thaw it, and _IMQ
                // keeps the paused batch.
                _SRQ.Freeze();
                // The handler receives the groups of the last request processed and the paused
                // context.
                SynchronizationAction action = onSynchronizeCallback(groups, context);
                if (action == SynchronizationAction.ABORT) {
                  // ABORT thaws the queue, empties _IMQ and rolls back the partial download.
                  CancelPendingSynchronization();
                } else if (action == SynchronizationAction.RESUME) {
                  // Reads the private _resumed field of DefaultCallbackHandler by reflection.
                  // FieldInfo.GetValue requires the registered handler to be a
                  // DefaultCallbackHandler instance.
                  FieldInfo fieldInfo = typeof(DefaultCallbackHandler).GetField("_resumed", BindingFlags.NonPublic | BindingFlags.Instance);
                  bool b = (bool) fieldInfo.GetValue(_callbackHandler);

                  // The sync resumes only when that flag is true.
                  if (b) {
                    ResumePendingSynchronization();
                    // The flag is reset, so a later pause needs a new resume decision.
                    fieldInfo.SetValue(_callbackHandler, false);
                  }
                }

              } else { 
                // The outcome is reported once per request that was not aborted, with that
                // request's own context and groups.
                foreach (SynchronizationRequest syncReq in _IMQ) {
                  if (syncReq.SyncReqStatus != (int) RequestStatus.BEGINABORTED) {
                    context.UserContext = syncReq.Context;
                    groups = syncReq.SyncReqGroups;
                    // Every request shares the merged sync's outcome: FAILURE with the stored
                    // exception, or SUCCESS, which becomes SUCCESS_ASYNC under async replay.
                    if (isEx) {
                      context.Status = SynchronizationStatus.FAILURE;
                      context.Exception = exception;
                    } else {
                      context.Status = SynchronizationStatus.SUCCESS;
                      if (GetSynchronizationProfile().AsyncReplay) {
                        context.Status = SynchronizationStatus.SUCCESS_ASYNC;
                      }
                      context.Exception = null;
                    }
                    // Requests whose groups are all unregistered get no handler call, because
                    // onSynchronizeCallback returns CONTINUE for an empty list.
                    onSynchronizeCallback(groups, context);
                  }
                }
                // The resume flag is cleared and the queue thawed before _IMQ is emptied, ready
                // for the next round.
                _SRQ.RunResumedSync = false;
                _SRQ.Thaw();
                _IMQ.Clear();
              }
            }
          }
        }
      }
  }
}
