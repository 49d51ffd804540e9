/*
 * Holds idle ConnectionImpl objects as a stack: AddPooled appends, and GetPooled removes and
 * returns the last one added, or null when empty. Both lock on the list itself, so each push and
 * pop is atomic against the other.
 */
using System.Data.Common;
using System.Collections.Generic;

namespace com.sybase.afx.db {
    /// <summary>
    ///  A connection pool          
    /// </summary>
    public class ConnectionPool: List<ConnectionImpl> {
        public ConnectionImpl GetPooled() {
            lock (this) {
            int size = this.Count;
                // if no connections, return null
                if (size == 0) {
                    return null;
                }
                // otherwise remove connection and return it
                ConnectionImpl conn = base[size - 1];
                this.RemoveAt(size - 1);
                if (SqlTrace.GetEnabled(conn.GetConnectionProfile()))
                    SqlTrace.Log(conn.GetConnectionProfile(), "acquired connection from pool");
                return conn;
            } 
        }

        public void AddPooled(ConnectionImpl conn) {
            lock (this) {
                if (SqlTrace.GetEnabled(conn.GetConnectionProfile()))
                    SqlTrace.Log(conn.GetConnectionProfile(), "released connection to pool");
                this.Add(conn);
            }
        }
    }
}
