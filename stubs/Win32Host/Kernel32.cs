// Stands for the named-mutex functions of kernel32.dll (CreateMutex, WaitForSingleObject,
// ReleaseMutex, CloseHandle) that the runtime's DataVault calls and these machines lack. Written
// from that caller, with its signatures; a handle is a managed handle to a named
// System.Threading.Mutex, which is shared between processes on every platform .NET runs on.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Win32Host
{
    public static class Kernel32
    {
        private const uint WAIT_OBJECT_0 = 0x00000000;
        private const uint WAIT_ABANDONED = 0x00000080;
        private const uint WAIT_TIMEOUT = 0x00000102;
        private const uint INFINITE = 0xFFFFFFFF;

        /// <summary>Opens the named mutex, creating it if no process has; IntPtr.Zero on failure.</summary>
        public static IntPtr CreateMutex(IntPtr lpMutexAttributes, bool bInitialOwner, string lpName)
        {
            try
            {
                return GCHandle.ToIntPtr(GCHandle.Alloc(new Mutex(bInitialOwner, lpName)));
            }
            catch (Exception)
            {
                return IntPtr.Zero;
            }
        }

        public static uint WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds)
        {
            try
            {
                return MutexOf(hHandle).WaitOne(dwMilliseconds == INFINITE ? Timeout.Infinite : (int)dwMilliseconds) ? WAIT_OBJECT_0 : WAIT_TIMEOUT;
            }
            catch (AbandonedMutexException)
            {
                return WAIT_ABANDONED;
            }
        }

        /// <summary>False when the calling thread does not own the mutex.</summary>
        public static bool ReleaseMutex(IntPtr hMutex)
        {
            try
            {
                MutexOf(hMutex).ReleaseMutex();
                return true;
            }
            catch (ApplicationException)
            {
                return false;
            }
        }

        public static bool CloseHandle(IntPtr hObject)
        {
            GCHandle handle = GCHandle.FromIntPtr(hObject);
            ((Mutex)handle.Target).Dispose();
            handle.Free();
            return true;
        }

        private static Mutex MutexOf(IntPtr handle)
        {
            return (Mutex)GCHandle.FromIntPtr(handle).Target;
        }
    }
}
