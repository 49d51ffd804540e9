/*
 * Maps one row of a local table of monthly product figures to an object with fifteen data fields
 * and a long surrogate key, and gathers the static lookups, JSON conversion and pull-subscription
 * handling for that row type. Each query method acquires a read connection from CYVANIXDB, builds
 * a command, turns every result row into a fresh instance through Bind, and releases the
 * connection in a finally block. Instance state lives in three flags: new until Bind, Refresh,
 * CopyFlags or _fromJSON clear it; dirty whenever a setter changes a value; and deleted only when
 * copied or parsed that way. Create, Update and Delete each throw NoSuchOperationException, so
 * instances cannot be written through those methods. Subscription records are kept per sync
 * username and drive the SyncRankingProduct synchronization group.
 */
namespace CYVANIX {


using System;
using System.Data;

using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Persistence;
using com.sybase.afx.db;
using Sybase.Collections;
using com.sybase.afx.json;


public class WELRANO_REPORT_PRODUCT_MONTH_RANKING
  : global::Sybase.Persistence.IBusinessObject, global::Sybase.Reflection.IClassWithMetaData
{

  /// <summary>
  /// The fifteen row values. Bind fills them from query positions 0 to 14 in this order, and
  /// CopyAll, _fromJSON and _toJSON handle the same set, so adding a field means updating all four
  /// places and every select list.
  /// </summary>
  private string __PARTNER_ID;
  private string __PRODUCT_ID;
  private string __SALES_ORGANIZATION_ID;
  private string __DISTRIBUTION_CHANNEL_ID;
  private string __BUSINESS_SECTOR_ID;
  private string __MONTH_INDEX;
  private string __MONTH;
  private string __YEAR;
  /// <summary>
  /// Decimal fields start at 0 and string fields at null on a new instance, so an object built by
  /// the constructor and never bound reports zero quantities and values rather than missing ones.
  /// </summary>
  private decimal __QUANTITY_PURCHASED;
  private decimal __QUANTITY_BILLED;
  private decimal __VALUE_PURCHASED;
  private decimal __VALUE_BILLED;
  private string __FIELD_AUX_1;
  private string __FIELD_AUX_2;
  private string __PRODUCT_NAME;

  /// <summary>
  /// Zero means no key has been assigned yet. _pk replaces zero with a generated id on first use,
  /// while KeyToString, GetLogRecords and _toJSON read the field as it is and so see 0 until then.
  /// </summary>
  private long __surrogateKey;
  /// <summary>
  /// Starts true for constructed objects and is cleared by Bind, by Refresh, by CopyFlags from a
  /// non-new object, or by _fromJSON when the operation code is anything but 'C'.
  /// </summary>
  protected bool _isNew = true;
  /// <summary>
  /// Set by any property setter that actually changes a value and cleared by Bind and Refresh; the
  /// public IsDirty setter can also overwrite it directly.
  /// </summary>
  protected bool _isDirty;
  protected bool _isDeleted;

  /// <summary>
  /// One metadata instance shared by all objects of this type; GetClassMetaData and GetMetaData
  /// hand out this same object, and GetSize and FindWithQuery attach it to the caller's query.
  /// </summary>
  private static CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKINGMetaData META_DATA
              = new CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKINGMetaData();

  /// <summary>
  /// Shared by every instance. It stays null until RegisterCallbackHandler is called or
  /// GetCallbackHandler installs a default on first request.
  /// </summary>
  private static ICallbackHandler _callbackHandler;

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
    // Pairs the shared metadata with the CYVANIXDB_RM instance, so every call returns the entity
    // class for this same metadata object.
    return EntityClass.GetInstance(META_DATA, CYVANIX.CYVANIXDB_RM.Instance);
  }


  // propriedades
  /// <summary>
  /// <b>Contiene la propiedad de a  </b>
  /// </summary>
  public string PARTNER_ID {
    get {
      return __PARTNER_ID;
    }
    set {
      // Marks the object dirty only when the new value differs; assigning the current value leaves
      // the flag alone, and no setter ever clears it. Strings compare by content here, so null and
      // an empty string count as different and switching between them marks the object dirty.
      if( __PARTNER_ID != value ) { 
        _isDirty = true;
      }
      __PARTNER_ID = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de b  </b>
  /// </summary>
  public string PRODUCT_ID {
    get {
      return __PRODUCT_ID;
    }
    set {
      // Same change test as the other setters: the flag goes up only on a real change and stays up
      // until Bind or Refresh clears it.
      if( __PRODUCT_ID != value ) { 
        _isDirty = true;
      }
      __PRODUCT_ID = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de c  </b>
  /// </summary>
  public string SALES_ORGANIZATION_ID {
    get {
      return __SALES_ORGANIZATION_ID;
    }
    set {
      if( __SALES_ORGANIZATION_ID != value ) { 
        _isDirty = true;
      }
      __SALES_ORGANIZATION_ID = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de d  </b>
  /// </summary>
  public string DISTRIBUTION_CHANNEL_ID {
    get {
      return __DISTRIBUTION_CHANNEL_ID;
    }
    set {
      if( __DISTRIBUTION_CHANNEL_ID != value ) { 
        _isDirty = true;
      }
      __DISTRIBUTION_CHANNEL_ID = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de e  </b>
  /// </summary>
  public string BUSINESS_SECTOR_ID {
    get {
      return __BUSINESS_SECTOR_ID;
    }
    set {
      if( __BUSINESS_SECTOR_ID != value ) { 
        _isDirty = true;
      }
      __BUSINESS_SECTOR_ID = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de f  </b>
  /// </summary>
  public string MONTH_INDEX {
    get {
      return __MONTH_INDEX;
    }
    set {
      if( __MONTH_INDEX != value ) { 
        _isDirty = true;
      }
      __MONTH_INDEX = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de g  </b>
  /// </summary>
  public string MONTH {
    get {
      return __MONTH;
    }
    set {
      if( __MONTH != value ) { 
        _isDirty = true;
      }
      __MONTH = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de h  </b>
  /// </summary>
  public string YEAR {
    get {
      return __YEAR;
    }
    set {
      if( __YEAR != value ) { 
        _isDirty = true;
      }
      __YEAR = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de i  </b>
  /// </summary>
  public decimal QUANTITY_PURCHASED {
    get {
      return __QUANTITY_PURCHASED;
    }
    set {
      // For decimals the comparison ignores trailing zeros: with 1.0 stored, assigning 1.00 does
      // not mark the object dirty, yet the field still takes the new value, so its scale becomes
      // two places.
      if( __QUANTITY_PURCHASED != value ) { 
        _isDirty = true;
      }
      __QUANTITY_PURCHASED = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de j  </b>
  /// </summary>
  public decimal QUANTITY_BILLED {
    get {
      return __QUANTITY_BILLED;
    }
    set {
      if( __QUANTITY_BILLED != value ) { 
        _isDirty = true;
      }
      __QUANTITY_BILLED = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de l  </b>
  /// </summary>
  public decimal VALUE_PURCHASED {
    get {
      return __VALUE_PURCHASED;
    }
    set {
      if( __VALUE_PURCHASED != value ) { 
        _isDirty = true;
      }
      __VALUE_PURCHASED = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de m  </b>
  /// </summary>
  public decimal VALUE_BILLED {
    get {
      return __VALUE_BILLED;
    }
    set {
      if( __VALUE_BILLED != value ) { 
        _isDirty = true;
      }
      __VALUE_BILLED = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de n  </b>
  /// </summary>
  public string FIELD_AUX_1 {
    get {
      return __FIELD_AUX_1;
    }
    set {
      if( __FIELD_AUX_1 != value ) { 
        _isDirty = true;
      }
      __FIELD_AUX_1 = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de o  </b>
  /// </summary>
  public string FIELD_AUX_2 {
    get {
      return __FIELD_AUX_2;
    }
    set {
      if( __FIELD_AUX_2 != value ) { 
        _isDirty = true;
      }
      __FIELD_AUX_2 = value;
    }
  }


  /// <summary>
  /// <b>Contiene la propiedad de p  </b>
  /// </summary>
  public string PRODUCT_NAME {
    get {
      return __PRODUCT_NAME;
    }
    set {
      if( __PRODUCT_NAME != value ) { 
        _isDirty = true;
      }
      __PRODUCT_NAME = value;
    }
  }


  /// <summary>
  /// <b>Gets or sets the value of the &lt;code&gt;SurrogateKey&lt;/code&gt; field which is the primary key</b> .
  /// 
  /// </summary>
  public long SurrogateKey {
    get {
      return __surrogateKey;
    }
    set {
      // Changing the key through this property counts as a change and sets the dirty flag, unlike
      // _pk, CopyFlags, Bind and _fromJSON, which write the key field directly without touching
      // the flag.
      if( __surrogateKey != value ) { 
        _isDirty = true;
      }
      __surrogateKey = value;
    }
  }

  // construtor
  public WELRANO_REPORT_PRODUCT_MONTH_RANKING()
  {
      _init();
  }

  
  protected void _init()
  {
  }

  /// <summary>
  /// Checks if the object is dirty (not saved).
  /// </summary>
  public bool IsDirty {
    get {
      return _isDirty;
    }
    // Lets callers set or clear the dirty flag directly with no check, which overrides whatever
    // the setters recorded.
    set {
      _isDirty = value;
    }
  }

  /// <summary>
  /// Checks if the object is new (not commited).
  /// </summary>
  public bool IsNew {
    get {
      return _isNew;
    }
  }

  /// <summary>
  /// Checks if the object is deleted.
  /// </summary>
  public bool IsDeleted {
    // The deleted flag can only become true through CopyFlags from a deleted object or through
    // _fromJSON with operation code 'D'; nothing else in the class sets it.
    get {
      return _isDeleted;
    }
  }

/// <summary>
/// Assigns a key on demand: when the field is zero it takes a new id from KeyGenerator and stores
/// it, so the first call on a fresh object changes its state and every later call returns that same
/// id. The result is never null, although the return type allows it.
/// </summary>
public long? _pk()
  {
  if (__surrogateKey == 0) {
      __surrogateKey = KeyGenerator.GenerateId();
    }
    return __surrogateKey;
  }

  public string KeyToString()
  {
    return Convert.ToString(__surrogateKey);
  }

  /// <summary>
  /// Two instances are equal when their keys match. Because _pk gives a key to any zero-key object,
  /// comparing two fresh instances assigns each its own generated id first, so they compare unequal
  /// as long as the generator hands out distinct ids.
  /// </summary>
  public override bool Equals(Object that)
  {
    WELRANO_REPORT_PRODUCT_MONTH_RANKING _that = that as WELRANO_REPORT_PRODUCT_MONTH_RANKING;

    if (_that == null)
      return false;

    long? _thisKey = _pk();
    long? _thatKey = _that._pk();

    if (_thisKey == null || _thatKey == null)
      return false;

    return _thisKey.Equals(_thatKey);
  }

  /// <summary>
  /// Hashes the same key Equals compares, so equal objects hash alike; if _pk throws, it falls back
  /// to the stored field, which is 0 for an object that has no key yet.
  /// </summary>
  public override int GetHashCode()
  {
    long? key = default(long?);
    try{
      key = _pk();
      return key.GetHashCode();
    } catch(Exception) {
      return __surrogateKey.GetHashCode();
    }
  }


  // Copy

  public void CopyAll(WELRANO_REPORT_PRODUCT_MONTH_RANKING entity)
  {
    this.__PARTNER_ID = entity.__PARTNER_ID;
    this.__PRODUCT_ID = entity.__PRODUCT_ID;
    this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
    this.__DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
    this.__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
    this.__MONTH_INDEX = entity.__MONTH_INDEX;
    this.__MONTH = entity.__MONTH;
    this.__YEAR = entity.__YEAR;
    this.__QUANTITY_PURCHASED = entity.__QUANTITY_PURCHASED;
    this.__QUANTITY_BILLED = entity.__QUANTITY_BILLED;
    this.__VALUE_PURCHASED = entity.__VALUE_PURCHASED;
    this.__VALUE_BILLED = entity.__VALUE_BILLED;
    this.__FIELD_AUX_1 = entity.__FIELD_AUX_1;
    this.__FIELD_AUX_2 = entity.__FIELD_AUX_2;
    this.__PRODUCT_NAME = entity.__PRODUCT_NAME;
  }

  /// <summary>
  /// Copies the three flags and the key. The key is written to the field directly, so the
  /// SurrogateKey setter's dirty marking does not run and the dirty flag ends up exactly as the
  /// source had it.
  /// </summary>
  public void CopyFlags(WELRANO_REPORT_PRODUCT_MONTH_RANKING entity)
  {
    this._isNew = entity._isNew;
    this._isDirty = entity._isDirty;
    this._isDeleted = entity._isDeleted;
    this.__surrogateKey = entity.SurrogateKey;
  }

  /// <summary>
  /// Replaces the handler shared by every instance; passing null makes the next GetCallbackHandler
  /// call install a new DefaultCallbackHandler.
  /// </summary>
  public static void RegisterCallbackHandler(ICallbackHandler handler)
  {
    _callbackHandler = handler;
  }

  public static ICallbackHandler GetCallbackHandler()
  {
    // Installs the default lazily on first request, so callers of GetCallbackHandler always get a
    // non-null handler.
    if (_callbackHandler == null) {
      RegisterCallbackHandler(new DefaultCallbackHandler());
    }
    return _callbackHandler;
  }

  public void
  Refresh()
  {
    // A new object has no stored row to reload, so Refresh does nothing for it. For a stored one,
    // Load throws ObjectNotFoundException 22400 when the row is gone, and this object is left
    // unchanged because the copies have not started yet.
    if (!_isNew)
    {
      WELRANO_REPORT_PRODUCT_MONTH_RANKING _newObject = WELRANO_REPORT_PRODUCT_MONTH_RANKING.Load(this._pk());

      // Fields first, then flags and key; the order does not matter for correctness, but both
      // calls are needed because CopyAll skips the key and the flags.
      CopyAll(_newObject);

      CopyFlags(_newObject);

      // Bind already cleared both flags on the loaded object; setting them here keeps the
      // refreshed object new-free and clean whatever CopyFlags copied.
      _isNew = false;
      _isDirty = false;
    }
  }

// findByPrimaryKey

  private
  static
  CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING _find(long id, string sql, bool findOs, bool findNonPending) 
    {
    // Runs one lookup bound by the parameter name surrogateKey. Every matching row is bound into a
    // fresh instance and the last one is kept, so several matches return the last row read and no
    // match returns null.
    ConnectionWrapper con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
    IDataReader rs = null;
    int rows = 0;

    try {
      CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING result = null;

      using (IDbCommand ps = CommandUtil.CreateCommand(con, sql))
      {
      CommandUtil.SetLong(con.GetConnectionProfile(),ps,"surrogateKey", id);
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          result = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          result.Bind(profile,rs);

  
          rows++;
          }//while
          // ReaderUtil.Close receives the number of rows read together with the reader; the using
          // blocks around reader and command still dispose them afterwards.
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
        return result;
    } catch(DataException ex) {
      throw new PersistenceException(21012,ex.ToString(),ex);
    } finally {
      // The read connection is released in finally, so it is returned to CYVANIXDB even when the
      // query throws. DataException is rewrapped as PersistenceException 21012.
      CYVANIX.CYVANIXDB.ReleaseDBConnection();
    }
  }

  /// <summary>
  /// Filters on the sixteenth selected column, the one Bind reads into the surrogate key. The
  /// APITrace calls run only when tracing is enabled, and the end entry prints the result, which is
  /// null when nothing matched.
  /// </summary>
  public static CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING Find(long id) {

    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
       Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_REPORT_PRODUCT_MONTH_RANKING CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING -- find(long id) with parameters ["+id+"]");

    CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING result = null;
    // The column order in this select list must match the positions Bind reads, 0 to 15;
    // reordering the list without changing Bind would put values in the wrong fields.
    result = _find(id,"select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\" from cyvanix_1_5_0_0_welrano_report_product_month_ranking where \"q\"=?", false, false);

    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_REPORT_PRODUCT_MONTH_RANKING CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING -- find(long id) with parameters ["+id+"] with result ["+result+"]");

    return result;

  }

  /// <summary>
  /// Reads each column by name and position from the current reader row, so every select list here
  /// must keep the same sixteen-column order. Position 15 becomes the surrogate key, and the object
  /// ends up neither new nor dirty, as a freshly loaded row.
  /// </summary>
  protected void Bind(ConnectionProfile profile, IDataReader rs)
  {
    __PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 0);
    __PRODUCT_ID = ReaderUtil.GetString(profile, rs, "PRODUCT_ID", 1);
    __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 2);
    __DISTRIBUTION_CHANNEL_ID = ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 3);
    __BUSINESS_SECTOR_ID = ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 4);
    __MONTH_INDEX = ReaderUtil.GetString(profile, rs, "MONTH_INDEX", 5);
    __MONTH = ReaderUtil.GetString(profile, rs, "MONTH", 6);
    __YEAR = ReaderUtil.GetString(profile, rs, "YEAR", 7);
    __QUANTITY_PURCHASED = ReaderUtil.GetDecimal(profile, rs, "QUANTITY_PURCHASED", 8);
    __QUANTITY_BILLED = ReaderUtil.GetDecimal(profile, rs, "QUANTITY_BILLED", 9);
    __VALUE_PURCHASED = ReaderUtil.GetDecimal(profile, rs, "VALUE_PURCHASED", 10);
    __VALUE_BILLED = ReaderUtil.GetDecimal(profile, rs, "VALUE_BILLED", 11);
    __FIELD_AUX_1 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_1", 12);
    __FIELD_AUX_2 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_2", 13);
    __PRODUCT_NAME = ReaderUtil.GetString(profile, rs, "PRODUCT_NAME", 14);
    __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 15);

    _isNew = false;
    _isDirty = false;
  }
// load

  public static CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING Load(long id) {
    // Wraps Find and turns a missing row into ObjectNotFoundException 22400, so callers of Load
    // never receive null.
    CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING result = (CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING)Find(id);

    if (result == null) {
        throw new ObjectNotFoundException(22400);
    }

    return result;
  }


  public static WELRANO_REPORT_PRODUCT_MONTH_RANKING Find(long? _id)
  {
    // Casting a null id to long throws InvalidOperationException, so this overload needs a value.
    return Find((long)_id);
  }

  public static WELRANO_REPORT_PRODUCT_MONTH_RANKING Load(long? _id)
  {
    // Same cast as the Find overload: a null id throws InvalidOperationException before any lookup
    // runs.
    return Load((long)_id);
  }


  // save

  public void Save()
  {
  }


  // merge

  public static WELRANO_REPORT_PRODUCT_MONTH_RANKING Merge(WELRANO_REPORT_PRODUCT_MONTH_RANKING entity)
  {
    // Calling entity._pk() gives the entity a generated key if it had none, so a lookup for a
    // newly generated id finds nothing and a fresh instance is used. The entity's fields, flags
    // and key are then copied onto the result, which is saved and returned in place of the
    // argument.
    WELRANO_REPORT_PRODUCT_MONTH_RANKING merged = Find(entity._pk());
    if (merged == null) {
      merged = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
    }

    merged.CopyAll(entity);
    merged.CopyFlags(entity);

    merged.Save();
    return merged;
  }


  // Synchronization Group
  public static ISynchronizationGroup GetSynchronizationGroup()
  {
    // The same group name that Subscribe_pull synchronizes when it runs with synchronization
    // enabled.
    return CYVANIX.CYVANIXDB.GetSynchronizationGroup("SyncRankingProduct");
  }


  // gets the size of the persistent storage using a dynamic query.
  public
  static
  int
  GetSize(Query query) 
  {
    // Attaches this entity's metadata and the database metadata to the caller's query before
    // building the command, so the query object passed in is modified. The count is read from the
    // first result row, from the column named count at position 0.
    ConnectionWrapper con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
    try {
      query.SetEntity(META_DATA);
      query.SetDatabaseMetaData(CYVANIX.CYVANIXDB.Metadata);

      int size = 0;
      using (IDbCommand ps = new DynamicQuery().CreateCommand(con,query,true))
      {
        using(IDataReader rs = ps.ExecuteReader()) {
          ConnectionProfile profile = con.GetConnectionProfile();
          ReaderUtil.Read(profile,rs);
          size = ReaderUtil.GetInt(profile,rs,"count",0);
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,size);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
        }
        return size;
      }
    } catch(PersistenceException) {
      // Rethrowing keeps the original stack; the finally block still returns the read connection
      // on every path.
      throw;
    } finally {
      CYVANIX.CYVANIXDB.ReleaseDBConnection();
    }
  }


  /// <summary>
  /// Retrieves a list of objects using a dynamic query. 
  /// </summary>
  /// <param name="query">the Sybase.Persistence.Query object containing the dynamic query elements.</param>
  /// <returns>the list of objects satisfying the query.</returns>
  public
  static
  GenericList<CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindWithQuery(Query query) 
  {
    // Same pattern as GetSize, with each result row bound into a new instance and appended in
    // reader order.
    ConnectionWrapper con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
    try {
      query.SetEntity(META_DATA);
      query.SetDatabaseMetaData(CYVANIX.CYVANIXDB.Metadata);

      int rows = 0;
      GenericList<CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING> result = new GenericList<CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING>();

      // A Take of zero returns the empty list without running any SQL; the query has already been
      // modified above, and the finally block still releases the connection.
      if (query.Take == 0) {
        return result;
      }

      using (IDbCommand ps = new DynamicQuery().CreateCommand(con,query))
      {
        using(IDataReader rs = ps.ExecuteReader()) {
          ConnectionProfile profile = con.GetConnectionProfile();
          while (ReaderUtil.Read(profile,rs)) {
          CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING o = new CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          o.Bind(profile,rs);
          result.Add(o);

            rows++;
          }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
        }
        return result;
      }
    } catch(PersistenceException) {
      throw;
    } finally {
      CYVANIX.CYVANIXDB.ReleaseDBConnection();
    }
  }

  // findAll

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindAll(int skip, int take)
  {
    // Converts the zero-based skip into the one-based START AT of the SQL Anywhere TOP clause. For
    // skip 0 and take 20 the query becomes "select top 20 start at 1", the first twenty rows; skip
    // 40 and take 20 give rows 41 to 60. With no ORDER BY, which rows fall on a page depends on
    // the order the database returns them in.
    skip++;
    GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
    IDataReader rs = null;
    int rows = 0;
    ConnectionWrapper con = null;

    try {
      con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
      System.String _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\" FROM \"cyvanix_1_5_0_0_welrano_report_product_month_ranking\" x";
      // The select keyword and paging clause are prepended here, so the column string above must
      // start with a space to keep the clause and the column list apart.
      _sql = "select top " + take +" start at "+skip+" " + _sql;
      using (IDbCommand ps = CommandUtil.CreateCommand(con, _sql))
      {
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          WELRANO_REPORT_PRODUCT_MONTH_RANKING entry = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          entry.Bind(profile,rs);
          rows++;
          result.Add(entry);
        }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
      _sql = null;
    } catch(DataException ex) {
        // Only DataException is rewrapped, as PersistenceException 21012; other exception types
        // pass through unchanged. The connection is acquired inside the try, so the finally
        // releases it only when acquisition succeeded.
        throw new PersistenceException(21012,ex.ToString(),ex);
    } finally {
      if (con != null) {
        CYVANIX.CYVANIXDB.ReleaseDBConnection();
      }
    }

    return result;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindAll() {
    // Pages from the first row with a cap of one million, so a larger table returns only its first
    // 1,000,000 rows.
    return FindAll(0, 1000000);
  }
  // findByPARTNER_ID

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByPARTNER_ID(String PARTNER_ID, int skip, int take)
  {
    // Same paging as FindAll, with one equality filter on the first selected column, bound under
    // the parameter name PARTNER_ID. For skip 5 and take 10 the query starts at row 6 of the
    // matching rows.
    skip++;
    GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
    IDataReader rs = null;
    int rows = 0;
    ConnectionWrapper con = null;

    try {
      con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
      System.String _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\" FROM \"cyvanix_1_5_0_0_welrano_report_product_month_ranking\" x WHERE x.\"a\" = ?";
      _sql = "select top " + take +" start at "+skip+" " + _sql;
      using (IDbCommand ps = CommandUtil.CreateCommand(con, _sql))
      {
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"PARTNER_ID",PARTNER_ID);
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          WELRANO_REPORT_PRODUCT_MONTH_RANKING entry = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          entry.Bind(profile,rs);
          rows++;
          result.Add(entry);
        }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
      _sql = null;
    } catch(DataException ex) {
        throw new PersistenceException(21012,ex.ToString(),ex);
    } finally {
      if (con != null) {
        CYVANIX.CYVANIXDB.ReleaseDBConnection();
      }
    }

    return result;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByPARTNER_ID(String PARTNER_ID)
  {
    // Uses the same one-million-row cap as FindAll().
    return FindByPARTNER_ID( PARTNER_ID, 0, 1000000);
  }
  // findByPRODUCT_ID

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByPRODUCT_ID(String PRODUCT_ID, int skip, int take)
  {
    // Same paging and error handling as FindAll, filtering on the second selected column with the
    // value bound as PRODUCT_ID.
    skip++;
    GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
    IDataReader rs = null;
    int rows = 0;
    ConnectionWrapper con = null;

    try {
      con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
      System.String _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\" FROM \"cyvanix_1_5_0_0_welrano_report_product_month_ranking\" x WHERE x.\"b\" = ?";
      _sql = "select top " + take +" start at "+skip+" " + _sql;
      using (IDbCommand ps = CommandUtil.CreateCommand(con, _sql))
      {
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"PRODUCT_ID",PRODUCT_ID);
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          WELRANO_REPORT_PRODUCT_MONTH_RANKING entry = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          entry.Bind(profile,rs);
          rows++;
          result.Add(entry);
        }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
      _sql = null;
    } catch(DataException ex) {
        throw new PersistenceException(21012,ex.ToString(),ex);
    } finally {
      if (con != null) {
        CYVANIX.CYVANIXDB.ReleaseDBConnection();
      }
    }

    return result;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByPRODUCT_ID(String PRODUCT_ID)
  {
    // Returns at most 1,000,000 matching rows, starting with the first.
    return FindByPRODUCT_ID( PRODUCT_ID, 0, 1000000);
  }
  // findBySALES_ORGANIZATION_ID

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID, int skip, int take)
  {
    // Filters on the third selected column, bound as SALES_ORGANIZATION_ID; paging shifts skip by
    // one as in FindAll.
    skip++;
    GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
    IDataReader rs = null;
    int rows = 0;
    ConnectionWrapper con = null;

    try {
      con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
      System.String _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\" FROM \"cyvanix_1_5_0_0_welrano_report_product_month_ranking\" x WHERE x.\"c\" = ?";
      _sql = "select top " + take +" start at "+skip+" " + _sql;
      using (IDbCommand ps = CommandUtil.CreateCommand(con, _sql))
      {
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"SALES_ORGANIZATION_ID",SALES_ORGANIZATION_ID);
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          WELRANO_REPORT_PRODUCT_MONTH_RANKING entry = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          entry.Bind(profile,rs);
          rows++;
          result.Add(entry);
        }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
      _sql = null;
    } catch(DataException ex) {
        throw new PersistenceException(21012,ex.ToString(),ex);
    } finally {
      if (con != null) {
        CYVANIX.CYVANIXDB.ReleaseDBConnection();
      }
    }

    return result;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID)
  {
    // Delegates with skip 0 and take 1,000,000.
    return FindBySALES_ORGANIZATION_ID( SALES_ORGANIZATION_ID, 0, 1000000);
  }
  // findByDISTRIBUTION_CHANNEL_ID

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByDISTRIBUTION_CHANNEL_ID(String DISTRIBUTION_CHANNEL_ID, int skip, int take)
  {
    // Filters on the fourth selected column, bound as DISTRIBUTION_CHANNEL_ID; skip 0 becomes
    // START AT 1.
    skip++;
    GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
    IDataReader rs = null;
    int rows = 0;
    ConnectionWrapper con = null;

    try {
      con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
      System.String _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\" FROM \"cyvanix_1_5_0_0_welrano_report_product_month_ranking\" x WHERE x.\"d\" = ?";
      _sql = "select top " + take +" start at "+skip+" " + _sql;
      using (IDbCommand ps = CommandUtil.CreateCommand(con, _sql))
      {
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"DISTRIBUTION_CHANNEL_ID",DISTRIBUTION_CHANNEL_ID);
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          WELRANO_REPORT_PRODUCT_MONTH_RANKING entry = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          entry.Bind(profile,rs);
          rows++;
          result.Add(entry);
        }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
      _sql = null;
    } catch(DataException ex) {
        throw new PersistenceException(21012,ex.ToString(),ex);
    } finally {
      if (con != null) {
        CYVANIX.CYVANIXDB.ReleaseDBConnection();
      }
    }

    return result;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByDISTRIBUTION_CHANNEL_ID(String DISTRIBUTION_CHANNEL_ID)
  {
    // Delegates with skip 0 and take 1,000,000.
    return FindByDISTRIBUTION_CHANNEL_ID( DISTRIBUTION_CHANNEL_ID, 0, 1000000);
  }
  // findByBUSINESS_SECTOR_ID

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByBUSINESS_SECTOR_ID(String BUSINESS_SECTOR_ID, int skip, int take)
  {
    // Filters on the fifth selected column, bound as BUSINESS_SECTOR_ID, with the same paging and
    // DataException rewrapping as the other finders.
    skip++;
    GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
    IDataReader rs = null;
    int rows = 0;
    ConnectionWrapper con = null;

    try {
      con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
      System.String _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\" FROM \"cyvanix_1_5_0_0_welrano_report_product_month_ranking\" x WHERE x.\"e\" = ?";
      _sql = "select top " + take +" start at "+skip+" " + _sql;
      using (IDbCommand ps = CommandUtil.CreateCommand(con, _sql))
      {
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"BUSINESS_SECTOR_ID",BUSINESS_SECTOR_ID);
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          WELRANO_REPORT_PRODUCT_MONTH_RANKING entry = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          entry.Bind(profile,rs);
          rows++;
          result.Add(entry);
        }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
      _sql = null;
    } catch(DataException ex) {
        throw new PersistenceException(21012,ex.ToString(),ex);
    } finally {
      if (con != null) {
        CYVANIX.CYVANIXDB.ReleaseDBConnection();
      }
    }

    return result;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByBUSINESS_SECTOR_ID(String BUSINESS_SECTOR_ID)
  {
    // Delegates with skip 0 and take 1,000,000.
    return FindByBUSINESS_SECTOR_ID( BUSINESS_SECTOR_ID, 0, 1000000);
  }
  // findByMONTH_INDEX

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByMONTH_INDEX(String MONTH_INDEX, int skip, int take)
  {
    // Filters on the sixth selected column, bound as MONTH_INDEX. The value is a string, so the
    // match is on the exact stored text.
    skip++;
    GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
    IDataReader rs = null;
    int rows = 0;
    ConnectionWrapper con = null;

    try {
      con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
      System.String _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\" FROM \"cyvanix_1_5_0_0_welrano_report_product_month_ranking\" x WHERE x.\"f\" = ?";
      _sql = "select top " + take +" start at "+skip+" " + _sql;
      using (IDbCommand ps = CommandUtil.CreateCommand(con, _sql))
      {
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"MONTH_INDEX",MONTH_INDEX);
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          WELRANO_REPORT_PRODUCT_MONTH_RANKING entry = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          entry.Bind(profile,rs);
          rows++;
          result.Add(entry);
        }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
      _sql = null;
    } catch(DataException ex) {
        throw new PersistenceException(21012,ex.ToString(),ex);
    } finally {
      if (con != null) {
        CYVANIX.CYVANIXDB.ReleaseDBConnection();
      }
    }

    return result;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByMONTH_INDEX(String MONTH_INDEX)
  {
    // Delegates with skip 0 and take 1,000,000.
    return FindByMONTH_INDEX( MONTH_INDEX, 0, 1000000);
  }
  // findByMONTH

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByMONTH(String MONTH, int skip, int take)
  {
    // Filters on the seventh selected column, bound as MONTH, by exact string equality, with the
    // same paging as FindAll.
    skip++;
    GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
    IDataReader rs = null;
    int rows = 0;
    ConnectionWrapper con = null;

    try {
      con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
      System.String _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\" FROM \"cyvanix_1_5_0_0_welrano_report_product_month_ranking\" x WHERE x.\"g\" = ?";
      _sql = "select top " + take +" start at "+skip+" " + _sql;
      using (IDbCommand ps = CommandUtil.CreateCommand(con, _sql))
      {
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"MONTH",MONTH);
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          WELRANO_REPORT_PRODUCT_MONTH_RANKING entry = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          entry.Bind(profile,rs);
          rows++;
          result.Add(entry);
        }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
      _sql = null;
    } catch(DataException ex) {
        throw new PersistenceException(21012,ex.ToString(),ex);
    } finally {
      if (con != null) {
        CYVANIX.CYVANIXDB.ReleaseDBConnection();
      }
    }

    return result;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByMONTH(String MONTH)
  {
    // Delegates with skip 0 and take 1,000,000.
    return FindByMONTH( MONTH, 0, 1000000);
  }
  // findByYEAR

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByYEAR(String YEAR, int skip, int take)
  {
    // Filters on the eighth selected column, bound as YEAR, by exact string equality, with the
    // same paging as FindAll.
    skip++;
    GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING>();
    IDataReader rs = null;
    int rows = 0;
    ConnectionWrapper con = null;

    try {
      con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
      System.String _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\" FROM \"cyvanix_1_5_0_0_welrano_report_product_month_ranking\" x WHERE x.\"h\" = ?";
      _sql = "select top " + take +" start at "+skip+" " + _sql;
      using (IDbCommand ps = CommandUtil.CreateCommand(con, _sql))
      {
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"YEAR",YEAR);
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          WELRANO_REPORT_PRODUCT_MONTH_RANKING entry = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          entry.Bind(profile,rs);
          rows++;
          result.Add(entry);
        }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
      _sql = null;
    } catch(DataException ex) {
        throw new PersistenceException(21012,ex.ToString(),ex);
    } finally {
      if (con != null) {
        CYVANIX.CYVANIXDB.ReleaseDBConnection();
      }
    }

    return result;
  }

  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FindByYEAR(String YEAR)
  {
    // Delegates with skip 0 and take 1,000,000.
    return FindByYEAR( YEAR, 0, 1000000);
  }
  /// <summary>
  /// Matches all eight string parts at once, with no paging. Each matching row replaces the
  /// previous result, so several matches return the last row read and no match returns null rather
  /// than throwing.
  /// </summary>
  public static WELRANO_REPORT_PRODUCT_MONTH_RANKING FindByPrimaryKey(String PARTNER_ID, String PRODUCT_ID, String SALES_ORGANIZATION_ID, String DISTRIBUTION_CHANNEL_ID, String BUSINESS_SECTOR_ID, String MONTH_INDEX, String MONTH, String YEAR)
  {
    WELRANO_REPORT_PRODUCT_MONTH_RANKING result = null;
    IDataReader rs = null;
    int rows = 0;
    ConnectionWrapper con = null;

    try {
      con = CYVANIX.CYVANIXDB.AcquireDBReadConnection();
      System.String _sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\" FROM \"cyvanix_1_5_0_0_welrano_report_product_month_ranking\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ? AND x.\"e\" = ? AND x.\"f\" = ? AND x.\"g\" = ? AND x.\"h\" = ?";
      using (IDbCommand ps = CommandUtil.CreateCommand(con, _sql))
      {
      // Bound in the order of the eight placeholders in the WHERE clause; keep this sequence in
      // step with that clause when either changes.
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"PARTNER_ID",PARTNER_ID);
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"PRODUCT_ID",PRODUCT_ID);
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"SALES_ORGANIZATION_ID",SALES_ORGANIZATION_ID);
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"DISTRIBUTION_CHANNEL_ID",DISTRIBUTION_CHANNEL_ID);
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"BUSINESS_SECTOR_ID",BUSINESS_SECTOR_ID);
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"MONTH_INDEX",MONTH_INDEX);
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"MONTH",MONTH);
      CommandUtil.SetString(con.GetConnectionProfile(),ps,"YEAR",YEAR);
      using(rs = ps.ExecuteReader()) {
        ConnectionProfile profile = con.GetConnectionProfile();
        while (ReaderUtil.Read(profile,rs)) {
          WELRANO_REPORT_PRODUCT_MONTH_RANKING entry = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
          entry.Bind(profile,rs);
          rows++;
          result = entry;
        }//while
          if (rs != null)
          {
            ReaderUtil.Close(profile,rs,rows);
          }
          if (ps != null)
          { 
            ps.Dispose();
          }
      }
      }
      _sql = null;
    } catch(DataException ex) {
        throw new PersistenceException(21012, ex.ToString(), ex);
    } finally {
      if (con != null) {
        CYVANIX.CYVANIXDB.ReleaseDBConnection();
      }
    }

    return result;
  }




  // subscribe_pull
  internal static void Subscribe_pull(string _username, string PARTNER_ID)
  {
      // Runs without synchronization, so the subscription record is only saved locally and the key
      // generator check below is never reached.
      Subscribe_pull(false, _username, PARTNER_ID);
  }

  private static void Subscribe_pull(bool _sync,
                                     string _username,
                                     global::System.String PARTNER_ID)
  {
    // A missing or deleted record for this username and partner is replaced by a new one owned by
    // the same username.
    CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _impl = CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.FindSub(_username, PARTNER_ID);
    if (_impl == null || _impl.IsDeleted) {
      _impl = new CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq();
      _impl.Username = _username;
    }

    _impl.PARTNER_IDParam = (PARTNER_ID);


    // Save and synchronization run only when the record reports itself new or dirty; an unchanged
    // existing record skips both.
    if (_impl.IsDirty || _impl.IsNew)
    {
      _impl.Save();

      if (_sync)
      {
        CYVANIX.CYVANIXDB.Synchronize("SyncRankingProduct");
        // Re-read after synchronizing so the check below sees the stored record rather than the
        // instance saved before the sync.
        _impl = CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.FindSub(_username, PARTNER_ID);
      }
    }

    // With synchronization requested, a record without a RemoteId throws
    // SynchronizeRequiredException 23501, including when the record was already clean and no sync
    // ran in this call.
    if (_sync && _impl.RemoteId == null)
    {
      throw new SynchronizeRequiredException(23501,"Illegal key generator status: the key generator must be populated first.");
    }
  }

  // unsubscribeAll
  internal static void Unsubscribe_all_pull()
  {
    // Deletes every record FindAll returns, with no filter on username.
    global::System.Collections.Generic.List<CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> _subs = CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.FindAll();
    foreach (CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _sub in _subs)
    {
        _sub.Delete();
    }
  }

  // getSubscriptions
  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription> GetSubscriptions()
  {
    // Copies only the partner value into each subscription object, not the username; with no
    // stored records the result is an empty list, not null.
    GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription> _result = new GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription>();
    global::System.Collections.Generic.List<CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq> _subs = CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.FindAll();


    foreach (CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq _sub in _subs)
    {
      WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription _tmp = new WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription();
      _tmp.PARTNER_ID = _sub.PARTNER_IDParam;
      _result.Add(_tmp);
    }
    return _result;
  }

  /// <summary>
  /// Add a subscription for the <see cref="WELRANO_REPORT_PRODUCT_MONTH_RANKING">CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING</see> <see cref="WELRANO_REPORT_PRODUCT_MONTH_RANKING">entity</see> and the synchronization parameters specified in the subscription.
  /// 
  /// <para>The subscription is added under the username returned by <see cref="CYVANIXDB.GetSyncUsername()">CYVANIX.CYVANIXDB.GetSyncUsername()</see>. If the subscription being added already exists, the method returns normally and no subscription is added.</para>
  /// </summary>
  /// <param name="subscription">the subscription being added</param>
  public static void AddSubscription(WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription subscription)
  {
    // Subscriptions are keyed by the current sync username together with the partner value, so the
    // same partner under two usernames gives two separate records.
    string _username = CYVANIX.CYVANIXDB.GetSyncUsername();

    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_MONTH_RANKING|username="+_username+"|PARTNER_ID="+subscription.PARTNER_ID+"]");

    // first read the subscription (if it exists)
    if (CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.FindSub(_username, subscription.PARTNER_ID) == null)
    {
      // Only a missing record leads to a new one; any record FindSub returns, deleted or not,
      // makes the call end without saving.
      CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq sub = new CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq();
      sub.Username = _username;
      sub.PARTNER_IDParam = subscription.PARTNER_ID;

      sub.Save();

      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_MONTH_RANKING|username="+_username+" result [success]");

    } else {

      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_MONTH_RANKING|username="+_username+" result [subscription already exists]");
    }
  }

  /// <summary>
  /// Remove a subscription for the <see cref="WELRANO_REPORT_PRODUCT_MONTH_RANKING">CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING</see> <see cref="WELRANO_REPORT_PRODUCT_MONTH_RANKING">entity</see> and the synchronization parameters specified in the subscription.
  /// 
  /// <para>The subscription removed is the one under the username returned by <see cref="CYVANIXDB.GetSyncUsername()">CYVANIX.CYVANIXDB.GetSyncUsername()</see>. If the subscription being removed does not exist, the method returns normally and no subscription is deleted.</para>
  /// </summary>
  /// <param name="subscription">the subscription being removed</param>
  public static void RemoveSubscription(WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription subscription)
  {
    string _username = CYVANIX.CYVANIXDB.GetSyncUsername();

    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_MONTH_RANKING|username="+_username+"|PARTNER_ID="+subscription.PARTNER_ID+"]");

    // Looks up the record under the current sync username only, so a subscription stored under
    // another username is not removed.
    CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq sub = CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq.FindSub(_username, subscription.PARTNER_ID);
    if (sub != null)
    {
      sub.Delete();

      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_MONTH_RANKING|username="+_username+" result [success]");

    } else {

      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_MONTH_RANKING|username="+_username+" result [subscription not found]");
    }
  }


  // parameters
  internal static WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters _sp = null;

  /// <summary>
  /// Caches the parameters per sync user. The cached object is reloaded when it is null or its
  /// User_sp differs from the current username; for example, cached for user A and now running as
  /// B, it is replaced by Find for B. A cached object whose User_sp is null is kept. If the lookup
  /// finds nothing or a deleted record, a new unsaved instance is cached instead.
  /// </summary>
  [System.Obsolete("The method is obsolete.")]
  internal static WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters GetSynchronizationParameters()
  {
    // Locking on the type serializes the check and replacement across threads; the cached
    // reference is read again after the lock is released.
    lock(typeof(WELRANO_REPORT_PRODUCT_MONTH_RANKING)) {
      if (_sp == null || (_sp.User_sp != null && !CYVANIX.CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
        _sp = CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters.Find(CYVANIX.CYVANIXDB.GetSyncUsername());
      }

      if (_sp == null || _sp.IsDeleted) {
        _sp = new CYVANIX.WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters();
      }
    }
    return _sp;
  }

  public static WELRANO_REPORT_PRODUCT_MONTH_RANKINGSynchronizationParameters SynchronizationParameters
  {
    get {
      // The public property reaches the cached parameters through the method marked obsolete, with
      // the same reload rules.
      return GetSynchronizationParameters();
    }
  }


  // logRecords
  public global::Sybase.Collections.GenericList<global::Sybase.Persistence.ILogRecord> GetLogRecords()
  {
    // Uses KeyToString, which does not call _pk, so an object with no key yet queries log records
    // for the key "0".
    return LogRecordImpl.FindByEntity("WELRANO_REPORT_PRODUCT_MONTH_RANKING", KeyToString());
  }


  // Read only
  public void Create()
  {
      // Merge calls Save rather than Create, so it does not reach this exception.
      throw new NoSuchOperationException(22300);
  }


  // Read only
  public void Update()
  {
      throw new NoSuchOperationException(22300);
  }


  // Read only
  public void Delete()
  {
      throw new NoSuchOperationException(22300);
  }


  /// <summary>
  /// Builds a new instance of this object, parsed from a JSON.
  /// </summary>
  /// <param name="_json">The JSON with the properties from the new object.</param>
  /// <returns>The instance of the value object based on a JsonObject.</returns>
  public static WELRANO_REPORT_PRODUCT_MONTH_RANKING __fromJSON(object _json)
  {
    // Public entry point for parsing; it behaves exactly as FromJSON.
    return FromJSON(_json);
  }

  internal static WELRANO_REPORT_PRODUCT_MONTH_RANKING FromJSON(object _json)
  {
    // A null input gives null; any other value that is not a JsonObject throws
    // InvalidCastException at the cast below.
    if (_json == null)
      return null;
    WELRANO_REPORT_PRODUCT_MONTH_RANKING _object = new WELRANO_REPORT_PRODUCT_MONTH_RANKING();
    _object._fromJSON((JsonObject) _json);
    return _object;
  }

  /// <summary>
  /// Reads each field by the same key names _toJSON writes. The key is assigned to the field
  /// directly, so the dirty flag is set only by the operation code below.
  /// </summary>
  internal void _fromJSON(JsonObject _json)
  {
    __PARTNER_ID = (global::System.String) _json.GetString("PARTNER_ID");
    __PRODUCT_ID = (global::System.String) _json.GetString("PRODUCT_ID");
    __SALES_ORGANIZATION_ID = (global::System.String) _json.GetString("SALES_ORGANIZATION_ID");
    __DISTRIBUTION_CHANNEL_ID = (global::System.String) _json.GetString("DISTRIBUTION_CHANNEL_ID");
    __BUSINESS_SECTOR_ID = (global::System.String) _json.GetString("BUSINESS_SECTOR_ID");
    __MONTH_INDEX = (global::System.String) _json.GetString("MONTH_INDEX");
    __MONTH = (global::System.String) _json.GetString("MONTH");
    __YEAR = (global::System.String) _json.GetString("YEAR");
    __QUANTITY_PURCHASED = (global::System.Decimal) _json.GetDecimal("QUANTITY_PURCHASED");
    __QUANTITY_BILLED = (global::System.Decimal) _json.GetDecimal("QUANTITY_BILLED");
    __VALUE_PURCHASED = (global::System.Decimal) _json.GetDecimal("VALUE_PURCHASED");
    __VALUE_BILLED = (global::System.Decimal) _json.GetDecimal("VALUE_BILLED");
    __FIELD_AUX_1 = (global::System.String) _json.GetString("FIELD_AUX_1");
    __FIELD_AUX_2 = (global::System.String) _json.GetString("FIELD_AUX_2");
    __PRODUCT_NAME = (global::System.String) _json.GetString("PRODUCT_NAME");
    __surrogateKey = (global::System.Int64) _json.GetLong("surrogateKey");

    // At most one flag ends up true. 'C' gives a new object, 'U' a dirty one, 'D' a deleted one,
    // and any other code, such as the 'N' that _toJSON writes for a clean object, leaves all three
    // false like a freshly loaded row.
    char _op = _json.GetChar("_op");
    _isNew = _op == 'C';
    _isDirty = _op == 'U';
    _isDeleted = _op == 'D';
  }

  public static JsonObject __toJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING _object)
  {
    return ToJSON(_object);
  }

  public static JsonObject __toJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING _object, bool _includeBigAttribute)
  {
    // True serializes through the full chain; false goes through ToJSONWithoutBigAttribute, which
    // passes false for both graph building and big attributes.
    if (_includeBigAttribute)
      return ToJSON(_object);
    return ToJSONWithoutBigAttribute(_object);
  }

  internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_PRODUCT_MONTH_RANKING _object)
  {
    // Turns all three options off: no graph, no big attributes and no user attributes.
    return ToJSON(_object, false, false, false);
  }

  internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_PRODUCT_MONTH_RANKING _object)
  {
    return ToJSON(_object, false, false);
  }

  internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING _object)
  {
    return ToJSON(_object, false);
  }

  internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING _object, bool __buildGraph)
  {
    // Each overload fills one more option with a default, so ToJSON(object) ends as graph false,
    // big attributes true and user attributes true.
    return ToJSON(_object, __buildGraph, true);
  }

  internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING _object, bool __buildGraph, bool _includeBigAttribute)
  {
    return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
  }

  internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_MONTH_RANKING _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
  {
    // A null object serializes to null, not to an empty JSON object.
    if (_object == null)
      return null;
    return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
  }

  internal JsonObject _toJSON()
  {
    return _toJSON(false);
  }

  internal JsonObject _toJSON(bool __buildGraph)
  {
    return _toJSON(__buildGraph, true, true);
  }

  internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
  {
    // Delegates with the old-JSON option set to false.
    return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
  }

  internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
  {
    JsonObject _jsonObject = new JsonObject();

    // Only one code is written, chosen in the order new, dirty, deleted. An object that is both
    // new and dirty becomes 'C', so parsing it back restores only the new flag; a clean object
    // gets 'N'.
    char _op = 'N';
    if (IsNew) _op = 'C';
    else if (IsDirty) _op = 'U';
    else if (IsDeleted) _op = 'D';
    _jsonObject.Put("_op", _op);

    _jsonObject.Put("PARTNER_ID", (global::System.Object) PARTNER_ID);
    _jsonObject.Put("PRODUCT_ID", (global::System.Object) PRODUCT_ID);
    _jsonObject.Put("SALES_ORGANIZATION_ID", (global::System.Object) SALES_ORGANIZATION_ID);
    _jsonObject.Put("DISTRIBUTION_CHANNEL_ID", (global::System.Object) DISTRIBUTION_CHANNEL_ID);
    _jsonObject.Put("BUSINESS_SECTOR_ID", (global::System.Object) BUSINESS_SECTOR_ID);
    _jsonObject.Put("MONTH_INDEX", (global::System.Object) MONTH_INDEX);
    _jsonObject.Put("MONTH", (global::System.Object) MONTH);
    _jsonObject.Put("YEAR", (global::System.Object) YEAR);
    _jsonObject.Put("QUANTITY_PURCHASED", (global::System.Object) QUANTITY_PURCHASED);
    _jsonObject.Put("QUANTITY_BILLED", (global::System.Object) QUANTITY_BILLED);
    _jsonObject.Put("VALUE_PURCHASED", (global::System.Object) VALUE_PURCHASED);
    _jsonObject.Put("VALUE_BILLED", (global::System.Object) VALUE_BILLED);
    _jsonObject.Put("FIELD_AUX_1", (global::System.Object) FIELD_AUX_1);
    _jsonObject.Put("FIELD_AUX_2", (global::System.Object) FIELD_AUX_2);
    _jsonObject.Put("PRODUCT_NAME", (global::System.Object) PRODUCT_NAME);
    // Written through the getter, which does not call _pk, so an object with no key yet serializes
    // with a key of 0.
    _jsonObject.Put("surrogateKey", (global::System.Object) SurrogateKey);
    return _jsonObject;
  }

  /// <summary>
  /// Builds a new instance with a list of objects of this type, parsed from a JSON.
  /// </summary>
  /// <param name="__array">The JSON with the list of objects of this type</param>
  /// <returns>The instance of a GenericList of objects of this type</returns>
  public static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> __fromJSONList(object __array)
  {
    return FromJSONList(__array);
  }

  public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> __array)
  {
    return ToJSONList(__array);
  }

  internal static GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> FromJSONList(object __array)
  {
    // A null array gives a null list rather than an empty one, and every element must be a
    // JsonObject or the cast throws InvalidCastException.
    JsonArray _jsonArray = (JsonArray) __array;
    global::Sybase.Collections.GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> _list = null;
    if (_jsonArray != null)
    {
        // The list is sized to the array's count up front and filled in array order.
        _list = new global::Sybase.Collections.GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING>(_jsonArray.Count);
        foreach (object __v in _jsonArray)
            _list.Add(FromJSON((JsonObject) __v));
    }
    return _list;
  }

  internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> _list)
  {
    // Defaults to no graph building and, through the next overload, big attributes included.
    return ToJSONList(_list, false);
  }

  internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> _list)
  {
    // Passes false for both graph building and big attributes.
    return ToJSONList(_list, false, false);
  }

  internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> _list, bool __buildGraph)
  {
    return ToJSONList(_list, __buildGraph, true);
  }

  internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_MONTH_RANKING> _list, bool __buildGraph, bool __includeBig)
  {
    // A null list gives a null array. Each element goes through ToJSON, so a null element becomes
    // a null entry in the array rather than being skipped.
    JsonArray _jsonArray = null;
    if (_list != null)
    {
        _jsonArray = new global::com.sybase.afx.json.JsonArray(_list.Count);
        foreach (WELRANO_REPORT_PRODUCT_MONTH_RANKING _object in _list)
            _jsonArray.Add(ToJSON(_object, __buildGraph, __includeBig));
    }
    return _jsonArray;
  }
}
}
