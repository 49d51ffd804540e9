/*
 * Maps one row of cyvanix_1_5_0_0_welrano_product_pull_pq (username, remote id, sales organization
 * parameter and a long id) to an object that tracks whether it is new, dirty or deleted. The
 * static finders take a read connection, turn each result row into an object through Bind, and
 * release the connection in a finally block. Save, Create, Update and Delete do the same with a
 * write connection and then reset the flags. Merge and Refresh pair a lookup with CopyAll and
 * CopyFlags. The JSON methods convert to and from a five-key JsonObject whose _op character
 * encodes the flags.
 */
using System;
using System.Data;
using com.sybase.afx.db;
using com.sybase.afx.json;
using Sybase.Collections;
using Sybase.Persistence;

namespace CYVANIX.intrnl
{
	public class WELRANO_PRODUCT_pull_pq : Sybase.Reflection.IClassWithMetaData
	{
		/// <summary>
		/// All three metadata accessors return or wrap the single static META_DATA instance.
		/// </summary>
		public Sybase.Reflection.ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}

		public static Sybase.Reflection.EntityMetaData GetMetaData()
		{
			return META_DATA;
		}

		public static EntityClass GetMetaClass()
		{
			return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		public string Username
		{
			get
			{
				return __username;
			}

			set
			{
				// A setter marks the object dirty only when the value changes, and strings compare
				// by value, so assigning an equal string leaves _isDirty alone. Every setter below
				// follows the same pattern.
				if (__username != value)
				{
					_isDirty = true;
				}
				__username = value;
			}
		}
		private string				__username;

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
		private string				__remoteId;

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
		private string				__SALES_ORGANIZATION_IDParam			= com.sybase.afx.json.JsonValue.GetNullableString("");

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
		/// An id of 0 means no key is assigned yet; _pk and Create replace it with a generated one.
		/// </summary>
		private long				__id						= 0L;

		protected bool	_isDirty		= false;
		protected bool	_isDeleted		= false;
		/// <summary>
		/// A fresh object starts new and clean, so Save inserts it; Bind and Create clear _isNew
		/// once a row exists.
		/// </summary>
		protected bool	_isNew			= true;

		public WELRANO_PRODUCT_pull_pq()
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

			// Of the three flags, only dirty can be set from outside, for example to make Save run
			// Update.
			set
			{
				this._isDirty = value;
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
		/// Assigns the key lazily: reading it while the id is still 0 stores a generated id. As a
		/// result, Equals, GetHashCode and Merge can change __id.
		/// </summary>
		public long? _pk()
		{
			if (__id == 0)
			{
				__id = LocalKeyGenerator.GenerateId();
			}

			return new long?(__id);
		}

		/// <summary>
		/// Reads __id directly, so unlike _pk it never generates a key and yields "0" for an object
		/// without one.
		/// </summary>
		public string KeyToString()
		{
			return Convert.ToString(__id);
		}

		public override bool Equals(object that)
		{
			WELRANO_PRODUCT_pull_pq theOther = that as WELRANO_PRODUCT_pull_pq;
			if (theOther == null)
			{
				return false;
			}

			// Both sides go through _pk, so comparing two objects without ids gives each a
			// generated id before the values are compared.
			long? thisId = _pk();
			long? otherId = theOther._pk();
			if ((thisId == null) || (otherId == null))
			{
				return false;
			}
			return thisId.Equals(otherId);
		}

		public override int GetHashCode()
		{
			// If _pk throws, the hash falls back to the current __id.
			try
			{
				long? thisId = _pk();
				return thisId.GetHashCode();
			}
			catch (Exception)
			{
				return __id.GetHashCode();
			}
		}

		/// <summary>
		/// Copies the three data fields but not the id or the flags; Refresh and Merge also call
		/// CopyFlags for those.
		/// </summary>
		public void CopyAll(WELRANO_PRODUCT_pull_pq entity)
		{
			__username = entity.__username;
			__remoteId = entity.__remoteId;
			__SALES_ORGANIZATION_IDParam = entity.__SALES_ORGANIZATION_IDParam;
		}

		public void CopyFlags(WELRANO_PRODUCT_pull_pq entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			// The id travels with the flags, so after CopyFlags this object addresses the same row
			// as the source.
			__id = entity.Id;
		}

		private static ICallbackHandler _callbackHandler = null;

		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		public static ICallbackHandler GetCallbackHandler()
		{
			// The handler is one static value for the whole class; the first read with none
			// registered installs a DefaultCallbackHandler.
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}

		public void Refresh()
		{
			// A new object has no row to reload, so nothing happens. Otherwise Load throws
			// ObjectNotFoundException if the row is gone, and the loaded copy replaces the fields,
			// id and flags before the object is marked clean and not new.
			if (_isNew == false)
			{
				WELRANO_PRODUCT_pull_pq fromDB = Load(_pk());
				CopyAll(fromDB);
				CopyFlags(fromDB);
				_isNew = false;
				_isDirty = false;
			}
		}

		private static WELRANO_PRODUCT_pull_pq _find(long id, string sql, bool findOs, bool findNonPending)
		{
			// The connection is acquired before the try, so the finally releases it only after it
			// was obtained.
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader __rs = null;
			int __c = 0;
			try
			{
				WELRANO_PRODUCT_pull_pq __theObject = null;
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
				{
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", id);
					using (__rs = cmd.ExecuteReader())
					{
						ConnectionProfile cProf = _conn.GetConnectionProfile();
						// Each row overwrites __theObject, so with several matches the last one
						// read is returned, and with none the result is null.
						while (ReaderUtil.Read(cProf, __rs))
						{
							__theObject = new WELRANO_PRODUCT_pull_pq();
							__theObject.Bind(cProf, __rs);
							__c++;
						}
						if (__rs != null)
						{
							ReaderUtil.Close(cProf, __rs, __c);
						}
						cmd.Dispose();
					}
				}
				return __theObject;
			}
			catch (DataException e)
			{
				// A DataException is rewrapped as PersistenceException code 21012 and kept as the
				// inner exception.
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		public static WELRANO_PRODUCT_pull_pq Find(long id)
		{
			// The select column order matches the ordinals 0 to 3 that Bind reads.
			return _find(id, "select \"username\",\"remoteId\",\"SALES_ORGANIZATION_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_product_pull_pq where \"id\"=?", false, false);
		}

		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			// Columns are read by name and ordinal in select order: username 0, remoteId 1,
			// SALES_ORGANIZATION_IDParam 2, id 3. A bound object already has a row, so it is
			// marked not new and clean.
			__username = ReaderUtil.GetNullableStringUL(profile, rs, "username", 0);
			__remoteId = ReaderUtil.GetNullableStringUL(profile, rs, "remoteId", 1);
			__SALES_ORGANIZATION_IDParam = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_ORGANIZATION_IDParam", 2);
			__id = ReaderUtil.GetLong(profile, rs, "id", 3);
			_isNew = false;
			_isDirty = false;
		}

		/// <summary>
		/// Same lookup as Find, but a missing row raises ObjectNotFoundException code 22400 instead
		/// of returning null.
		/// </summary>
		public static WELRANO_PRODUCT_pull_pq Load(long id)
		{
			WELRANO_PRODUCT_pull_pq theObject = Find(id);
			if (theObject == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			return theObject;
		}

		public static WELRANO_PRODUCT_pull_pq Find(long? _id)
		{
			// Reading Value on a null id throws InvalidOperationException before any query runs.
			long _tid_ = _id.Value;
			return Find(_tid_);
		}

		public static WELRANO_PRODUCT_pull_pq Load(long? _id)
		{
			long _tid_ = _id.Value;
			return Load(_tid_);
		}

		public void Save()
		{
			// A new object is inserted; an existing one is written only when dirty, so a clean
			// object causes no statement.
			if (_isNew)
			{
				Create();
			}
			else
			{
				if (_isDirty)
				{
					Update();
				}
			}
		}

		public static WELRANO_PRODUCT_pull_pq Merge(WELRANO_PRODUCT_pull_pq entity)
		{
			WELRANO_PRODUCT_pull_pq local = Find(entity._pk());
			bool found = local != null;
			if (local == null)
			{
				local = new WELRANO_PRODUCT_pull_pq();
			}
			local.CopyAll(entity);
			// CopyFlags brings across the entity's isNew flag, but Save chooses insert or update
			// from whether a local row was found, not from the incoming entity; a deleted entity
			// with no row is not recreated.
			local.CopyFlags(entity);
			local._isNew = !found && !entity._isDeleted;
			if (found) local._isDirty = true;
			local.Save();
			return local;
		}

		private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_PRODUCT_pull_pq __theObject)
		{
			using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
			{
				// Parameters are bound in the order of the insert placeholders: username,
				// remoteId, SALES_ORGANIZATION_IDParam, id.
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", __theObject.Username);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", __theObject.RemoteId);
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_IDParam", __theObject.SALES_ORGANIZATION_IDParam);
				CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", __theObject.Id);
				cmd.ExecuteNonQuery();
				cmd.Dispose();
			}
		}

		public void Create()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				// Gives the row a non-zero key even if _pk was never called.
				if (__id == 0)
				{
					__id = LocalKeyGenerator.GenerateId();
				}
				CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_product_pull_pq (\"username\",\"remoteId\",\"SALES_ORGANIZATION_IDParam\",\"id\") values (?,?,?,?)", this);
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
			}
			catch (PersistenceException)
			{
				// A PersistenceException is rethrown unchanged, so only a DataException gets
				// wrapped with code 21012.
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

		public void Delete()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_product_pull_pq where \"id\"=?"))
				{
					CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", Id);
					cmd.ExecuteNonQuery();
					cmd.Dispose();
				}
				// Only _isNew and _isDeleted change and _isDirty keeps its value; _toJSON then
				// reports the object as 'D'.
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

		public void Update()
		{
			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
			try
			{
				// The id is bound last because it fills the where placeholder after the three set
				// placeholders.
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_product_pull_pq set \"username\"=?,\"remoteId\"=?,\"SALES_ORGANIZATION_IDParam\"=? where \"id\"=?"))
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
			// The group is looked up by the name unsubscribe on every call.
			return CYVANIXDB.GetSynchronizationGroup("unsubscribe");
		}

		public static GenericList<WELRANO_PRODUCT_pull_pq> FindAll(int skip, int take)
		{
			// Callers pass a zero-based skip, but start at counts from 1. With skip 0 and take 5
			// the query is "top 5 start at 1"; with skip 10 it starts at 11.
			skip++;
			GenericList<WELRANO_PRODUCT_pull_pq> list = new GenericList<WELRANO_PRODUCT_pull_pq>();
			IDataReader __rs = null;
			int __c = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				string sql = " s.\"username\",s.\"remoteId\",s.\"SALES_ORGANIZATION_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_product_pull_pq\" s";
				sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
				{
					using (__rs = cmd.ExecuteReader())
					{
						ConnectionProfile cProf = _conn.GetConnectionProfile();
						while (ReaderUtil.Read(cProf, __rs))
						{
							WELRANO_PRODUCT_pull_pq __theObject = new WELRANO_PRODUCT_pull_pq();
							__theObject.Bind(cProf, __rs);
							__c++;
							list.Add(__theObject);
						}
						if (__rs != null)
						{
							ReaderUtil.Close(cProf, __rs, __c);
						}
						cmd.Dispose();
					}
				}
				sql = null;
				return list;
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				// Here the connection is acquired inside the try, so the finally checks that it
				// was obtained before releasing it.
				if (_conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}

		public static GenericList<WELRANO_PRODUCT_pull_pq> FindAll()
		{
			// No paging: the query starts at row 1 and takes up to 1000000 rows.
			return FindAll(0, 1000000);
		}

		public static WELRANO_PRODUCT_pull_pq FindSub(string _username, string SALES_ORGANIZATION_ID)
		{
			WELRANO_PRODUCT_pull_pq theObject = null;
			IDataReader __rs = null;
			int __c = 0;
			ConnectionWrapper _conn = null;
			try
			{
				_conn = CYVANIXDB.AcquireDBReadConnection();
				// The three placeholders are username, organization and organization, which is why
				// the organization is bound twice. A row matches by equality, or through the IS
				// NULL branch when both the column and the argument are null, because = is never
				// true for NULL.
				string sql = "select s.\"username\",s.\"remoteId\",s.\"SALES_ORGANIZATION_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_product_pull_pq\" s where s.\"username\" =? and ( s.\"SALES_ORGANIZATION_IDParam\"=? or (s.\"SALES_ORGANIZATION_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
				using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
				{
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "_username", _username);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					using (__rs = cmd.ExecuteReader())
					{
						ConnectionProfile cProf = _conn.GetConnectionProfile();
						// As in _find, the last matching row wins, and null is returned when none
						// matches.
						while (ReaderUtil.Read(cProf, __rs))
						{
							WELRANO_PRODUCT_pull_pq __theObject = new WELRANO_PRODUCT_pull_pq();
							__theObject.Bind(cProf, __rs);
							__c++;
							theObject = __theObject;
						}
						if (__rs != null)
						{
							ReaderUtil.Close(cProf, __rs, __c);
						}
						cmd.Dispose();
					}
				}
				sql = null;
				return theObject;
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if (_conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}

		public GenericList<ILogRecord> GetLogRecords()
		{
			// Log records are keyed by entity name and KeyToString, so an object whose id is still
			// 0 looks them up under "0".
			return LogRecordImpl.FindByEntity("WELRANO_PRODUCT_pull_pq", KeyToString());
		}

		public static WELRANO_PRODUCT_pull_pq __fromJSON(object _json)
		{
			return FromJSON(_json);
		}

		internal static WELRANO_PRODUCT_pull_pq FromJSON(object _json)
		{
			// A null argument gives null; a non-null value that is not a JsonObject fails on the
			// cast.
			if (_json == null)
				return null;
			WELRANO_PRODUCT_pull_pq __newObj = new WELRANO_PRODUCT_pull_pq();
			__newObj._fromJSON((JsonObject) _json);
			return __newObj;
		}

		internal void _fromJSON(JsonObject _json)
		{
			__username = _json.GetNullableString("username");
			__remoteId = _json.GetNullableString("remoteId");
			__SALES_ORGANIZATION_IDParam = _json.GetNullableString("SALES_ORGANIZATION_IDParam");
			__id = _json.GetLong("id");
			// The _op code sets at most one flag: 'C' new, 'U' dirty, 'D' deleted. Any other code,
			// such as 'N', leaves the object not new, clean and not deleted.
			char _operation = _json.GetChar("_op");
			this._isNew = _operation == 'C';
			this._isDirty = _operation == 'U';
			this._isDeleted = _operation == 'D';
		}

		public static JsonObject __toJSON(WELRANO_PRODUCT_pull_pq _object)
		{
			return ToJSON(_object);
		}

		public static JsonObject __toJSON(WELRANO_PRODUCT_pull_pq _object, bool _includeBigAttribute)
		{
			// false goes to ToJSONWithoutBigAttribute, which still includes user attributes; true
			// goes to ToJSON with graph building off.
			if (_includeBigAttribute)
			{
				return ToJSON(_object);
			}
			else
			{
				return ToJSONWithoutBigAttribute(_object);
			}
		}

		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_PRODUCT_pull_pq _object)
		{
			return ToJSON(_object, false, false, false);
		}

		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_PRODUCT_pull_pq _object)
		{
			return ToJSON(_object, false, false, true);
		}

		internal static JsonObject ToJSON(WELRANO_PRODUCT_pull_pq _object)
		{
			return ToJSON(_object, false, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_PRODUCT_pull_pq _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static JsonObject ToJSON(WELRANO_PRODUCT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		/// A null object serializes to null; otherwise the flags are passed on to _toJSON.
		/// </summary>
		internal static JsonObject ToJSON(WELRANO_PRODUCT_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
				return null;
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
			// Whatever the four flags, the same five keys are written: _op, username, remoteId,
			// SALES_ORGANIZATION_IDParam and id.
			JsonObject __newJSONObj = new JsonObject();
			// Priority is new, then deleted, then dirty, so a deleted record that is also dirty is
			// sent as 'D'. 'N' means unchanged.
			char operation = 'N';
			if (IsNew)
			{
				operation = 'C';
			}
			else if (IsDeleted)
			{
				operation = 'D';
			}
			else if (IsDirty)
			{
				operation = 'U';
			}
			__newJSONObj.Put("_op", operation);
			__newJSONObj.Put("username", Username);
			__newJSONObj.Put("remoteId", RemoteId);
			__newJSONObj.Put("SALES_ORGANIZATION_IDParam", SALES_ORGANIZATION_IDParam);
			__newJSONObj.Put("id", Id);
			return __newJSONObj;
		}

		public static GenericList<WELRANO_PRODUCT_pull_pq> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}

		public static JsonArray __toJSONList(GenericList<WELRANO_PRODUCT_pull_pq> __array)
		{
			return ToJSONList(__array);
		}

		internal static GenericList<WELRANO_PRODUCT_pull_pq> FromJSONList(object __array)
		{
			JsonArray __jsonArray = (JsonArray) __array;
			// A null array yields a null list, not an empty one, and each element is cast to
			// JsonObject and converted by FromJSON.
			GenericList<WELRANO_PRODUCT_pull_pq> __newList = (__jsonArray == null ? null : new GenericList<WELRANO_PRODUCT_pull_pq>(__jsonArray.Count));
			if (__newList != null)
			{
				foreach (object __item in __jsonArray)
				{
					__newList.Add(FromJSON((JsonObject) __item));
				}
			}
			return __newList;
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_PRODUCT_pull_pq> _list)
		{
			return ToJSONList(_list, false);
		}

		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PRODUCT_pull_pq> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_PRODUCT_pull_pq> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_PRODUCT_pull_pq> _list, bool __buildGraph, bool __includeBig)
		{
			// A null list yields null, and each item goes through ToJSON, so a null item becomes a
			// null entry.
			JsonArray __newArray = (_list == null) ? null : new JsonArray(_list.Count);
			if (__newArray != null)
			{
				foreach (WELRANO_PRODUCT_pull_pq __item in _list)
				{
					__newArray.Add(ToJSON(__item, __buildGraph, __includeBig));
				}
			}
			return __newArray;
		}

		/// <summary>
		/// The single shared metadata instance behind GetClassMetaData, GetMetaData and
		/// GetMetaClass.
		/// </summary>
		private static WELRANO_PRODUCT_pull_pqMetaData META_DATA = new WELRANO_PRODUCT_pull_pqMetaData();
	}
}
