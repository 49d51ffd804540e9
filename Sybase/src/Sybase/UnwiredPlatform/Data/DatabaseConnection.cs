using System;
using iAnywhere.Data.UltraLite;

namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Simple structure to keep track database connection related objects
    /// </summary>
    internal sealed class DatabaseConnection
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DatabaseConnection()
        {
        }

        /// <summary>
        /// Database connection object
        /// </summary>
        public ULConnection Connection
        {
            get
            {
                return _conn;
            }
            set
            {
                _conn = value;
            }
        }
      
        /// <summary>
        /// Data database last used timestamp
        /// </summary>
        public DateTime LastUsed
        {
            get
            {
                return _lastUsed;
            }
            set
            {
                _lastUsed = value;
            }
        }

        /// <summary>
        /// Database file path, unqiue identifier of a database in a iainstance
        /// </summary>
        public String DatabaseFile
        {
            get
            {
                return _databaseFile;
            }
            set
            {
                _databaseFile = value;
            }
        }

        private ULConnection _conn;
        private String _databaseFile;
        /// <summary>
        /// MinValue makes a connection that was never touched the oldest for least-recently-used
        /// choices.
        /// </summary>
        private DateTime _lastUsed = DateTime.MinValue;
    }
}
