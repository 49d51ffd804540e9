using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Transactions;
using iAnywhere.Data.UltraLite;

namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Database Connection
    /// Connection to base database is kept open at all time.
    /// All other data database connections are managed globally by this class.
    /// </summary>
    internal sealed class DataManager
    {
        /// <summary>
        /// Cache encryption key used to access local database.
        /// </summary>
        internal static String _encryptKey;

        /// <summary>
        /// Private constructor for singleton
        /// </summary>
        private DataManager()
        {
            this.Init();
        }

        /// <summary>
        /// Initialization
        /// </summary>
        private void Init()
        {
            // The code base is a file URI, so the "file:\" prefix left after GetDirectoryName is
            // removed to get a plain directory path.
            _appPath = Path.GetDirectoryName(Assembly.GetCallingAssembly().GetName().CodeBase).Replace("file:\\",""); // strip out `file:\` from path string
            _localDBPath = _appPath + "\\localdb.udb";
            _baseDBPath = _appPath + "\\base.udb";

            // Only the existence of localdb.udb is checked; if it exists the tables are assumed to
            // be present and nothing is created.
            if (!File.Exists(_localDBPath))
            {
                // Create local/base database on first run

                ULConnectionParms p = new ULConnectionParms();
                p.DatabaseOnDesktop = _localDBPath;
                p.DatabaseOnDevice = _localDBPath;
                // A null key creates an unencrypted database; the same key must be supplied later
                // or GetLocalDBConnection cannot open it.
                if (_encryptKey != null)
                {
                    p.EncryptionKey = _encryptKey;
                }

                ULCreateParms c = new ULCreateParms();
                // Creation parameters are fixed when the file is created; changing them here
                // affects only databases created afterwards.
                c.UTF8Encoding = true;

                ULDatabaseManager.CreateDatabase(p.ToString(), c.ToString());

                // Create other object then

                ULConnection conn = this.GetLocalDBConnection();
                // Creates the profile and property tables in that order; a failure here leaves a
                // database file without tables, and the next run will skip creation because the
                // file exists.
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    foreach (String sql in new String[] 
					                       {
					                           DatabaseCreationSql.Local_Table_Profile, DatabaseCreationSql.Data_Table_Property
					                       })
					{
                        using (ULCommand com = conn.CreateCommand())
                        {
                            com.CommandText = sql;
                            com.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Singleton of the class managing connections to local database
        /// </summary>
        internal static DataManager Instance
        {
            get
            {
                // Locking on the type object makes first construction happen once even when
                // several threads race for the instance.
                lock (typeof(DataManager))
                {
                    if (_dataManager == null) 
                    {
                        _dataManager = new DataManager();
                    }
                    return _dataManager;
                }
            }
        }

        /// <summary>
        /// Get a property value via profile and property name.
        /// </summary>
        /// <param name="profile">the active profile (passed in for future use)</param>
        /// <param name="name">the name of the property value to get</param>
        /// <returns>property value</returns>
        internal String GetProperty(Profile profile, String name)
        {
            ULConnection conn = this.GetLocalDBConnection();
            String val = null;
            using (ULCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "select * from property where name = ?";
                // Parameters are positional, so the order of Add calls must match the order of the
                // ? markers.
                cmd.Parameters.Add(String.Empty,name);
                using (ULDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.MoveNext())
                    {
                        // Only the first matching row is used; the unique constraint on name
                        // allows at most one. Returns null when no row matches.
                        val = reader["value"].ToString();
                    }
                    reader.Close();
                }
            }
            return val;
        }

        /// <summary>
        /// Set a property sttring via profile, property name, and value.
        /// </summary>
        /// <param name="profile">the active profile (passed in for future use)</param>
        /// <param name="name">the name of the property value to set</param>
        /// <param name="val">the value to set property to</param>
        /// <returns>property value</returns>
        internal String SetProperty(Profile profile, String name, String val)
        {
            ULConnection conn = this.GetLocalDBConnection();
            using (ULCommand cmd = conn.CreateCommand())
            {
                // Update first and insert only when no row changed, so an existing name keeps its
                // uagid.
                cmd.CommandText = "update property set value = ? where name = ?";
                cmd.Parameters.Add(String.Empty,val);
                cmd.Parameters.Add(String.Empty,name);
                int rows = cmd.ExecuteNonQuery();

                // Two callers setting a new name at the same time can both see zero rows; the
                // unique constraint on name then makes the second insert fail.
                if (rows == 0)
                {
                    using (ULCommand insertCmd = conn.CreateCommand())
                    {
                        insertCmd.CommandText = "insert into property (uagid,name,value) values (?,?,?) ";
                        insertCmd.Parameters.Add(String.Empty, conn.GetNewUUID());
                        insertCmd.Parameters.Add(String.Empty, name);
                        insertCmd.Parameters.Add("value", val);
                        insertCmd.ExecuteNonQuery();
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Gets the maximum number of times method DataManager.OpenDatabaseConnection can be called for same thread
        /// without having to close connection. Overhead to create/close connection drops if connection being kept open.
        /// However, database connection requires open/close statements of data move to be placed in try/catch to ensure
        /// connection is being closed no mater exception raised or not. After closing the connection opened by the thread, 
        /// it is no longer for use.
        /// </summary>
        internal int MaximumOpenDatabaseConnections
        {
            get 
            {
                // With _maxOpenDataDBConns at 3 this is 4, the data connections plus the
                // always-open local connection.
                return _maxOpenDataDBConns + 1;
            }
        }

        /// <summary>
        /// Gets or sets database cache size when open databse
        /// </summary>
        internal String DatabaseCacheSize
        {
            get 
            {
                return _cacheSize;
            }
            set 
            {
                _cacheSize = value;
            }
        }

        /// <summary>
        /// Gets or sets database page size when open databse
        /// </summary>
        internal int DatabasePageSize
        {
            get 
            {
                return _pageSize;
            }
            set
            {
                _pageSize = value;
            }
        }

        /// <summary>
        /// Gets the database connection instance that is the least recently used.
        /// </summary>
        internal DatabaseConnection LeastRecentlyUsedCachedDatabaseConnection
        {
            get
            {
                DatabaseConnection dbConn = null;
                // Returns null on an empty list; with equal LastUsed values the earliest entry in
                // the list wins because the comparison is strict.
                for (int i = 0; i < this._dataDBConns.Count; i++)
                {
                    if (dbConn == null)
                    {
                        dbConn = (DatabaseConnection)_dataDBConns[i];
                    }
                    else if (
                        ((DatabaseConnection)_dataDBConns[i]).LastUsed < dbConn.LastUsed)
                    {
                        dbConn = (DatabaseConnection)_dataDBConns[i];
                    }
                }
                return dbConn;
            }
        }

        /// <summary>
        /// Gets the encryption key used to create the local database
        /// </summary>
        internal static String LocalDatabaseEncryptionKey
        {
            get 
            {
                return _encryptKey;
            }
            set 
            {
                _encryptKey = value;
            }
        }

        /// <summary>
        /// Gets number of local database connections being opened
        /// </summary>
        internal int OpenDatabaseConnectionCount
        {
            get 
            {
                int count = 0;
                for (int i = 0; i < this._dataDBConns.Count; i++)
                {
                    if (((DatabaseConnection)_dataDBConns[i]).Connection.State == ConnectionState.Open)
                    {
                        count++;
                    }
                }
                if (this.GetLocalDBConnection().State == ConnectionState.Open)
                {
                    count++;
                }

                return count;
            }
        }

        /// <summary>
        /// get the connection to the local/base database
        /// </summary>
        /// <returns>new instance of local database connection</returns>
        internal ULConnection GetLocalDBConnection()
        {
            // One connection is cached for the process and reopened if it was closed, instead of
            // being created again.
            if (_localDBConn == null)
            {                
                ULConnectionParms p = new ULConnectionParms();
                p.DatabaseOnDesktop = _localDBPath; 
                p.DatabaseOnDevice = _localDBPath;
                if (_encryptKey != null)
                {
                    p.EncryptionKey = _encryptKey;
                }
                // The database name is the hash of the path string, so every connection to the
                // same path gets the same name within a process.
                p.AdditionalParms = "dbn=" + _localDBPath.GetHashCode();
                _localDBConn = new ULConnection(p.ToString());
                _localDBConn.Open();
            }
            else if (_localDBConn.State == ConnectionState.Closed)
            {
                _localDBConn.Open();
            }

            return _localDBConn;
        }

        /// <summary>
        /// Construct path of local database. One database per profile which
        /// is uniquely identified by combination of hostname and port.
        /// Minor filetr of illegal character of file path.
        /// </summary>
        /// <param name="mobiLinkHost">Hostname or IP address of MobiLink Server</param>
        /// <param name="mobiLinkPort">LIstener port of MobiLink Server</param>
        /// <param name="package">Optionally specified package name to uniquely identify database for solutions in same server and port</param>
        /// <returns></returns>
        /// <example>
        /// Application installed to C:\UAClient and Package Name is Inventory,
        /// MobiLink Server are mlhost with port 2480
        /// Full local database path will be:
        /// C:\UAClient\mlhost.2480.Inventory.udb
        /// </example>
        internal String GetDatabasePath(String mobiLinkHost, int mobiLinkPort, String package)
        {           
            // Characters from the pattern are stripped only from the package name, not from the
            // host. Example: host "MLHost", port 2480 and package "In:v" give
            // "mlhost.2480.Inv.udb" in the application directory.
            String databaseFileName = Regex.Replace(package, "[?:\\/*\"<>|]", "");
            return _appPath + "\\" + mobiLinkHost.ToLower() + "." + mobiLinkPort + "." + databaseFileName + ".udb";
        }

        /// <summary>
        /// For internal use only.
        /// Close the database connection arg specified.
        /// </summary>
        /// <param name="connection"> database to close</param>
        internal void CloseCachedDatabaseConnection(DatabaseConnection connection)
        {
            // The entry is removed from the list before its connection is closed, so it leaves the
            // cache even if Close throws.
            _dataDBConns.Remove(connection);
            if (connection.Connection != null && connection.Connection.State == ConnectionState.Open)
            {
                connection.Connection.Close();
            }
        }

        /// <summary>
        /// For internal use only.
        /// Close local database for specific mobile application.
        /// </summary>
        /// <param name="profile">mobile application profile to close local database for</param>
        internal void CloseCachedDatabaseConnection(Profile profile)
        {
            String databaseFile = this.GetDatabasePath(profile.MobiLinkHost, profile.MobiLinkPort, profile.Package);
            DatabaseConnection connection = this.GetCachedDatabaseConnection(databaseFile);
            if (connection != null)
            {
                this.CloseCachedDatabaseConnection(connection);
            }
        }

        /// <summary>
        /// For internal use only.
        /// Close connection to local database
        /// </summary>
        internal void CloseAllCachedDatabaseConnections()
        {
            // Each pass removes index 0 through CloseCachedDatabaseConnection; an entry that is
            // not a DatabaseConnection would never be removed and the loop would not end.
            while (this._dataDBConns.Count > 0)
            {
                DatabaseConnection conn = this._dataDBConns[0] as DatabaseConnection;
                if (conn != null)
                {
                    CloseCachedDatabaseConnection(conn);
                }
            }
        }

        /// <summary>
        /// For internal use only.
        /// Look up a database connection instance in cached data connection list
        /// via database file path.
        /// </summary>
        /// <param name="databaseFile">database file path to look up database connection with</param>
        /// <returns>DatabaseConnection</returns>
        internal DatabaseConnection GetCachedDatabaseConnection(String databaseFile)
        {
            for (int i = 0; i < this._dataDBConns.Count; i++)
            {
                if (((DatabaseConnection)_dataDBConns[i]).DatabaseFile == databaseFile)
                {
                    return (DatabaseConnection)_dataDBConns[i];
                }
            }
            return null;
        }

        /// <summary>
        /// For internal use only.
        /// Delete all local and base database.
        /// </summary>
        internal void DeleteAllDatabases()
        {
            // Data connections are closed first, then the local connection, so that no open handle
            // remains on the files about to be deleted.
            DataManager.Instance.CloseAllCachedDatabaseConnections();
            if (_localDBConn != null)
            {
                _localDBConn.Close();
                _localDBConn = null;
            }

            if (File.Exists(_localDBPath))
            {
                File.Delete(_localDBPath);
            }
            if (File.Exists(_baseDBPath))
            {
                File.Delete(_baseDBPath);
            }

            // Clearing the singleton makes the next Instance call run Init again and create a
            // fresh local database.
            DataManager._dataManager = null;
        }

        /// <summary>
        /// For internal use only.
        /// Gets or sets the last active profile within database.
        /// </summary>
        internal Profile LastActiveProfile
        {
            get
            {
                Profile profile = null;
                using (ULCommand cmd = this.GetLocalDBConnection().CreateCommand())
                {
                    cmd.CommandText = "select * from profile where active = 1";
                    using (ULDataReader dataReader = cmd.ExecuteReader())
                    {
                        if (dataReader.MoveNext())
                        {
                            profile = this.RetrieveProfile(dataReader);                            
                        }
                        dataReader.Close();
                    }
                }
                return profile;
            }
            set
            {
                ULConnection conn = this.GetLocalDBConnection();
                using (ULCommand cmd = conn.CreateCommand())
                {
                    // All profiles are cleared before one is marked, so at most one profile stays
                    // active; a null value leaves none active.
                    cmd.CommandText = "update profile set active = 0";
                    cmd.ExecuteNonQuery();
                }

                if (value != null)
                {
                    using (ULCommand cmd = conn.CreateCommand())
                    {
                        // Matched by name, so a profile that has not been saved, or has been
                        // renamed since, marks nothing.
                        cmd.CommandText = "update profile set active = 1 where pname = ?";
                        cmd.Parameters.Add(String.Empty,value.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// For internal use only.
        /// Retrieve all profiles defined for force client.
        /// </summary>
        /// <returns>array of profile instances</returns>
        internal Profile[] Profiles
        {
            get
            {
                ArrayList aList = new ArrayList();

                using (ULCommand cmd = this.GetLocalDBConnection().CreateCommand())
                {
                    cmd.CommandText = "select * from profile order by pname";
                    using (ULDataReader dataReader = cmd.ExecuteReader())
                    {
                        while (dataReader.MoveNext())
                        {
                            aList.Add(this.RetrieveProfile(dataReader));
                        }
                        dataReader.Close();
                    }
                }
                return aList.ToArray(typeof(Profile)) as Profile[];
            }
        }

        /// <summary>
        /// Construct profile from data reader
        /// </summary>
        /// <param name="dataReader">data reader to perform retrieval from</param>
        /// <returns>instance of profile</returns>
        private Profile RetrieveProfile(ULDataReader dataReader)
        {
            Profile profile = new Profile();

            // The uagid column is declared not null, so this cast relies on every row having an
            // id.
            profile.SetId((Guid)dataReader["uagid"]);
            profile.Name = Convert.ToString(dataReader["pname"]);
            profile.UnwiredAcceleratorUserName = Convert.ToString(dataReader["username"]);
            profile.UnwiredAcceleratorPassword = Convert.ToString(dataReader["password"]);
            profile.UnwiredAcceleratorResourceId = Convert.ToInt32(dataReader["rid"]);
            profile.Package = Convert.ToString(dataReader["ridName"]);
            profile.UnwiredAcceleratorAuthenticationProtocol = UnwiredAcceleratorAuthenticationProtocol.Parse(Convert.ToString(dataReader["uaauthprotocol"]));
            profile.MobiLinkHost = Convert.ToString(dataReader["mlserver"]);
            profile.MobiLinkPort = Convert.ToInt32(dataReader["mlport"]);
            profile.MobiLinkStreamType = MobiLinkStreamType.Parse(Convert.ToString(dataReader["mlstreamtype"]));
            profile.MobiLinkStreamParams = Convert.ToString(dataReader["mlstreamparams"]);
            // "as" gives null for a database null instead of throwing as Convert would.
            profile.DatabaseEncryptionKey = dataReader["encryptionkey"] as String;

            return profile;
        }

        /// <summary>
        /// For internal use only.
        /// Get profile with specified profile name.
        /// </summary>
        /// <param name="profileName"></param>
        /// <returns>matching profile or null if there is no match</returns>
        internal Profile GetProfile(String profileName)
        {
            Profile profile = null;

            using (ULCommand cmd = this.GetLocalDBConnection().CreateCommand())
            {
                cmd.CommandText = "select * from profile where pname = ?";
                cmd.Parameters.Add(String.Empty,profileName);
                using (ULDataReader dataReader = cmd.ExecuteReader())
                {
                    if (dataReader.MoveNext())
                    {
                        profile = this.RetrieveProfile(dataReader);
                    }
                    dataReader.Close();
                }
            }
            return profile;
        }

        /// <summary>
        /// For internal use only.
        /// Get profile with specified globally unique profile id.
        /// </summary>
        /// <param name="profileId"></param>
        /// <returns>matching profile or null</returns>
        internal Profile GetProfile(Guid profileId)
        {
            Profile profile = null;

            using (ULCommand cmd = this.GetLocalDBConnection().CreateCommand())
            {
                cmd.CommandText = "select * from profile where uagid = ?";
                cmd.Parameters.Add(String.Empty, profileId);
                using (ULDataReader dataReader = cmd.ExecuteReader())
                {
                    if (dataReader.MoveNext())
                    {
                        profile = this.RetrieveProfile(dataReader);
                    }
                    dataReader.Close();
                }
            }
            return profile;
        }

        /// <summary>
        /// For internal use only.
        /// Save the profile instance specified.
        /// Save is by insert/update, check by Profile.Id, not by primary key.
        /// Since the idea forms the primary key, when it is empty (Guid.Empty), insert
        /// will be performed and at same time Profile.Id will be generated. Otherwise,
        /// perform update.
        /// </summary>
        /// <param name="profile">profile to save</param>
        internal void SaveProfile(Profile profile)
        {
            int count = 0;

            // _dataManager is the singleton, so saves and deletes are serialized with each other;
            // this is only valid after Instance has been read at least once.
            lock (_dataManager)
            {
                // An empty Id means the profile is new; the name check and the insert run under
                // the same lock so two new profiles cannot take the same name through this method.
                if (profile.Id == Guid.Empty)
                {
                    ULConnection oConnection = this.GetLocalDBConnection();

                    using (ULCommand countCommand = oConnection.CreateCommand())
                    {
                        countCommand.CommandText = "select count(*) from profile where pname = ?";
                        countCommand.Parameters.Add(String.Empty, profile.Name);
                        count = Convert.ToInt32(countCommand.ExecuteScalar());
                    }

                    if (count > 0)
                    {
                        throw new ProfileNameNotUniqueException(profile);
                    }
                    using (ULCommand insertCommand = oConnection.CreateCommand())
                    {
                        // The Id is set on the caller's object before the insert, so it stays
                        // non-empty even if the insert then fails.
                        profile.SetId(oConnection.GetNewUUID());
                        insertCommand.CommandText = "insert into profile (uagid, pname, username, password, mlserver, mlport, mlstreamtype, mlstreamparams, rid, ridName, uaauthprotocol, encryptionkey) values(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                        insertCommand.Parameters.Add(String.Empty, profile.Id);
                        insertCommand.Parameters.Add(String.Empty, profile.Name);
                        insertCommand.Parameters.Add(String.Empty, profile.UnwiredAcceleratorUserName);
                        insertCommand.Parameters.Add(String.Empty, profile.UnwiredAcceleratorPassword);
                        insertCommand.Parameters.Add(String.Empty, profile.MobiLinkHost);
                        insertCommand.Parameters.Add(String.Empty, profile.MobiLinkPort);
                        insertCommand.Parameters.Add(String.Empty, profile.MobiLinkStreamType.ToString());
                        insertCommand.Parameters.Add(String.Empty, profile.MobiLinkStreamParams);
                        insertCommand.Parameters.Add(String.Empty, profile.UnwiredAcceleratorResourceId);
                        insertCommand.Parameters.Add(String.Empty, profile.Package);
                        insertCommand.Parameters.Add(String.Empty, profile.UnwiredAcceleratorAuthenticationProtocol.ToString());
                        insertCommand.Parameters.Add(String.Empty, profile.DatabaseEncryptionKey);
                        insertCommand.ExecuteNonQuery();
                    }
                }
                else
                {
                    ULConnection oConnection = this.GetLocalDBConnection();
                    using (ULCommand cmd = oConnection.CreateCommand())
                    {
                        // A row conflicts when it has the same name and either a different id or a
                        // different encryption key.
                        cmd.CommandText = "select count(*) from profile where pname = ? and (uagid != ? or encryptionkey != ?)";
                        cmd.Parameters.Add(String.Empty, profile.Name);
                        cmd.Parameters.Add(String.Empty, profile.Id);
                        cmd.Parameters.Add(String.Empty, profile.DatabaseEncryptionKey);
                        count = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    if (count > 0)
                    {
                        throw new ProfileNameNotUniqueException(profile);
                    }

                    using (ULCommand updateCommand = oConnection.CreateCommand())
                    {
                        // The encryption key is not written here, so a saved profile keeps the key
                        // it was inserted with.
                        updateCommand.CommandText = "update profile set pname = ?, username = ?, password = ?, mlserver = ?, mlport = ?, mlstreamtype = ?, mlstreamparams = ?, rid = ?, ridName = ?, uaauthprotocol = ? where uagid = ?";
                        updateCommand.Parameters.Add(String.Empty, profile.Name);
                        updateCommand.Parameters.Add(String.Empty, profile.UnwiredAcceleratorUserName);
                        updateCommand.Parameters.Add(String.Empty, profile.UnwiredAcceleratorPassword);
                        updateCommand.Parameters.Add(String.Empty, profile.MobiLinkHost);
                        updateCommand.Parameters.Add(String.Empty, profile.MobiLinkPort);
                        updateCommand.Parameters.Add(String.Empty, profile.MobiLinkStreamType.ToString());
                        updateCommand.Parameters.Add(String.Empty, profile.MobiLinkStreamParams);
                        updateCommand.Parameters.Add(String.Empty, profile.UnwiredAcceleratorResourceId);
                        updateCommand.Parameters.Add(String.Empty, profile.Package);
                        updateCommand.Parameters.Add(String.Empty, profile.UnwiredAcceleratorAuthenticationProtocol.ToString());
                        updateCommand.Parameters.Add(String.Empty, profile.Id);
                        updateCommand.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// For internal use only.
        /// Delete profile using profile instance being specified.
        /// Determine the row to delete is via profile.Id.
        /// </summary>
        /// <param name="profile">profile to delete</param>
        internal void DeleteProfile(Profile profile)
        {
            lock (_dataManager)
            {
                using (ULCommand cmd = this.GetLocalDBConnection().CreateCommand())
                {
                    cmd.CommandText = "delete from profile where uagid = ?";
                    cmd.Parameters.Add(String.Empty,profile.Id);
                    cmd.ExecuteNonQuery();
                }

                // Resetting the Id lets the same object be saved again as a new profile.
                profile.SetId(Guid.Empty);
            }
        }

        private static DataManager _dataManager;

        private ULConnection _localDBConn;

        /// <summary>
        /// Internal limit; MaximumOpenDatabaseConnections reports one more than this value.
        /// </summary>
        private const int _maxOpenDataDBConns = 3;

        private String _appPath;
        private String _localDBPath;
        private String _baseDBPath;

        private ArrayList _dataDBConns = new ArrayList();

        private Mutex _syncMutex = new Mutex();

        private String _cacheSize;
        private int _pageSize = 4096;
    }
}
