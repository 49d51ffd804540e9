/*
 * Stores the sales-suggestion download parameters in a local table keyed by user_sp, and tracks
 * each instance's new, dirty and deleted state. Assigning SALES_ORGANIZATION_ID marks the value
 * user-defined and the record dirty. Save stamps the current sync username as the key, then
 * inserts or updates depending on those flags. SubmitPending and BeforeSync then read the saved
 * row back and renew the pull subscription with the organization ID it holds. Delete removes the
 * row and then cancels all pull subscriptions. The JSON methods carry the four columns plus an _op
 * letter that encodes the state flags.
 */
namespace CYVANIX 
{
using System;
using System.Text;
using Sybase.Persistence;
using Sybase.Collections;
using System.Data;
using Sybase.Reflection;

using com.sybase.afx.json;
using com.sybase.afx.db;

/// 
/// Synchronization parameters for the sales suggestion download.
/// 
public class WELRANO_SALES_SUGGESTIONSynchronizationParameters: ILocalBusinessObject
{
  

/// <summary>
/// Shared metadata; GetMetaClass pairs it with CYVANIXDB_RM.Instance to get the EntityClass.
/// </summary>
private static CYVANIX.intrnl.WELRANO_SALES_SUGGESTIONSynchronizationParametersMetaData META_DATA = new CYVANIX.intrnl.WELRANO_SALES_SUGGESTIONSynchronizationParametersMetaData();


public ClassMetaData GetClassMetaData() { return META_DATA; }
public static EntityMetaData GetMetaData() { return META_DATA; }
public static EntityClass GetMetaClass()
{
return(EntityClass)EntityClass.GetInstance((EntityMetaData)META_DATA, CYVANIXDB_RM.Instance);
}

/// 
/// Synchronization Parameter: SALES_ORGANIZATION_ID
/// 
private string __SALES_ORGANIZATION_ID;

public string SALES_ORGANIZATION_ID
{
get
    {
 return __SALES_ORGANIZATION_ID; 
    }
// A changed value marks the record dirty. The first assignment also sets the user-defined flag and
// marks the record dirty even when the value is unchanged, so assigning null on purpose still
// counts as a user choice for GetSALES_ORGANIZATION_IDForSub40.
set
    {
if (__SALES_ORGANIZATION_ID != value)
        {
            
_isDirty = true; 
        }
if (!__SALES_ORGANIZATION_IDUserDefined)
        {
            __SALES_ORGANIZATION_IDUserDefined = true;
_isDirty = true;;}
  __SALES_ORGANIZATION_ID = value; 
if (!__SALES_ORGANIZATION_IDUserDefined) 
        {
            __SALES_ORGANIZATION_IDUserDefined = true;
        }; 
    }
}
/// <summary>
/// Decides in GetSALES_ORGANIZATION_IDForSub40 whether the stored ID is sent; besides the
/// SALES_ORGANIZATION_ID setter, Bind, CopyAll and _fromJSON load it.
/// </summary>
private bool __SALES_ORGANIZATION_IDUserDefined = JsonValue.GetBoolean("false");

public bool SALES_ORGANIZATION_IDUserDefined
{
get
    {
 return __SALES_ORGANIZATION_IDUserDefined; 
    }
// Only code in this assembly can set it, and a changed value marks the record dirty.
internal set
    {
if (__SALES_ORGANIZATION_IDUserDefined != value)
        {
            
_isDirty = true; 
        }
 __SALES_ORGANIZATION_IDUserDefined = value; 
    }
}

/// 
/// System Parameter: size
///
private int __size_sp = JsonValue.GetInt(new NumberValue("1"));

/// <summary>
/// Stored and serialized like the other columns; only internal code can change it, and a change
/// marks the record dirty.
/// </summary>
public int Size_sp
{
get
    {
 return __size_sp; 
    }
internal set
    {
if (__size_sp != value)
        {
            
_isDirty = true; 
        }
 __size_sp = value; 
    }
}

/// 
/// System Parameter: user
/// 
/// This is the logged in user.
///
private string __user_sp;

/// <summary>
/// Primary key of the row; BeforeSave overwrites it with the current sync username on every Save,
/// so a value set here beforehand does not survive a save.
/// </summary>
internal string User_sp
{
get
    {
 return __user_sp; 
    }
set
    {
if (__user_sp != value)
        {
            
_isDirty = true; 
        }
 __user_sp = value; 
    }
}



  /// <summary>
  /// _isNew starts true so a fresh instance inserts on its first Save; Bind, Create, Update and
  /// Delete clear it, and JSON input sets it only for op 'C'.
  /// </summary>
  protected bool _isDeleted;
  protected bool _isNew = true;
  protected bool _isDirty;



  protected void _init()
  {
    
  }

  public WELRANO_SALES_SUGGESTIONSynchronizationParameters()
  {
    _init();
  }


  /// 
  ///Key access methods. 
  ///

   
  public bool IsDirty
  {
    get { return _isDirty; }  
    // The public setter lets a caller force or suppress an Update on the next Save.
    set { _isDirty = value; }  
  }
  
  public bool IsNew { get { return _isNew; } }

  public bool IsDeleted { get { return _isDeleted; } } 
  
  /// <summary>
  /// The key is the user name alone; Equals, GetHashCode, Find and Delete all identify the row by
  /// it.
  /// </summary>
  public  String _pk()
  {
    return __user_sp;
  }
  
  public String KeyToString()
  {
    String key;
    key = System.Convert.ToString(__user_sp);
    return key;
  }

  /// 
  ///Checks primary key fields for equality.      
  /// 
  public override bool Equals(object that)
  {
    // An object of another type, or a null key on either side, gives false; otherwise the two key
    // strings are compared ordinally.
    WELRANO_SALES_SUGGESTIONSynchronizationParameters o = that as WELRANO_SALES_SUGGESTIONSynchronizationParameters;
    if  (o == null)  return false;
    String   thisKey = this._pk();
    String   thatKey = o._pk();
    if ((thisKey == null) || (thatKey == null))  return false;
    return thisKey.Equals(thatKey);
  }

  public override int GetHashCode()
  {
    // With a null user _pk() throws a NullReferenceException, and the fallback uses the object's
    // own identity hash.
    try  { return _pk().GetHashCode(); }
    catch (Exception) { return base.GetHashCode(); }
  }

  /// 
  ///Copy all fields from the target instance to this.
  /// 
  public void CopyAll(WELRANO_SALES_SUGGESTIONSynchronizationParameters entity)
  {
            // Copies the four stored values only; CopyFlags copies the state flags separately, and
            // Refresh and Merge call both.
            __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
            __SALES_ORGANIZATION_IDUserDefined = entity.__SALES_ORGANIZATION_IDUserDefined;
            __size_sp = entity.__size_sp;
            __user_sp = entity.__user_sp;
  }

  public void CopyFlags(WELRANO_SALES_SUGGESTIONSynchronizationParameters entity)
  {
      _isNew = entity._isNew;
      _isDirty = entity._isDirty;
      _isDeleted = entity._isDeleted;
  }
  
  /// 
  ///Reload the definition from the backing store. 
  ///If the object hasn't been saved, do nothing.
  /// 
  public void Refresh()
  {
    // Only a saved record reloads. Load throws ObjectNotFoundException when the row for this key
    // is gone, and after copying, the record is marked saved and clean whatever flags were copied.
    if(!_isNew)
     {
      WELRANO_SALES_SUGGESTIONSynchronizationParameters entity = Load(_pk());
      CopyAll(entity);
      CopyFlags(entity);
      _isNew = false;
      _isDirty = false;

    }
    
  }

  /// 
  ///Find definition instance in backing store - see Local Attribute query 'findMe'
  /// 
  private static WELRANO_SALES_SUGGESTIONSynchronizationParameters _find(string id, string sql, bool findOs, bool findNonPending)
  {
    // Uses a read connection, which the finally block releases whether the query succeeds or
    // throws.
    ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
    IDataReader _reader = null;
    int rowsRead = 0;

    try
    {
      WELRANO_SALES_SUGGESTIONSynchronizationParameters _theObject = null;
            using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, sql))
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "user_sp", id);
                using (_reader = _cmd.ExecuteReader())
                {
                    ConnectionProfile __profile = _conn.GetConnectionProfile();
                    // When several rows match, each one replaces the previous object, so the last
                    // row read is returned; rowsRead is passed to ReaderUtil.Close.
                    while (ReaderUtil.Read(__profile, _reader))
                    {
                        _theObject = new WELRANO_SALES_SUGGESTIONSynchronizationParameters();
                        _theObject.Bind(__profile, _reader);
                        rowsRead++;
                    }
                    
                    if (_reader != null) {ReaderUtil.Close(__profile, _reader, rowsRead);};
                    if (_cmd != null) {_cmd.Dispose();};
                }
            }

      return _theObject;
    } 
    catch (DataException adoDBException)
    {
      // A DataException is wrapped in PersistenceException code 21012, with the original kept as
      // the inner exception.
      throw new PersistenceException(21012, adoDBException.ToString(),
      (Exception)adoDBException);
    }
    finally
    {
      CYVANIXDB.ReleaseDBConnection();
    }
  }

  /// 
  ///Find instance in backing store by key - see Local Attribute query 'findMe'
  ///Returns null if instance is not found.
  /// 
  public static WELRANO_SALES_SUGGESTIONSynchronizationParameters Find(String id)
  {
        // The column order in this select matches the ordinals 0 to 3 that Bind reads.
        return _find(id, 
      "select \"SALES_ORGANIZATION_ID\",\"SALES_ORGANIZATION_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_sales_suggestionsp where \"user_sp\"=?", false, false);
  }

  /// 
  ///Bind a database result set to a QAnywhere 
  ///WELRANO_SALES_SUGGESTIONSynchronizationParameters instance.
  /// 
  protected void Bind(ConnectionProfile profile, IDataReader rs)
  {
            // Reads each column by the name and ordinal of the Find query; a loaded row counts as
            // saved and clean.
            __SALES_ORGANIZATION_ID = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_ORGANIZATION_ID", 0 /* SALES_ORGANIZATION_ID */);
            __SALES_ORGANIZATION_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "SALES_ORGANIZATION_IDUserDefined", 1 /* SALES_ORGANIZATION_IDUserDefined */);
            __size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 2 /* Size_sp */);
            __user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 3 /* User_sp */);
        _isNew = false;
    _isDirty = false;
  }

  /// 
  ///Load instance by key - see Local Attribute query 'findMe'
  ///Throws an exception if instance is not found.
  /// 
  public static WELRANO_SALES_SUGGESTIONSynchronizationParameters Load(String id)
  {
    // Same lookup as Find, but a missing row raises ObjectNotFoundException 22400 instead of
    // returning null.
    WELRANO_SALES_SUGGESTIONSynchronizationParameters theObject = Find(id);

    if (theObject == null) 
    {
      throw new ObjectNotFoundException(22400);
    }
    return theObject;
  }

  /// 
  ///Persist current instance to the database.
  ///Save() will test object instances' state in its processing.
  ///If the object hasn't been marked as dirty, nothing will happen.
  /// 
  public void Save()
  {
    lock(CYVANIXDB._synchronizeLock)
    {
      
      // Runs first so that Create or Update writes the current sync username as the key; because
      // the User_sp setter compares values, a changed username also marks the record dirty and
      // leads to Update.
      BeforeSave();
      if (_isNew)
       {
        Create();
      }
      else if (_isDirty)
       {
        Update();
      }
      
      // Runs after every Save, even when neither Create nor Update ran; it reads the saved row
      // back, so it has to follow the write.
      SubmitPending();
    }
  }

  public static WELRANO_SALES_SUGGESTIONSynchronizationParameters Merge( WELRANO_SALES_SUGGESTIONSynchronizationParameters entity)
  {
    // Looks up the stored row by the incoming entity's key; Save later replaces the local key with
    // the current sync username.
    WELRANO_SALES_SUGGESTIONSynchronizationParameters local = Find(entity._pk());
    bool found = local != null;

    if (local == null) 
    {
      local = new WELRANO_SALES_SUGGESTIONSynchronizationParameters();
    }

    local.CopyAll(entity);
    // Whether a row exists decides whether Save inserts or updates; a deleted entity with no
    // row is not recreated.
    local.CopyFlags(entity);
    // For example, an entity flagged new whose key already has a row becomes not new and dirty, so
    // Save calls Update instead of inserting a second row with the same key.
    if (found && local._isNew) { local._isNew = false; local._isDirty = true; }
    // For example, an entity flagged dirty with no stored row is switched to new, so Save inserts
    // it.
    if (!found && !entity._isDeleted) local._isNew = true;
  
    local.Save();

    return local;
  }



  private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_SALES_SUGGESTIONSynchronizationParameters __theObject)
  {
        using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, sql))
        {
            // Parameters are bound in the column order of the insert statement, reading through
            // the properties of the instance passed in.
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
            CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_IDUserDefined", __theObject.SALES_ORGANIZATION_IDUserDefined);
            CommandUtil.SetInt(_conn.GetConnectionProfile(), _cmd, "size_sp", __theObject.Size_sp);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "user_sp", __theObject.User_sp);
            _cmd.ExecuteNonQuery();
            _cmd.Dispose();
        }
}


  /// 
  ///Create persistent record for the current instance.
  /// 
  public void Create()
  {
    // Holds the shared write lock for the whole insert. The flags are cleared only after the
    // insert succeeds; a PersistenceException passes through unchanged, while a DataException is
    // wrapped as code 21012.
    lock(CYVANIXDB._synchronizeLock)
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      
      try
      {
      
        CreateBySQL(_conn, "insert co_cyvanix_1_5_0_0_welrano_sales_suggestionsp (\"SALES_ORGANIZATION_ID\",\"SALES_ORGANIZATION_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?)", this);
        _isNew = false;
        _isDeleted = false;
        _isDirty = false;
      }
      catch(PersistenceException)
      {
        throw;
      }
      catch(DataException adoDBException)
      {
        throw new PersistenceException(21012, adoDBException.ToString(),
        (Exception)adoDBException);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }

  /// 
  ///Delete persistent record for the current instance.
  /// 
  public void Delete()
  {
    lock(CYVANIXDB._synchronizeLock)
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      
      try
      {
        using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_welrano_sales_suggestionsp where \"user_sp\"=?"))
        {
            // Removes the row whose user_sp matches this instance's key.
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "user_sp", User_sp);
            _cmd.ExecuteNonQuery();
            _cmd.Dispose();
        }

        // After the delete the record is marked deleted and not new; _isDirty keeps its value, and
        // _toJSON then writes 'D'.
        _isNew = false;
        _isDeleted = true;
      }
      catch(DataException adoDBException)
      {
        throw new PersistenceException(21012, adoDBException.ToString(),
        (Exception)adoDBException);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    // Runs after the lock is released, and only when the delete did not throw.
    WELRANO_SALES_SUGGESTION.Unsubscribe_all_pull();
  }

  /// 
  ///Update persistent record for the current instance.
  /// 
  public void Update()
  {
    lock(CYVANIXDB._synchronizeLock)
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      
      try
      {
        // Writes every non-key column of the row keyed by user_sp; the bindings below follow the
        // placeholder order.
        using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, "update co_cyvanix_1_5_0_0_welrano_sales_suggestionsp set \"SALES_ORGANIZATION_ID\"=?,\"SALES_ORGANIZATION_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?"))
        {
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_IDUserDefined", SALES_ORGANIZATION_IDUserDefined);
            CommandUtil.SetInt(_conn.GetConnectionProfile(), _cmd, "size_sp", Size_sp);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "user_sp", User_sp);
            _cmd.ExecuteNonQuery();
            _cmd.Dispose();
        }

        // A successful update leaves the record saved, clean and not deleted.
        _isNew = false;
        _isDirty = false;
        _isDeleted = false;
      }
      catch(DataException adoDBException)
      {
        throw new PersistenceException(21012, adoDBException.ToString(),
        (Exception)adoDBException);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
  }
  
  
  public static ISynchronizationGroup GetSynchronizationGroup()
  {
    return CYVANIXDB.GetSynchronizationGroup("");
  }

  private void BeforeSave()
  {
    // Assigning through the property marks the record dirty when the stored key differs from the
    // current sync username.
    User_sp = CYVANIXDB.GetSyncUsername();
  }

  internal string GetSALES_ORGANIZATION_IDForSub40(PersonalizationParameters pp)
  {
    // A user-defined ID is returned as stored, even when it is null; otherwise the JsonValue
    // default is used in place of the field.
    if (SALES_ORGANIZATION_IDUserDefined)
    {
      return SALES_ORGANIZATION_ID;
    }
    else
    {
      return JsonValue.GetNullableString("");
    }
  }

  internal void BeforeSync(PersonalizationParameters pp)
  {
    // Reads the row saved for the current sync user rather than this instance's fields. When no
    // row exists, a fresh instance is used, so its user-defined flag keeps its initial value.
    WELRANO_SALES_SUGGESTIONSynchronizationParameters sp = Find(CYVANIXDB.GetSyncUsername());
    if (sp == null) 
    { 
      sp = new WELRANO_SALES_SUGGESTIONSynchronizationParameters(); 
	}
    string _SALES_ORGANIZATION_ID = sp.GetSALES_ORGANIZATION_IDForSub40(pp);
    // The pull subscription receives the sync username and the chosen organization ID.
    WELRANO_SALES_SUGGESTION.Subscribe_pull(CYVANIXDB.GetSyncUsername(), _SALES_ORGANIZATION_ID);
  }

  internal void SubmitPending()
  {
    // Locks the CYVANIXDB type, a different lock from the _synchronizeLock that Save already
    // holds.
    lock(typeof(CYVANIXDB))
    {
      PersonalizationParameters pp = CYVANIXDB.GetPersonalizationParameters();
      try
      {
        BeforeSync(pp);
      }
      catch(SynchronizeRequiredException)
      {
        // A SynchronizeRequiredException skips the subscription without an error, so Save still
        // returns normally.
        return;
      }
    }
  }




  public static WELRANO_SALES_SUGGESTIONSynchronizationParameters __fromJSON(Object _json)
  {
      return FromJSON(_json);
  }

  // _json is a JsonObject
  internal static WELRANO_SALES_SUGGESTIONSynchronizationParameters FromJSON(Object _json)
  {
    if (_json == null) return null;
    WELRANO_SALES_SUGGESTIONSynchronizationParameters theValue = new WELRANO_SALES_SUGGESTIONSynchronizationParameters();
    theValue._fromJSON((JsonObject)_json);
    return theValue;
  }

  internal void _fromJSON(JsonObject _json)
  {
     __SALES_ORGANIZATION_ID = _json.GetNullableString("SALES_ORGANIZATION_ID");
     __SALES_ORGANIZATION_IDUserDefined = _json.GetBoolean("SALES_ORGANIZATION_IDUserDefined");
     __size_sp = _json.GetInt("size_sp");
     __user_sp = _json.GetString("user_sp");
      // 'C' marks the record new, 'U' dirty and 'D' deleted; any other letter, such as the 'N'
      // that _toJSON writes, leaves all three flags false.
      char _op = _json.GetChar("_op");
      _isNew = _op == 'C';
      _isDirty = _op == 'U';
      _isDeleted = _op == 'D';
  }

  public static JsonObject __toJSON(WELRANO_SALES_SUGGESTIONSynchronizationParameters _object)
  {
    return ToJSON(_object);
  }

  public static JsonObject __toJSON(WELRANO_SALES_SUGGESTIONSynchronizationParameters _object, bool _includeBigAttribute)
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
  
  internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_SALES_SUGGESTIONSynchronizationParameters _object)
  {
    return ToJSON(_object, false, false, false);
  }

  
  internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_SALES_SUGGESTIONSynchronizationParameters _object)
  {
    return ToJSON(_object, false, false, true);
  }
  
  internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTIONSynchronizationParameters _object)
  {
    return ToJSON(_object, false, true, true);
  }


  internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTIONSynchronizationParameters _object, bool __buildGraph)
  {
    return ToJSON(_object, __buildGraph, true, true);
  }

  internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTIONSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
  {
    return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
  }

  internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTIONSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
    JsonObject __result = new JsonObject();
    // New takes precedence over deleted, and deleted over dirty, so a record that is both dirty and
    // deleted is written as 'D'; 'N' means none apply.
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
    // _fromJSON decodes this letter, so only one flag survives a round trip; for example, a record
    // that is both new and dirty comes back new but not dirty.
    __result.Put("_op", _op);
      __result.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
      __result.Put("SALES_ORGANIZATION_IDUserDefined", SALES_ORGANIZATION_IDUserDefined);
      __result.Put("size_sp", Size_sp);
      __result.Put("user_sp", User_sp);
    return __result;
  }
  public static GenericList<WELRANO_SALES_SUGGESTIONSynchronizationParameters> __fromJSONList(Object __array)
  {
    return FromJSONList(__array);
  }

  public static JsonArray __toJSONList(GenericList<WELRANO_SALES_SUGGESTIONSynchronizationParameters> __array)
  {
    return ToJSONList(__array);
  }
  
  internal static GenericList<WELRANO_SALES_SUGGESTIONSynchronizationParameters> FromJSONList(Object __array)
  {
    // A null argument returns null, and any argument that is not a JsonArray throws an
    // InvalidCastException; each element goes through FromJSON, so a null element becomes a null
    // entry.
    JsonArray _jsonArray = (JsonArray)__array;
    if (_jsonArray == null)
    {
      return null;
    }

    GenericList<WELRANO_SALES_SUGGESTIONSynchronizationParameters> result = new GenericList<WELRANO_SALES_SUGGESTIONSynchronizationParameters>(_jsonArray.Count);
    foreach (Object o in _jsonArray)
    {
      result.Add(FromJSON((JsonObject)o));
    }
    return result;
  }
  
  internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_SUGGESTIONSynchronizationParameters> _list)
  {
    return ToJSONList(_list, false);
  }
  
  internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_SALES_SUGGESTIONSynchronizationParameters> _list)
  {
    return ToJSONList(_list, false, false);
  }

  internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_SUGGESTIONSynchronizationParameters> _list, bool __buildGraph)
  {
    return ToJSONList(_list, __buildGraph, true);
  }

  /// <summary>
  /// All list overloads end here; a null list returns null, and each entity keeps its position and
  /// has its own _op letter.
  /// </summary>
  internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_SUGGESTIONSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
  {
    if (_list == null)
      return null;

    JsonArray result = new JsonArray(_list.Count);
    
    foreach (WELRANO_SALES_SUGGESTIONSynchronizationParameters __entity in _list)
    {
      result.Add(ToJSON(__entity, __buildGraph, __includeBig));
    }
    return result;
  }
}
}
