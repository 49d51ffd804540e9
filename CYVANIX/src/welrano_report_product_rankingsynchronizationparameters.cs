/*
 * Stores per-user synchronization parameters for the product-ranking report in a local table keyed
 * by user_sp, and turns them into a pull subscription. Save stamps the key with the current sync
 * username and inserts or updates the row. SubmitPending then reloads that user's row and passes
 * its PARTNER_ID to WELRANO_REPORT_PRODUCT_RANKING.Subscribe_pull, and Delete removes the row and
 * calls Unsubscribe_all_pull. The _isNew, _isDirty and _isDeleted flags decide what Save does and
 * map to the '_op' character of the JSON form. Writes run under CYVANIXDB._synchronizeLock with a
 * connection released in finally.
 */
using System;
using System.Data;
using Sybase.Persistence;
using Sybase.Collections;
using com.sybase.afx.db;
using com.sybase.afx.json;
using Sybase.Reflection;



namespace CYVANIX
{
public class WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters: ILocalBusinessObject, IBusinessObject, IClassWithMetaData {

   private String __PARTNER_ID;
   private String __user_sp;
   /// <summary>
   /// Starts false, so the first PARTNER_ID assignment marks the object dirty even when the value
   /// is unchanged, for example setting null on a fresh object.
   /// </summary>
   private bool __PARTNER_IDUserDefined = JsonValue.GetBoolean("false");
   /// <summary>
   /// Defaults to 1. Only the internal setter, Bind, CopyAll and _fromJSON change it.
   /// </summary>
   private int __size_sp = JsonValue.GetInt(new NumberValue("1"));

   /// <summary>
   /// Objects start new, clean and not deleted. Bind, Create, Update and Delete move these flags,
   /// and Save reads _isNew and _isDirty to choose between insert and update.
   /// </summary>
   protected bool _isDirty = false;
   protected bool _isNew = true;
   protected bool _isDeleted = false;

   public ClassMetaData GetClassMetaData() { return META_DATA; }

   public static EntityMetaData GetMetaData() { return META_DATA; }

        public static EntityClass GetMetaClass()
        {
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        public String PARTNER_ID {
    get { return __PARTNER_ID; }
    // Any assignment sets PARTNER_IDUserDefined to true, so afterwards GetPARTNER_IDForSub11
    // returns this value instead of the fallback. Once the flag is true, assigning the same value
    // again leaves _isDirty alone.
    set {
      if(__PARTNER_ID != value)  _isDirty = true;
      if(!__PARTNER_IDUserDefined) {
        __PARTNER_IDUserDefined = true;
        _isDirty = true;
      }

      __PARTNER_ID = value;
      if(!__PARTNER_IDUserDefined) {
        __PARTNER_IDUserDefined = true;
      }
    }
  }

  public bool PARTNER_IDUserDefined {
    get { return __PARTNER_IDUserDefined; }
    internal set {
      if(__PARTNER_IDUserDefined != value) _isDirty = true;
      __PARTNER_IDUserDefined = value;
    }
  }

  public int Size_sp {
    get { return __size_sp; }
    internal set {
      if(__size_sp != value) _isDirty = true;
      __size_sp = value;
    }
  }

  /// <summary>
  /// This is the primary key. BeforeSave overwrites it with the sync username on every Save, so a
  /// value set here before Save does not reach the table.
  /// </summary>
  internal String User_sp {    get { return __user_sp;}
    set {      if(__user_sp != value) _isDirty = true;
      __user_sp = value;
    }
  }

  public WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters() {
    _init();
  }

  protected void _init() {
  }

  // The "is dirty" flag indicates that the properties of an existing entity have been modified
  // so that the entity can be updated in the database.  New entities are not considered dirty
  // since they will be inserted into the database.
  public bool IsDirty
  {
    get { return _isDirty; }
    set { _isDirty = value; }
  }

  public bool IsNew { get { return _isNew; } }

  // Indicates whether this object has been deleted
  public bool IsDeleted { get { return _isDeleted; } }

  /// <summary>
  /// The key is the user_sp string, and Find, Load, Refresh and Merge all look rows up by it.
  /// </summary>
  public String _pk()
  {
    return User_sp;
  }

   public String KeyToString()
   {
      return Convert.ToString(User_sp);
   }

  public override bool Equals(Object that) 
  {
    WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters taht = that as WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters;
		if (taht == null) return false;
    String thisKey =_pk();
    String thatKey = taht._pk();

    // If one or both objects have not been saved to the database, then they are not equal.
    if (thisKey == null || thatKey == null) return false;

    return thisKey.Equals(thatKey);
  }

  /// <summary>
  /// On an unsaved object _pk() is null, so calling GetHashCode on it throws NullReferenceException
  /// and the catch falls back to the reference-based base hash.
  /// </summary>
  public override int GetHashCode() 
  {
    try
    {
      return _pk().GetHashCode();
    }
    catch (Exception)
    {
      return base.GetHashCode();
    }
  }

  /// <summary>
  /// Copies field values directly, without the setters, so _isDirty and the other flags stay as
  /// they were; CopyFlags is the separate flag copy.
  /// </summary>
  public void CopyAll(WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters entity) {
    __PARTNER_ID = entity.__PARTNER_ID;
    __PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;
    __size_sp = entity.__size_sp;
    __user_sp = entity.__user_sp;
  }

  public void CopyFlags (WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters entity) {
    _isNew = entity._isNew;
    _isDirty = entity._isDirty;
    _isDeleted = entity._isDeleted;
  }

  /// <summary>
  /// Reloads by key and replaces both values and flags, and Load throws ObjectNotFoundException if
  /// the row is gone. A new object is left as is, since it has no row yet.
  /// </summary>
  public void Refresh() {
    if(!_isNew) {
      WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters data = Load(_pk());
      CopyAll(data);
      CopyFlags(data);
      _isNew = false;
      _isDirty = false;
    }
  }

   /// <summary>
   /// Each returned row is bound into a fresh object. If several rows match, the last one wins, and
   /// no row gives null. DataException is wrapped in PersistenceException, and the read connection
   /// is released in finally whether or not reading succeeds.
   /// </summary>
   private static WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _find(String id, String sql, bool findOs, bool findNonPending) {
    ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
   IDataReader rs=null;
    int rSize = 0;
    try {
    WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters __theObject = null;
    using(IDbCommand command=CommandUtil.CreateCommand(_conn,sql)) {
      CommandUtil.SetString(_conn.GetConnectionProfile(),command, "user_sp", id);

      using (rs = command.ExecuteReader()) {
      ConnectionProfile profile = _conn.GetConnectionProfile();
     while (ReaderUtil.Read(profile, rs)) {
       __theObject = new WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters();
       __theObject.Bind(profile, rs);
       rSize++;
      }

      if (rs != null) ReaderUtil.Close(profile, rs, rSize);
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
    finally {
     CYVANIXDB.ReleaseDBConnection(); }
  }

  public static WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters Find(String id) {
// The column order must match the ordinals 0 to 3 that Bind reads.
String sql = "select \"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_report_product_rankingsp where \"user_sp\"=?";
    return _find(id, sql, false, false);
  }

  /// <summary>
  /// Marks the object as loaded, not new and not dirty, so a later Save writes nothing unless a
  /// setter changes a value first.
  /// </summary>
  protected void Bind(ConnectionProfile profile, IDataReader rs) {
   __PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 0);

   __PARTNER_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 1);

   __size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 2);

   __user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 3);

    _isNew = false;
    _isDirty = false;
  }

  public static WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters Load(String id) {
   WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters __theObject = Find(id);
   if (__theObject == null) throw new ObjectNotFoundException(22400);
    return __theObject;
  }

  /// <summary>
  /// Save this object to the database.  New objects will be inserted, while existing objects that are flagged
  /// as modified will be updated.
  /// </summary>
  public void Save() {
      // Create and Update take this same lock again. A C# lock is reentrant for the owning thread,
      // so the nesting does not deadlock.
      lock (CYVANIXDB._synchronizeLock) {
    // Runs before the new-or-dirty check, so the key is always the current sync username,
    // whichever user the object was loaded for.
    BeforeSave();
    if (_isNew)
    {
        Create();
    }
    else if (_isDirty)
      Update();
       // Runs even when neither insert nor update happened, so a plain Save still refreshes the
       // subscription.
       SubmitPending();
   }
  }

  /// <summary>
  /// The flags are copied from entity. Whether Save inserts or updates however follows whether a
  /// row was found, not entity's flags; a deleted entity with no row is not recreated.
  /// </summary>
  public static WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters Merge(WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters entity) {
    // Example: the entity is new and a row exists for its key. CopyFlags makes data new, then the
    // found check turns it into not new and dirty, so Save updates the row instead of inserting a
    // duplicate key.
    WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters data = Find(entity._pk());
    bool found = data != null;
    if (data == null) {
      data = new WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters();
    }

    data.CopyAll(entity);
    data.CopyFlags(entity);
    if (found && data._isNew) { data._isNew = false; data._isDirty = true; }
    if (!found && !entity._isDeleted) data._isNew = true;
    data.Save();
    return data;
  }

  /// <summary>
  /// Parameters are bound in the same order as the four placeholders in the insert, and values are
  /// read through the properties of __theObject.
  /// </summary>
  private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters __theObject) {
    using(IDbCommand command=CommandUtil.CreateCommand(_conn,sql)){

     CommandUtil.SetNullableString(_conn.GetConnectionProfile(),command, "PARTNER_ID", __theObject.PARTNER_ID);


     CommandUtil.SetBoolean(_conn.GetConnectionProfile(),command, "PARTNER_IDUserDefined", __theObject.PARTNER_IDUserDefined);


     CommandUtil.SetInt(_conn.GetConnectionProfile(),command, "size_sp", __theObject.Size_sp);


     CommandUtil.SetString(_conn.GetConnectionProfile(),command, "user_sp", __theObject.User_sp);
    command.ExecuteNonQuery();
     command.Dispose(); }}

  /// <summary>
  /// On success all three flags are cleared. If the insert throws, the flags stay as they were, so
  /// _isNew remains true and a later Save tries the insert again.
  /// </summary>
  public void Create() {
      lock (CYVANIXDB._synchronizeLock) {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
          String sql = "insert "+"co_cyvanix_1_5_0_0_welrano_report_product_rankingsp"+" ("+"\"PARTNER_ID\"" +","+"\"PARTNER_IDUserDefined\"" +","+"\"size_sp\"" +","+"\"user_sp\""+") values (?,?,?,?)";
    CreateBySQL(_conn, sql, this);
          _isNew = false;
        _isDeleted = false;
        _isDirty = false;

        
      } catch (PersistenceException) {
      throw;
      } catch (DataException e) {
      throw new PersistenceException(21012, e.ToString(), e);
      } finally {
     CYVANIXDB.ReleaseDBConnection();}}  
  }

  /// <summary>
  /// _isDirty is not cleared, but _toJSON still reports 'D' because deletion outranks dirtiness.
  /// The unsubscribe call runs after the lock and connection are released, and only when the delete
  /// did not throw.
  /// </summary>
  public void Delete() {
      lock (CYVANIXDB._synchronizeLock) {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
          using(IDbCommand command=CommandUtil.CreateCommand(_conn, "delete "+"co_cyvanix_1_5_0_0_welrano_report_product_rankingsp"+" where \"user_sp\"=?")) {

      CommandUtil.SetString(_conn.GetConnectionProfile(),command, "user_sp", User_sp);
          command.ExecuteNonQuery();
          command.Dispose();
        }
          
          _isNew = false;
          _isDeleted = true;
      } catch (DataException e) {
      throw new PersistenceException(21012, e.ToString(), e);
      } finally {
     CYVANIXDB.ReleaseDBConnection();
}
      }
      WELRANO_REPORT_PRODUCT_RANKING.Unsubscribe_all_pull();
  }

  public void Update() {
      lock (CYVANIXDB._synchronizeLock) {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
          // Only PARTNER_ID, PARTNER_IDUserDefined and size_sp are set. user_sp appears only in
          // the where clause, so an update never changes the key itself.
          using(IDbCommand command=CommandUtil.CreateCommand(_conn, "update "+"co_cyvanix_1_5_0_0_welrano_report_product_rankingsp"+" set "+"\"PARTNER_ID\""+"=?,"+"\"PARTNER_IDUserDefined\""+"=?,"+"\"size_sp\""+"=? where \"user_sp\"=?"))  {

      CommandUtil.SetNullableString(_conn.GetConnectionProfile(),command, "PARTNER_ID", PARTNER_ID);

      CommandUtil.SetBoolean(_conn.GetConnectionProfile(),command, "PARTNER_IDUserDefined", PARTNER_IDUserDefined);

      CommandUtil.SetInt(_conn.GetConnectionProfile(),command, "size_sp", Size_sp);

      CommandUtil.SetString(_conn.GetConnectionProfile(),command, "user_sp", User_sp);
          command.ExecuteNonQuery();
          command.Dispose();
        }
          
          _isNew = false;
          _isDirty = false;
          _isDeleted = false;

      } catch (DataException e) {
      throw new PersistenceException(21012, e.ToString(), e);
      } finally {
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
        User_sp = CYVANIXDB.GetSyncUsername();
      }

   /// <summary>
   /// pp is not read. The stored PARTNER_ID is returned only while PARTNER_IDUserDefined is true;
   /// otherwise the result is the JsonValue.GetNullableString fallback.
   /// </summary>
   internal String GetPARTNER_IDForSub11 (PersonalizationParameters pp)
      {
         if (PARTNER_IDUserDefined)
            return PARTNER_ID;
         return JsonValue.GetNullableString("");
      }

   /// <summary>
   /// The instance this is called on is not used; the row for the current sync username is
   /// reloaded, so the subscription uses stored values, not unsaved ones. With no row, a fresh
   /// object has PARTNER_IDUserDefined false, so the fallback value is sent.
   /// </summary>
   internal void BeforeSync(PersonalizationParameters pp)
   {
      WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _sp = WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
      if (_sp == null)
      {
         _sp = new WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters();
      }
      // Sub11
      String _PARTNER_ID_Value = _sp.GetPARTNER_IDForSub11(pp);

   
   
   WELRANO_REPORT_PRODUCT_RANKING.Subscribe_pull(CYVANIXDB.GetSyncUsername(), _PARTNER_ID_Value);
   }

   /// <summary>
   /// Locks on the CYVANIXDB type object, which is separate from _synchronizeLock. Save holds both
   /// in turn.
   /// </summary>
   internal void SubmitPending() {
      Type syncLock = typeof(CYVANIXDB);
       lock (syncLock)
       {
           PersonalizationParameters personalizeParms = CYVANIXDB.GetPersonalizationParameters();
           try
            {
               // Other exceptions from BeforeSync are not caught, so they leave Save after the row
               // has already been written.
               BeforeSync(personalizeParms);
            }
           catch (SynchronizeRequiredException)
           {
           // The object is already saved; the sync profile is not available and needs to be set manually.
           return;
           }
       }
    }
  public static WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters __fromJSON(Object _json) {
    return FromJSON(_json);
  }
  /// <summary>
  /// A null input gives null, and a value that is not a JsonObject throws InvalidCastException at
  /// the cast.
  /// </summary>
  internal static WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters FromJSON(Object _json) {
    if (_json == null) return null;

    WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters bo = new WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters();
    bo._fromJSON((JsonObject)_json);
    return bo;
  }

  internal void _fromJSON(JsonObject _json) {
    __PARTNER_ID = _json.GetNullableString("PARTNER_ID");
     
    __PARTNER_IDUserDefined = _json.GetBoolean("PARTNER_IDUserDefined");
     
    __size_sp = _json.GetInt("size_sp");
     
    __user_sp = _json.GetString("user_sp");
     
      // 'C', 'U' and 'D' each set exactly one flag. Any other _op, such as 'N', leaves the object
      // not new, not dirty and not deleted, so a following Save writes nothing.
      char _op = _json.GetChar("_op");
     _isNew = (_op == 'C');
    _isDirty = (_op == 'U');
    _isDeleted = (_op == 'D');

  }

  public static JsonObject __toJSON (WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _object)
  {
    return ToJSON(_object);
  }

  public static JsonObject __toJSON (WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _object, bool _includeBigAttribute)
  {
    if (_includeBigAttribute)
      return ToJSON(_object);
    else
      return ToJSONWithoutBigAttribute(_object);
  }

  internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _object)
  {
    return ToJSON(_object, false, false, false);
  }
  
  internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _object) {
    return ToJSON(_object, false, false, true);
  }

  internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _object) {
    return ToJSON(_object, false, true, true);
  }

  internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _object, bool __buildGraph) {
    return ToJSON(_object, __buildGraph, true, true);
  }

  internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute) {
    return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
  }
  /// <summary>
  /// All ToJSON and _toJSON overloads end here. The defaults are no graph, with big and user
  /// attributes included.
  /// </summary>
  internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
    if (_object == null)
      return null;

    return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
  }

  internal JsonObject _toJSON() {
    return _toJSON(false);
  }

  internal JsonObject _toJSON(bool __buildGraph) {
    return _toJSON(__buildGraph, true, true);
  }

  internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
    return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
  }
  
  /// <summary>
  /// _op is chosen in priority order: 'C' for new, then 'D' for deleted, then 'U' for dirty, else
  /// 'N'. A deleted object that is still dirty is written as 'D'.
  /// </summary>
  internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
    JsonObject _json = new JsonObject();

    // Serialize all the attributes of this
      char _ch = 'N';
      // Example: a new object that is also marked deleted is written as 'C', and _fromJSON reads
      // it back as new only.
      if (IsNew)
        _ch = 'C';
      else if (IsDeleted)
        _ch = 'D';
      else if (IsDirty)
        _ch = 'U';
      _json.Put("_op", _ch);
    _json.Put("PARTNER_ID", PARTNER_ID);
    _json.Put("PARTNER_IDUserDefined", PARTNER_IDUserDefined);
    _json.Put("size_sp", Size_sp);
    _json.Put("user_sp", User_sp);
 
    return _json;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters> __fromJSONList(Object __array) {
    return FromJSONList(__array);
  }

  public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters> __array) {
    return ToJSONList(__array);
  }

  /// <summary>
  /// A null array gives null. Each element is cast to JsonObject, so a null element passes through
  /// FromJSON and becomes a null entry.
  /// </summary>
  internal static GenericList<WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters> FromJSONList(Object __array) {
    JsonArray jarray = (JsonArray)__array;
    if (jarray == null) return null;
    GenericList<WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters> list = new GenericList<WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters>(jarray.Count);
    foreach (Object obj in jarray)
      list.Add(FromJSON((JsonObject)obj));

    return list;
  }

  internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters> _list) {
    return ToJSONList(_list, false);
  }

  internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters> _list)    {       return ToJSONList(_list, false, false);    }

  internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters> _list, bool __buildGraph) {
    return ToJSONList(_list, __buildGraph, true);
  }

  /// <summary>
  /// A null list gives null. Each element goes through ToJSON, so a null element becomes a null
  /// entry in the array.
  /// </summary>
  internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters> _list, bool __buildGraph, bool __includeBig) {
    if (_list == null) return null;
    JsonArray jarray = new JsonArray(_list.Count);
    foreach (WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters obj in _list)
      jarray.Add(ToJSON(obj, __buildGraph, __includeBig));
    return jarray;
  }
   private static CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParametersMetaData META_DATA = new CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParametersMetaData();
  }
}
