/*
 * Describes one data source for ConnectionUtil: the connection type to instantiate, its connection
 * string, a thread-local flag and a connection profile for tracing. It does not override Equals or
 * GetHashCode, so ConnectionUtil's maps treat each instance as a separate source, even when two
 * instances hold equal settings.
 */
using System;
using System.Data.Common;
using Sybase.Persistence;
using iAnywhere.Data.UltraLite;

namespace com.sybase.afx.db
{
	public class DataSourceInfo
	{
		public static int ULTRALITE = 1;
		public static int SQLLITE = 2;

		private Type _connectionClass;
		private String _connectionString;
		/// <summary>
		/// When true, ConnectionUtil keeps this source's current connection in a per-thread map
		/// instead of the shared one.
		/// </summary>
		private bool _threadLocal;
		/// <summary>
		/// Passed to SqlTrace to decide whether connecting is logged.
		/// </summary>
		private ConnectionProfile _profile = null;

		public Type GetConnectionClass()
		{
			return _connectionClass;
		}

		public void SetConnectionClass(Type connectionClass)
		{
			_connectionClass = connectionClass;
		}

		/// <summary>
		/// CreateConnection instantiates this type through its parameterless constructor.
		/// </summary>
		public void SetConnectionUltraLiteClass()
		{
			_connectionClass = typeof(iAnywhere.Data.UltraLite.ULConnection);
		}

		public void SetConnectionSQLiteClass()
		{
			_connectionClass = typeof(System.Data.SQLite.SQLiteConnection);
		}
	
		public String GetConnectionString()
		{
			return _connectionString;
		}
		public void SetConnectionString(String connectionString)
		{
			_connectionString = connectionString;
		}

		public void SetThreadLocal(bool threadLocal)
		{
			_threadLocal = threadLocal;
		}

		public bool GetThreadLocal()
		{
			return _threadLocal;
		}

		public ConnectionProfile GetConnectionProfile()
		{
			return _profile;
		}

		public void SetConnectionProfile(ConnectionProfile connectionProfile)
		{
			_profile = connectionProfile;
		}
	}
}
