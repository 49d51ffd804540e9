// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// the connection to one database file, with its synchronization entry points.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Microsoft.Data.Sqlite;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>
    /// A connection to the SQLite file named by DBF= in the UltraLite connection string (the other
    /// keys, DBN=, CACHE_SIZE=, DBKEY=, ..., are accepted). Statements run in autocommit mode unless a
    /// transaction is begun, as in UltraLite.
    /// </summary>
    public class ULConnection : DbConnection
    {
        private string _connectionString;
        private SqliteConnection _db;
        private ULTransaction _tx;
        private string _file;
        private string _dbn;
        private readonly ULSyncParms _syncParms = new ULSyncParms();
        private readonly ULSyncResult _syncResult = new ULSyncResult();
        private ULDatabaseSchema _schema;
        private bool _trackChanges = true;
        private bool _synchronizationDelete = true;

        public ULConnection()
        {
        }

        public ULConnection(string connectionString)
        {
            _connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                if (_db != null)
                {
                    throw new InvalidOperationException("The connection string cannot be changed while the connection is open.");
                }
                _connectionString = value;
            }
        }

        public override string Database
        {
            get { return _dbn ?? (_file == null ? String.Empty : Path.GetFileNameWithoutExtension(_file)); }
        }

        public override string DataSource
        {
            get { return _file; }
        }

        public override string ServerVersion
        {
            get { return _db == null ? String.Empty : _db.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return _db == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>Parameters of the next Synchronize.</summary>
        public ULSyncParms SyncParms
        {
            get { return _syncParms; }
        }

        /// <summary>Outcome of the last Synchronize.</summary>
        public ULSyncResult SyncResult
        {
            get { return _syncResult; }
        }

        /// <summary>Database-wide schema and properties.</summary>
        public ULDatabaseSchema Schema
        {
            get
            {
                CheckOpen();
                if (_schema == null)
                {
                    _schema = new ULDatabaseSchema(this);
                }
                return _schema;
            }
        }

        public override void Open()
        {
            if (_db != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            Dictionary<string, string> parms = ULConnectionString.Parse(_connectionString);
            string file = ULConnectionString.GetFile(parms);
            if (!File.Exists(file))
            {
                throw new ULException(ULException.SQLE_ULTRALITE_DATABASE_NOT_FOUND, "Database not found: " + file);
            }
            string dbn;
            parms.TryGetValue("DBN", out dbn);
            SqliteConnection db = OpenSqlite(file, SqliteOpenMode.ReadWrite);
            try
            {
                ULSyncState.CreateTables(db);
                ULSyncState.RegisterFunctions(db, this);
            }
            catch
            {
                db.Dispose();
                throw;
            }
            _db = db;
            _file = file;
            _dbn = dbn;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (_db == null)
            {
                return;
            }
            if (_tx != null)
            {
                // Closing rolls back what was not committed.
                _tx.Dispose();
                _tx = null;
            }
            _db.Close();
            _db.Dispose();
            _db = null;
            _schema = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("An UltraLite connection holds one database; open another connection instead.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            CheckOpen();
            if (_tx != null)
            {
                throw new InvalidOperationException("The connection already has a transaction.");
            }
            try
            {
                _tx = new ULTransaction(this, _db.BeginTransaction(), isolationLevel);
            }
            catch (SqliteException e)
            {
                throw Wrap(e, "begin transaction");
            }
            return _tx;
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        public new ULCommand CreateCommand()
        {
            return new ULCommand(String.Empty, this);
        }

        /// <summary>Opens a table: all its rows, updatable, with its schema.</summary>
        public ULTable ExecuteTable(string tableName)
        {
            CheckOpen();
            return ULTable.Open(this, tableName);
        }

        /// <summary>A new random UUID, as UltraLite's NEWID().</summary>
        public Guid GetNewUUID()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Rows of the publications' tables (comma separated; null or empty: every table that is
        /// uploaded) inserted, updated or deleted since the last upload. threshold 0 counts them all,
        /// otherwise counting stops at threshold.
        /// </summary>
        public long CountUploadRows(string publications, long threshold)
        {
            CheckOpen();
            return ULSyncState.CountUploadRows(this, publications, threshold);
        }

        /// <summary>The time of the last download of the publications (comma separated).</summary>
        public DateTime GetLastDownloadTime(string publications)
        {
            CheckOpen();
            return ULSyncState.GetLastDownloadTime(this, publications);
        }

        /// <summary>Forgets the last download time of the publications, so the next sync is a full one.</summary>
        public void ResetLastDownloadTime(string publications)
        {
            CheckOpen();
            ULSyncState.ResetLastDownloadTime(this, publications);
        }

        /// <summary>Drops a download that was interrupted and kept (KeepPartialDownload).</summary>
        public void RollbackPartialDownload()
        {
            CheckOpen();
            ULSyncState.RollbackPartialDownload(this);
        }

        /// <summary>Deletes made until StopSynchronizationDelete are not uploaded.</summary>
        public void StopSynchronizationDelete()
        {
            CheckOpen();
            ULSyncState.SetSynchronizationDelete(this, false);
        }

        /// <summary>Deletes are uploaded again (the default).</summary>
        public void StartSynchronizationDelete()
        {
            CheckOpen();
            ULSyncState.SetSynchronizationDelete(this, true);
        }

        public void Synchronize()
        {
            Synchronize(null);
        }

        /// <summary>
        /// Synchronizes the publications named in SyncParms with the stand-in sync server: see
        /// ULSyncServer. The listener receives every state of the sync.
        /// </summary>
        public void Synchronize(ULSyncProgressListener listener)
        {
            CheckOpen();
            ULSyncServer.Synchronize(this, listener);
        }

        // ---- helpers shared by the other classes of this stand-in ----

        internal SqliteConnection Sqlite
        {
            get
            {
                CheckOpen();
                return _db;
            }
        }

        /// <summary>Whether changes are recorded for upload (not while a download is applied).</summary>
        internal bool TrackChanges
        {
            get { return _trackChanges; }
            set { _trackChanges = value; }
        }

        /// <summary>Whether deletes are recorded for upload (STOP SYNCHRONIZATION DELETE turns it off).</summary>
        internal bool SynchronizationDelete
        {
            get { return _synchronizationDelete; }
            set { _synchronizationDelete = value; }
        }

        internal ULTransaction CurrentTransaction
        {
            get { return _tx; }
        }

        internal void EndTransaction(ULTransaction tx)
        {
            if (_tx == tx)
            {
                _tx = null;
            }
        }

        internal void CheckOpen()
        {
            if (_db == null)
            {
                throw new ULException(ULException.SQLE_NOT_CONNECTED, "The connection is not open.");
            }
        }

        /// <summary>A SQLite command on this connection, in its current transaction.</summary>
        internal SqliteCommand NewSqliteCommand(string sql)
        {
            SqliteCommand cmd = Sqlite.CreateCommand();
            cmd.CommandText = sql;
            if (_tx != null)
            {
                cmd.Transaction = _tx.Inner;
            }
            return cmd;
        }

        internal int ExecuteSqlite(string sql, params object[] args)
        {
            using (SqliteCommand cmd = NewSqliteCommand(sql))
            {
                for (int i = 0; i < args.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@a" + i, args[i] ?? DBNull.Value);
                }
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw Wrap(e, sql);
                }
            }
        }

        internal object ScalarSqlite(string sql, params object[] args)
        {
            using (SqliteCommand cmd = NewSqliteCommand(sql))
            {
                for (int i = 0; i < args.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@a" + i, args[i] ?? DBNull.Value);
                }
                try
                {
                    return cmd.ExecuteScalar();
                }
                catch (SqliteException e)
                {
                    throw Wrap(e, sql);
                }
            }
        }

        internal static SqliteConnection OpenSqlite(string file, SqliteOpenMode mode)
        {
            SqliteConnectionStringBuilder b = new SqliteConnectionStringBuilder();
            b.DataSource = file;
            b.Mode = mode;
            // Unpooled, so that Close releases the file and DropDatabase can delete it.
            b.Pooling = false;
            b.DefaultTimeout = 60;
            SqliteConnection conn = new SqliteConnection(b.ToString());
            try
            {
                conn.Open();
                Exec(conn, "PRAGMA busy_timeout = 60000");
                ULFunctions.Register(conn);
            }
            catch (SqliteException e)
            {
                conn.Dispose();
                throw Wrap(e, "open " + file);
            }
            return conn;
        }

        internal static void Exec(SqliteConnection conn, string sql)
        {
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        internal static ULException Wrap(SqliteException e, string what)
        {
            return new ULException(ULException.SQLE_ERROR, e.Message + " (" + what + ")", e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }
    }
}
