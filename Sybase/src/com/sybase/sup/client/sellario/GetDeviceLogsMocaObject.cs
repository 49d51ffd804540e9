/*
 * Registered under the GetDeviceLogs name, this callback object handles a server call to the
 * Invoke method by logging it and asking the shared SupHandler to send device logs. Any other
 * method name is only logged at error level.
 */
using System;
using Sybase.MessagingClientLib;

namespace com.sybase.sup.client.sellario
{
    class GetDeviceLogsMocaObject : MocaObject
    {
        private SupHandler _supHandler;

        public GetDeviceLogsMocaObject(SupHandler handler) : base(SupHandler.SUP_CLIENT_GETDEVICELOGS_OBJ)
        {
            _supHandler = handler;
        }

        protected override void Run(String strMethodName, MoParams oParams)
        {
            if (SupHandler.SUP_CLIENT_METHOD_GETDEVICELOGS_INVOKE.Equals(strMethodName))
            {
                _supHandler.LogText("GetDeviceLogs: request from server received", 4);
                _supHandler.SendDeviceLogs();
                return;
            }
            _supHandler.LogText("GetDeviceLogs: Unknown method name received by SupHandler: " + strMethodName, 1);
        }
    }
}
