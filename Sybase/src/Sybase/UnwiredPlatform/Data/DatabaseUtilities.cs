using System;
namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Utility class for diagnose client file system.
    /// Do not execute methods of this class unless directed to by Sybase support.
    /// </summary>
    public sealed class DatabaseUtilities
    {
        /// <summary>
        /// The DatabaseUtilities class only has static methods; hence this is a private constructor
        /// </summary>
        private DatabaseUtilities() 
        {
        }

        /// <summary>
        /// Gets or sets the local database encryption key
        /// </summary>
        public static String LocalDatabaseEncryptionKey 
        {
            // The key is held statically in DataManager, so setting it takes effect only for
            // databases created or connections opened after the set; an already open local
            // connection keeps the key it was opened with.
            get 
            {
                return DataManager.LocalDatabaseEncryptionKey;        
            }
            set 
            {
                DataManager.LocalDatabaseEncryptionKey = value;
            }
        }

        /// <summary>
        /// Gets or sets local database cache size
        /// </summary>
        public static String DatabaseCacheSize
        {
            get 
            {
                // Reading this builds the DataManager singleton, which creates the local database
                // on first run if its file is missing.
                return DataManager.Instance.DatabaseCacheSize;
            }
            set 
            {
                DataManager.Instance.DatabaseCacheSize = value;
            }
        }

        /// <summary>
        /// Gets or sets local database page size
        /// </summary>
        public static int DatabasePageSize
        {
            get 
            {
                // Defaults to 4096 until set.
                return DataManager.Instance.DatabasePageSize;
            }
            set
            {
                DataManager.Instance.DatabasePageSize = value;
            }
        }

        /// <summary>
        /// Gets the number of currently open local database connections
        /// </summary>
        public static int OpenDatabaseConnectionCount
        {
            get 
            {
                // Counts open cached data connections plus the local database connection; reading
                // it opens the local connection if it is closed, so the result is at least one.
                return DataManager.Instance.OpenDatabaseConnectionCount;
            }
        }

        /// <summary>
        /// Gets the limit of times to open local database for data-move-on-this-thread situation
        /// </summary>
        public static int MaximumOpenDatabaseConnections
        {
            get 
            {
                // Reports one more than the internal limit of 3, so this returns 4.
                return DataManager.Instance.MaximumOpenDatabaseConnections;
            }
        }

        /// <summary>
        /// Close connection to local database
        /// </summary>
        /// <param name="profile">mobile application profile to close local database for</param>
        public static void CloseConnection(Profile profile)
        {
            DataManager.Instance.CloseCachedDatabaseConnection(profile);
        }

        /// <summary>
        /// Close all connections to local database
        /// </summary>
        public static void CloseAllConnections() 
        {
            DataManager.Instance.CloseAllCachedDatabaseConnections();
        }

        /// <summary>
        /// Delete all local databases
        /// </summary>
        public static void DeleteAllDatabases() 
        {
            DataManager.Instance.DeleteAllDatabases();
        }
    }
}
