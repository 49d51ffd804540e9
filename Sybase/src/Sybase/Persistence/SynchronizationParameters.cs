/*
 * Collects the settings for one synchronization call: a connection, a name array, a push
 * configuration, a status listener and three flags. Setters store values without checks, except
 * that the UploadOnly and DownloadOnly setters keep the two direction flags from both being true.
 */
using Sybase.Mobile.Framework;
namespace Sybase.Persistence
{
    public sealed class SynchronizationParameters
    {
        private Connection _conn;

	    /// <summary>
	    /// Reference settings start null until assigned.
	    /// </summary>
	    private string[] _mobNames = null;
        private PushConfiguration _pushSyncInfo = null;
        private SyncStatusListener _syncListener = null;
	    private bool _uploadOnly = false;
	    private bool _downloadOnly = false;
	    /// <summary>
	    /// A new instance has playback on and neither direction flag set. For example, setting
	    /// UploadOnly to true and then DownloadOnly to true leaves only DownloadOnly true.
	    /// </summary>
	    private bool _doPlayback = true;

        public SynchronizationParameters()
        {

        }

	    public Connection Connection
	    {
		    get
		    {
                return _conn;
            }
		
		    set
		    {
			    _conn = value;
		    }
	    }

	    /// <summary>
	    /// Returns and stores the array itself, so later changes to the caller's array show through
	    /// here.
	    /// </summary>
	    public string[] WELRANONames
	    {
		    get
		    {
                return _mobNames;
            }
		
		    set
		    {
			    _mobNames = value;
                }
	    }

	    public PushConfiguration PushConfiguration
        {
		    get
		    {
                return _pushSyncInfo;
        }

		    set
		    {
			    _pushSyncInfo = value;
		    }
	    }

	    public bool DoPlayback
	    {
		    get
		    {
                return _doPlayback;
            }
		
		    set
		    {
			    _doPlayback = value;
                }
	    }

	    public SyncStatusListener SyncStatusListener
	    {
		    get
		    {
                return _syncListener;
            }
		
		    set
		    {
			    _syncListener = value;
                }
	    }

	    public bool UploadOnly
	    {
		    get
		    {
                return _uploadOnly;
                }

        // Turning UploadOnly on clears DownloadOnly, so the two are never both true; assigning
        // false leaves the other flag as it was.
        set
        {
            _uploadOnly = value;
            _downloadOnly = _downloadOnly && !value;
            }
	    }

	    public bool DownloadOnly
	    {
		    get
		    {
                return _downloadOnly;
                }

        // Turning DownloadOnly on clears UploadOnly, mirroring the UploadOnly setter, so the
        // last flag turned on wins.
        set
        {
            _downloadOnly = value;
            _uploadOnly = _uploadOnly && !value;
        }
    }
}
}
