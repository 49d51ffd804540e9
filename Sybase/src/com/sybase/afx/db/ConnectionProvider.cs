/*
 * Hands out connections as payloads under a fixed cap. AcquirePayload first reuses a connection
 * marked Available. Otherwise it creates one while the list is below the maximum, and it throws
 * when neither is possible. ReleasePayload marks a connection available again, or drops it if it
 * was closed. Each new connection takes whatever lock manager is set at creation time, so
 * SetLockManager must come before the first AcquirePayload.
 */
using System;
using System.Data;
using System.Collections.Generic;
using com.sybase.afx.util;
using Sybase.Persistence;

namespace com.sybase.afx.db {
    public class ConnectionProvider : PayloadProvider {

        /// <summary>
        /// Each provider keeps its own limit, set by its constructor.
        /// </summary>
        private int _maxConnections = 2;

        private List<ConnectionImpl> _connectionPool;
        private DataSourceInfo _dsi;
        private ReadWriteLock _lockManager;

        /// <summary>
        /// The argument replaces the field default of 2 and also sets the list's initial capacity.
        /// </summary>
        public ConnectionProvider(DataSourceInfo dsi, int maxConnections) {
            this._dsi = dsi;
            _maxConnections = maxConnections;
            this._connectionPool = new List<ConnectionImpl>(maxConnections);
        }

        public void SetLockManager(ReadWriteLock lockManager) {
            this._lockManager = lockManager;
        }

        public Object AcquirePayload() {
            ConnectionImpl connectionObject = GetAvailableConnection();
            if (connectionObject == null) {
                // With a maximum of 2 and both connections in use, a third call creates nothing
                // and reaches the exception below instead of waiting.
                if (_connectionPool.Count < _maxConnections) {
                    try {
                        connectionObject = ConnectionUtil.CreateConnection(_dsi);
                        // New connections start out in use and flagged as coming from this pool,
                        // so their ReleaseToPool throws and they must come back through
                        // ReleasePayload.
                        connectionObject.Available = false;
                        connectionObject._allocatedFromNewPool = true;
                        connectionObject.SetLockManager(_lockManager);
                        _connectionPool.Add(connectionObject);
                    } catch (DataException e) {
                        throw new PersistenceException(21012, e.Message, e);
                    }
                }
            }
            if (connectionObject == null){
                throw new PersistenceException(PersistenceException.NO_PAYLOAD_AVAILABLE, "ASSERTION FAILURE: no connection payload available");
            }
                return connectionObject;
        }

        /// <summary>
        /// Claims the first idle connection in list order and marks it in use before returning, so
        /// the next scan skips it.
        /// </summary>
        private ConnectionImpl GetAvailableConnection() {
            for (int i = 0; i < _connectionPool.Count; i++) {
                ConnectionImpl connectionObject = _connectionPool[i];
                if (connectionObject.Available) {
                    connectionObject.Available = false;
                    return connectionObject;
                }
            }
            return null;
        }

        public void ReleasePayload(Object payload) {
            ConnectionImpl ci = (ConnectionImpl)payload;
            // A null raw connection means Close was called, so the wrapper is removed, freeing a
            // slot under the cap for a fresh connection.
            if (ci.GetConnection() == null) {
                _connectionPool.Remove(ci);
            } else {
                ci.Available = true;
            }
        }

        public void ClearPayload() {
            // Closes and removes from the front until the list is empty, without checking
            // Available, so handed-out connections are closed too.
            while (_connectionPool.Count > 0) {
                ConnectionImpl c = _connectionPool[0];
                c.Close();
                this._connectionPool.RemoveAt(0);
            }
        }

        /// <summary>
        /// Counts only idle connections that already exist; slots not yet filled are not included.
        /// </summary>
        public int GetAvailableConnectionCount() {
            int count = 0;
            for (int i = 0; i < _connectionPool.Count; i++) {
                ConnectionImpl connectionObject = _connectionPool[i];
                if (connectionObject.Available) {
                    count++;
                }
            }
            return count;
        }

        public int GetMaxDbConnections() {
            return _maxConnections;
        }

        public ConnectionProfile GetConnectionProfile() {
            return _dsi.GetConnectionProfile();
        }
    }
}
