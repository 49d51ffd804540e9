using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using iAnywhere.Data.UltraLite;

using Sybase.Mobile;
using Sybase.Mobile.Util.APITrace;
using Sybase.MessagingClientLib;

namespace Sybase.Persistence
{
    public partial class ConnectionProfile
    {
        /// <summary>
        /// If the userName key-value does not exist in the properties database, it will return the
        /// applications profile username. If it exists in the property database then it will
        /// return that instead because it has been set.
        /// </summary>
        public String UserName
        {
            get
            {
                String username = GetProperty("userName");
                if (username == null)
                {
                    // With no local "userName" key, this falls back to the application-wide
                    // connection properties.
                    return Application.GetInstance().ConnectionProperties.UserName;
                }
                else
                    return username;
            }
            set
            {
                Guard.ArgumentNotNull(value, "UserName");
                SetProperty("userName", value);
            }
        }

        /// <summary>
        /// If the user name has not been set in the properties database, then it will return
        /// the applications password. Otherwise the password stored in the properties database is returned.
        /// </summary>
        public String Password
        {
            get
            {
                // Keyed on "userName", not "password": a local user name with no local password
                // returns null, not the application password.
                String username = GetProperty("userName");
                if (username == null)
                {
                    return Application.GetInstance().ConnectionProperties.PassWord;
                }
                return GetProperty("password");
            }
            set
            {
                Guard.ArgumentNotNull(value, "Password");
                SetProperty("password", value);
            }
        }

        /// <summary>
        /// The ServerName is the name/address of sync server.
        /// </summary>
        public String ServerName
        {
            get
            {
                return GetProperty("mlHost");
            }
            set
            {
                Guard.ArgumentNotNull(value, "MobiLinkHost");
                SetProperty("mlHost", value);
            }
        }

        /// <summary>
        /// The PortNumber is the port of the sync server.
        /// </summary>
        public int PortNumber
        {
            get
            {
                return GetInt("mlPort", 2480);
            }
            set
            {
                SetInt("mlPort", value);
            }
        }


        /// <summary>
        /// The NetworkStreamParams is the network protocol options for the sync.
        /// </summary>

        public String NetworkStreamParams
        {
            get
            {
                return StreamParams.ToString();
            }
            set
            {
                Guard.ArgumentNotNull(value, "MobiLinkStreamParams");
                // Stored only in the StreamParams object, not in _props; Save writes it under
                // "mlStreamParams".
                StreamParams.FromString(value);
            }
        }


        /// <summary>
        /// NetworkProtocol 
        /// </summary>
        public String NetworkProtocol
        {
            get
            {
                return GetProperty("mlStreamType", "http");
            }
            set
            {
                Guard.ArgumentNotNull(value, "MobiLinkStreamType");
                char[] seperator = { ',' };
                // A comma-separated list is allowed, and each trimmed entry must be http or https,
                // case-insensitive. An empty entry such as in "http," is rejected.
                String[] types = value.Split(seperator);
                foreach (String t in types)
                {
                    String type = t.Trim();
                    if (!type.Equals("http", StringComparison.InvariantCultureIgnoreCase) &&
                        !type.Equals("https", StringComparison.InvariantCultureIgnoreCase))
                    {
                        throw new ConnectionPropertyException(ApplicationError.INVALID_NETWORK_PROTOCOL, "Network protocol should only be \"http\" or \"https\".");
                    }
                }
                // The original untrimmed string is stored, not the trimmed entries.
                SetProperty("mlStreamType", value);
            }
        }

        /// <summary>
        /// Domain
        /// This parameter indicates the name of the domain that sync is performed.
        /// </summary>
        public String DomainName
        {
            get
            {
                return GetProperty("domainName");
            }
            set
            {
                Guard.ArgumentNotNull(value, "DomainName");
                SetProperty("domainName", value);
            }
        }

        /// <summary>
        /// SISNotificationFilePath property
        /// File path to the local notification file.
        /// </summary>
        public String SISNotificationFilePath
        {
            get
            {
                return GetProperty("sisNotificationFilePath", "");
            }
            set
            {
                Guard.ArgumentNotNull(value, "SISNotificationFilePath");
                SetProperty("sisNotificationFilePath", value);
            }
        }

        /// <summary>
        /// SISAppname property
        /// Property which defaults to the path of the .exe file. It must not be null.
        /// </summary>
        public String SISAppname
        {
            get
            {
                return GetProperty("sisAppname", "");
            }
            set
            {
                Guard.ArgumentNotNull(value, "SISAppname");
                SetProperty("sisAppname", value);
            }
        }

        /// <summary>
        /// This property indicates how often the file is checked, in milliseconds. 
        /// The default value is 1000.
        /// </summary>
        public int SISIntervalMS
        {
            get
            {
                return GetInt("sisIntervalMS", 1000);
            }
            set
            {
                // Non-positive values fall back to the default instead of throwing; the same rule
                // applies to PageSize and CacheSize.
                if (value <= 0)
                {
                    value = 1000;
                }
                SetInt("sisIntervalMS", value);
            }
        }

        /// <summary>
        /// PageSize property
        /// Database Page size of the MDC database with a default value of 4096. 
        /// </summary>
        public int PageSize
        {
            get
            {
                return GetInt("pageSize", 4096);
            }
            set
            {
                if (value <= 0)
                {
                    value = 4096;
                }
                SetInt("pageSize", value);
            }
        }

        /// <summary>
        /// CachSize property
        /// Cache Size of the MDC database.
        /// The default 20 MB with unit in Kbytes.
        /// </summary>

        public int CacheSize
        {
            get
            {
                // Unit is kilobytes: 20 * 1024 = 20480 KB, which is 20 MB.
                return GetInt("cacheSize", 20 * 1024);
            }
            set
            {
                if (value <= 0)
                {
                    value = 20 * 1024;
                }
                SetInt("cacheSize", value);
            }
        }

        /// <summary>
        /// BulkDownload property.
        /// Deprecated.
        /// </summary>
        [Obsolete("This property is deprecated")]
        public bool BulkDownload
        {
            get
            {
                return GetBoolean("bulkDownload", false);
            }
            set
            {
                SetProperty("bulkDownload", Convert.ToString(value));
            }
        }

        /// <summary>
        /// AsyncReplay property.
        /// </summary>
        public bool AsyncReplay
        {
            get
            {
                // Convert.ToBoolean accepts "true" or "false" in any case and throws
                // FormatException on other stored text, unlike GetBoolean, which throws
                // PersistenceException.
                return Convert.ToBoolean(GetStringWithDefault("asyncReplay", "true"));
            }
            set
            {
                SetString("asyncReplay", value.ToString());
            }
        }

        /// <summary>
        /// ResumeSynchronization property
        /// </summary>
        /// <returns>true, if the sync is a resume synchronization.
        ///          otherwise false.
        /// </returns>
        public bool ResumeSynchronization
        {
            get
            {
                return Convert.ToBoolean(GetStringWithDefault("keepPartialDownload", "false"));
            }
            set
            {
                SetString("keepPartialDownload", value.ToString());
            }
        }

        /// <summary>
        /// Specifies the collation for the database. 
        /// </summary>
        /// 
        /// <returns>The collation name
        /// </returns>
        public String Collation
        {
            get
            {
                return GetProperty("collation");
            }
            set
            {
                SetProperty("collation", value);
            }
        }

        /// <summary>
        /// StreamParams Property.
        /// Gets the NetworkStreamParams for a network protocol.
        /// Network Protocol options are where the various options/settings for a network protocol are stored.
        /// </summary>
        public NetworkStreamParams StreamParams
        {
            get
            {
                // Created lazily so that Find and the NetworkStreamParams setter always have an
                // instance to fill.
                if (streamParams == null)
                {
                    streamParams = new NetworkStreamParams();
                }
                return streamParams;
            }
        }
        /*
        * Apply the settings of a Connection to this ConnectionProfile object.
        * @param conn Connection
        */
        public void FromSyncConnection(Connection conn)
        {
            UserName = conn.UserName;
            Password = conn.Password;
            ServerName = conn.MobiLinkHost;
            PortNumber = conn.MobiLinkPort;
            // Stream params are applied before the protocol. An invalid protocol throws after the
            // earlier fields are already set, leaving a partial update.
            NetworkStreamParams = conn.MobiLinkStreamParams;
            NetworkProtocol = conn.MobiLinkStreamType;
        }

        /*
        * Convert this ConnectionProfile object into a Connection
        * @return Connection
        */
        public Connection ToSyncConnection()
        {
            // Uses the parameterless constructor, so domain, encryption key and Afaria fields keep
            // their Connection defaults.
            Connection conn = new Connection();
            conn.UserName = UserName;
            conn.Password = Password;
            conn.MobiLinkHost = ServerName;
            conn.MobiLinkPort = PortNumber;
            conn.MobiLinkStreamParams = NetworkStreamParams;
            conn.MobiLinkStreamType = NetworkProtocol;
            return conn;
        }

        /*
        * Apply the properties of ConnectionProfile to this object. 
        * @param newCP ConnectionProfile whose properties are to be copied over. 
        */
        public void ApplyProperties(ConnectionProfile newCP)
        {
            // Copies every key, including credentials and encryption key, and marks this profile
            // changed.
            Dictionary<String, String> props = newCP._props;
            foreach (string key in props.Keys)
            {
                SetProperty(key, props[key]);
            }
            // Certificate is applied before Credentials. When both exist only one is non-null on
            // the source, so the source's active mode carries over.
            if (newCP.Certificate != null) Certificate = newCP.Certificate;
            if (newCP.Credentials != null) Credentials = newCP.Credentials;
            StreamParams.ApplyParams(newCP.StreamParams);
        }

        public void ApplyProperties(ApplicationSettings appSettings)
        {
            String DomainName = appSettings.GetStringProperty(Sybase.Mobile.ConnectionPropertyType.DomainName);
            if (DomainName != null && DomainName.Length > 0)
            {
                this.DomainName = DomainName;
            }
            String serverName = appSettings.GetStringProperty(ConnectionPropertyType.Sync_ServerName);
            if (serverName != null && serverName.Length > 0)
            {
                ServerName = serverName;
            }
            int? portNumber = appSettings.GetIntegerProperty(ConnectionPropertyType.Sync_PortNumber);
            // Zero is treated as not configured, so the existing port is kept.
            if (portNumber != null && portNumber.Value != 0)
            {
                PortNumber = (int)portNumber;
            }
            String syncNetworkProtocol = appSettings.GetStringProperty(ConnectionPropertyType.Sync_NetworkProtocol);
            if (syncNetworkProtocol != null && syncNetworkProtocol.Length > 0)
            {
                this.NetworkProtocol = syncNetworkProtocol;
            }
            NetworkStreamParams syncNetworkStreamParams = new NetworkStreamParams();
            syncNetworkStreamParams.FromString(appSettings.GetStringProperty(Sybase.Mobile.ConnectionPropertyType.Sync_NetworkStreamParams));
            syncNetworkStreamParams.Url_Suffix = appSettings.GetStringProperty(ConnectionPropertyType.Sync_URLSuffix);
            syncNetworkStreamParams.Tls_Type = appSettings.GetStringProperty(ConnectionPropertyType.Sync_TLSType);
            syncNetworkStreamParams.E2ee_Public_Key = appSettings.GetStringProperty(ConnectionPropertyType.Sync_E2EEncryptionKey);
            syncNetworkStreamParams.Trusted_Certificates = appSettings.GetStringProperty(ConnectionPropertyType.Sync_TrustedCertificates);

            // The cast throws if the setting returns null, so the E2EE enable setting must be
            // defined.
            if ((bool)appSettings.GetBooleanProperty(Sybase.Mobile.ConnectionPropertyType.Sync_E2EEncryptionEnable))
            {
                String syncE2EType = appSettings.GetStringProperty(ConnectionPropertyType.Sync_E2EEncryptionType);
                // Enabled with an empty type still means no end-to-end encryption.
                if (syncE2EType == null || "".Equals(syncE2EType))
                {
                    syncNetworkStreamParams.E2ee_Type = "none";
                }
                else
                {
                    syncNetworkStreamParams.E2ee_Type = syncE2EType;
                }
            }
            else
            {
                syncNetworkStreamParams.E2ee_Type = "none";
            }
            StreamParams.ApplyParams(syncNetworkStreamParams);
        }

        /// <summary>
        /// Enables Sql trace and Transaction trace.  By default it is disabled.  
        /// This is needed for troubleshooting and tracking Sql activities as 
        /// well as checking network traffics. 
        /// Setting this value to true causes objects to be traced in the sql transaction file 
        /// {packagename}_log.txt. The syntax of a trace is:
        /// <pre>
        /// TRACE: RequestID |<i>Operation</i>|<i>Content</i>|<i>Timestamp</i>
        /// </pre>
        /// Setting this value to false stops the service from recording trace information.
        /// @param enable True to enable trace and false to disable it.
        /// </summary>
        public void EnableTrace(bool enable)
        {
            // The global SqlTrace switch is turned on even when enable is false. InitTrace may
            // already have run and returns early here; these properties then override what it set.
            com.sybase.afx.db.SqlTrace.ENABLED = true;
            InitTrace();
            SetProperty("enableTrace", enable + "");
            SetProperty("withPayload", "false");
        }

        /// <summary>
        /// Enables Sql trace and Transaction trace. 
        /// This is needed for troubleshooting and tracking SQl activities 
        /// as well as checking network traffics.
        /// Setting this value to true causes objects to be traced in the sql transaction log {packagename}_log.txt.
        /// The syntax of a trace is:
        /// <pre>
        /// TRACE: RequestID |<i>Operation</i>|<i>Content</i>|<i>Timestamp</i>
        /// </pre>
        /// Setting this value to false stops the service from recording trace information.
        /// Enable trace with payload adds the sync request and response xml to the sql transaction 
        /// file as a block of encoded text. That block of encoded text pertains to a fully formed 
        /// sync request or response, and not just part of a request or response.
        /// @param enable True to enable trace, false to disable it.
        /// @param withPayload True to run trace with payload, false to run trace without payload.
        /// </summary>
        public void EnableTrace(bool enable, bool withPayload)
        {
            com.sybase.afx.db.SqlTrace.ENABLED = true;
            InitTrace();
            SetProperty("enableTrace", enable + "");
            SetProperty("withPayload", withPayload + "");
        }

        public void InitTrace()
        {
            if (_initTraceCalled)
            {
                return;
            }
            Sybase.MessagingClientLib.MessagingClient mc = null;

            try
            {
                // Bulk-load clients never trace; the flag is set so later calls skip setup as
                // well.
                if (GetBoolean("isBulkloadClient", false) == true)
                {
                    SetProperty("enableTrace", "false");
                    SetProperty("withPayload", "false");
                    _initTraceCalled = true;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                throw new PersistenceException(PersistenceException.INIT_TRACE_FAILED, "Connection profile error: InitTrace failed. ", ex);
            }
            try
            {
                mc = Sybase.MessagingClientLib.MessagingClient.GetInstance();
            }
            catch (Exception ex)
            {
                throw new ApplicationRuntimeException(ApplicationError.APPLICATION_NOT_INITIALIZED, "Application has not been initialized.", ex);
            }

            try
            {
                // logLevel is fixed to OFF here, so only the final else branch runs and trace is
                // always set off at this point. EnableTrace overrides it afterwards.
                int logLevel = (int)Application.LogLevel.OFF;
                if (logLevel == (int)Application.LogLevel.TRACE_TRANSACTION || logLevel == (int)Application.LogLevel.DEBUG)
                {
                    SetProperty("enableTrace", "true");
                    SetProperty("withPayload", "false");
                }
                else if (logLevel == (int)Application.LogLevel.PAYLOAD_TRACING)
                {
                    SetProperty("enableTrace", "true");
                    SetProperty("withPayload", "true");
                }
                else
                {
                    SetProperty("enableTrace", "false");
                    SetProperty("withPayload", "false");
                }
                // Config property 1303 is multiplied by 1024, so a value of 512 gives 524288.
                int maxTraceFileSize = ((int)mc.GetConfigProperty(1303)) * 1024;
                SetInt("maxTraceFileSize", maxTraceFileSize);
                String traceFileDir = com.sybase.sup.client.sellario.RegistryUtil.GetBaseDir() + "\\";
                // Every character other than letters, digits, '(', ')' and '|' becomes '_'; for
                // example "my.pkg:1" gives "my_pkg_1_log.txt". A missing packageName makes
                // Regex.Replace throw, which is wrapped below.
                String traceFileName = Regex.Replace(GetProperty("packageName"), @"[^(a-z|A-Z|0-9)]", "_") + "_log.txt";
                SetProperty("traceFile", traceFileDir + traceFileName);
                // Failing to register the trace files for upload is only logged and does not stop
                // initialization.
                try
                {
                    mc.AddTraceFileForUpload(traceFileDir, traceFileName);
                    mc.AddTraceFileForUpload(traceFileDir, traceFileName + ".bak");
                }
                catch (Exception e1)
                {
                    System.Console.WriteLine("SQL TRACE: Failed to call AddTraceFileForUpload() for adding trace files.");
                    System.Console.WriteLine(e1.Message);
                }
                _initTraceCalled = true;
            }
            catch (Exception ex)
            {
                throw new PersistenceException(PersistenceException.INIT_TRACE_FAILED, "Connection profile error: InitTrace failed. ", ex);
            }
        }

        /// <summary>
        /// Read and reset in one call so each change is reported to exactly one caller; this is not
        /// synchronized across threads.
        /// </summary>
        internal bool GetCurrentChangedValueAndSetChangedToFalse()
        {
            bool tmp = _changed;
            _changed = false;
            return tmp;
        }

    }
}
