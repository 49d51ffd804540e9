/*
 * Stores a pull-query record (username, remote id, partner parameter and a local long id) in a
 * local table, and converts it to and from JSON. Three flags (_isNew, _isDirty, _isDeleted) track
 * state: Bind, the write methods and _fromJSON set them, and Save reads them to choose between
 * Create and Update. Each read gets a CYVANIXDB read connection and each write gets a write
 * connection. Every path releases its connection in a finally block and wraps
 * System.Data.DataException in PersistenceException 21012. The file ends with a metadata class for
 * a sales-suggestion entity, which registers attribute and operation descriptors under fixed
 * numeric ids.
 */
using System;
using System.Data;
using com.sybase.afx.json;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
namespace CYVANIX.intrnl {
	using com.sybase.afx.db;
	
	
	public class WELRANO_REPORT_PRODUCT_RANKING_pull_pq : IClassWithMetaData {
		private string __username;
		
		private string __remoteId;
		
		private string __PARTNER_IDParam = JsonValue.GetNullableString("");
		
		/// <summary>
		/// Zero means no key has been assigned yet. _pk and Create both replace zero with
		/// LocalKeyGenerator.GenerateId(), so the first of them to run fixes the id.
		/// </summary>
		private long __id;
		
		/// <summary>
		/// Starts true, so Save inserts a freshly constructed object. It stays true until Bind,
		/// Create, Update, Delete, CopyFlags or _fromJSON sets it.
		/// </summary>
		protected bool _isNew = true;
		
		protected bool _isDirty;
		
		protected bool _isDeleted;
		
		/// <summary>
		/// One shared instance serves both GetClassMetaData and GetMetaData, so every object of
		/// this type reports the same metadata.
		/// </summary>
		private static WELRANO_REPORT_PRODUCT_RANKING_pull_pqMetaData META_DATA = new WELRANO_REPORT_PRODUCT_RANKING_pull_pqMetaData();
		
		/// <summary>
		/// Static and shared by all instances. GetCallbackHandler fills it with a
		/// DefaultCallbackHandler the first time it is read while still null.
		/// </summary>
		private static ICallbackHandler _callbackHandler;
		
		public ClassMetaData GetClassMetaData() {
			return META_DATA;
		}
		
		public static EntityMetaData GetMetaData() {
			return META_DATA;
		}
		
		public static EntityClass GetMetaClass() {
			return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}
		
		public string Username {
			get {
				return __username;
			}
			set {
				// Strings compare by value here. Assigning an equal value leaves the flag alone,
				// and a different value sets it. No setter ever clears it; only Bind, Create,
				// Update or the IsDirty setter do.
				if ((__username != value)) {
					_isDirty = true;
				}
				__username = value;
			}
		}
		
		public string RemoteId {
			get {
				return __remoteId;
			}
			set {
				if ((__remoteId != value)) {
					_isDirty = true;
				}
				__remoteId = value;
			}
		}
		
		public string PARTNER_IDParam {
			get {
				return __PARTNER_IDParam;
			}
			set {
				if ((__PARTNER_IDParam != value)) {
					_isDirty = true;
				}
				__PARTNER_IDParam = value;
			}
		}
		
		public long Id {
			get {
				return __id;
			}
			set {
				if ((__id != value)) {
					_isDirty = true;
				}
				__id = value;
			}
		}
		
		public WELRANO_REPORT_PRODUCT_RANKING_pull_pq() {
			_init();
		}
		
		protected void _init() {
		}
		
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
		/// The result is never null because it wraps a long. Calling this on an unsaved object
		/// assigns its id as a side effect, so Equals, GetHashCode and Merge can all give a new
		/// object its key.
		/// </summary>
		public Nullable<System.Int64> _pk() {
			if ((__id == 0)) {
				__id = LocalKeyGenerator.GenerateId();
			}
			return __id;
		}
		
		public string KeyToString() {
			return Convert.ToString(__id);
		}
		
		/// <summary>
		/// Both _pk calls return values, so the HasValue test passes and two objects compare equal
		/// exactly when their ids match. Comparing two new objects gives each a fresh id, so they
		/// come out unequal.
		/// </summary>
		public override bool Equals(object that) {
			WELRANO_REPORT_PRODUCT_RANKING_pull_pq o = (that as WELRANO_REPORT_PRODUCT_RANKING_pull_pq);
			if ((o == null)) {
				return false;
			}
			System.Nullable<System.Int64> a = this._pk();
			System.Nullable<System.Int64> b = o._pk();
			if ((!(a.HasValue 
						&& b.HasValue))) {
				return false;
			}
			return a.Equals(b);
		}
		
		/// <summary>
		/// Hashes the same id that Equals compares. If _pk throws, it falls back to the raw field.
		/// </summary>
		public override int GetHashCode() {
			try {
				System.Nullable<System.Int64> c = this._pk();
				return c.GetHashCode();
			}
			catch (Exception) {
				return __id.GetHashCode();
			}
		}
		
		/// <summary>
		/// Copies only the three data columns. The id and the state flags come from CopyFlags, so
		/// callers such as Refresh and Merge run both.
		/// </summary>
		public void CopyAll(WELRANO_REPORT_PRODUCT_RANKING_pull_pq entity) {
			__username = entity.__username;
			__remoteId = entity.__remoteId;
			__PARTNER_IDParam = entity.__PARTNER_IDParam;
		}
		
		public void CopyFlags(WELRANO_REPORT_PRODUCT_RANKING_pull_pq entity) {
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			__id = entity.Id;
		}
		
		public static void RegisterCallbackHandler(ICallbackHandler handler) {
			_callbackHandler = handler;
		}
		
		public static ICallbackHandler GetCallbackHandler() {
			if ((_callbackHandler == null)) {
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}
		
		/// <summary>
		/// New objects have no row and are left untouched. For others, Load throws
		/// ObjectNotFoundException 22400 if the row is gone. Otherwise local edits are overwritten
		/// by the stored values and the object ends clean and not new.
		/// </summary>
		public void Refresh() {
			if ((!_isNew)) {
				WELRANO_REPORT_PRODUCT_RANKING_pull_pq c = WELRANO_REPORT_PRODUCT_RANKING_pull_pq.Load(this._pk());
				this.CopyAll(c);
				this.CopyFlags(c);
				_isNew = false;
				_isDirty = false;
			}
		}
		
		/// <summary>
		/// Binds the id to the single placeholder and reads every returned row. The last row read
		/// wins, and the result is null when none match. The connection is released in finally
		/// whether the query succeeds or throws.
		/// </summary>
		private static WELRANO_REPORT_PRODUCT_RANKING_pull_pq _find(long id, string sql, bool findOs, bool findNonPending) {
			ConnectionWrapper __c = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs_ = null;
			int rows_ = 0;
			try {
				WELRANO_REPORT_PRODUCT_RANKING_pull_pq c = null;
				using (IDbCommand _cmd = CommandUtil.CreateCommand(__c, sql)) {
					CommandUtil.SetLong(__c.GetConnectionProfile(), _cmd, "id", id);
					using (rs_ = _cmd.ExecuteReader()) {
						ConnectionProfile profile = __c.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs_)) {
							c = new WELRANO_REPORT_PRODUCT_RANKING_pull_pq();
							c.Bind(profile, rs_);
							rows_ = (rows_ + 1);
						}
						if ((rs_ != null)) {
							ReaderUtil.Close(profile, rs_, rows_);
						}
					}
				}
				return c;
			}
			catch (System.Data.DataException wrappee) {
				throw new PersistenceException(21012, wrappee.ToString(), wrappee);
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// The selected column order (username, remoteId, PARTNER_IDParam, id) must match the
		/// ordinals 0 to 3 that Bind reads.
		/// </summary>
		public static WELRANO_REPORT_PRODUCT_RANKING_pull_pq Find(long id) {
			return _find(id, "select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_report_p" +
					"roduct_ranking_pull_pq where \"id\"=?", false, false);
		}
		
		/// <summary>
		/// Marks the loaded object as stored and unchanged, so calling Save right after a find does
		/// nothing.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs) {
			__username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
			__remoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
			__PARTNER_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 2);
			__id = ReaderUtil.GetLong(profile, rs, "id", 3);
			_isNew = false;
			_isDirty = false;
		}
		
		/// <summary>
		/// Same lookup as Find, but a missing row raises ObjectNotFoundException 22400 instead of
		/// returning null.
		/// </summary>
		public static WELRANO_REPORT_PRODUCT_RANKING_pull_pq Load(long id) {
			WELRANO_REPORT_PRODUCT_RANKING_pull_pq theObject = WELRANO_REPORT_PRODUCT_RANKING_pull_pq.Find(id);
			if ((theObject == null)) {
				throw new ObjectNotFoundException(22400);
			}
			return theObject;
		}
		
		/// <summary>
		/// Reading .Value on a null Nullable throws InvalidOperationException, so a null id fails
		/// before any query runs.
		/// </summary>
		public static WELRANO_REPORT_PRODUCT_RANKING_pull_pq Find(Nullable<System.Int64> _id) {
			System.Nullable<System.Int64> a = _id;
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.Find(a.Value);
		}
		
		public static WELRANO_REPORT_PRODUCT_RANKING_pull_pq Load(Nullable<System.Int64> _id) {
			System.Nullable<System.Int64> a = _id;
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.Load(a.Value);
		}
		
		/// <summary>
		/// The deleted flag is not consulted. A new object is inserted, a changed stored object is
		/// updated, and a clean one causes no database work.
		/// </summary>
		public void Save() {
			if (_isNew) {
				Create();
				return;
			}
			if (_isDirty) {
				Update();
				return;
			}
		}
		
		/// <summary>
		/// Merge inserts when no row has the entity's key and otherwise overwrites it; a deleted
		/// entity with no row is not recreated.
		/// </summary>
		public static WELRANO_REPORT_PRODUCT_RANKING_pull_pq Merge(WELRANO_REPORT_PRODUCT_RANKING_pull_pq entity) {
			// Worked case: an entity with id 0 gets a generated id from _pk, Find returns null,
			// and the copy ends up new (unless the entity is deleted), so Save inserts it. When a
			// row exists, the copy is forced dirty, so Save updates it even if the entity was
			// clean.
			WELRANO_REPORT_PRODUCT_RANKING_pull_pq o = WELRANO_REPORT_PRODUCT_RANKING_pull_pq.Find(entity._pk());
			bool found = o != null;
			if ((o == null)) {
				o = new WELRANO_REPORT_PRODUCT_RANKING_pull_pq();
			}
			o.CopyAll(entity);
			o.CopyFlags(entity);
			o._isNew = !found && !entity._isDeleted;
			if (found) o._isDirty = true;
			o.Save();
			return o;
		}
		
		/// <summary>
		/// Parameters are added in the same order as the four placeholders in the insert text, with
		/// the id last.
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_REPORT_PRODUCT_RANKING_pull_pq __theObject) {
			using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, sql)) {
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "username", __theObject.Username);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "remoteId", __theObject.RemoteId);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "id", __theObject.Id);
				_cmd.ExecuteNonQuery();
			}
		}
		
		/// <summary>
		/// The id is generated before the insert when still zero, so the stored row never carries
		/// key 0 from this path. The flags are cleared only after the insert succeeds, so a failed
		/// insert leaves the object new.
		/// </summary>
		public void Create() {
			ConnectionWrapper c = CYVANIXDB.AcquireDBWriteConnection();
			try {
				if ((__id == 0)) {
					__id = LocalKeyGenerator.GenerateId();
				}
				System.String sql_ = "insert cyvanix_1_5_0_0_welrano_report_product_ranking_pull_pq (\"username\",\"remoteId\"" +
					",\"PARTNER_IDParam\",\"id\") values (?,?,?,?)";
				CreateBySQL(c, sql_, this);
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
			}
			catch (PersistenceException) {
				throw;
			}
			catch (System.Data.DataException wrappee) {
				throw new PersistenceException(21012, wrappee.ToString(), wrappee);
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// Deletes by the current Id, then marks the object as not new and deleted. The dirty flag
		/// keeps its value.
		/// </summary>
		public void Delete() {
			ConnectionWrapper c = CYVANIXDB.AcquireDBWriteConnection();
			try {
				using (IDbCommand _cmd = CommandUtil.CreateCommand(c, "delete cyvanix_1_5_0_0_welrano_report_product_ranking_pull" +
							"_pq where \"id\"=?")) {
					CommandUtil.SetLong(c.GetConnectionProfile(), _cmd, "id", this.Id);
					_cmd.ExecuteNonQuery();
				}
				_isNew = false;
				_isDeleted = true;
			}
			catch (System.Data.DataException wrappee) {
				throw new PersistenceException(21012, wrappee.ToString(), wrappee);
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// Writes all three data columns, whichever of them changed, to the row matching Id. The
		/// flags are reset only after the statement runs without error.
		/// </summary>
		public void Update() {
			ConnectionWrapper c = CYVANIXDB.AcquireDBWriteConnection();
			try {
				using (IDbCommand _cmd = CommandUtil.CreateCommand(c, "update cyvanix_1_5_0_0_welrano_report_product_ranking_pull_" +
							"pq set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where \"id\"=?")) {
					CommandUtil.SetNullableString(c.GetConnectionProfile(), _cmd, "username", this.Username);
					CommandUtil.SetNullableString(c.GetConnectionProfile(), _cmd, "remoteId", this.RemoteId);
					CommandUtil.SetNullableString(c.GetConnectionProfile(), _cmd, "PARTNER_IDParam", this.PARTNER_IDParam);
					CommandUtil.SetLong(c.GetConnectionProfile(), _cmd, "id", this.Id);
					_cmd.ExecuteNonQuery();
				}
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
			}
			catch (System.Data.DataException wrappee) {
				throw new PersistenceException(21012, wrappee.ToString(), wrappee);
			}
			finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// This entity belongs to the synchronization group named "unsubscribe".
		/// </summary>
		public static ISynchronizationGroup GetSynchronizationGroup() {
			return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
		}
		
		/// <summary>
		/// The query's START AT clause counts rows from 1, so a zero-based skip is shifted by one.
		/// Example: skip 0, take 10 builds "select top 10 start at 1  s."username",… from … s",
		/// which returns up to the first ten rows.
		/// </summary>
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> FindAll(int skip, int take) {
			skip = (skip + 1);
			GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> result = new GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq>();
			IDataReader rs_ = null;
			int rows_ = 0;
			ConnectionWrapper __c = null;
			try {
				__c = CYVANIXDB.AcquireDBReadConnection();
				System.String sql = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_report_" +
					"product_ranking_pull_pq\" s";
				sql = (("select top " 
							+ (take + (" start at " 
								+ (skip + (" " + sql))))));
				using (IDbCommand _cmd = CommandUtil.CreateCommand(__c, sql)) {
					using (rs_ = _cmd.ExecuteReader()) {
						ConnectionProfile profile = __c.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs_)) {
							WELRANO_REPORT_PRODUCT_RANKING_pull_pq c = new WELRANO_REPORT_PRODUCT_RANKING_pull_pq();
							c.Bind(profile, rs_);
							rows_ = (rows_ + 1);
							result.Add(c);
						}
						if ((rs_ != null)) {
							ReaderUtil.Close(profile, rs_, rows_);
						}
					}
				}
				// By this point every row has been bound and added. An empty table gives an empty
				// list, not null.
				sql = null;
			}
			catch (System.Data.DataException wrappee) {
				throw new PersistenceException(21012, wrappee.ToString(), wrappee);
			}
			finally {
				// If acquiring the connection itself throws, __c stays null and no release is
				// attempted.
				if ((__c != null)) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return result;
		}
		
		/// <summary>
		/// Starts at the first row and caps the result at 1,000,000 rows.
		/// </summary>
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> FindAll() {
			return FindAll(0, 1000000);
		}
		
		/// <summary>
		/// Finds one record by username and partner parameter, treating a null partner as matching
		/// a null column. The connection handling matches FindAll. If several rows match, the last
		/// one read is returned; if none match, the result is null.
		/// </summary>
		public static WELRANO_REPORT_PRODUCT_RANKING_pull_pq FindSub(string _username, string PARTNER_ID) {
			WELRANO_REPORT_PRODUCT_RANKING_pull_pq result = null;
			IDataReader rs_ = null;
			int rows_ = 0;
			ConnectionWrapper __c = null;
			try {
				__c = CYVANIXDB.AcquireDBReadConnection();
				// A plain equality test never matches NULL. The second branch therefore casts the
				// same parameter and checks it for NULL, so a null PARTNER_ID selects rows whose
				// column is NULL.
				System.String sql = "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0" +
					"_welrano_report_product_ranking_pull_pq\" s where s.\"username\" =? and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTN" +
					"ER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
				using (IDbCommand _cmd = CommandUtil.CreateCommand(__c, sql)) {
					CommandUtil.SetNullableString(__c.GetConnectionProfile(), _cmd, "_username", _username);
					// The partner value is bound twice because the SQL uses it in two
					// placeholders. Binding follows placeholder order: username, partner, partner.
					CommandUtil.SetNullableString(__c.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
					CommandUtil.SetNullableString(__c.GetConnectionProfile(), _cmd, "PARTNER_ID", PARTNER_ID);
					using (rs_ = _cmd.ExecuteReader()) {
						ConnectionProfile profile = __c.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs_)) {
							WELRANO_REPORT_PRODUCT_RANKING_pull_pq c = new WELRANO_REPORT_PRODUCT_RANKING_pull_pq();
							c.Bind(profile, rs_);
							rows_ = (rows_ + 1);
							result = c;
						}
						if ((rs_ != null)) {
							ReaderUtil.Close(profile, rs_, rows_);
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException wrappee) {
				throw new PersistenceException(21012, wrappee.ToString(), wrappee);
			}
			finally {
				if ((__c != null)) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return result;
		}
		
		public GenericList<ILogRecord> GetLogRecords() {
			// Log records are looked up by the entity name and the decimal string of the id.
			return LogRecordImpl.FindByEntity("WELRANO_REPORT_PRODUCT_RANKING_pull_pq", this.KeyToString());
		}
		
		public static WELRANO_REPORT_PRODUCT_RANKING_pull_pq __fromJSON(object _json) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FromJSON(_json);
		}
		
		/// <summary>
		/// A null input gives null. Anything that is not a JsonObject fails the cast with
		/// InvalidCastException.
		/// </summary>
		internal static WELRANO_REPORT_PRODUCT_RANKING_pull_pq FromJSON(object _json) {
			if ((_json == null)) {
				return null;
			}
			WELRANO_REPORT_PRODUCT_RANKING_pull_pq o = new WELRANO_REPORT_PRODUCT_RANKING_pull_pq();
			o._fromJSON(((JsonObject)(_json)));
			return o;
		}
		
		internal void _fromJSON(JsonObject _json) {
			__username = _json.GetNullableString("username");
			__remoteId = _json.GetNullableString("remoteId");
			__PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
			__id = _json.GetLong("id");
			// The op letter restores the flags: 'C' new, 'U' dirty, 'D' deleted. Any other letter,
			// including the 'N' that _toJSON writes for clean objects, leaves all three false.
			char op_ = _json.GetChar("_op");
			_isNew = (op_ == 'C');
			_isDirty = (op_ == 'U');
			_isDeleted = (op_ == 'D');
		}
		
		public static JsonObject __toJSON(WELRANO_REPORT_PRODUCT_RANKING_pull_pq _object) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSON(_object);
		}
		
		/// <summary>
		/// Passing false routes through ToJSONWithoutBigAttribute, which still includes user
		/// attributes. Either way the output of _toJSON is the same for this type.
		/// </summary>
		public static JsonObject __toJSON(WELRANO_REPORT_PRODUCT_RANKING_pull_pq _object, bool _includeBigAttribute) {
			if ((_includeBigAttribute == true)) {
				return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSON(_object);
			}
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSONWithoutBigAttribute(_object);
		}
		
		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_PRODUCT_RANKING_pull_pq _object) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSON(_object, false, false, false);
		}
		
		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_PRODUCT_RANKING_pull_pq _object) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSON(_object, false, false, true);
		}
		
		/// <summary>
		/// Defaults to no graph, with big attributes and user attributes included. The overloads
		/// below fill in whichever switches the caller leaves out.
		/// </summary>
		internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKING_pull_pq _object) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSON(_object, false, true, true);
		}
		
		internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKING_pull_pq _object, bool __buildGraph) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSON(_object, __buildGraph, true, true);
		}
		
		internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKING_pull_pq _object, bool __buildGraph, bool _includeBigAttribute) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		
		/// <summary>
		/// A null object serializes to null rather than to an empty JsonObject.
		/// </summary>
		internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKING_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			if ((_object == null)) {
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
		/// The op letter is chosen by priority: new wins over deleted, and deleted over dirty; an
		/// object in none of these states is sent as N. The graph, big-attribute, user-attribute
		/// and old-JSON switches do not change the output of this type.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			JsonObject result = new JsonObject();
			char op = 'N';
			if (IsNew) {
				op = 'C';
			}
			else if (IsDeleted) {
				op = 'D';
			}
			else if (IsDirty) {
				op = 'U';
			}
			result.Put("_op", op);
			result.Put("username", this.Username);
			result.Put("remoteId", this.RemoteId);
			result.Put("PARTNER_IDParam", this.PARTNER_IDParam);
			result.Put("id", this.Id);
			return result;
		}
		
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> __fromJSONList(object __array) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FromJSONList(__array);
		}
		
		public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> __array) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSONList(__array);
		}
		
		/// <summary>
		/// A null array gives a null list. Each element is cast to JsonObject, and a null element
		/// becomes a null entry, because FromJSON returns null for it.
		/// </summary>
		internal static GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> FromJSONList(object __array) {
			JsonArray j = ((JsonArray)(__array));
			GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> result;
			if ((j == null)) {
				result = null;
			}
			else {
				result = new GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq>(j.Count);
				foreach (object __item in j) {
					result.Add(WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FromJSON(((JsonObject)(__item))));
				}
			}
			return result;
		}
		
		internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> _list) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSONList(_list, false);
		}
		
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> _list) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSONList(_list, false, false);
		}
		
		internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> _list, bool __buildGraph) {
			return WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSONList(_list, __buildGraph, true);
		}
		
		/// <summary>
		/// A null list gives null. Each item goes through ToJSON with user attributes included, and
		/// a null item becomes a null array entry.
		/// </summary>
		internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKING_pull_pq> _list, bool __buildGraph, bool __includeBig) {
			JsonArray result;
			if ((_list == null)) {
				result = null;
			}
			else {
				result = new JsonArray(_list.Count);
				foreach (WELRANO_REPORT_PRODUCT_RANKING_pull_pq _item in _list) {
					result.Add(WELRANO_REPORT_PRODUCT_RANKING_pull_pq.ToJSON(_item, __buildGraph, __includeBig));
				}
			}
			return result;
		}
	}
    /// <summary>
    /// Describes a sales-suggestion entity to the persistence runtime: its id, attributes,
    /// operations, name, table and synchronization group.
    /// </summary>
    public class WELRANO_SALES_SUGGESTIONMetaData : EntityMetaData {
		
		public WELRANO_SALES_SUGGESTIONMetaData()  {
			_init();
		}
		
		/// <summary>
		/// The empty lists and maps are installed before anything is added. Each map is initialized
		/// only after its list is complete: the attribute map after the last attribute, the
		/// operation map after the last operation.
		/// </summary>
		protected void _init() {
			SetId(94);
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());
			// Each attribute gets an index from 0 to 8, a name, a type and a length. Strings carry
			// their length (10 for PARTNER_ID, 4 for SALES_ORGANIZATION_ID), and date, decimal and
			// long types use -1.
			AddAttributeWithParams(0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"");
			AddAttributeWithParams(1, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"b\"");
			AddAttributeWithParams(2, "PERIOD", "date", -1, false, false, false, false, false, false, "\"c\"");
			AddAttributeWithParams(3, "SALES_SUGGESTION", "decimal", -1, false, false, false, false, false, false, "\"d\"");
			AddAttributeWithParams(4, "BILLING_SUGGESTION", "decimal", -1, false, false, false, false, false, false, "\"e\"");
			AddAttributeWithParams(5, "BRAND_ID", "string", 4, false, false, false, false, false, false, "\"f\"");
			AddAttributeWithParams(6, "BRAND_DESC", "string", 30, false, false, false, false, false, false, "\"g\"");
			AddAttributeWithParams(7, "BUSINESS_SECTOR_ID", "string", 2, false, false, false, false, false, false, "\"h\"");
			// surrogateKey is the only attribute registered with its second boolean flag set to
			// true.
			AddAttributeWithParams(8, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"i\"");
			InitAttributeMapFromAttributes();
			// The single-column finders take one parameter each, and their return type ends in
			// '*'.
			AddOperationWithParams(8255, "findAll", "WELRANO_SALES_SUGGESTION*", true);
			OperationMetaData op = AddOperationWithParams(8257, "findByPARTNER_ID", "WELRANO_SALES_SUGGESTION*", true);
			AddParameterForOperation(op, "PARTNER_ID", "string");
			op = AddOperationWithParams(8260, "findBySALES_ORGANIZATION_ID", "WELRANO_SALES_SUGGESTION*", true);
			AddParameterForOperation(op, "SALES_ORGANIZATION_ID", "string");
			op = AddOperationWithParams(8263, "findByPERIOD", "WELRANO_SALES_SUGGESTION*", true);
			AddParameterForOperation(op, "PERIOD", "date");
			op = AddOperationWithParams(8266, "findByBRAND_ID", "WELRANO_SALES_SUGGESTION*", true);
			AddParameterForOperation(op, "BRAND_ID", "string");
			op = AddOperationWithParams(8269, "findByBUSINESS_SECTOR_ID", "WELRANO_SALES_SUGGESTION*", true);
			AddParameterForOperation(op, "BUSINESS_SECTOR_ID", "string");
			// Unlike the other finders, this one's return type has no '*'. It takes five
			// parameters, from PARTNER_ID through BUSINESS_SECTOR_ID.
			op = AddOperationWithParams(8272, "findByPrimaryKey", "WELRANO_SALES_SUGGESTION", true);
			AddParameterForOperation(op, "PARTNER_ID", "string");
			AddParameterForOperation(op, "SALES_ORGANIZATION_ID", "string");
			AddParameterForOperation(op, "PERIOD", "date");
			AddParameterForOperation(op, "BRAND_ID", "string");
			AddParameterForOperation(op, "BUSINESS_SECTOR_ID", "string");
			// Takes the same parameters as findByPrimaryKey except BUSINESS_SECTOR_ID, and its
			// return type ends in '*'.
			op = AddOperationWithParams(8279, "findByPARTNER_SALES_PERIOD_BRAND", "WELRANO_SALES_SUGGESTION*", true);
			AddParameterForOperation(op, "PARTNER_ID", "string");
			AddParameterForOperation(op, "SALES_ORGANIZATION_ID", "string");
			AddParameterForOperation(op, "PERIOD", "date");
			AddParameterForOperation(op, "BRAND_ID", "string");
			// These five are registered with a final argument of false, where the finder and query
			// operations use true.
			AddOperationWithParams(14459, "isNew", "boolean", false);
			AddOperationWithParams(14460, "isDirty", "boolean", false);
			AddOperationWithParams(14461, "isDeleted", "boolean", false);
			AddOperationWithParams(14462, "refresh", "void", false);
			AddOperationWithParams(14463, "_pk", "long?", false);
			// findWithQuery and getSize each take a Sybase.Persistence.Query parameter.
			op = AddOperationWithParams(14464, "findWithQuery", "WELRANO_SALES_SUGGESTION*", true);
			AddParameterForOperation(op, "query", "Sybase.Persistence.Query");
			op = AddOperationWithParams(14466, "getSize", "int", true);
			AddParameterForOperation(op, "query", "Sybase.Persistence.Query");
			InitOperationMapFromOperations();
			SetName("WELRANO_SALES_SUGGESTION");
			// The table name is stored with its double quotes included.
			SetTable("\"cyvanix_1_5_0_0_welrano_sales_suggestion\"");
			SetSynchronizationGroup("SyncSalesSuggestion");
		}
	}
}
