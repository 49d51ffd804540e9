/*
 * Carries the state of one synchronization: a status, a caller-supplied context object, any
 * exception, transfer counts in bytes and rows, and an error code and message. Every field has a
 * public getter and a setter with no checks, so callers fill it in piecemeal.
 */
using Sybase.Mobile.Framework;
using System;
using System.Runtime.CompilerServices;

namespace Sybase.Persistence
{
	public class SynchronizationContext
	{
		private SynchronizationStatus _syncStatus;

		/// <summary>
		/// Held as given and handed back unchanged through UserContext; this class never reads it.
		/// </summary>
		private Object _usercontext;

		private Exception _exception;


		/// <summary>
		/// The four counters and the error code start at zero and the error message at null;
		/// neither constructor sets them.
		/// </summary>
		private long _sentBytes;

		private long _sentRows;

		private long _receivedBytes;

		private long _receivedRows;

		private int _errorCode;

		private String _errorMessage;

		public SynchronizationContext()
		{
		
		}
	
	    /// <summary>
	    /// Sets only the status, user context and exception; the counters, error code and message
	    /// keep their defaults until they are assigned through the properties.
	    /// </summary>
	    public SynchronizationContext(SynchronizationStatus syncStatus, Object usercontext, Exception exception)
		{
			_syncStatus = syncStatus;
			_usercontext = usercontext;
			_exception = exception;
		}
	
	    public SynchronizationStatus Status
	    {
		    get
		    {
                return _syncStatus;
            }
		
		    set
		    {
			    _syncStatus = value;
                }
	    }
	
	    public Object UserContext
	    {
		    get
		    {
                return _usercontext;
            }
		
		    set
		    {
			    _usercontext = value;
                }
	    }

	    public Exception Exception
	    {
		    get
		    {
                return _exception;
            }
		
		    set
		    {
			    _exception = value;
		    }
	    }

	    public long SentBytes
	    {
		    get
		    {
                return _sentBytes;
            }
		
		    set
		    {
			    _sentBytes = value;
                }
	    }
	
	    public long ReceivedBytes
	    {
		    get
		    {
                return _receivedBytes;
            }
		
		    set
		    {
			    _receivedBytes = value;
                }
	    }
	
	    public long SentRows
	    {
		    get
		    {
                return _sentRows;
            }
		
		    set
		    {
			    _sentRows = value;
                }
	    } 
	
	    public long ReceivedRows
	    {
		    get
		    {
                return _receivedRows;
            }
		
		    set
		    {
			    _receivedRows = value;
                }
	    }
	
	    public int ErrorCode
	    {
		    get
		    {
                return _errorCode;
            }
		
		    set
		    {
			    _errorCode = value;
                }
	    }
	
	    public String ErrorMessage
	    {
		    get
		    {
                return _errorMessage;
            }
		
		    set
		    {
			    _errorMessage = value;
                }
	    }

	}

	
}
