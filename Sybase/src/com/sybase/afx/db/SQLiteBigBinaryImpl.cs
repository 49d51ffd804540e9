using Sybase.Collections;
using Sybase.Persistence;
using System;
using System.IO;
using System.Text;
using System.Data.SQLite;
using System.Data;
using com.sybase.afx.util;

namespace com.sybase.afx.db
{
    /// <summary>
    /// This is an implementation of the BigBinary interface for database where
    /// there is no driver level support for BigBinary interface or when the database 
    /// chooses to implement using an alternate mechanism.
    /// This implementation requires that the PK columns are defined which can
    /// uniquely identify the row in the database and corresponds to this BigBinary object.
    /// 
    /// Only if welrano is passed, write methods will call CreatePending() to create a before
    /// image. Setting conn will not create before image. 
    /// </summary>
    public class SQLiteBigBinaryImpl : BigBinaryBaseImpl
    {
        /// <summary>
        /// -1 means the rowid is not yet known; GetRowId() resolves it from the primary key values
        /// on first open, write or SetNull.
        /// </summary>
        private long _iRow = -1;
        /// <summary>
        /// -1 means the byte length is not cached; Length reads it from the open blob and Close()
        /// resets it to -1.
        /// </summary>
        private long _length = -1;

        /// <summary>
        /// Constructor for SQLiteBigBinaryImpl
        /// </summary>
        /// <param name="iRow">int row id into the table referring to this
        /// BigBinary object</param>
        /// <param name="tableName">table name</param>
        /// <param name="columnName">column name</param>
        /// <param name="__lock">shared lock held by all BigBinary objects
        /// referring to rows in this table. Owned by MEConnectionImpl.
        /// If this is not null, conn and the 2 vectors should be ignored.</param>
        /// <param name="welrano">MobileBusinessObject to create pending record (optional)</param>
        public SQLiteBigBinaryImpl(long iRow, String tableName,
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
        /// Constructor for SQLiteBigBinaryImpl
        /// </summary>
        /// <param name="conn">connection object to use</param>
        /// <param name="tableName">table name</param>
        /// <param name="columnName">column name</param>
        /// <param name="selRowIdSql">SQL to select iRow given the PK</param>
        /// <param name="keyTypes">types of PK columns</param>
        /// <param name="keyValues">values of PK columns</param>
        /// <param name="keyNames">names of PK columns</param>
        public SQLiteBigBinaryImpl(ConnectionWrapper conn, String tableName,
                                   String columnName, String selRowIdSql,
                                   GenericList<String> keyTypes,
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
        /// With a shared lock, every call acquires a read or write lock and replaces _conn with the
        /// connection the lock returns, so each call must be paired with exactly one
        /// ReleaseConnection(). Without a lock the constructor-supplied _conn is used and nothing
        /// is acquired.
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

        public override int ReadByte()
        {
            // Read() returns null both for a null value and at the end of data, so either case
            // maps to the stream end marker -1.
            byte[] bytes = Read(1);
            if (bytes == null || bytes.Length == 0)
                return -1;
            return bytes[0];
        }

        public override void WriteByte(byte data)
        {
            byte[] bytes = { data };
            // Goes through Write(), so a single byte past Length throws WriteOverLengthException
            // just as a longer write does.
            Write(bytes);
        }

        private SQLiteConnection _sqliteConn;
        private ConnectionWrapper _conn;
        private String _tableName;
        private String _columnName;
        private ReadWriteLock _lock;
        /// <summary>
        /// IntPtr.Zero means no blob handle is open; IsOpen() and CheckOpen() rely only on this
        /// field.
        /// </summary>
        private IntPtr _blob;
        private long _position;
        /// <summary>
        /// Set when OpenForRead finds a SQL NULL; in that state no blob handle exists and the read
        /// lock has already been released.
        /// </summary>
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

        #region BigBinary Members

        /// <summary>
        /// Return an InputStream which can be used to read bytes from
        /// this BigBinary.
        /// </summary>
        /// <returns>actual input stream.</returns>
        ///
        public override Stream GetInputStream()
        {
            OpenForRead();
            return new BigBinaryInputStreamImpl(this);
        }

        /// <summary>
        /// Return an OutputStream which can be used to write bytes to
        /// this BigBinary.
        /// </summary>
        /// <param name="length">number of bytes in input stream
        /// which will be mapped to the BigBinary</param>
        /// <returns>actual output stream</returns>
        ///
        public override Stream GetOutputStream(long length)
        {
            OpenForWrite(length);
            return new SQLiteBigBinaryOutputStreamImpl(this);
        }

        /// <summary>
        /// Parameter to indicate whether the value in BigBinary is null or not.
        /// If the BigBinary is already open, IsNull value will depend on open method
        /// OpenForRead() or OpenForWrite(). If the BigBinary is not open, OpenForRead()
        /// will be called first before retrieving IsNull value.
        /// </summary>
        public override bool IsNull
        {
            get
            {
                // Opens and closes only when not already open, so an open stream keeps its handle
                // and position.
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
        /// Return the length of the data in bytes. 
        /// If the BigBinary is not open, it will open the value by calling OpenForRead(), get the value length and close
        /// it by calling Close() internally.
        /// </summary>
        public override long Length
        {
           get
           {
               // IsNull may open and close the value itself, so for a null value this throws
               // before any handle is used.
               if (IsNull)
               {
                   throw new ObjectNotFoundException(22401, "Value is null.");
               }
               // A cached length is trusted even when the value is closed; OpenForWrite and the
               // Value setter set it before any bytes exist.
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
                   _length = _sqliteConn.Blob_Bytes(_blob);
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
        /// createPending is true. An unsaved (new) welrano always throws, whatever the flag.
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
                            // Resolves the rowid again after CreatePending, because that call may
                            // leave the current data in a different row than the one cached in
                            // _iRow.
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
            // Any open handle is closed first, so reopening for write discards the old position
            // and cached length.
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
            // The column is set to a zero-filled blob of the requested size in one update. The
            // blob handle opened later can only overwrite bytes in place, so its length is fixed
            // here.
            sql.Append(" = ? where rowid = ?");

            SQLiteConnection conn = GetConnection(false);
            try
            {
                using (SQLiteCommand stmt = conn.CreateCommand())
                {
                    stmt.CommandText = sql.ToString();
                    SQLiteParameter parm = stmt.CreateParameter();
                    parm.DbType = DbType.Binary;
                    // The cast to int truncates lengths above int.MaxValue.
                    parm.Size = (int)length;
                    // An empty array plus Size reserves length zero bytes instead of binding real
                    // data.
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

            // A second write lock is taken after the first is released and is held until Close().
            // Every successful OpenForWrite must therefore be matched by Close().
            _sqliteConn = GetConnection(false);
            // The column and row are read from the fields, so _iRow must be resolved before this
            // line.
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
        /// Get the position of the cursor in the byte array.
        /// </summary>
        public override long Position
        {
            get
            {
                // IsNull opens and closes only when the value is closed, so Position works whether
                // or not a handle is open, but it throws on a null value.
                if (IsNull)
                {
                    throw new ObjectNotFoundException(22401, "Value is null.");
                }

                CheckOpen();
                return _position;
            }
        }

        /// <summary>
        /// For setting the value for an Image type.
        /// </summary>
        public override byte[] Value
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
                    long length = Length;
                    // Length is read a second time here; it returns the cached value from the line
                    // above.
                    byte[] bytes = new byte[Length];
                    // Reads the whole value at offset 0, independent of and without moving
                    // _position.
                    _sqliteConn.Blob_Read(_blob, bytes, (int) length, 0);
                    return bytes;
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
                // The cached length is set before opening so that OpenForWrite sizes the column to
                // exactly value.Length bytes.
                _length = value.Length;
                _isNull = false;

                bool isRowOpen = false;
                if (!IsOpen())
                {
                    OpenForWrite(_length);
                    isRowOpen = true;
                }
                
                try
                { 
                    // Writes at offset 0; when already open, the existing length must be at least
                    // value.Length or the native write fails.
                    _sqliteConn.Blob_Write(_blob, value, value.Length, 0);
                }
                finally
                {
                    if (isRowOpen)
                        Close();
                }
            }
        }

        public void SetNull(bool createPending)
        {
            // The state is set before the update; if CreatePending or the update throws, the
            // object still reports the value as null.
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
            // NULL is written as a literal, so only the rowid is bound.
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
            // Unsaved objects have no row yet, so reading is refused.
            if (_welrano != null && _welrano.IsNew)
            {
                throw new ObjectNotSavedException(22600);
            }
            if (IsOpen())
                return;
            if (_iRow == -1)
                GetRowId();
            // Reset so that an earlier null result does not stick if the column has since been
            // written.
            _isNull = false;
            _sqliteConn = GetConnection(true);
            try
            {
                _blob = _sqliteConn.Blob_Open(_tableName, _columnName, _iRow);
                _position = 0;
            }
            catch (SQLiteException se)
            {
                String message = se.Message;
                // SQLite refuses to open a blob handle on a NULL value. That error is turned into
                // the null state, and other errors release the read lock and propagate.
                if (message.IndexOf("cannot open value of type null") != -1)
                {
                    ReleaseConnection();
                    _isNull = true;
                }
                else
                {
                    ReleaseConnection();
                    throw;
                }
            }
        }

        /// <summary>
        /// Close the stream (output or input).
        /// </summary>
        public override void Close()
        {
            // A null value has no handle and holds no lock, so only the state is reset. This is
            // also how IsNull and Value close after finding a null.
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
                // The length is uncached so the next open reads the current size.
                _length = -1;
            }
            finally
            {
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
            // Clamps only past the end; a negative position is stored as given.
            if (_position > Length)
            {
                _position = Length;
            }
        }

        /// <summary>
        /// For reading a specific number of bytes from a specific point in the byte array.
        /// </summary>
        ///
        /// <param name="length">The number of bytes to be read</param>
        /// <returns>The actual number of bytes read</returns>
        public override byte[] Read(long length)
        {
            if (_isNull)
            {
                return null;
            }
            CheckOpen();
            // Short reads at the end: with Length 10, position 8, a request of 5 returns 2 bytes
            // and leaves position at 10.
            if (_position + length > Length)
                length = Length - _position;
            // At the end, returns null rather than an empty array; ReadByte and stream readers
            // treat that as end of data.
            if (length == 0)
                return null;
            byte[] data = new byte[length];
            _sqliteConn.Blob_Read(_blob, data, (int) length, (int) _position);
            _position += length;
            return data;
        }

        /// <summary>
        /// For writing a specific number of bytes from a specific point in the byte array.
        /// </summary>
        ///
        /// <param name="data">The bytes to be written</param>
        /// <exception cref="Sybase.Persistence.WriteOverLengthException">if the writing length is over BigBinary Length value</exception>
        public override void Write(byte[] data)
        {
            CheckOpen();
            // The blob cannot grow, so any write that would pass the length set at open time is
            // rejected before touching the handle.
            if (_position + data.Length > Length)
            {
                object[] args = { data.Length, _position, Length };
                throw new WriteOverLengthException(23700,
                    "data.Length:" + data.Length + " + position " + _position + " is exceeded the Length of the Value:" + Length,
                    args);
            }
            int length = data.Length;
            _sqliteConn.Blob_Write(_blob, data, length, (int) _position);
            _position += length;
        }

        /// <summary>
        /// Check whether the BigBinary value is already open for reading or writing
        /// </summary>
        /// <returns>true if BigBinary value is open, otherwise false.</returns>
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
        /// Takes the first matching row only; if none matches, _iRow keeps its previous value,
        /// possibly -1. Parameters are bound by name in the order of the three key lists, which
        /// must all be the same size.
        /// </summary>
        private void GetRowId()
        {
            try
            {
                // A read lock is held only for the lookup and released in finally, even when the
                // query fails.
                SQLiteConnection _sqliteConn = GetConnection(true);
                using (SQLiteCommand stmt = _sqliteConn.CreateCommand())
                {
                    stmt.CommandText = _selectRowIdSql;
                    for (int i = 0; i < _keyValues.Size(); i++)
                    {
                        Object obj = _keyValues.Item(i);
                        String keyName = _keyNames.Item(i);
                        String keyType = _keyTypes.Item(i);
                        CommandUtil.SetData(_conn.GetConnectionProfile(), stmt, keyName, keyType, obj);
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
