/*
 * Sends a header string and a data payload, as the Header and Data parameters, to the server
 * object named by MocaSupObject.SUP_SERVER_OBJ through the inherited native messaging object. One
 * overload always sends asynchronously with a JSON payload; the other takes bytes and lets the
 * caller choose.
 */
using System;
using com.sybase.afx.json;
using Sybase.MessagingClientLib;
using Sybase.Mobile;

namespace com.sybase.sup.client.sellario
{
    class SupMoObject : MessagingClientMoObject
    {
        SupHandler _supHandler;
        public SupMoObject(SupHandler supHandler) 
		{
            _supHandler = supHandler;
		}
        public void SendMessageToServer(String strHeader, JsonMessage data)
        {
            // The lock keeps ClearParams, CreateParam and Execute from interleaving across
            // threads, since every call shares this object's single parameter list.
            lock (this)
            {
                _supHandler.LogText("SupMoObject: SendMessageToServer", (int)Level.DEBUG);

                MORequestOptions ro = null;
                ro = new MORequestOptions();

                _supHandler.LogText("SupMoObject: SendMessageToServer asynchronous calling.", (int)Level.DEBUG);
                ro.Command = enumCommand.cmdAsyncInvoke;
                // Asynchronous replies are addressed to the object named "SUPAsyncResponse", and
                // the JSON payload goes out wrapped in a MocaJsonStream.
                ro.AsyncObjectName = MocaSupObject.SUP_CLIENT_ASYNC_RESPONSE;

                this.ClearParams();

                this.CreateParam(MocaSupObject.SUP_HEADER_ARG, strHeader);
                this.CreateParam(MocaSupObject.SUP_DATA_ARG, new MocaJsonStream(data));
                _supHandler.LogText("SupMoObject: Sending message to server", (int)Level.DEBUG);
                this.Execute(ro, MocaSupObject.SUP_SERVER_OBJ, MocaSupObject.SUP_SERVER_METHOD);
            }
        }

        public void SendMessageToServer(String strHeader, byte[] data, bool async)
        {
            lock (this)
            {
                _supHandler.LogText("SupMoObject: SendMessageToServer", (int)Level.DEBUG);

                MORequestOptions ro = null;
                ro = new MORequestOptions();
                // Asynchronous sends name the response object; synchronous ones set ClientTimeout
                // to 60 instead. The native error code that Execute returns is not used.
                if(async)
                {
                    _supHandler.LogText("SupMoObject: SendMessageToServer asynchronous calling.", (int)Level.DEBUG);
                    ro.Command = enumCommand.cmdAsyncInvoke;
                    ro.AsyncObjectName = MocaSupObject.SUP_CLIENT_ASYNC_RESPONSE;
                }
                else
                {
                    _supHandler.LogText("SupMoObject: SendMessageToServer synchronous calling.", (int)Level.DEBUG);
                    ro.ClientTimeout = 60;
                }

                this.ClearParams();

                this.CreateParam(MocaSupObject.SUP_HEADER_ARG, strHeader);
                this.CreateParam(MocaSupObject.SUP_DATA_ARG, data);
                _supHandler.LogText("SupMoObject: Sending message to server", (int)Level.DEBUG);
                this.Execute(ro, MocaSupObject.SUP_SERVER_OBJ, MocaSupObject.SUP_SERVER_METHOD);
            }
        }
    }
}
