/*
 * Stores subscription parameters in a local table keyed by the sync username, and turns changes to
 * them into a pull subscription. The setters and the _isNew, _isDirty and _isDeleted flags decide
 * whether Save inserts, updates or writes nothing. Save first stamps the key with the sync
 * username, then calls SubmitPending, which rereads the stored row and subscribes with its
 * PARTNER_ID. Delete removes the row and drops all pull subscriptions. The JSON methods carry the
 * four fields plus an _op letter that encodes the flags, so an object can be rebuilt with its
 * state.
 */
using System;
using System.Collections;
using System.Data;

using global::Sybase.Collections;
using global::Sybase.Persistence;
using global::Sybase.Reflection;

using com.sybase.afx.db;
using com.sybase.afx.json;

namespace CYVANIX
{
	public class WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters : ILocalBusinessObject, IBusinessObject, IClassWithMetaData
	{
		/// <summary>
		/// Records whether PARTNER_ID has been assigned through its setter, or loaded with that
		/// mark. GetPARTNER_IDForSub54 passes PARTNER_ID on only while this is true.
		/// </summary>
		private bool __PARTNER_IDUserDefined = JsonValue.GetBoolean("false");
		private string __PARTNER_ID;
		/// <summary>
		/// Starting size for a fresh object. Bind and _fromJSON overwrite it.
		/// </summary>
		private int __size_sp = JsonValue.GetInt(new NumberValue("1"));
		/// <summary>
		/// Key column. BeforeSave replaces it with the sync username on every Save, so a value set
		/// earlier does not survive a save.
		/// </summary>
		private string __user_sp;

		/// <summary>
		/// The first assignment marks the value user-defined and the object dirty even when the
		/// value does not change. For example, setting PARTNER_ID = null on a fresh object leaves
		/// the field null but turns both PARTNER_IDUserDefined and _isDirty to true. Later
		/// assignments set dirty only when the string differs.
		/// </summary>
		public string PARTNER_ID { get {return __PARTNER_ID;} set { if(__PARTNER_ID != value) {_isDirty = true; } if (!__PARTNER_IDUserDefined) {__PARTNER_IDUserDefined = true; _isDirty = true; } __PARTNER_ID=value; } }
		/// <summary>
		/// These setters flag the object dirty only on a real change, so Save skips the update when
		/// nothing moved.
		/// </summary>
		public bool PARTNER_IDUserDefined { get {return __PARTNER_IDUserDefined;} internal set { if(__PARTNER_IDUserDefined != value) {_isDirty = true; } __PARTNER_IDUserDefined=value; } }
		public int Size_sp { get {return __size_sp;} internal set { if(__size_sp != value) {_isDirty = true; } __size_sp=value; } }
		internal string User_sp { get {return __user_sp;} set { if(__user_sp != value) {_isDirty = true; } __user_sp=value; } }

		public static Sybase.Reflection.EntityMetaData GetMetaData()
		{
			return META_DATA;
		}

		public Sybase.Reflection.ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}

		/// <summary>
		/// Lifecycle flags read by Save and _toJSON. A fresh instance counts as new, so its first
		/// Save inserts.
		/// </summary>
		protected bool _isNew = true;
		protected bool _isDirty = false;
		protected bool _isDeleted = false;

		public WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters()
		{
			this._init();
		}

		protected void _init()
		{
		}

		/// <summary>
		/// IsDirty can be set from outside, which changes whether the next Save issues an update.
		/// </summary>
		public bool IsDirty {get {return _isDirty;} set {_isDirty = value; }}
		public bool IsNew {get {return _isNew; }}
		public bool IsDeleted {get {return this._isDeleted; }}
		/// <summary>
		/// The key is user_sp, which Find, Refresh, Merge, Equals and GetHashCode all rely on.
		/// </summary>
		public String _pk() {return __user_sp;}
		public String KeyToString() { return System.Convert.ToString(__user_sp); }

		public static Sybase.Persistence.EntityClass GetMetaClass()
		{
			return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		/// <summary>
		/// Equality goes by key alone. If either key is null the result is false, even when an
		/// object is compared with itself.
		/// </summary>
		public override bool Equals(object that)
		{
			WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters theObject = that as WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters;
			if(theObject == null) return false;
			string pk = this._pk();
			string pk1 = theObject._pk();
			if(pk == null || pk1 == null) return false;
			return pk.Equals(pk1);
		}

		/// <summary>
		/// A null key makes _pk().GetHashCode() throw a NullReferenceException, so the reference
		/// hash is used instead. Once Save sets the key the hash changes, so an object stored in a
		/// hash collection before its first save will no longer be found by hash.
		/// </summary>
		public override int GetHashCode()
		{
			try
			{
				return this._pk().GetHashCode();
			}
			catch (Exception)
			{
				return base.GetHashCode();
			}
		}

		/// <summary>
		/// Copies the backing fields directly and bypasses the setters, so no dirty flag changes
		/// here. The flags are copied separately by CopyFlags.
		/// </summary>
		public void CopyAll(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters entity)
		{
			this.__PARTNER_ID = entity.__PARTNER_ID;
			this.__PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;
			this.__size_sp = entity.__size_sp;
			this.__user_sp = entity.__user_sp;
		}

		public void CopyFlags(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
		}

		/// <summary>
		/// Only an object that is not new is reloaded, and Load throws ObjectNotFoundException when
		/// the row is gone. After the flags are copied, they are forced to not-new and clean so the
		/// object matches the stored row.
		/// </summary>
		public void Refresh()
		{
			if(!_isNew)
			{
				WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters rentity = WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters.Load(this._pk());
				this.CopyAll(rentity);
				this.CopyFlags(rentity);
				_isNew = false;
				_isDirty = false;
			}
		}

		/// <summary>
		/// Binds id to the key placeholder and reads every row; each row overwrites the previous
		/// result. The last row read is returned, or null when none matches. A DataException
		/// becomes a PersistenceException, and the read connection is released in every case.
		/// </summary>
		private static WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters _find(String id, String sql, bool findOs, bool findNonPending)
		{
			ConnectionWrapper __conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader __rs = null;
			int __theSize = 0;
			try
			{
				WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters __theObject = null;
				Sybase.Persistence.ConnectionProfile profile;
				using (IDbCommand command = CommandUtil.CreateCommand(__conn, sql))
				{
					CommandUtil.SetString(__conn.GetConnectionProfile(), command, "user_sp", id);
					using (__rs = command.ExecuteReader())
					{
						profile = __conn.GetConnectionProfile();
						while(ReaderUtil.Read(profile, __rs))
						{
							__theObject = new WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters();
							__theObject.Bind(profile,__rs);
							__theSize++;
						}
						if (__rs != null)
							ReaderUtil.Close(profile, __rs, __theSize);
						if (command != null)
							command.Dispose();
					}
				}
				return __theObject;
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

		public static WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters Find(String id)
		{
			// The column order in this select fixes the ordinals 0 to 3 that Bind reads, so the
			// two must change together.
			return _find(id, "select \"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_report_customer_blockedsp where \"user_sp\"=?", false, false);
		}

		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			__PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 0);
			__PARTNER_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 1);
			__size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 2);
			__user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 3);

			// The object now mirrors a stored row, so it is neither new nor dirty.
			_isNew = false;
			_isDirty = false;
		}

		/// <summary>
		/// Unlike Find, which returns null, a missing row is an error here.
		/// </summary>
		public static WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters Load(String id)
		{
			WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters theObject = Find(id);
			if(theObject == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			return theObject;
		}

		/// <summary>
		/// Holds _synchronizeLock for the whole save; Create and Update take the same lock again,
		/// which Monitor allows on the same thread. BeforeSave runs first so the key equals the
		/// sync username before writing, and SubmitPending runs last so the subscription sees the
		/// row just written. An object that is neither new nor dirty writes nothing but still
		/// resubscribes.
		/// </summary>
		public void Save()
		{
			System.Object theSyncLock = CYVANIXDB._synchronizeLock;
			System.Threading.Monitor.Enter(theSyncLock);
			try
			{
				this.BeforeSave();
				if (this._isNew)
				{
					this.Create();
				}
				else if (_isDirty)
				{
					this.Update();
				}

				this.SubmitPending();
			}
			finally
			{
				System.Threading.Monitor.Exit(theSyncLock);
			}
		}

		/// <summary>
		/// Writes an incoming object into storage by key. If the entity arrives with _isNew true
		/// but a row with its key exists, the copy is switched to not-new and dirty, so Save
		/// updates. If no row exists and the entity is not deleted, the copy is forced new, so Save
		/// inserts. Otherwise the copied flags stand as they came.
		/// </summary>
		public static WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters Merge(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters entity)
		{
			WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters e = Find(entity._pk());
			bool found = e != null;
			if(e == null) e = new WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters();
			e.CopyAll(entity);
			e.CopyFlags(entity);
			if (found && e._isNew) { e._isNew = false; e._isDirty = true; }
			if (!found && !entity._isDeleted) e._isNew = true;
			e.Save();
			return e;
		}

		/// <summary>
		/// Parameters are set in the order of the insert's column list: PARTNER_ID, the flag,
		/// size_sp, then user_sp.
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters __theObject)
		{
			using (IDbCommand command = CommandUtil.CreateCommand(_conn, sql))
			{
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "PARTNER_ID", __theObject.PARTNER_ID);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "PARTNER_IDUserDefined", __theObject.PARTNER_IDUserDefined);
				CommandUtil.SetInt(_conn.GetConnectionProfile(), command, "size_sp", __theObject.Size_sp);
				CommandUtil.SetString(_conn.GetConnectionProfile(), command, "user_sp", __theObject.User_sp);
				command.ExecuteNonQuery();
				command.Dispose();
			}
		}

		/// <summary>
		/// On success the object counts as stored and clean. A PersistenceException is rethrown
		/// unchanged and a DataException is wrapped. The write connection is released before the
		/// lock.
		/// </summary>
		public void Create()
		{
			System.Object theSyncLock = CYVANIXDB._synchronizeLock;
			System.Threading.Monitor.Enter(theSyncLock);
			try
			{
				ConnectionWrapper __conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					CreateBySQL(__conn, "insert co_cyvanix_1_5_0_0_welrano_report_customer_blockedsp (\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?)", this);
					this._isNew = false;
					this._isDeleted = false;
					this._isDirty = false;
				}
				catch (PersistenceException)
				{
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
			finally
			{
				System.Threading.Monitor.Exit(theSyncLock);
			}
		}

		/// <summary>
		/// Deletes only the row with this object's key. The object then counts as deleted and not
		/// new, which _toJSON reports as 'D'.
		/// </summary>
		public void Delete()
		{
			System.Object theSyncLock = CYVANIXDB._synchronizeLock;
			System.Threading.Monitor.Enter(theSyncLock);
			try
			{
				ConnectionWrapper __conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					using (IDbCommand __sql = CommandUtil.CreateCommand(__conn, "delete co_cyvanix_1_5_0_0_welrano_report_customer_blockedsp where \"user_sp\"=?"))
					{
						CommandUtil.SetString(__conn.GetConnectionProfile(),__sql,"user_sp", User_sp);
						__sql.ExecuteNonQuery();
						__sql.Dispose();
					}
					this._isNew = false;
					this._isDeleted = true;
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
			finally
			{
				System.Threading.Monitor.Exit(theSyncLock);
			}
			// Runs after the lock is released, and only when the delete did not throw.
			WELRANO_REPORT_CUSTOMER_BLOCKED.Unsubscribe_all_pull();
		}

		/// <summary>
		/// Rewrites every non-key column of the row whose user_sp matches. The key parameter is set
		/// last, matching its place in the where clause.
		/// </summary>
		public void Update()
		{
			System.Object theSyncLock = CYVANIXDB._synchronizeLock;
			System.Threading.Monitor.Enter(theSyncLock);
			try
			{
				ConnectionWrapper __conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					using (IDbCommand __sql = CommandUtil.CreateCommand(__conn, "update co_cyvanix_1_5_0_0_welrano_report_customer_blockedsp set \"PARTNER_ID\"=?,\"PARTNER_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?"))
					{
						CommandUtil.SetNullableString(__conn.GetConnectionProfile(),__sql,"PARTNER_ID", PARTNER_ID);
						CommandUtil.SetBoolean(__conn.GetConnectionProfile(),__sql,"PARTNER_IDUserDefined", PARTNER_IDUserDefined);
						CommandUtil.SetInt(__conn.GetConnectionProfile(),__sql,"size_sp", Size_sp);
						CommandUtil.SetString(__conn.GetConnectionProfile(),__sql,"user_sp", User_sp);
						__sql.ExecuteNonQuery();
						__sql.Dispose();
					}

					this._isNew = false;
					this._isDirty = false;
					this._isDeleted = false;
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
			finally
			{
				System.Threading.Monitor.Exit(theSyncLock);
			}
		}

		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIXDB.GetSynchronizationGroup("");
		}

		/// <summary>
		/// Overwrites the key with the sync username. Through the User_sp setter, this marks the
		/// object dirty when the previous key differed.
		/// </summary>
		private void BeforeSave()
		{
			User_sp = CYVANIXDB.GetSyncUsername();
		}

		/// <summary>
		/// Returns PARTNER_ID only once it is user-defined; otherwise the fallback from
		/// JsonValue.GetNullableString is used.
		/// </summary>
		internal String GetPARTNER_IDForSub54(PersonalizationParameters pp)
		{
			if(PARTNER_IDUserDefined)
			{
				return PARTNER_ID;
			}
			return JsonValue.GetNullableString("");
		}
		/// <summary>
		/// Reads the stored row for the sync user rather than this instance's fields, so only saved
		/// values reach Subscribe_pull. With no stored row, a fresh instance is used, whose flag is
		/// false, which yields the fallback value.
		/// </summary>
		internal void BeforeSync(PersonalizationParameters pp)
		{
			WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters thisParams = Find(CYVANIXDB.GetSyncUsername());
			if(thisParams == null) thisParams = new WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters();
			String subParamPARTNER_ID = thisParams.GetPARTNER_IDForSub54(pp);
			WELRANO_REPORT_CUSTOMER_BLOCKED.Subscribe_pull(CYVANIXDB.GetSyncUsername(), subParamPARTNER_ID);
		}

		/// <summary>
		/// Takes a second lock, on the CYVANIXDB type object, around the subscription. A
		/// SynchronizeRequiredException is swallowed, so Save still completes.
		/// </summary>
		internal void SubmitPending()
		{
			System.Object __sync = typeof(CYVANIXDB);
			System.Threading.Monitor.Enter(__sync);
			try
			{
				PersonalizationParameters pp = CYVANIXDB.GetPersonalizationParameters();
				try
				{
					BeforeSync(pp);
					return;
				}
				catch (SynchronizeRequiredException)
				{
					return;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(__sync);
			}
		}

		public static WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters __fromJSON(Object _json)
		{
			return FromJSON(_json);
		}

		/// <summary>
		/// Null input gives null. Any other object must be a JsonObject, or the cast throws
		/// InvalidCastException.
		/// </summary>
		internal static WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters FromJSON(Object _json)
		{
			if (_json == null) return null;
			WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters __theObject = new WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters();
			__theObject._fromJSON((JsonObject)_json);
			return __theObject;
		}

		/// <summary>
		/// Assigns the fields directly, bypassing the setters. An _op of 'C' means new, 'U' dirty
		/// and 'D' deleted; any other letter, such as 'N', leaves all three flags false.
		/// </summary>
		internal void _fromJSON(JsonObject _json)
		{
			__PARTNER_ID = _json.GetNullableString("PARTNER_ID");
			__PARTNER_IDUserDefined = _json.GetBoolean("PARTNER_IDUserDefined");
			__size_sp = _json.GetInt("size_sp");
			__user_sp = _json.GetString("user_sp");
			char _op = _json.GetChar("_op");
			this._isNew = _op == 'C';
			this._isDirty = _op == 'U';
			this._isDeleted = _op == 'D';
		}

		public static JsonObject __toJSON(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters _object)
		{
			return ToJSON(_object);
		}

		public static JsonObject __toJSON(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters _object, bool _includeBigAttribute)
		{
			return (_includeBigAttribute) ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
		}

		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters _object)
		{
			return ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters _object)
		{
			return ToJSON(_object, false, false, true);
		}

		internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters _object)
		{
			return ToJSON(_object, false, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null) return null;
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

		/// <summary>
		/// The _op letter follows a precedence: new beats deleted, deleted beats dirty, and
		/// otherwise it is 'N'. For example, a fresh object whose PARTNER_ID was set is both new
		/// and dirty, so it writes 'C', and _fromJSON rebuilds it as new but not dirty.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject _json = new JsonObject();
			char _op = 'N';
			if (this.IsNew) {
				_op = 'C';
			} else if (this.IsDeleted) {
				_op = 'D';
			} else if (this.IsDirty) {
				_op = 'U';
			}
			_json.Put("_op", _op);
			_json.Put("PARTNER_ID", PARTNER_ID);
			_json.Put("PARTNER_IDUserDefined", PARTNER_IDUserDefined);
			_json.Put("size_sp", Size_sp);
			_json.Put("user_sp", User_sp);
			return _json;
		}

		public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters> __fromJSONList(Object __array)
		{
			return FromJSONList(__array);
		}

		public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters> __array)
		{
			return ToJSONList(__array);
		}

		/// <summary>
		/// A null array gives null, and anything that is not a JsonArray throws on the cast. A null
		/// item passes through FromJSON and is stored as a null entry.
		/// </summary>
		internal static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters> FromJSONList(Object __array)
		{
			JsonArray _arrayObject = (JsonArray)__array;
			if (_arrayObject == null) return null;
			GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters> theList = new GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters>(_arrayObject.Count);
			foreach (Object _item in _arrayObject)
			{
				theList.Add(FromJSON((JsonObject)_item));
			}
			return theList;
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters> _list)
		{
			return (JsonArray)ToJSONList(_list, false);
		}

		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters> _list)
		{
			return (JsonArray)ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters> _list, bool __buildGraph)
		{
			return (JsonArray)ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// A null list gives null. Each element goes through ToJSON, so a null element becomes a
		/// null entry in the array.
		/// </summary>
		internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null) return null;
			JsonArray _array = new JsonArray(_list.Count);
			foreach(WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters e in _list)
			{
				((ArrayList)_array).Add(ToJSON((WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters)e, __buildGraph, __includeBig));
			}
			return _array;
		}

		/// <summary>
		/// One shared metadata instance, returned by both GetMetaData and GetClassMetaData and
		/// wrapped by GetMetaClass.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParametersMetaData META_DATA = new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParametersMetaData();
	}
}
