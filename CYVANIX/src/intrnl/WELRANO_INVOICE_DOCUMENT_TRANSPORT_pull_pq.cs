/*
 * Holds one row of the table cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq: a
 * username, a remote id, two parameter strings and a long id. In-memory new, dirty and deleted
 * flags decide what persistence does. Setters raise the dirty flag. Save then inserts new objects
 * through Create or rewrites dirty ones through Update. Each of these takes a write connection
 * from CYVANIXDB, releases it in finally, and wraps a DataException as PersistenceException 21012.
 * Reads (Find, FindAll, FindSub) use a read connection and Bind, which fills the fields from a
 * reader row and clears the new and dirty flags. JSON conversion turns the flags into a one-letter
 * _op code and back, and the id is assigned lazily from LocalKeyGenerator while it is still 0.
 */
using System;
using System.Data;
using Sybase.Reflection;
using Sybase.Collections;
using Sybase.Persistence;
using com.sybase.afx.json;
using com.sybase.afx.db;

namespace CYVANIX.intrnl
{
	public partial class WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq : IClassWithMetaData
	{
		/// <summary>
		/// A single metadata instance is shared by every object of the class. GetClassMetaData and
		/// GetMetaData return it, and GetMetaClass wraps it.
		/// </summary>
		private static WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pqMetaData META_DATA = new WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pqMetaData();

		private System.String __username;

		private System.String __remoteId;

		private System.String __TYPE_SYNCParam = (System.String)JsonValue.GetNullableString("");

		private System.String __PARTNER_IDParam = (System.String)JsonValue.GetNullableString("");

		private System.Int64 __id;

		/// <summary>
		/// Starts true, so Save inserts a freshly constructed object. Bind, Create, Update, Delete
		/// and _fromJSON reset it.
		/// </summary>
		protected System.Boolean _isNew = true;

		protected System.Boolean _isDirty;

		protected System.Boolean _isDeleted;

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
			return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		public System.String Username
		{
			get
			{
				return __username;
			}
			// The flag is raised only when the value changes (string != compares content). It
			// stays raised until Bind, Create, Update or Refresh clears it. The other setters
			// follow the same rule.
			set
			{
				if (__username != value)
				{
					_isDirty = true;
				}
				__username = value;
			}
		}

		public System.String RemoteId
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

		public System.String TYPE_SYNCParam
		{
			get
			{
				return __TYPE_SYNCParam;
			}
			set
			{
				if (__TYPE_SYNCParam != value)
				{
					_isDirty = true;
				}
				__TYPE_SYNCParam = value;
			}
		}

		public System.String PARTNER_IDParam
		{
			get
			{
				return __PARTNER_IDParam;
			}
			set
			{
				if (__PARTNER_IDParam != value)
				{
					_isDirty = true;
				}
				__PARTNER_IDParam = value;
			}
		}

		public System.Int64 Id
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

		public WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq()
		{
			_init();
		}

		protected void _init()
		{
		}

		/// <summary>
		/// The public setter lets callers force an Update on the next Save, or prevent one.
		/// </summary>
		public bool IsDirty
		{
			get { return _isDirty; }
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
		/// Assigns a local key the first time it is called while the id is still 0. Any call,
		/// including those made through Equals, GetHashCode and Merge, therefore fixes the id of an
		/// unsaved object. The result is never null.
		/// </summary>
		public System.Int64? _pk()
		{
			if (__id == 0)
			{
				__id = LocalKeyGenerator.GenerateId();
			}
			return __id;
		}

		/// <summary>
		/// Reads the field directly, so an object whose id was never assigned yields "0" rather
		/// than a generated key.
		/// </summary>
		public System.String KeyToString()
		{
			return System.Convert.ToString(__id);
		}

		/// <summary>
		/// Identity is the key alone, so two objects with the same id are equal whatever their
		/// other fields hold. Two fresh objects each receive a generated id first and are then
		/// compared by those ids.
		/// </summary>
		public override System.Boolean Equals(System.Object that)
		{
			WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq anEntity = that as WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq;
			if (anEntity == null)
			{
				return false;
			}
			System.Int64? thisId = _pk();
			System.Int64? thatId = anEntity._pk();
			if(!thisId.HasValue || !thatId.HasValue)
			{
				return false;
			}
			return thisId.Equals(thatId);
		}

		public override System.Int32 GetHashCode()
		{
			// Falls back to the raw field if key generation throws.
			try
			{
				System.Int64? thisId = _pk();
				return thisId.GetHashCode();
			}
			catch (System.Exception)
			{
				return __id.GetHashCode();
			}
		}

		/// <summary>
		/// Copies only the four value fields. The id and the flags travel through CopyFlags, so
		/// both methods are called together when one object should mirror another.
		/// </summary>
		public void CopyAll(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq entity)
		{
			__username = entity.__username;
			__remoteId = entity.__remoteId;
			__TYPE_SYNCParam = entity.__TYPE_SYNCParam;
			__PARTNER_IDParam = entity.__PARTNER_IDParam;
		}

		public void CopyFlags(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			__id = entity.Id;
		}

		/// <summary>
		/// Shared by the whole class, not held per object. GetCallbackHandler installs a
		/// DefaultCallbackHandler on first use if none was registered.
		/// </summary>
		private static ICallbackHandler _callbackHandler;

		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}

		/// <summary>
		/// Only objects already stored are reloaded, and Load throws ObjectNotFoundException if the
		/// row has gone. Afterwards any local edits are discarded, and the flags read as not new
		/// and not dirty.
		/// </summary>
		public void Refresh()
		{
			if (!_isNew)
			{
				WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq aNewerVersion = WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq.Load(_pk());
				CopyAll(aNewerVersion);
				CopyFlags(aNewerVersion);
				_isNew = false;
				_isDirty = false;
			}
		}

		/// <summary>
		/// Runs a select by id on a read connection. If several rows come back, each is bound in
		/// turn and the last one is returned; if none come back, the result is null. Data errors
		/// surface as PersistenceException 21012, and the connection is released on every path.
		/// </summary>
		private static WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _find(System.Int64 id, System.String sql, bool findOs, bool findNonPending)
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader _rd = null;
			int _cnt = 0;
			try
			{
				WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq theObject = null;
				using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, sql))
				{
					CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", id);
					using (_rd = _stmt.ExecuteReader())
					{
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, _rd))
						{
							theObject = new WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq();
							theObject.Bind(profile, _rd);
							_cnt++;
						}
						if (_rd != null)
						{
							// The number of rows read is passed to ReaderUtil when the reader is
							// closed.
							ReaderUtil.Close(profile, _rd, _cnt);
						}
						if(_stmt != null) _stmt.Dispose();
					}
				}
				return theObject;
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Returns null for an unknown id. Load is the variant that throws instead.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq Find(System.Int64 id)
		{
			return _find(id, "select \"username\",\"remoteId\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq where \"id\"=?", false, false);
		}

		/// <summary>
		/// Columns are read by name together with an ordinal that follows the select-list order
		/// used in Find, FindAll and FindSub. A bound object counts as stored and unchanged.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			this.__username = (System.String)ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
			this.__remoteId = (System.String)ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
			this.__TYPE_SYNCParam = (System.String)ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNCParam", 2);
			this.__PARTNER_IDParam = (System.String)ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 3);
			this.__id = (System.Int64)ReaderUtil.GetLong(profile, rs, "id", 4);
			_isNew = false;
			_isDirty = false;
		}

		public static WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq Load(System.Int64 id)
		{
			WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq the = Find(id);
			if (the == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			return the;
		}

		/// <summary>
		/// Unwraps the key with .Value, so a null key throws InvalidOperationException before any
		/// query runs.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq Find(System.Int64? _id) { return Find(_id.Value); }
		public static WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq Load(System.Int64? _id) { return Load(_id.Value); }

		/// <summary>
		/// A stored object that is not dirty is left alone, so Save straight after Bind writes
		/// nothing until a setter changes a value.
		/// </summary>
		public void Save()
		{
			if (_isNew)
			{
				Create();
			}
			else
			{
				if(IsDirty)
				{
					Update();
				}
			}
		}

		/// <summary>
		/// Upserts by key, and entity._pk() may first assign an id to the incoming object. The copy
		/// is marked new only when no row exists and the entity is not a deletion; it is forced
		/// dirty when a row exists, so Save then inserts or updates. Example: a 'D' entity from
		/// JSON with no stored row ends up with _isNew false and _isDirty false, so Save writes
		/// nothing.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq Merge(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq entity)
		{
			WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq existingEntity = Find(entity._pk());
			bool found = existingEntity != null;
			if (existingEntity == null)
			{
				existingEntity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq();
			}
			existingEntity.CopyAll(entity);
			existingEntity.CopyFlags(entity);
			existingEntity._isNew = !found && !entity._isDeleted;
			if (found) existingEntity._isDirty = true;
			existingEntity.Save();
			return existingEntity;
		}

		/// <summary>
		/// Parameters are positional, so they are bound in the same order as the column list of the
		/// insert statement. Reordering one without the other would shift values into the wrong
		/// columns.
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, System.String sql, WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq __theObject)
		{
			using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, sql))
			{
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "username", __theObject.Username);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "remoteId", __theObject.RemoteId);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNCParam", __theObject.TYPE_SYNCParam);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", __theObject.Id);
				_stmt.ExecuteNonQuery();
				_stmt.Dispose();
			}
		}

		public void Create()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				// Applies the same lazy key rule as _pk, so an object keeps any id it was already
				// given through Equals or GetHashCode.
				if (__id == 0)
				{
					__id = LocalKeyGenerator.GenerateId();
				}
				CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq (\"username\",\"remoteId\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?,?)", this);
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
			}
			catch (PersistenceException)
			{
				// A PersistenceException from lower layers is rethrown untouched. Only a
				// DataException is wrapped with code 21012.
				throw;
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Removes the row by Id and marks the object deleted and not new. The dirty flag keeps its
		/// current value.
		/// </summary>
		public void Delete()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq where \"id\"=?"))
				{
					CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", this.Id);
					_stmt.ExecuteNonQuery();
					_stmt.Dispose();
				}
				_isNew = false;
				_isDeleted = true;
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Writes the four value columns of the row with this Id, then resets all three flags.
		/// </summary>
		public void Update()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq set \"username\"=?,\"remoteId\"=?,\"TYPE_SYNCParam\"=?,\"PARTNER_IDParam\"=? where \"id\"=?"))
				{
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "username", this.Username);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "remoteId", this.RemoteId);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "TYPE_SYNCParam", this.TYPE_SYNCParam);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "PARTNER_IDParam", this.PARTNER_IDParam);
					CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", this.Id);
					_stmt.ExecuteNonQuery();
					_stmt.Dispose();
				}
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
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

		/// <summary>
		/// Pages through the whole table: skip is the number of rows to pass over, counted from 0,
		/// and take caps the page size. Example: skip 20 and take 10 become "select top 10 start at
		/// 21 ...", which yields rows 21 through 30.
		/// </summary>
		public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> FindAll(int skip, int take)
		{
			// skip is 0-indexed, but SQL is 1-indexed
			skip++;
			GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> _result = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq>();
			IDataReader _rd = null;
			int _cnt = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string sql = " s.\"username\",s.\"remoteId\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq\" s";
				// Both values are ints, so only digits and a sign can reach the SQL text.
				sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
				using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, sql))
				{
					using (_rd = _stmt.ExecuteReader())
					{
						ConnectionProfile profile = _conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, _rd))
						{
							WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq theObject = new WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq();
							theObject.Bind(profile, _rd);
							_cnt++;
							_result.Add(theObject);
						}
						if (_rd != null)
						{
							ReaderUtil.Close(profile, _rd, _cnt);
						}
						if(_stmt != null) _stmt.Dispose();
					}
				}
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				// _conn stays null if acquiring the read connection threw, and in that case
				// nothing is released.
				if (_conn != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> FindAll()
		{
			// Returns at most 1000000 rows, starting at the first.
			return FindAll(0, 1000000);
		}

		/// <summary>
		/// Matches username exactly and compares the two parameter columns in a null-aware way. A
		/// null argument matches rows whose column is null, and a non-null argument matches equal
		/// values. A null username matches no row under SQL comparison. With several matches the
		/// last row read is returned, or null if there are none.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq FindSub(System.String _username, System.String TYPE_SYNC, System.String PARTNER_ID)
		{
			WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _result = null;
			IDataReader _rd = null;
			int _cnt = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string sql = "select s.\"username\",s.\"remoteId\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_invoice_document_transport_pull_pq\" s where s.\"username\" =? and ( s.\"TYPE_SYNCParam\"=? or (s.\"TYPE_SYNCParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL)) and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
				using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, sql))
				{
					ConnectionProfile profile = _conn.GetConnectionProfile();
					// Each nullable argument is bound twice because its placeholder appears twice
					// in the SQL, once in the equality test and once in the IS NULL test. The
					// binding order must follow the placeholder order.
					CommandUtil.SetNullableString(profile, _stmt, "_username", _username);
					CommandUtil.SetNullableString(profile, _stmt, "TYPE_SYNC", TYPE_SYNC);
					CommandUtil.SetNullableString(profile, _stmt, "TYPE_SYNC", TYPE_SYNC);
					CommandUtil.SetNullableString(profile, _stmt, "PARTNER_ID", PARTNER_ID);
					CommandUtil.SetNullableString(profile, _stmt, "PARTNER_ID", PARTNER_ID);

					using (_rd = _stmt.ExecuteReader())
					{
						while (ReaderUtil.Read(profile, _rd))
						{
							WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq theObject = new WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq();
							theObject.Bind(profile, _rd);
							_cnt++;
							_result = theObject;
						}
						if (_rd != null)
						{
							ReaderUtil.Close(profile, _rd, _cnt);
						}
						if(_stmt != null) _stmt.Dispose();
					}
				}
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if (_conn != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Looks records up by the entity name and by the decimal id string from KeyToString.
		/// </summary>
		public GenericList<ILogRecord> GetLogRecords()
		{
			return LogRecordImpl.FindByEntity("WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq", this.KeyToString());
		}

		public static WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq __fromJSON(System.Object _json)
		{
			return FromJSON(_json);
		}

		/// <summary>
		/// Null input gives null. Any other input must be a JsonObject, or the cast throws.
		/// </summary>
		internal static WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq FromJSON(System.Object _json)
		{
			if (_json == null)
			{
				return null;
			}
			WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _entity = new WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq();
			_entity._fromJSON((JsonObject)_json);
			return _entity;
		}

		/// <summary>
		/// The _op letter sets at most one flag: 'C' sets new, 'U' sets dirty and 'D' sets deleted.
		/// Any other letter, such as the 'N' that _toJSON writes for unchanged objects, leaves all
		/// three false.
		/// </summary>
		internal void _fromJSON(JsonObject _json)
		{
			this.__username = _json.GetNullableString("username");
			this.__remoteId = _json.GetNullableString("remoteId");
			this.__TYPE_SYNCParam = _json.GetNullableString("TYPE_SYNCParam");
			this.__PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
			this.__id = _json.GetLong("id");
			char _op = _json.GetChar("_op");
			_isNew = (_op == 'C');
			_isDirty = (_op == 'U');
			_isDeleted = (_op == 'D');
		}

		public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _object)
		{
			return ToJSON(_object);
		}

		public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _object, bool _includeBigAttribute)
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

		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _object)
		{
			return ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _object)
		{
			return ToJSON(_object, false, false, true);
		}

		/// <summary>
		/// This is the default the shorter overloads rely on: no graph, with big attributes and
		/// user attributes included.
		/// </summary>
		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _object)
		{
			return ToJSON(_object, false, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
			{
				return null;
			}
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		internal JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}

		internal JsonObject _toJSON(System.Boolean __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}

		internal JsonObject _toJSON(System.Boolean __buildGraph, System.Boolean _includeBigAttribute, System.Boolean _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		/// <summary>
		/// When several flags are set, new wins over deleted and deleted wins over dirty, so the
		/// single _op letter reflects the first match. _fromJSON reads that letter back into the
		/// flags.
		/// </summary>
		internal JsonObject _toJSON(System.Boolean __buildGraph, System.Boolean _includeBigAttribute, System.Boolean _includeUserAttributes, System.Boolean _isOldJson)
		{
			JsonObject _json = new JsonObject();
			char _op = 'N';
			if (IsNew)
			{
				_op = 'C';
			}
			else if (IsDeleted)
			{
				_op = 'D';
			}
			else if (IsDirty)
			{
				_op = 'U';
			}
			_json.Put("_op", _op);
			_json.Put("username", this.Username);
			_json.Put("remoteId", this.RemoteId);
			_json.Put("TYPE_SYNCParam", this.TYPE_SYNCParam);
			_json.Put("PARTNER_IDParam", this.PARTNER_IDParam);
			_json.Put("id", this.Id);
			return _json;
		}

		public static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> __fromJSONList(System.Object __array)
		{
			return FromJSONList(__array);
		}

		public static JsonArray __toJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> __array)
		{
			return ToJSONList(__array);
		}

		/// <summary>
		/// Null gives null. Every element goes through FromJSON, so each object in the list keeps
		/// the flags from its own _op.
		/// </summary>
		internal static GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> FromJSONList(System.Object __array)
		{
			JsonArray _json = (JsonArray)__array;
			if (_json == null)
			{
				return null;
			}
			GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> _list = new GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq>(_json.Count);
			foreach (JsonObject _o in _json)
			{
				_list.Add(FromJSON(_o));
			}
			return _list;
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> _list)
		{
			return ToJSONList(_list, false);
		}

		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// Each element is written with user attributes included. A null list gives null, and null
		/// elements become null entries.
		/// </summary>
		internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null)
			{
				return null;
			}
			JsonArray _json = new JsonArray(_list.Count);
			foreach (WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq _o in _list)
			{
				_json.Add(ToJSON(_o, __buildGraph, __includeBig));
			}
			return _json;
		}
	}
}
