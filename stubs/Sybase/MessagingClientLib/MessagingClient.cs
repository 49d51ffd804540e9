// Stands for the mobile runtime's native messaging client (Sybase.MessagingClientLib.
// MessagingClient), written from its callers in Sybase (Application, SupHandler, APITrace,
// ApplicationSettings, ConnectionProfile, the Mo* parameter wrappers).
//
// The client's life cycle is a plain stand-in for the messaging server: it keeps the
// configuration in memory, reports the states its callers wait for (configured, started,
// connected, registered) to the registered listeners and gives a device id; it sends nothing
// anywhere. Its DLL_* entry points keep the parameter sets, record sets and binaries that the Mo*
// wrappers build by handle, in memory; a message executed is sent nowhere.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using static Sybase.MessagingClientLib.MessagingClientListeners;

namespace Sybase.MessagingClientLib
{
    public class MessagingClient
    {
            private static readonly MessagingClient _instance = new MessagingClient();

        private static CertificateChallengeListener _certificateChallengeListener;
        private static HTTPAuthChallengeListener _httpAuthChallengeListener;
        private static HTTPErrorListener _httpErrorListener;
        private static HTTPSClientCertificateListener _httpsClientCertificateListener;

        private readonly Dictionary<int, object> _config = new Dictionary<int, object>();
        private readonly Dictionary<String, object> _objects = new Dictionary<String, object>();
        private readonly List<ConfigurationChangeListener> _configurationChangeListeners = new List<ConfigurationChangeListener>();
        private readonly List<ConnectionStateListener> _connectionStateListeners = new List<ConnectionStateListener>();
        private readonly List<ClientInitializeListener> _clientInitializeListeners = new List<ClientInitializeListener>();
        private readonly List<String> _traceFilesForUpload = new List<String>();

        private String _applicationId;
        private String _instanceId;
        private String _dataDirectory;
        private String _httpHeaders;
        private String _httpCookies;
        private bool _started;
        private bool _deviceRegistered;
        private bool _settingsSent;

        private MessagingClient()
        {
            // The trace level and trace size a fresh client starts with: no MOCA trace, 512 KB.
            _config[PropertyId.ADVANCED_MOCA_TRACE_LEVEL] = 0;
            _config[PropertyId.ADVANCED_MOCA_TRACE_SIZE] = 512;
        }

        public static MessagingClient GetInstance()
        {
            return _instance;
        }

        public static void InitInstance(String applicationId)
        {
            InitInstance(null, null, applicationId);
        }

        public static void InitInstance(String instanceId, String applicationId)
        {
            InitInstance(instanceId, null, applicationId);
        }

        public static void InitInstance(String instanceId, String dataDirectory, String applicationId)
        {
            lock (_instance)
            {
                _instance._instanceId = instanceId;
                _instance._dataDirectory = dataDirectory;
                _instance._applicationId = applicationId;
            }
        }

        /// <summary>
        /// Turns a native return code into an exception; 0 means success.
        /// </summary>
        public static void ThrowOnReturn(int iReturnCode)
        {
            if (iReturnCode != (int)enumErrorCodes.ERR_NONE)
            {
                throw new MessagingClientException(iReturnCode, "Messaging client call failed.");
            }
        }

        public static void SetCertificateChallengeListener(CertificateChallengeListener listener)
        {
            _certificateChallengeListener = listener;
        }

        public static void SetHTTPAuthChallengeListener(HTTPAuthChallengeListener listener)
        {
            _httpAuthChallengeListener = listener;
        }

        public static void SetHTTPErrorListener(HTTPErrorListener listener)
        {
            _httpErrorListener = listener;
        }

        public static void SetHTTPSClientCertificateListener(HTTPSClientCertificateListener listener)
        {
            _httpsClientCertificateListener = listener;
        }

        public void Register(MocaObject mocaObject)
        {
            lock (this)
            {
                _objects[mocaObject.Name] = mocaObject;
            }
        }

        public void Register(MocaAsyncResponse asyncResponse)
        {
            lock (this)
            {
                _objects[asyncResponse.Name] = asyncResponse;
            }
        }

        public void AddConfigurationChangeListener(ConfigurationChangeListener listener)
        {
            lock (this)
            {
                if (!_configurationChangeListeners.Contains(listener))
                    _configurationChangeListeners.Add(listener);
            }
        }

        public void AddConnectionStateListener(ConnectionStateListener listener)
        {
            lock (this)
            {
                if (!_connectionStateListeners.Contains(listener))
                    _connectionStateListeners.Add(listener);
            }
        }

        public void AddClientInitializeListener(ClientInitializeListener listener)
        {
            lock (this)
            {
                if (!_clientInitializeListeners.Contains(listener))
                    _clientInitializeListeners.Add(listener);
            }
        }

        public void SetConnectionProperties(String serverName, int portNumber, String farmId, String userName, String activationCode)
        {
            lock (this)
            {
                _config[PropertyId.CONNECTION_SERVER_NAME] = serverName;
                _config[PropertyId.CONNECTION_SERVER_PORT] = portNumber;
                _config[PropertyId.CONNECTION_FARM_ID] = farmId;
                _config[PropertyId.CONNECTION_USER_NAME] = userName;
                _config[PropertyId.CONNECTION_ACTIVATION_CODE] = activationCode;
            }
        }

        /// <summary>
        /// Configured once a server and a user name have been set.
        /// </summary>
        public bool IsConfigured()
        {
            lock (this)
            {
                return !String.IsNullOrEmpty(GetConfigProperty(PropertyId.CONNECTION_SERVER_NAME) as String)
                    && !String.IsNullOrEmpty(GetConfigProperty(PropertyId.CONNECTION_USER_NAME) as String);
            }
        }

        public object GetConfigProperty(int propertyId)
        {
            lock (this)
            {
                object value;
                return _config.TryGetValue(propertyId, out value) ? value : null;
            }
        }

        public void SetConfigProperty(int propertyId, object value)
        {
            lock (this)
            {
                _config[propertyId] = value;
            }
        }

        public void ClearServerVerificationKey()
        {
            lock (this)
            {
                _config.Remove(PropertyId.CONNECTION_SERVER_VERIFICATION_KEY);
            }
        }

        public void setHTTPHeaders(String headers, String cookies)
        {
            _httpHeaders = headers;
            _httpCookies = cookies;
        }

        public void AddTraceFileForUpload(String directory, String fileName)
        {
            lock (this)
            {
                _traceFilesForUpload.Add(Path.Combine(directory, fileName));
            }
        }

        /// <summary>
        /// A stable id for this machine and user: a hash of both in the form of a GUID.
        /// </summary>
        public String GetDeviceID()
        {
            byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "\\" + Environment.UserName));
            return new Guid(hash.AsSpan(0, 16)).ToString("N").ToUpperInvariant();
        }

        public String GetMOCALogPath()
        {
            String directory = _dataDirectory ?? AppDomain.CurrentDomain.BaseDirectory;
            return Path.Combine(directory, "MocaLog.txt");
        }

        /// <summary>
        /// Writes the message to the MOCA log when its level is within the configured trace
        /// level (1 error, 2 warning, 4 debug).
        /// </summary>
        public void Log(String message, int level)
        {
            object traceLevel = GetConfigProperty(PropertyId.ADVANCED_MOCA_TRACE_LEVEL);
            if (traceLevel is int && level <= (int)traceLevel)
            {
                lock (this)
                {
                    File.AppendAllText(GetMOCALogPath(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
                }
            }
        }

        /// <summary>
        /// Starts the client: it reports itself initialized and connected, and a device whose
        /// registration has been added (or that has an activation code) then receives the application settings the server sends
        /// after registering (the domain, the end-to-end encryption key and the trusted
        /// certificates).
        /// </summary>
        public void StartClient()
        {
            List<ClientInitializeListener> initializeListeners;
            List<ConnectionStateListener> stateListeners;
            bool sendSettings;
            lock (this)
            {
                if (!IsConfigured())
                {
                    throw new MessagingClientException(Sybase.Mobile.ApplicationError.CONNECTION_PROPERTIES_MISSING, "Connection properties are missing.");
                }
                _started = true;
                // A device with an activation code is registered by the server when it connects.
                bool registered = _deviceRegistered || !String.IsNullOrEmpty(GetConfigProperty(PropertyId.CONNECTION_ACTIVATION_CODE) as String);
                sendSettings = registered && !_settingsSent;
                _settingsSent |= sendSettings;
                initializeListeners = new List<ClientInitializeListener>(_clientInitializeListeners);
                stateListeners = new List<ConnectionStateListener>(_connectionStateListeners);
            }
            foreach (ClientInitializeListener listener in initializeListeners)
            {
                listener.OnClientInitialize();
            }
            foreach (ConnectionStateListener listener in stateListeners)
            {
                listener.OnConnectionStateChanged(eConnectionStatus.CONNECTED, Sybase.Persistence.DeviceConnectionType.ALWAYS_ON, 0, "");
            }
            if (sendSettings)
            {
                SetConfigProperty(PropertyId.CONNECTION_DOMAIN, "default");
                ChangeConfiguration(PropertyId.CONNECTION_DOMAIN, "default");
                ChangeConfiguration(Sybase.Mobile.ConnectionPropertyType.Sync_E2EEncryptionKey.IntValue(), "");
                ChangeConfiguration(Sybase.Mobile.ConnectionPropertyType.Sync_TrustedCertificates.IntValue(), "");
            }
        }

        public void ShutdownClient()
        {
            List<ConnectionStateListener> stateListeners;
            lock (this)
            {
                _started = false;
                stateListeners = new List<ConnectionStateListener>(_connectionStateListeners);
            }
            foreach (ConnectionStateListener listener in stateListeners)
            {
                listener.OnConnectionStateChanged(eConnectionStatus.DISCONNECTED, Sybase.Persistence.DeviceConnectionType.ALWAYS_ON, 0, "");
            }
        }

        /// <summary>
        /// The device registration kept by the server side (added and deleted by the registration
        /// calls).
        /// </summary>
        internal void SetDeviceRegistered(bool registered)
        {
            lock (this)
            {
                _deviceRegistered = registered;
                _settingsSent = false;
            }
        }

        private void ChangeConfiguration(int propertyId, object value)
        {
            List<ConfigurationChangeListener> listeners;
            lock (this)
            {
                listeners = new List<ConfigurationChangeListener>(_configurationChangeListeners);
            }
            foreach (ConfigurationChangeListener listener in listeners)
            {
                listener.OnConfigurationChange(propertyId, value);
            }
        }

        #region entry points of the native client
        // The parameter sets, record sets and binaries that the Mo* wrappers build and read are
        // kept here by handle. A message "executed" goes nowhere, so nothing ever comes back.
        private const int ERR_NOT_FOUND = Sybase.Mobile.ApplicationError.DATA_READ_FAILURE;
        private const int ERR_NOT_SUPPORTED = Sybase.Mobile.ApplicationError.OPERATION_INVALID_FOR_STATE;

        private class Binary
        {
            internal byte[] Data;
            internal int Offset;
        }

        private class Recordset
        {
            internal readonly List<String> Names = new List<String>();
            internal readonly List<int> Types = new List<int>();
            internal readonly List<int> MaxLengths = new List<int>();
            internal readonly List<Dictionary<String, object>> Rows = new List<Dictionary<String, object>>();
            internal Dictionary<String, object> Current;
            internal int ReadIndex;
        }

        private static readonly Dictionary<long, object> _handles = new Dictionary<long, object>();
        private static long _lastHandle;

        private static int NewHandle(object value, ref IntPtr handle)
        {
            lock (_handles)
            {
                _handles[++_lastHandle] = value;
                handle = new IntPtr(_lastHandle);
            }
            return (int)enumErrorCodes.ERR_NONE;
        }

        private static T Of<T>(IntPtr handle) where T : class
        {
            lock (_handles)
            {
                object value;
                return _handles.TryGetValue(handle.ToInt64(), out value) ? value as T : null;
            }
        }

        private static int Free(IntPtr handle)
        {
            lock (_handles)
            {
                return _handles.Remove(handle.ToInt64()) ? (int)enumErrorCodes.ERR_NONE : ERR_NOT_FOUND;
            }
        }

        private static int SetParam(IntPtr handle, String name, object value)
        {
            Dictionary<String, object> parameters = Of<Dictionary<String, object>>(handle);
            if (parameters == null)
                return ERR_NOT_FOUND;
            parameters[name] = value;
            return (int)enumErrorCodes.ERR_NONE;
        }

        private static int GetParam<T>(IntPtr handle, String name, ref T value)
        {
            Dictionary<String, object> parameters = Of<Dictionary<String, object>>(handle);
            object stored;
            if (parameters == null || !parameters.TryGetValue(name, out stored) || !(stored is T))
                return ERR_NOT_FOUND;
            value = (T)stored;
            return (int)enumErrorCodes.ERR_NONE;
        }

        private static byte[] Copy(byte[] data, int size)
        {
            byte[] copy = new byte[size];
            Array.Copy(data, copy, size);
            return copy;
        }

        internal static int DLL_createMOObject(ref IntPtr oHandle) { return NewHandle(new Dictionary<String, object>(), ref oHandle); }
        internal static int DLL_deleteMOObject(IntPtr oHandle) { return Free(oHandle); }
        internal static int DLL_clearParams(IntPtr oHandle)
        {
            Dictionary<String, object> parameters = Of<Dictionary<String, object>>(oHandle);
            if (parameters == null)
                return ERR_NOT_FOUND;
            parameters.Clear();
            return (int)enumErrorCodes.ERR_NONE;
        }

        /// <summary>
        /// Sends the call nowhere: there is no server, so no reply or error comes back.
        /// </summary>
        internal static int DLL_execute(IntPtr oHandle, int iCommand, int iClientTimeout, String sAsyncObjectName, bool bNoAuthRequest, String sSupRequestId, String sSapPassport, String sObjectName, String sMethodName, ref int iNativeError)
        {
            iNativeError = 0;
            return Of<Dictionary<String, object>>(oHandle) == null ? ERR_NOT_FOUND : (int)enumErrorCodes.ERR_NONE;
        }

        internal static int DLL_IsServerCapableOf(IntPtr oHandle, String sName, ref bool bValue) { bValue = false; return (int)enumErrorCodes.ERR_NONE; }
        internal static int DLL_encryptDBToFile(IntPtr oHandle, String sFileName, byte[] oKey, int iKeyLength) { return ERR_NOT_SUPPORTED; }
        internal static int DLL_setBooleanParam(IntPtr oHandle, String sName, bool bValue, int iType) { return SetParam(oHandle, sName, bValue); }
        internal static int DLL_setStringParam(IntPtr oHandle, String sName, String sValue, int iType) { return SetParam(oHandle, sName, sValue); }
        internal static int DLL_setIntParam(IntPtr oHandle, String sName, int iValue, int iType) { return SetParam(oHandle, sName, iValue); }
        internal static int DLL_setBinaryParam(IntPtr oHandle, String sName, byte[] abValue, int iSize, int iType) { return SetParam(oHandle, sName, new Binary { Data = Copy(abValue, iSize) }); }
        internal static int DLL_setStreamedBinaryParam(IntPtr oHandle, String sName, IntPtr oReadCallback, int iType) { return SetParam(oHandle, sName, oReadCallback); }
        internal static int DLL_setRecordsetParam(IntPtr oHandle, String sName, IntPtr oRecordset, int iType) { return SetParam(oHandle, sName, oRecordset); }
        internal static int DLL_getBooleanParam(IntPtr oHandle, String sName, ref bool bValue) { return GetParam(oHandle, sName, ref bValue); }
        internal static int DLL_getIntParam(IntPtr oHandle, String sName, ref int iValue) { return GetParam(oHandle, sName, ref iValue); }
        internal static int DLL_getRecordsetObjectParam(IntPtr oHandle, String sName, ref IntPtr pRecordset) { return GetParam(oHandle, sName, ref pRecordset); }
        internal static int DLL_getStreamParam(IntPtr oHandle, String sName, ref int lKey, ref String sStreamName) { return ERR_NOT_SUPPORTED; }

        internal static int DLL_getStringParam(IntPtr oHandle, String sName, ref IntPtr pValue)
        {
            String value = null;
            int rc = GetParam(oHandle, sName, ref value);
            if (rc == (int)enumErrorCodes.ERR_NONE)
                pValue = Marshal.StringToCoTaskMemUni(value);
            return rc;
        }

        internal static int DLL_getBinaryObjectParam(IntPtr oHandle, String sName, ref IntPtr oBinary)
        {
            Binary value = null;
            int rc = GetParam(oHandle, sName, ref value);
            return rc == (int)enumErrorCodes.ERR_NONE ? NewHandle(new Binary { Data = value.Data }, ref oBinary) : rc;
        }

        // Cookies name data materialized by the server; none exists here.
        internal static int DLL_createMOBinary(String sCookie, int iOffset, ref IntPtr oBinary) { return ERR_NOT_FOUND; }
        internal static int DLL_deleteMOBinary(IntPtr oBinary) { return Free(oBinary); }
        internal static int DLL_MOBinaryIsMaterialized(IntPtr oBinary, ref bool bMaterialized) { bMaterialized = true; return Of<Binary>(oBinary) == null ? ERR_NOT_FOUND : 0; }
        internal static int DLL_MOBinaryMaterialize(IntPtr oBinary) { return Of<Binary>(oBinary) == null ? ERR_NOT_FOUND : 0; }
        internal static int DLL_MOBinaryReleaseCookie(IntPtr oBinary) { return Of<Binary>(oBinary) == null ? ERR_NOT_FOUND : 0; }
        internal static int DLL_MOBinaryGetCookie(IntPtr oBinary, ref IntPtr pCookie) { pCookie = IntPtr.Zero; return Of<Binary>(oBinary) == null ? ERR_NOT_FOUND : 0; }

        internal static int DLL_MOBinaryGetSize(IntPtr oBinary, ref int iSize)
        {
            Binary binary = Of<Binary>(oBinary);
            if (binary == null)
                return ERR_NOT_FOUND;
            iSize = binary.Data.Length;
            return (int)enumErrorCodes.ERR_NONE;
        }

        internal static int DLL_MOBinaryGetCurrentOffset(IntPtr oBinary, ref int iOffset)
        {
            Binary binary = Of<Binary>(oBinary);
            if (binary == null)
                return ERR_NOT_FOUND;
            iOffset = binary.Offset;
            return (int)enumErrorCodes.ERR_NONE;
        }

        internal static int DLL_MOBinaryGetData(IntPtr oBinary, byte[] abData, ref int iSize)
        {
            Binary binary = Of<Binary>(oBinary);
            if (binary == null)
                return ERR_NOT_FOUND;
            iSize = Math.Min(iSize, binary.Data.Length);
            Array.Copy(binary.Data, abData, iSize);
            return (int)enumErrorCodes.ERR_NONE;
        }

        internal static int DLL_MOBinaryReadStream(IntPtr oBinary, byte[] abBuffer, ref int iReadSize)
        {
            Binary binary = Of<Binary>(oBinary);
            if (binary == null)
                return ERR_NOT_FOUND;
            iReadSize = Math.Min(iReadSize, binary.Data.Length - binary.Offset);
            Array.Copy(binary.Data, binary.Offset, abBuffer, 0, iReadSize);
            binary.Offset += iReadSize;
            return (int)enumErrorCodes.ERR_NONE;
        }

        internal static int DLL_createRecordset(ref IntPtr oRecordset) { return NewHandle(new Recordset(), ref oRecordset); }
        internal static int DLL_deleteRecordset(IntPtr oRecordset) { return Free(oRecordset); }
        internal static int DLL_createRecordsetTable(IntPtr oRecordset) { return Of<Recordset>(oRecordset) == null ? ERR_NOT_FOUND : 0; }

        internal static int DLL_createRecordsetField(IntPtr oRecordset, String sName, int iType, int iMaxLength)
        {
            Recordset rs = Of<Recordset>(oRecordset);
            if (rs == null)
                return ERR_NOT_FOUND;
            rs.Names.Add(sName);
            rs.Types.Add(iType);
            rs.MaxLengths.Add(iMaxLength);
            return (int)enumErrorCodes.ERR_NONE;
        }

        /// <summary>
        /// bFirst starts a new record (and ends the one before).
        /// </summary>
        private static int SetField(IntPtr oRecordset, String sName, object value, bool bFirst)
        {
            Recordset rs = Of<Recordset>(oRecordset);
            if (rs == null)
                return ERR_NOT_FOUND;
            if (bFirst || rs.Current == null)
            {
                DLL_commitLastRecordsetRecord(oRecordset);
                rs.Current = new Dictionary<String, object>();
            }
            rs.Current[sName] = value;
            return (int)enumErrorCodes.ERR_NONE;
        }

        internal static int DLL_setRecordsetString(IntPtr oRecordset, String sName, String sValue, bool bFirst) { return SetField(oRecordset, sName, sValue, bFirst); }
        internal static int DLL_setRecordsetInt(IntPtr oRecordset, String sName, int iValue, bool bFirst) { return SetField(oRecordset, sName, iValue, bFirst); }
        internal static int DLL_setRecordsetBoolean(IntPtr oRecordset, String sName, bool bValue, bool bFirst) { return SetField(oRecordset, sName, bValue, bFirst); }
        internal static int DLL_setRecordsetBinary(IntPtr oRecordset, String sName, byte[] abValue, int iSize, bool bFirst) { return SetField(oRecordset, sName, Copy(abValue, iSize), bFirst); }

        internal static int DLL_commitLastRecordsetRecord(IntPtr oRecordset)
        {
            Recordset rs = Of<Recordset>(oRecordset);
            if (rs == null)
                return ERR_NOT_FOUND;
            if (rs.Current != null)
                rs.Rows.Add(rs.Current);
            rs.Current = null;
            return (int)enumErrorCodes.ERR_NONE;
        }

        internal static int DLL_getRecordsetFieldCount(IntPtr oRecordset, ref int iCount)
        {
            Recordset rs = Of<Recordset>(oRecordset);
            if (rs == null)
                return ERR_NOT_FOUND;
            iCount = rs.Names.Count;
            return (int)enumErrorCodes.ERR_NONE;
        }

        internal static int DLL_getRecordsetFieldInfo(IntPtr oRecordset, ref IntPtr pName, ref int iType, ref int iMaxLength, int iIndex)
        {
            Recordset rs = Of<Recordset>(oRecordset);
            if (rs == null || iIndex < 0 || iIndex >= rs.Names.Count)
                return ERR_NOT_FOUND;
            pName = Marshal.StringToCoTaskMemUni(rs.Names[iIndex]);
            iType = rs.Types[iIndex];
            iMaxLength = rs.MaxLengths[iIndex];
            return (int)enumErrorCodes.ERR_NONE;
        }

        internal static int DLL_getRecordsetRecordCount(IntPtr oRecordset, ref int iCount)
        {
            Recordset rs = Of<Recordset>(oRecordset);
            if (rs == null)
                return ERR_NOT_FOUND;
            iCount = rs.Rows.Count;
            rs.ReadIndex = 0;
            return (int)enumErrorCodes.ERR_NONE;
        }

        /// <summary>
        /// Reads a field of the current record; bFirst moves on to the next record first.
        /// </summary>
        private static int GetField(IntPtr oRecordset, String sName, bool bFirst, out object value)
        {
            value = null;
            Recordset rs = Of<Recordset>(oRecordset);
            if (rs == null)
                return ERR_NOT_FOUND;
            if (bFirst)
                rs.ReadIndex++;
            if (rs.ReadIndex >= rs.Rows.Count || !rs.Rows[rs.ReadIndex].TryGetValue(sName, out value))
                return ERR_NOT_FOUND;
            return (int)enumErrorCodes.ERR_NONE;
        }

        internal static int DLL_getRecordsetString(IntPtr oRecordset, String sName, ref IntPtr pValue, bool bFirst)
        {
            object value;
            int rc = GetField(oRecordset, sName, bFirst, out value);
            if (rc == (int)enumErrorCodes.ERR_NONE)
                pValue = value == null ? IntPtr.Zero : Marshal.StringToCoTaskMemUni((String)value);
            return rc;
        }

        internal static int DLL_getRecordsetInt(IntPtr oRecordset, String sName, ref int iValue, bool bFirst)
        {
            object value;
            int rc = GetField(oRecordset, sName, bFirst, out value);
            if (rc == (int)enumErrorCodes.ERR_NONE)
                iValue = (int)value;
            return rc;
        }

        internal static int DLL_getRecordsetBoolean(IntPtr oRecordset, String sName, ref bool bValue, bool bFirst)
        {
            object value;
            int rc = GetField(oRecordset, sName, bFirst, out value);
            if (rc == (int)enumErrorCodes.ERR_NONE)
                bValue = (bool)value;
            return rc;
        }

        internal static int DLL_getRecordsetBinary(IntPtr oRecordset, String sName, ref IntPtr pBuffer, ref int iSize, bool bFirst)
        {
            object value;
            int rc = GetField(oRecordset, sName, bFirst, out value);
            if (rc == (int)enumErrorCodes.ERR_NONE && value != null)
            {
                byte[] data = (byte[])value;
                iSize = data.Length;
                pBuffer = Marshal.AllocCoTaskMem(Math.Max(1, data.Length));
                Marshal.Copy(data, 0, pBuffer, data.Length);
            }
            return rc;
        }
        #endregion
    }

    public enum enumCommand
    {
        cmdInvokeWait = 0,
        cmdAsyncInvoke = 1
    }

    public enum enumErrorCodes
    {
        ERR_NONE = 0
    }

    /// <summary>
    /// MOCA log levels (the numbers SupHandler.LogText is called with).
    /// </summary>
    public enum Level
    {
        ERROR = 1,
        DEBUG = 4
    }

    /// <summary>
    /// The content of a JSON message as a readable UTF-8 stream (the data argument of a message
    /// to the server).
    /// </summary>
    public class MocaJsonStream : MemoryStream
    {
        public MocaJsonStream(com.sybase.afx.json.JsonMessage message)
            : base(Encoding.UTF8.GetBytes(com.sybase.afx.json.JsonWriter.Format(message.Content)), false)
        {
        }
    }
}

namespace MclServerRmiCalls
{
    /// <summary>
    /// The device registration calls to the messaging server. Nothing is sent: the registration
    /// is kept by the messaging client stand-in, which then hands out the application settings
    /// on start.
    /// </summary>
    public class MclServerRmiCalls
    {
        public void AddDeviceRegistration(String password, bool autoRegistration, int timeout)
        {
            Sybase.MessagingClientLib.MessagingClient.GetInstance().SetDeviceRegistered(true);
        }

        public void DeleteDeviceRegistration(int timeout)
        {
            Sybase.MessagingClientLib.MessagingClient.GetInstance().SetDeviceRegistered(false);
        }
    }
}
