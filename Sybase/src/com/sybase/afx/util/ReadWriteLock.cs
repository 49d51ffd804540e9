using Sybase.Persistence;

namespace com.sybase.afx.util
{
      /// <summary>
      /// read or write lock, instance of this maintain the PayloadProvider.
      /// </summary>
      public abstract class ReadWriteLock
      {
            /// <summary>
            /// Lock kinds stored in LockThreadInfo.lockType to tell waiting readers from waiting
            /// writers.
            /// </summary>
            public const int READ_LOCK = 1;
            public const int WRITE_LOCK = 2;

            public abstract object AcquireReadLock();
            public abstract object AcquireWriteLock();
            public abstract void ReleaseLock();
            public abstract void ClearPayload();
            public abstract ConnectionProfile GetConnectionProfile();
      }
}
