/*
 * Keeps string values by name in the local table co_localstorage and converts them to and from
 * JSON. Static Find and Load read a row through a read connection and Bind it into a new object.
 * Save, Create, Update and Delete write through a write connection, and each of these paths
 * releases its connection in a finally block. Three flags track state: Save inserts a new object,
 * updates a loaded one only after a setter changed a value, and Delete marks an object deleted. A
 * DataException from the database is wrapped in a PersistenceException with code 21012.
 */
namespace CYVANIX_2.intrnl
{
	using System;
	using System.Data;
	using System.Text;
	using iAnywhere.Data.UltraLite;
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using com.sybase.afx.db;
	using com.sybase.afx.util;
	using com.sybase.afx.json;
	
	public class LocalStorage : IClassWithMetaData
	{
		public ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}
		/// <summary>
		/// One object shared by all instances. GetClassMetaData and GetMetaData return it, and
		/// GetMetaClass pairs it with CYVANIX_2DB_RM.Instance.
		/// </summary>
		private static LocalStorageMetaData META_DATA = new LocalStorageMetaData();
		public static EntityMetaData GetMetaData()
		{
			return LocalStorage.META_DATA;
		}
		public static Sybase.Persistence.EntityClass GetMetaClass()
		{
			return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIX_2DB_RM.Instance);
		}
		private string __varValue;
		[com.sybase.afx.objects.AttributeAttribute(17003, 17004, 17008, 320,  0, true, false, false, "\"var_value\"")]
		public string VarValue
		{
			get
			{
				return __varValue;
			}
			set
			{
				// Sets the dirty flag only when the value really changes, compared as strings, so
				// assigning the same text leaves a loaded object clean and Save does nothing. Null
				// to null counts as no change.
				if (__varValue != value)
				{
					_isDirty = true;
				}
				__varValue = value;
			}
		}
		private string __varName;
		[com.sybase.afx.objects.AttributeAttribute(17003, 17004, 17008, 300,  0, false, false, true, "\"var_name\"")]
		public string VarName
		{
			get
			{
				return __varName;
			}
			set
			{
				// Renaming also sets the dirty flag. Update and Delete find the row by the current
				// VarName, so after a rename they target the row with the new name, not the one
				// the object was loaded from.
				if (__varName != value)
				{
					_isDirty = true;
				}
				__varName = value;
			}
		}
		protected void _init()
		{
		}
		protected bool _isDirty;
		/// <summary>
		/// Starts true, so Save on a freshly built object inserts. Bind, Create, Update and Delete
		/// set it to false.
		/// </summary>
		protected bool _isNew = true;
		protected bool _isDeleted;
		public LocalStorage()
		{
			_init();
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
		/// VarName is the key: Find, Load, Refresh, Delete, Update and Equals all work through it.
		/// </summary>
		public string _pk()
		{
			return __varName;
		}
		public string KeyToString()
		{
			return Convert.ToString(__varName);
		}
		public override bool Equals(object that)
		{
			LocalStorage thatEntity = that as LocalStorage;
			if (thatEntity == null) 
				return false;
			String thisKey = _pk();
			String thatKey = thatEntity._pk();
			// Objects whose name is null are never equal, not even an object compared with itself.
			if ((thisKey == null) || (thatKey == null)) 
				return false;
			return thisKey.Equals(thatKey);
		}
		/// <summary>
		/// Equal objects share a name, so hashing the name keeps hash codes consistent with Equals.
		/// </summary>
		public override Int32 GetHashCode()
		{
			try
			{
				return _pk().GetHashCode();
			}
			catch (Exception)
			{
				return __varName.GetHashCode();
			}
		}
		/// <summary>
		/// Copies only the two field values. CopyFlags copies the state flags, and Refresh and
		/// Merge call both.
		/// </summary>
		public void CopyAll(LocalStorage entity)
		{
			this.__varValue = entity.__varValue;
			this.__varName = entity.__varName;
		}
		public void CopyFlags(LocalStorage entity)
		{
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
		}
		public void Refresh()
		{
			// Only a stored object is reloaded; for a new one nothing happens. Load throws when
			// the row is gone, which leaves this object untouched. On success any unsaved edits
			// are replaced and the object ends stored and clean.
			if (!_isNew)
			{
				LocalStorage newEntity = LocalStorage.Load(_pk());
				CopyAll(newEntity);
				CopyFlags(newEntity);
				_isNew   = false;
				_isDirty = false;
			}
		}
		/// <summary>
		/// Runs the given query with id bound as the varName parameter. It returns an object bound
		/// from the last row read, or null when no row matched.
		/// </summary>
		private static LocalStorage _find(string id, string sql, bool findOs, bool findNonPending)
		{
			ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBReadConnection();
			IDataReader _dr = null;
			int _cnt = 0;
			try
			{
				LocalStorage _ret = null;
				using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, sql))
				{
					CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "varName", id);
					using (_dr = _stmt.ExecuteReader())
					{
						ConnectionProfile _profile = _conn.GetConnectionProfile();
						// Each row builds a fresh object, so if several rows match, only the last
						// one is kept. _cnt counts the rows for ReaderUtil.Close.
						while (ReaderUtil.Read(_profile, _dr))
						{
							_ret = new LocalStorage();
							_ret.Bind(_profile, _dr);
							_cnt++;
						}
						if (_dr != null)
						{
							ReaderUtil.Close(_profile, _dr, _cnt);
						}
						if (_stmt != null)
						{
							_stmt.Dispose();
						}
					}
				}
				return _ret;
			}
			catch (DataException _ex)
			{
				throw new PersistenceException(21012, _ex.ToString(), _ex);
			}
			finally
			{
				// The read connection is released whether the query succeeds or throws.
				CYVANIX_2DB.ReleaseDBConnection();
			}
		}
		public static LocalStorage Find(string id)
		{
			// Columns are selected in the order Bind reads them: var_value at index 0 and var_name
			// at index 1.
			return _find(id, "select \"var_value\",\"var_name\" from co_localstorage where \"var_name\"=?", false, false);
		}
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			this.__varValue = ReaderUtil.GetString(profile, rs, "varValue", 0);
			this.__varName = ReaderUtil.GetString(profile, rs, "varName", 1);
			// A bound object counts as stored and clean, so Save on it does nothing until a setter
			// changes a value.
			this._isNew = false;
			this._isDirty = false;
		}
		/// <summary>
		/// Unlike Find, a missing row is an error here: ObjectNotFoundException with code 22400
		/// instead of null.
		/// </summary>
		public static LocalStorage Load(string id)
		{
			LocalStorage _ret = Find(id);
			if (_ret == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			return _ret;
		}
		/// <summary>
		/// A new object is inserted, and a stored one is written only when dirty. A deleted object
		/// is not new, so Save on it runs Update if it is dirty.
		/// </summary>
		public void Save()
		{
			if (_isNew)
			{
				Create();
				return;
			}
			if (_isDirty)
			{
				Update();
			}
		}
		/// <summary>
		/// Copies the given entity's values and flags onto the stored row, or onto a fresh object
		/// if none exists, then saves. A row that Find found is updated; otherwise the copied
		/// flags decide whether this inserts or updates.
		/// </summary>
		public static LocalStorage Merge(LocalStorage entity)
		{
			LocalStorage _ret = Find(entity._pk());
			bool _found = _ret != null;
			if (_ret == null)
			{
				_ret = new LocalStorage();
			}
			_ret.CopyAll(entity);
			_ret.CopyFlags(entity);
			// An existing row has to be updated, so the flags copied from the argument are
			// overridden. For example, a new object whose name is already stored updates that row
			// instead of inserting a second one.
			if (_found)
			{
				_ret._isNew = false;
				_ret._isDirty = true;
			}
			_ret.Save();
			return _ret;
		}
		/// <summary>
		/// Binds the value first and the name second, matching the column order in Create's insert
		/// statement.
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, string sql, LocalStorage __theObject)
		{
			using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, sql))
			{
				CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "varValue", __theObject.VarValue);
				CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "varName", __theObject.VarName);
				_stmt.ExecuteNonQuery();
				_stmt.Dispose();
			}
		}
		public void Create()
		{
			ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
			try
			{
				CreateBySQL(_conn, "insert co_localstorage (\"var_value\",\"var_name\") values (?,?)", this);
				// The object becomes stored and clean only after the insert succeeds. If the
				// insert fails it stays new, so a later Save tries the insert again.
				_isNew = false; _isDeleted = false; _isDirty = false;
			}
			catch (PersistenceException)
			{
				throw;
			}
			catch (DataException _ex)
			{
				throw new PersistenceException(21012, _ex.ToString(), _ex);
			}
			finally
			{
				CYVANIX_2DB.ReleaseDBConnection();
			}
		}
		public void Delete()
		{
			ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
			try
			{
				using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, "delete co_localstorage where \"var_name\"=?"))
				{
					CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "varName", VarName);
					_stmt.ExecuteNonQuery();
					_stmt.Dispose();
				}
				// Marks the object deleted but keeps its values. Because IsNew is false, a later
				// Save would not insert it again.
				_isNew = false;
				_isDeleted = true;
			}
			catch (DataException _ex)
			{
				throw new PersistenceException(21012, _ex.ToString(), _ex);
			}
			finally
			{
				CYVANIX_2DB.ReleaseDBConnection();
			}
		}
		public void Update()
		{
			ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
			try
			{
				// Writes only var_value; the row to change is chosen by the current VarName.
				using (IDbCommand _stmt = CommandUtil.CreateCommand(_conn, "update co_localstorage set \"var_value\"=? where \"var_name\"=?"))
				{
					CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "varValue", VarValue);
					CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "varName", VarName);
					_stmt.ExecuteNonQuery();
					_stmt.Dispose();
				}
				_isNew = false; _isDirty = false; _isDeleted = false;
			}
			catch (DataException _ex)
			{
				throw new PersistenceException(21012, _ex.ToString(), _ex);
			}
			finally
			{
				CYVANIX_2DB.ReleaseDBConnection();
			}
		}
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIX_2DB.GetSynchronizationGroup("");
		}
		public static LocalStorage __fromJSON(object _json)
		{
			return FromJSON(_json);
		}
		internal static LocalStorage FromJSON(object _json)
		{
			// A null input gives null. Any other input is cast to JsonObject, so a different type
			// throws.
			if (_json == null) return null;
			LocalStorage _object = new LocalStorage();
			_object._fromJSON((JsonObject) _json);
			
			return _object;
		}
		internal void _fromJSON(JsonObject _json)
		{
			// Sets the fields directly rather than through the setters, so the result is not
			// dirty. It also stays new, so Save on it inserts.
			this.__varValue = (string) _json.GetString("varValue");
			this.__varName = (string) _json.GetString("varName");
		}
		public static JsonObject __toJSON(LocalStorage _object)
		{
			return ToJSON(_object);
		}
		public static JsonObject __toJSON(LocalStorage _object, bool _includeBigAttribute)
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
		internal static JsonObject ToJSONWithoutUserAttributes(LocalStorage _object)
		{
			return (ToJSON(_object, false, false, false));
		}
		internal static JsonObject ToJSONWithoutBigAttribute(LocalStorage _object)
		{
			return (ToJSON(_object, false, false, true));
		}
		internal static JsonObject ToJSON(LocalStorage _object)
		{
			return ToJSON(_object, false, true, true);
		}
		internal static JsonObject ToJSON(LocalStorage _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}
		internal static JsonObject ToJSON(LocalStorage _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		internal static JsonObject ToJSON(LocalStorage _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
		/// Writes both fields whatever the flags say. Every ToJSON overload therefore produces the
		/// same two keys, varValue and varName, which are the keys _fromJSON reads.
		/// </summary>
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject _json = new JsonObject();
			_json.Put("varValue", VarValue);
			_json.Put("varName", VarName);
			
			return _json;
		}
		public static GenericList<LocalStorage> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}
		
		public static JsonArray __toJSONList(GenericList<LocalStorage> __array)
		{
			return ToJSONList(__array);
		}
		
		/// <summary>
		/// A null array gives a null list, not an empty one. Each element goes through FromJSON, so
		/// a null entry becomes a null item.
		/// </summary>
		internal static GenericList<LocalStorage> FromJSONList(object __array)
		{
			GenericList<LocalStorage> __list = null;
			JsonArray array = (JsonArray) __array;
			if (array != null)
			{
				__list = new GenericList<LocalStorage>(array.Count);
				for (int __i = 0; __i < array.Count; __i++)
				{
					__list.Add(LocalStorage.FromJSON((JsonObject) array[__i]));
				}
			}
			return __list;
		}
		
		internal static JsonArray ToJSONList(GenericList<LocalStorage> _list)
		{
			return ToJSONList(_list, false);
		}
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<LocalStorage> _list)
		{
			return ToJSONList(_list, false, false);
		}
		internal static JsonArray ToJSONList(GenericList<LocalStorage> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}
		
		/// <summary>
		/// A null list gives null. Otherwise each item is converted with the given flags, and a
		/// null item becomes a null entry.
		/// </summary>
		internal static JsonArray ToJSONList(GenericList<LocalStorage> _list, bool __buildGraph, bool __includeBig)
		{
			JsonArray __array = null;
			if (_list != null)
			{
				__array = new JsonArray(_list.Count);
				for (int __i = 0; __i < _list.Count; __i++)
				{
					__array.Add(LocalStorage.ToJSON(_list[__i], __buildGraph, __includeBig));
				}
			}
			return __array;
		}
	}
}
