// Stands for the mobile runtime's Sybase.Persistence enumerations, written from their callers
// in this repository (Sybase, CYVANIX_2, CYVANIX, CALVITOR.CP.BLL): the members are the union of the names the callers
// use. Where two callers name one state differently and the meaning is plain, the names share a
// value.
using System;

namespace Sybase.Persistence
{
    /// <summary>
    /// Status reported to ICallbackHandler.OnSynchronize. CYVANIX sets STARTING..SUCCESS_ASYNC, Sybase
    /// reads INTERRUPTED_WITH_PARTIAL_DATA, CYVANIX_2 sets SynchronizationDone..Synchronizing, and CALVITOR.CP.BLL's
    /// callback handler reads the same moments under its own names: a sync starts (STARTING),
    /// ends (ASYNC_REPLAY_UPLOADED, the end with the profile's default asynchronous replay, or
    /// FINISHING without it) or fails (ERROR); a background sync begins (BEGIN) and succeeds
    /// (SUCCESS).
    /// </summary>
    public enum SynchronizationStatus
    {
        STARTING,
        FINISHING,
        ERROR,
        ASYNC_REPLAY_UPLOADED,
        BEGIN,
        RESUME_START,
        SYNC_PAUSED,
        FAILURE,
        SUCCESS,
        SUCCESS_ASYNC,
        INTERRUPTED_WITH_PARTIAL_DATA,
        SynchronizationDone,
        ReplayDone,
        Synchronizing,
        Failed = ERROR,
        BEFORE_SYNC_START = BEGIN,
        AFTER_SYNC_START = STARTING,
        BEFORE_SYNC_END = ASYNC_REPLAY_UPLOADED,
        SYNC_FINISH = FINISHING,
        ON_SYNC_SUCCESS = SUCCESS,
        ON_SYNC_FAILURE = ERROR
    }

    public enum SynchronizationAction
    {
        CONTINUE,
        CANCEL,
        ABORT,
        RESUME,
        CancelSynchronization = CANCEL
    }

    /// <summary>
    /// State in ObjectSyncStatusData. DefaultSyncListener (Sybase) reports the Application* states;
    /// CALVITOR.CP.BLL's sync listener reads the same states under shorter names, and its callback handler
    /// lists further states of its own.
    /// </summary>
    public enum SyncStatusState
    {
        SyncStarting,
        ApplicationSyncStarting,
        ApplicationSyncConnecting,
        ApplicationDataUploading,
        ApplicationDataUploadingDone,
        ApplicationDataUploadingAcknowledgementReceived,
        ApplicationDataDownloading,
        ApplicationDataDownloadingDone,
        ApplicationDataDownloadingAcknowledgementSent,
        ApplicationDataRollbackDownload,
        ApplicationSyncDisconnecting,
        ApplicationSyncDone,
        ApplicationSyncCanceled,
        ApplicationSyncError,

        STARTING_FILE_SYNC = ApplicationSyncStarting,
        UPLOADING_DATA = ApplicationDataUploading,
        UPLOAD_DATA_DONE = ApplicationDataUploadingDone,
        UPLOAD_ACK_RECEIVED = ApplicationDataUploadingAcknowledgementReceived,
        DOWNLOADING_DATA = ApplicationDataDownloading,
        DOWNLOAD_DATA_DONE = ApplicationDataDownloadingDone,
        DISCONNECTING = ApplicationSyncDisconnecting,
        SYNC_DONE = ApplicationSyncDone,
        SYNC_CANCELED = ApplicationSyncCanceled,

        COMPLETE = 100,
        ERROR,
        IN_PROCESS,
        INHERITANCE_EXTENDED_STRUCTURE_UPGRADED,
        INHERITANCE_STRUCTURE_UPGRADED,
        STANDBY,
        SYNC_COMPLETE,
        SYNC_CONFLICTS,
        SYNC_DATETIME,
        SYNC_DELETED_OPERATIONS_COMPLETE,
        SYNC_DELETED_OPERATIONS_STARTED,
        SYNC_DELETE_OPERATIONS_ERROR,
        SYNC_DELETE_OPERATIONS_FINISHED,
        SYNC_DELETE_OPERATIONS_IN_PROCESS,
        SYNC_DELETE_OPERATIONS_STARTED,
        SYNC_DELETE_OPERATIONS_STANDBY,
        SYNC_ERROR,
        SYNC_FAILED,
        SYNC_FATAL_ERROR,
        SYNC_FINISHED,
        SYNC_IN_PROCESS,
        SYNC_LOCAL_ERROR,
        SYNC_NETWORK_ERROR,
        SYNC_ROW_COUNT,
        SYNC_ROW_PER_SECOND,
        SYNC_RUNNING,
        SYNC_SESSION_TIMEOUT,
        SYNC_STANDBY,
        SYNC_STARTED,
        SYNC_START_SAVEPOINT,
        SYNC_STOP,
        SYNC_SUCCESS,
        SYNC_SYNCHRONIZING,
        SYNC_UPLOAD_ERROR
    }

    /// <summary>
    /// Row states a Query may be limited to (DynamicQuery tests each flag with a bitwise and).
    /// </summary>
    [Flags]
    public enum ObjectState
    {
        Inserted = 1,
        Updated = 2,
        Deleted = 4,
        Downloaded = 8,
        All = Inserted | Updated | Deleted | Downloaded
    }

    public enum SUPLoginStatus
    {
        SUPLoginPending
    }

    /// <summary>
    /// 1.2 name of the test operators; CompositeTest and AttributeTest store it as their int
    /// operator code.
    /// </summary>
    public enum TestType
    {
    }

    /// <summary>
    /// 1.2 name of the sort order; SortOrder stores it as its int order (SortOrder.ASCENDING,
    /// SortOrder.DESCENDING).
    /// </summary>
    public enum SortOrderType
    {
    }

    /// <summary>
    /// PIM store and operation named by PIM notifications (parsed by name, case-insensitively).
    /// </summary>
    public enum PimStore
    {
        PimContact,
        PimCalendar
    }

    public enum PimOperation
    {
        C,
        U,
        D
    }

    /// <summary>
    /// State of a queued SynchronizationRequest (SyncReqStatus) in the background sync: taken from
    /// the queue for the running sync, or aborted by the callback when it began. The values are
    /// SynchronizationRequest's ACTIVE and CANCELLED.
    /// </summary>
    public enum RequestStatus
    {
        REPLAYED = SynchronizationRequest.ACTIVE,
        BEGINABORTED = SynchronizationRequest.CANCELLED
    }
}
