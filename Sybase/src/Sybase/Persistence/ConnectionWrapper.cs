namespace Sybase.Persistence {
    /// <summary>
    /// A database connection object created with <c>DataSource.getConnection</c>
    /// must be released back to the connection pool using 
    /// <c>ConnectionWrapper.releaseConnection</c> or the equivalent generated 
    /// Database method. See the generated &quot;Database.cs&quot; file to find the 
    /// equivalent method. The onus for releasing a connection is on the caller of 
    /// <c>DataSource.getConnection</c> to finally block.  Releasing a 
    /// connection is critical to ensuring that the cached connection pool of a 
    /// <c>DataSource</c> is correctly maintained. After a connection is released, 
    /// it is no longer valid.
    /// </summary>
    public abstract class ConnectionWrapper {
        /// <summary>
        /// Closes the underlying connection; the wrapper is not valid afterwards.
        /// </summary>
        public abstract void Close();
        public abstract bool InTransaction();

        /// <summary>
        /// A connection is allocated automatically from the connection pool according
        /// to the sizing given to the DataSource the first time the connection is 
        /// needed. The connection pool is configured at the DataSource level and 
        /// defaults to 2 connections. The DataSource is configured via the Database.cs 
        /// in the DataSource method.
        /// </summary>
        /// <example>
        /// myDB.DataSource.SetConnectionPool(3);
        /// </example>
        /// <returns>A <c>LocalTransaction</c> representing the new local transaction</returns>
        public abstract LocalTransaction BeginTransaction();

        /// <summary>
        /// Get the underlying raw database connection
        /// </summary>
        /// <returns>Database connection</returns>
        public abstract object GetConnection();
        /// <summary>
        /// Returns this connection to its data source's pool; the caller must not use it
        /// afterwards.
        /// </summary>
        public abstract void ReleaseToPool();
        public abstract void SetCurrent();
        /// <summary>
        /// Stop and start bracket local deletes that should not be uploaded at the next sync, so
        /// each stop needs a matching start.
        /// </summary>
        public abstract void StopSynchronizationDelete();
        public abstract void StartSynchronizationDelete();
        public abstract ConnectionProfile GetConnectionProfile();
    }
}
