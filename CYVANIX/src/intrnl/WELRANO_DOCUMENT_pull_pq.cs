/*
 * Maps one row of the cyvanix_1_5_0_0_welrano_document_pull_pq table, keyed by a long id and
 * holding username, remoteId and SALES_ORGANIZATION_IDParam, to an object that can be read,
 * inserted, updated, deleted and converted to and from JSON. Static finders open a read
 * connection, run SQL and fill new objects through Bind. Create, Update and Delete use a write
 * connection, and each method releases its connection in a finally block. Three flags (new, dirty,
 * deleted) carry the record state: Save uses them to choose insert or update, Merge sets them
 * before saving, and the JSON methods encode them as a one-letter _op code and decode it back.
 */
namespace CYVANIX.intrnl
{
	using System;
	using System.Data;
	using Sybase.Collections;
	using com.sybase.afx.db;
	using com.sybase.afx.json;
	using Sybase.Persistence;
	using Sybase.Reflection;

	/// <summary>Class definition for WELRANO_DOCUMENT_pull_pq.</summary>
	public class WELRANO_DOCUMENT_pull_pq : IClassWithMetaData
	{
		/// <summary>
		/// One shared metadata instance, returned by both GetClassMetaData and GetMetaData and also
		/// passed with CYVANIXDB_RM.Instance to build the entity class in GetMetaClass.
		/// </summary>
		private static WELRANO_DOCUMENT_pull_pqMetaData META_DATA = new WELRANO_DOCUMENT_pull_pqMetaData();
	
		public Sybase.Reflection.ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}
	
		public static EntityMetaData GetMetaData()
		{
			return META_DATA;
		}
	
		public static Sybase.Persistence.EntityClass GetMetaClass()
		{
			return 	Sybase.Persistence.EntityClass.GetInstance((EntityMetaData) META_DATA, (IReflectionManager) CYVANIXDB_RM.Instance);
		}
	

		private string __username;

		public string Username
		{
			get
			{
				return __username;
			}	
			set
			{
				// The dirty flag is raised only when the value really changes; string != compares
				// contents, so assigning an equal string leaves the flag as it was. No setter ever
				// clears the flag.
				if (__username != value)
				{
					_isDirty = true;
				}
				__username = value;
			}
		}
		private string __remoteId;

		public string RemoteId
		{
			get
			{
				return __remoteId;
			}	
			set
			{
				if (__remoteId != value)
				{
					_isDirty = true;
				}
				__remoteId = value;
			}
		}
		private string __SALES_ORGANIZATION_IDParam = JsonValue.GetNullableString("");

		public string SALES_ORGANIZATION_IDParam
		{
			get
			{
				return __SALES_ORGANIZATION_IDParam;
			}	
			set
			{
				if (__SALES_ORGANIZATION_IDParam != value)
				{
					_isDirty = true;
				}
				__SALES_ORGANIZATION_IDParam = value;
			}
		}
		private long __id;

		public long Id
		{
			get
			{
				return __id;
			}	
			set
			{
				if (__id != value)
				{
					_isDirty = true;
				}
				__id = value;
			}
		}
	
		/// <summary>
		/// A fresh object starts as new, clean and not deleted, so calling Save on it inserts a
		/// row.
		/// </summary>
		protected bool _isDirty = false;
		protected bool _isNew = true;
		protected bool _isDeleted = false;

		/// <summary>
		/// Static, so one handler is shared by every instance of this class.
		/// </summary>
		private static ICallbackHandler _callbackHandler;

		public WELRANO_DOCUMENT_pull_pq()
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
		
		public bool IsDeleted
		{
			get
			{
				return _isDeleted;
			}
		}
	
		/// <summary>
		/// An id of zero counts as no key yet: the first call stores a generated id in __id, so
		/// later calls, Create and the SQL all use that same value.
		/// </summary>
		public long? _pk() 
		{
			if (__id == 0)
			{
				__id = LocalKeyGenerator.GenerateId();
			}
			return __id;
		}
		
		public string KeyToString()
		{
			return Convert.ToString(__id);
		}
	
		public override bool Equals(Object that)
		{
			WELRANO_DOCUMENT_pull_pq thatObj = that as WELRANO_DOCUMENT_pull_pq;
			if (thatObj == null) return false;
	
			// Calling _pk here can assign generated ids to both objects, so comparing two unsaved
			// objects changes their Id as a side effect.
			long? thisPk = _pk();
			long? thatPk = thatObj._pk();
			if (thisPk.HasValue == false || thatPk.HasValue == false) return false;
			return thisPk.Equals(thatPk);
		}
	
		public override int GetHashCode()
		{
			// Uses the same key as Equals; if key generation throws, it falls back to the current
			// raw __id.
			try
			{
				long? tempObj = _pk();
				return tempObj.GetHashCode();
			}
			catch (Exception)
			{
				return __id.GetHashCode();
			}
	
		}

		/// <summary>
		/// Copies only the three data fields, not the id; CopyFlags carries the id together with
		/// the state flags, so Refresh and Merge call both to take over a full record.
		/// </summary>
		public void CopyAll(WELRANO_DOCUMENT_pull_pq entity)
		{
			__username = entity.__username;
			__remoteId = entity.__remoteId;
			__SALES_ORGANIZATION_IDParam = entity.__SALES_ORGANIZATION_IDParam;
		}

		public void CopyFlags(WELRANO_DOCUMENT_pull_pq entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			__id = entity.Id;
		}

		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		/// <summary>
		/// Lazily installs a DefaultCallbackHandler, so the result is never null; registering null
		/// simply brings back a default on the next call.
		/// </summary>
		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}

		/// <summary>
		/// Only records that are not new are reloaded. Load throws ObjectNotFoundException if the
		/// row is gone. After the copy the flags are forced to not new and clean, whatever the
		/// copied flags said.
		/// </summary>
		public void Refresh()
		{
			if (_isNew == false)
			{
				WELRANO_DOCUMENT_pull_pq deepCopy = Load(_pk());
				CopyAll(deepCopy);
				CopyFlags(deepCopy);
				_isNew = false;
				_isDirty = false;
			}
		}

		/// <summary>
		/// Every matching row is read and the last one bound is kept; no row gives null. A
		/// DataException is wrapped in PersistenceException code 21012, and the read connection is
		/// released whether or not the query succeeds.
		/// </summary>
		private static WELRANO_DOCUMENT_pull_pq _find(long id, string sql, bool findOs, bool findNonPending)
		{
			ConnectionWrapper con = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
			int rowCount = 0;
			try 
			{
				WELRANO_DOCUMENT_pull_pq manObj = null; 
				using(IDbCommand cmd = CommandUtil.CreateCommand(con, sql))
				{ 
					// The value is bound to the single ? placeholder in the where clause.
					com.sybase.afx.db.CommandUtil.SetLong(con.GetConnectionProfile(), cmd, "id", id);
					using(rs = cmd.ExecuteReader())
					{
						ConnectionProfile connectionProfile = con.GetConnectionProfile();
						while (ReaderUtil.Read(connectionProfile, rs) == true)
						{
							manObj = new WELRANO_DOCUMENT_pull_pq();
							manObj.Bind(connectionProfile, rs);
							rowCount++;
						}
						if (rs != null) ReaderUtil.Close(connectionProfile, rs, rowCount);
						if (cmd != null) cmd.Dispose(); 
					}
				}
		
	
				return manObj;
			} 
			catch (DataException de) 
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}	
			finally 
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
	
		/// <summary>
		/// Returns null when no row has this id; Load turns that case into an exception.
		/// </summary>
		public static WELRANO_DOCUMENT_pull_pq Find(long id)
		{
			string sql = "select \"username\",\"remoteId\",\"SALES_ORGANIZATION_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_document_pull_pq where \"id\"=?";
			
			return _find(id, sql, false, false);

		}
	
		/// <summary>
		/// The ordinals 0 to 3 match the column order in the select lists of Find, FindAll and
		/// FindSub. The setters raise the dirty flag while fields are filled, so both flags are
		/// reset afterwards, leaving a loaded object clean and not new.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			Username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
			RemoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
			SALES_ORGANIZATION_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_ORGANIZATION_IDParam", 2);
			Id = ReaderUtil.GetLong(profile, rs, "id", 3);
			_isNew = false;
			_isDirty = false;
	
	
		}
	
		/// <summary>Never returns null, throws ObjectNotFoundException when not found</summary>
		public static WELRANO_DOCUMENT_pull_pq Load(long id)
		{
			WELRANO_DOCUMENT_pull_pq manObj = Find(id);
			if(manObj == null) 
			{
				throw new ObjectNotFoundException(22400);
			}
	
			return manObj;
		}

		public static WELRANO_DOCUMENT_pull_pq Find(long? _id)
		{
			// A null _id makes this cast throw InvalidOperationException before any query runs.
			return Find((long) _id);
		}

		/// <summary>Never returns null, throws ObjectNotFoundException when not found</summary>
		public static WELRANO_DOCUMENT_pull_pq Load(long? _id)
		{
			return Load((long) _id);
		}
	
		/// <summary>
		/// A new record is always inserted and the dirty flag is not looked at; a record that is
		/// neither new nor dirty is left alone; the deleted flag plays no part here.
		/// </summary>
		public void Save()
		{
			if (_isNew == true)
			{
				Create();
				return;
			}
			if (_isDirty == true)		
			{
				Update();
			}
		}
	
		public static WELRANO_DOCUMENT_pull_pq Merge(WELRANO_DOCUMENT_pull_pq entity)
		{
			// If the incoming entity has id zero, _pk gives it a generated id first, so the lookup
			// finds no row. The record is then inserted under that id unless it is flagged
			// deleted.
			WELRANO_DOCUMENT_pull_pq obj = Find(entity._pk());
			bool found = obj != null;
			if(obj == null) 
			{
				obj = new WELRANO_DOCUMENT_pull_pq();				
			}
	

			obj.CopyAll(entity);
			// Flags come from the incoming entity, but Save inserts a record with no row (unless it
			// is deleted) and updates one whose row was found.
			obj.CopyFlags(entity);
			obj._isNew = !found && !entity._isDeleted;
			if (found) obj._isDirty = true;
			obj.Save();
			return obj;			
		}
	
		/// <summary>
		/// The four values are bound in the same order as the insert's column list and its ?
		/// placeholders: username, remoteId, SALES_ORGANIZATION_IDParam, id.
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_DOCUMENT_pull_pq __theObject)
		{
			using(IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql)) 
			{
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", __theObject.Username);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", __theObject.RemoteId);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDParam", __theObject.SALES_ORGANIZATION_IDParam);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", __theObject.Id);
				cmd.ExecuteNonQuery(); 
				cmd.Dispose();
			} 
	
		}
	
		/// <summary>
		/// An id is generated before the insert so the row always gets a key. The flags are cleared
		/// only after the insert succeeds, so if it fails the object stays new. A
		/// PersistenceException passes through unchanged, and a DataException is wrapped with code
		/// 21012.
		/// </summary>
		public void Create()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try 
			{
		
				if (__id == 0)
				{
					__id = LocalKeyGenerator.GenerateId();
				}

				
				CreateBySQL(_conn,"insert cyvanix_1_5_0_0_welrano_document_pull_pq (\"username\",\"remoteId\",\"SALES_ORGANIZATION_IDParam\",\"id\") values (?,?,?,?)", this);
				
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
	
				return;
			} 
			catch (PersistenceException) 
			{
				throw;
			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			
			}	 
			finally 
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
	
		public void Delete()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try 
			{
				using(IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_document_pull_pq where \"id\"=?"))
				{
					// Removes the row matching the object's current Id; a missing row raises no
					// error here.
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", Id);
					cmd.ExecuteNonQuery();
					cmd.Dispose(); 
				}
				// Deleting leaves the object usable in memory but flagged deleted, so its JSON
				// form reports 'D' unless it is also new.
				_isNew = false;
				_isDeleted = true; 
	
				return;		
			} 
			catch (DataException de) 
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally 
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Writes all three data columns for the current Id, whether or not each one changed, then
		/// marks the object clean, not new and not deleted.
		/// </summary>
		public void Update()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try 
			{
				using(IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_document_pull_pq set \"username\"=?,\"remoteId\"=?,\"SALES_ORGANIZATION_IDParam\"=? where \"id\"=?")) 
				{
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", Username);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", RemoteId);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDParam", SALES_ORGANIZATION_IDParam);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", Id);
					cmd.ExecuteNonQuery();
					cmd.Dispose(); 				
				}
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
				return;		
			} 
			catch (DataException de) 
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally 
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
	
		// ISynchronizable Members

		public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
		{
			// Every instance of this entity belongs to the synchronization group named
			// "unsubscribe".
			return CYVANIXDB.GetSynchronizationGroup("unsubscribe");			
		}

		public static GenericList<WELRANO_DOCUMENT_pull_pq> FindAll(int skip, int take)
		{
			// The start at clause counts rows from 1, so a zero-based skip is shifted by one: skip
			// 0 with take 10 gives "select top 10 start at 1 ...".
			skip++;
			GenericList<WELRANO_DOCUMENT_pull_pq> theList = new GenericList<WELRANO_DOCUMENT_pull_pq>();
			IDataReader rs = null;
			int rowCount = 0;
			ConnectionWrapper _conn = null;
			try 
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();

				string sql = " s.\"username\",s.\"remoteId\",s.\"SALES_ORGANIZATION_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_document_pull_pq\" s";
				
				sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
				using(IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
				{
					using(rs = cmd.ExecuteReader())
					{
						ConnectionProfile connectionProfile = _conn.GetConnectionProfile();
						while (ReaderUtil.Read(connectionProfile, rs) == true)
						{
							WELRANO_DOCUMENT_pull_pq manObj = new WELRANO_DOCUMENT_pull_pq();
							manObj.Bind(connectionProfile, rs);
							rowCount++;
							theList.Add(manObj);
						}
						if (rs != null) ReaderUtil.Close(connectionProfile, rs, rowCount);
						if (cmd != null) cmd.Dispose(); 
					}
				}
				sql = null;
				return theList;
			}
			catch (DataException de)
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally 
			{
				if (_conn != null)
					CYVANIXDB.ReleaseDBConnection();
			}
		}
	
		public static GenericList<WELRANO_DOCUMENT_pull_pq> FindAll()
		{
			// Reads with top 1000000 start at 1, so at most one million rows are returned.
			return FindAll(0, 1000000);
		}
	
		//return SmObject for the given user and sales organization or null if there's no SmObject.  
		//If there are multiple SmObject subscribed on User side - Pick the last one. 
		public static WELRANO_DOCUMENT_pull_pq FindSub(string _username, string SALES_ORGANIZATION_ID)
		{
			WELRANO_DOCUMENT_pull_pq finObj = null;
			IDataReader rs = null;
			int rowCount = 0;
			ConnectionWrapper _conn = null;
			try 
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				// When SALES_ORGANIZATION_ID is null, the = test matches no rows, and the IS NULL
				// branch selects rows whose column is also null. The cast gives the second
				// placeholder a type.
				string sql = "select s.\"username\",s.\"remoteId\",s.\"SALES_ORGANIZATION_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_document_pull_pq\" s where s.\"username\" =? and ( s.\"SALES_ORGANIZATION_IDParam\"=? or (s.\"SALES_ORGANIZATION_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
				using(IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
				{
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "_username", _username);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					// The same value is bound a second time because the where clause has two
					// placeholders for it, filled in order.
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					using(rs = cmd.ExecuteReader())
					{
						ConnectionProfile connectionProfile = _conn.GetConnectionProfile();
						while (ReaderUtil.Read(connectionProfile, rs) == true)
						{
							WELRANO_DOCUMENT_pull_pq manObj = new WELRANO_DOCUMENT_pull_pq();
							manObj.Bind(connectionProfile, rs);
							rowCount++;
							// Each row read replaces the previous one, so the last row returned
							// wins; no row gives null.
							finObj = manObj;
						}
						if (rs != null) ReaderUtil.Close(connectionProfile, rs, rowCount);
						if (cmd != null) cmd.Dispose();  
					}
				}				
				sql = null;
				return finObj;
			}
			catch (DataException de) 
			{
				throw new PersistenceException(21012, de.ToString(), de);
			}
			finally 
			{
				if (_conn != null)
					CYVANIXDB.ReleaseDBConnection();
					
			}
		}

		// End of ISynchronizable Members

		public GenericList<ILogRecord> GetLogRecords()
		{
			// Looks up log records by the entity name and this record's key string; KeyToString
			// reads __id directly, so an unsaved record with id zero is looked up as "0".
			return LogRecordImpl.FindByEntity("WELRANO_DOCUMENT_pull_pq", KeyToString());
		}
	
		// json interface methods
	
		/// <summary>To parse the json. Inverse of 'ToJSON'</summary>
		public static WELRANO_DOCUMENT_pull_pq __fromJSON(object /*JsonObject/null*/ _json)
		{
			return FromJSON(_json);
		}

		internal static WELRANO_DOCUMENT_pull_pq FromJSON(object /*JsonObject/null*/ _json)
		{
			// Null input gives null; any other input must be a JsonObject, or the cast throws
			// InvalidCastException.
			if(_json == null)
			{
				return null;
			}

			WELRANO_DOCUMENT_pull_pq _object = new WELRANO_DOCUMENT_pull_pq();
			_object._fromJSON((JsonObject)_json);

			return _object;
		}

		internal void _fromJSON(JsonObject _json)
		{
			// Fields are written straight to the backing fields, so the setters' dirty tracking is
			// bypassed and the flags below decide the state.
			__username = _json.GetNullableString("username");
			__remoteId = _json.GetNullableString("remoteId");
			__SALES_ORGANIZATION_IDParam = _json.GetNullableString("SALES_ORGANIZATION_IDParam");
			__id = _json.GetLong("id");
			char _op = _json.GetChar("_op");
			// Each of 'C', 'U' and 'D' sets exactly one flag; 'N' or any other letter leaves the
			// record not new, not dirty and not deleted.
			_isNew = (_op == 'C');
			_isDirty = (_op == 'U');
			_isDeleted = (_op == 'D');
		}

		/// <summary>To stringify. Inverse of 'FromJSON'</summary>
		public static JsonObject __toJSON(WELRANO_DOCUMENT_pull_pq _object)
		{
			return ToJSON(_object);
		}
		/// <summary>To stringify. Inverse of 'FromJSON'</summary>
		public static JsonObject __toJSON(WELRANO_DOCUMENT_pull_pq _object, bool _includeBigAttribute)
		{
			// True gives the full form through ToJSON; false goes through
			// ToJSONWithoutBigAttribute, which passes includeBig false and user attributes false.
			if (_includeBigAttribute)
				return ToJSON(_object);
			else
				return ToJSONWithoutBigAttribute(_object);
			}

		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_DOCUMENT_pull_pq _object)
		{
			return ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_DOCUMENT_pull_pq _object)
		{
			return ToJSON(_object, false, false, true);
		}

		/// <summary>
		/// The public defaults are no graph building, with big and user attributes included.
		/// </summary>
		internal static JsonObject ToJSON(WELRANO_DOCUMENT_pull_pq _object)
		{
			return ToJSON(_object, false, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_DOCUMENT_pull_pq _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_DOCUMENT_pull_pq _object, bool __buildGraph,
			bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		internal static JsonObject ToJSON(WELRANO_DOCUMENT_pull_pq _object, bool __buildGraph,
			bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if(_object == null)
			{
				return null;
			}
			return _object._toJSON(
				__buildGraph,
				_includeBigAttribute,
				_includeUserAttributes);
		}

		internal JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}

		internal JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}

		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute,
			bool _includeUserAttributes)
		{
			return _toJSON (__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute,
			bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject _json = new JsonObject();
			// Flags are tested in order new, deleted, dirty, so a record that is both new and
			// dirty is written as 'C'; 'N' means none applies.
			char _op = 'N';
			if (IsNew)
			{
				_op = 'C';
			}
			else if (IsDeleted) 
			{
				_op  = 'D';
			}
			else if (IsDirty) 
			{
				_op  = 'U';
			}
			// The keys written here match the ones _fromJSON reads, so a round trip keeps all four
			// fields. A record written as 'C' reads back as new but not dirty.
			_json.Put("_op", _op);
			_json.Put("username", this.Username);
			_json.Put("remoteId", this.RemoteId);
			_json.Put("SALES_ORGANIZATION_IDParam", this.SALES_ORGANIZATION_IDParam);
			_json.Put("id", this.Id);
			return _json;
		}

		/// <summary>To parse the json. Inverse of 'ToJSONList'</summary>
		public static GenericList<WELRANO_DOCUMENT_pull_pq> __fromJSONList(object /*JsonArray*/ __array)
		{
			return FromJSONList(__array);
		}

		/// <summary>To stringify. Inverse of 'FromJSONList'</summary>
		public static JsonArray __toJSONList(GenericList<WELRANO_DOCUMENT_pull_pq> __array)
		{
			return ToJSONList(__array);	
		}

		internal static GenericList<WELRANO_DOCUMENT_pull_pq> FromJSONList(object /*JsonArray*/ __array)
		{
			// A null array gives a null list; each element is cast to JsonObject, and a null
			// element becomes a null entry.
			JsonArray _jarray = (JsonArray)__array;
			GenericList<WELRANO_DOCUMENT_pull_pq> _list;
			if(_jarray == null)
			{
				_list = null;
			}
			else
			{
				_list = new GenericList<WELRANO_DOCUMENT_pull_pq>(_jarray.Count);
				foreach(object _json in _jarray)
				{
					_list.Add(FromJSON((JsonObject)_json));
				}
			}
			return _list;
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_DOCUMENT_pull_pq> _list)
		{
			return ToJSONList(_list, false);
		}

		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DOCUMENT_pull_pq> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_DOCUMENT_pull_pq> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_DOCUMENT_pull_pq> _list, bool __buildGraph, bool __includeBig)
		{
			JsonArray _jarray;
			if(_list == null)
			{
				_jarray = null;
			}
			else
			{
				// Sized to the list count; each item goes through ToJSON with the given graph and
				// big-attribute settings and user attributes included, and a null item becomes a
				// null entry.
				_jarray = new JsonArray(_list.Count);
				foreach(WELRANO_DOCUMENT_pull_pq _item in _list)
				{
					_jarray.Add(ToJSON(_item, __buildGraph, __includeBig));
				}
			}
			return _jarray;

		}

	}
}
