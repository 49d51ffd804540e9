using System;
using System.IO;
using System.Text;
using System.Data.SQLite;
using System.Data;
using Sybase.Persistence;
using Sybase.Collections;
using com.sybase.afx.util;

namespace com.sybase.afx.db
{
    /// <summary>
    /// This is an implementation of the BigString interface for database where
    /// there is no driver level support for BigBinary interface or when the database 
    /// chooses to implement using an alternate mechanism.
    /// This implementation requires that the PK columns are defined which can
    /// uniquely identify the row in the database and corresponds to this BigBinary object.
    ///
    /// Only if welrano is passed, write methods will call CreatePending() to create a before
    /// image. Setting conn will not create before image.
    /// </summary>
    public class SQLiteBigStringImpl : BigStringBaseImpl
    {
        /// <summary>
        /// -1 means the rowid is not yet known; GetRowId() resolves it from the primary key values
        /// on first open, write or SetNull.
        /// </summary>
        private long _iRow = -1;
        /// <summary>
        /// Counted in characters, not bytes; -1 means not cached.
        /// </summary>
        private long _length = -1;

        /// <summary>
        /// Constructor for SQLiteBigStringImpl
        /// </summary>
        /// <param name="iRow">int row id into the table referring to this string</param>
        /// <param name="tableName">table name</param>
        /// <param name="columnName">column name</param>
        /// <param name="__lock">shared lock held by all strings referring to rows 
        /// in this table. Owned by MEConnectionImpl.
        /// If this is not null, conn and the 2 vectors should be ignored.</param>
        /// <param name="welrano">MobileBusinessObject to create pending record (optional)</param>
        /// <param name="selRowIdSql">SQL to select iRow given the PK.</param>
        /// <param name="keyTypes">types of PK columns</param>
        /// <param name="keyValues">values of PK columns</param>
        /// <param name="keyNames">names of PK columns</param>
        public SQLiteBigStringImpl(long iRow, String tableName,
                                    String columnName, ReadWriteLock __lock, IBusinessObject welrano,
                                    String selRowIdSql, GenericList<String> keyTypes,
                                    GenericList<Object> keyValues, GenericList<String> keyNames)
        {
            _iRow = iRow;
            _tableName = tableName;
            _columnName = columnName;
            _lock = __lock;
            _blob = IntPtr.Zero;
            _position = 0;
            _welrano = welrano;
            _selectRowIdSql = selRowIdSql;
            _keyTypes = keyTypes;
            _keyValues = keyValues;
            _keyNames = keyNames;
        }

        /// <summary>
        /// Constructor for SQLiteBigStringImpl
        /// </summary>
        /// <param name="conn">connection object to use</param>
        /// <param name="tableName">table name</param>
        /// <param name="columnName">column name</param>
        /// <param name="selRowIdSql">SQL to select iRow given the PK.</param>
        /// <param name="keyTypes">types of PK columns</param>
        /// <param name="keyValues">values of PK columns</param>
        /// <param name="keyNames">names of PK columns</param>
        public SQLiteBigStringImpl(ConnectionWrapper conn, String tableName,
                                    String columnName, String selRowIdSql, GenericList<String> keyTypes,
                                    GenericList<Object> keyValues, GenericList<String> keyNames)
        {
            _iRow = -1;
            _tableName = tableName;
            _columnName = columnName;
            _blob = IntPtr.Zero;
            _position = 0;
            _selectRowIdSql = selRowIdSql;
            _keyTypes = keyTypes;
            _keyValues = keyValues;
            _keyNames = keyNames;
            _conn = conn;
        }
        
        /// <summary>
        /// With a shared lock, every call acquires a lock and replaces _conn with the connection it
        /// returns, so each call must be paired with one ReleaseConnection(). Without a lock the
        /// constructor-supplied _conn is used.
        /// </summary>
        private SQLiteConnection GetConnection(bool read)
        {
            if (_lock != null)
            {
                if (read)
                    _conn = (ConnectionWrapper)_lock.AcquireReadLock();
                else
                    _conn = (ConnectionWrapper)_lock.AcquireWriteLock();
            }
            return (SQLiteConnection)_conn.GetConnection();
        }
        public override int ReadChar()
        {
            // Read() returns null for both a null value and the end of data; both become -1.
            String cString = Read(1);
            if (cString == null || cString.Length == 0)
                return -1;
            char[] cStrArray = cString.ToCharArray();
            return cStrArray[0];
        }

        public override void WriteChar(char data)
        {
            // Builds a one-character string; it goes through Write(), so it is bounded by Length.
            String cString = new String(data, 1);
            Write(cString);
        }

        private SQLiteConnection _sqliteConn;
        private ConnectionWrapper _conn;
        private String _tableName;
        private String _columnName;
        private ReadWriteLock _lock;
        /// <summary>
        /// IntPtr.Zero means no blob handle is open; IsOpen() relies only on this field.
        /// </summary>
        private IntPtr _blob;
        private long _position;
        private bool _isNull;
        private IBusinessObject _welrano;
        private String _selectRowIdSql;
        private GenericList<String> _keyTypes;
        private GenericList<Object> _keyValues;
        private GenericList<String> _keyNames;

        private void ReleaseConnection()
        {
            if (_lock != null)
                _lock.ReleaseLock();
        }

        #region BigString Members

        /// <summary>
        /// Get a TextReader for reading the contents of the BigString object.
        /// </summary>
        /// <returns>actual input stream.</returns>
        ///
        public override TextReader GetInputStream()
        {
            OpenForRead();
            return new BigStringInputReaderImpl(this);
        }

        /// <summary>
        /// Get a TextWriter for writing the contents of the BigString object.
        /// </summary>
        /// <param name="length">Number of characters which will be written using
        /// the writer</param>
        /// <returns>actual output stream</returns>
        ///
        public override TextWriter GetOutputStream(long length)
        {
            OpenForWrite(length);
            return new BigStringOutputWriterImpl(this);
        }

        /// <summary>
        /// Parameter to indicate whether the value in BigBinary is null or not.
        /// If the BigString is already open, IsNull value will depend on open method
        /// OpenForRead() or OpenForWrite(). If the BigString is not open, OpenForRead()
        /// will be called first before retrieving IsNull value.
        /// </summary>
        public override bool IsNull
        {
            get
            {
                bool isRowOpen = false;
                if (!IsOpen())
                {
                    OpenForRead();
                    isRowOpen = true;
                }
                bool isNull = _isNull;
                if (isRowOpen)
                    Close();
                return isNull;
            }
        }

        /// <summary>
        /// Return the number of characters in this string.
        /// If the BigString is not open, it will open the value by calling OpenForRead(), get the value length and close
        /// it by calling Close() internally.
        /// </summary>
        public override long Length
        {
            get
            {

                if (IsNull)
                {
                    throw new ObjectNotFoundException(22401, "Value is null.");
                }
                if (_length != -1)
                    return _length;
                bool isRowOpen = false;
                if (!IsOpen())
                {
                    OpenForRead();
                    isRowOpen = true;
                }
                try
                {
                    // The text is stored as UTF-16 (Encoding.Unicode), two bytes per char, so for
                    // example a 20-byte blob has length 10. An odd byte count is rounded down.
                    _length = _sqliteConn.Blob_Bytes(_blob) / 2;
                    return _length;
                }
                finally
                {
                    if (isRowOpen)
                        Close();
                }
            }
        }

        /// <summary>
        /// Creates the before image only when an welrano was passed, it is not already pending, and
        /// createPending is true. A new (unsaved) welrano always throws.
        /// </summary>
        private void CreatePending(bool createPending)
        {
            if (_welrano != null)
            {
                if (_welrano.IsNew == true)
                {
                    throw new ObjectNotSavedException(22600);
                }
                if (_welrano is IMobileBusinessObject)
                {
                    IMobileBusinessObject mmbo = (IMobileBusinessObject)_welrano;
                    if (mmbo.IsPending == false)
                    {
                        if (createPending)
                        {
                            // if it is pending object, we don't create before-image
                            // regardless of create pending flag
                            mmbo.CreatePending();
                            // Resolves the rowid again after CreatePending, because the cached
                            // _iRow may no longer refer to the row holding the data.
                            GetRowId();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Open an OutputStream for writing to this bigdata object.
        /// If the object already has a value this will replace that with
        /// the new value. (Some implementation may support word processing
        /// capabilities against this)
        /// </summary>
        public void OpenForWrite(long length, bool createPending)
        {
            // Any open handle is closed first, which drops the old position and cached length.
            if (IsOpen())
                Close();
            CreatePending(createPending);
            if (_iRow == -1)
                GetRowId();
            StringBuilder sql = new StringBuilder();
            sql.Append("update ");
            sql.Append(_tableName);
            sql.Append(" set ");
            sql.Append(_columnName);
            sql.Append(" = ? where rowid = ?");

            SQLiteConnection conn = GetConnection(false);
            try
            {
                using (SQLiteCommand stmt = conn.CreateCommand())
                {
                    stmt.CommandText = sql.ToString();
                    SQLiteParameter parm = stmt.CreateParameter();
                    parm.DbType = DbType.Binary;
                    // Reserves two bytes per char: 100 chars become 200 zero bytes. The int cast
                    // happens before the multiply, so large lengths overflow.
                    parm.Size = (int)length * 2;
                    parm.Value = new byte[0];
                    stmt.Parameters.Add(parm);
                    parm = stmt.CreateParameter();
                    parm.DbType = DbType.Int64;
                    parm.Value = _iRow;
                    stmt.Parameters.Add(parm);
                    stmt.ExecuteNonQuery();
                    _length = length;
                    _isNull = false;
                }
            }
            finally
            {
                /*
                 * Release connection after committing so that parallel
                 * replication syncs can continue until this before-img is 
                 * uploaded.
                 */
                ReleaseConnection();
            }

            // A write lock is held from here until Close(), so every successful open must be
            // matched by Close().
            _sqliteConn = GetConnection(false);
            try
            {
                _blob = _sqliteConn.Blob_Open(_tableName, _columnName, _iRow);
            }
            catch
            {
                ReleaseConnection();
                throw;
            }
            _position = 0;
        }

        /// <summary>
        /// Open an OutputStream for writing to this bigdata object.
        /// If the object already has a value this will replace that with
        /// the new value. (Some implementation may support word processing
        /// capabilities against this)
        /// </summary>
        public override void OpenForWrite(long length)
        {
            OpenForWrite(length, true);
        }

        /// <summary>
        /// Get the position of the cursor in the character array.
        /// </summary>
        public override long Position
        {
            get
            {
                // Throws on a null value; IsNull opens and closes only if the value is closed.
                if (IsNull)
                {
                    throw new ObjectNotFoundException(22401, "Value is null.");
                }

                CheckOpen();
                return _position;
            }
        }

        /// <summary>
        /// Get value for the string object
        /// </summary>
        public override string Value
        {
            get
            {
                bool isRowOpen = false;
                try
                {
                    if (!IsOpen())
                    {
                        OpenForRead();
                        isRowOpen = true;
                    }
                    if (_isNull)
                    {
                        return null;
                    }
                    // Length is in chars, so the byte count is doubled; the read is from offset 0
                    // and does not move _position.
                    long length = Length*2;
                    byte[] bytes = new byte[length];
                    _sqliteConn.Blob_Read(_blob, bytes, (int) length, 0);
                    return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
                }
                finally
                {
                    if (isRowOpen)
                        Close();
                }
            }
            set
            {
                if (value == null)
                {
                    SetNull(true);
                    return;
                }

                // Character count of the string, which matches the UTF-16 byte count halved, so
                // the column is sized to exactly fit.
                _length = value.Length;
                _isNull = false;

                bool isStrOpen = false;
                if (!IsOpen())
                {
                    OpenForWrite(_length);
                    isStrOpen = true;
                }

                try
                {
                    /*
                     * Only set the actual data written to BigString storage.
                     * Since we cannot know whether \0 has any special meaning,
                     * don't assume implementation rule and store full length.
                     */
                    byte[] bytes = Encoding.Unicode.GetBytes(value);
                    // Writes at offset 0; when already open, the blob must already be at least
                    // twice value.Length bytes.
                    _sqliteConn.Blob_Write(_blob, bytes, bytes.Length, 0);
                }
                finally
                {
                    if (isStrOpen)
                        Close();
                }
            }
        }
        public void SetNull(bool createPending)
        {
            // The state is set before the update; if the update throws, the object still reports
            // null.
            _length = 0;
            _isNull = true;
            CreatePending(createPending);
            if (_iRow == -1)
                GetRowId();
            StringBuilder sql = new StringBuilder();
            sql.Append("update ");
            sql.Append(_tableName);
            sql.Append(" set ");
            sql.Append(_columnName);
            sql.Append(" = null where rowid = ?");

            SQLiteConnection conn = GetConnection(false);
            try
            {
                using (SQLiteCommand stmt = conn.CreateCommand())
                {
                    stmt.CommandText = sql.ToString();
                    SQLiteParameter parm = stmt.CreateParameter();
                    parm.DbType = DbType.Int64;
                    parm.Value = _iRow;
                    stmt.Parameters.Add(parm);
                    stmt.ExecuteNonQuery();
                }
            }
            finally
            {
                ReleaseConnection();
            }
        }

        /// <summary>
        /// Open an InputStream for reading from this bigdata object.
        /// </summary>
        public override void OpenForRead()
        {
            // An unsaved object has no row to read from.
            if (_welrano != null && _welrano.IsNew)
            {
                throw new ObjectNotSavedException(22600);
            }
            if (IsOpen())
                return;
            if (_iRow == -1)
                GetRowId();
            // Reset so that an earlier null result does not stick after a later write.
            _isNull = false;
            _sqliteConn = GetConnection(true);
            try
            {
                // Set before Blob_Open, so the position is reset even when the value turns out to
                // be null.
                _position = 0;
                _blob = _sqliteConn.Blob_Open(_tableName, _columnName, _iRow);
            }
            catch (SQLiteException se)
            {
                String message = se.Message;
                // A NULL column cannot be opened as a blob. Only that message becomes the null
                // state; other errors release the read lock and propagate.
                if (message.IndexOf("cannot open value of type null") != -1)
                {
                    _isNull = true;
                    ReleaseConnection();
                }
                else
                {
                    ReleaseConnection();
                    throw;
                }
            }
        }

        /// <summary>
        /// Close the stream (WriteString or String).
        /// </summary>
        public override void Close()
        {
            // A null value has no handle, and its lock was already released when it was opened.
            if (_isNull)
            {
                _isNull = false;
                return;
            }
            CheckOpen();
            try
            {
                _sqliteConn.Blob_Close(_blob);
                _blob = IntPtr.Zero;
                _position = 0;
                _length = -1;
            }
            finally
            {
                _isNull = false;
                ReleaseConnection();
            }
        }

        /// <summary>
        /// For Calling sync on OutputStream.
        /// </summary>
        public override void Flush()
        {
            CheckOpen(); // This call is ignored
        }

        /// <summary>
        /// For Seeking a specific point in the byte array.
        /// </summary>
        ///
        /// <param name="newPosition">the new position</param>
        public override void Seek(long newPosition)
        {
            CheckOpen();
            _position = newPosition;
            // Position and Length are in characters. Only positions past the end are clamped.
            if (_position > Length)
            {
                _position = Length;
            }
        }

        /// <summary>
        /// For reading a specific number of characters from a specific point in the character array.
        /// </summary>
        ///
        /// <param name="length">The number of chars to be read</param>
        /// <returns>The actual number of chars read</returns>
        public override String Read(long length)
        {
            if (_isNull)
            {
                return null;
            }

            CheckOpen();
            // Clamps to the remaining characters: Length 10, position 7, a request of 5 reads 3
            // chars, which is 6 bytes at byte offset 14.
            if (_position + length > Length)
                length = Length - _position;
            // At the end, returns null rather than an empty string.
            if (length == 0)
                return null;
            byte[] data = new byte[length*2];
            _sqliteConn.Blob_Read(_blob, data, (int) (length * 2), (int) (_position*2));
            _position += length;
            return Encoding.Unicode.GetString(data, 0, data.Length);
        }

        /// <summary>
        /// For writing a specific number of chars from a specific point in the character array.
        /// </summary>
        ///
        /// <param name="data">The chars to be written</param>
        /// <exception cref="Sybase.Persistence.WriteOverLengthException">if the writing length is over BigString Length value</exception>
        public override void Write(String data)
        {
            CheckOpen();
            // The check is in characters; the byte offset below is _position times 2.
            if (_position + data.Length > Length)
            {
                object[] args = { data.Length, _position, Length };
                throw new WriteOverLengthException(23700,
                    "data.Length:" + data.Length + " + position " + _position + " is exceeded the Length of the Value:" + Length,
                    args);
            }
            int length = data.Length;
            // With UTF-16, a string of n chars always encodes to 2n bytes, so the byte count
            // matches the check above.
            byte[] bytes = Encoding.Unicode.GetBytes(data);
            _sqliteConn.Blob_Write(_blob, bytes, bytes.Length, (int)(_position*2));
            _position += length;
        }

        /// <summary>
        /// Check whether the BigString value is already open for reading or writing
        /// </summary>
        /// <returns>true if BigString value is open, otherwise false.</returns>
        public bool IsOpen()
        {
            return _blob != IntPtr.Zero;
        }
        #endregion

        #region Private Methods
        private void CheckOpen()
        {
            if (!IsOpen())
            {
           	 throw new StreamNotOpenException(23000, "The stream is not open");
            }
        }

        /// <summary>
        /// Takes the first matching row only; if none matches, _iRow keeps its previous value. The
        /// three key lists are bound by index and must be the same size.
        /// </summary>
        private void GetRowId()
        {
            try
            {
                SQLiteConnection _sqliteConn = GetConnection(true);
                using (SQLiteCommand stmt = _sqliteConn.CreateCommand())
                {
                    stmt.CommandText = _selectRowIdSql;
                    for (int i = 0; i < _keyValues.Size(); i++)
                    {
                        Object obj = _keyValues.Item(i);
                        String keyName = _keyNames.Item(i);
                        String keyType = _keyTypes.Item(i);
                        CommandUtil.SetData(_conn.GetConnectionProfile(), stmt, keyName,
                            keyType, obj);
                    }
                    using (IDataReader reader = stmt.ExecuteReader())
                    {
                        if (ReaderUtil.Read(_conn.GetConnectionProfile(), reader))
                        {
                            _iRow = ReaderUtil.GetLong(_conn.GetConnectionProfile(), reader, "rowid", 0);
                        }
                        ReaderUtil.Close(_conn.GetConnectionProfile(), reader, 1);  // 1 is for not checking the number of records in resultset
                    }
                }

            }
            finally
            {
                ReleaseConnection();
            }
        }
        #endregion
    }
}
