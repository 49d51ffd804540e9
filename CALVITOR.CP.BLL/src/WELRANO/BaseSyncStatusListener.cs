/*
 * Receives sync progress callbacks, and for each one measures the time since the previous callback
 * (or since construction) and builds a one-line status text for the reported state. Start is the
 * only shared state: every call reads it and then resets it to the current time. Each measured
 * interval therefore covers only the gap between two consecutive callbacks. ObjectSyncStatus is
 * virtual so subclasses can replace the reporting, and this version returns false on every path.
 */
using CALVITOR.CP.BLL;
using Sybase.Persistence;
using System.Windows;

namespace CALVITOR.CP.BLL.WELRANO {

    public class BaseSyncStatusListener: SyncStatusListener {

        /// <summary>
        /// Tick count, in 100-nanosecond units, of the last callback, or of construction before the
        /// first callback.
        /// </summary>
        long Start;

        public BaseSyncStatusListener() {
            Start = System.DateTime.Now.Ticks;
        }

        
        public virtual bool ObjectSyncStatus(ObjectSyncStatusData statusData) {

            long curTime = System.DateTime.Now.Ticks;
            // Elapsed ticks since the previous reading; callbacks 1.5 seconds apart give
            // 15,000,000. Start moves forward on the next line, so consecutive intervals never
            // overlap.
            long partialTime = curTime - Start;
            Start = curTime;

            // Respond to sync state messages
            switch (statusData.State) {
                case SyncStatusState.UPLOADING_DATA:
                {
                    // Upload and download progress texts add the current item plus sent and
                    // received byte counts, shown as S>sent R<received, for example S>2048 R<128.
                    string statusText = "Data uploading [" + partialTime + "]. " + statusData.CurrentWELRANO + ": (S>" + statusData.SentBytes + " R<" + statusData.ReceivedBytes + ")";
                    break;

                }
                case SyncStatusState.UPLOAD_DATA_DONE:
                {
                    string statusText = "Data uploading done [" + partialTime + "]." + statusData.CurrentWELRANO + ": (S>" + statusData.SentBytes + " R<" + statusData.ReceivedBytes + ")";
                    break;

                }
                case SyncStatusState.UPLOAD_ACK_RECEIVED:
                {
                    // The acknowledgement and done texts carry only the interval, without item or
                    // byte counts.
                    string statusText = "Data uploading acknowledgement received ACK [" + partialTime + "].";
                    break;

                }
                case SyncStatusState.DOWNLOADING_DATA:
                {
                    string statusText = "Data downloading [" + partialTime + "]. " + statusData.CurrentWELRANO + ": (S>" + statusData.SentBytes + " R<" + statusData.ReceivedBytes + ")";
                    break;

                }
                case SyncStatusState.DOWNLOAD_DATA_DONE:
                {
                    string statusText = "Data downloading done [" + partialTime + "].";
                    break;

                }

                case SyncStatusState.DISCONNECTING:
                {
                    string statusText = "Sync disconnecting [" + partialTime + "].";
                    break;

                }

                case SyncStatusState.SYNC_DONE:
                {
                    string statusText = "Sync done [" + partialTime + "].";
                    break;

                }
                case SyncStatusState.SYNC_CANCELED:
                {
                    string statusText = "Sync canceled [" + partialTime + "].";
                    break;

                }
                case SyncStatusState.STARTING_FILE_SYNC:
                {
                    string statusText = "File sync starting [" + partialTime + "].";
                    break;

                }
                default:
                {
                    // Any state without its own case lands here and is shown by its raw enum value
                    // followed by the interval.
                    string statusText = "STATE" + statusData.State + "[" + partialTime + "]";
                    break;

                }
            }
            return false;

        }

     }
}
