/*
 * Routes messaging-client traffic for the synchronization runtime through one process-wide
 * handler. Initialize creates the callback objects, registers three of them with the messaging
 * client and subscribes this instance to configuration, connection-state, client-initialize and
 * HTTP-error notifications. Outgoing JSON messages and pings go out through SupMoObject instances,
 * while incoming async messages, security-file chunks and initial-sync file chunks are dispatched
 * through this class. A lock-guarded dictionary maps a connection key to a QueueConnectionImpl;
 * the key is either a request's cid or a lower-cased package name, and a connection must be added
 * with AddConnection before server messages can reach it. Connection-state and client-initialize
 * events fan out to every registered connection, and exceptions from any one connection are logged
 * rather than propagated.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.MessagingClientLib;
using static Sybase.MessagingClientLib.MessagingClientListeners;
using Sybase.Mobile;
using Sybase.Mobile.Util.APITrace;
using eConnectionStatus = Sybase.MessagingClientLib.MessagingClientListeners.eConnectionStatus;
using MessagingClient = Sybase.MessagingClientLib.MessagingClient;
using MessagingClientException = Sybase.MessagingClientLib.MessagingClientException;

namespace com.sybase.sup.client.sellario
{
    public class SupHandler : ConnectionStateListener, ConfigurationChangeListener, ClientInitializeListener, HTTPErrorListener, HTTPSClientCertificateListener
    {
        internal const string SUP_CLIENT_OBJ = "SUP";
        /// <summary>
        /// GetDeviceLogsMocaObject passes this value to its base constructor as its registered
        /// name, so changing it changes the name under which that object is registered with the
        /// messaging client.
        /// </summary>
        internal const string SUP_CLIENT_GETDEVICELOGS_OBJ = "GetDeviceLogs";
        internal const string SUP_CLIENT_MO_OBJ = "SUPMoObject";
        internal const string SUP_CLIENT_ASYNC_RESPONSE = "SUPAsyncResponse";
        internal const string SUP_CLIENT_METHOD_MESSAGE = "Message";

        internal const string SUP_ARG_HEADER = "Header";

        internal const string SUP_SERVER_OBJ = "monet:SUPBridge.dll:SUPBridge";
        internal const string SUP_SERVER_METHOD = "MessageFromClient";

        internal const string SUP_MESSAGECHANNEL_OBJ = "monet:SUPBridge.dll:SupMessageChannel";
        internal const string SUP_MESSAGECHANNEL_METHOD = "Execute";

        internal const string SUP_ARG_DATA = "Data";

        /// <summary>
        /// PingMessagingServer puts this value in the method header of its otherwise empty request.
        /// </summary>
        internal const string SUP_PING_MESSAGING_SERVER = "pingMessagingServer";
        internal const string ComponentNameReservedKeyWord = "__componentName__";

        /// <summary>
        /// Method and argument names for a chunked database file transfer: target name, data,
        /// offset, total size, cid, package, page size and database type.
        /// </summary>
        internal const string SUP_CLIENT_METHOD_PUTDBFILE = "PutDBFile";
        internal const string SUP_ARG_FILE_TARGET_NAME = "FileTargetName";
        internal const string SUP_ARG_FILE_DATA = "FileData";
        internal const string SUP_ARG_FILE_OFFSET = "FileOffset";
        internal const string SUP_ARG_FILE_SIZE = "FileSize";
        internal const string SUP_ARG_CID = "cid";
        internal const string SUP_ARG_PKG = "pkg";
        internal const string SUP_ARG_PAGE_SIZE = "PageSize";
        internal const string SUP_ARG_DBTYPE = "DBType";

        internal const string SUP_CLIENT_METHOD_PUTSECFILE = "PutSecFile";
        /// <summary>
        /// GetDeviceLogsMocaObject.Run compares the incoming method name against this value before
        /// it sends the device logs.
        /// </summary>
        internal const string SUP_CLIENT_METHOD_GETDEVICELOGS_INVOKE = "Invoke";

        internal const string SUP_ARG_FILE_TYPE = "FileType";

        /// <summary>
        /// Written as 30 * 60, which evaluates to 1800.
        /// </summary>
        internal const int MAX_SUP_RETRY_DELAY = 30 * 60;

        internal const int PING_TIMEOUT_DEFAULT = 60;

        // JSON headers
        /**
         * Self assigned unique sequence number associated with each outgoing request.
         */
        internal const String JSON_HEADER_CID = "cid";
        /**
         * key of the database in json format, if the SUP connection does not provide a key, the name of database provided in sup.properties will be used.
         */
        internal const String JSON_HEADER_PKG = "pkg";
        /**
         * The name of method on the publication on the clients. 
         */
        internal const String JSON_HEADER_METHOD = "method";

        internal const String JSON_NEW_FILE_EXTENSION = ".new";

        // Security File Names
        internal const String SECFILE_E2EE_PUBLIC_KEY = "e2eeKey";

        internal const String SECFILE_PUBLIC_CERTIFICATE = "trustedCertificates";

        /// <summary>
        /// Security file types are also used as parts of file names. GetSecFilePath gives the E2EE
        /// key type the .key suffix and gives every other type, including the certificate type, the
        /// .crt suffix.
        /// </summary>
        internal const String SECFILE_E2EE_PUBLIC_KEY_SUFFIX = ".key";
        internal const String SECFILE_PUBLIC_CERTIFICATE_SUFFIX = ".crt";

        /// <summary>
        /// _moObj sends outgoing messages, and the other three objects are registered with the
        /// messaging client. All four are assigned only in Initialize, so they are null until it
        /// runs.
        /// </summary>
        private SupMocaObject _mocaObj;
        private SupMocaAsyncResponse _mocaAsyncResp;
        private SupMoObject _moObj;
        private GetDeviceLogsMocaObject _getDeviceLogsObj;


        /// <summary>
        /// Remembers a DEVICE_LOW_STORAGE report so that the next CONNECTED status raises the
        /// matching recovery notification once and then resets the flag.
        /// </summary>
        private bool _lowStorage = false;

        //hash used to map from an incoming httpSource value -> QueueConnectionImpl
        private Dictionary<string, QueueConnectionImpl> _connectionsHash = new Dictionary<string, QueueConnectionImpl>();

        // holder for single instance
        private static readonly SupHandler _instance = new SupHandler();

        /**
         * This is a singleton class. Returns the unique instance.
         * 
         * @return
         */

        public static SupHandler Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// The private constructor combined with the static readonly field makes _instance the only
        /// instance, and it is created when the type is initialized.
        /// </summary>
        private SupHandler()
        {
        }
        /**
         * Initialize the MessagingClient and register for the CLIENT SUP moca object & server side moca object.
         * 
         */
        public void Initialize()
        {
            // Any exception from GetInstance propagates to the caller, because only the statements
            // inside the try block are caught.
            MessagingClient client = MessagingClient.GetInstance();
            try
            {
                // If a Register call or a listener call throws MessagingClientException, the calls
                // after it are skipped and the failure is only logged. This can leave some objects
                // created but not registered.
                _mocaObj = new SupMocaObject(this);
                _moObj = new SupMoObject(this);
                _mocaAsyncResp = new SupMocaAsyncResponse(this);
                _getDeviceLogsObj = new GetDeviceLogsMocaObject(this);

                client.Register(_mocaObj);
                client.Register(_mocaAsyncResp);
                client.Register(_getDeviceLogsObj);

                client.AddConfigurationChangeListener(this);
                client.AddConnectionStateListener(this);
                client.AddClientInitializeListener(this);
                // The HTTP error listener is set through a static call, unlike the other
                // listeners, which are added to the client instance.
                MessagingClient.SetHTTPErrorListener(this);
            }
            catch (MessagingClientException e)
            {
                LogText("SupHandler: initialize MessagingClientException: " + e.ToString(), 1);
            }
        }

        /**
         * @param headers
         * @param jsonMessage
         */
        public void SendMessage(string headers, JsonMessage jsonMessage)
        {

            try
            {
                // If Initialize has not run, _moObj is null, and the resulting exception is logged
                // and then wrapped in an ApplicationRuntimeException like any other send failure.
                this._moObj.SendMessageToServer(headers, jsonMessage);
            }
            catch (Exception e)
            {
                LogText("SupHandler: sendMessage exception: " + e.Message, 1);
                throw new Sybase.Mobile.ApplicationRuntimeException(14847, e);
            }
        }

        public void PingMessagingServer()
        {
            try
            {
                // add the header part
                JsonObject headerJson = new JsonObject();
                // The ping is identified only by its method header. The body is the UTF-8 text of
                // an empty JSON object, and a new SupMoObject sends it instead of the shared
                // _moObj.
                headerJson.Put(JSON_HEADER_METHOD, SUP_PING_MESSAGING_SERVER);
                byte[] data = StringUtil.ToUTF8(new JsonObject().ToString());
                SupMoObject tmpMoObject = new SupMoObject(this);
                tmpMoObject.SendMessageToServer(headerJson.ToString(), data, false);
            }
            catch (Exception e)
            {
                LogText("SupHandler: pingMessagingServer exception: " + e.Message, 1);
                throw new Sybase.Mobile.ApplicationRuntimeException(14846, e);
            }
        }

        /**
         * Add a QueueConnection in the hash: key -> connection.
         */
        public void AddConnection(string key, QueueConnectionImpl connection)
        {
            // Every read and write of _connectionsHash locks on the dictionary itself, so callback
            // lookups and changes to the map do not overlap.
            lock (_connectionsHash)
            {
                // Dictionary.Add throws ArgumentException on a duplicate key, so a key must be
                // removed before it can be registered again.
                _connectionsHash.Add(key, connection);
            }
        }

        public void RemoveConnection(string key)
        {
            lock (_connectionsHash)
            {
                // Removing a key that is not present does nothing.
                _connectionsHash.Remove(key);
            }
        }

        public void LogText(string msg, int level)
        {
            // Within this class, level 1 is used for failures, 2 for unknown connection keys and 4
            // for trace messages.
            MessagingClient.GetInstance().Log(msg, level);
        }

        public void OnClientInitialize()
        {
            // Iterates over a snapshot taken under the lock, so connection callbacks run outside
            // the lock and a failure in one connection does not stop the others.
            List<QueueConnectionImpl> connections = GetAllConnections();
            foreach (QueueConnectionImpl connection in connections)
            {
                if (connection != null)
                {
                    try
                    {
                        connection.OnClientInitialize();
                    }
                    catch (Exception e)
                    {
                        LogText("SupHandler: onClientInitialize exception: " + e.Message, 1);
                    }
                }
            }
        }

        public void OnConfigurationChange(int propertyID, object value)
        {
            LogText("SupHandler: onConfigurationChange propertyID=" + propertyID + " value=" + value.ToString(), 4);
            // Property IDs without a ConnectionPropertyType come back as null and are logged and
            // ignored.
            ConnectionPropertyType ConnectionPropertyType = ConnectionPropertyType.GetConnectionPropertyType(propertyID);
            if (ConnectionPropertyType == null)
            {
                LogText("SupHandler: ignore onConfigurationChange for propertyID=" + propertyID, 4);
                return;
            }

            try
            {
                // The network protocol switches to https only when Use_HTTPS becomes true; a false
                // value leaves the protocol unchanged.
                if (ConnectionPropertyType == ConnectionPropertyType.Use_HTTPS && ((bool)value) == true)
                {
                    Application.GetInstance().ConnectionProperties.NetworkProtocol = "https";
                }

                //set the Synchronization client Moca trace level if correct data is changed. 
                if (ConnectionPropertyType == ConnectionPropertyType.Advanced_Moca_Trace_Level && value != null && value is int)
                {
                    // The trace level is applied only when the value is a boxed int; other types
                    // are passed on without changing it.
                    APITrace.MocaLogLevel = (int)value;
                }
                // Notify via the listener
                Sybase.Mobile.Application.GetInstance().ApplicationSettings.onConfigurationChange(ConnectionPropertyType);
                // After the application settings are told, the application callback receives a
                // one-item list that names the changed property.
                StringList changedItems = new StringList();
                changedItems.Add(ConnectionPropertyType.ToString());
                Sybase.Mobile.Application.GetInstance().ApplicationCallback.OnApplicationSettingsChanged(changedItems);
            }
            catch (Exception e)
            {
                LogText("SupHandler: onConfigurationChange exception: " + e.Message, 1);
            }
        }

        public void OnHTTPError(int iErrorCode, String sMessage, Dictionary<String, String[]> oHttpHeaders)
        {
            Application.OnHttpCommunicationError(iErrorCode, sMessage, oHttpHeaders);
        }

        public void OnConnectionStateChanged(eConnectionStatus eConnectionStatus, int connectionType, int errorCode, String errorMessage)
        {
            LogText("SupHandler: onConnectionStateChanged status=" + eConnectionStatus.ToString() + " type=" + connectionType + " error=" + errorCode + " (" + errorMessage + ")", 4);

            // A status with no mapping returns -1 and leaves the stored application status
            // unchanged, but connections and the application callback are still notified.
            int connectionStatus = TransferConnectionStatus(eConnectionStatus);
            if (connectionStatus != -1)
            {
                Sybase.Mobile.Application.GetInstance().ConnectionStatus = connectionStatus;
            }

            // A snapshot is used here for the same reason as in OnClientInitialize: each
            // connection's exception is logged and the loop continues.
            List<QueueConnectionImpl> connections = GetAllConnections();
            foreach (QueueConnectionImpl connection in connections)
            {
                if (connection != null)
                {
                    try
                    {
                        connection.OnConnectionStatusChange((int)eConnectionStatus, connectionType, errorCode, errorMessage);
                    }
                    catch (Exception e)
                    {
                        LogText("SupHandler: onConnectionStateChanged exception: " + e.Message, 1);
                    }
                }
            }

            try
            {
                // A low-storage report raises device condition 303 and sets the flag. A later
                // CONNECTED status clears the flag and raises 304, so 304 is raised only after
                // 303.
                if (eConnectionStatus == eConnectionStatus.DEVICE_LOW_STORAGE)
                {
                    Sybase.Mobile.Application.GetInstance().ApplicationCallback.OnDeviceConditionChanged(303);
                    _lowStorage = true;
                }
                else if (_lowStorage && eConnectionStatus == eConnectionStatus.CONNECTED)
                {
                    _lowStorage = false;
                    Sybase.Mobile.Application.GetInstance().ApplicationCallback.OnDeviceConditionChanged(304);
                }

                // The reported status is the stored application value, which for an unmapped
                // status is still the previous one.
                Sybase.Mobile.Application.GetInstance().ApplicationCallback.OnConnectionStatusChanged(Application.GetInstance().ConnectionStatus, errorCode, errorMessage);
            }
            catch (Exception e)
            {
                LogText("SupHandler: onConnectionStateChanged exception: " + e.Message, 1);
            }
        }


        /*
        NATIVE_CONNECTING        101 (0x0065, FS=U)  Connection is being established
        NATIVE_CONNECTION_FAILED 100 (0x0064, FS=U)  Connection failed
        SUBSCRIBING              102 (0x0066, FS=U)  Subscribing
        SUBSCRIBED               103 (0x0067, FS=U)  Subscribed
        SUBSCRIBE_FAILED         104 (0x0068, FS=U)  Subscription failed
        DISCONNECTED             105 (0x0069, FS=U)  Disconnected
        PENDING_START            106 (0x006A, FS=U)  Pending start
        NO_NETWORK               107 (0x006B, FS=U)  No network
        NOT_DISCONNECTED         108 (0x006C, FS=V)  Not Disconnected
        I_AM_BEING_DISCONNECTED  109 (0x006D, FS=V)  I am being disconnected

        MessagingClient 
        CONNECTED, DISCONNECTED, CONNECTING, SCHEDULE_ACTIVE, WAITING_FOR_NOTIFICATION, WAITING_TO_CONNECT, DEVICE_LOW_STORAGE
        */
        private int TransferConnectionStatus(eConnectionStatus eConnectionStatus)
        {

            // CONNECTED maps to 103, DISCONNECTED to 105, WAITING_FOR_NOTIFICATION to 106 and
            // WAITING_TO_CONNECT to 102; any other status returns -1.
            if (eConnectionStatus == eConnectionStatus.CONNECTED)
            {
                return 103; //SUBSCRIBED			
            }
            if (eConnectionStatus == eConnectionStatus.DISCONNECTED)
            {
                return 105; //DISCONNECTED			
            }
            if (eConnectionStatus == eConnectionStatus.WAITING_FOR_NOTIFICATION)
            {
                return 106; //PENDING_START
            }
            if (eConnectionStatus == eConnectionStatus.WAITING_TO_CONNECT)
            {
                return 102; //SUBSCRIBING
            }
            return -1;
        }

        private QueueConnectionImpl GetConnection(string key)
        {
            lock (_connectionsHash)
            {
                QueueConnectionImpl conn;
                // TryGetValue leaves conn null when the key is absent, and callers treat that as
                // an unknown connection.
                _connectionsHash.TryGetValue(key, out conn);
                return conn;
            }
        }

        private List<QueueConnectionImpl> GetAllConnections()
        {
            lock (_connectionsHash)
            {
                int size = _connectionsHash.Count;
                // The values are copied while the lock is held, so callers can iterate the list
                // after the lock is released even if connections are added or removed.
                List<QueueConnectionImpl> conns = new List<QueueConnectionImpl>(size);

                foreach (var conn in _connectionsHash.Values)
                {
                    conns.Add(conn);
                }
                return conns;
            }
        }

        /**
         * Dispatch the message to corresponding QueueConnection
         * 
         * @param headers
         * @param data
         */
        internal void HandleAsyncMethodCallFromServer(string headers, MoBinary data)
        {
            LogText("SupHandler: handleAsyncMethodCallFromServer", 4);
            LogText("SupHandler: >>> Receive HEADER:" + headers, 4);

            // the header part is a sate metaData
            JsonObject headerJson = (JsonObject)JsonReader.Parse(headers);
            // The routing key is the cid header as decimal text when it is present, otherwise the
            // lower-cased package name. For example, cid 7 gives "7" and pkg "MyPkg" gives
            // "mypkg", so keys passed to AddConnection must use the same form.
            int? cid = headerJson.GetNullableInt(JSON_HEADER_CID);
            string pkg = headerJson.GetString(JSON_HEADER_PKG);
            string method = headerJson.GetString(JSON_HEADER_METHOD);
            string key = "";
            if (cid.HasValue)
            {
                key = Convert.ToString(cid);
            }
            else
            {
                key = pkg.ToLower();
            }
            QueueConnectionImpl connection = GetConnection(key);
            if (connection == null)
            {
                // A message for an unregistered key is logged at level 2 and dropped without an
                // error.
                LogText("SupHandler: handleAsyncMethodCallFromServer - Unknown Connection Key: " + key, 2);
                return;
            }

            JsonMessage jsonMsg = new JsonMessage();
            jsonMsg.Headers = headerJson;

            // Import messages keep the payload as a stream wrapped in JsonMocaInputStream. Every
            // other method reads the whole payload into memory and parses it.
            if (method.Equals("import"))
            {
                //Only for dataChangeCallBack import message construct the JsonMessage 
                jsonMsg.ContentStream = new JsonMocaInputStream(data);

            }
            else
            {
                string content = "{}";
                try
                {
                    // Materialization is checked before reading, because a binary that is not
                    // materialized has its cookie released once it has been read.
                    bool dataMaterialized = data.IsMaterialized();
                    int dataBytes = data.GetSize();
                    // GetSize bytes are read in one ReadStream call and decoded as UTF-8. For
                    // example, the 2-byte payload {} parses to an empty JSON object.
                    byte[] buffer = new byte[dataBytes];
                    data.ReadStream(buffer, dataBytes);
                    content = System.Text.Encoding.UTF8.GetString(buffer, 0, dataBytes);
                    jsonMsg.Content = JsonReader.Parse(content);
                    if (!dataMaterialized)
                    {
                        data.ReleaseCookie();
                    }
                }
                catch (Exception e)
                {
                    // On a read or parse failure, the logged content may still be the {} default.
                    // The exception is rethrown, so the connection receives nothing.
                    LogText("SupHandler: Invalid JSON content:" + content, 1);
                    LogText(e.Message + "\n" + e.StackTrace, 1);
                    throw;
                }
            }
            // A false return means no listener handled the message; this is only logged.
            if (!connection.OnMessage(jsonMsg))
            {
                LogText("SupHandler: No valid Message Listener.", 1);
            }
        }


        internal void HandleSecFileData(string fileType, int fileOffset, int fileSize, MoBinary fileData)
        {
            LogText("SupHandler: handleSecFileData", 4);
            bool receivedAll = false;
            // fileType becomes part of a file path, so an empty value or one containing characters
            // that are invalid in file names is rejected before any path is built.
            if (string.IsNullOrEmpty(fileType) || fileType.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                LogText("SupHandler: handleSecFileData - invalid file type: " + fileType, 1);
                throw new ArgumentException("Invalid security file type", "fileType");
            }
            var fileTargetFile = GetSecFilePath(fileType);
            // The chunk size is read before the data is consumed, because it is needed afterwards
            // to decide whether this chunk completes the file.
            int chunkSize = fileData.GetSize();
            // A chunk whose offset is already at or past the total size writes nothing and leaves
            // receivedAll false, so no notification follows.
            if (fileOffset < fileSize) // !Complete yet
            {
                // Create truncates an existing file, so the first chunk replaces any older
                // content.
                FileMode fileMode = FileMode.Create;
                // Offset 0 starts the file fresh, and any later offset appends to it, so chunks
                // have to arrive in order to rebuild the file correctly.
                if (fileOffset > 0) // Has chucked info, append to file.
                {
                    fileMode = FileMode.Append;
                }
                FileStream fileStream = null;
                try
                {
                    // FileShare.None keeps any other open of the file out while this chunk is
                    // being written.
                    fileStream = File.Open(fileTargetFile, fileMode, FileAccess.Write, FileShare.None);
                    bool dataMaterialized = fileData.IsMaterialized();
                    byte[] buff = new byte[1024];
                    int readBytes = 1024;
                    // Copies in 1024-byte blocks until ReadStream returns 0 or less. readBytes
                    // starts at 1024 only so that the loop is entered.
                    while (readBytes > 0)
                    {
                        readBytes = fileData.ReadStream(buff, buff.Length);
                        if (readBytes > 0)
                        {
                            fileStream.Write(buff, 0, readBytes);
                        }
                    }
                    if (!dataMaterialized)
                    {
                        fileData.ReleaseCookie();
                    }
                    // Set only after the whole chunk has been copied. IO exceptions are logged and
                    // rethrown, and the finally block closes the stream in both cases.
                    receivedAll = true;
                }
                catch (Exception e)
                {
                    LogText(fileType + " Sec File IO error: " + e.Message + "\n" + e.StackTrace, 1);
                    throw;
                }
                finally
                {
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                }
            }
            // For example, fileSize 3000 with offset 2048 and a 952-byte chunk gives 2048 + 952 =
            // 3000, so listeners are notified. An earlier chunk such as offset 0 with 2048 bytes
            // does not match and stays silent.
            if (receivedAll && fileSize == fileOffset + chunkSize)
            {
                LogText("SupHandler: notify user Security file change", 4);
                NotifySecFileChange(fileType);
            }

        }

        internal void HandleInitialSyncFileData(int cid, int pageSize, int fileOffset, int fileSize, string dbType, string filePath, byte[] fileData)
        {
            LogText("SupHandler: handleInitialSyncFileData", 4);
            // Initial-sync chunks are always looked up by cid, never by package name.
            string key = Convert.ToString(cid);
            QueueConnectionImpl connection = GetConnection(key);
            if (connection == null)
            {
                LogText("SupHandler: handleAsyncMethodCallFromServer - Unknown Connection Key: " + key, 2);
                return;
            }
            connection.HandleInitialSyncFileData(pageSize, fileOffset, fileSize, dbType, filePath, fileData);
        }

        internal string GetEncryptionKeyForDB(int cid)
        {
            // Returns null when no connection is registered for the cid.
            string key = Convert.ToString(cid);
            QueueConnectionImpl connection = GetConnection(key);
            if (connection == null)
            {
                LogText("SupHandler: GetEncryptionKeyForDB - Unknown Connection Key: " + key, 2);
                return null;
            }
            return connection.GetEncryptionKey();
        }


        /**
         * Syncing for E2EE public key (requested from server)
         * 
         * @return E2EE certificate string or <code>null</code> if E2EE key
         *         certificate has not been retrieved from server.
         */
        public string GetSyncE2EEncryptionKey()
        {
            // Returns the path of the key file, or null when that file does not exist yet.
            return GetSecFile(SECFILE_E2EE_PUBLIC_KEY);
        }

        /**
         * Returns trusted certificate file for verification
         * 
         * @return
         */
        public string GetSyncTrustedCertificates()
        {
            return GetSecFile(SECFILE_PUBLIC_CERTIFICATE);
        }

        /**
         * Implementation logic of Syncing onResetSyncProperties event Delete
         * existing certificates file on Syncing reset
         */
        public void DeleteSecFiles()
        {
            // Each file is deleted only if it currently exists; an error from File.Delete
            // propagates to the caller.
            var e2eEncrptionKey = GetSyncE2EEncryptionKey();
            if (e2eEncrptionKey != null)
            {
                File.Delete(e2eEncrptionKey);
            }
            var certificate = GetSyncTrustedCertificates();
            if (certificate != null)
            {
                File.Delete(certificate);
            }
        }

        private string GetSecFile(string fileType)
        {
            var secFile = GetSecFilePath(fileType);
            if (File.Exists(secFile))
            {
                return secFile;
            }
            return null;
        }

        private string GetSecFilePath(string fileType)
        {
            string fileSuffix = SECFILE_PUBLIC_CERTIFICATE_SUFFIX;
            if (SECFILE_E2EE_PUBLIC_KEY.Equals(fileType))
            {
                fileSuffix = SECFILE_E2EE_PUBLIC_KEY_SUFFIX;
            }

            // Colons in the application identifier become underscores in the file name. For
            // example, base directory D, identifier app:one and type e2eeKey give
            // D\app_one_e2eeKey.key, and type trustedCertificates gives
            // D\app_one_trustedCertificates.crt.
            string directory = RegistryUtil.GetBaseDir();
            String fileName = Application.GetInstance().ApplicationIdentifier.Replace(':', '_');
            return directory + "\\" + fileName + "_" + fileType + fileSuffix;
        }

        /**
         * Notify user of E2EE certificate change
         */
        private void NotifySecFileChange(string fileType)
        {
            // The E2EE key type reports Sync_E2EEncryptionKey and any other type reports
            // Sync_TrustedCertificates. The file path is passed as the new value through
            // OnConfigurationChange, so the usual settings notifications run.
            ConnectionPropertyType type = ConnectionPropertyType.Sync_TrustedCertificates;
            if (SECFILE_E2EE_PUBLIC_KEY.Equals(fileType))
            {
                type = ConnectionPropertyType.Sync_E2EEncryptionKey;
            }
            this.OnConfigurationChange(type.IntValue(), GetSecFilePath(fileType));
        }

        /**
         * Returns the client device certificate.
         * 
         * @return
         */
        public X509Certificate2 GetClientCertificate()
        {
            Sybase.Persistence.LoginCertificate certificate = Sybase.Mobile.Application.GetInstance().ConnectionProperties.LoginCertificate;
            // Returns null when no login certificate, or no certificate value, is set in the
            // connection properties.
            if (certificate != null && certificate.CertificateValue != null)
            {
                return certificate.CertificateValue;
            }
            return null;
        }

        //------------------------------- Sybase Control Center supports -------------------------------

        /* Collects all ClientDeviceLogs for all database and send. */
        public void SendDeviceLogs()
        {
            LogText("SupHandler: sendDeviceLogs", 4);
            // A snapshot of all registered connections goes to a new SendDeviceLogsMoObject.
            // GetDeviceLogsMocaObject reaches this method when the server calls Invoke.
            List<QueueConnectionImpl> connections = GetAllConnections();
            SendDeviceLogsMoObject moObj = new SendDeviceLogsMoObject(this);
            moObj.SendDeviceLogs(connections);
        }
    }

}
