/*
 * Describes one synchronization request: the groups to sync, an integer status and mode, a caller
 * context and a status listener. The constants below name values for status and mode, which are
 * plain ints; the constructor and setters accept any int.
 */
using Sybase.Mobile.Framework;
using Sybase.Collections;

namespace Sybase.Persistence
{
	public class SynchronizationRequest
	{
        public const int INACTIVE = 0;
        public const int QUEUED = 1;
        public const int CANCELLED = 2;
        public const int ACTIVE = 3;

        public const int UPLOADONLYSYNC = 0;
        public const int FULLSYNC = 1;
        public const int ASYNCLASTDOWNLOAD = 2;

        private GenericList<ISynchronizationGroup> _syncGroups;
		private int _syncReqStatus;
		private int _syncReqMode;
		private object _userContext;
		private SyncStatusListener _syncStatusListener;

        /// <summary>
        /// Leaves status and mode at 0, which is INACTIVE and UPLOADONLYSYNC, and leaves the
        /// groups, context and listener null.
        /// </summary>
        public SynchronizationRequest() { }		
		
		/// <summary>
		/// The listener is not a constructor argument; it stays null until it is set through
		/// SyncStatusListener.
		/// </summary>
		public SynchronizationRequest(GenericList<ISynchronizationGroup> syncGroups, int syncReqStatus, int syncReqMode, object userContext)
		{
			_syncGroups = syncGroups;
			_syncReqStatus = syncReqStatus;
			_userContext = userContext;
			_syncReqMode = syncReqMode;
		}
		
		public GenericList<ISynchronizationGroup> SyncReqGroups
		{
			get
			{
                return _syncGroups;
            }
			set
			{
				_syncGroups = value;
			}
		}
		
		public int SyncReqStatus
		{
			get
			{
                return _syncReqStatus;
            }
			set
			{
				_syncReqStatus = value;
			}
		}
		
		public object Context
		{
			get
			{
                return _userContext;
            }
			set
			{
				_userContext = value;
			}
		}

		public int SyncReqMode
		{
			get
			{
                return _syncReqMode;
            }
			set
			{
				_syncReqMode = value;
			}
		}
		
		public SyncStatusListener SyncStatusListener
		{
			get
			{
                return _syncStatusListener;
            }
			set
			{
				_syncStatusListener = value;
			}
		}	
	}
}
