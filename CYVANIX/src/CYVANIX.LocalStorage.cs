using System;
using com.sybase.afx.json;
using com.sybase.afx.db;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using System.Data;
using CYVANIX.intrnl;

namespace CYVANIX.intrnl
{
  /// <summary>
  /// Class LocalStorage
  /// </summary>
  /// <published />
  public class LocalStorage : Sybase.Reflection.IClassWithMetaData
  {
    /// <published />
    /// <summary>
    /// Get the meta class object for this LocalStorage.
    /// </summary>
    ///
    /// <returns> the meta class object for this LocalStorage </returns>
    public Sybase.Reflection.ClassMetaData GetClassMetaData()
    {
      return META_DATA;
    }

    /// <published />
    /// <summary>
    /// Get the MetaData object for this LocalStorage.
    /// </summary>
    ///
    /// <returns> the meta data instance (singleton) for this LocalStorage </returns>
    public static EntityMetaData GetMetaData()
    {
      return META_DATA;
    }

    /// <published />
    /// <summary>
    /// Get the EntityClass object for this LocalStorage.
    /// </summary>
    ///
    /// <returns> the EntityClass instance for this LocalStorage </returns>
    public static Sybase.Persistence.EntityClass GetMetaClass()
    {
      return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
    }

    /// <summary>
    /// Attribute getter/setter
    /// </summary>
    public string VarValue {get {return __varValue;} set {if((__varValue != value)) _isDirty = true; __varValue = value;} }
    private string __varValue;
    /// <summary>
    /// Attribute getter/setter
    /// </summary>
    public string VarName {get {return __varName;} set {if((__varName != value)) _isDirty = true; __varName = value;} }
    private string __varName;
    /// <summary>
    /// entity data states.
    /// </summary>
    protected bool _isDirty;
    /// <summary>
    /// entity data states.
    /// </summary>
    protected bool _isDeleted;

    protected bool _isNew = true;
    /// <summary>
    /// Constructor for initializing fields.
    /// </summary>
    public LocalStorage() {
      _init();
    }
    protected void _init() {
    }

    /// <summary>
    /// State query method of whether this entity is dirty.
    /// </summary>
    public bool IsDirty { get { return _isDirty; } set { _isDirty = value; } }

    /// <summary>
    /// State query method of whether this entity is new.
    /// </summary>
    public bool IsNew { get { return _isNew; } }

    /// <summary>
    /// State query method of whether this entity is deleted.
    /// </summary>
    public bool IsDeleted { get { return _isDeleted; } }

    /// <summary>
    /// Returns the key of an entity.
    /// </summary>
    /// <returns> The key of entity. </returns>
    public string _pk() {
      return __varName;
    }

    /// <summary>
    /// Returns the string representation of the key object.
    /// </summary>
    ///
    /// <returns> the String representation of the key </returns>
    public string KeyToString() {
      return Convert.ToString(__varName);
    }

    /// <summary>
    /// Compares <c>that</c> with this.
    /// <para>
    /// Returns true if <c>that</c> represents the same entity as this, false otherwise.
    /// </para>
    /// <param name='that'> The object to compare to </param>
    /// </summary>
    /// <returns> Whether the specified entity has the same identity. </returns>
    public override bool Equals(Object that) {
      LocalStorage that_ = that as LocalStorage;
      if (that_ == null) {
        return false;
      }
      /// Compare key only.
      var key0 = _pk();
      var key1 = that_._pk();
      if(key0 == null || key1 == null)
        return false;
      return key0.Equals(key1);
    }

    /// <summary>
    /// Returns a hash code value for this object.
    /// </summary>
    ///
    /// <returns> Integer hash value for this object. </returns>
    public override int GetHashCode() {
      try {
        return _pk().GetHashCode();
      }
      catch(Exception) {
        return __varName.GetHashCode();
      }
    }

    /// <summary>
    /// Copy all attributes and EBN relationships from entity
    /// </summary>
    /// <param name='entity'> The object to copy from </param>
    public void CopyAll(LocalStorage entity) {
      this.__varValue = entity.__varValue;
      this.__varName = entity.__varName;
    }

    /// <summary>
    /// Copy state flags from the specified entity to this one (used when converting from one type of entity to another).
    /// </summary>
    /// <param name='entity'> The object to copy from </param>
    public void CopyFlags(LocalStorage entity) {
      this._isNew = entity._isNew;
      this._isDirty = entity._isDirty;
      this._isDeleted = entity._isDeleted;
    }

    /// <summary>
    /// Refresh this entity to the value in database.
    /// </summary>
    public void Refresh() {
      if(!this._isNew) {
        LocalStorage p_LocalStorage_instance = Load(this._pk());
        this.CopyAll(p_LocalStorage_instance);
        this.CopyFlags(p_LocalStorage_instance);
        this._isNew = false;
        this._isDirty = false;
      }
    }

    /// <summary>
    /// Find the unique entity object by id.
    /// <param name='id'> The key of the unique entity object to be find. </param>
    /// <param name='sql'> The sql statement to be execute. </param>
    /// <param name='findOs'> Not used. </param>
    /// <param name='findNonPending'> Not used. </param>
    /// </summary>
    /// <returns> The unique entity object. </returns>
    private static LocalStorage _find(string id, string sql, bool findOs, bool findNonPending) {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
      IDataReader _dataReader = null;
      int rows = 0;
      try {
        LocalStorage ret = null;
        using (IDbCommand _command = CommandUtil.CreateCommand(_conn, sql)) {
          CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "varName", id);
          using (_dataReader = _command.ExecuteReader()) {
            ConnectionProfile _prof = _conn.GetConnectionProfile();
            while (ReaderUtil.Read(_prof, _dataReader)) {
              ret = new LocalStorage();
              ret.Bind(_prof, _dataReader);
              ++rows;
            }
            if (_dataReader != null) {
              ReaderUtil.Close(_prof, _dataReader, rows);
            }
#if !UNDER_CE
            if (_command != null) _command.Dispose();
#endif
          }
        }

        return ret;
      }
      catch (DataException _e) {
        throw new PersistenceException(21012, _e.ToString(), _e);
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }

    }


    /// <summary>
    /// Find the unique instance of CYVANIX.LocalStorage by its id.
    /// </summary>
    ///
    /// <param name="id"> The key of the unique entity object to be find </param>
    /// <returns> The unique CYVANIX.LocalStorage, null if the entity object of the key cannot be found. </returns>
    public static LocalStorage Find(string id)
    {
      return _find(id, "select \"var_value\",\"var_name\" from co_localstorage where \"var_name\"=?", false, false);
    }
    /// <summary>
    /// Bind data to a CYVANIX.LocalStorage, invoked by query result from database.
    /// </summary>
    ///
    /// <param name="profile"> The connection profile object, which is for transparent use </param>
    /// <param name="rs"> The IDataReader object by ultralite.net </param>
    /// <returns>  </returns>
    protected void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs)
    {
        this.__varValue = ReaderUtil.GetString(profile, rs, "varValue", 0);
        this.__varName = ReaderUtil.GetString(profile, rs, "varName", 1);
        this._isNew = false;
        this._isDirty = false;
    }

    /// <summary>
    /// Load an CYVANIX.LocalStorage by key.
    /// </summary>
    /// <param name="id"> The surrogate key of the instance for which to look up </param>
    /// <returns> An instance of CYVANIX.LocalStorage loaded from database </returns>
    public static LocalStorage Load(string id ) {
      var p_LocalStorage_instance = Find(id);
      if (p_LocalStorage_instance == null) {
        throw new ObjectNotFoundException(22400);
      }
      return p_LocalStorage_instance;
    }

    /// <summary>
    /// Saves the LocalStorage if it is dirty.
    /// </summary>
    ///
    /// <returns>  </returns>
    public void Save()
    {
      if (_isNew){
        Create();
      }
      else if (_isDirty){
        Update();
      }
    }

    /// <summary>
    /// Merges the CYVANIX.LocalStorage object into an entity from database.
    /// </summary>
    ///
    /// <param name="entity"> The CYVANIX.LocalStorage object to be merged </param>
    /// <returns> A dirty instance of the CYVANIX.LocalStorage before updated. </returns>
    public static LocalStorage Merge(LocalStorage entity)
    {
      LocalStorage existing = Find(entity._pk());
      bool _found = existing != null;
      if (existing == null) {
        existing = new LocalStorage();
      }
      existing.CopyAll(entity);
      existing.CopyFlags(entity);
      if (_found) {
        existing._isNew = false;
        existing._isDirty = true;
      }
      existing.Save();
      return existing;
    }

    private void CreateBySQL(ConnectionWrapper _conn, string sql, CYVANIX.intrnl.LocalStorage __theObject)
    {
      using (IDbCommand _command = CommandUtil.CreateCommand(_conn, sql)) {
        CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "varValue", __theObject.VarValue);
        CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "varName", __theObject.VarName);
        _command.ExecuteNonQuery();
#if !UNDER_CE
        if (_command != null) _command.Dispose();
#endif
      }

    }

    /// <summary>
    /// Create the table row corresponding to CYVANIX.LocalStorage in the database.
    /// </summary>
    ///
    /// <returns>  </returns>
    public void Create()
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();

      try {
        this.CreateBySQL(_conn, "insert co_localstorage (\"var_value\",\"var_name\") values (?,?)", this);

        this._isNew = false;
        this._isDeleted = false;
        this._isDirty = false;


      return;
      }
      catch (PersistenceException) {
        throw;
      }
      catch (DataException _e) {
        throw new PersistenceException(21012, _e.ToString(), _e);
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    /// <summary>
    /// Delete the table row corresponding to CYVANIX.LocalStorage in the database.
    /// </summary>
    ///
    /// <returns>  </returns>
    public void Delete()
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();

      try {
        using (IDbCommand _command = CommandUtil.CreateCommand(_conn, "delete co_localstorage where \"var_name\"=?")) {
          CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "varName", this.VarName);
          _command.ExecuteNonQuery();
#if !UNDER_CE
          if (_command != null) _command.Dispose();
#endif
        }

        this._isNew = false;
        this._isDeleted = true;

        return;
      }
      catch (DataException _e) {
        throw new PersistenceException(21012, _e.ToString(), _e);
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    /// <summary>
    /// Update the table row corresponding to CYVANIX.LocalStorage in the database.
    /// </summary>
    public void Update()
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();

      try {
        using (IDbCommand _command = CommandUtil.CreateCommand(_conn, "update co_localstorage set \"var_value\"=? where \"var_name\"=?")) {
          CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "varValue", this.VarValue);
          CommandUtil.SetString(_conn.GetConnectionProfile(), _command, "varName", this.VarName);
          _command.ExecuteNonQuery();
#if !UNDER_CE
          if (_command != null) _command.Dispose();
#endif
        }


        this._isNew = false;
        this._isDirty = false;
        this._isDeleted = false;
        return;
      }
      catch (DataException _e) {
        throw new PersistenceException(21012, _e.ToString(), _e);
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup() { return CYVANIXDB.GetSynchronizationGroup(""); }
    private static LocalStorageMetaData META_DATA = new LocalStorageMetaData();
    /// <summary>
    /// @nodoc
    /// </summary>
    public static LocalStorage __fromJSON(object _json)
    {
      return FromJSON(_json);
    }

    /// <summary>
    /// @nodoc
    /// </summary>
    internal static LocalStorage FromJSON(object _json)
    {
      if (_json == null) {
        return null;
      }
      LocalStorage _object = new LocalStorage();
      _object._fromJSON((JsonObject)_json);
      return _object;
    }
    internal void _fromJSON(JsonObject _json)
    {
      __varValue = _json.GetString("varValue");
      __varName = _json.GetString("varName");
    }

    /// <summary>
    /// @nodoc
    /// </summary>
    public static JsonObject __toJSON(LocalStorage _object)
    {
        return ToJSON(_object);
    }

    /// <summary>
    /// @nodoc
    /// </summary>
    public static JsonObject __toJSON(LocalStorage _object, bool _includeBigAttribute)
    {
      if (_includeBigAttribute) {
        return ToJSON(_object);
      }
      return ToJSONWithoutBigAttribute(_object);
    }
    internal static JsonObject ToJSONWithoutUserAttributes(LocalStorage _object)
    {
      return ToJSON(_object, false, false, false);
    }


    internal static JsonObject ToJSONWithoutBigAttribute(LocalStorage _object)
    {
      return ToJSON(_object, false, false, true);
    }

    internal static JsonObject ToJSON(LocalStorage _object)
    {
      return ToJSON(_object, false);
    }
    internal static JsonObject ToJSON(LocalStorage _object, bool __buildGraph)
    {

      return ToJSON(_object, __buildGraph, true);
    }
    internal static JsonObject ToJSON(LocalStorage _object, bool __buildGraph, bool _includeBigAttribute)
    {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    internal static JsonObject ToJSON(LocalStorage _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
      if (_object == null) {
        return null;
      }
      return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    /// @nodoc
    internal JsonObject _toJSON()
    {
      return _toJSON(false, true, true);
    }
    /// @nodoc
    internal JsonObject _toJSON(bool __buildGraph)
    {
      return _toJSON(__buildGraph, true, true);
    }
    /// @nodoc
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
      return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    /// @nodoc
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
      JsonObject _json = new JsonObject();
      _json.Put("varValue", this.__varValue);
      _json.Put("varName", this.__varName);
      return _json;
    }

    /// @nodoc
    public static GenericList<LocalStorage> __fromJSONList(object __array)
    {
      return FromJSONList(__array);
    }

    /// @nodoc
    public static JsonArray __toJSONList(GenericList<LocalStorage> __array)
    {
      return ToJSONList(__array);
    }

    /// @nodoc
    internal static GenericList<LocalStorage> FromJSONList(object __array)
    {
      JsonArray _json = (JsonArray)__array;
      if (_json == null) {
        return null;
      }
      GenericList<LocalStorage> _list = new GenericList<LocalStorage>(_json.Count);
        foreach (JsonObject _item in _json) {
          _list.Add(LocalStorage.FromJSON(_item));
        }
      return _list;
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

    internal static JsonArray ToJSONList(GenericList<LocalStorage> _list, bool __buildGraph, bool __includeBig)
    {
      if (_list == null) {
        return null;
      }
      JsonArray _json = new JsonArray(_list.Count);
      foreach (LocalStorage _item in _list) {
        _json.Add(ToJSON(_item, __buildGraph, __includeBig));
      }
      return _json;
    }

  }
}
