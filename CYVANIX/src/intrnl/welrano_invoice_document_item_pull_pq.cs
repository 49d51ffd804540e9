/*
 * Maps rows of one local table to objects and back: finders run a select on a read connection and
 * Bind each row into a new object, while Create, Update and Delete write through a write
 * connection, and each of these methods releases its connection in a finally block. Each object
 * tracks new, dirty and deleted flags; setters raise the dirty flag, reads and writes clear it,
 * and Save uses the flags to choose insert or update. The same flags travel in JSON as a
 * one-letter _op code, so an object can be rebuilt with its pending change. A second class
 * registers metadata for a different entity.
 */
namespace CYVANIX.intrnl
{
	using System;
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using System.Data;
	using com.sybase.afx.util;
	using com.sybase.afx.db;
	using com.sybase.afx.json;
	public class WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq : IClassWithMetaData
	{
		private string __username;

		private string __remoteId;

		private string __BUSINESS_SECTOR_IDParam = JsonValue.GetNullableString("");

		private string __TYPE_SYNCParam = JsonValue.GetNullableString("");

		private string __PARTNER_IDParam = JsonValue.GetNullableString("");

		private long __id;

		protected bool _isDirty;

		/// <summary>
		/// Starts true so a freshly constructed object is inserted by Save; Bind, Create, Update
		/// and Delete clear it.
		/// </summary>
		protected bool _isNew = true;

		protected bool _isDeleted;

		/// <summary>
		/// One metadata object shared by every instance and returned by both GetClassMetaData and
		/// GetMetaData.
		/// </summary>
		private static WELRANO_INVOICE_DOCUMENT_ITEM_pull_pqMetaData META_DATA = new WELRANO_INVOICE_DOCUMENT_ITEM_pull_pqMetaData();

		/// <summary>
		/// Shared by all instances of the class; stays null until registered or until
		/// GetCallbackHandler installs a default.
		/// </summary>
		private static ICallbackHandler _callbackHandler;

		public WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq()
		{
			_init();
		}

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

		protected void _init()
		{
		}

		public string Username
		{
			get
			{
				return this.__username;
			}
			// Marks the object dirty only when the value changes by ordinary string equality, so
			// assigning null over null or an equal string leaves the flag alone; the setters never
			// clear the flag, only Bind, Create, Update, Refresh or the IsDirty setter do.
			set
			{
				if (this.__username != value)
				{
					this._isDirty = true;
				}
				this.__username = value;
			}
		}

		public string RemoteId
		{
			get
			{
				return this.__remoteId;
			}
			set
			{
				if (this.__remoteId != value)
				{
					this._isDirty = true;
				}
				this.__remoteId = value;
			}
		}

		public string BUSINESS_SECTOR_IDParam
		{
			get
			{
				return this.__BUSINESS_SECTOR_IDParam;
			}
			set
			{
				if (this.__BUSINESS_SECTOR_IDParam != value)
				{
					this._isDirty = true;
				}
				this.__BUSINESS_SECTOR_IDParam = value;
			}
		}

		public string TYPE_SYNCParam
		{
			get
			{
				return this.__TYPE_SYNCParam;
			}
			set
			{
				if (this.__TYPE_SYNCParam != value)
				{
					this._isDirty = true;
				}
				this.__TYPE_SYNCParam = value;
			}
		}

		public string PARTNER_IDParam
		{
			get
			{
				return this.__PARTNER_IDParam;
			}
			set
			{
				if (this.__PARTNER_IDParam != value)
				{
					this._isDirty = true;
				}
				this.__PARTNER_IDParam = value;
			}
		}

		public long Id
		{
			get
			{
				return this.__id;
			}
			// Changing the id also marks the object dirty, and Update and Delete use this id in
			// their where clause, so a changed id makes them target a different row.
			set
			{
				if (this.__id != value)
				{
					this._isDirty = true;
				}
				this.__id = value;
			}
		}

		/// <summary>
		/// Gets the value indicating whether any changes have been made to this instance since creation.
		/// </summary>
		public bool IsDirty
		{
			get
			{
				return this._isDirty;
			}
			set
			{
				this._isDirty = value;
			}
		}

		public bool IsNew
		{
			get
			{
				return this._isNew;
			}
		}

		public bool IsDeleted
		{
			get
			{
				return this._isDeleted;
			}
		}

		/// <summary>
		/// Primary key.
		/// </summary>
		public System.Nullable<long> _pk()
		{
			// Zero is treated as "no key yet": the first call assigns one from LocalKeyGenerator
			// and stores it without touching the dirty flag, so even reading the key can change
			// the object.
			if (this.__id == 0)
			{
				this.__id = LocalKeyGenerator.GenerateId();
			}
			return this.__id;
		}

		/// <summary>
		/// Returns the primary key as a string.
		/// </summary>
		public string KeyToString()
		{
			return System.Convert.ToString(this.__id);
		}

		public override bool Equals(object that)
		{
			WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq thatEntity = that as WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq;
			if (thatEntity == null)
			{
				return false;
			}
			// Both calls may assign keys as a side effect when an id is still zero, and since _pk
			// never returns null here, the result comes down to comparing the two ids.
			System.Nullable<long> thisPK = this._pk();
			System.Nullable<long> thatPK = thatEntity._pk();
			if (thisPK == null || thatPK == null)
			{
				return false;
			}
			return thisPK.Equals(thatPK);
		}

		public override int GetHashCode()
		{
			try
			{
				// Like Equals this may assign a key first; if _pk throws, the hash falls back to
				// the current id, which may still be zero.
				System.Nullable<long> pkValue = this._pk();
				return pkValue.GetHashCode();
			}
			catch (System.Exception nopk)
			{
				return this.__id.GetHashCode();
			}
		}

		/// <summary>
		/// Copy attribute values from the given Entity.
		/// </summary>
		/// <param name="entity"> </param>
		public void CopyAll(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq entity)
		{
			// Copies only the five string attributes; the id and the flags are left to CopyFlags,
			// so callers needing a full copy use both.
			this.__username = entity.__username;
			this.__remoteId = entity.__remoteId;
			this.__BUSINESS_SECTOR_IDParam = entity.__BUSINESS_SECTOR_IDParam;
			this.__TYPE_SYNCParam = entity.__TYPE_SYNCParam;
			this.__PARTNER_IDParam = entity.__PARTNER_IDParam;
		}

		/// <summary>
		/// Copy metadata flags from the given Entity.
		/// </summary>
		/// <param name="entity"> </param>
		public void CopyFlags(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq entity)
		{
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
			// The id is copied here rather than in CopyAll, so the key travels together with the
			// state flags.
			this.__id = entity.Id;
		}

		/// <summary>
		/// Set the callback handler for this class.
		/// </summary>
		/// <param name="handler"> </param>
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			// Replaces the handler for every instance at once; passing null lets the next
			// GetCallbackHandler call install a new default.
			WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq._callbackHandler = handler;
		}

		/// <summary>
		/// Get the callback handler for this class.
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
		/// Refresh this instance by throwing away local changes, and replacing it with the version in the database.
		/// </summary>
		public void Refresh()
		{
			// A new object has no stored row, so Refresh does nothing for it; otherwise Load
			// throws ObjectNotFoundException when the row is gone, and the flags are forced to
			// "stored and unchanged" after copying.
			if (!this._isNew)
			{
				WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq thisEntity = Load(this._pk());
				this.CopyAll(thisEntity);
				this.CopyFlags(thisEntity);
				this._isNew = false;
				this._isDirty = false;
			}
		}

		private static WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _find(long id, string sql, bool findOs, bool findNonPending)
		{
			// Acquired before the try block, so the finally release only runs once a connection
			// has been obtained.
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
			int _readCount = 0;
			try
			{
				WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq thisEntity = null;
				using (IDbCommand _load = CommandUtil.CreateCommand(_conn, sql))
				{
					CommandUtil.SetLong(_conn.GetConnectionProfile(), _load, "id", id);
					using (rs = _load.ExecuteReader())
					{
						ConnectionProfile _profile = _conn.GetConnectionProfile();
						// Every matching row is bound, but only the last one read is returned; no
						// match leaves the result null.
						while (ReaderUtil.Read(_profile, rs))
						{
							thisEntity = new WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq();
							thisEntity.Bind(_profile, rs);
							_readCount++;
						}
						if (rs != null)
						{
							// The number of rows read is handed to the reader close call along
							// with the profile.
							ReaderUtil.Close(_profile, rs, _readCount);
						}
						if (_load != null)
						{
							_load.Dispose();
						}
					}
				}
				return thisEntity;
			}
			catch (System.Data.DataException sqlEx)
			{
				// Data-layer failures are wrapped in a PersistenceException carrying the original
				// exception and its text.
				throw new PersistenceException(21012, sqlEx.ToString(), sqlEx);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Find one instance of WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq based on a primary key.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq Find(long id)
		{
			// The column order here matches the ordinals 0 to 5 that Bind reads, so both must
			// change together.
			return _find(id, "select \"username\",\"remoteId\",\"BUSINESS_SECTOR_IDParam\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq where \"id\"=?", false, false);
		}

		/// <summary>
		/// Reads columns by name and position in the order of every select in this class, then
		/// marks the object stored and clean; the deleted flag is left as constructed.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			this.__username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
			this.__remoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
			this.__BUSINESS_SECTOR_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "BUSINESS_SECTOR_IDParam", 2);
			this.__TYPE_SYNCParam = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNCParam", 3);
			this.__PARTNER_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_IDParam", 4);
			this.__id = ReaderUtil.GetLong(profile, rs, "id", 5);
			this._isNew = false;
			this._isDirty = false;
		}

		/// <summary>
		/// Load one instance of WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq based on a primary key.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq Load(long id)
		{
			// Turns Find's null result into ObjectNotFoundException, so callers of Load never
			// receive null.
			WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq thisEntity = Find(id);
			if (thisEntity == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			return thisEntity;
		}

		public static WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq Find(System.Nullable<long> _id)
		{
			System.Nullable<long> _temp = _id;
			// Reading Value on a null argument throws InvalidOperationException before any query
			// runs; the same holds for the nullable Load below.
			return Find(_temp.Value);
		}

		public static WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq Load(System.Nullable<long> _id)
		{
			System.Nullable<long> _temp = _id;
			return Load(_temp.Value);
		}

		/// <summary>
		/// New objects are inserted and changed stored ones updated; an object that is neither new
		/// nor dirty, deleted or not, causes no database call. For example, an object from Find
		/// whose Username is set to a different value is dirty, so Save calls Update.
		/// </summary>
		public void Save()
		{
			if (this._isNew)
			{
				this.Create();
			}
			else if (this._isDirty)
			{
				this.Update();
			}
		}

		public static WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq Merge(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq entity)
		{
			// Looks up by the incoming entity's key (assigning one if its id is 0); when no row
			// exists a fresh object is created, and whether a row existed then decides whether Save
			// inserts or updates (a deleted entity with no row is not recreated).
			WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq thisPrototype = Find(entity._pk());
			bool found = thisPrototype != null;
			if (thisPrototype == null)
			{
				thisPrototype = new WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq();
			}
			thisPrototype.CopyAll(entity);
			thisPrototype.CopyFlags(entity);
			// Worked cases: a row exists, so the copy is not new and is forced dirty and Save
			// updates it; no row and the entity is not deleted, so it is new and Save inserts; no
			// row and the entity is deleted, so it is not new and Save updates only if the copied
			// dirty flag is set.
			thisPrototype._isNew = !found && !entity._isDeleted;
			if (found) thisPrototype._isDirty = true;
			thisPrototype.Save();
			return thisPrototype;
		}

		private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq __theObject)
		{
			// The statement uses positional ? markers, so parameters are bound in the same order
			// as the column list of the insert in Create.
			using (IDbCommand _create = CommandUtil.CreateCommand(_conn, sql))
			{
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _create, "username", __theObject.Username);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _create, "remoteId", __theObject.RemoteId);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _create, "BUSINESS_SECTOR_IDParam", __theObject.BUSINESS_SECTOR_IDParam);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _create, "TYPE_SYNCParam", __theObject.TYPE_SYNCParam);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _create, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), _create, "id", __theObject.Id);
				_create.ExecuteNonQuery();
				_create.Dispose();
			}
		}

		public void Create()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				// A key is assigned before the insert if none exists yet, so the stored row always
				// gets a non-zero id from this path.
				if (this.__id == 0)
				{
					this.__id = LocalKeyGenerator.GenerateId();
				}
				CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq (\"username\",\"remoteId\",\"BUSINESS_SECTOR_IDParam\",\"TYPE_SYNCParam\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?,?,?)", this);
				// Flags are cleared only after the insert succeeds; if it throws, the object stays
				// new and can be saved again.
				this._isNew = false;
				this._isDeleted = false;
				this._isDirty = false;
			}
			catch (PersistenceException welranoEx)
			{
				// Persistence errors pass through unchanged; only data-layer errors are wrapped
				// below.
				throw;
			}
			catch (System.Data.DataException sqlEx)
			{
				throw new PersistenceException(21012, sqlEx.ToString(), sqlEx);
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
				using (IDbCommand _delete = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq where \"id\"=?"))
				{
					CommandUtil.SetLong(_conn.GetConnectionProfile(), _delete, "id", this.Id);
					_delete.ExecuteNonQuery();
					_delete.Dispose();
				}
				// The object is marked deleted and not new, while its dirty flag is left as it
				// was.
				this._isNew = false;
				this._isDeleted = true;
			}
			catch (System.Data.DataException sqlEx)
			{
				throw new PersistenceException(21012, sqlEx.ToString(), sqlEx);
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
				using (IDbCommand _update = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq set \"username\"=?,\"remoteId\"=?,\"BUSINESS_SECTOR_IDParam\"=?,\"TYPE_SYNCParam\"=?,\"PARTNER_IDParam\"=? where \"id\"=?"))
				{
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _update, "username", this.Username);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _update, "remoteId", this.RemoteId);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _update, "BUSINESS_SECTOR_IDParam", this.BUSINESS_SECTOR_IDParam);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _update, "TYPE_SYNCParam", this.TYPE_SYNCParam);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _update, "PARTNER_IDParam", this.PARTNER_IDParam);
					// The id is bound last because its marker is the last one, in the where clause
					// after the five set columns.
					CommandUtil.SetLong(_conn.GetConnectionProfile(), _update, "id", this.Id);
					_update.ExecuteNonQuery();
					_update.Dispose();
				}
				this._isNew = false;
				this._isDirty = false;
				this._isDeleted = false;
			}
			catch (System.Data.DataException sqlEx)
			{
				throw new PersistenceException(21012, sqlEx.ToString(), sqlEx);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Get the SynchronizationGroup object that this Entity is assigned to.
		/// </summary>
		/// <returns>a SynchronizationGroup </returns>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// Looked up by group name through CYVANIXDB; the same name string is used for every
			// instance.
			return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
		}

		public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> FindAll(int skip, int take)
		{
			// The "start at" clause counts rows from 1, so a zero-based skip is shifted by one:
			// skip 0, take 10 gives "top 10 start at 1", rows 1 to 10, and skip 20 gives "start at
			// 21". The select has no order by, so row order is whatever the database returns.
			skip++;
			GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> result = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq>();
			IDataReader rs = null;
			int _readCount = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string sql = " s.\"username\",s.\"remoteId\",s.\"BUSINESS_SECTOR_IDParam\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq\" s";
				// The select keyword is prepended here because the paging clause must sit between
				// it and the column list.
				sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
				using (IDbCommand _find = CommandUtil.CreateCommand(_conn, sql))
				{
					using (rs = _find.ExecuteReader())
					{
						ConnectionProfile _profile = _conn.GetConnectionProfile();
						while (ReaderUtil.Read(_profile, rs))
						{
							WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq thisEntity = new WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq();
							thisEntity.Bind(_profile, rs);
							_readCount++;
							result.Add(thisEntity);
						}
						if (rs != null)
						{
							ReaderUtil.Close(_profile, rs, _readCount);
						}
						if (_find != null)
						{
							_find.Dispose();
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException sqlEx)
			{
				throw new PersistenceException(21012, sqlEx.ToString(), sqlEx);
			}
			finally
			{
				// The connection is acquired inside the try block, so it is released only if
				// acquisition succeeded.
				if (_conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Find all instances of WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq.
		/// </summary>
		/// <returns>a GenericList </returns>
		public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> FindAll()
		{
			// Skip 0 and take 1000000 become "top 1000000 start at 1", so at most one million rows
			// are returned.
			return FindAll(0, 1000000);
		}

		/// <summary>
		/// Find one instance of WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq matching the given user and parameters.
		/// </summary>
		public static WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq FindSub(string _username, string BUSINESS_SECTOR_ID, string TYPE_SYNC, string PARTNER_ID)
		{
			WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq result = null;
			IDataReader rs = null;
			int _readCount = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				// Each optional filter appears twice, as an equality test and as a "both null"
				// test; the CAST gives the bare null parameter a type. With PARTNER_ID null, rows
				// whose PARTNER_IDParam is NULL match; with PARTNER_ID "X", only rows equal to "X"
				// match. Username uses only "=", so a null _username matches no row.
				string sql = "select s.\"username\",s.\"remoteId\",s.\"BUSINESS_SECTOR_IDParam\",s.\"TYPE_SYNCParam\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_invoice_document_item_pull_pq\" s where s.\"username\" =? and ( s.\"BUSINESS_SECTOR_IDParam\"=? or (s.\"BUSINESS_SECTOR_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL)) and ( s.\"TYPE_SYNCParam\"=? or (s.\"TYPE_SYNCParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL)) and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
				using (IDbCommand _find = CommandUtil.CreateCommand(_conn, sql))
				{
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _find, "_username", _username);
					// Each optional value is bound twice in a row to fill both of its ? markers,
					// keeping bind order aligned with the placeholder order in the select.
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _find, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _find, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _find, "TYPE_SYNC", TYPE_SYNC);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _find, "TYPE_SYNC", TYPE_SYNC);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _find, "PARTNER_ID", PARTNER_ID);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _find, "PARTNER_ID", PARTNER_ID);
					using (rs = _find.ExecuteReader())
					{
						ConnectionProfile _profile = _conn.GetConnectionProfile();
						while (ReaderUtil.Read(_profile, rs))
						{
							WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq thisEntity = new WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq();
							thisEntity.Bind(_profile, rs);
							_readCount++;
							// As in _find, only the last matching row is kept when several match.
							result = thisEntity;
						}
						if (rs != null)
						{
							ReaderUtil.Close(_profile, rs, _readCount);
						}
						if (_find != null)
						{
							_find.Dispose();
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException sqlEx)
			{
				throw new PersistenceException(21012, sqlEx.ToString(), sqlEx);
			}
			finally
			{
				if (_conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Get the log records for this object instance.
		/// </summary>
		/// <returns>a LogRecord </returns>
		public GenericList<ILogRecord> GetLogRecords()
		{
			// Uses the current id without calling _pk, so a new object whose id is still zero
			// looks up records under its key as text.
			return LogRecordImpl.FindByEntity("WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq", this.KeyToString());
		}

		public static WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq __fromJSON(object _json)
		{
			return FromJSON(_json);
		}

		internal static WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq FromJSON(object _json)
		{
			// A null input gives null; any other non-JsonObject input fails at the cast with
			// InvalidCastException.
			if (_json == null)
			{
				return null;
			}
			WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _object = new WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq();
			_object._fromJSON((JsonObject)_json);
			return _object;
		}

		internal void _fromJSON(JsonObject _json)
		{
			this.__username = _json.GetNullableString("username");
			this.__remoteId = _json.GetNullableString("remoteId");
			this.__BUSINESS_SECTOR_IDParam = _json.GetNullableString("BUSINESS_SECTOR_IDParam");
			this.__TYPE_SYNCParam = _json.GetNullableString("TYPE_SYNCParam");
			this.__PARTNER_IDParam = _json.GetNullableString("PARTNER_IDParam");
			this.__id = _json.GetLong("id");
			// Only 'C', 'U' and 'D' set a flag; any other code, such as 'N', leaves all three
			// false, so Save on the result does nothing. For example, 'U' makes the object dirty
			// and not new, so Save updates it.
			char _op = _json.GetChar("_op");
			this._isNew = _op == 'C';
			this._isDirty = _op == 'U';
			this._isDeleted = _op == 'D';
		}

		public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _object)
		{
			return ToJSON(_object);
		}

		public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _object, bool _includeBigAttribute)
		{
			// True sends the full form through ToJSON; false goes through
			// ToJSONWithoutBigAttribute.
			if (_includeBigAttribute)
			{
				return ToJSON(_object);
			}
			else
			{
				return ToJSONWithoutBigAttribute(_object);
			}
		}

		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _object)
		{
			// All three flags false, unlike ToJSONWithoutBigAttribute, which keeps the
			// user-attribute flag true.
			return ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _object)
		{
			return ToJSON(_object, false, false, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _object)
		{
			return ToJSON(_object, false, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// A null object gives null rather than an empty JSON object.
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

		internal JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}

		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject _json = new JsonObject();
			// Flags are checked in order new, deleted, dirty, so a new entity is sent as 'C' even
			// if it is also dirty; 'N' means unchanged.
			char _op = 'N';
			if (this.IsNew)
			{
				_op = 'C';
			}
			else if (this.IsDeleted)
			{
				_op = 'D';
			}
			else if (this.IsDirty)
			{
				_op = 'U';
			}
			// The _op code is written first, followed by all six attributes under their column
			// names, and _fromJSON reads the same keys back.
			_json.Put("_op", _op);
			_json.Put("username", this.Username);
			_json.Put("remoteId", this.RemoteId);
			_json.Put("BUSINESS_SECTOR_IDParam", this.BUSINESS_SECTOR_IDParam);
			_json.Put("TYPE_SYNCParam", this.TYPE_SYNCParam);
			_json.Put("PARTNER_IDParam", this.PARTNER_IDParam);
			_json.Put("id", this.Id);
			return _json;
		}

		public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}

		public static JsonArray __toJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> __array)
		{
			return ToJSONList(__array);
		}

		internal static GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> FromJSONList(object __array)
		{
			// The cast runs before the null check, so a null array still yields a null list while
			// a non-array input throws InvalidCastException.
			JsonArray _json = (JsonArray)__array;
			GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> _list;
			if (_json == null)
			{
				_list = null;
			}
			else
			{
				_list = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq>(_json.Count);
				foreach (object _jsonObj in _json)
				{
					// Each element goes through FromJSON, so a null element becomes a null entry
					// rather than being skipped.
					_list.Add(FromJSON((JsonObject)_jsonObj));
				}
			}
			return _list;
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> _list)
		{
			return ToJSONList(_list, false);
		}

		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq> _list, bool __buildGraph, bool __includeBig)
		{
			JsonArray _jsonArr;
			if (_list == null)
			{
				_jsonArr = null;
			}
			else
			{
				// Presized to the list count; each element is converted through ToJSON, so null
				// elements become null entries.
				_jsonArr = new JsonArray(_list.Count);
				foreach (WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq _obj in _list)
				{
					_jsonArr.Add(ToJSON(_obj, __buildGraph, __includeBig));
				}
			}
			return _jsonArr;
		}

	}

	/// <summary>
	/// Registers metadata for another entity: four attributes, six operations with _pk declared as
	/// string?, its table name and its synchronization group, all set from the constructor.
	/// </summary>
	public class WELRANO_PRODUCTSynchronizationParametersMetaData : EntityMetaData
	{
		public WELRANO_PRODUCTSynchronizationParametersMetaData()
		{
			this._init();
		}

		protected void _init()
		{
			// As in the other metadata classes, lists and maps are set first, and each map is
			// initialised only after every entry of its kind has been added.
			this.SetId(107);
			this.SetAttributes(new AttributeMetaDataList());
			this.SetOperations(new OperationMetaDataList());
			this.SetAttributeMap(new AttributeMap());
			this.SetOperationMap(new OperationMap());
			this.AddAttributeWithParams(0, "SALES_ORGANIZATION_ID", "string?", 4, false, false, true, false, false, false, "\"SALES_ORGANIZATION_ID\"");
			this.AddAttributeWithParams(1, "SALES_ORGANIZATION_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"SALES_ORGANIZATION_IDUserDefined\"");
			this.AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
			this.AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			this.InitAttributeMapFromAttributes();
			this.AddOperationWithParams(14629, "isNew", "boolean", false);
			this.AddOperationWithParams(14630, "isDirty", "boolean", false);
			this.AddOperationWithParams(14631, "isDeleted", "boolean", false);
			this.AddOperationWithParams(14632, "refresh", "void", false);
			this.AddOperationWithParams(14633, "_pk", "string?", false);
			this.AddOperationWithParams(14634, "save", "void", false);
			this.InitOperationMapFromOperations();
			this.SetName("WELRANO_PRODUCTSynchronizationParameters");
			this.SetTable("\"co_cyvanix_1_5_0_0_welrano_productsp\"");
			this.SetSynchronizationGroup("");
		}
	}
}
