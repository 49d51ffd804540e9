/*
 * Hands out database connections per DataSourceInfo and runs UltraLite synchronization on them.
 * GetConnection looks first in a connection map, then in that source's ConnectionPool, and only
 * then opens a new connection through reflection. The map is either per thread or shared,
 * depending on the source's thread-local flag, and whichever connection is found is recorded with
 * SetConnection. SetConnection also adds the wrapper to a per-source list in _connCache, which
 * CloseAll walks to close every registered connection and ClearConnection prunes. The sync helpers
 * cast the wrapper to ConnectionImpl and its inner connection to ULConnection, so they work only
 * on UltraLite connections.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Reflection;

using iAnywhere.Data.UltraLite;
using Sybase.Persistence;

namespace com.sybase.afx.db
{
    using System.Collections.Generic;

    public abstract class ConnectionUtil
	{
		/// <summary>
		/// Used by CreateConnection both to select the public parameterless constructor and, cast
		/// to object[], as the empty argument list passed to Invoke.
		/// </summary>
		static readonly Type[] EMPTY_TYPE_ARRAY = new Type[0];

		static readonly object[] EMPTY_OBJECT_ARRAY = new Object[0];

		// DataSourceInfo -> ConnectionWrapper
		static Dictionary<DataSourceInfo, ConnectionImpl> _globalMap =
             		new Dictionary<DataSourceInfo, ConnectionImpl>();

		// DataSourceInfo -> ConnectionPool
		static Dictionary<DataSourceInfo, ConnectionPool> _poolMap =
		   		new Dictionary<DataSourceInfo, ConnectionPool>();

		// DataSourceInfo -> ArrayList of ConnectionWrapper
		// needed for shutdown
		static Dictionary<DataSourceInfo, ArrayList> _connCache =
		    	new Dictionary<DataSourceInfo, ArrayList>();

		// DataSourceInfo -> ConnectionWrapper
		[ThreadStatic]
		static Dictionary<DataSourceInfo, ConnectionImpl> _localMap =
		    	new Dictionary<DataSourceInfo, ConnectionImpl>();


		public static void ClearConnection(DataSourceInfo dsi)
		{
			// The same map GetConnection used must be chosen here, so a thread-local source is
			// cleared only for the calling thread.
			Dictionary<DataSourceInfo, ConnectionImpl> map = GetMap(dsi);
			ConnectionImpl cw;
			lock (map)
			{
				// The indexer throws KeyNotFoundException when no connection is set for dsi on
				// this map, so callers must have set one first.
				cw = map[dsi];
			}

			lock (_connCache)
			{
				ArrayList clist;
                		// get the connections for the dataSource
                		if(! _connCache.TryGetValue(dsi, out clist)) 
                    			clist = null;

                		// remove this
                		if ((clist != null) && clist.Contains(cw))
                    			clist.Remove(cw);
			}

			// remove from threadlocal map
			lock (map)
			{
				// The wrapper is only forgotten, not closed or pooled, so the caller remains
				// responsible for it.
				map.Remove(dsi);
			}
		}

		public static ConnectionWrapper GetConnection(DataSourceInfo dsi)
		{
			Type cnClass = dsi.GetConnectionClass();
			String cnString = dsi.GetConnectionString();
			// Holds the masked connection string and travels into the thrown
			// exception.
			String dbgStr = "ConnectionClass: " + cnClass.FullName + "; ConnectionString: " + MaskSecrets(cnString);

			// first get the connection from the map
			Dictionary<DataSourceInfo, ConnectionImpl> map = GetMap(dsi);
			ConnectionImpl cw;
			lock (map)
			{
				// A thread-local map is owned by this thread, but locking it is harmless and keeps
				// the code path the same for the shared map.
				if(! map.TryGetValue(dsi, out cw))
                			cw = null;
			}

			// if that is null, try getting from pool
			if (cw == null)
			{
				// A pooled connection is re-registered so that later calls on this map or thread
				// return it directly without touching the pool again.
				cw = GetPool(dsi).GetPooled();
				if (cw != null)
					SetConnection(dsi, cw);
			}

			// if that is null, try createConnection
			if (cw == null)
			{
				try
				{
					cw = CreateConnection(dsi);
					SetConnection(dsi, cw);
				}
				catch (System.Data.DataException de)
				{
					// Only DataException is wrapped with code 21012 and the masked description;
					// any other failure from opening propagates unchanged.
					throw new PersistenceException(21012, dbgStr, de);
				}
			}

			return cw;
		}

		public static ConnectionImpl CreateConnection(DataSourceInfo dsi)
		{
			Type cnClass = dsi.GetConnectionClass();
			String cnString = dsi.GetConnectionString();
			String dbgStr = "ConnectionClass: " + cnClass.FullName + "; ConnectionString: " + cnString;

			// Requires the connection class to have a public parameterless constructor.
			ConstructorInfo cntor = cnClass.GetConstructor(EMPTY_TYPE_ARRAY);
			IDbConnection conn = (IDbConnection)cntor.Invoke((object[])EMPTY_TYPE_ARRAY);
			conn.ConnectionString = cnString;

			// The trace shows the masked string, so passwords and keys do not reach the log.
			if (SqlTrace.GetEnabled(dsi.GetConnectionProfile()))
				SqlTrace.Log(dsi.GetConnectionProfile(), "connecting to database: " + MaskSecrets(cnString));

			try
            		{
                		// The new connection is not registered here; GetConnection calls
                		// SetConnection after this returns.
                		conn.Open();
                		return new ConnectionImpl(dsi, conn);
            		}
            		catch (Exception e)
            		{
                		// Only SQLite supports SEE.
                		if (typeof(SQLiteConnection).FullName.Equals(cnClass.FullName) &&
                    			TryUpgradeSQLiteEncryption(e, cnString)) {
                    			// One retry only, and only after the database was upgraded; if the
                    			// retry also fails, its exception is swallowed and the original
                    			// one is rethrown below.
                    			try {
                        			conn.Open();
                        			return new ConnectionImpl(dsi, conn);
                    			} catch (Exception) {
                    			}
                		}

                		// A bare throw keeps the original exception and its stack trace.
                		throw;
            		}
		}

		private static String MaskSecrets(String cnString)
		{
			if (cnString == null)
				return null;
			try
			{
				// Parsing through DbConnectionStringBuilder lets values be replaced per key
				// instead of by text search.
				DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
				builder.ConnectionString = cnString;
				// Keys are copied first because assigning through the indexer while enumerating
				// builder.Keys could invalidate the enumerator.
				foreach (String key in new ArrayList(builder.Keys))
				{
					String k = key.ToLowerInvariant();
					// Matching is by substring on the lowercased key, so for example "Password=x"
					// and any key containing "key" get the value "****".
					if (k.Contains("key") || k.Contains("pwd") || k.Contains("password"))
						builder[key] = "****";
				}
				return builder.ConnectionString;
			}
			catch (ArgumentException)
			{
				// If the string cannot be parsed, nothing from it is shown at all.
				return "****";
			}
		}

        	private static bool TryUpgradeSQLiteEncryption(Exception ex, string connString)
        	{
            		// The short-circuit order means the upgrade is attempted only for an
            		// SQLiteException whose code is NotADatabase.
            		return ex is SQLiteException &&
                		((SQLiteException)ex).ErrorCode == SQLiteErrorCode.NotADatabase &&
                		SQLiteUtil.UpgradeEncryptionToUseSEE(connString);
        	}

		public static void CloseAll(DataSourceInfo dsi)
		{
			lock (_connCache)
			{
				ArrayList clist;
                		// get the connections for the dataSource
                		if(! _connCache.TryGetValue(dsi, out clist)) 
                    			clist = null;

                		// compress all of them
                		if (clist != null)
                		{
                    			// This includes wrappers that SetConnection later replaced in the
                    			// map, because replacement never removes them from this list.
                    			for (int i = 0; i < clist.Count; i++)
                    			{
                        			ConnectionWrapper cw = (ConnectionWrapper)clist[i];
                        			if (cw != null)
                            				cw.Close();
                    			}
                    			clist.Clear();

                    			// remove the entry in the global cache
                    			_connCache.Remove(dsi);
				}
			}
		}

		public static void ReleaseToPool(DataSourceInfo dsi, ConnectionImpl cw)
		{
			ConnectionPool cp = GetPool(dsi);
			// The connection stays in the map and cache unless ClearConnection is also called.
			cp.AddPooled(cw);
		}

		public static void SetConnection(DataSourceInfo dsi, IDbConnection dbConn)
		{
			SetConnection(dsi, new ConnectionImpl(dsi, dbConn));
		}

		public static void SetConnection(DataSourceInfo dsi, ConnectionImpl dbConn)
		{
			Dictionary<DataSourceInfo, ConnectionImpl> map = GetMap(dsi);
			lock (map)
			{
				// Overwrites any earlier wrapper for dsi in this map; the earlier one remains in
				// the cache list below.
				map[dsi] = dbConn;
			}

			lock (_connCache)
			{
				ArrayList clist;
                		// get the connections for the dataSource
                		if(! _connCache.TryGetValue(dsi, out clist)) 
                    			clist = null;

                		// if this is new, create new entry
                		if (clist == null)
                		{
                    			clist = new ArrayList();
                    			_connCache[dsi] = clist;
                		}

                		// if this is already there, just ignore
                		if (! clist.Contains(dbConn))
                    			clist.Add(dbConn);
			}
		}

		public static void SetConnectionSyncParams(ConnectionWrapper dbConn, ConnectionSyncParams syncParams)
		{
			ConnectionImpl cw = (ConnectionImpl)dbConn;
			// Throws InvalidCastException unless the wrapper is a ConnectionImpl around a
			// ULConnection.
			ULConnection conn = (ULConnection)cw.GetConnection();

			ULStreamType streamType;
			if (syncParams.IsHttps)
			{
				streamType = ULStreamType.HTTPS;
			}
			else
			{
				streamType = ULStreamType.TCPIP;
			}
			// The stream is written only when it differs from the current value.
			if (conn.SyncParms.Stream != streamType)
			{
				conn.SyncParms.Stream = streamType;
			}

			// Once a version is set, later calls keep the first one and ignore syncParams.Version.
			if (conn.SyncParms.Version == null) //Can only be set once
			{
				conn.SyncParms.Version = syncParams.Version;
			}

			conn.SyncParms.UserName = syncParams.UserName;
			conn.SyncParms.Password = syncParams.Password;
			conn.SyncParms.StreamParms = syncParams.StreamParms;
			conn.SyncParms.Publications = syncParams.Publications;
			conn.SyncParms.AuthenticationParms = syncParams.AuthenticationParms;
			conn.SyncParms.UploadOnly = syncParams.UploadOnly;
			// A null AdditionalParams leaves any previously set value in place.
			if (syncParams.AdditionalParams != null)
			{
				conn.SyncParms.AdditionalParms = syncParams.AdditionalParams;
			}
			conn.SyncParms.KeepPartialDownload = syncParams.KeepPartialDownload;
			conn.SyncParms.ResumePartialDownload = syncParams.ResumePartialDownload;
		}

		public static void Synchronize(ConnectionWrapper dbConn)
		{
			Synchronize(dbConn, null);
		}

		public static void Synchronize(ConnectionWrapper dbConn, DefaultSyncListener listener)
		{
			ConnectionImpl cw = (ConnectionImpl)dbConn;
			ULConnection conn = (ULConnection)cw.GetConnection();
			try
			{
				// With no listener, UltraLite gives no progress callbacks.
				if (listener == null)
				{
					conn.Synchronize();
				}
				else
				{
					conn.Synchronize(listener);
				}
			}
			catch (iAnywhere.Data.UltraLite.ULException ulex)
			{
				// Only ULException is converted; other exceptions from Synchronize propagate as
				// they are.
				throw new SynchronizationException(ulex);
			}
		}

		/**
	 * @see Connection#synchronize(SyncStatusListener, Connection, String[],
	 *      Hashtable)
	 */
		public static void Synchronize(ConnectionWrapper dbConn, SyncStatusListener listener,
            					Connection connection, String[] welranoNames, Hashtable tableWELRANOMap)
		{
			// The listener translates UltraLite progress into status callbacks on the given
			// listener, naming the current item through tableWELRANOMap.
			DefaultSyncListener dsListener =
				new DefaultSyncListener(listener, connection, welranoNames, tableWELRANOMap);
			Synchronize(dbConn, dsListener);
		}

		public static bool RollbackPartialDownload(ConnectionWrapper dbConn)
		{
			ConnectionImpl cw = (ConnectionImpl)dbConn;
			ULConnection conn = (ULConnection)cw.GetConnection();

			try
			{
				conn.RollbackPartialDownload();
			}
			catch (iAnywhere.Data.UltraLite.ULException)
			{
				// Any UltraLite failure is reported as false rather than thrown.
				return false;
			}

			return true;
		}

		public static String GetConnectionSyncDetail(ConnectionWrapper dbConn)
		{
			ConnectionImpl cw = (ConnectionImpl)dbConn;
			ULConnection conn = (ULConnection)cw.GetConnection();
			// SyncResult describes the most recent synchronization on this connection.
			ULStreamErrorCode code = conn.SyncResult.StreamErrorCode;
			String detail = "StreamErrorCode =" + code.ToString() + "\nStreamErrorSystem = " + conn.SyncResult.StreamErrorSystem
					+ "\nStreamErrorParameters = " + conn.SyncResult.StreamErrorParameters;
			// Only these three stream error codes add a probable-cause line; every other code
			// returns just the three raw fields.
			if (code == ULStreamErrorCode.BAD_HTTP_STATUS_CODE)
				detail += "\nStreamErrorProbableCause = Bad http status code. Examine the status line to determine the cause of the failure: 1) If relay server is configured and the status code is 403, make sure the correct trusted certificate was specified on the client.";
			else if (code == ULStreamErrorCode.SECURE_HANDSHAKE_FAILED)
				detail += "\nStreamErrorProbableCause =  The secure handshake failed. Check the following: 1) On the client, the correct host machine and port number were specified. 2) On the server, the correct port number was specified. 3) The correct trusted certificate was specified on the client and the correct identity file was specified on the server.";
			else if (code == ULStreamErrorCode.CERTIFICATE_NOT_TRUSTED)
				detail += "\nStreamErrorProbableCause = The server's certificate was not signed by a trusted authority. Check the following: 1) The certificate file name was properly specified. 2) The certificate file contains one or more certificates. 3) The certificate file contains the correct certificate(s).4) The client's list of trusted root certificates includes the server's root certificate.";

			return detail;
		}

		public static ULStreamErrorCode GetStreamErrorCode(ConnectionWrapper dbConn)
		{
			ConnectionImpl cw = (ConnectionImpl)dbConn;
			ULConnection conn = (ULConnection)cw.GetConnection();
			return conn.SyncResult.StreamErrorCode;
		}

		public static int GetConnectionSyncAuthValue(ConnectionWrapper dbConn)
		{
			ConnectionImpl cw = (ConnectionImpl)dbConn;
			ULConnection conn = (ULConnection)cw.GetConnection();
			return (int)conn.SyncResult.AuthValue;
		}

		public static void ResetLastDownloadTime(ConnectionWrapper dbConn, String pub)
		{
			ConnectionImpl cw = (ConnectionImpl)dbConn;
			ULConnection conn = (ULConnection)cw.GetConnection();
			conn.ResetLastDownloadTime(pub);
		}

		public static DateTime GetLastDownloadTime(ConnectionWrapper dbConn, String pub)
		{
			ConnectionImpl cw = (ConnectionImpl)dbConn;
			ULConnection conn = (ULConnection)cw.GetConnection();
			return conn.GetLastDownloadTime(pub);
		}

		public static bool IsUltralite(ConnectionWrapper cw)
        	{
            		// Compares exact type names, so a subclass of ULConnection does not count.
            		return "iAnywhere.Data.UltraLite.ULConnection".Equals(cw.GetConnection().GetType().FullName);
        	}

        	public static bool IsSqlite(ConnectionWrapper cw)
        	{
            		return "System.Data.SQLite.SQLiteConnection".Equals(cw.GetConnection().GetType().FullName);
        	}

		static Dictionary<DataSourceInfo, ConnectionImpl> GetMap(DataSourceInfo dsi)
		{
			if (dsi.GetThreadLocal())
			{
				// [ThreadStatic] runs the field initializer only on the first thread, so every
				// other thread sees null here and gets its own map created lazily.
				if (_localMap == null) 
					_localMap = new Dictionary<DataSourceInfo, ConnectionImpl>();
				return _localMap;
			}
			else
				return _globalMap;
		}

		static ConnectionPool GetPool(DataSourceInfo dsi)
		{
			// Locking makes the check-and-create atomic, so concurrent callers share one pool per
			// DataSourceInfo.
			lock (_poolMap)
			{
				ConnectionPool cp;
                		if(! _poolMap.TryGetValue(dsi, out cp)) 
				{
					cp = new ConnectionPool();
					_poolMap[dsi] = cp;
				}
				return cp;
			}
		}

		/**
		 * Create a ResultSetWrapper wrapping the rset.
		 * 
		 * A Ultralite ResultSetWrapper will be created if cw wraps a ULConnection;
		 * otherwise, a normal ResultSetWrapper will be created.
		 * 
		 * @param cw
		 * @param rset
		 */
        	public static IResultSetWrapper CreateResultSetWrapper(ConnectionWrapper cw, IDataReader rset)
        	{
            		// The cast requires a ConnectionImpl.
            		ConnectionImpl con = (ConnectionImpl)cw;
            		if (!IsUltralite(cw))
            		{
                		return new ResultSetWrapperImpl(con, rset);
            		}
            		else {
                		return new ULResultSetWrapperImpl(con, rset);
            		}
        	}
	}
}
