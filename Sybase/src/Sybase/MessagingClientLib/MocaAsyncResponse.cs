/*
 * Turns a native completion callback into a call to an abstract managed method. The constructor
 * wraps OnMocaResponse in a Cdecl ResponseCallback delegate. Each callback turns the error code
 * into an exception, points this object's parameter handle at the native parameters and calls the
 * subclass's Response. Subclasses supply only Response.
 */
using System;
using System.Runtime.InteropServices;

using Sybase.MessagingClientLib;

namespace Sybase.MessagingClientLib
{
    #region MocaAsyncResponse
    public abstract class MocaAsyncResponse : MoParams
    {
        #region variables: m_sName, m_oResponseCallback
        /// <summary>
        /// Public so the delegate can be handed out. Holding it in a field keeps it reachable as
        /// long as this object is, which a delegate given to native code as a function pointer
        /// needs.
        /// </summary>
        public ResponseCallback m_oResponseCallback = null;
        private String m_sName;
        #endregion

        #region DLL: DLL_mocaLog
        [DllImport("CMessagingClient.3.0.13.dll", EntryPoint = "DLL_mocaLog", CharSet=CharSet.Unicode)]
        internal static extern bool DLL_mocaLog(String sMessage, int lLevel);
        #endregion

        #region Response Callback
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ResponseCallback(
            Int32 iRequestID,
            [MarshalAs(UnmanagedType.LPWStr)] String sMethodName,
            IntPtr oParamHandle,
            Int32 iError,
            Int32 iNativeError, 
            [MarshalAs(UnmanagedType.LPWStr)] String sErrorMessage,
            [MarshalAs(UnmanagedType.Bool)]ref bool bRetry);
        #endregion

        #region Constructor
        public MocaAsyncResponse(String sName)
        {
            this.m_sName = sName;
            this.m_oResponseCallback = new ResponseCallback(this.OnMocaResponse);
        }
        #endregion

        #region Response: Called when a method call is complete.
        protected abstract void Response(Int32 iRequestID,
                                         String sMethodName,
                                         MoParams oParamList,
                                         MessagingClientException oExcept,
                                         ref bool bRetry);
        #endregion

        #region Name
        public String Name { get { return this.m_sName; } }
        #endregion

        #region OnMocaResponse: Handles calls from the native client.
        public void OnMocaResponse(
            Int32 iRequestID,
            [MarshalAs(UnmanagedType.LPWStr)] String sMethodName,
            IntPtr oParamHandle,
            Int32 iError,
            Int32 iNativeError,
            [MarshalAs(UnmanagedType.LPWStr)] String sErrorMessage,
            [MarshalAs(UnmanagedType.Bool)] ref bool bRetry)
        {
            // Translate the incoming error code and message into an exception, if necessary.
            MessagingClientException oE = null;
            // Any code other than ERR_NONE yields an exception carrying the native message;
            // ERR_NONE passes null to Response.
            if (iError != (int)enumErrorCodes.ERR_NONE)
                oE = new MessagingClientException(iError, sErrorMessage);

            // Call the user-supplied method for each incoming call.
            m_oHandle = oParamHandle;
            // This object is passed as the parameter list because its handle was just set to the
            // native parameters. Exceptions from Response are logged at ERROR through DLL_mocaLog
            // and not rethrown, so none reaches the native caller, and bRetry keeps whatever value
            // it had when the exception was thrown.
            try
            {
                this.Response(iRequestID, sMethodName, this, oE, ref bRetry);
            }
            catch (Exception e)
            {
                DLL_mocaLog("MessagingClientLib: OnMocaRun exception in Run: " + e.Message, (int)Level.ERROR);
            }
        }
        #endregion
    }
    #endregion
}
