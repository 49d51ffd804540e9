/*
 * Maps rows of one pricing-key table in the local database to objects with five string fields and
 * a long surrogate key, and converts those objects to and from JSON. Static finders take a read
 * connection from CYVANIXDB, run parameterized SQL, fill a fresh instance for each row through
 * Bind, and release the connection in a finally block. Each instance tracks its state in _isNew,
 * _isDirty and _isDeleted: property setters mark it dirty, Bind clears new and dirty, and the JSON
 * "_op" character both sets these flags and is derived from them. Create, Update and Delete throw,
 * so this class only reads the table; Load, Refresh and Merge go back to the database by surrogate
 * key.
 */
using System;
using System.Data;
using Sybase.Persistence;
using Sybase.Collections;
using com.sybase.afx.db;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
namespace CYVANIX
{
	public class WELRANO_DATA_PRICING_KEY:IBusinessObject, IClassWithMetaData
	{
		/// <summary>
		/// The instance GetClassMetaData and the static GetMetaData return the same static
		/// META_DATA object, so metadata is shared by every instance.
		/// </summary>
		public ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}
		public static EntityMetaData GetMetaData()
		{
			return META_DATA;
		}
		/// <summary>
		/// Builds the reflective entity class from the shared metadata and the CYVANIXDB_RM
		/// singleton instance.
		/// </summary>
		public static EntityClass GetMetaClass()
		{
			return EntityClass.GetInstance(META_DATA, CYVANIX.CYVANIXDB_RM.Instance);
		}
		
		/// <summary>
		/// Backing fields. Bind, CopyAll, CopyFlags and _fromJSON write them directly, so loading
		/// or copying data never passes through the setters that mark the entity dirty.
		/// </summary>
		private string __CONDITION_TYPE;
		private string __CONDITION_PRIORITY;
		private string __KEY_PRIORITY;
		private string __KEY_TABLE;
		private string __KEY_FIELD;
		/// <summary>
		/// Zero means no key has been assigned yet; _pk replaces zero with a generated id the first
		/// time it is called.
		/// </summary>
		private long __surrogateKey;

		public string CONDITION_TYPE
		{
			get
			{
				return __CONDITION_TYPE;
			}
			
			// Marks the entity dirty only when the value really changes (string != compares by
			// content), so assigning the same text again leaves the flag as it was; setting a
			// value never clears the flag.
			set
			{
				if (__CONDITION_TYPE != value)
				{
					_isDirty = true;
				}
				
				__CONDITION_TYPE = value;
			}
		}
		
		public string CONDITION_PRIORITY
		{
			get
			{
				return __CONDITION_PRIORITY;
			}
			
			set
			{
				if (__CONDITION_PRIORITY != value)
				{
					_isDirty = true;
				}
				
				__CONDITION_PRIORITY = value;
			}
		}
		
		public string KEY_PRIORITY
		{
			get
			{
				return __KEY_PRIORITY;
			}
			
			set
			{
				if (__KEY_PRIORITY != value)
				{
					_isDirty = true;
				}
				
				__KEY_PRIORITY = value;
			}
		}
		
		public string KEY_TABLE
		{
			get
			{
				return __KEY_TABLE;
			}
			
			set
			{
				if (__KEY_TABLE != value)
				{
					_isDirty = true;
				}
				
				__KEY_TABLE = value;
			}
		}
		
		public string KEY_FIELD
		{
			get
			{
				return __KEY_FIELD;
			}
			
			set
			{
				if (__KEY_FIELD != value)
				{
					_isDirty = true;
				}
				
				__KEY_FIELD = value;
			}
		}
		
		public long SurrogateKey
		{
			get
			{
				return __surrogateKey;
			}
			
			// Changing the key also marks the entity dirty, unlike the direct field writes in
			// Bind, CopyFlags and _fromJSON.
			set
			{
				if (__surrogateKey != value)
				{
					_isDirty = true;
				}
				
				__surrogateKey = value;
			}
		}
		
		/// <summary>
		/// Starts true for any instance built with the constructor; Bind and most "_op" values in
		/// _fromJSON set it to false.
		/// </summary>
		protected bool _isNew = true;
		public WELRANO_DATA_PRICING_KEY()
		{
			_init();
		}
		
		protected void _init()
		{
		}
		
		public bool IsDirty
		{
			get
			{
				return _isDirty;
			}
			
			// Lets callers set or clear the dirty flag directly, for example after they have
			// persisted changes by some other route.
			set
			{
				_isDirty = value;
			}
		}
		
		public bool IsNew
		{
			get
			{
				return _isNew;
			}
		}
		
		protected bool _isDirty;
		protected bool _isDeleted;
		public bool IsDeleted
		{
			get
			{
				return _isDeleted;
			}
		}
        
		/// <summary>
		/// Returns the surrogate key, assigning one from KeyGenerator when it is still zero. This
		/// has a side effect: calling Equals, GetHashCode, Refresh or Merge on a new instance fixes
		/// its key. The result is never null in this code.
		/// </summary>
		public long? _pk()
		{
			if (__surrogateKey == 0) 
			{
				__surrogateKey = KeyGenerator.GenerateId();
			}
			return __surrogateKey;
		}
        
		/// <summary>
		/// Reads the field without calling _pk, so an instance with no key yet yields "0" and no
		/// key is generated.
		/// </summary>
		public String KeyToString()
		{
			return Convert.ToString(__surrogateKey);
		}
		
		/// <summary>
		/// Two entities are equal when their surrogate keys match; field values are not compared.
		/// Both sides get a generated key if they had none, so two new instances compare unequal
		/// once each receives its own id.
		/// </summary>
		public override bool Equals(object that)
		{
			WELRANO_DATA_PRICING_KEY obj = that as WELRANO_DATA_PRICING_KEY;
			if (obj == null)
			{
				return false;
			}
		long? a = _pk();
		long? b =obj._pk();
		if (a == null || b == null)
		{
			return false;
		}
		return a.Equals(b);
		}
        
		/// <summary>
		/// Hashes the same key that Equals compares. If _pk throws, the hash falls back to the
		/// stored field as it stands, which is zero for an instance with no key.
		/// </summary>
		public override int GetHashCode()
		{
			try {
				long? a = _pk();
				return ((long?)a).GetHashCode();
			}
			catch (Exception)
			{ }
			return __surrogateKey.GetHashCode();
		}
        
		/// <summary>
		/// Copies only the five data fields; the surrogate key and state flags move through
		/// CopyFlags, so callers that want a full copy call both.
		/// </summary>
		public void CopyAll(WELRANO_DATA_PRICING_KEY entity)
		{
			__CONDITION_TYPE = entity.__CONDITION_TYPE;
			__CONDITION_PRIORITY = entity.__CONDITION_PRIORITY;
			__KEY_PRIORITY = entity.__KEY_PRIORITY;
			__KEY_TABLE = entity.__KEY_TABLE;
			__KEY_FIELD = entity.__KEY_FIELD;
		}
        
		/// <summary>
		/// Copies the state flags and the surrogate key. After this call the receiver takes on the
		/// other entity's identity as seen by Equals.
		/// </summary>
		public void CopyFlags(WELRANO_DATA_PRICING_KEY entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			__surrogateKey = entity.SurrogateKey;
		}
		/// <summary>
		/// One handler shared by every instance of this type; registering a new one replaces the
		/// old one for all of them.
		/// </summary>
		private static Sybase.Persistence.ICallbackHandler _callbackHandler; 
		public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler)
		{
			 _callbackHandler = handler;
		}
        
		/// <summary>
		/// Installs a DefaultCallbackHandler the first time one is asked for and none was
		/// registered.
		/// </summary>
		public static Sybase.Persistence.ICallbackHandler GetCallbackHandler ()
		{
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
			}
			return _callbackHandler;
		}
		/// <summary>
		/// Does nothing for an entity that was never loaded. Otherwise it reloads the row by key
		/// through Load, which throws ObjectNotFoundException if the row is gone, then takes the
		/// stored values and marks the entity clean and not new.
		/// </summary>
		public void Refresh ()
		{
			if (_isNew)
			{
				return;
			}
			
			WELRANO_DATA_PRICING_KEY fresh = Load(_pk());
			CopyAll(fresh);
			CopyFlags(fresh);
			_isNew = false;
			_isDirty = false;
		}
		/// <summary>
		/// Runs the given SQL with the id bound to its single parameter and returns the last row
		/// read, or null if no row matched.
		/// </summary>
		private static WELRANO_DATA_PRICING_KEY _find(long id, String sql, bool findOs, bool findNonPending)  
        {
			ConnectionWrapper  conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader reader = null;
			int count = 0;
			try 
			{
				WELRANO_DATA_PRICING_KEY result = null;
				using (var cmd = CommandUtil.CreateCommand(conn, sql))
				{ 
					CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "surrogateKey", (long)id);
					using (reader = cmd.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
				
						// Each matching row replaces result, so when several rows share the key
						// the last one read is returned.
						while (ReaderUtil.Read(profile, reader))
						{
							result = new WELRANO_DATA_PRICING_KEY();
							result.Bind(profile, reader);
							count++;
						}
						if (reader != null)
						{
							// The row count read is passed along when the reader is closed.
							ReaderUtil.Close(profile, reader, count);
						}
						
						if (cmd != null)
						{
							cmd.Dispose ();
						}
						
				}
			}
			return result;
			}
			catch (DataException dataException)
			{
				// Database errors are rethrown as PersistenceException with code 21012, keeping
				// the original exception as the inner cause.
				throw new PersistenceException(21012, dataException.ToString(), dataException);
			}
			finally
			{
				// Runs on success and on failure, so every path that acquires the read connection
				// also releases it.
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// Looks up one row by surrogate key. When API tracing is on, the id is logged before the
		/// lookup and the id and result after it.
		/// </summary>
		public static WELRANO_DATA_PRICING_KEY Find(long id)
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)	Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_DATA_PRICING_KEY CYVANIX.WELRANO_DATA_PRICING_KEY -- find(long id) with parameters [" + id + "]");
			WELRANO_DATA_PRICING_KEY _tracing_result = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\" from cyvanix_1_5_0_0_welrano_data_pricing_key where \"f\"=?", false, false);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)	Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_DATA_PRICING_KEY CYVANIX.WELRANO_DATA_PRICING_KEY -- find(long id) with parameters [" + id + "] with result [" + _tracing_result + "]");
			return _tracing_result;
		}
		
		
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			__CONDITION_TYPE = ReaderUtil.GetString(profile, rs, "CONDITION_TYPE", 0);
			
			__CONDITION_PRIORITY = ReaderUtil.GetString(profile, rs, "CONDITION_PRIORITY", 1);
			
			__KEY_PRIORITY = ReaderUtil.GetString(profile, rs, "KEY_PRIORITY", 2);
			
			__KEY_TABLE = ReaderUtil.GetString(profile, rs, "KEY_TABLE", 3);
			
			__KEY_FIELD = ReaderUtil.GetString(profile, rs, "KEY_FIELD", 4);
			
			__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 5);
			
			_isNew = false;
			_isDirty = false;
		}
		
		/// <summary>
		/// Like Find, but turns a missing row into ObjectNotFoundException (22400), so callers
		/// never receive null.
		/// </summary>
		public static WELRANO_DATA_PRICING_KEY Load(long id)
		{
			WELRANO_DATA_PRICING_KEY result = Find(id);
			if (result == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			return result;
		}
		/// <summary>
		/// Reading Value on a null id throws InvalidOperationException before any query runs;
		/// Load(long?) below behaves the same way.
		/// </summary>
		public static WELRANO_DATA_PRICING_KEY Find(long? _id)
		{
			return Find(_id.Value);
		}
		public static WELRANO_DATA_PRICING_KEY Load(long? _id)
		{
			return Load(_id.Value);
		}
		
		
		public void Save()
		{
			if (!_isNew && _isDirty)
			{
			}
		}
		
		/// <summary>
		/// Returns an instance that carries the given entity's fields, flags and key: the stored
		/// row if one exists for that key, otherwise a new object. Because Find is called with
		/// _pk(), an entity that had no key receives one here. Save is called on the result before
		/// it is returned.
		/// </summary>
		public static WELRANO_DATA_PRICING_KEY Merge(WELRANO_DATA_PRICING_KEY entity) 
		{
			WELRANO_DATA_PRICING_KEY fresh = WELRANO_DATA_PRICING_KEY.Find(entity._pk());
			
			if (fresh == null)
			{
				fresh = new WELRANO_DATA_PRICING_KEY();
			}
			
			fresh.CopyAll(entity);
			fresh.CopyFlags(entity);
			
			fresh.Save();
			return fresh;
		}
		
		/// <summary>
		/// Entities of this type belong to the synchronization group named "SyncDynamicData".
		/// </summary>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIXDB.GetSynchronizationGroup("SyncDynamicData");
		}
		
		
		/// <summary>
		/// Counts the rows a query matches. The query is bound to this entity's metadata and the
		/// database metadata, and the value is read from the "count" column of the first result
		/// row.
		/// </summary>
		public static int GetSize(Sybase.Persistence.Query query)
		{
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			try
			{
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				
				int count = 0;
				
				using (var cmd = new DynamicQuery().CreateCommand(conn, query, true))
				{
					using (IDataReader reader = cmd.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						ReaderUtil.Read(profile, reader);
						count = ReaderUtil.GetInt(profile, reader, "count", 0);
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, count);
						}
						
						if (cmd != null)
						{
							cmd.Dispose ();
						}
						
					}
				}
				return count;
			}
			catch (PersistenceException)
			{
				throw;
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		
		/// <summary>
		/// Runs a caller-built query and returns one bound entity per row, in reader order.
		/// </summary>
		public static GenericList<WELRANO_DATA_PRICING_KEY> FindWithQuery(Sybase.Persistence.Query query)
		{
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			try
			{
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				
				int count = 0;

				GenericList<WELRANO_DATA_PRICING_KEY> list = new GenericList<WELRANO_DATA_PRICING_KEY>();
				// A Take of zero returns an empty list without touching the database.
				if (query.Take == 0) return list;
				using (var cmd = new DynamicQuery().CreateCommand(conn, query))
				{
					using (IDataReader reader = cmd.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_DATA_PRICING_KEY entity = new WELRANO_DATA_PRICING_KEY();
							entity.Bind(profile, reader);
							list.Add(entity);
							count++;
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, count);
						}
						
						if (cmd != null)
						{
							cmd.Dispose ();
						}
						
					}
				}
				return list;
			}
			catch (PersistenceException)
			{
				throw;
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// Pages through the whole table. take becomes the TOP limit and skip the START AT
		/// position, for example skip 10 and take 5 produce "select top 5 start at 11 ..." and
		/// return at most five rows starting at the eleventh.
		/// </summary>
		public static GenericList<WELRANO_DATA_PRICING_KEY> FindAll(int skip, int take)
		{
			// START AT counts rows from 1, so a zero-based skip is shifted up by one; skip 0
			// begins at the first row.
			skip++;
			GenericList<WELRANO_DATA_PRICING_KEY> list = new GenericList<WELRANO_DATA_PRICING_KEY>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper  conn  = null;
			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing_key\" x";
				// Only the two int values are spliced into the text; filter values in the other
				// finders are passed as bound parameters.
				sql = "select top " + take +" start at " + skip + " " + sql;
				
				using (var cmd = CommandUtil.CreateCommand(conn, sql))
				{
					using (reader = cmd.ExecuteReader())
					{
					ConnectionProfile profile = conn.GetConnectionProfile();
				
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_DATA_PRICING_KEY entity = new WELRANO_DATA_PRICING_KEY();
							entity.Bind(profile, reader);
							count++;
							list.Add(entity);
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, count);
						}
						
						if (cmd != null)
						{
							cmd.Dispose ();
						}
						
					}
				}
				sql = null;
			}
			catch (DataException dataException)
			{
				throw new PersistenceException(21012, dataException.ToString(), dataException);
			}
			finally
			{
				if (conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}
		/// <summary>
		/// With no arguments, reads from the first row up to a cap of 1000000 rows; the
		/// single-argument finders below use the same defaults.
		/// </summary>
		public static GenericList<WELRANO_DATA_PRICING_KEY> FindAll()
		{
			return FindAll(0, 1000000);
		}
		/// <summary>
		/// Same paging as FindAll, with the WHERE clause restricted to rows whose filter column
		/// equals CONDITION_TYPE.
		/// </summary>
		public static GenericList<WELRANO_DATA_PRICING_KEY> FindByCONDITION_TYPE(String CONDITION_TYPE, int skip, int take)
		{
			skip++;
			GenericList<WELRANO_DATA_PRICING_KEY> list = new GenericList<WELRANO_DATA_PRICING_KEY>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper  conn  = null;
			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing_key\" x WHERE x.\"a\" = ?";
				sql = "select top " + take +" start at " + skip + " " + sql;
				
				using (var cmd = CommandUtil.CreateCommand(conn, sql))
				{
					// The filter value is bound as a parameter rather than concatenated into the
					// SQL, so quotes in it cannot alter the statement.
					CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CONDITION_TYPE", CONDITION_TYPE);
					using (reader = cmd.ExecuteReader())
					{
					ConnectionProfile profile = conn.GetConnectionProfile();
				
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_DATA_PRICING_KEY entity = new WELRANO_DATA_PRICING_KEY();
							entity.Bind(profile, reader);
							count++;
							list.Add(entity);
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, count);
						}
						
						if (cmd != null)
						{
							cmd.Dispose ();
						}
						
					}
				}
				sql = null;
			}
			catch (DataException dataException)
			{
				throw new PersistenceException(21012, dataException.ToString(), dataException);
			}
			finally
			{
				if (conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}
		public static GenericList<WELRANO_DATA_PRICING_KEY> FindByCONDITION_TYPE(String CONDITION_TYPE)
		{
			return FindByCONDITION_TYPE(CONDITION_TYPE,0,1000000);
		}
		/// <summary>
		/// Same paging and binding as FindByCONDITION_TYPE, filtered on CONDITION_PRIORITY.
		/// </summary>
		public static GenericList<WELRANO_DATA_PRICING_KEY> FindByCONDITION_PRIORITY(String CONDITION_PRIORITY, int skip, int take)
		{
			skip++;
			GenericList<WELRANO_DATA_PRICING_KEY> list = new GenericList<WELRANO_DATA_PRICING_KEY>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper  conn  = null;
			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing_key\" x WHERE x.\"b\" = ?";
				sql = "select top " + take +" start at " + skip + " " + sql;
				
				using (var cmd = CommandUtil.CreateCommand(conn, sql))
				{
					CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CONDITION_PRIORITY", CONDITION_PRIORITY);
					using (reader = cmd.ExecuteReader())
					{
					ConnectionProfile profile = conn.GetConnectionProfile();
				
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_DATA_PRICING_KEY entity = new WELRANO_DATA_PRICING_KEY();
							entity.Bind(profile, reader);
							count++;
							list.Add(entity);
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, count);
						}
						
						if (cmd != null)
						{
							cmd.Dispose ();
						}
						
					}
				}
				sql = null;
			}
			catch (DataException dataException)
			{
				throw new PersistenceException(21012, dataException.ToString(), dataException);
			}
			finally
			{
				if (conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}
		public static GenericList<WELRANO_DATA_PRICING_KEY> FindByCONDITION_PRIORITY(String CONDITION_PRIORITY)
		{
			return FindByCONDITION_PRIORITY(CONDITION_PRIORITY,0,1000000);
		}
		/// <summary>
		/// Same paging and binding as FindByCONDITION_TYPE, filtered on KEY_PRIORITY.
		/// </summary>
		public static GenericList<WELRANO_DATA_PRICING_KEY> FindByKEY_PRIORITY(String KEY_PRIORITY, int skip, int take)
		{
			skip++;
			GenericList<WELRANO_DATA_PRICING_KEY> list = new GenericList<WELRANO_DATA_PRICING_KEY>();
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper  conn  = null;
			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing_key\" x WHERE x.\"c\" = ?";
				sql = "select top " + take +" start at " + skip + " " + sql;
				
				using (var cmd = CommandUtil.CreateCommand(conn, sql))
				{
					CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "KEY_PRIORITY", KEY_PRIORITY);
					using (reader = cmd.ExecuteReader())
					{
					ConnectionProfile profile = conn.GetConnectionProfile();
				
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_DATA_PRICING_KEY entity = new WELRANO_DATA_PRICING_KEY();
							entity.Bind(profile, reader);
							count++;
							list.Add(entity);
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, count);
						}
						
						if (cmd != null)
						{
							cmd.Dispose ();
						}
						
					}
				}
				sql = null;
			}
			catch (DataException dataException)
			{
				throw new PersistenceException(21012, dataException.ToString(), dataException);
			}
			finally
			{
				if (conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return list;
		}
		public static GenericList<WELRANO_DATA_PRICING_KEY> FindByKEY_PRIORITY(String KEY_PRIORITY)
		{
			return FindByKEY_PRIORITY(KEY_PRIORITY,0,1000000);
		}
		/// <summary>
		/// Looks up one row by the three string key parts, bound in order to the three
		/// placeholders. It returns null when nothing matches and does not throw.
		/// </summary>
		public static WELRANO_DATA_PRICING_KEY FindByPrimaryKey(string CONDITION_TYPE, string CONDITION_PRIORITY, string KEY_PRIORITY) 
		{
			WELRANO_DATA_PRICING_KEY result = null;
			IDataReader reader = null;
			int count = 0;
			ConnectionWrapper  conn  = null;
			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				String sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing_key\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ?";
				
				using (var cmd = CommandUtil.CreateCommand(conn, sql))
				{
					CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CONDITION_TYPE", (String)CONDITION_TYPE);
					CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "CONDITION_PRIORITY", (String)CONDITION_PRIORITY);
					CommandUtil.SetString(conn.GetConnectionProfile(), cmd, "KEY_PRIORITY", (String)KEY_PRIORITY);
					using (reader = cmd.ExecuteReader())
					{
					ConnectionProfile profile = conn.GetConnectionProfile();
				
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_DATA_PRICING_KEY entity = new WELRANO_DATA_PRICING_KEY();
							entity.Bind(profile, reader);
							count++;
							// If more than one row matches, the last one read is the one returned.
							result = entity;
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, count);
						}
						
						if (cmd != null)
						{
							cmd.Dispose ();
						}
						
					}
				}
				sql = null;
			}
			catch (DataException dataException)
			{
				throw new PersistenceException(21012, dataException.ToString(), dataException);
			}
			finally
			{
				if (conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return result;
		}
		
		/// <summary>
		/// Fetches log records stored under this entity's type name and its key text; with no key
		/// yet that text is "0".
		/// </summary>
		public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords()
		{
			return LogRecordImpl.FindByEntity("WELRANO_DATA_PRICING_KEY", KeyToString());
		}
		
		
		/// <summary>
		/// Create, Update and Delete all throw NoSuchOperationException with code 22300, so
		/// instances cannot be written through these methods.
		/// </summary>
		public void Create()
		{
			throw new NoSuchOperationException(22300);
		}
		
		public void Update()
		{
			throw new NoSuchOperationException(22300);
		}
		
		public void Delete()
		{
			throw new NoSuchOperationException(22300);
		}
		public static WELRANO_DATA_PRICING_KEY __fromJSON(object _json)
		{
			 return FromJSON(_json);
		}
		/// <summary>
		/// A null input returns null. Any non-null input must be a JsonObject or the cast throws
		/// InvalidCastException.
		/// </summary>
		internal static WELRANO_DATA_PRICING_KEY FromJSON(object _json)
		{
			if (_json == null)
			{
				return null;
			}
			WELRANO_DATA_PRICING_KEY _object = new WELRANO_DATA_PRICING_KEY();
			_object._fromJSON((com.sybase.afx.json.JsonObject)_json);	
			return _object;
		}
		
		/// <summary>
		/// Fills every field from the JSON object, then sets the three flags from the "_op"
		/// character.
		/// </summary>
		internal void _fromJSON( com.sybase.afx.json.JsonObject _json)
		{
			__CONDITION_TYPE = (string)_json.GetString("CONDITION_TYPE");
			__CONDITION_PRIORITY = (string)_json.GetString("CONDITION_PRIORITY");
			__KEY_PRIORITY = (string)_json.GetString("KEY_PRIORITY");
			__KEY_TABLE = (string)_json.GetString("KEY_TABLE");
			__KEY_FIELD = (string)_json.GetString("KEY_FIELD");
			__surrogateKey = (long)_json.GetLong("surrogateKey");
			
			// 'C' marks a new entity, 'U' a changed one and 'D' a deleted one; each flag is set
			// explicitly so no state left from before survives.
			char __operation = _json.GetChar("_op");
			if (__operation == 'C')
			{
				_isNew = true;
				_isDirty = false;
				_isDeleted = false;
			}
			else if (__operation == 'U')
			{
				_isNew = false;
				_isDirty = true;
				_isDeleted = false;
			}
			else if (__operation == 'D')
			{
				_isNew = false;
				_isDirty = false;
				_isDeleted = true;
			}
			else
			{
				// Any other character, including the 'N' that _toJSON writes for an unchanged
				// entity, yields a plain loaded entity with all flags false.
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
			}
		}
		/// <summary>
		/// Public entry points for JSON output. Passing false for _includeBigAttribute routes to
		/// ToJSONWithoutBigAttribute.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_DATA_PRICING_KEY _object)
		{
			return ToJSON(_object);
		}
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_DATA_PRICING_KEY _object, bool _includeBigAttribute)
		{
			if (_includeBigAttribute)
			{
				return ToJSON(_object);
			}
			else
			{
				return ToJSONWithoutBigAttribute(_object);
			}
		}
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_DATA_PRICING_KEY _object)
		{
			return ToJSON(_object, false, false, false);
		}
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_DATA_PRICING_KEY _object)
		{
			return ToJSON(_object, false, false, true);
		}
	
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_PRICING_KEY _object)
		{
			return ToJSON(_object, false, true, true);
		}
	
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_PRICING_KEY _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}
	
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_PRICING_KEY _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
	
		/// <summary>
		/// Every ToJSON overload ends here; a null entity gives null JSON rather than an exception.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DATA_PRICING_KEY _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
			{
				return null;
			}
			return _object._toJSON(__buildGraph, _includeBigAttribute,_includeUserAttributes);
		}
	
		internal com.sybase.afx.json.JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}
		
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}
		
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		

		/// <summary>
		/// Writes "_op" and all six fields. The graph, big-attribute, user-attribute and old-JSON
		/// flags do not change the output of this method, so every overload produces the same keys.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			com.sybase.afx.json.JsonObject __json = new com.sybase.afx.json.JsonObject();
			// "_op" is chosen by precedence: new wins over dirty, dirty over deleted, and 'N' is
			// used when none is set. A round trip keeps the state, for example "_op" 'U' read by
			// _fromJSON sets dirty, and _toJSON writes 'U' again.
			char __mobOperation = 'N';
			if (IsNew)
			{
				__mobOperation = 'C';
			}
			else if (IsDirty)
			{
				__mobOperation = 'U';
			}
			else if (IsDeleted)
			{
				__mobOperation = 'D';
			}
			
			 __json.Put("_op",__mobOperation);

			__json.Put("CONDITION_TYPE", CONDITION_TYPE);
			__json.Put("CONDITION_PRIORITY", CONDITION_PRIORITY);
			__json.Put("KEY_PRIORITY", KEY_PRIORITY);
			__json.Put("KEY_TABLE", KEY_TABLE);
			__json.Put("KEY_FIELD", KEY_FIELD);
			__json.Put("surrogateKey", SurrogateKey);
			return __json;
		}
		
		public static GenericList<WELRANO_DATA_PRICING_KEY> __fromJSONList(object __array)
			{
			return FromJSONList(__array);
			}
		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_DATA_PRICING_KEY> __array)
			{
			return ToJSONList(__array);
			}
		/// <summary>
		/// A null array gives a null list, not an empty one. Each element is cast to JsonObject and
		/// converted through FromJSON, so a null element becomes a null entry in the list.
		/// </summary>
		internal static GenericList<WELRANO_DATA_PRICING_KEY> FromJSONList (object __array) 
		{
			com.sybase.afx.json.JsonArray __jsonList = (com.sybase.afx.json.JsonArray)__array;
			GenericList<WELRANO_DATA_PRICING_KEY> __list =null;

			if (__jsonList != null)
			{
				__list = new GenericList<WELRANO_DATA_PRICING_KEY>(__jsonList.Count);
				foreach (object __element in __jsonList)
				{
					__list.Add(FromJSON((com.sybase.afx.json.JsonObject) __element));		
				}
			}
			return __list;
		}	
		internal static com.sybase.afx.json.JsonArray ToJSONList (GenericList<WELRANO_DATA_PRICING_KEY> _list) 
		{
			return ToJSONList(_list, false);
		}
		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DATA_PRICING_KEY> _list) 
		{
			return ToJSONList(_list, false, false);
		}
		internal static com.sybase.afx.json.JsonArray ToJSONList (GenericList<WELRANO_DATA_PRICING_KEY> _list, bool __buildGraph) 
		{
			return ToJSONList(_list, __buildGraph, true);
		}
		/// <summary>
		/// A null list gives a null array. Each entity is written with the given graph and
		/// big-attribute flags, and a null entity becomes a null entry.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DATA_PRICING_KEY> _list, bool __buildGraph, bool __includeBig)
		{
			com.sybase.afx.json.JsonArray __array = null; 
			if (_list != null)
			{
				__array = new com.sybase.afx.json.JsonArray(_list.Count);
				foreach (WELRANO_DATA_PRICING_KEY e in _list)
				{
					__array.Add(ToJSON(e, __buildGraph, __includeBig));
				}
			}
			return __array;	
		}
		/// <summary>
		/// Created once when the type is initialized and shared by the metadata accessors and the
		/// query methods GetSize and FindWithQuery.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_DATA_PRICING_KEYMetaData META_DATA = new CYVANIX.intrnl.WELRANO_DATA_PRICING_KEYMetaData();
	}
}
