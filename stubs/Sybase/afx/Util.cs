// Stands for the mobile runtime's com.sybase.afx.util types that Sybase uses and does not hold
// (payload provider of the read/write locks, a plain mutex, the lock-upgrade exception, the
// TIME conversions), written from their callers in this repository.
using System;
using System.Threading;
using Sybase.Persistence;

namespace com.sybase.afx.util
{
    /// <summary>
    /// Hands out the payloads (database connections) that the read/write locks give to their
    /// holders; ConnectionProvider implements it.
    /// </summary>
    public interface PayloadProvider
    {
        Object AcquirePayload();
        void ReleasePayload(Object payload);
        void ClearPayload();
        int GetMaxDbConnections();
        ConnectionProfile GetConnectionProfile();
    }

    /// <summary>
    /// A non-reentrant lock taken and released by explicit calls.
    /// </summary>
    public class MutexLock
    {
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

        public void Lock()
        {
            _semaphore.Wait();
        }

        public void UnLock()
        {
            _semaphore.Release();
        }
    }

    public class UnsupportedLockTypeException : ApplicationException
    {
        public UnsupportedLockTypeException(String message) : base(message, null)
        {
        }
    }

    /// <summary>
    /// TIME values: parsed as CalendarUtil does, written "HH:mm:ss" with the fraction in nine
    /// digits when there is one, as DateTimeUtil writes DATETIME values.
    /// </summary>
    public class TimeUtil
    {
        public static DateTime GetTime(int hour, int minute, int second)
        {
            return DateTimeUtil.DEFAULT_DATETIME.Date.Add(new TimeSpan(hour, minute, second));
        }

        public static DateTime GetTime(String s)
        {
            return CalendarUtil.GetTime(s);
        }

        public static DateTime? GetNullableTime(String s)
        {
            return CalendarUtil.GetNullableTime(s);
        }

        public static String ToString(DateTime a)
        {
            String x = a.ToString("HH:mm:ss.fffffff00");
            if (x.EndsWith(".000000000"))
            {
                x = x.Substring(0, 8);
            }
            return x;
        }

        public static String ToString(DateTime? a)
        {
            return a == null ? null : ToString((DateTime)a);
        }
    }
}
