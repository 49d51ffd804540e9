/*
 * Maps one row of table cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq, keyed by a
 * long id, to an object with three nullable string fields, and moves it between the database and
 * JSON. Static finders open a read connection from CYVANIXDB, run a select and fill new objects
 * through Bind. Create, Update and Delete open a write connection, and each of these methods
 * releases its connection in a finally block. Three flags (new, dirty, deleted) track an object's
 * state: Save reads them to choose insert or update, and the JSON methods carry them as a
 * one-letter _op code. The metadata instance and the callback handler are static and shared by all
 * instances.
 */
using System;
using System.Data;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	public class WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq : IClassWithMetaData
	{
		/// <summary>
		/// One metadata instance is shared by every object and returned by both GetClassMetaData
		/// and GetMetaData.
		/// </summary>
		private static WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pqMetaData META_DATA = new WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pqMetaData();
		
		public ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}
		
		public static EntityMetaData GetMetaData()
		{
			return META_DATA;
		}
		
		public static EntityClass GetMetaClass()
		{
			return EntityClass.GetInstance(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.GetMetaData(),
			                               CYVANIXDB_RM.Instance);
		}
		
		private string __username;
		private string __remoteId;
		private string __PARTNER_IDParam = JsonValue.GetNullableString("");
		private long __id;
		
		public string Username
		{
			get { return __username; }
			// The setters set the dirty flag only when the new value differs and never clear it;
			// assigning an equal value leaves the flag as it was.
			set { if (__username != value) { _isDirty = true; } __username = value; }
		}
		
		public string RemoteId
		{
			get { return __remoteId; }
			set { if (__remoteId != value) { _isDirty = true; } __remoteId = value; }
		}
		
		public string PARTNER_IDParam
		{
			get { return __PARTNER_IDParam; }
			set { if (__PARTNER_IDParam != value) { _isDirty = true; } __PARTNER_IDParam = value; }
		}
		
		public long Id
		{
			get { return __id; }
			set { if (__id != value) { _isDirty = true; } __id = value; }
		}
		
		/// <summary>
		/// A freshly constructed object starts as new, not dirty and not deleted; Bind, Create,
		/// Update, Delete and _fromJSON reset these flags.
		/// </summary>
		protected bool _isDirty;
		protected bool _isDeleted;
		protected bool _isNew = true;
		
		public WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq()
		{
			_init();
		}
		
		protected void _init()
		{
		}
		
		public bool IsDirty
		{
			get { return _isDirty; }
			// Unlike IsNew and IsDeleted, the dirty flag can also be set from outside, which
			// changes what Save will do.
			set { _isDirty = value; }
		}

		public bool IsNew
		{
			get { return _isNew; }
		}

		public bool IsDeleted
		{
			get { return _isDeleted; }
		}
		
		/// <summary>
		/// Calling this method is not read-only: an id of 0 is replaced by a generated id first, so
		/// Equals and GetHashCode can also give an unsaved object its id.
		/// </summary>
		public long? _pk()
		{
			if (__id == 0)
				__id = LocalKeyGenerator.GenerateId();
			return __id;
		}
		
		/// <summary>
		/// Reads __id directly without generating one, so an object that has never been keyed gives
		/// "0".
		/// </summary>
		public String KeyToString()
		{
			return Convert.ToString(__id);
		}
		
		/// <summary>
		/// Equality depends on the id alone; the string fields are not compared, and null or an
		/// object of another type gives false.
		/// </summary>
		public override bool Equals(Object that)
		{
			WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq theOne = that as WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq;
			if (theOne == null)
			{
				return false;
			}

			long? keys1 = _pk();
			long? keys2 = theOne._pk();

		    if (keys1 == null || keys2 == null)
		    {
		        return false;
		    }

		    return keys1.Equals(keys2);
		}
		
		/// <summary>
		/// Hashing an object whose id is 0 also assigns it an id through _pk; the hash of the raw
		/// field is used only if _pk throws.
		/// </summary>
		public override int GetHashCode()
		{
			try {
				long? key = _pk();
				return key.GetHashCode();
			} catch (Exception) {
				return __id.GetHashCode();
			}
		}
		
		/// <summary>
		/// Copies only the three string fields; the id and the flags are copied by CopyFlags.
		/// </summary>
		public void CopyAll(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq entity)
		{
			this.__username = entity.__username;
			this.__remoteId = entity.__remoteId;
			this.__PARTNER_IDParam = entity.__PARTNER_IDParam;
		}
		
		public void CopyFlags(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq entity)
		{
			// Besides the three flags, the id is taken from the source as well.
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
			this.__id = entity.Id;
		}
		
		/// <summary>
		/// Static and shared by all instances; it stays null until a handler is registered or
		/// GetCallbackHandler is first called.
		/// </summary>
		private static ICallbackHandler _callbackHandler = null;
		
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}
		
		public static ICallbackHandler GetCallbackHandler()
		{
			// On first use with nothing registered, a DefaultCallbackHandler is created and kept
			// for all later calls.
			if (_callbackHandler == null) 
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}
		
		public void Refresh()
		{
			// A new object has no stored row, so nothing is reloaded for it.
			if(!_isNew)
			{
				// Load throws ObjectNotFoundException when the row no longer exists; otherwise the
				// loaded copy's fields, id and flags replace the local ones.
				WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq entity = WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.Load(_pk());
				this.CopyAll(entity);
				this.CopyFlags(entity);
				_isNew = false;
				_isDirty = false;
			}
		}
		
		// Finder methods
		//
		private static WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _find(long id, System.String sql, bool findOs, bool findNonPending) 
		{
			// Runs the given select with the "id" parameter bound and returns the bound object, or
			// null when no row matches. A DataException is rethrown as PersistenceException 21012,
			// and the read connection is released in every case.
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
			try {
				WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq __theObject = null;
				using (var _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
				{
					com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "id", id);
					using (IDataReader _rs = _cmd.ExecuteReader())
					{
						ConnectionProfile _connProfile = _conn.GetConnectionProfile();
						int _rows = 0;
						// When several rows match, each replaces the previous object, so the last
						// row read is returned.
						while (com.sybase.afx.db.ReaderUtil.Read(_connProfile, _rs))
						{
							__theObject = new WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq();
							__theObject.Bind(_connProfile, _rs);
							++_rows;
						}
						if (_rs != null)
						{
							// The reader is closed together with the number of rows that were
							// read.
							com.sybase.afx.db.ReaderUtil.Close(_connProfile, _rs, _rows);
						}
						if (_cmd != null)
						{
							_cmd.Dispose();
						}
					}
				}
				return __theObject;
			}
			catch (System.Data.DataException _e) 
			{
				throw new PersistenceException(21012, _e.ToString(), _e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		public static WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq Find(long id)
		{
			// The column order in this select must match the positions 0 to 3 that Bind reads.
			return _find(id,"select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq where \"id\"=?", false , false);
		}
		
		// ResultSet bind
		protected void Bind(ConnectionProfile profile, IDataReader rs) 
		{
			// Each column is read by name and by position, so a select feeding Bind must list
			// username, remoteId, PARTNER_IDParam and id in that order.
			__username = 	com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "username", (int) 0);
			__remoteId = 	com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", (int) 1);
			__PARTNER_IDParam = 	com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", (int) 2);
			__id = 	com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "id", (int) 3);
			// A bound object counts as stored and unchanged; the deleted flag is left as it was.
			_isNew = false;
			_isDirty = false;
		}
		public static WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq Load(long id)
		{
			// Unlike Find, a missing row is an error here: it raises ObjectNotFoundException with
			// code 22400 instead of returning null.
			WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq __theObject = WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.Find(id);
			if (__theObject == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			return __theObject;
		}
		
		public static WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq Find(long? _id)
		{
			long? _id_ = _id;
			// .Value on a null argument throws InvalidOperationException, so both nullable
			// overloads need a non-null id.
			return WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.Find(_id_.Value);
		}
		
		public static WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq Load(long? _id)
		{
			long? _id_ = _id;
			return WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.Load(_id_.Value);
		}
		
		
		public void Save()
		{
			// New objects are inserted and stored dirty ones are updated; an object with neither
			// flag set is not written, and the deleted flag is not checked.
			if (_isNew)
			{
				Create();
			}
			else if (_isDirty)
			{
				Update();
			}
		}
		
		public static WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq Merge(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq entity)
		{
			// Looking the entity up through _pk gives it a generated id if its id was 0, and that
			// id then becomes the merged object's id. Example: if the entity has id 5 and row 5
			// exists, found is true, the flags become not-new and dirty, and Save updates row 5.
			// If no row 5 exists and the entity is not deleted, Save inserts a new row with id 5.
			WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq merged = WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.Find(entity._pk());
			bool found = merged != null;
			if (merged == null)
			{
				merged = new WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq();
			}
			merged.CopyAll(entity);
			// The incoming flags are taken, but whether a row with that id already exists decides
			// whether Save inserts or updates; a deleted entity with no row is not recreated.
			merged.CopyFlags(entity);
			merged._isNew = !found && !entity._isDeleted;
			// Marking a found object dirty makes Save update the row even when the incoming entity
			// was clean.
			if (found) merged._isDirty = true;
			merged.Save();
			return merged;
		}
		
		
		private void CreateBySQL(ConnectionWrapper _conn, System.String sql, WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq __theObject)
		{
			using (var _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
			{
				// The four values are bound in the same order as the columns of the insert
				// statement: username, remoteId, PARTNER_IDParam, id.
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "username", __theObject.Username);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "remoteId", __theObject.RemoteId);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "id", __theObject.Id);
				_cmd.ExecuteNonQuery();
				_cmd.Dispose();
			}
		}
		
		public void Create()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try 
			{
				// The id is fixed before the insert, so the written row and the object carry the
				// same key.
				if(__id == 0)
					__id = LocalKeyGenerator.GenerateId();
				CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?)",this);
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
				return;
			}
			catch (PersistenceException)
			{
				// A PersistenceException passes through unchanged, so only a DataException is
				// wrapped with code 21012.
				throw;
			}
			catch (System.Data.DataException _e) 
			{
				throw new PersistenceException(21012, _e.ToString(), _e);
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
				// The row is deleted by Id. Afterwards the object is marked deleted and not new,
				// while its dirty flag is left as it was.
				using (var _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq where \"id\"=?"))
				{
					com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "id", Id);
					_cmd.ExecuteNonQuery();
					_cmd.Dispose();
				}
				_isNew = false;
				_isDeleted = true;
				return;
			}
			catch (System.Data.DataException _e) 
			{
				throw new PersistenceException(21012, _e.ToString(), _e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		public void Update()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try 
			{
				// Only the three string columns are written; the id in the where clause identifies
				// the row and is never changed.
				using (var _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where \"id\"=?"))
				{
					com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "username", Username);
					com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "remoteId", RemoteId);
					com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PARTNER_IDParam", PARTNER_IDParam);
					com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "id", Id);
					_cmd.ExecuteNonQuery();
					_cmd.Dispose();
				}
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
				return;
			}
			catch (System.Data.DataException _e) 
			{
				throw new PersistenceException(21012, _e.ToString(), _e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
		}

		public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> FindAll(int skip, int take)
		{
			// The caller's skip is zero-based, while "start at" counts from 1. Example: skip 0 and
			// take 10 become "select top 10 start at 1 ...", which returns the first ten rows.
			skip += 1;
			GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> list = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq>();
			IDataReader rs = null;
			int fetchedRow = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				String sql = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq\" s";
				//Sybase SQLAnywhere driver supports "top" syntax only, not limit 
				sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
				using (var _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
				{
					using (rs = _cmd.ExecuteReader())
					{
						ConnectionProfile _connProfile = _conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(_connProfile, rs))
						{
							WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq entity = new WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq();
							entity.Bind(_connProfile, rs);
							++fetchedRow;
							list.Add(entity);
						}
						if (rs != null)
						{
							com.sybase.afx.db.ReaderUtil.Close(_connProfile, rs, fetchedRow);
						}
						if(_cmd != null) {
							_cmd.Dispose();
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException _e) 
			{
				throw new PersistenceException(21012, _e.ToString(), _e);
			}
			finally
			{
                // If acquiring the connection threw, _conn is still null and nothing is released.
                if (_conn != null)
				    CYVANIXDB.ReleaseDBConnection();
			}
			return list;
		}
		
		public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> FindAll()
		{
			// Asks for one page starting at the first row, so at most 1000000 rows are returned.
			return WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.FindAll(0, 1000000);
		}
		
		public static WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq FindSub(String _username, String PARTNER_ID)
		{
			WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq __theObject = null;
			IDataReader rs = null;
			int fetchedRow = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				// The user name must match exactly, and PARTNER_IDParam must either equal the
				// argument or, when the argument is null, be NULL itself; the CAST lets the IS
				// NULL test apply to a parameter. Example: with PARTNER_ID null, the equality
				// yields no match, so only rows whose PARTNER_IDParam IS NULL are returned. A null
				// user name never matches under "=".
				String sql = "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_report_product_month_ranking_pull_pq\" s where s.\"username\" =? and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
				using (var _cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
				{
					com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "_username", _username);
					// PARTNER_ID is bound twice because the statement uses it in two placeholders:
					// the equality test and the IS NULL test.
					com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
					com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
					using (rs = _cmd.ExecuteReader())
					{
						ConnectionProfile _connProfile = _conn.GetConnectionProfile();
						// As in _find, the last matching row wins, and null is returned when no
						// row matches.
						while (com.sybase.afx.db.ReaderUtil.Read(_connProfile, rs))
						{
							__theObject = new WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq();
							__theObject.Bind(_connProfile, rs);
							++fetchedRow;
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(_connProfile, rs, fetchedRow);
						}
						if(_cmd != null) {
							_cmd.Dispose();
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException _e)
			{
				throw new PersistenceException(21012, _e.ToString(), _e);
			}
			finally
			{
                if (_conn != null)
				    CYVANIXDB.ReleaseDBConnection();
			}
			return __theObject;
		}
		public GenericList<ILogRecord> GetLogRecords()
		{
			// Log records are looked up by this entity's name and by its id in string form.
			return LogRecordImpl.FindByEntity("WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq", KeyToString());
		}

		public static WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq __fromJSON(Object _json)
		{
			return WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.FromJSON(_json);
		}
		
		internal static WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq FromJSON(Object _json)
		{
			// A null input gives null, and any other value must be a JsonObject or the cast
			// throws.
			if(_json == null) return null;
			WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _object = new WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq();
			_object._fromJSON((JsonObject)_json);
			return _object;
		}
		
		internal void _fromJSON(JsonObject _json)
		{
			__username = 	_json.GetNullableString("username");
			__remoteId = 	_json.GetNullableString("remoteId");
			__PARTNER_IDParam = 	_json.GetNullableString("PARTNER_IDParam");
			__id = 	_json.GetLong("id");
			// This is the reverse of _toJSON: 'C' sets new, 'U' sets dirty and 'D' sets deleted.
			// Any other code, such as 'N', leaves all three flags false.
			char _op = _json.GetChar("_op");
			_isNew = _op == 'C';
			_isDirty = _op == 'U';
			_isDeleted = _op == 'D';
		}
		
		public static JsonObject __toJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _object)
		{
			return WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.ToJSON(_object);
		}

		public static JsonObject __toJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _object, bool _includeBigAttribute)
		{
			// Passing false routes through ToJSONWithoutBigAttribute, which turns off user
			// attributes as well as the big attribute.
			if (_includeBigAttribute)
			{
				return ToJSON(_object);
			}
			else
			{
				return ToJSONWithoutBigAttribute(_object);
			}
		}
		
		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _object)
		{
			return ToJSON(_object, false, false, false);
		}
		
		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _object)
		{
			return ToJSON(_object, false, false, true);
		}
		
		internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _object)
		{
			return ToJSON(_object, false);
		}
		
		internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true);
		}
		
		internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		
		internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// A null object gives null; every ToJSON overload passes through here to _toJSON with
			// four arguments.
			if(_object == null) return null;
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		
		internal JsonObject _toJSON()
		{
			return _toJSON(false);
		}

		internal JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}
		
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute,
							bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject _json = new JsonObject();
			
			// Only one code is written even when several flags are set, in the order new, then
			// deleted, then dirty; a clean stored record is sent as N.
			char _op = 'N';
			if(IsNew) _op = 'C';
			else if(IsDeleted) _op = 'D';
			else if(IsDirty) _op = 'U';
			_json.Put("_op", _op);
			
			// The keys written here are the same ones _fromJSON reads. Example: an object that is
			// both new and dirty is written with 'C', and reading it back gives new true and dirty
			// false.
			_json.Put("username", Username);
			_json.Put("remoteId", RemoteId);
			_json.Put("PARTNER_IDParam", PARTNER_IDParam);
			_json.Put("id", Id);
			return _json;
		}
		
		public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}
		
		public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> __array)
		{
			return ToJSONList(__array);
		}
		
		internal static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> FromJSONList(object __array)
		{
			GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> _list = null;
			// A null array gives a null list, not an empty one; each element must be a JsonObject,
			// or the cast throws.
			JsonArray _array = (JsonArray)__array;
			if (_array != null)
			{
				_list = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq>(_array.Count);
				foreach (object _json in _array)
				{
					_list.Add(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.FromJSON((JsonObject)_json));
				}
			}
			return _list;
		}
		
		internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> _list)
		{
			return ToJSONList(_list, false);
		}

		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> _list, bool __buildGraph, bool __includeBig)
		{
			JsonArray _array = null;
			// A null list gives a null array; each element goes through ToJSON, which returns null
			// for a null element.
			if(_list != null) {
				_array = new JsonArray(_list.Count);
				foreach(WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _object in _list) {
					_array.Add(ToJSON(_object, __buildGraph, __includeBig));
				}
			}
			return _array;
		}
	}
}
