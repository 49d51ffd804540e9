/*
 * Maps one row of the cyvanix_1_5_0_0_welrano_incident_pull_pq table to an object that tracks its
 * own new, dirty and deleted state and moves between the database and JSON. Static finders take a
 * read connection, run SQL and turn each result row into an object through Bind, which marks it as
 * loaded and clean. Create, Update and Delete take a write connection and set the flags once their
 * statement has run, and Save picks between the first two. Each method that acquires a connection
 * releases it in a finally block, and a System.Data.DataException is rethrown as
 * PersistenceException 21012. The JSON methods carry the state as a one-letter _op code.
 */
using System;

namespace CYVANIX.intrnl {
	#pragma warning disable 109
	public class WELRANO_INCIDENT_pull_pq : Sybase.Reflection.IClassWithMetaData {
		/// <summary>
		/// Shared by every instance; both GetClassMetaData and GetMetaData return it, and
		/// GetMetaClass hands it to EntityClass.GetInstance together with CYVANIXDB_RM.Instance.
		/// </summary>
		private static WELRANO_INCIDENT_pull_pqMetaData META_DATA = new WELRANO_INCIDENT_pull_pqMetaData();

		private string __username;
		private string __remoteId;
		private string __PARTNER_IDParam = com.sybase.afx.json.JsonValue.GetNullableString("");
		private long __id;
		/// <summary>
		/// A fresh object counts as new and clean until Bind, Create, Update or _fromJSON changes
		/// these flags; Save reads only _isNew and _isDirty.
		/// </summary>
		protected bool _isDirty = false;
		protected bool _isDeleted = false;
		protected bool _isNew = true;

		/// <summary>
		/// Static, so one handler is shared by all instances; GetCallbackHandler fills it on
		/// demand.
		/// </summary>
		private static Sybase.Persistence.ICallbackHandler _callbackHandler;

		public Sybase.Reflection.ClassMetaData GetClassMetaData() {
			return WELRANO_INCIDENT_pull_pq.META_DATA;
		}

		public static new Sybase.Reflection.EntityMetaData GetMetaData() {
			return WELRANO_INCIDENT_pull_pq.META_DATA;
		}

		public static Sybase.Persistence.EntityClass GetMetaClass() {
			return Sybase.Persistence.EntityClass.GetInstance(WELRANO_INCIDENT_pull_pq.META_DATA, CYVANIXDB_RM.Instance);
		}

		public WELRANO_INCIDENT_pull_pq() {
			_init();
		}

		protected void _init() {}


		/// <summary>
		/// Unlike IsNew and IsDeleted this can be set from outside, so a caller can force or
		/// suppress an Update on the next Save.
		/// </summary>
		public bool IsDirty {
			get { 
				return _isDirty;
			}

			set {
				_isDirty = value;
			}
		}

		public bool IsNew {
			get {
				return _isNew;
			}
		}

		public bool IsDeleted {
			get {
				return _isDeleted;
			}
		}

		/// <summary>
		/// The first call on an object whose id is still 0 writes a locally generated key into
		/// __id. Equals, GetHashCode, Refresh and Merge all call it, so any of them can assign the
		/// key. A nonzero id is returned unchanged.
		/// </summary>
		public System.Nullable<long> _pk() {
			if (__id == 0) {
				__id = LocalKeyGenerator.GenerateId();
			}
			return new System.Nullable<long>(__id);
		}

		/// <summary>
		/// Reads __id directly without calling _pk, so an object that has not been given a key yet
		/// yields "0".
		/// </summary>
		public string KeyToString() {
			return System.Convert.ToString(__id);
		}

		/// <summary>
		/// Two objects are equal when their keys match; because _pk fills in a zero id, comparing
		/// two fresh objects gives each of them a key before the comparison.
		/// </summary>
		public override bool Equals(object that) {
			WELRANO_INCIDENT_pull_pq other = that as WELRANO_INCIDENT_pull_pq;
			if (other == null) {
				return false;
			}
			System.Nullable<long> key = this._pk();
			System.Nullable<long> otherKey = other._pk();
			if (key.HasValue && otherKey.HasValue) {
				return key.Equals(otherKey);
			} else {
				return false;
			}
		}

		/// <summary>
		/// Goes through _pk, so hashing a fresh object also assigns its key; if _pk throws, the
		/// hash falls back to the raw __id.
		/// </summary>
		public override int GetHashCode() {
			try {
				System.Nullable<long> key = this._pk();
				return key.GetHashCode();
			} catch (System.Exception) {
				return __id.GetHashCode();
			}
		}

		public string Username {
			get {
				return __username;
			}

			set {
				// Marks the object dirty only when the value changes. String != compares contents,
				// so assigning an equal string, or null over null, leaves _isDirty as it was; the
				// other setters follow the same rule.
				if (this.__username != value) {
					_isDirty = true;
				}
				this.__username = value;

			}
		}

		public string RemoteId {
			get {
				return __remoteId;
			}

			set {
				if (this.__remoteId != value) {
					_isDirty = true;
				}
				this.__remoteId = value;

			}
		}

		public string PARTNER_IDParam {
			get {
				return __PARTNER_IDParam;
			}

			set {
				if (this.__PARTNER_IDParam != value) {
					_isDirty = true;
				}
				this.__PARTNER_IDParam = value;

			}
		}

		public long Id {
			get {
				return __id;
			}

			set {
				// Changing the key also marks the object dirty, and Update then targets the row
				// whose id equals the new value.
				if (this.__id != value) {
					_isDirty = true;
				}
				this.__id = value;

			}
		}

		/// <summary>
		/// Copies only the three data fields; the id and the flags move through CopyFlags, so
		/// Refresh and Merge call both to get a full copy.
		/// </summary>
		public void CopyAll(WELRANO_INCIDENT_pull_pq entity) {
			this.__username = entity.__username;
			this.__remoteId = entity.__remoteId;
			this.__PARTNER_IDParam = entity.__PARTNER_IDParam;
		}

		/// <summary>
		/// Takes the id along with the three flags, so afterwards this object refers to the same
		/// row as the source.
		/// </summary>
		public void CopyFlags(WELRANO_INCIDENT_pull_pq entity) {
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
			this.__id = entity.Id;
		}

		public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler) {
			_callbackHandler = handler;
		}

		/// <summary>
		/// Always returns a handler: a null set through RegisterCallbackHandler is replaced by a
		/// DefaultCallbackHandler on the next call.
		/// </summary>
		public static Sybase.Persistence.ICallbackHandler GetCallbackHandler() {
			if (_callbackHandler == null) {
				RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
			}
			return _callbackHandler;
		}

		/// <summary>
		/// Does nothing for an object that was never stored. Otherwise Load rereads the row by key
		/// and throws ObjectNotFoundException when the row is gone. The copied flags come from a
		/// freshly bound object, so _isDeleted also ends up false.
		/// </summary>
		public void Refresh() {
			if (!_isNew) {
				WELRANO_INCIDENT_pull_pq entity = WELRANO_INCIDENT_pull_pq.Load(this._pk());
				CopyAll(entity);
				CopyFlags(entity);
				_isNew = false;
				_isDirty = false;
			}
		}

		/// <summary>
		/// Binds the id parameter, reads every returned row and keeps the last one, or returns null
		/// when none match. The reader is closed through ReaderUtil.Close with the row count.
		/// </summary>
		private static WELRANO_INCIDENT_pull_pq _find(long id, string sql, bool findOs, bool findNonPending) {
			Sybase.Persistence.ConnectionWrapper conn = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
			System.Data.IDataReader rs = null;
			int count = 0;
			try {
				WELRANO_INCIDENT_pull_pq theObject = null;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
					com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), stmt, "id", id);
					using (rs = stmt.ExecuteReader()) {
						Sybase.Persistence.ConnectionProfile connectionProfile = conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(connectionProfile, rs)) {
							theObject = new CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq();
							theObject.Bind(connectionProfile, rs);
							++count;
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(connectionProfile, rs, count);
						}
						if (stmt != null) {
							stmt.Dispose();
						}
					}
				}
				return theObject;
			} catch (System.Data.DataException e) {
				// Only System.Data.DataException is wrapped; any other exception passes through
				// unchanged, and the connection is still released in the finally block.
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIX.CYVANIXDB.ReleaseDBConnection();
			}
		}

		public static WELRANO_INCIDENT_pull_pq Find(long id) {
			// Keep this column order in step with the ordinals 0 to 3 that Bind passes.
			return _find(id, "select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from " + "cyvanix_1_5_0_0_welrano_incident_pull_pq" + " where \"id\"=?", false, false);
		}

		/// <summary>
		/// Fills all four fields from the current reader row and marks the object loaded and clean;
		/// _isDeleted is left as it was.
		/// </summary>
		protected void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs) {
			this.__username = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
			this.__remoteId = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
			this.__PARTNER_IDParam = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 2);
			this.__id = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "id", 3);
			_isNew = false;
			_isDirty = false;
		}

		/// <summary>
		/// Same lookup as Find, but a missing row raises ObjectNotFoundException 22400 instead of
		/// returning null.
		/// </summary>
		public static WELRANO_INCIDENT_pull_pq Load(long id) {
			WELRANO_INCIDENT_pull_pq theObject = WELRANO_INCIDENT_pull_pq.Find(id);
			if (theObject == null) {
				throw new Sybase.Persistence.ObjectNotFoundException(22400);
			}
			return theObject;
		}

		public static WELRANO_INCIDENT_pull_pq Find(System.Nullable<long> _id) {
			System.Nullable<long> __id = _id;
			// Reads .Value, so a null key throws InvalidOperationException before any query runs;
			// Load below does the same.
			return WELRANO_INCIDENT_pull_pq.Find(__id.Value);
		}

		public static WELRANO_INCIDENT_pull_pq Load(System.Nullable<long> _id) {
			System.Nullable<long> __id = _id;
			return WELRANO_INCIDENT_pull_pq.Load(__id.Value);
		}

		/// <summary>
		/// A new object is inserted whatever its dirty flag. A stored dirty one is updated, and a
		/// stored clean one causes no database call.
		/// </summary>
		public void Save() {
			if (_isNew) {
				Create();
				return;
			}
			if (_isDirty) {
				Update();
			}
		}

		/// <summary>
		/// Merge copies the flags of the incoming entity too, but whether a row exists decides
		/// whether Save inserts or updates; a deleted entity with no row is not recreated.
		/// </summary>
		public static WELRANO_INCIDENT_pull_pq Merge(WELRANO_INCIDENT_pull_pq entity) {
			// Calling _pk on the incoming entity first gives it a key if its id is 0, so the
			// lookup always runs with a concrete key.
			WELRANO_INCIDENT_pull_pq theObject = WELRANO_INCIDENT_pull_pq.Find(entity._pk());
			bool found = theObject != null;
			if (theObject == null) {
				theObject = new WELRANO_INCIDENT_pull_pq();
			}
			theObject.CopyAll(entity);
			theObject.CopyFlags(entity);
			// When a row exists, _isNew becomes false and _isDirty is forced true, so Save runs
			// Update. When no row exists and the entity is not deleted, _isNew is true and Save
			// inserts it under the id that CopyFlags brought over.
			theObject._isNew = !found && !entity._isDeleted;
			if (found) theObject._isDirty = true;
			theObject.Save();
			return theObject;
		}

		/// <summary>
		/// Values come from the passed object's properties in the column order of the insert
		/// statement; Create passes this.
		/// </summary>
		private void CreateBySQL(Sybase.Persistence.ConnectionWrapper _conn, string sql, WELRANO_INCIDENT_pull_pq __theObject) {
			using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "username", __theObject.Username);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "remoteId", __theObject.RemoteId);
				com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), stmt, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
				com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "id", __theObject.Id);
				stmt.ExecuteNonQuery();
				stmt.Dispose();
			}
		}

		public void Create() {
			Sybase.Persistence.ConnectionWrapper conn = CYVANIX.CYVANIXDB.AcquireDBWriteConnection();
			try {
				// The same zero check as _pk, so an object whose key was never requested still
				// gets one before the insert.
				if (__id == 0) {
					__id = LocalKeyGenerator.GenerateId();
				}
				CreateBySQL(conn, "insert " + "cyvanix_1_5_0_0_welrano_incident_pull_pq" + " (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\")" + " values (?,?,?,?)", this);
				// The flags change only after the insert returns; if it throws, the object stays
				// new and the next Save tries to insert again.
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
				return;
			} catch (Sybase.Persistence.PersistenceException) {
				throw;
			} catch (System.Data.DataException e) {
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIX.CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Delete leaves _isDirty as it was, but _toJSON writes "D" and not "U" for a dirty
		/// record that was deleted.
		/// </summary>
		public void Delete() {
			Sybase.Persistence.ConnectionWrapper conn = CYVANIX.CYVANIXDB.AcquireDBWriteConnection();
			try {
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, "delete " + "cyvanix_1_5_0_0_welrano_incident_pull_pq" + " where \"id\"=?")) {
					com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), stmt, "id", this.Id);
					// The affected row count is not read, so the flags below change the same way
					// whether or not a row with this id existed.
					stmt.ExecuteNonQuery();
					stmt.Dispose();
				}
				_isNew = false;
				_isDeleted = true;
				return;
			} catch (System.Data.DataException e) {
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIX.CYVANIXDB.ReleaseDBConnection();
			}
		}

		public void Update() {
			Sybase.Persistence.ConnectionWrapper conn = CYVANIX.CYVANIXDB.AcquireDBWriteConnection();
			try {
				// Writes the three data columns of the row matching the current Id; as in Delete,
				// the row count is not checked before new, dirty and deleted are cleared.
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, "update " + "cyvanix_1_5_0_0_welrano_incident_pull_pq" + " set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=?" + " where \"id\"=?")) {
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(), stmt, "username", this.Username);
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(), stmt, "remoteId", this.RemoteId);
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(), stmt, "PARTNER_IDParam", this.PARTNER_IDParam);
					com.sybase.afx.db.CommandUtil.SetLong(conn.GetConnectionProfile(), stmt, "id", this.Id);
					stmt.ExecuteNonQuery();
					stmt.Dispose();
				}
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
				return;
			} catch (System.Data.DataException e) {
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIX.CYVANIXDB.ReleaseDBConnection();
			}
		}

		public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup() {
			return CYVANIX.CYVANIXDB.GetSynchronizationGroup("unsubscribe");
		}

		public static Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> FindAll(int skip, int take) {
			// Callers pass a zero-based skip, but START AT counts rows from 1. FindAll(0, 10)
			// therefore builds select top 10 start at 1, and FindAll(20, 10) starts at row 21.
			skip++;

			Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> theList = new Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq>();
			System.Data.IDataReader rs = null;
			int count = 0;
			Sybase.Persistence.ConnectionWrapper conn = null;
			try {
				conn = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
				string sql = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_incident_pull_pq\" s";
				sql = "select top " + take.ToString() + " start at " + skip.ToString()+ " " + sql;
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
					using (rs = stmt.ExecuteReader()) {
						Sybase.Persistence.ConnectionProfile connectionProfile = conn.GetConnectionProfile();

						while (com.sybase.afx.db.ReaderUtil.Read(connectionProfile, rs)) {
							WELRANO_INCIDENT_pull_pq theObject = new WELRANO_INCIDENT_pull_pq();
							theObject.Bind(connectionProfile, rs);

							++count;


							theList.Add(theObject);
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(connectionProfile, rs, count);
						}
						if (stmt != null) {
							stmt.Dispose();
						}
					}
				}
				sql = null;
			} catch (System.Data.DataException e) {
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
			} finally {
				// conn is acquired inside the try, so it is still null here if
				// AcquireDBReadConnection threw, and there is nothing to release.
				if (conn != null) {
					CYVANIX.CYVANIXDB.ReleaseDBConnection();
				}
			}
			return theList;
		}

		public static Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> FindAll() {
			// Asks the paged overload for at most 1000000 rows starting at the first.
			return WELRANO_INCIDENT_pull_pq.FindAll(0, 1000000);
		}

		/// <summary>
		/// Returns the last row whose username equals _username and whose PARTNER_IDParam matches
		/// PARTNER_ID, or null when none does.
		/// </summary>
		public static WELRANO_INCIDENT_pull_pq FindSub(string _username, string PARTNER_ID) {
			WELRANO_INCIDENT_pull_pq theObject = null;
			System.Data.IDataReader rs = null;
			int count = 0;
			Sybase.Persistence.ConnectionWrapper conn = null;
			try {
				conn = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
				// Plain = never matches NULL in SQL. The second branch therefore lets a null
				// PARTNER_ID match rows whose PARTNER_IDParam is NULL. A null _username matches
				// nothing, since only = is used for it.
				string sql = "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_incident_pull_pq\" s where s.\"username\" =? and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
				using (System.Data.IDbCommand stmt = com.sybase.afx.db.CommandUtil.CreateCommand(conn, sql)) {
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(), stmt, "_username", _username);
					// PARTNER_ID is bound twice because the statement holds two placeholders for
					// it, both after the _username one.
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
					com.sybase.afx.db.CommandUtil.SetNullableString(conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
					using (rs = stmt.ExecuteReader()) {
						Sybase.Persistence.ConnectionProfile connectionProfile = conn.GetConnectionProfile();

						while (com.sybase.afx.db.ReaderUtil.Read(connectionProfile, rs)) {
							WELRANO_INCIDENT_pull_pq theObject2 = new WELRANO_INCIDENT_pull_pq();
							theObject2.Bind(connectionProfile, rs);

							++count;

							theObject = theObject2;
						}
						if (rs != null) {
							com.sybase.afx.db.ReaderUtil.Close(connectionProfile, rs, count);
						}
						if (stmt != null) {
							stmt.Dispose();
						}
					}
				}
				sql = null;
			} catch (System.Data.DataException e) {
				throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
			} finally {
				if (conn != null) {
					CYVANIX.CYVANIXDB.ReleaseDBConnection();
				}
			}
			return theObject;
		}

		public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords() {
			// Looks records up by entity name and KeyToString, so an object whose id is still 0 is
			// queried under "0".
			return LogRecordImpl.FindByEntity("WELRANO_INCIDENT_pull_pq", this.KeyToString());
		}

		public static WELRANO_INCIDENT_pull_pq __fromJSON(object _json) {
			return WELRANO_INCIDENT_pull_pq.FromJSON(_json);
		}

		internal static new WELRANO_INCIDENT_pull_pq FromJSON(object _json) {
			// A null input gives null; any other value must be a JsonObject, or the cast throws
			// InvalidCastException.
			if (_json == null) {
				return null;
			}
			WELRANO_INCIDENT_pull_pq entity = new WELRANO_INCIDENT_pull_pq();
			entity._fromJSON((com.sybase.afx.json.JsonObject) _json);
			return entity;
		}

		internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
			this.__username = _json.GetNullableString("username");
			this.__remoteId = _json.GetNullableString("remoteId");
			this.__PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
			this.__id = _json.GetLong("id");
			// Each _op letter sets at most one flag: C makes the object new, U dirty and D
			// deleted. Any other letter, such as the N written for an unchanged record, leaves all
			// three false.
			char __op = _json.GetChar("_op");
			_isNew = __op == 'C';
			_isDirty = __op == 'U';
			_isDeleted = __op == 'D';
		}

		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_INCIDENT_pull_pq _object) {
			return WELRANO_INCIDENT_pull_pq.ToJSON(_object);
		}

		public static new com.sybase.afx.json.JsonObject __toJSON(WELRANO_INCIDENT_pull_pq _object, bool _includeBigAttribute) {
			if (_includeBigAttribute) {
				return WELRANO_INCIDENT_pull_pq.ToJSON(_object);
			} else {
				return WELRANO_INCIDENT_pull_pq.ToJSONWithoutBigAttribute(_object);
			}
		}

		internal new static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_pull_pq _object) {
			return WELRANO_INCIDENT_pull_pq.ToJSON(_object, false, false, false);
		}

		internal new static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_pull_pq _object) {
			return WELRANO_INCIDENT_pull_pq.ToJSON(_object, false, false, true);
		}

		internal new static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_pull_pq _object) {
			// The single-argument form includes big and user attributes; the WithoutBigAttribute
			// and WithoutUserAttributes variants pass false for those flags.
			return WELRANO_INCIDENT_pull_pq.ToJSON(_object, false, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_pull_pq _object, bool __buildGraph) {
			return WELRANO_INCIDENT_pull_pq.ToJSON(_object, __buildGraph, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute) {
			return WELRANO_INCIDENT_pull_pq.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		internal new static com.sybase.afx.json.JsonObject ToJSON(WELRANO_INCIDENT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			if (_object == null) {
				return null;
			}
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		internal com.sybase.afx.json.JsonObject _toJSON() {
			return _toJSON(false, true, true);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
			return _toJSON(__buildGraph, true, true);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			com.sybase.afx.json.JsonObject __object = new com.sybase.afx.json.JsonObject();
			// The op code is chosen in order new, deleted, dirty; a record that is both dirty and
			// deleted is written as "D".
			char __op = 'N';
			if (IsNew) {
				__op = 'C';
			} else if (IsDeleted) {
				__op = 'D';
			} else if (IsDirty) {
				__op = 'U';
			}
			__object.Put("_op", __op);

			// The keys match the ones _fromJSON reads. A record written here and read back keeps
			// its data and its C, D or U state, and an N record reads back with no flag set.
			__object.Put("username", this.Username);
			__object.Put("remoteId", this.RemoteId);
			__object.Put("PARTNER_IDParam", this.PARTNER_IDParam);
			__object.Put("id", this.Id);

			return __object;
		}

		public static Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> __fromJSONList(object __array) {
			return WELRANO_INCIDENT_pull_pq.FromJSONList(__array);
		}

		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> __array) {
			return WELRANO_INCIDENT_pull_pq.ToJSONList(__array);
		}

		internal static new Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> FromJSONList(object __array) {
			// The cast comes before the null check, so null returns null while a non-array value
			// throws. Each element goes through FromJSON, so null elements stay null in the list.
			com.sybase.afx.json.JsonArray arr = (com.sybase.afx.json.JsonArray) __array;
			if (arr == null) {
				return null;
			}
			Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> __list = new Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq>(arr.Count);
			foreach(object __json in arr) {
				__list.Add(WELRANO_INCIDENT_pull_pq.FromJSON(__json));
			}
			return __list;
		}

		internal static new com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> _list) {
			return WELRANO_INCIDENT_pull_pq.ToJSONList(_list, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> _list) {
			return WELRANO_INCIDENT_pull_pq.ToJSONList(_list, false, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> _list, bool __buildGraph) {
			return WELRANO_INCIDENT_pull_pq.ToJSONList(_list, __buildGraph, true);
		}

		internal static new com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_INCIDENT_pull_pq> _list, bool __buildGraph, bool __includeBig) {
			// Null gives null. Each entry is serialized with user attributes included and with the
			// caller's graph and big-attribute flags, and a null entry is added as the null that
			// ToJSON returns for it.
			if (_list == null) {
				return null;
			}
			com.sybase.afx.json.JsonArray __array = new com.sybase.afx.json.JsonArray(_list.Count);
			foreach (WELRANO_INCIDENT_pull_pq _entry in _list) {
				__array.Add(WELRANO_INCIDENT_pull_pq.ToJSON(_entry, __buildGraph, __includeBig));
			}
			return __array;
		}
	}

	#pragma warning restore 109
}
