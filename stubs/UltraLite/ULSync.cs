// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// the synchronization parameters, results and progress callbacks of the MobiLink sync client.
using System;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>Network protocol of the sync stream.</summary>
    public enum ULStreamType
    {
        TCPIP,
        HTTPS
    }

    /// <summary>Error reported by the sync stream; NONE after a sync that completed.</summary>
    public enum ULStreamErrorCode
    {
        NONE = 0,
        BAD_HTTP_STATUS_CODE,
        SECURE_HANDSHAKE_FAILED,
        CERTIFICATE_NOT_TRUSTED
    }

    /// <summary>States reported to a ULSyncProgressListener, in the order a sync passes them.</summary>
    public enum ULSyncProgressState
    {
        STATE_STARTING,
        STATE_CONNECTING,
        STATE_SENDING_HEADER,
        STATE_SENDING_TABLE,
        STATE_SENDING_DATA,
        STATE_FINISHING_UPLOAD,
        STATE_RECEIVING_UPLOAD_ACK,
        STATE_RECEIVING_TABLE,
        STATE_RECEIVING_DATA,
        STATE_COMMITTING_DOWNLOAD,
        STATE_SENDING_DOWNLOAD_ACK,
        STATE_DISCONNECTING,
        STATE_DONE,
        STATE_ERROR,
        STATE_CANCELLED,
        STATE_ROLLING_BACK_DOWNLOAD
    }

    /// <summary>Receives the progress of ULConnection.Synchronize; returning true cancels the sync.</summary>
    public interface ULSyncProgressListener
    {
        bool SyncProgressed(ULSyncProgressData data);
    }

    /// <summary>One progress report: the state, the table being sent or received, and the counts.</summary>
    public class ULSyncProgressData
    {
        public ULSyncProgressState State { get; internal set; }
        public string TableName { get; internal set; }
        public long ReceivedBytes { get; internal set; }
        public int ReceivedDeletes { get; internal set; }
        public int ReceivedInserts { get; internal set; }
        public int ReceivedUpdates { get; internal set; }
        public long SentBytes { get; internal set; }
        public int SentDeletes { get; internal set; }
        public int SentInserts { get; internal set; }
        public int SentUpdates { get; internal set; }
    }

    /// <summary>What the next Synchronize sends: user, stream, publications.</summary>
    public class ULSyncParms
    {
        public ULSyncParms()
        {
            Stream = ULStreamType.TCPIP;
        }

        public ULStreamType Stream { get; set; }
        public string Version { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string StreamParms { get; set; }
        /// <summary>Comma separated publication names; null or empty syncs every table.</summary>
        public string Publications { get; set; }
        public string[] AuthenticationParms { get; set; }
        public bool UploadOnly { get; set; }
        public string AdditionalParms { get; set; }
        public bool KeepPartialDownload { get; set; }
        public bool ResumePartialDownload { get; set; }
    }

    /// <summary>Outcome of the last Synchronize.</summary>
    public class ULSyncResult
    {
        public ULStreamErrorCode StreamErrorCode { get; internal set; }
        public int StreamErrorSystem { get; internal set; }
        public string StreamErrorParameters { get; internal set; }
        /// <summary>Authentication status: 1000 when the user was accepted.</summary>
        public int AuthValue { get; internal set; }
    }
}
