// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// the error it raises, with UltraLite's SQL code in NativeError.
using System;
using System.Data;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>
    /// An error from the database or from synchronization. It is a DataException, as the runtime and
    /// the generated code catch DataException around every statement.
    /// </summary>
    public class ULException : DataException
    {
        /// <summary>The database file named by DBF= does not exist.</summary>
        internal const int SQLE_ULTRALITE_DATABASE_NOT_FOUND = -954;
        /// <summary>CreateDatabase found the file there already.</summary>
        internal const int SQLE_DATABASE_ALREADY_EXISTS = -953;
        /// <summary>A connection or creation parameter is not of the form key=value.</summary>
        internal const int SQLE_INVALID_PARSE_PARAMETER = -95;
        /// <summary>The sync stream could not reach the server (communications error).</summary>
        internal const int SQLE_MOBILINK_COMMUNICATIONS_ERROR = -1305;
        /// <summary>The server ended the synchronization with an error.</summary>
        internal const int SQLE_SERVER_SYNCHRONIZATION_ERROR = -857;
        /// <summary>The user could not be authenticated for synchronization.</summary>
        internal const int SQLE_MOBILINK_AUTHENTICATION_FAILED = -1497;
        /// <summary>The upload was not committed at the server.</summary>
        internal const int SQLE_UPLOAD_FAILED_AT_SERVER = -794;
        /// <summary>A publication named in the sync parameters does not exist.</summary>
        internal const int SQLE_PUBLICATION_NOT_FOUND = -280;
        /// <summary>create publication names one that exists already.</summary>
        internal const int SQLE_PUBLICATION_ALREADY_EXISTS = -281;
        /// <summary>The progress listener cancelled the synchronization.</summary>
        internal const int SQLE_INTERRUPTED = -299;
        /// <summary>There is no partial download to roll back.</summary>
        internal const int SQLE_NO_PARTIAL_DOWNLOAD = -1282;
        /// <summary>Any other error the database raises while running a statement.</summary>
        internal const int SQLE_ERROR = -300;
        /// <summary>A reader or result set was asked for a value while not on a row.</summary>
        internal const int SQLE_NO_CURRENT_ROW = -197;
        /// <summary>A result set was changed without UpdateBegin, or cannot be updated.</summary>
        internal const int SQLE_NOT_UPDATABLE = -192;
        /// <summary>A table named by a statement or by ExecuteTable does not exist.</summary>
        internal const int SQLE_TABLE_NOT_FOUND = -141;
        /// <summary>An index named by GetIndex does not exist.</summary>
        internal const int SQLE_INDEX_NOT_FOUND = -183;
        /// <summary>The connection is not open.</summary>
        internal const int SQLE_NOT_CONNECTED = -101;

        private readonly int _nativeError;

        public ULException(int nativeError, string message)
            : base(message)
        {
            _nativeError = nativeError;
        }

        public ULException(int nativeError, string message, Exception inner)
            : base(message, inner)
        {
            _nativeError = nativeError;
        }

        /// <summary>UltraLite's SQL code of the error (negative).</summary>
        public int NativeError
        {
            get { return _nativeError; }
        }

        public override string ToString()
        {
            return "ULException (" + _nativeError + "): " + base.ToString();
        }
    }
}
