/*
 * Handles replies to asynchronous sends by logging each one and tracking a retry delay.
 */
using System;

using Sybase.MessagingClientLib;

namespace com.sybase.sup.client.sellario
{
    class SupMocaAsyncResponse : MocaAsyncResponse
    {
        #region variables: _supHandler
        SupHandler _supHandler;
        int _delayTime = 0;
        #endregion

        #region Constructor
        public SupMocaAsyncResponse(SupHandler supHandler): base(SupHandler.SUP_CLIENT_ASYNC_RESPONSE)
        {
            this._supHandler = supHandler;
            _delayTime = 0;
        }
        #endregion

        #region Response: Handles Moca calls
        /// <summary>
        /// On failure the delay starts at 5 and doubles, capped at 1800: 5, 10, 20 … 1280, then
        /// 2560 is cut to 1800. On failure, retry keeps the value the native caller passed in. On
        /// success the delay resets to 0 and retry is set to false.
        /// </summary>
        protected override void Response(Int32 requestID, String methodName, MoParams paramList, MessagingClientException ex, ref bool retry)
        {
            if (ex != null)
            {
                _supHandler.LogText("SupMocaAsyncResponse: response exception: method:" + methodName + " Exception:" + ex.Message, (int)Level.ERROR);

                if (_delayTime == 0)
                    _delayTime = 5;
                else
                    _delayTime = _delayTime * 2;

                if (_delayTime > 1800)    
                    _delayTime = 1800;
            }
            else
            {
                _supHandler.LogText("SupMocaAsyncResponse: response for method:" + methodName, (int)Level.DEBUG);
                _delayTime = 0;
                retry = false;
            }
        }
        #endregion
    }
}
