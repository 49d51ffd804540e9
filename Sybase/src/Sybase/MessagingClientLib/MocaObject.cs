using System.Runtime.InteropServices;
using System;

namespace Sybase.MessagingClientLib
{
    /**
	 * The MoParams representation of the parameter that passed into the Moca object.
	 *
	 */
    public abstract class MocaObject : MoParams
    {

        /// <summary>
        /// Cdecl and LPWStr must match the native callback signature, and the method name arrives
        /// as a UTF-16 string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MocaCallback([MarshalAs(UnmanagedType.LPWStr)]String sMethodName, IntPtr oParamHandle);

        /*
        * Log a message to MessagingClient utils.
        * @param sMessage
        * @param lLevel
        * @return True if logging is enabled.
        */
        [DllImport("CMessagingClient.3.0.13.dll", EntryPoint = "DLL_mocaLog", CharSet = CharSet.Unicode)]
        internal static extern bool DLL_mocaLog([MarshalAs(UnmanagedType.LPWStr)] String sMessage, Int32 lLevel);

        /// <summary>
        /// Name of the Moca object.
        /// </summary>
        private String m_sName;

        /// <summary>
        /// Stored in a field so the delegate outlives any function pointer handed to native code.
        /// </summary>
        public MocaCallback m_oMocaCallback;

        protected abstract void Run(String sMethodName, MoParams oParam);

        /**
    	 * Constructor of the MocaObject
    	 * 
    	 * @param sName Name of the Moca Object
    	 */
        public MocaObject(String sName)
        {
            m_sName = sName;
            m_oMocaCallback = new MocaCallback(OnMocaRun);
        }

        public String Name
        {
            get { return m_sName; }
        }

        ///**
        //*Handle the request callback
        //*/
        public void OnMocaRun(String sMethodName, IntPtr oParamHandle)
        {
            m_oHandle = oParamHandle;
            try
            {
                Run(sMethodName, this);
            }
            catch (Exception e)
            {
                DLL_mocaLog("MessagingClientLib: OnMocaRun exception in Run: " + e.Message, 1); // DebugUtil.CONSOLE_ERROR
            }
        }

    }
}
