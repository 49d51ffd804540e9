using System;
using System.Collections;
using iAnywhere.Data.UltraLite;
using Sybase.Persistence;

namespace com.sybase.afx.db
{
    /// <summary>
	/// SyncProgressListener which will be used to collect sync counters in the SyncStatusData
	/// received by the SyncStatusListener. For fast synchronization, the SyncStatusData will
	/// be received only once per tableName.
	/// </summary>
	public class DefaultSyncListener : ULSyncProgressListener
	{
		// SyncStatusListener
		SyncStatusListener syncStatusListener;

		//name of the MBOs for this sync, used for synch status info
		String[] welranoNames = null;
        	String currentWELRANO = null;
        	Hashtable tableWELRANOMap = null;
		Connection connection;

        	long _pubReceivedBytes;
		public long TotalReceivedBytes { get { return _totalReceivedBytes; } }

		//Counters used to compute sync statistics for the current publication
        	int _pubReceivedDeletes;
        	int _pubReceivedInserts;
        	int _pubReceivedUpdates;
        	long _pubSentBytes;
        	int _pubSentDeletes;
        	int _pubSentInserts;
        	int _pubSentUpdates;

		/// <summary>
		/// Used to cumulate bytes across all publications
		/// </summary>
		long _totalReceivedBytes;

		/// <summary>
		/// Used to cumulate rows across all publications
		/// </summary>
                int _totalReceivedDeletes;
		public int TotalReceivedDeletes { get { return _totalReceivedDeletes; } }
		public int TotalReceivedUpdates { get { return _totalReceivedUpdates; } }
		public int TotalReceivedInserts { get { return _totalReceivedInserts; } }
		public long TotalReceivedRowCount {  get { return _totalReceivedDeletes + _totalReceivedUpdates + _totalReceivedInserts;} }

                int _totalReceivedInserts;
                int _totalReceivedUpdates;

		long _totalSentBytes;
		public long TotalSentBytes { get { return _totalSentBytes; } }
		public int TotalSentDeletes { get { return _totalSentDeletes; } }
		public int TotalSentInserts { get { return _totalSentInserts; } }
		public int TotalSentUpdates { get { return _totalSentUpdates; } }
		public long TotalSentRowCount { get { return _totalSentDeletes + _totalSentInserts + _totalSentUpdates;} }

                int _totalSentDeletes;
                int _totalSentInserts;
                int _totalSentUpdates;

		public DefaultSyncListener( SyncStatusListener syncStatusListener, Connection connection,
				String[] welranoNames, Hashtable tableWELRANOMap )
		{
                    // Every status event goes through a DefaultStatusListener built on a new
                    // SynchronizationContext.
                    this.syncStatusListener = new DefaultStatusListener(new SynchronizationContext(), syncStatusListener);
			this.welranoNames = welranoNames;
			this.tableWELRANOMap = tableWELRANOMap;
			this.connection = connection;
		}
		#region CALLBACK
		
		/// <summary>
		/// Returning the value of the status listener lets it decide how the sync proceeds; an
		/// unknown state returns false without updating counters.
		/// </summary>
		public bool SyncProgressed(iAnywhere.Data.UltraLite.ULSyncProgressData data)
		{
			{
				// The WELRANO name is kept from the last callback that named a table; a table missing
				// from the map sets it to null. A null tableWELRANOMap throws when a table name
				// arrives.
				String tableName = data.TableName;
				if (tableName != null)
					currentWELRANO = (String)tableWELRANOMap[tableName];
			}

			// Only a fallback; every handled case overwrites it and the default returns.
			SyncStatusState state = SyncStatusState.SyncStarting;
			switch (data.State)
			{

			case ULSyncProgressState.STATE_CANCELLED:
				state = SyncStatusState.ApplicationSyncCanceled;
				break;

			case ULSyncProgressState.STATE_COMMITTING_DOWNLOAD:
				state = SyncStatusState.ApplicationDataDownloadingDone;
				break;

			case ULSyncProgressState.STATE_CONNECTING:
				state = SyncStatusState.ApplicationSyncConnecting;
				break;

			case ULSyncProgressState.STATE_DISCONNECTING:
				state = SyncStatusState.ApplicationSyncDisconnecting;
				break;

			case ULSyncProgressState.STATE_DONE:
				state = SyncStatusState.ApplicationSyncDone;
				break;

			case ULSyncProgressState.STATE_ERROR:
				state = SyncStatusState.ApplicationSyncError;
				break;

			case ULSyncProgressState.STATE_FINISHING_UPLOAD:
				state = SyncStatusState.ApplicationDataUploadingDone;
				break;

			case ULSyncProgressState.STATE_RECEIVING_DATA:
				state = SyncStatusState.ApplicationDataDownloading;
				break;

			// Several UltraLite states map to the same status: receiving states to downloading,
			// sending states to uploading.
			case ULSyncProgressState.STATE_RECEIVING_TABLE:
				state = SyncStatusState.ApplicationDataDownloading;
				break;

			case ULSyncProgressState.STATE_RECEIVING_UPLOAD_ACK:
				state = SyncStatusState.ApplicationDataUploadingAcknowledgementReceived;
				break;

			case ULSyncProgressState.STATE_ROLLING_BACK_DOWNLOAD:
				state = SyncStatusState.ApplicationDataRollbackDownload;
				break;

			case ULSyncProgressState.STATE_SENDING_DATA:
				state = SyncStatusState.ApplicationDataUploading;
				break;

			case ULSyncProgressState.STATE_SENDING_DOWNLOAD_ACK:
				state = SyncStatusState.ApplicationDataDownloadingAcknowledgementSent;
				break;

			case ULSyncProgressState.STATE_SENDING_HEADER:
				state = SyncStatusState.ApplicationDataUploading;
				break;

			case ULSyncProgressState.STATE_SENDING_TABLE:
				state = SyncStatusState.ApplicationDataUploading;
				break;

			case ULSyncProgressState.STATE_STARTING:
				state = SyncStatusState.ApplicationSyncStarting;
				break;

			default:
				return false;

			}

			// The per-publication values are the counts reported by this callback.
			_pubReceivedBytes = data.ReceivedBytes;
			_pubReceivedDeletes = data.ReceivedDeletes;
			_pubReceivedInserts = data.ReceivedInserts;
			_pubReceivedUpdates = data.ReceivedUpdates;
			_pubSentBytes = data.SentBytes;
			_pubSentDeletes = data.SentDeletes;
			_pubSentInserts = data.SentInserts;
			_pubSentUpdates = data.SentUpdates;

			// Totals take each callback's counts, which already accumulate over the sync; e.g. 10
			// bytes reported on two callbacks give 10.
			_totalReceivedBytes = _pubReceivedBytes;
			_totalReceivedDeletes = _pubReceivedDeletes;
			_totalReceivedInserts = _pubReceivedInserts;
			_totalReceivedUpdates = _pubReceivedUpdates;
			_totalSentBytes = _pubSentBytes;
			_totalSentDeletes = _pubSentDeletes;
			_totalSentInserts = _pubSentInserts;
			_totalSentUpdates = _pubSentUpdates;
			
			// The event carries the values of this callback, not the running totals.
			return syncStatusListener.ObjectSyncStatus(new ObjectSyncStatusData(state, connection, currentWELRANO,
					welranoNames, _pubReceivedBytes, _pubReceivedDeletes, _pubReceivedInserts, _pubReceivedUpdates,
					_pubSentBytes, _pubSentDeletes, _pubSentInserts, _pubSentUpdates));
		}
		#endregion
	}
}
