using System;
using Sybase.Persistence;

namespace Sybase.UnwiredPlatform.Data
{
    #region ApplicationSyncStatusData
    /// <summary>
    /// An immutable snapshot of one synchronization's progress. Each counter is reset at the start
    /// of every synchronization.
    /// </summary>
    public sealed class ApplicationSyncStatusData
    {
        private SyncStatusState _statusState;
        private Profile _profile;
        private String[] _appNames;

        /// <summary>
        /// Byte totals are 64-bit so large transfers do not overflow; row counts are 32-bit.
        /// </summary>
        private Int64 _receivedBytes;
        private Int32 _receivedDeletes;
        private Int32 _receivedInserts;
        private Int32 _receivedUpdates;

        private Int64 _sentBytes;
        private Int32 _sentDeletes;
        private Int32 _sentInserts;
        private Int32 _sentUpdates;

        internal ApplicationSyncStatusData(SyncStatusState syncStatusState, Profile profile, String[] applicationNames,
            Int64 receivedBytes, Int32 receivedDeletes, Int32 receivedInserts, Int32 receivedUpdates,
            Int64 sentBytes, Int32 sentDeletes, Int32 sentInserts, Int32 sentUpdates)
        {
            _statusState = syncStatusState;
            _profile = profile;
            // The array is stored as given and ApplicationNames returns that same array, so later
            // changes to it are seen through this object.
            _appNames = applicationNames;
            _receivedBytes = receivedBytes;
            _receivedDeletes = receivedDeletes;
            _receivedInserts = receivedInserts;
            _receivedUpdates = receivedUpdates;
            _sentBytes = sentBytes;
            _sentDeletes = sentDeletes;
            _sentInserts = sentInserts;
            _sentUpdates = sentUpdates;
        }

        /// <summary>
        /// The synchronization state the counters below belong to.
        /// </summary>
        public SyncStatusState State
        {
            get { return _statusState; }
        }
        /// <summary>
        /// Returns profile 
        /// </summary>
        public Profile Profile
        {
            get { return _profile; }
        }

        /// <summary>
        /// Returns array of application names passed to the DmlOffline Object.Synchronize() method
        /// </summary>
        public String[] ApplicationNames
        {
            get { return _appNames; }
        }

        /// <summary>
        /// Returns number of bytes that have been downloaded during synchronization.  Reset 
        /// at the beginning of a synchronization.
        /// </summary>
        public Int64 ReceivedBytes
        {
            get { return _receivedBytes; }
        }

        /// <summary>
        /// Returns number of records that have been deleted on the device during synchronization.  Reset 
        /// at the beginning of a synchronization.
        /// </summary>
        public Int32 ReceivedDeletes
        {
            get { return _receivedDeletes; }
        }

        /// <summary>
        /// Returns number of records that have been inserted in the device during synchronization.  Reset 
        /// at the beginning of a synchronization.
        /// </summary>
        public Int32 ReceivedInserts
        {
            get { return _receivedInserts; }
        }

        /// <summary>
        /// Returns number of records that have been updated on the device during synchronization.  Reset 
        /// at the beginning of a synchronization.
        /// </summary>
        public Int32 ReceivedUpdates
        {
            get { return _receivedUpdates; }
        }

        /// <summary>
        /// Returns number of bytes that have been uploaded during synchronization.  Reset 
        /// at the beginning of a synchronization.
        /// </summary>
        public Int64 SentBytes
        {
            get { return _sentBytes; }
        }

        /// <summary>
        /// Returns number of records that have been deleted on the back end datasource during synchronization.  Reset 
        /// at the beginning of a synchronization.
        /// </summary>
        public Int32 SentDeletes
        {
            get { return _sentDeletes; }
        }

        /// <summary>
        /// Returns number of records that have been inserted on the back end datasource during synchronization.  Reset 
        /// at the beginning of a synchronization.
        /// </summary>
        public Int32 SentInserts
        {
            get { return _sentInserts; }
        }

        /// <summary>
        /// Returns number of records that have been updated on the back end datasource during synchronization.  Reset 
        /// at the beginning of a synchronization.
        /// </summary>
        public Int32 SentUpdates
        {
            get { return _sentUpdates; }
        }
    }
    #endregion
}
