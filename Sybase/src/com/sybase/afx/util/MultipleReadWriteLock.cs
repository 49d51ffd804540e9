/*
 * Limits how many threads hold a payload at once, up to the provider's GetMaxDbConnections count.
 * Read and write requests take the same path, so this is a reentrant counting lock rather than a
 * reader-writer lock. A thread that already holds a payload gets the same one back with its usage
 * count raised. When every slot is taken, the caller's LockThreadInfo joins a FIFO queue and the
 * thread blocks on its AutoResetEvent until ReleaseLock hands it a freed slot. LockThreadInfo
 * records are recycled through a static pool guarded by its own lock.
 */
namespace com.sybase.afx.util {
	using System;
	using System.Collections.Generic;
	using System.Threading;

	using Sybase.Collections;
	using Sybase.Persistence;

   	public class LockThreadInfo {

		private const int						POOL_INITCAP	= 10;

		internal int							lockType; // read or write							
		internal int 							associatedThreadId;
		internal object 						payload;
		private	AutoResetEvent 					arEvent;
		internal int 							usageCount		= 1;
		internal bool							alreadyNotified;
		/// <summary>
		/// Shared by all lock instances. Ten records are created at type start-up; more are made on
		/// demand when the pool is empty, and Free adds every record back, so the pool can grow.
		/// </summary>
		private static List<LockThreadInfo>	pool			= new List<LockThreadInfo>(POOL_INITCAP);

		static LockThreadInfo() {
			for(var i = 0; i < POOL_INITCAP; i++){
				pool.Add(new LockThreadInfo());
			}
		}
	
		internal LockThreadInfo() {
			arEvent	= new AutoResetEvent(false);
		}

		internal void Wait() {
			arEvent.WaitOne();
		}

		internal void Set() {
			arEvent.Set();
		}

		internal static LockThreadInfo Allocate(int lockType) 
		{
		    lock(pool) 
		    {
                LockThreadInfo result = null;
		    	if(pool.Count > 0) 
		    	{
		        	result = pool[0];
		        	pool.RemoveAt(0);
		    	} 
    			else 
    			{
    				result = new LockThreadInfo();
    			}
    			result.lockType = lockType;
    			result.associatedThreadId = Thread.CurrentThread.ManagedThreadId;
    			result.payload = null;
    			result.usageCount = 1;
    			result.alreadyNotified = false;
    			// Every field and the event are reset here so nothing carries over from the
    			// record's previous owner.
    			result.arEvent.Reset();
    			
    			return result;
	    	}
		}

		internal static void Free(LockThreadInfo lti) 
		{
		    lti.payload = null;
		    lock(pool) 
		    {
		        pool.Add(lti);
		    }
		}
	}
	
   	public class MultipleReadWriteLock : ReadWriteLock {

		private List<LockThreadInfo>					mWaitQueue;
		private Dictionary<int, LockThreadInfo>				mGrantedMap;
		private PayloadProvider									mPayloadProvider;
		private int												mMaxPayloads;
		
		public MultipleReadWriteLock(PayloadProvider plp) {
			mPayloadProvider	= plp;
			mMaxPayloads		= plp.GetMaxDbConnections();
			mWaitQueue			= new List<LockThreadInfo>(5);
			mGrantedMap			= new Dictionary<int, LockThreadInfo>(mMaxPayloads);
		}
		
		public override object AcquireReadLock() {
		 	return AcquireLock();
		}

		public override object AcquireWriteLock() {
		 	return AcquireLock();
		}
		
		private object AcquireLock() {

			LockThreadInfo	lti = null;

			lock(this) {
				int threadId = Thread.CurrentThread.ManagedThreadId;
				if(mGrantedMap.ContainsKey(threadId)) {
					LockThreadInfo lt = mGrantedMap[threadId];
					lt.usageCount ++;
					return lt.payload;
				}
				lti	= LockThreadInfo.Allocate(1);

				if(HasPayloadAvailable()) {
					lti.payload = mPayloadProvider.AcquirePayload();
					if(lti.payload == null) {
						throw new SystemException("ReadWriteLock: payload provider failed to provide payload");
					}
					mGrantedMap.Add(threadId, lti);
					return lti.payload;
				} else {
					mWaitQueue.Add(lti);
				}
		 	}
			// The wait happens outside the monitor so that ReleaseLock can run. If the slot is
			// granted and the event set before this call, the AutoResetEvent stays signalled and
			// WaitOne returns at once.
			lti.Wait();
		 	return lti.payload;
		}
	
		public override void ReleaseLock() {
			lock(this) {
				int threadId = Thread.CurrentThread.ManagedThreadId;
				if(!mGrantedMap.ContainsKey(threadId)) {
					throw new SystemException("ReadWriteLock: releasing lock on the thread that has not been granted a lock.");
				}

				LockThreadInfo lt = mGrantedMap[threadId];
				lt.usageCount --;
				if(lt.usageCount == 0)
				{
					mPayloadProvider.ReleasePayload(lt.payload);
					LockThreadInfo.Free(lt);
					// The entry is removed before CheckWaitQueue so that HasPayloadAvailable
					// counts the freed slot.
					mGrantedMap.Remove(threadId);
					CheckWaitQueue();
				}
			}
		}

		public override void ClearPayload() {
			lock(this) {
				mPayloadProvider.ClearPayload();
			}
		}
			
		public override Sybase.Persistence.ConnectionProfile GetConnectionProfile()	{
			return mPayloadProvider.GetConnectionProfile();
		}

	// total number allowed isn't exceeded
		private bool HasPayloadAvailable() {
			// With a maximum of 0 this is never true, so every new caller is queued.
			return ((mMaxPayloads) > mGrantedMap.Count);
		}
		
		private void CheckWaitQueue()
		{
            var i = 0;
            while(mWaitQueue.Count > i)
            {
                if(!HasPayloadAvailable()) 
                	return;
                // The head of the queue is granted first. The map is keyed by the waiter's own
                // thread id so its later ReleaseLock finds the entry. The index stays 0, so the
                // loop ends when the queue empties or the slots run out.
                LockThreadInfo lti = mWaitQueue[0];
                mWaitQueue.RemoveAt(0);
                lti.payload = mPayloadProvider.AcquirePayload();
                mGrantedMap.Add(lti.associatedThreadId, lti);
				lti.Set();
            }
		}
	}
}
