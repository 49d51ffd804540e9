/*
 * Adapts a queue connection to a shared handler singleton. Outgoing messages get client headers
 * and are handed to that handler. Incoming messages, connection status changes and locally built
 * progress or re-register messages go to whichever listener was last set. The connection is
 * registered with the handler under its key while a non-null listener is set, and is removed when
 * the listener is cleared. The key is the package name in the first constructor or the client id
 * read from the database in the second, and only the second can stamp a "cid" header on sends.
 */
namespace com.sybase.sup.client.sellario 
{
    using System;
    using System.Data;
    using Sybase.Persistence;
    using com.sybase.afx.json;
    using com.sybase.afx.util;
    using System.Collections.Generic;
    using com.sybase.afx.db;
    using Sybase.Mobile;
    using System.Reflection;

    public class QueueConnectionImpl : QueueConnection
    {
        /// <summary>
        /// Code base of the assembly that called the constructor, sent as the "app" header with
        /// every message.
        /// </summary>
        private string _appFullPath = null;
        private ConnectionProfile _cp;

        /// <summary>
        /// Client id read from the database; it stays 0 for package-keyed connections, and a value
        /// of 0 or less keeps Send from adding a "cid" header.
        /// </summary>
        private int _cid = 0;
        /// <summary>
        /// Volatile, so OnMessage and OnConnectionStatusChange read the latest assignment made by
        /// SetListener without taking a lock.
        /// </summary>
        private volatile MessageListener _messageListener;
        private SupHandler _supHandler;
        /// <summary>
        /// Key under which this connection is added to or removed from the handler; it must stay
        /// fixed so a removal matches the earlier add.
        /// </summary>
        private string _key;
        /// <summary>
        /// Set when a low-storage status arrives and cleared on the next network-up status, so the
        /// recovered callback fires once per low-storage episode.
        /// </summary>
        private bool _lowStorage = false;

        public QueueConnectionImpl(ConnectionProfile profile, string pkgName)
        {
            _supHandler = SupHandler.Instance;
            _cp = profile;
            _messageListener = null;
            _appFullPath = Assembly.GetCallingAssembly().GetName().CodeBase;

            _key = pkgName;
        } //QueueConnectionImpl

        // This constructor is used for Occasionally connected messaging client
        // for SELLARIO embedded connectivity.		
        public QueueConnectionImpl(ConnectionProfile profile, ReadWriteLock dbLockManager)
        {
            _supHandler = SupHandler.Instance;
            _cp = profile;
            _messageListener = null;
            _appFullPath = Assembly.GetCallingAssembly().GetName().CodeBase;
            ConnectionWrapper connection = null;
            try
            {
                // The read lock is held only while the client id is loaded, and the finally
                // releases it even if loading throws.
                connection = (ConnectionWrapper)dbLockManager.AcquireReadLock();
                _cid = SubmitIdGenerator.loadCid(connection);
            }
            finally
            {
                dbLockManager.ReleaseLock();
            }

            _key = Convert.ToString(_cid);
        } //QueueConnectionImpl

        public void Acknowledge(JsonMessage message)
        {
        }

        /// <summary>
        ///     This method is not used by the .Net embedded app, because the embedded is UUC only, and has no messageListener
        ///     on QueueConnectionImpl level.
        /// </summary>
        public void RefreshListener(MessageListener listener)
        {
        }

        /// <summary>
        /// Used to send a message to the cs_server.
        /// </summary>
        /// <param name="jsonMessage"> the jsonMessage to send</param>
        /// <returns> always 0</returns>
        public int Send(JsonMessage jsonMessage)
        {
            Trace("send", 4);
            SqlTrace.SellarioLog(_cp, "send");
            try
            {
                // Runs first, so nothing is built or sent if application settings are unavailable;
                // its exception then goes through the catch below like any other.
                Sybase.Mobile.Application.GetInstance().ApplicationSettings.CheckApplicationSettingsAvailable();
                
                JsonObject headers = jsonMessage.Headers;
                if (_cid > 0)
                {
                    headers.Put("cid", _cid);
                }

                headers.Put("app", _appFullPath);
                headers.Put("appId", Sybase.Mobile.Application.GetInstance().ApplicationIdentifier);

                // The header text is captured here, before the trace below strips fields, so the
                // text that is sent still holds every header.
                String strHeader = headers.ToString();

                Trace("HEADER:" + StripUPAandPPM(headers), 4);
                SqlTrace.SellarioLog(_cp, jsonMessage);
                _supHandler.SendMessage(strHeader, jsonMessage);
            }
            catch (Exception ex)
            {
                Trace("sendMessage exception: " + ex.Message + "\n" + ex.StackTrace, 1);
                SqlTrace.SellarioLog(_cp, "sendMessage exception: " + ex.Message + "\n" + ex.StackTrace);
                // Every failure, including those from the settings check and from the handler,
                // reaches the caller as this one exception type, with the original as the inner
                // exception.
                throw new SynchronizeException(23300, ex); // 23300. Generic custom SUP embedded error
            }

            Trace("leave send", 4);
            SqlTrace.SellarioLog(_cp, "leave send");
            return 0;
        }

        /// <summary>
        /// Produces header text for tracing without the "upa" and "ppm" fields. It removes them,
        /// serializes the headers, and puts the saved values back, so the caller's object is
        /// changed only while this method runs.
        /// </summary>
        private string StripUPAandPPM(JsonObject headers)
        {
            if (headers == null)
            {
                return null;
            }
            String result = null;
            if (headers != null)
            {
                String upa = headers.GetString("upa");
                String ppm = headers.GetString("ppm");
                headers.Remove("upa");
                headers.Remove("ppm");
                result = headers.ToString();
                headers.Put("upa", upa);
                headers.Put("ppm", ppm);
            }
            return result;
        }

        public void SetListener(MessageListener listener)
        {
            Trace("setListener", 4);
            SqlTrace.SellarioLog(_cp, "setListener");
            // The listener is stored before registration, so a message that arrives right after
            // AddConnection already finds it.
            _messageListener = listener;
            if (listener == null)
            {
                Trace("removeConnection for Connection Key: " + _key, 4);
                SqlTrace.SellarioLog(_cp, "removeConnection for Connection Key: " + _key);

                _supHandler.RemoveConnection(_key);
                return;
            }
            else
            {
                Trace("addConnection for Connection Key: " + _key, 4);
                SqlTrace.SellarioLog(_cp, "addConnection for Connection Key: " + _key);
                _supHandler.AddConnection(_key, this);
            }

            Trace("leave setListener", 4);
            SqlTrace.SellarioLog(_cp, "leave setListener");
            return;
        }

        /// <summary>
        /// called by msgListeners
        /// </summary>
        /// <returns> true if sucessful</returns>
        public bool OnMessage(JsonMessage message)
        {
            Trace("onMessage", 4);
            SqlTrace.SellarioLog(_cp, "onMessage");
            // With no listener the message is dropped, and false tells the caller it was not
            // delivered.
            if (_messageListener == null)
            {
                return false;
            }
            _messageListener.OnMessage(message);
            SqlTrace.SellarioLog(_cp, message);
            Trace("leave onMessage", 4);
            SqlTrace.SellarioLog(_cp, "leave onMessage");
            return true;
        }

        public void OnConnectionStatusChange(int connStatus, int connType, int errorCode, String errorMessage)
        {
            // Status changes reach only listeners of the client listener type; plain listeners
            // receive nothing here.
            if (_messageListener is MessagingClientListener)
            {
                // The storage callbacks fire before the general status callback, and the general
                // callback runs for every status, including low storage.
                if (connStatus == (int)DeviceStatus.STORAGE_SPACE_LOW)
                {
                    ((MessagingClientListener)_messageListener).OnStorageSpaceLow();
                    _lowStorage = true;
                }
                else if (_lowStorage && (connStatus == (int)DeviceStatus.NETWORK_UP))
                {
                    // Recovery is tied to the network coming up after low storage, not to a
                    // storage status. For example, LOW followed by NETWORK_UP gives the callbacks
                    // low, status, recovered, status.
                    _lowStorage = false;
                    ((MessagingClientListener)_messageListener).OnStorageSpaceRecovered();
                }
                ((MessagingClientListener)_messageListener).OnConnectionStatusChange(connStatus, connType, errorCode, errorMessage);
            }
        }

        public void OnClientInitialize()
        {
            try
            {
                // Builds a synthetic message whose header asks the listener to re-register, with
                // an empty object as content, and delivers it through OnMessage as if it had
                // arrived.
                String cmd = "{\"SUPObjCmd\":\"reregister\"}";
                JsonObject headers = (JsonObject)JsonReader.Parse(cmd);

                String content = "{}";
                JsonObject cs_upload = (JsonObject)JsonReader.Parse(content);

                JsonMessage jmsg = new JsonMessage();
                jmsg.Headers = headers;
                jmsg.Content = cs_upload;
                OnMessage(jmsg);
            }
            catch (Exception ex)
            {
                // Failures here are logged and not rethrown.
                Trace("QC:OnClientInitialize exception: " + ex.Message, 1);
                SqlTrace.SellarioLog(_cp, "QC:OnClientInitialize exception: " + ex.Message);
            }
        }

        #region for Initial Sync File

        internal void HandleInitialSyncFileData(int pageSize, int fileOffset, int fileSize, string dbType, string filePath, byte[] fileData)
        {
            Trace("handleInitialSyncFileData", 4);
            SqlTrace.SellarioLog(_cp, "handleInitialSyncFileData");

            // Progress is reported against the path with ".new" appended; for example, "C:\db\app"
            // becomes "C:\db\app.new".
            string filename = filePath + ".new";

            // An offset below the size reports state 1 (still downloading), and an equal or larger
            // offset reports 2. For example, 4096 of 8192 gives 1 and 8192 of 8192 gives 2.
            SendProgressMessage(fileOffset, fileSize, fileOffset < fileSize, filename);

        }//handleInitialSyncFileData

        internal string GetEncryptionKey()
        {
            // Returns an empty string when the profile has no "encryptionKey" entry.
            return _cp.GetStringWithDefault("encryptionKey", "");
        }

        internal ConnectionProfile GetConnectionProfile()
        {
            return _cp;
        }

        /// <summary>
        /// Packs progress into a "bulkDownloadProgress" command message with an empty array as
        /// content and delivers it to this connection's own listener.
        /// </summary>
        private void SendProgressMessage(int current, int fileSize, bool downloading, string dbPath)
        {
            try
            {
                JsonMessage jsonMessage = new JsonMessage();
                JsonObject headers = jsonMessage.Headers;
                String downloadStatus = "bulkDownloadProgress";
                headers.SetString("SUPObjCmd", downloadStatus);

                headers.Put("DbFileState", downloading ? 1 : 2);
                headers.Put("Current", current);
                headers.Put("Total", fileSize);
                headers.Put("DbFileName", dbPath);

                JsonArray array = new JsonArray();
                jsonMessage.Content = array;

                // The listener receives a message parsed back from the built message's text, not
                // the built object itself.
                OnMessage(JsonMessage.Parse(jsonMessage.ToString()));

            }
            catch (Exception e)
            {
                Trace("QC:sendProgressMessage exception: " + e.Message, 1);
                SqlTrace.SellarioLog(_cp, "QC:sendProgressMessage exception: " + e.Message);
                // Unlike OnClientInitialize, this method rethrows errors after logging, so a
                // failed progress report also makes HandleInitialSyncFileData throw.
                throw;
            }
        }

        #endregion for Initial Sync File

        // Trace
        public static void Trace(String traceMsg, int iLevel)
        {
            SupHandler.Instance.LogText("QueueConnectionImpl: " + traceMsg, iLevel);
        }
    } //QueueConnectionImpl
}
