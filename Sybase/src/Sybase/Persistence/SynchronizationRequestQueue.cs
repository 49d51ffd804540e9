/*
 * A first-in, first-out queue of synchronization requests shared between threads. One lock guards
 * the list and both flags. An auto-reset event wakes a thread blocked in Peek when a request
 * arrives in an empty queue or when the queue is thawed. Peek waits without removing anything;
 * Dequeue removes the oldest request and never waits.
 */
using Sybase.Mobile.Framework;
using System;
using System.Threading;
using System.Collections.Generic;
using Sybase.Collections;

namespace Sybase.Persistence
{
	public class SynchronizationRequestQueue
	{
        private GenericList<SynchronizationRequest> _reqQueue;

		private Object _queueLock;

        private AutoResetEvent _event;
		
		private bool _freezed;
		
		private bool _runResumedSync;

        public SynchronizationRequestQueue()
        {
		    _reqQueue = new GenericList<SynchronizationRequest>();

			_queueLock = new Object();

		    _event = new AutoResetEvent(false);

		    _freezed = false;

		    _runResumedSync = false;
		}

	    public void Freeze() {
		    lock(_queueLock)
		    {
			    _freezed = true;
		    }
		
	    }
	
	    public void Thaw()
	    {
		    lock(_queueLock)
		    {
			    _freezed = false;
		    }
		
		    // restore the event
		    _event.Set();
	    }
	
	    public bool Freezed
	    {
		    get
		    {
                bool value;
			    lock(_queueLock)
			    {
				    value = _freezed;
			    }
			    return value;
		    }
	    }
	
	    public bool RunResumedSync
	    {
		    get
		    {
                bool value;
			    lock(_queueLock)
			    {
				    value = _runResumedSync;
			    }
			    return value;
            }
		
		    set
		    {
			    lock(_queueLock)
			    {
				    _runResumedSync = value;
                    }
		    }
	    }

	    public void Enqueue(SynchronizationRequest request)
	    {
		    bool signalEvent = false;
		    lock(_queueLock)
		    {
			    _reqQueue.Add(request);
			
			    // The event is set only when the queue goes from empty to one item. With items
			    // already queued, Peek finds them before it would wait, and an auto-reset event
			    // stays set until one wait consumes it, so an early Set is not lost.
			    if(_reqQueue.Size()==1)
			    {
				    signalEvent = true;
			    }
		    }
		    if (signalEvent)
			    // restore the event
			    _event.Set();
	    }

	    public SynchronizationRequest Dequeue()
		{
			SynchronizationRequest sreq = null;
		    lock(_queueLock)
		    {
			    // Returns null when the queue is empty.
			    if(_reqQueue.Size()>0)
			    {
					sreq = _reqQueue.Item(0);
				    _reqQueue.RemoveAt(0);
			    }

				return sreq;
			}
		}
	
	    public bool Peek()
	    {
            bool val;
		    
            // Loops until the queue is unfrozen and non-empty, waiting on the event between checks
            // outside the lock. A set RunResumedSync returns true at once, even when the queue is
            // frozen or empty. The method only ever returns true.
            while (true)
		    {
			    bool block = false;
			    lock(_queueLock)
			    {
				    if(_runResumedSync)
					    return true;

				    if(Freezed || _reqQueue.Size()==0)
				    {
					    block = true;
				    }
				    else
				    {
                        val = true;
					    break;
				    }
		    }
		
			    if(block)
			    {
				    _event.WaitOne();
				    block = false;
			    }
		    }
		    return val;
	    }
	
	    /// <summary>
	    /// Size and GetEnumerator do not take the queue lock.
	    /// </summary>
	    public int Size()
	    {
		    return _reqQueue.Size();
	    }
	
	    public void Clear()
	    {
		    lock(_queueLock)
		    {
			    _reqQueue.Clear();
		    }
	    }
	
	    /// <summary>
	    /// Appends a snapshot of the queued requests to the caller's list, leaving the queue itself
	    /// untouched.
	    /// </summary>
	    public void CopyRequestsTo(GenericList<SynchronizationRequest> collection)
	    {
		    lock(_queueLock)
		    {
			    collection.AddRange(_reqQueue);
		    }
	    }
	
	    public IEnumerator<SynchronizationRequest> GetEnumerator()
	    {
		    return _reqQueue.GetEnumerator();
		}
	}
}
