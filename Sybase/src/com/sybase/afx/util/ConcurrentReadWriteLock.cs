/*
 * Hands out payloads from a PayloadProvider under read and write locks, and caps the payloads in
 * use at the provider's GetMaxDbConnections. Each thread, keyed by ManagedThreadId, owns one
 * payload while it holds a lock, either as an entry in mReaderMap or as the single mWriteThread.
 * Nested acquires on the same thread return the same payload and raise usageCount. ReleaseLock
 * lowers the count and, at zero, returns the payload and calls CheckWaitQueue to wake queued
 * threads. All state changes happen under lock(this), and blocked threads wait outside it. A write
 * lock excludes other writers only; readers are admitted alongside a writer whenever the cap
 * allows.
 */
using System;
using System.Threading;
using System.Diagnostics;
using Sybase.Persistence;

namespace com.sybase.afx.util
{
      /// <summary>
      /// Use to balance payload between multiple Thread.
      /// </summary>
      public class ConcurrentReadWriteLock : ReadWriteLock
      {
            //
            // wait queue
            //
            private System.Collections.Generic.List<LockThreadInfo> mWaitQueue;

            //
            // reader map : <Thread.CurrentThread.ManagedThreadId, LockThreadInfo>
            //
            private System.Collections.Generic.Dictionary<int, LockThreadInfo> mReaderMap;

            /// <summary>
            /// Null when no thread holds the write lock; at most one thread holds it at a time.
            /// </summary>
            private LockThreadInfo mWriteThread;
            private PayloadProvider mPayloadProvider;
            /// <summary>
            /// Caps the writer plus reader count; read once, at construction.
            /// </summary>
            private int mMaxPayloads;

            public ConcurrentReadWriteLock(PayloadProvider plp)
            {
                  mPayloadProvider = plp;
                  mMaxPayloads = plp.GetMaxDbConnections();

                  mWaitQueue = new System.Collections.Generic.List<LockThreadInfo>(mMaxPayloads);
                  mReaderMap = new System.Collections.Generic.Dictionary<int, LockThreadInfo>(mMaxPayloads);
            }

            /// <summary>
            /// if already has writelock thread then
            ///    return writelock thread ownned payload;
            /// if already has to readerMap then
            ///    return it's payload;
            /// if a payload is free then
            ///    return it;
            /// if busy then wait in the queue .
            ///    then return it's payload;
            /// </summary>
            /// <returns></returns>
            public override object AcquireReadLock()
            {
                  LockThreadInfo li = null;
                  lock (this)
                  {
                        int id;
                        id = Thread.CurrentThread.ManagedThreadId;

                        // A thread holding the write lock gets its own payload back and counts one
                        // more use of the write lock, so one more ReleaseLock must follow.
                        if (mWriteThread != null
                            && id == mWriteThread.associatedThreadId)
                        {
                              mWriteThread.usageCount++;
                              return mWriteThread.payload;
                        }
                        else if (mReaderMap.ContainsKey(id))
                        {
                              LockThreadInfo raderInfo = mReaderMap[id];
                              raderInfo.usageCount++;
                              return raderInfo.payload;
                        }
                        else
                        {
                              li = LockThreadInfo.Allocate(READ_LOCK);
                              // A payload is granted at once only when the cap allows, and the
                              // assert records that nothing is queued then. Otherwise the request
                              // joins the end of the queue.
                              if (HasPayloadAvailable())
                              {
                                    Debug.Assert(mWaitQueue.Count == 0);
                                    li.payload = mPayloadProvider.AcquirePayload();
                                    if (li.payload == null)
                                          throw new SystemException("ReadWriteLock: payload provider failed to provide payload");

                                    mReaderMap.Add(id, li);
                                    return li.payload;
                              }
                              mWaitQueue.Add(li);
                        }
                  }
                  // Blocks outside lock(this) so ReleaseLock can run on other threads;
                  // CheckWaitQueue sets li.payload before signalling.
                  li.Wait();
                  return li.payload;
            }

            public override object AcquireWriteLock()
            {
                  LockThreadInfo li = null;
                  lock (this)
                  {
                        int id;
                        id = Thread.CurrentThread.ManagedThreadId;
                        // If another thread holds the write lock, the request queues even when
                        // payloads are free.
                        if (mWriteThread != null)
                        {
                              if (id == mWriteThread.associatedThreadId)             // WRITE_LOCK begats WRITE_LOCK
                              {
                                    mWriteThread.usageCount++;
                                    return mWriteThread.payload;
                              }
                              li = LockThreadInfo.Allocate(WRITE_LOCK);
                              mWaitQueue.Add(li);
                        }
                        else
                        {
                              // A thread holding only a read lock cannot take the write lock; it
                              // must release first.
                              if (mReaderMap.ContainsKey(id))                        // READ_LOCK to WRITE_LOCK
                                    throw new UnsupportedLockTypeException("An upgrade lock is not supported.");
                              else
                              {
                                    li = LockThreadInfo.Allocate(WRITE_LOCK);
                                    if (HasPayloadAvailable())
                                    {
                                          Debug.Assert(mWaitQueue.Count == 0);
                                          li.payload = mPayloadProvider.AcquirePayload();
                                          if (li.payload == null)
                                                throw new SystemException("ReadWriteLock: payload provider failed to provide payload");

                                          mWriteThread = li;
                                          return li.payload;
                                    }
                                    mWaitQueue.Add(li);
                              }
                        }
                  }
                  li.Wait();
                  return li.payload;
            }

            public override void ReleaseLock()
            {
                  lock (this)
                  {
                        LockThreadInfo liinfo;
                        int id;
                        id = Thread.CurrentThread.ManagedThreadId;

                        // The write holder is checked first, so reads taken through a write lock
                        // are released against the write count.
                        if (mWriteThread != null && id == mWriteThread.associatedThreadId)
                        {
                              if (--mWriteThread.usageCount == 0)
                              {
                                    // The payload goes back and the slot is cleared before
                                    // CheckWaitQueue, so the freed slot counts as available when
                                    // waiters are scanned.
                                    mPayloadProvider.ReleasePayload(mWriteThread.payload);

                                    LockThreadInfo.Free(mWriteThread);
                                    mWriteThread = null;
                                    CheckWaitQueue();
                              }
                        }
                        else if (mReaderMap.ContainsKey(id))
                        {
                              liinfo = mReaderMap[id];
                              if (--liinfo.usageCount == 0)
                              {
                                    mPayloadProvider.ReleasePayload(liinfo.payload);

                                    LockThreadInfo.Free(liinfo);
                                    mReaderMap.Remove(id);
                                    CheckWaitQueue();
                              }
                        }
                        else
                        {
                              // Thrown when this thread holds no lock, including a release beyond
                              // its acquires.
                              throw new SystemException("ReadWriteLock: releasing lock on the thread that has not been granted a lock.");
                        }
                  }
            }

            /// <summary>
            /// Clears the payloads of the payload provider.
            /// </summary>
            public override void ClearPayload()
            {
                  // Takes the same monitor as acquire and release, so the clear never overlaps a
                  // grant.
                  lock (this)
                  {
                        mPayloadProvider.ClearPayload();
                  }
            }

            /// <summary>
            /// Reads from the provider without taking the lock.
            /// </summary>
            public override ConnectionProfile GetConnectionProfile()
            {
                  return mPayloadProvider.GetConnectionProfile();
            }

            #region privateMethods

            /// <summary>
            /// Whether fewer payloads are in use than the maximum.
            /// </summary>
            /// <returns></returns>
            private bool HasPayloadAvailable()
            {
                  // With a cap of 3, a writer and one reader use 2, so one payload remains; with a
                  // writer and two readers none do.
                  int writeThreadQuantity = (mWriteThread == null ? 0 : 1);
                  if (mMaxPayloads > writeThreadQuantity + mReaderMap.Count)
                  {
                        return true;
                  }

                  return false;
            }

            /// <summary>
            /// Grants payloads to waiting threads while payloads are available.
            /// </summary>
            private void CheckWaitQueue()
            {
                  // Scans in queue order and stops at the cap. A queued writer is skipped while
                  // another writer holds the lock, so readers behind it can be granted first.
                  // Granted entries are removed, so idx advances only past skipped writers.
                  int idx = 0;
                  while (mWaitQueue.Count > idx)
                  {
                        if (!HasPayloadAvailable())
                        {
                              break;
                        }

                        LockThreadInfo li = mWaitQueue[idx];
                        if (li.lockType == WRITE_LOCK)
                        {
                              if (mWriteThread != null)
                              {
                                    idx++;
                                    continue;
                              }
                              mWaitQueue.RemoveAt(idx);
                              li.payload = mPayloadProvider.AcquirePayload();
                              mWriteThread = li;
                              li.Set();
                        }
                        else
                        {
                              mWaitQueue.RemoveAt(idx);
                              li.payload = mPayloadProvider.AcquirePayload();
                              // The reader is keyed by the id stored in its info, which must match
                              // the ManagedThreadId the woken thread later passes through
                              // ReleaseLock.
                              mReaderMap.Add(li.associatedThreadId, li);
                              li.Set();
                        }
                  }
            }
            #endregion
      }
}
