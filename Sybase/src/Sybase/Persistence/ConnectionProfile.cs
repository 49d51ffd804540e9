using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using iAnywhere.Data.UltraLite;

namespace Sybase.Persistence
{
    public partial class ConnectionProfile
    {
        private String _name;
        protected Object __wrapperData;
        protected ConnectionProfile __syncProfile;
        /// <summary>
        /// One lock shared by all profiles, so Find, Save and Delete on any profile name run one at
        /// a time within the process.
        /// </summary>
        static private Object _profileFileLock = new Object();

        private LoginCredentials _cred;
        private LoginCertificate _cert;
        private bool _isCertValid;
        private NetworkStreamParams streamParams;
        private Dictionary<String, String> _props = new Dictionary<String, String>();
        /// <summary>
        /// Fallback for MaxDbConnections only; the getter reads the "maxDbConnections" property
        /// first and this field is never written.
        /// </summary>
        private int _maxDbConnections = 2;
        /**
        * @hidden
        * Used internally in persistence layer to get the changed value
        * and set it to false by boolean.
        */
        internal bool _changed;
        /// <summary>
        /// Makes InitTrace run its setup only once per profile instance, including the early return
        /// taken for bulk-load clients.
        /// </summary>
        private bool _initTraceCalled;

        public ConnectionProfile()
        {
        }

        public ConnectionProfile(String name)
        {
            _name = name;

            /* Assembly.GetExcutingAssembly CodeBase and FullName => file:/\<path>\<app name>.EXE
             * NOTE: We remove the protocol portion of the value since it is ineffective in setting SISAppname property of the server-initiated synchronization manager
             *       That is why we have appname issue if the application is downloaded from http server*/
            String exeFilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
            // Strips a leading "file:\" scheme left by Path.GetDirectoryName on a CodeBase URI.
            // Only these two exact casings are matched, so another scheme or casing stays in the
            // path.
            if (exeFilePath.StartsWith("file:\\") || exeFilePath.StartsWith("FILE:\\"))
            {
                exeFilePath = exeFilePath.Substring(("file:\\").Length);
            }
            String exeFileName = System.AppDomain.CurrentDomain.FriendlyName;
            // Example: directory C:\Apps and domain name App.exe give "C:\Apps\App.exe".
            SISAppname = exeFilePath + "\\" + exeFileName;
            // Stored under both "appname" and "sisAppname", so both keys are written to the
            // profile file by Save.
            SetProperty("appname", SISAppname);

            // set sis notification file path
            SISNotificationFilePath = ServerSyncRegistry.GetFilePath();
        }

        /**
        * Gets or sets the maximum number of database connections that can be in use by
        * Mobile Development Client at a given time. Its default value is 2.
        *
        * You may want to increase maxDbConnections accordingly, if you are programming an 
        * multi-threaded application. However, you should be aware that there is a tradeoff 
        * between performance and resource uses. In general cases, a setting of 2 is adequate 
        * for most applications.
        *
        * @category get
        * @value int At least 1
        */
        public int MaxDbConnections
        {
            get
            {
                return GetInt("maxDbConnections", _maxDbConnections);
            }
            set
            {
                if (value < 1)
                {
                    throw new ArgumentException("maxDbConnections should be greater than or equal to 1.");
                }
                // Values below 1 throw before anything is stored, so the getter only ever sees
                // values set through this check or read from a profile file.
                SetProperty("maxDbConnections", value.ToString());
            }
        }

        /**
        * Finds the ConnectionProfile by name 
        * @param name ConnectionProfile name
        * @return The ConnectionProfile instance if found, otherwise null
        */
        public static ConnectionProfile Find(String name)
        {
            lock (_profileFileLock)
            {
                // The profile file name is the bare name plus ".scp", resolved against the current
                // directory.
                String filename = GetFileName(name);
                FileInfo f = new FileInfo(filename);
                if (!f.Exists)
                {
                    return null;
                }

                // The reader is closed only on the normal path; an exception inside the loop
                // leaves the file open.
                StreamReader sr = new StreamReader(filename);
                // read properties
                String line = null;
                int i;
                Dictionary<String, String> p = new Dictionary<String, String>();
                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();
                    // Each line must contain '='. A line without one gives -1 and Substring
                    // throws, and a repeated key makes Add throw. Only the first '=' splits, so
                    // values may contain '='.
                    i = line.IndexOf('=');
                    p.Add(line.Substring(0, i), line.Substring(i + 1));
                }
                sr.Close();
                // create profile
                ConnectionProfile cp = new ConnectionProfile(name);
                cp._props = p;
                // Parsed stream params come from the saved "mlStreamParams" line; GetProperty
                // returns null if that key is absent from the file.
                cp.StreamParams.FromString(cp.GetProperty("mlStreamParams"));
                return cp;
            }
        }

        /**
        * Finds the ConnectionProfile by name. Raises ObjectNotFoundException if 
        * the ConnectionProfile is not found.
        * @param name ConnectionProfile name
        * @return The ConnectionProfile instance
        */
        public static ConnectionProfile Load(String name)
        {
            ConnectionProfile cp = ConnectionProfile.Find(name);
            if (cp == null)
            {
                throw new ObjectNotFoundException(22402, "ConnectionProfile: " + name, name);
            }

            return cp;
        }

        /**
        * Saves the connection profile.
        *
        * @return
        * @throws PersistenceException
        */
        public void Save()
        {
            lock (_profileFileLock)
            {
                // open the properties file
                StreamWriter pw = new StreamWriter(GetFileName(_name));

                // A copy is used so the HTTP credentials can be dropped from the file without
                // changing the live StreamParams.
                NetworkStreamParams sp = new NetworkStreamParams();
                sp.ApplyParams(StreamParams);
                sp.RemoveProperty("http_userid");
                sp.RemoveProperty("http_password");
                // Written first and skipped below, so the file always holds exactly one
                // mlStreamParams line.
                pw.WriteLine("mlStreamParams" + "=" + sp.ToString());

                // write the rest of properties
                foreach (String key in _props.Keys)
                {
                    // Credentials and the database encryption key are never persisted. Note "user"
                    // (set by SetUser) is not in this list and is written.
                    if (!"mlStreamParams".Equals(key) && !"userName".Equals(key) && !"password".Equals(key) && !"encryptionKey".Equals(key))
                    {
                        pw.WriteLine(key + "=" + _props[key]);
                    }
                }
                pw.Flush();
                pw.Close();
            }
        }

        /**
        * Deletes the connection profile from a device's persistent storage. Upon return, 
        * the original profile object becomes invalid.
        */
        public void Delete()
        {
            lock (_profileFileLock)
            {
                FileInfo f = new FileInfo(GetFileName(_name));
                // FileInfo.Delete does not throw when the file is absent, so deleting an unsaved
                // profile is a no-op.
                f.Delete();
            }
        }

        /**
        * Gets the profile name
        * @return ConnectionProfile name
        */
        public String GetName()
        {
            return _name;
        }

        /**
        * Gets a property. 
        * @param name Property name
        * @return The property value or null when undefined.
        */
        public String GetProperty(String name)
        {
            return GetProperty(name, null);
        }

        /**
        * Gets a property. 
        * @param name Property name
        * @param defaultValue The value to be returned when the property is not defined.
        * @return The property value or default value when the property is not defined.
        */
        public String GetProperty(String name, String defaultValue)
        {
            if (_props.ContainsKey(name))
            {
                return _props[name];
            }
            return defaultValue;
        }

        /**
        * Gets a required property.
        * @param name Property name
        * @return The property value.
        * @exception PersistenceException if the property is not defined.
        */
        public String GetRequiredProperty(String name)
        {
            String value = GetProperty(name);
            if (value == null)
            {
                throw new PersistenceException(PersistenceException.PROFILE_PROPERTY_NOT_DEFINED, "Property '" + name + "' is not defined for connection profile: " + _name, name, _name);
            }
            return value;
        }

        /**
        * Gets a Boolean property. 
        * @param name Property name
        * @return The property value or false when not defined.
        * @exception PersistenceException when the property value is an invalid Boolean value.
        */
        public bool GetBoolean(String name)
        {
            return GetBoolean(name, false);
        }

        /**
        * Gets a Boolean property. 
        * @param name Property name
        * @param defaultValue The value to be returned when the property is not defined.
        * @return The property value or default value when the property is not defined.
        * @exception PersistenceException when the property value is an invalid Boolean value.
        */
        public bool GetBoolean(String name, bool defaultValue)
        {
            // The "" default means value is never null here, so an undefined property returns
            // defaultValue through the length check.
            String value = GetProperty(name, "");
            if (value == null)
            {
                return defaultValue;
            }
            if (value.Length == 0)
            {
                return defaultValue;
            }
            // Only these four exact spellings are accepted; for example "TRUE" or "1" throws
            // badValue.
            if (value.Equals("false") || value.Equals("False"))
            {
                return false;
            }
            if (value.Equals("true") || value.Equals("True"))
            {
                return true;
            }

            throw badValue(name, value);
        }

        /**
        * Gets an Int property. 
        * @param name Property name
        * @return The property value.
        * @exception PersistenceException when the property value is an invalid Int value.
        */
        public int GetInt(String name)
        {
            // An undefined property yields "", and Convert.ToInt32("") throws, so a missing key
            // also raises badValue.
            String value = GetProperty(name, "");
            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception)
            {
                throw badValue(name, value);
            }
        }

        /**
        * Gets an Int property. 
        * @param name Property name
        * @param defaultValue The value to be returned when the property is not defined.
        * @return The property value or default value when the property is not defined.
        * @exception PersistenceException when the property value is an invalid Int value.
        */
        public int GetInt(String name, int defaultValue)
        {
            String value = GetProperty(name, "");
            // Example: a missing key returns defaultValue, "12" returns 12, and "12a" throws
            // badValue.
            if (value.Length == 0)
            {
                return defaultValue;
            }
            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception)
            {
                throw badValue(name, value);
            }
        }

        /**
        * Sets the profile name
        * @param name ConnectionProfile name
        */
        public void SetName(String name)
        {
            _name = name;
        }

        /**
        * Sets an integer property value.
        * @param name Property name
        * @param value Property value
        */
        public void SetInt(String name, int value)
        {
            String stringValue = "" + value;
            SetProperty(name, stringValue);
        }

        /**
        * Sets a default property value. Default will not overwrite an existing value.
        * @param name Property name
        * @param value Default value
        */
        public void SetDefault(String name, String value)
        {
            // Does not set _changed, unlike SetProperty, so defaults alone never mark the profile
            // as changed.
            if (!_props.ContainsKey(name))
            {
                _props[name] = value;
            }
        }

        /**
        * Sets a property value.
        * @param name Property name
        * @param value Property value
        */
        public void SetProperty(String name, String value)
        {
            _props[name] = value;
            // Any write, even one that keeps the same value, marks the profile as changed until
            // GetCurrentChangedValueAndSetChangedToFalse clears it.
            _changed = true;
        }

        /*
        * Create Bad Value PersistenceException for the specified property and value 
        * @param name property name
        * @param value property value
        * @return PersistenceException 
        */
        private PersistenceException badValue(String name, String value)
        {
            return new PersistenceException(PersistenceException.INVALID_PROFILE_PROPERTY_VALUE, "Property '" + name + "' has invalid value '" + value + "' for connection profile: " + _name, name, value, _name);
        }

        /*
        * Gets the file name of connection profile
        * @param name 
        * @return file name of connection profile
        */
        private static String GetFileName(String name)
        {
            // No sanitizing, so a name containing path separators points the file at another
            // directory.
            return name + ".scp";
        }
        /**
        * Save the value to the profile.
        *
        * @param name
        * @param value
        */
        public void SetString(String name, String value)
        {
            this.SetProperty(name, value);
        }

        /**
        * Get the value of a String property.
        *
        * @param name
        * @return
        * @throws PersistenceException 
        */
        public String GetString(String name)
        {
            return this.GetProperty(name);
        }

        /**
        * Gets the value of a String property. 
        * @param name Property name
        * @param defaultValue The value returned when the property is not defined
        * @return The String property value. Default value if the property is not defined.
        * @exception PersistenceException
        */
        public String GetStringWithDefault(String name, String defaultValue)
        {
            return this.GetProperty(name, defaultValue);
        }

        /**
        * Sets the user property.
        * @param value the value of the user to set.
        */
        public void SetUser(String value)
        {
            this.SetProperty("user", value);
        }

        /**
        * Sets the password property.
        * @param value the value of the password to set.
        */
        public void SetPassword(String value)
        {
            this.SetProperty("password", value);
        }

        /**
        * Sets the encryption key property.
        * @param value the value of the encryption key to set.
        */
        public void SetEncryptionKey(String value)
        {
            this.SetProperty("encryptionKey", value);
        }

        /**
        * The encryption Key for the database to be opened. 
        *  @since 2.1.0
        */
        public String EncryptionKey
        {
            get
            {
                return this.GetProperty("encryptionKey");
            }
            set
            {
                SetEncryptionKey(value);
            }
        }

        /**
        * Get associated ConnectionProfile object used for synchronization.
        * 
        * @since 2.0.0
        */
        public ConnectionProfile GetSyncProfile()
        {
            if (this.__syncProfile == null)
            {
                // Builds a new, unsaved profile named "<name>_sync" rather than loading a saved
                // one. Its constructor never sets packageName, so the check below always copies
                // it.
                __syncProfile = new ConnectionProfile(this._name + "_sync");
                if (__syncProfile.GetProperty("packageName") == null)
                {
                    __syncProfile.SetProperty("packageName", this.GetProperty("packageName"));
                }
            }
            return __syncProfile;
        }

        /**
        * Set associated ConnectionProfile object used for synchronization.
        * 
        * @param _syncProfile ConnectionProfile
        * @since 2.0.0
        */
        public void SetSyncProfile(ConnectionProfile _syncProfile)
        {
            this.__syncProfile = _syncProfile;
        }

        /**
        * Init associated ConnectionProfile object used for synchronization.
        * @param _syncProfile ConnectionProfile
        * @return ConnectionProfile to support chained init
        * @since 2.0.0
        */
        public ConnectionProfile InitSyncProfile(ConnectionProfile _syncProfile)
        {
            this.SetSyncProfile(_syncProfile);
            return this;
        }

        /// <summary>
        /// Gets or sets the authentication credentials for the current user.
        /// Please set user and unset certificate when setting this property.
        /// </summary>
        public LoginCredentials Credentials
        {
            get
            {
                // Credentials and Certificate are mutually exclusive; whichever setter ran last
                // decides which getter returns non-null.
                if (!_isCertValid)
                {
                    return _cred;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _cred = value;
                _isCertValid = false;

                // A null LoginCredentials throws NullReferenceException here, after _cred and the
                // flag have already been changed.
                UserName = _cred.UserName;
                Password = _cred.Password;
            }
        }

        /// <summary>
        /// Gets or sets he authentication certificate for the current user.
        /// Please set certificate and unset user when setting this property.
        /// </summary>
        public LoginCertificate Certificate
        {
            get
            {
                if (_isCertValid)
                {
                    return _cert;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _cert = value;
                _isCertValid = true;

                UserName = _cert.SubjectCN;
                // The certificate's subject CN and its Base64-encoded signed certificate are
                // stored as the user name and password.
                Password = com.sybase.afx.util.BinaryUtil.ToStringBase64(_cert.SignedCertificate);
            }
        }

        /// <summary>
        /// Gets or sets ConnectionProfile object used for synchronization.
        /// </summary>
        public ConnectionProfile SyncProfile
        {
            get
            {
                return GetSyncProfile();
            }
            set
            {
                SetSyncProfile(value);
            }
        }

        /// <summary>
        /// Gets or sets member wrapperData.
        /// </summary>
        public Object WrapperData
        {
            get
            {
                return GetWrapperData();
            }
            set
            {
                SetWrapperData(value);
            }
        }

        /// <summary>
        /// Init member wrapperData.
        /// </summary>
        /// <param name="_wrapperData"></param>
        /// <returns></returns>
        public ConnectionProfile InitWrapperData(Object _wrapperData)
        {
            SetWrapperData(_wrapperData);
            return this;
        }

        /// <summary>
        /// Gets member wrapperData.
        /// </summary>
        /// <returns></returns>
        public Object GetWrapperData()
        {
            return __wrapperData;
        }

        /// <summary>
        /// Sets member wrapperData.
        /// </summary>
        /// <param name="_wrapperData"></param>
        public void SetWrapperData(Object _wrapperData)
        {
            this.__wrapperData = _wrapperData;
        }
    }
}
