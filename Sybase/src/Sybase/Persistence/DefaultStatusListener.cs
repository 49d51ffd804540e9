/*
 * Receives per-object sync progress and copies byte and row totals into a SynchronizationContext.
 * It then hands the report to an optional user listener and returns that listener's answer.
 * Without a user listener, it logs a summary at VERBOSE level or above and returns false.
 */
using System;
using Sybase.Mobile.Util.APITrace;

namespace Sybase.Persistence
{
    /**
     * @hidden
     */
    public class DefaultStatusListener : SyncStatusListener
    {

       /// <summary>
       /// Either field may be null; each use below checks for null first.
       /// </summary>
       SynchronizationContext _syncContext;
       SyncStatusListener _userListener;
        public DefaultStatusListener(SynchronizationContext syncContext)
        {
            _syncContext = syncContext;
        }

        public DefaultStatusListener(SynchronizationContext syncContext, SyncStatusListener userListener)
        {
            _syncContext = syncContext;
            _userListener = userListener;
        }

        public bool ObjectSyncStatus(ObjectSyncStatusData statusData)
        {
            if (_syncContext != null)
            {
                _syncContext.ReceivedBytes = statusData.ReceivedBytes;
                // Rows are the sum of deletes, updates and inserts; for example, 3 + 5 + 2 gives
                // ReceivedRows = 10. Each report overwrites the previous totals instead of adding
                // to them.
                _syncContext.ReceivedRows = statusData.ReceivedDeletes + statusData.ReceivedUpdates + statusData.ReceivedInserts;
                _syncContext.SentBytes = statusData.SentBytes;
                _syncContext.SentRows = statusData.SentDeletes + statusData.SentInserts + statusData.SentUpdates;
            }
            if (_userListener != null)
            {
                // Returning here skips the VERBOSE log, so a user listener fully replaces the
                // default logging.
                return _userListener.ObjectSyncStatus(statusData);
            }

            if (APITrace.MocaLogLevel >= (int)Mobile.Application.LogLevel.VERBOSE)
            {
                String infoMessage = "Detail Sync Status [current WELRANO=" + statusData.CurrentWELRANO + "|uploaded rows count=" + (statusData.SentDeletes + statusData.SentInserts + statusData.SentUpdates) + "|downloaded rows count=" + (statusData.ReceivedDeletes + statusData.ReceivedUpdates + statusData.ReceivedInserts) + "]";
                APITrace.Log(infoMessage);
            }
            return false;
        }
    }
}
