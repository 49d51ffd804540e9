/*
 * Wraps one ADO.NET connection with the data source info it came from and a transaction object
 * shared by nested BeginTransaction calls through a reference count. ReleaseToPool and SetCurrent
 * hand this object to ConnectionUtil. ConnectionProvider flags the connections it creates and
 * gives them a shared read-write lock, which ReleaseConnection frees. Close nulls the raw
 * connection, and ConnectionProvider takes a null connection as the sign that this wrapper is
 * dead.
 */
using System;
using com.sybase.afx.util;
using System.Data;
using iAnywhere.Data.UltraLite;

namespace com.sybase.afx.db {
    public class ConnectionImpl : Sybase.Persistence.ConnectionWrapper {
        internal DataSourceInfo dsInfo;
        internal IDbConnection dbConn;
        internal IDbTransaction dbTran;
        internal TransactionImpl myTran;
        private ReadWriteLock _lockManager;
        /// <summary>
        /// ConnectionProvider clears this through Available when it hands the connection out and
        /// sets it again when the payload is released.
        /// </summary>
        private bool _available;

        // Connection comes from the new connection pooling mechanism. Used to
        // ensure that a runtime exception is thrown if pre-generated code is used
        // with the new connection pooling mechanism. Pre-generated code will pass
        // a Connection wrapper rather than calling getConnection. A generated Database
        // can only do this if it knew that new pooling was not in place.
        internal bool _allocatedFromNewPool = false;

        public ConnectionImpl(DataSourceInfo dsi, IDbConnection conn): base() {
            dsInfo = dsi;
            dbConn = conn;
        }

        internal void SetLockManager(ReadWriteLock lockManager) {
            _lockManager = lockManager;
        }

        /// <summary>
        /// Frees the lock given to SetLockManager; does nothing if SetLockManager was never called.
        /// </summary>
        internal void ReleaseConnection() {
            if (_lockManager != null) {
                _lockManager.ReleaseLock();
            }
        }

        public bool Available {
            get { return this._available; }
            set { this._available = value; }
        }

        /// <summary>
        /// After this GetConnection returns null, which ConnectionProvider.ReleasePayload uses to
        /// drop the wrapper; a second Close would dereference null, so call it once.
        /// </summary>
        public override void Close() {
            dbConn.Close();
            dbConn = null;
        }

        /// <summary>
        /// A TransactionImpl whose reference count has fallen to zero counts the same as no
        /// transaction at all.
        /// </summary>
        public override bool InTransaction() {
            if (myTran == null || (myTran.getRefCount() == 0)) {
                return false;
            } else {
                return true;
            }
        }

        public override Sybase.Persistence.LocalTransaction BeginTransaction() {
            try {
                if (SqlTrace.GetEnabled(GetConnectionProfile()))
                    SqlTrace.Log(GetConnectionProfile(), "begin transaction");
                // Nested calls reuse the existing TransactionImpl and only increment its count, so
                // just the first call opens a database transaction; two calls give one dbTran.
                if (myTran != null) {
                    myTran.incrementRefCount();
                } else {
                    dbTran = dbConn.BeginTransaction();
                    myTran = new TransactionImpl(this);
                }
                return myTran;
            } catch (Exception e) {
                // Any failure here, from tracing or from the driver, is wrapped with the inner
                // exception kept.
                throw new Sybase.Persistence.PersistenceException(21012, e);
            }
        }

        public override object GetConnection() {
            return dbConn;
        }

        public override void ReleaseToPool() {
            // Connections built by ConnectionProvider must go back through its ReleasePayload, so
            // the ConnectionUtil path refuses them.
            if (_allocatedFromNewPool) {
                throw new Sybase.Persistence.PersistenceException(21041, "Runtime Error: Incompatible generated codes. Please regenerate your code with updated tool.");
            }

            ConnectionUtil.ReleaseToPool(dsInfo, this);
        }

        public override void SetCurrent() {
            ConnectionUtil.SetConnection(dsInfo, this);
        }

        public override void StopSynchronizationDelete() {
            // UltraLite connections use their native call; other connections run the equivalent
            // SQL, and only DataException is wrapped, so other exceptions propagate unchanged.
            if (dbConn is ULConnection) {
                ((ULConnection)dbConn).StopSynchronizationDelete();
            } else {
                try {
                    using (IDbCommand cmd = dbConn.CreateCommand()) {
                        cmd.CommandText = "stop synchronization delete";
                        cmd.ExecuteNonQuery();
                    }
                } catch (DataException e) {
                    throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
                }
            }
        }

        /// <summary>
        /// Same branching as StopSynchronizationDelete, with the start statement.
        /// </summary>
        public override void StartSynchronizationDelete() {
            if (dbConn is ULConnection) {
                ((ULConnection)dbConn).StartSynchronizationDelete();
            } else {
                try {
                    using (IDbCommand cmd = dbConn.CreateCommand()) {
                        cmd.CommandText = "start synchronization delete";
                        cmd.ExecuteNonQuery();
                    }
                } catch (DataException e) {
                    throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
                }
            }
        }

        public override Sybase.Persistence.ConnectionProfile GetConnectionProfile() {
            return dsInfo.GetConnectionProfile();
        }
    }
}
