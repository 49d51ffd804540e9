namespace CYVANIX {
	using System;
	using System.Data;
	using System.Collections.Generic;
	using com.sybase.afx.db;
	using com.sybase.afx.json;
	using Sybase.Persistence;
	using Sybase.Collections;
	using Sybase.Reflection;
	using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
	using CYVANIX.intrnl;

	public class WELRANO_OPERATION: IBusinessObject, Sybase.Reflection.IClassWithMetaData {
		private static WELRANO_OPERATIONMetaData META_DATA = new WELRANO_OPERATIONMetaData();

		public Sybase.Reflection.ClassMetaData GetClassMetaData() {
			return META_DATA;
		}

		/// Return metadata for this entity class.
		public static Sybase.Reflection.EntityMetaData GetMetaData() {
			return META_DATA;
		}

		public static EntityClass GetMetaClass () {
			return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		/// Entity WELRANO_OPERATION has attribute EMPTY.
		private string __EMPTY;
		/// Entity WELRANO_OPERATION has attribute surrogateKey.
		private long __surrogateKey;
		protected bool _isNew = true;
		protected bool _isDirty = false;
		protected bool _isDeleted = false;
		
		private static ICallbackHandler _callbackHandler;
		/// Constructs a new instance of the internal class.
		public WELRANO_OPERATION() {
			_init();
		}
		/// Default initialization code for each created entity instance.
		protected void _init() {
			
		}

		/// Get the value of attribute EMPTY in type string.
		public string EMPTY {
			get {
				return __EMPTY;
			}
			set {
				// Marks the entity dirty only when the value actually changes; assigning the same
				// value leaves the flag untouched.
				if (__EMPTY  != value) _isDirty = true;
				__EMPTY = value;
			}
		}
		/// Get the value of attribute surrogateKey in type long.
		public long SurrogateKey {
			get {
				return __surrogateKey;
			}
			set {
				if (__surrogateKey  != value) _isDirty = true;
				__surrogateKey = value;
			}
		}
		
		/// Returns true if this entity instance is changed.
		public bool IsDirty {
			get {return _isDirty;}
			set { _isDirty = value; }
		}
		/// Returns true if this entity instance is new in database.
		public bool IsNew { get {return _isNew;} }
		/// Returns true if this entity instance is marked as deleted.
		public bool IsDeleted { get {return _isDeleted;} }
		
		public System.Nullable<Int64> _pk() {
			// Generate a key for new instance if possible;
			if (__surrogateKey == 0)
				__surrogateKey = KeyGenerator.GenerateId();
			return new Nullable<Int64>(__surrogateKey);
		}		
		
		public string KeyToString() {
			return Convert.ToString(__surrogateKey);
		}
		
		public override bool Equals(Object that) // for set operations
		{
			WELRANO_OPERATION thatEntity = that as WELRANO_OPERATION;
			if (thatEntity == null) {
				return false;
			}
			else {
				System.Nullable<Int64> o1 = this._pk();
				System.Nullable<Int64> o2 = thatEntity._pk();
				// Two instances are equal only when both keys match; since _pk() always yields a
				// value, this branch is not reached by the shown code.
				if (!o1.HasValue || !o2.HasValue) {
					return false;
				}
				
				return o1.Equals(o2);
			}
		}	
		
		/// <summary>
		/// Hash follows the surrogate key, matching Equals; because _pk() may assign a key, hashing
		/// a new instance before putting it in a set keeps it stable from then on.
		/// </summary>
		public override int GetHashCode() {
			try {
				System.Nullable<Int64> o = this._pk();
				return o.GetHashCode();
			}
			catch(Exception) {
				return __surrogateKey.GetHashCode();
			}
		}
		
		/// Copy all attributes' value from a source object to self.
		public void CopyAll(WELRANO_OPERATION entity) {
			// Copies only the data attribute; the key and state flags are copied by CopyFlags, and
			// Merge and Refresh call both.
			__EMPTY = entity.__EMPTY;
		}


		/// Copy all state-control flags from a source object to self.
		public void CopyFlags(WELRANO_OPERATION entity) {
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			__surrogateKey = entity.SurrogateKey;
		}
		/// Assigns a callback handler to receive entity state callback events.
		public static void RegisterCallbackHandler(ICallbackHandler handler) {
			_callbackHandler = handler;
		}
			
		/// Gets the current callback handler.
		public static ICallbackHandler GetCallbackHandler() {
			// Installs a default handler on first use, so this never returns null unless a null
			// handler is registered between the check and the return.
			if(_callbackHandler == null)
				RegisterCallbackHandler(new DefaultCallbackHandler());
			return _callbackHandler;
		}
		
		/// Reload the value of all properties from database.
		public void Refresh()
		{
			if(!_isNew) {
				// Reloads by surrogate key and throws ObjectNotFoundException if the row is gone;
				// only instances already read from the database get here, since new ones skip the
				// reload.
				WELRANO_OPERATION self = Load( this._pk() );
				this.CopyAll(self);
				// CopyFlags also copies the key and the loaded row's flags, and the two lines
				// after force the state back to clean and persisted.
				this.CopyFlags(self);
				_isNew = false;
				_isDirty = false;
			}
		}
		
		private static WELRANO_OPERATION _find(long id, string sql, bool findOs, bool findNonPending)  {
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
			int cnt = 0;
			try {
				WELRANO_OPERATION _thisIns = null;
				using(IDbCommand stmt = CommandUtil.CreateCommand(conn, sql)) {
					CommandUtil.SetLong(conn.GetConnectionProfile(), stmt, "surrogateKey", id);
					using(rs = stmt.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						// If several rows share the key, the last one read wins; no row leaves the
						// result null.
						while(ReaderUtil.Read(profile, rs)) {
							_thisIns = new WELRANO_OPERATION();
							_thisIns.Bind(profile, rs);
							cnt++;
						}
						if(rs != null) {
							ReaderUtil.Close(profile, rs, cnt);
						}
						if(stmt != null) {
							stmt.Dispose();
						}
					}
				}
				return _thisIns;
			}
			catch(DataException ex) {
				// Database errors are wrapped with code 21012 so callers see only
				// PersistenceException; the read connection is released in every case.
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally {
 				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// Find an entity by its primary key(surrogateKey).
		/// If an entity instance overrides 'void _pk()' method, 
		/// find with the omitted pk values returned from method '_pk()'.
    	/// <param name="id">parameter for Primary Key surrogateKey of entity WELRANO_OPERATION</param>	
		public static WELRANO_OPERATION Find(long id) {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_OPERATION CYVANIX.WELRANO_OPERATION -- find(long id) with parameters [" + id.ToString() + "]");
			}
			WELRANO_OPERATION returnValue = _find(id, "select \"a\",\"b\" from cyvanix_1_5_0_0_welrano_operation where \"b\"=?", false, false);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_OPERATION CYVANIX.WELRANO_OPERATION -- find(long id) with parameters [" + id.ToString() + "] with result [" + returnValue + "]");
			}
			return returnValue;
		}
		
		/// Bind an entity instance in the same row.
		protected void Bind (ConnectionProfile profile, IDataReader rs) {
			__EMPTY = ReaderUtil.GetString(profile, rs, "EMPTY", 0);
			__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 1);
			_isNew = false;
			_isDirty = false;
		}
		
		/// Load an entity in an objectspace instance.
		public static WELRANO_OPERATION Load(long id) {
			WELRANO_OPERATION returnValue = Find(id);
			if (returnValue == null)
				throw new ObjectNotFoundException(22400);
			return returnValue;
		}
		
		/// Find an entity by its primary key(surrogateKey).
		/// If an entity instance overrides 'void _pk()' method, 
		/// find with the omitted pk values returned from method '_pk()'.
    	/// <param name="_id">Entity's primary key(rid-cacheload, id-SDA, pID... etc.)</param>
		public static WELRANO_OPERATION Find(System.Nullable<long> _id)
		{
			long? id = _id;
			// Casting a null key throws InvalidOperationException, so callers must pass a value;
			// there is no "not found" result for a missing key.
			return Find((long) id);
		}

		/// Load an entity in an objectspace instance.
    	/// <param name="_id">Entity's primary key(rid-cacheload, id-SDA, pID... etc.)</param>
		public static WELRANO_OPERATION Load(System.Nullable<long> _id)
		{
			long? id = _id;
			return Load((long) id);
		}
		
		/// Entities of this type are read-only; nothing is written to the database.
		public void Save() {
		}
		
		/// Merge self entity with database.
		public static WELRANO_OPERATION Merge(WELRANO_OPERATION entity) {
			// _pk() assigns a generated key when the entity's key is zero, so merging a new entity
			// looks up that new key and normally falls through to a fresh instance.
			WELRANO_OPERATION newInstance = Find(entity._pk());
			if(newInstance == null) {
				newInstance = new WELRANO_OPERATION();
			}
			newInstance.CopyAll(entity);
			newInstance.CopyFlags(entity);
			// Save does nothing for this read-only type, so the merged instance lives only in
			// memory.
			newInstance.Save();
			return newInstance;
		}
		
		/// Returns the synchronization group which contains this entity.
		public static ISynchronizationGroup GetSynchronizationGroup() {
			return CYVANIXDB.GetSynchronizationGroup("SyncReturn");
		}
		
		/// Get the size of entity WELRANO_OPERATION with the matching of specified query.
		public static int GetSize(Query query) {
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			
			try {
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);

				int cnt = 0;
				DynamicQuery rdQuery = new DynamicQuery();
				using(IDbCommand stmt = rdQuery.CreateCommand(conn, query, true)) {
					using(IDataReader rs = stmt.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						// The count query returns a single row whose first column holds the count,
						// so the result of Read is not checked.
						ReaderUtil.Read(profile, rs);
						cnt = ReaderUtil.GetInt(profile, rs, "count", 0);
						if(rs != null) {
							ReaderUtil.Close(profile, rs, cnt);
						}
						if(stmt != null) {
							stmt.Dispose();
						}
					}
				}
				return cnt;
			}
			catch(PersistenceException) {
				throw;
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// Find a list of entities in WELRANO_OPERATION with the matching of specified query.
		public static GenericList<WELRANO_OPERATION> FindWithQuery(Query query) 	{
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			try {
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);

				int cnt = 0;
				GenericList<WELRANO_OPERATION> returnList = new GenericList<WELRANO_OPERATION>();
				// A Take of zero returns an empty list without touching the database; the
				// connection is still released by the finally block.
				if (query.Take == 0)
					return returnList;
				DynamicQuery rdQuery = new DynamicQuery();
				using(IDbCommand stmt = rdQuery.CreateCommand(conn, query)) {
					using(IDataReader rs = stmt.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						while(ReaderUtil.Read(profile, rs)) {
							WELRANO_OPERATION thisIns = new WELRANO_OPERATION();
							thisIns.Bind(profile, rs);
							returnList.Add(thisIns);
							cnt++;
						}
						if(rs != null) {
							ReaderUtil.Close(profile, rs, cnt);
						}
						if(stmt != null) {
							stmt.Dispose();
						}
					}
				}
				return returnList;
			} catch(PersistenceException) {
				throw;
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// Find all entities with a specified range in the table WELRANO_OPERATION.
		public static GenericList<WELRANO_OPERATION> FindAll(int skip, int take) {
			// convert to 1-based range
			skip += 1;

			GenericList<WELRANO_OPERATION> returnList = new GenericList<WELRANO_OPERATION>();
			IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper conn = null;
			try {
				conn = CYVANIXDB.AcquireDBReadConnection();
				String shellSQL = " x.\"a\",x.\"b\" FROM \"cyvanix_1_5_0_0_welrano_operation\" x";
				// Take and skip are concatenated into the SQL text as integers; skip was already
				// moved to the 1-based START AT form, so FindAll(0, 10) yields "select top 10
				// start at 1".
				shellSQL = "select top " + take + " start at " + skip + " " + shellSQL;
				using(IDbCommand stmt = CommandUtil.CreateCommand(conn, shellSQL)) {
					using(rs = stmt.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						while(ReaderUtil.Read(profile, rs)) {
							WELRANO_OPERATION _thisIns = new WELRANO_OPERATION();
							_thisIns.Bind(profile, rs);
							cnt++;
							returnList.Add(_thisIns);
						}
						if(rs != null) {
							ReaderUtil.Close(profile, rs, cnt);
						}
						if(stmt != null) {
							stmt.Dispose();
						}
					}
				}
				shellSQL = null;
				return returnList;
			}
			catch(DataException ex) {
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally {
				if(conn != null)
 					CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// Find all entities in the table WELRANO_OPERATION.
		public static GenericList<WELRANO_OPERATION> FindAll() {
			// take all
			return FindAll(0, 1000000);
		}
		
		/// Find an entity in table WELRANO_OPERATION with matching the primary key.
		/// <param name="EMPTY">Key for attribute 'EMPTY'</param>
		public static WELRANO_OPERATION FindByPrimaryKey(string EMPTY) {
			WELRANO_OPERATION _thisIns = null;
			IDataReader rs = null;
			int cnt = 0;
			ConnectionWrapper conn = null;
			try {
				conn = CYVANIXDB.AcquireDBReadConnection();
				String shellSQL = "SELECT x.\"a\",x.\"b\" FROM \"cyvanix_1_5_0_0_welrano_operation\" x WHERE x.\"a\" = ?";
				using(IDbCommand stmt = CommandUtil.CreateCommand(conn, shellSQL)) {
					CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "EMPTY", EMPTY);
					using(rs = stmt.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						// Same rule as lookup by surrogate key: the last matching row is returned,
						// or null if none match.
						while(ReaderUtil.Read(profile, rs)) {
							WELRANO_OPERATION theOne = new WELRANO_OPERATION();
							theOne.Bind(profile, rs);
							cnt++;
							_thisIns = theOne;
						}
						if(rs != null) {
							ReaderUtil.Close(profile, rs, cnt);
						}
						if(stmt != null) {
							stmt.Dispose();
						}
					}
				}
				shellSQL = null;
				return _thisIns;
			}
			catch(DataException ex) {
				throw new PersistenceException(21012, ex.ToString(), ex);
			}
			finally {
				if(conn != null)
 					CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// Get the list of log records of this instance.
		/// Default implementation provides an easy way to get log records of this instance without knowing the instance id.
		public GenericList<ILogRecord> GetLogRecords()
		{
			// Log records are looked up by entity name and the surrogate key as text, so an
			// instance with key zero matches records stored under "0".
			return LogRecordImpl.FindByEntity("WELRANO_OPERATION", KeyToString());
		}

		
		/// <summary>
		/// Records of this type are changed only by sync; local create, update and delete always
		/// fail with code 22300.
		/// </summary>
		public void Create() {
			throw new NoSuchOperationException(22300);
		}
		
		public void Update() {
			throw new NoSuchOperationException(22300);
		}
		
		public void Delete() {
			throw new NoSuchOperationException(22300);
		}
		
		/// Convert a JSON object into the native instance of entity WELRANO_OPERATION.
		public static WELRANO_OPERATION __fromJSON(Object _json) {
			return WELRANO_OPERATION.FromJSON(_json);
		}
		
		internal static WELRANO_OPERATION FromJSON(Object _json) {
			if(_json == null) {
				return null;
			}
			WELRANO_OPERATION _obj = new WELRANO_OPERATION();
			// The argument must be a JsonObject or the cast throws; null input returns null
			// instead of an instance.
			_obj._fromJSON((JsonObject)_json);
			return _obj;
		}
		
		internal void _fromJSON(JsonObject _json) {
			this.EMPTY = _json.GetString("EMPTY");
			// Setting through the properties marks the instance dirty, but the op-code lines below
			// then overwrite every state flag.
			this.SurrogateKey = _json.GetLong("surrogateKey");
			char _op = _json.GetChar("_op"); 
		 	// Exactly one flag follows from the op code; any code other than C, U or D leaves all
		 	// three false, as for a row read from the database.
		 	_isNew = (_op == 'C');
		 	_isDirty = (_op == 'U');
			_isDeleted = (_op == 'D'); 
		}
		
		/// Convert the native instance of WELRANO_OPERATION into a JSON object.
		public static JsonObject __toJSON(WELRANO_OPERATION _object) {
			return ToJSON(_object);
		}
		
		public static JsonObject __toJSON(WELRANO_OPERATION _object, bool _includeBigAttribute) {
			if (_includeBigAttribute) {
				return WELRANO_OPERATION.ToJSON(_object);
			}
			else {
				return WELRANO_OPERATION.ToJSONWithoutBigAttribute(_object);
			}
		}
		
		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_OPERATION _object) {
			return WELRANO_OPERATION.ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_OPERATION _object) {
			return WELRANO_OPERATION.ToJSON(_object, false, false, true);
		}		
		
		internal static JsonObject ToJSON(WELRANO_OPERATION _object) {
			return WELRANO_OPERATION.ToJSON(_object, false, true, true);
		}
		
		internal static JsonObject ToJSON(WELRANO_OPERATION _object, bool __buildGraph) {
			return ToJSON(_object, __buildGraph, true, true);
		}
		
		internal static JsonObject ToJSON(WELRANO_OPERATION _object, bool __buildGraph, bool _includeBigAttribute) {
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);	
		}
	
		internal static JsonObject ToJSON(WELRANO_OPERATION _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			if(_object == null) {
				return null;
			}
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}
		
		internal JsonObject _toJSON() {
			return this._toJSON(false, true, true);
		}
		
		internal JsonObject _toJSON(bool __buildGraph) {
			return this._toJSON(__buildGraph, true, true);
		}
		
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			return this._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		
		/// <summary>
		/// The graph, big-attribute, user-attribute and old-JSON flags do not change the output for
		/// this type; every overload yields the same three fields.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			JsonObject _json = new JsonObject();
			char _op = 'N';
			// Checked in the order new, dirty, deleted, so an instance that is both new and dirty
			// is sent as 'C' and the other flags are not reported.
			if(this.IsNew ) {
				_op = 'C';
			}
			else if(this.IsDirty ) {
				_op = 'U';
			}
			else if(this.IsDeleted ) {
				_op = 'D';
			}
			// The op code is written first so the receiver can read the change kind before the
			// attributes; 'N' means unchanged.
			_json.Put("_op", _op);
			_json.Put("EMPTY", this.EMPTY);
			_json.Put("surrogateKey", this.SurrogateKey);
			
			return _json;
		}
		
		/// Convert a list of WELRANO_OPERATION JSON objects into the native List object.
		public static GenericList<WELRANO_OPERATION> __fromJSONList(Object __array) {
			return WELRANO_OPERATION.FromJSONList(__array);
		}
		
		public static JsonArray __toJSONList(GenericList<WELRANO_OPERATION> __array) {
			return WELRANO_OPERATION.ToJSONList(__array);
		}
		
		internal static GenericList<WELRANO_OPERATION> FromJSONList(Object __array) {
			JsonArray _list = (JsonArray)__array;
			GenericList<WELRANO_OPERATION> _result;
			if (_list == null) {
				_result = null;
			}
			else {
				// The list is pre-sized to the array length; each element must be a JsonObject,
				// and a null element becomes a null entry.
				_result = new GenericList<WELRANO_OPERATION>(_list.Count);
				foreach(Object _obj in _list) {
					_result.Add(WELRANO_OPERATION.FromJSON((JsonObject)_obj));
				}
			}
			return _result;
		}
		
		internal static JsonArray ToJSONList(GenericList<WELRANO_OPERATION> _list) {
			return ToJSONList(_list, false);
		}
		
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_OPERATION> _list) {
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_OPERATION> _list, bool __buildGraph) {
			return ToJSONList(_list, __buildGraph, true);
		}
		
		internal static JsonArray ToJSONList(GenericList<WELRANO_OPERATION> _list, bool __buildGraph, bool __includeBig) {
			JsonArray _result;
			if (_list == null) {
				_result = null;
			}
			else {
				// Null entries in the list become null JSON values, since ToJSON returns null for
				// a null object.
				_result = new JsonArray(_list.Count);
				foreach(WELRANO_OPERATION _obj in _list) {
					_result.Add(WELRANO_OPERATION.ToJSON(_obj, __buildGraph, __includeBig));
				}
			}
			return _result;
		}
	}

}
