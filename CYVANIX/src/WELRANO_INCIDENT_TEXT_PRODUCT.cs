/*
 * Maps rows of a local table to entity objects and tracks offline changes to them until they are
 * submitted or cancelled. Each surrogate key can have a downloaded row (pending = 0) and a pending
 * row (pending = 1) in the main table, plus a copy of the pre-change values in the companion _os
 * table. The filtered finders show the pending row, or the downloaded row only while no _os copy
 * exists. Create, Update and Delete set PendingChange, draw a fresh replay counter and write the
 * pending row inside a local transaction through Create(bool), Update(bool) and Delete(bool).
 * SubmitPending replays that row and records the counter as ReplayPending, while CancelPending
 * removes the pending and _os rows and reloads. Subscriptions, synchronization parameters and JSON
 * conversion connect the entity to synchronization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Text;
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;
using iAnywhere.Data.UltraLite;

using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.json;

namespace CYVANIX
{
  public class WELRANO_INCIDENT_TEXT_PRODUCT : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData
  {
    
    //Attributes
    private string __INCIDENT_ID;
    private string __PARTNER_ID;
    private int __SEQUENCE;
    private string __TEXT;
    private string __MOBILE_ID;
    /// <summary>
    /// Lazily built BigString handles for the operation header and LOB columns. A null field means
    /// the handle has not been built yet. Create(true) resets both to null after writing the
    /// pending row, so the next access re-binds them to the rows then stored.
    /// </summary>
    private BigString __cvpOperation;
    private BigString __cvpOperationLobs;
    private long __surrogateKey;
    /// <summary>
    /// Both lengths are read from the cvpOperation_length and cvpOperationLobs_length columns by
    /// Bind and are written back as they are by CreateBySQL. Nothing in this class recomputes them.
    /// </summary>
    private long __cvpOperationLength;
    private long __cvpOperationLobsLength;
    /// <summary>
    /// Snapshot of the values before the current pending change, guarded by __originalStateValid.
    /// When the flag is false, OriginalState and GetOriginalState reload the snapshot: from the _os
    /// table if the object is pending, otherwise as null. Create(true) inserts this snapshot into
    /// the _os table, and Delete(true) uses its key and pending flag to remove that copy.
    /// </summary>
    protected internal WELRANO_INCIDENT_TEXT_PRODUCT __originalState;
    private bool __originalStateValid;
    /// <summary>
    /// Set only by _find for objects read from the _os table. Refresh returns at once for such
    /// objects, and their __pending is forced to false.
    /// </summary>
    private bool __isOsEntity;
    
    //Default constructor
    public WELRANO_INCIDENT_TEXT_PRODUCT ()
      {
       _init();
      }

    public ClassMetaData GetClassMetaData()
    {
        return META_DATA;
    }
    
    //Meta data description
    private static CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCTMetaData META_DATA = 
     new CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCTMetaData();
     
    public static EntityMetaData GetMetaData()
    {
      return META_DATA;
    }

    public static EntityClass GetMetaClass()
    {
      return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
    }
    
    public string INCIDENT_ID
    { 
      get {return __INCIDENT_ID;}
      set
      {
        // Every setter marks the object dirty only when the value really changes. Assigning the
        // same value leaves _isDirty as it was, so Save then issues no Update.
        if (__INCIDENT_ID != value)
          _isDirty = true;
          
        __INCIDENT_ID = value;
      
      }
    }
    

    public string PARTNER_ID
    { 
      get {return __PARTNER_ID;}
      set
      {
        if (__PARTNER_ID != value)
          _isDirty = true;
          
        __PARTNER_ID = value;
      
      }
    }
    

    public int SEQUENCE
    { 
      get {return __SEQUENCE;}
      set
      {
        if (__SEQUENCE != value)
          _isDirty = true;
          
        __SEQUENCE = value;
      
      }
    }
    

    public string TEXT
    { 
      get {return __TEXT;}
      set
      {
        if (__TEXT != value)
          _isDirty = true;
          
        __TEXT = value;
      
      }
    }
    

    public string MOBILE_ID
    { 
      get {return __MOBILE_ID;}
      set
      {
        if (__MOBILE_ID != value)
          _isDirty = true;
          
        __MOBILE_ID = value;
      
      }
    }
    

    public BigString CvpOperation
    {
      get
      {
        // The handle is built once per object and reused until Create(true) or CopyFlags replaces
        // it.
        if (__cvpOperation != null)
          return __cvpOperation;

        GenericList<string> fieldNames = new GenericList<string>();
        GenericList<object> values = new GenericList<object>();
        GenericList<string> types = new GenericList<string>();

        fieldNames.Add("surrogateKey");
        types.Add("long");
        // The key is boxed into the parameter list at this moment, so the handle is bound to the
        // key the object has when the property is first read.
        values.Add(this.SurrogateKey);
        
        // Reads the header for this key from a row the filtered finders would show: either the
        // pending row, or the downloaded row when no _os copy exists. Rows are ordered by the
        // pending column.
        String sql = @"select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident_text_product c" + @" where c.""f"" =?  and ((c.""pending"" = 1 or not exists (select c_os.""f"" from """ + @"cyvanix_1_5_0_0_welrano_incident_text_product_os"" c_os where c_os.""f"" = c.""f"")))" + @" order by c.""pending""";
        __cvpOperation = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this,sql,types ,values,fieldNames, true);
        return __cvpOperation;

      }
    }
    
    public BigString CvpOperationLobs
    {
      get
      {
        if (__cvpOperationLobs != null)
          return __cvpOperationLobs;

        GenericList<string> fieldNames = new GenericList<string>();
        GenericList<object> values = new GenericList<object>();
        GenericList<string> types = new GenericList<string>();

        fieldNames.Add("surrogateKey");
        types.Add("long");
        values.Add(this.SurrogateKey);
        
        // Same row selection as CvpOperation, but for the LOB column and its length.
        String sql = @"select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident_text_product c" + @" where c.""f"" =?  and ((c.""pending"" = 1 or not exists (select c_os.""f"" from """ + @"cyvanix_1_5_0_0_welrano_incident_text_product_os"" c_os where c_os.""f"" = c.""f"")))" + @" order by c.""pending""";
        __cvpOperationLobs = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this,sql,types ,values,fieldNames, true);
        return __cvpOperationLobs;

      }
    }
    
    
    public long SurrogateKey
    { 
      get {return __surrogateKey;}
      set
      {
        if (__surrogateKey != value)
          _isDirty = true;
          
        __surrogateKey = value;
      
      }
    }
    
    public long CvpOperationLength
    { 
      get {return __cvpOperationLength;}
    }
    

    public long CvpOperationLobsLength
    { 
      get {return __cvpOperationLobsLength;}
    }
    

    
    public  bool IsDeleted 
    {
      // The object counts as deleted either after a local delete flag, or when it holds a pending
      // row whose change marker is 'D', as written by Internal_Delete. So an entity reloaded from
      // a pending delete still reports deleted.
      get { return _isDeleted || ((__pending == true) && (GetPendingChange() == 'D')); }
    }

    /// <summary>
    /// Returns the surrogate key, first generating one when the key is 0. Equals, GetHashCode,
    /// DownloadState and the trace lines therefore assign a key to an unsaved object as a side
    /// effect. KeyToString reads the field directly and yields "0" until that has happened.
    /// </summary>
    public long? _pk()
    {
      if (__surrogateKey == 0)
      {
        __surrogateKey = CYVANIX.KeyGenerator.GenerateId();
      }
      return __surrogateKey;
    }
    
    public String KeyToString() 
    {
      return Convert.ToString(__surrogateKey);
    }
    
    public  override bool Equals(object that) 
    {
      // Equality depends on the surrogate key alone. Two instances loaded separately for key 42
      // are equal even if their field values differ. Comparing two fresh objects first gives each
      // of them a generated key.
      if ((that == null) || !(that is WELRANO_INCIDENT_TEXT_PRODUCT))
        return false;

      long? pk = _pk();
      long? thatPk = ((WELRANO_INCIDENT_TEXT_PRODUCT) that)._pk();
      if (pk == null || thatPk == null)
        return false;

      return pk.Equals(thatPk);
    }

    public override int GetHashCode() 
    {
      try 
      {
        long? key = _pk();
        return key.GetHashCode();
      }
      catch (Exception) 
      {
        return __surrogateKey.GetHashCode();
      }
    }

    //Initialization for a "similar" constructor
    protected void _init()
    {
    }
    
    //Copy method
   public void CopyAll(WELRANO_INCIDENT_TEXT_PRODUCT entity)
    {
      // Copies only the five data fields. Pending flags, replay counters, the key and the
      // BigString handles are copied by CopyFlags. Callers that need a full clone (Refresh, Bind,
      // Merge, Internal_Create) call both methods.
      __INCIDENT_ID = entity.__INCIDENT_ID;
      __PARTNER_ID = entity.__PARTNER_ID;
      __SEQUENCE = entity.__SEQUENCE;
      __TEXT = entity.__TEXT;
      __MOBILE_ID = entity.__MOBILE_ID;
    }

    //Copy flags method 
    public void CopyFlags(WELRANO_INCIDENT_TEXT_PRODUCT entity)
    {
      _isNew = entity._isNew;
      _isDirty = entity._isDirty;
      _isDeleted = entity._isDeleted;
      __pending = entity.__pending;
      __pendingChange = entity.__pendingChange;
      __replayPending = entity.__replayPending;
      __replayFailure = entity.__replayFailure;
      // The handles are shared rather than rebuilt, so the copy reads and writes through the same
      // BigString objects as the source.
      __cvpOperation = entity.__cvpOperation;
      __cvpOperationLobs = entity.__cvpOperationLobs;

      __surrogateKey = entity.SurrogateKey;
      __replayCounter = entity.__replayCounter;
      __disableSubmit = entity.__disableSubmit;
      __cvpOperationLength = entity.__cvpOperationLength;
      __cvpOperationLobsLength = entity.__cvpOperationLobsLength;
    }
    

    public static void RegisterCallbackHandler(ICallbackHandler handler) 
    {
      _callbackHandler = handler;
    }

    public static ICallbackHandler GetCallbackHandler() 
    {
      // The handler is static and shared by every instance. A DefaultCallbackHandler is installed
      // on first request when none was registered.
      if (_callbackHandler == null) 
      {
        RegisterCallbackHandler(new DefaultCallbackHandler());
      }        
      return _callbackHandler;
    }

    private static ICallbackHandler _callbackHandler;

  
    //Reload the dirty object
    public void Refresh()
    {
      // A new object has no stored row, and an _os object comes from another table, so both are
      // left as they are. Load throws ObjectNotFoundException when no row has this key.
      // _cancelPending2 and SubmitPending catch that exception.
      if (_isNew || __isOsEntity)
        return;

      WELRANO_INCIDENT_TEXT_PRODUCT entity = WELRANO_INCIDENT_TEXT_PRODUCT.Load(_pk());
      
      CopyAll(entity);
      CopyFlags(entity);
      // For a pending object, the pre-change values live in the _os table, so the snapshot is
      // marked invalid and fetched lazily later. For a non-pending object, the values just loaded
      // are themselves the original state.
      if (IsPending)
      {
        SetOriginalState(null);
        __originalStateValid = false;
      }
      else
      {
        WELRANO_INCIDENT_TEXT_PRODUCT orig = new WELRANO_INCIDENT_TEXT_PRODUCT();
        orig.CopyAll(this);
        orig.CopyFlags(this);
        SetOriginalState(orig);
      }

      // After the reload the object matches its stored row, so it is neither new nor dirty.
      _isNew = false;
      _isDirty = false;
    }

    //Find entity given a persistent id
    private static WELRANO_INCIDENT_TEXT_PRODUCT _find(long id, string sql, 
      bool findOs, bool findNonPending)
    {
      // Looks up one key and chooses a row by its pending flag. With findNonPending false, the
      // loop stops at the first pending row and otherwise keeps reading, so the result is the
      // pending row if one exists, else the last row read. With findNonPending true, pending rows
      // are dropped and the loop stops at the first non-pending row, giving null if only pending
      // rows match. Example, with rows pending=0 and pending=1 for key 42: Find returns the
      // pending row, while GetDownloadState returns the other one.
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
      IDataReader rs0 = null;
      int __nrRows0 = 0;

      try 
      {
        WELRANO_INCIDENT_TEXT_PRODUCT theObject = null;
        
        using (IDbCommand _comm0 = CommandUtil.CreateCommand(_conn, sql))
        {
        
        // The single placeholder is compared with column f, the column that Bind reads into the
        // surrogate key.
        CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm0, "surrogateKey", id);
        
        using (rs0 = _comm0.ExecuteReader())
        {
        ConnectionProfile conn0 = _conn.GetConnectionProfile(); 
        while (ReaderUtil.Read(conn0, rs0))
        {
          theObject = new WELRANO_INCIDENT_TEXT_PRODUCT();
          theObject.Bind(conn0,rs0);
          
          __nrRows0 = __nrRows0+ 1;

          if (findOs)
          {
            // Rows from the _os table are marked as _os objects, and their stored pending flag is
            // overridden with false.
            theObject.__isOsEntity = true;
            theObject.__pending = false;
          }

          if (!findNonPending)
          {
            if (theObject.IsPending)
              break;
            else
              continue;
          }
          else
          {
            if (theObject.IsPending)
            {
              theObject = null;
              continue;
            }
            else
            {
              break;
            }
          }
        }
        if (rs0 != null)
          ReaderUtil.Close(conn0, rs0, __nrRows0);
      
        if (_comm0 != null)
          _comm0.Dispose();
        }
        }

        return  theObject;
      }
      catch (DataException ex)
      {
        // A DataException is rethrown as PersistenceException 21012 with the original as inner
        // exception. The finally block releases the read connection on every path, including the
        // early break out of the loop.
        throw new PersistenceException(21012, ex.ToString(), ex);
      }
      finally     
      {
          CYVANIXDB.ReleaseDBConnection();
      }

    }
    

    public static WELRANO_INCIDENT_TEXT_PRODUCT Find(long id)
    {
      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      {
        Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT -- find(long id) with parameters [" + id + "]");
      }

      // Reads only the main table, without the _os filter. By _find's rules the pending row wins
      // over the downloaded one. Returns null when no row has the key.
      WELRANO_INCIDENT_TEXT_PRODUCT res = _find(id, 
        @"select ""a"",""b"",""c"",""d"",""e"",""pending"",""_pc"",""_rp"",""_rf"",""f"",""_rc"",""_ds"",""cvpOperation_length"",""cvpOperationLobs_length"" from cyvanix_1_5_0_0_welrano_incident_text_product where ""f""=? order by ""pending""", false, false);
      
      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      {
        Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT -- find(long id) with parameters [" + id + "] with result [" + res + "]");
      }

      return res;
    }
    
    //Find entity given a persistent id in a replay context
    private static WELRANO_INCIDENT_TEXT_PRODUCT Find_os(long id)
    {
      // Reads the _os copy of the key. OriginalState uses it to recover the values from before the
      // pending change.
      return _find(id, 
        @"select ""a"",""b"",""c"",""d"",""e"",""pending"",""_pc"",""_rp"",""_rf"",""f"",""_rc"",""_ds"",""cvpOperation_length"",""cvpOperationLobs_length"" from cyvanix_1_5_0_0_welrano_incident_text_product_os where ""f""=? order by ""pending""", true, false);
    }

    //Find pending entity for download state detection ; if not found return non-pending
    private static WELRANO_INCIDENT_TEXT_PRODUCT GetDownloadState(long id)
    {
      // With findNonPending true, the result is the downloaded (non-pending) row for the key, or
      // null when only a pending row exists.
      return _find(id, 
        @"select ""a"",""b"",""c"",""d"",""e"",""pending"",""_pc"",""_rp"",""_rf"",""f"",""_rc"",""_ds"",""cvpOperation_length"",""cvpOperationLobs_length"" from cyvanix_1_5_0_0_welrano_incident_text_product where ""f""=? order by ""pending""", false, true);
    }

    private static WELRANO_INCIDENT_TEXT_PRODUCT GetDownloadState(long? _id)
    {
      // Like every long? overload here, this reads .Value, which throws InvalidOperationException
      // when the argument is null.
      return GetDownloadState(_id.Value);
    }

    public WELRANO_INCIDENT_TEXT_PRODUCT DownloadState
    {
      get
      {
        // Goes through _pk, so on an unsaved object it first generates a key, finds no row and
        // returns null.
        return GetDownloadState(_pk());
      }
    }

   
    protected override void Bind(ConnectionProfile profile, IDataReader rs)
    {
      // Bind reads columns by ordinal 0 to 13. Every SELECT whose rows reach Bind lists the same
      // fourteen columns in the same order: a, b, c, d, e, pending, _pc, _rp, _rf, f, _rc, _ds,
      // then the two length columns. Adding or moving a column means changing all of those
      // statements together.
      __INCIDENT_ID = ReaderUtil.GetString(profile,rs, "INCIDENT_ID", 0);
      __PARTNER_ID = ReaderUtil.GetString(profile,rs, "PARTNER_ID", 1);
      __SEQUENCE = ReaderUtil.GetInt(profile,rs, "SEQUENCE", 2);
      __TEXT = ReaderUtil.GetString(profile,rs, "TEXT", 3);
      __MOBILE_ID = ReaderUtil.GetString(profile,rs, "MOBILE_ID", 4);
      __pending = ReaderUtil.GetBoolean(profile, rs, "pending", 5);
      __pendingChange = ReaderUtil.GetChar(profile, rs, "pendingChange", 6);
      __replayPending = ReaderUtil.GetLong(profile, rs, "replayPending", 7);
      __replayFailure = ReaderUtil.GetLong(profile, rs, "replayFailure", 8);
      __surrogateKey = ReaderUtil.GetLong(profile,rs, "surrogateKey", 9);
      __replayCounter = ReaderUtil.GetLong(profile, rs, "replayCounter", 10);
      __disableSubmit = ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 11);
      __cvpOperationLength = ReaderUtil.GetLong(profile,rs, "cvpOperationLength", 12);
      __cvpOperationLobsLength = ReaderUtil.GetLong(profile,rs, "cvpOperationLobsLength", 13);
      
      // The original-state snapshot follows the same rule as in Refresh: invalidated for a pending
      // row, copied from the current values otherwise.
      _isNew = false;
      _isDirty = false;

      if (IsPending)
      {
        SetOriginalState(null);
        __originalStateValid = false;
      }
      else
      {
        WELRANO_INCIDENT_TEXT_PRODUCT orig = new WELRANO_INCIDENT_TEXT_PRODUCT();
        orig.CopyAll(this);
        orig.CopyFlags(this);
        SetOriginalState(orig);
      }
    }
    
    //Load entity from database
    public static WELRANO_INCIDENT_TEXT_PRODUCT Load(long id)
    {
      // Wraps Find, turning a missing row into ObjectNotFoundException 22400 instead of returning
      // null.
      WELRANO_INCIDENT_TEXT_PRODUCT entity =  Find(id);
      if (entity == null)
        throw new ObjectNotFoundException(22400);
      return entity;
    }

    //Find entity given a persistent id
    public static WELRANO_INCIDENT_TEXT_PRODUCT Find(long? _id)
    {
      return Find(_id.Value);
    }
        
    //Find entity given a persistent id in a replay context
    private static WELRANO_INCIDENT_TEXT_PRODUCT Find_os(long? _id)
    {
      return Find_os(_id.Value);
    }
    
    //Load entity from database
    public static WELRANO_INCIDENT_TEXT_PRODUCT Load(long? _id)
    {
      return Load(_id.Value);
    }

    //Saving as needed
    public void Save()
    {
      // A new object is inserted and a dirty one is updated. A clean loaded object is not written
      // at all.
      if (_isNew)
      {
        Create();
      }
      else if (_isDirty)
      {
        Update();
      }
    }
    
    //Merge entity
    public static WELRANO_INCIDENT_TEXT_PRODUCT Merge(WELRANO_INCIDENT_TEXT_PRODUCT entity)
    {
      // Looks up the stored row by the argument's key, generating a key if it is 0. Both the data
      // and the flags are then copied from the argument, so whether Save creates or updates
      // follows the argument's _isNew and _isDirty, not whether a stored row was found.
      WELRANO_INCIDENT_TEXT_PRODUCT persistentEntity = Find(entity._pk());
      if (persistentEntity == null)
      {
        persistentEntity = new WELRANO_INCIDENT_TEXT_PRODUCT();
      }
      
      persistentEntity.CopyAll(entity);
      persistentEntity.CopyFlags(entity);
      persistentEntity.Save();
      return persistentEntity;
    }
        
    // Support for update method
    private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_INCIDENT_TEXT_PRODUCT __theObject)
    {
       // Binds fourteen values in the column order of the insert statements passed in. The same
       // method serves the main-table and _os inserts, and the values come from __theObject, not
       // from this.
       using (IDbCommand _comm1 = CommandUtil.CreateCommand(_conn, sql))
       {
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm1, "INCIDENT_ID", __theObject.INCIDENT_ID);
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm1, "PARTNER_ID", __theObject.PARTNER_ID);
      CommandUtil.SetInt(_conn.GetConnectionProfile(), _comm1, "SEQUENCE", __theObject.SEQUENCE);
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm1, "TEXT", __theObject.TEXT);
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm1, "MOBILE_ID", __theObject.MOBILE_ID);
      CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _comm1, "pending", __theObject.Pending);
      CommandUtil.SetChar(_conn.GetConnectionProfile(), _comm1, "pendingChange", __theObject.PendingChange);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm1, "replayPending", __theObject.ReplayPending);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm1, "replayFailure", __theObject.ReplayFailure);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm1, "surrogateKey", __theObject.SurrogateKey);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm1, "replayCounter", __theObject.ReplayCounter);
      CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _comm1, "disableSubmit", __theObject.DisableSubmit);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm1, "cvpOperationLength", __theObject.CvpOperationLength);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm1, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
      _comm1.ExecuteNonQuery();
      _comm1.Dispose();
      }
    }
    
    
    //Generic create (internal)
     internal void Create(bool _pending)
    {
      // __pending is assigned before the insert, so the new row's pending column takes the
      // argument's value.
      __pending = _pending;
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {

      
      // A key is generated only when none exists yet, so a reused object keeps the key it already
      // has.
      if (__surrogateKey == 0)
        __surrogateKey = KeyGenerator.GenerateId();
      
      
      CreateBySQL(_conn, @"insert cyvanix_1_5_0_0_welrano_incident_text_product (""a"",""b"",""c"",""d"",""e"",""pending"",""_pc"",""_rp"",""_rf"",""f"",""_rc"",""_ds"",""cvpOperation_length"",""cvpOperationLobs_length"") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);

      
      string fromSql = null;
      string toSql = null;

      // When neither IsNew nor IsCreated holds, the BigString columns are streamed from the
      // downloaded row (pending=0) into the new pending row (pending=1), so the pending row
      // carries the same header and LOB content.
      if (!IsNew && !IsCreated)
      {
        fromSql = @"select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident_text_product where " + 
              @"pending=0 and ""f"" =? ";
        toSql = @"select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident_text_product where " + 
              @"pending=1 and ""f"" =? ";
        
        CopyBigString(_conn, fromSql, toSql);

        fromSql = @"select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident_text_product where " + 
              @"pending=0 and ""f"" =? ";
        toSql = @"select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident_text_product where " + 
              @"pending=1 and ""f"" =? ";
        
        CopyBigString(_conn, fromSql, toSql);

      }


      // The stored row now exists, so all three lifecycle flags are cleared.
      _isNew = false;
      _isDeleted = false;
      _isDirty = false;

      if (_pending)
      {
        // For a pending row, the original-state snapshot, if any, is inserted into the _os table.
        // That _os copy is what hides the downloaded row from the filtered finders. The cached
        // handles are then dropped so that later reads re-query the stored rows.
        WELRANO_INCIDENT_TEXT_PRODUCT __theObject = GetOriginalState();
        if (__theObject != null)
        {
          CreateBySQL(_conn,@"insert cyvanix_1_5_0_0_welrano_incident_text_product_os (""a"",""b"",""c"",""d"",""e"",""pending"",""_pc"",""_rp"",""_rf"",""f"",""_rc"",""_ds"",""cvpOperation_length"",""cvpOperationLobs_length"") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?)", __theObject);
        }
          __cvpOperation = null;
          __cvpOperationLobs = null;
      }
        }
      catch (PersistenceException)
      {
        throw;
      }
      catch (DataException exception)
      {
        throw new PersistenceException(21012, exception.ToString(), exception);
      }
      finally     
      {
          CYVANIXDB.ReleaseDBConnection();
      }
    }

    /// <summary>
    /// Builds source and destination handles over the same key parameter and opens the source for
    /// reading. A null source sets the destination to null. Otherwise the destination is opened
    /// with the source length and filled by repeated reads of up to 1024 * 50 = 51,200 characters,
    /// until Read returns null or an empty string. Both handles are then closed.
    /// </summary>
    protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql)
    {
      GenericList<string> fieldNames = new GenericList<string>();
      GenericList<object> values = new GenericList<object>();
      GenericList<string> types = new GenericList<string>();

      fieldNames.Add("surrogateKey");
      types.Add("long");
      values.Add(this.SurrogateKey);

      BigString bsSrc = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, types, values, fieldNames, true);
      BigString bsDst = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, types, values, fieldNames, true);
      bsSrc.OpenForRead();
      if (bsSrc.IsNull)
      {
        bsSrc.Close();
        bsDst.Value = null;
      }
      else
      {
        long prevLen = bsSrc.Length;
        bsDst.OpenForWrite(prevLen);
        while (true)
        {
          string content = (string) bsSrc.Read(1024*50);
          if (content == null || content.Length == 0)
            break;
          bsDst.Write(content);
        }
        bsSrc.Close();
        bsDst.Close();
      }
    }


    /// <summary>
    /// Same streaming copy as CopyBigString, but over byte arrays, with 51,200 bytes requested per
    /// read.
    /// </summary>
    protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql)
    {
      GenericList<string> fieldNames = new GenericList<string>();
      GenericList<object> values = new GenericList<object>();
      GenericList<string> types = new GenericList<string>();

      fieldNames.Add("surrogateKey");
      types.Add("long");
      values.Add(this.SurrogateKey);

      BigBinary bsSrc = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, types, values, fieldNames);
      BigBinary bsDst = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, types, values, fieldNames);
      bsSrc.OpenForRead();
      if (bsSrc.IsNull)
      {
        bsSrc.Close();
        bsDst.Value = null;
      }
      else
      {
        long prevLen = bsSrc.Length;
        bsDst.OpenForWrite(prevLen);
        while (true)
        {
          byte[] content = (byte[])bsSrc.Read(1024 * 50);
          if (content == null || content.Length == 0)
            break;
          bsDst.Write(content);
        }
        bsSrc.Close();
        bsDst.Close();
      }
    }

    //Generic delete (internal)
    internal void Delete(bool _pending)
    {
      // __pending is set first, so the delete targets only the row whose pending column equals the
      // argument. Delete(true) removes the pending row and keeps the downloaded one.
      __pending = _pending;
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
        using (IDbCommand _comm15 = CommandUtil.CreateCommand(_conn, @"delete cyvanix_1_5_0_0_welrano_incident_text_product where ""pending""=? and ""f""=?"))
        {
        CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _comm15, "pending", this.Pending);
        CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm15, "surrogateKey", this.SurrogateKey);
        _comm15.ExecuteNonQuery();
        _comm15.Dispose();
        }

        if (_pending)
        {
          // Reading OriginalState here may load it from the _os table through Find_os if the
          // snapshot is invalid. The _os delete uses the snapshot's pending flag and key. With no
          // snapshot, the _os table is left untouched.
          WELRANO_INCIDENT_TEXT_PRODUCT obj = OriginalState;
          if (obj != null)
          {
       using (IDbCommand _comm16 = CommandUtil.CreateCommand(_conn, @"delete cyvanix_1_5_0_0_welrano_incident_text_product_os where ""pending""=? and ""f""=?"))
       {
      CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _comm16, "pending", obj.Pending);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm16, "surrogateKey", obj.SurrogateKey);
      _comm16.ExecuteNonQuery();
      _comm16.Dispose();
      }
          }
        }

        // The object is marked deleted only after both statements have run without a
        // DataException.
        _isNew = false;
        _isDeleted = true;
        }
        catch (DataException exception)
      {
        throw new PersistenceException(21012, exception.ToString(), exception);
      }
      finally     
      {
          CYVANIXDB.ReleaseDBConnection();
      }
    }
    
    
    //Generic update (internal)
    
    public void __update(bool _pending)
    {
      // Public entry that forwards to the internal Update(bool) with the caller's pending flag.
      Update(_pending);
    }

    internal void Update(bool _pending)
    {
      
      // The statement updates the row whose pending column equals _pending. The pending column is
      // matched but never set, so this method cannot move a row between the pending and downloaded
      // states.
      bool __savedPending = __pending;
      __pending = _pending;
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
      
      int recordsAffected = 1;
      using (IDbCommand _comm4 = CommandUtil.CreateCommand(_conn, @"update cyvanix_1_5_0_0_welrano_incident_text_product set ""a""=?,""b""=?,""c""=?,""d""=?,""e""=?,""_pc""=?,""_rp""=?,""_rf""=?,""_rc""=?,""_ds""=? where ""pending""=? and ""f""=?"))
      {
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm4, "INCIDENT_ID", this.INCIDENT_ID);
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm4, "PARTNER_ID", this.PARTNER_ID);
      CommandUtil.SetInt(_conn.GetConnectionProfile(), _comm4, "SEQUENCE", this.SEQUENCE);
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm4, "TEXT", this.TEXT);
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm4, "MOBILE_ID", this.MOBILE_ID);
      CommandUtil.SetChar(_conn.GetConnectionProfile(), _comm4, "pendingChange", this.PendingChange);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm4, "replayPending", this.ReplayPending);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm4, "replayFailure", this.ReplayFailure);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm4, "replayCounter", this.ReplayCounter);
      CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _comm4, "disableSubmit", this.DisableSubmit);
      CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _comm4, "pending", this.Pending);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm4, "surrogateKey", this.SurrogateKey);
      recordsAffected = _comm4.ExecuteNonQuery();
      _comm4.Dispose();
      }
      
      
      // Zero affected rows is an error only when the pending flag was not switched by this call.
      // Example: if __pending was false and Update(true) finds no pending row, the method returns
      // without an exception. The same case with __pending already true throws 21020.
      if ((recordsAffected == 0) && (__savedPending == _pending))
        throw new PersistenceException(21020, "Update affected no rows.");
 
     
      _isNew = false;
      _isDirty = false;
      _isDeleted = false;
        }
        catch (DataException exception)
      {
        throw new PersistenceException(21012, exception.ToString(), exception);
      }
      finally     
      {
          CYVANIXDB.ReleaseDBConnection();
      }
    }
    
    public WELRANO_INCIDENT_TEXT_PRODUCT OriginalState
    {
      get
      {
        // Loads the snapshot on first use. A pending object reads its _os copy through Find_os,
        // and a non-pending object gets null. SetOriginalState then marks it valid, so the lookup
        // happens again only after Refresh, Bind or _update_os invalidates it.
        if (!__originalStateValid)
          SetOriginalState(__pending ? Find_os(_pk()) : null);
        return __originalState;
      }
    }

    public WELRANO_INCIDENT_TEXT_PRODUCT GetOriginalState()
    {
      if (!__originalStateValid) 
        SetOriginalState(__pending ? Find_os(_pk()) : null);

      return __originalState;
    }

        
    //Generic SetOriginalState
    public void SetOriginalState(WELRANO_INCIDENT_TEXT_PRODUCT orig) 
    {
      // The flag is set even for null. A cached null therefore means "no original state", not "not
      // loaded yet".
      __originalStateValid = true; 
      __originalState = orig;
    }
    

    public void _cancelPending2(bool forceDeleteChildren)
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
     try
     {
      // Only pending objects change. A non-pending object is left exactly as it was.
      if (__pending)
      {
           bool wasDeleted = this.IsDeleted;

           // Delete(true) removes the pending row and its _os copy, and Refresh then reloads the
           // downloaded row. An entity that only ever existed as a local create has no row left,
           // so Refresh throws ObjectNotFoundException and the object is simply marked not
           // pending.
           Delete(true);
           try
           {
             Refresh();
           }
           catch (ObjectNotFoundException)
           {
             __pending = false;
           }

           // A cancelled pending delete must no longer read as deleted, so the _isDeleted flag set
           // by Delete(true) is cleared again.
           if (wasDeleted)
           {
             _isDeleted = false;
           }
      }
     }
     finally
     {
        CYVANIXDB.ReleaseDBConnection();
     }
    }
    
    //Generic cancel pending
    public void CancelPending ()
    {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT -- void cancelPending() [surrogateKey=" + this._pk().ToString() + "]",
          "Begin WELRANO_INCIDENT_TEXT_PRODUCT -- void cancelPending() [surrogateKey=" + this._pk().ToString() + "|new=" + this.IsNew.ToString() + "|pending=" + this.IsPending.ToString() + "|updated=" + this._isDirty.ToString() + "|created=" + this.IsCreated.ToString() + "|deleted=" + this.IsDeleted.ToString() + "]");
        }

        _cancelPending2(true);

        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT -- void cancelPending() [surrogateKey=" + this._pk().ToString() + "]",
          "End WELRANO_INCIDENT_TEXT_PRODUCT -- void cancelPending() [surrogateKey=" + this._pk().ToString() + "|new=" + this.IsNew.ToString() + "|pending=" + this.IsPending.ToString() + "|updated=" + this._isDirty.ToString() + "|created=" + this.IsCreated.ToString() + "|deleted=" + this.IsDeleted.ToString() + "]");
        }

    }

    //Generic cancel all pending

    public static void CancelPendingOperations()
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
      // Each pending object is cancelled one at a time, all while the write connection acquired
      // above is held.
      foreach (WELRANO_INCIDENT_TEXT_PRODUCT mo in GetPendingObjects())
      {
        mo.CancelPending();
      }
      }
      finally     
      {
          CYVANIXDB.ReleaseDBConnection();
      }
    }

    //Generic submit pending

    public static void SubmitPendingOperations()
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
      ObjectList __pendingObjects = new ObjectList();
      ObjectList __list = new ObjectList();

      // The pending objects are passed through CYVANIXDB.FillAndCheckPendingObjects, and the list
      // it fills is copied in reverse order below.
      CYVANIXDB.FillAndCheckPendingObjects(__list, GetPendingObjects());

      /*Reverse the list, so that the submission proceeds in the same order as the operations were performed*/
      for (int i=__list.Count-1; i>=0; i--)
      {
        __pendingObjects.Add(__list[i]);
      }
      DatabaseBase.SubmitPendingOperationsList(__pendingObjects);
      }
      finally     
      {
          CYVANIXDB.ReleaseDBConnection();
      }
    }

    //Generic update_os
    
   public void _update_os()
    {
      try
      {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      using (IDbCommand _comm17 = CommandUtil.CreateCommand(_conn, @"update cyvanix_1_5_0_0_welrano_incident_text_product_os set ""a""=?,""b""=?,""c""=?,""d""=?,""e""=?,""_pc""=?,""_rp""=?,""_rf""=?,""_rc""=?,""_ds""=? where ""pending""=? and ""f""=?"))
      {
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm17, "INCIDENT_ID", this.INCIDENT_ID);
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm17, "PARTNER_ID", this.PARTNER_ID);
      CommandUtil.SetInt(_conn.GetConnectionProfile(), _comm17, "SEQUENCE", this.SEQUENCE);
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm17, "TEXT", this.TEXT);
      CommandUtil.SetString(_conn.GetConnectionProfile(), _comm17, "MOBILE_ID", this.MOBILE_ID);
      CommandUtil.SetChar(_conn.GetConnectionProfile(), _comm17, "pendingChange", this.PendingChange);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm17, "replayPending", this.ReplayPending);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm17, "replayFailure", this.ReplayFailure);
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm17, "replayCounter", this.ReplayCounter);
      CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _comm17, "disableSubmit", this.DisableSubmit);
      bool __savedPending = __pending;
      __pending = false;
      CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _comm17, "pending", this.Pending);
      __pending = __savedPending;
      CommandUtil.SetLong(_conn.GetConnectionProfile(), _comm17, "surrogateKey", this.SurrogateKey);
      _comm17.ExecuteNonQuery();
      _comm17.Dispose();
      }
      __originalStateValid = false;
      }
      catch (DataException exception)
      {
        throw new PersistenceException(21012, exception.ToString(), exception);
      }
      finally     
      {
          CYVANIXDB.ReleaseDBConnection();
      }
    }
        
    //Designs a public delete operation 
    public void Delete()
    {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT -- void Delete [surrogateKey=" + this._pk().ToString() + "]",
          "Begin WELRANO_INCIDENT_TEXT_PRODUCT -- void Delete [surrogateKey=" + this._pk().ToString() + "|new=" + this.IsNew.ToString() + "|pending=" + this.IsPending.ToString() + "|updated=" + this._isDirty.ToString() + "|created=" + this.IsCreated.ToString() + "|deleted=" + this.IsDeleted.ToString() + "]");
        }

      Internal_Delete();

        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT -- void Delete [surrogateKey=" + this._pk().ToString() + "]",
          "End WELRANO_INCIDENT_TEXT_PRODUCT -- void Delete [surrogateKey=" + this._pk().ToString() + "|new=" + this.IsNew.ToString() + "|pending=" + this.IsPending.ToString() + "|updated=" + this._isDirty.ToString() + "|created=" + this.IsCreated.ToString() + "|deleted=" + this.IsDeleted.ToString() + "]");
        }
    }
    
    private void Internal_Delete()
    {
      // An object that was never stored cannot be deleted. It is still marked deleted and no
      // longer new before the exception is thrown.
      if (IsNew)
      {
        _isNew = false;
        _isDeleted = true;
        throw new ObjectNotSavedException(22600);
      }

      // A local create whose replay counter differs from ReplayPending has changes that were not
      // submitted. Deleting it cancels those changes through CancelPending instead of recording a
      // 'D'.
      if (IsCreated  && __replayCounter != __replayPending)
      {
        CancelPending();
        return; //we allow to cancel pending; this may cause creation of os entity
      }

      bool success = true;

      LocalTransaction localTransaction = null;
      try
      {
        localTransaction = CYVANIXDB.BeginTransaction();

        // The pending flag is read before anything changes. The delete is recorded as change 'D'
        // with a fresh replay counter and a cleared failure. An object that is already pending has
        // its pending row rewritten. Otherwise a new pending row and an _os copy of the original
        // values are inserted.
        bool isPendingSaved = __pending;
        PendingChange = 'D';
        SetReplayFailure(0);
        SetReplayCounter(KeyGenerator.GenerateId());
        _isDeleted = true;
        _isDirty = false;
        if (isPendingSaved == true)
        {
          Update(true); //_pending will be stored as value of __pending
        }
        else
        {
          Create(true);
        }
      }
      catch (SystemException)
      {
        // Failures derived from SystemException end the transaction with success false before
        // being rethrown. On a normal return, the finally block ends it with true.
        success = false;
        throw;
      }
      finally
      {
        if (localTransaction != null)
          localTransaction.EndTransaction(success);
      }
    }
        
    //Designs a public update operation 
    public void Update()
    {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT -- void Update() [surrogateKey=" + this._pk().ToString() + "]",
          "Begin WELRANO_INCIDENT_TEXT_PRODUCT -- void Update() [surrogateKey=" + this._pk().ToString() + "|new=" + this.IsNew.ToString() + "|pending=" + this.IsPending.ToString() + "|updated=" + this._isDirty.ToString() + "|created=" + this.IsCreated.ToString() + "|deleted=" + this.IsDeleted.ToString() + "]");
        }

      try
      {
        // An object that was never stored cannot be updated, and 21020 is thrown before any state
        // changes.
        if (IsNew)
        {
          throw new PersistenceException(21020, "Attempt to update non-existent row.");
        }

        Internal_Update();
      }
      finally
      {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT -- void Update() [surrogateKey=" + this._pk().ToString() + "]",
          "End WELRANO_INCIDENT_TEXT_PRODUCT -- void Update() [surrogateKey=" + this._pk().ToString() + "|new=" + this.IsNew.ToString() + "|pending=" + this.IsPending.ToString() + "|updated=" + this._isDirty.ToString() + "|created=" + this.IsCreated.ToString() + "|deleted=" + this.IsDeleted.ToString() + "]");
        }
      }
    }

    private void Internal_Update()
    {
      bool _pending = __pending;

      // Updating a deleted entity is refused unless _disableSubmitChanged is set.
      if (IsDeleted && !_disableSubmitChanged)
      {
        //can NOT update a deleted entity
        throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
      }
 
      // The marker becomes 'U' except for an unsubmitted create or delete. With ReplayPending 0
      // and marker 'C', editing a locally created object keeps 'C'. With ReplayPending 5 and
      // marker 'C', the same edit becomes 'U'.
      if (__replayPending != 0 || (__replayPending == 0 && (__pendingChange != 'C' && __pendingChange != 'D')))
      {
        PendingChange = 'U';
      }

      SetReplayFailure(0);

      bool success = true;

      LocalTransaction localTransaction = null;
      try
      {
        localTransaction = CYVANIXDB.BeginTransaction();

        // Every change gets a fresh replay counter, which makes ReplayCounter differ from
        // ReplayPending so that SubmitPending will replay it. The pending row is then updated if
        // it exists, or created along with an _os copy.
        SetReplayCounter(KeyGenerator.GenerateId());
        if (_pending)
        {
          Update(true);
        } else 
        {
          Create(true);
        }
      }
      catch (SystemException)
      {
        success = false;
        throw;
      }
      finally
      {
        if (localTransaction != null)
          localTransaction.EndTransaction(success);
      }
    }
    
    //Designs a public create operation 
    public void Create()
    {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT -- void Create() [surrogateKey=" + this._pk().ToString() + "]",
          "Begin WELRANO_INCIDENT_TEXT_PRODUCT -- void Create() [surrogateKey=" + this._pk().ToString() + "|new=" + this.IsNew.ToString() + "|pending=" + this.IsPending.ToString() + "|updated=" + this._isDirty.ToString() + "|created=" + this.IsCreated.ToString() + "|deleted=" + this.IsDeleted.ToString() + "]");
        }

      // Only a new object may be created. A loaded object must go through Update instead.
      if (!_isNew)
      {
        throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
      }


      Internal_Create();

        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT -- void Create() [surrogateKey=" + this._pk().ToString() + "]",
          "End WELRANO_INCIDENT_TEXT_PRODUCT -- void Create() [surrogateKey=" + this._pk().ToString() + "|new=" + this.IsNew.ToString() + "|pending=" + this.IsPending.ToString() + "|updated=" + this._isDirty.ToString() + "|created=" + this.IsCreated.ToString() + "|deleted=" + this.IsDeleted.ToString() + "]");
        }
    }

    private void Internal_Create()
    {
      bool success = true;

      LocalTransaction localTransaction = null;
      try
      {
        localTransaction = CYVANIXDB.BeginTransaction();

        if (__surrogateKey == 0)
          __surrogateKey = KeyGenerator.GenerateId();

        // The snapshot is taken before the marker and counters change. Because it is marked valid,
        // Create(true) also writes it into the _os table for the new entity.
        WELRANO_INCIDENT_TEXT_PRODUCT orig = new WELRANO_INCIDENT_TEXT_PRODUCT();
        orig.CopyAll(this);
        orig.CopyFlags(this);
        SetOriginalState(orig);

        PendingChange = 'C';
        SetReplayCounter(KeyGenerator.GenerateId());
        SetReplayFailure(0);
        // ReplayPending 0 together with marker 'C' marks an unsubmitted create. Internal_Update
        // and CreatePending test for that pair when choosing the marker.
        ReplayPending = 0;
        if (_isNew)
        {
          Create(true);
        }
        else
        {
          Update(true);
        }
      }
      catch (SystemException)
      {
        success = false;
        throw;
      }
      finally
      {
        if (localTransaction != null)
          localTransaction.EndTransaction(success);
      }
    }
    
    //Designs public submit internal create
    
    public void SubmitPending()
    {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT -- void submitPending() [surrogateKey=" + this._pk().ToString() + "]",
          "Begin WELRANO_INCIDENT_TEXT_PRODUCT -- void submitPending() [surrogateKey=" + this._pk().ToString() + "|new=" + this.IsNew.ToString() + "|pending=" + this.IsPending.ToString() + "|updated=" + this._isDirty.ToString() + "|created=" + this.IsCreated.ToString() + "|deleted=" + this.IsDeleted.ToString() + "]");
        }

      // With submit disabled, the method returns silently, without an exception and without the
      // closing trace entry.
      if (__disableSubmit)
      {
        return ;
      }

      if (IsNew)
      {
        throw new ObjectNotSavedException(22600);
      }


      bool localTransactionSuccess = true;

      LocalTransaction localTransaction = null;
      try
      {
        localTransaction = CYVANIXDB.BeginTransaction();

        try
        {
          // Reloads first, so the replay works on the stored pending row rather than on in-memory
          // edits.
          Refresh();
        }
        catch (ObjectNotFoundException)
        {
          // A deleted object whose row is gone has nothing to submit. Returning here still ends
          // the transaction with success true. Any other missing row is rethrown.
          if (_isDeleted == true)
          {
            return;
          }
          throw;
        }


        // Replays only when the pending row has changes newer than the last submit. Example:
        // counter 7 and ReplayPending 0 cause a replay, and ReplayPending becomes 7. A second call
        // without edits finds 7 equal to 7 and does nothing.
        if (IsPending && ReplayCounter != ReplayPending)
        {
          ReplayFailure = 0;
          new CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_rs().RbsReplayInternal(this);
          // ReplayPending is stored on the pending row by Update(true) and then reloaded.
          // _update_os runs last, so the reloaded values are written into the _os copy and the
          // snapshot is invalidated.
          SetReplayPending(__replayCounter);
          Update(true);
          Refresh();
          _cascadeUpdateReplayCounterPending(true);
          _update_os();
        }

      }
      catch (SystemException)
      {
        localTransactionSuccess = false;
        throw;
      }
      finally
      {
        if (localTransaction != null)
          localTransaction.EndTransaction(localTransactionSuccess);
      }
      
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT -- void submitPending() [surrogateKey=" + this._pk().ToString() + "]",
          "End WELRANO_INCIDENT_TEXT_PRODUCT -- void submitPending() [surrogateKey=" + this._pk().ToString() + "|new=" + this.IsNew.ToString() + "|pending=" + this.IsPending.ToString() + "|updated=" + this._isDirty.ToString() + "|created=" + this.IsCreated.ToString() + "|deleted=" + this.IsDeleted.ToString() + "]");
        }

    }

    /// <summary>
    /// Same steps as Internal_Update without the deleted check and without trace output. The
    /// current values are written to the pending row under a new replay counter.
    /// </summary>
    public void CreatePending()
    {
      bool _pending = __pending;

      if (__replayPending != 0 || (__replayPending == 0 && (__pendingChange != 'C' && __pendingChange != 'D')))
      {
        PendingChange = 'U';
      }

      SetReplayFailure(0);

      bool success = true;

      LocalTransaction localTransaction = null;
      try
      {
        localTransaction = CYVANIXDB.BeginTransaction();

        SetReplayCounter(KeyGenerator.GenerateId());
        if (_pending)
        {
          Update(true);
        } else 
        {
          Create(true);
        }
      }
      catch (SystemException)
      {
        success = false;
        throw;
      }
      finally
      {
        if (localTransaction != null)
          localTransaction.EndTransaction(success);
      }
    }

    public static ISynchronizationGroup GetSynchronizationGroup()
    {
    	// Every synchronization this entity triggers, including Subscribe_pull, uses the
    	// "SyncIncident" group.
    	return CYVANIXDB.GetSynchronizationGroup("SyncIncident");
    }

        
    private void LoadOperationParameters()
    {
      if (!CvpOperation.IsNull)
      {
        JsonObject operation = (JsonObject)JsonReader.Parse(__cvpOperation.Value);
        string op_name 				= (string)operation.Get("cvp_name");
        JsonObject op_params 	= (JsonObject)operation.Get("cvp_params");
      }
    }

    protected void InvokeOperation(string operationName, JsonObject clientParameters)
    {
      //Add operation header to JSON
      JsonObject op = new JsonObject();
      // The stored operation is a JSON object holding the name under cvp_name and the parameters
      // under cvp_params. LastOperation reads cvp_name back from it.
      op.Put("cvp_name", operationName);
      op.Put("cvp_params", clientParameters);

      //Write JSON into the __cvpOperation field (using BigString)
      BigString bigString = this.CvpOperation;
      // The writer streams the JSON straight into the lazily bound CvpOperation handle, which
      // selects the same row as the getter.
      BigStringWriter bisWriter = new BigStringWriter(bigString);
      op.ToWriter(bisWriter);
      bisWriter.Close();
    }

    public static Int32 GetSize(Query query)
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
      try
      {
        // The query must be bound to this entity's metadata and to the database metadata before it
        // is counted. The connection is released in finally whether or not counting succeeds.
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);

        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT -- int GetSize(Sybase.Persistence.Query query)",
                "Begin WELRANO_INCIDENT_TEXT_PRODUCT -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "]");
        }

        int res= GetRowCount(_conn, query);

        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT -- int GetSize(Sybase.Persistence.Query query) with result [ " +res+  "]",
                "End WELRANO_INCIDENT_TEXT_PRODUCT -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "] with result [ " +res +  "]");
        }

        return res;
      }
      catch (PersistenceException)
      {
        throw;
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> FindWithQuery(Query query)
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
      try
      {
        // Same binding as GetSize. Matching rows are bound into new instances of this type and
        // appended to the collection.
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);

        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> FindWithQuery(Sybase.Persistence.Query query)",
                "Begin WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "]");
        }

        GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> collection = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT>();
        FindWithQuery(_conn, query, collection, typeof(WELRANO_INCIDENT_TEXT_PRODUCT));

        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> FindWithQuery(Sybase.Persistence.Query query) with result [ " + collection.Size() + "]",
                "End WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "] wth result [ " + collection.Size() + "]");
        }

        return collection ;
      }
      catch (PersistenceException)
      {
        throw;
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }


    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> FindAll(int skip, int take)
    {
      ConnectionWrapper _conn = null;
      try
      {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> findAll(int skip, int take)", "Begin WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> findAll(int skip, int take) with parameters [" + skip + "|" + take + "]");
        }

        _conn = CYVANIXDB.AcquireDBReadConnection();
        // The filter keeps a row if it is pending, or if no _os copy exists for its key. So a
        // downloaded row disappears once a pending change has stored its original values.
        string findAllsql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""f"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"" FROM ""cyvanix_1_5_0_0_welrano_incident_text_product"" x where (((x.""pending"" = 1 or not exists (select x_os.""f"" from """ + @"cyvanix_1_5_0_0_welrano_incident_text_product_os"" x_os where x_os.""f"" = x.""f""))))";
        // "start at" counts from 1, so skip is incremented first. With skip 20 and take 10, the
        // statement becomes "select top 10 start at 21", which returns rows 21 to 30.
        skip++;
        findAllsql = "select top " + take + " start at " + skip + " " + findAllsql;
        GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> retval = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT>();
        FindWithoutParameters(_conn,skip, take, retval, findAllsql, typeof(WELRANO_INCIDENT_TEXT_PRODUCT));

        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> findAll(int skip, int take) with result count [" + retval.Size() + "]",
          "End WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> findAll(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + retval.Size() + "]");
        }

        return retval ;
      }
      catch (PersistenceException)
      {
        throw;
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> FindAll()
    {
      // The unpaged form uses skip 0 and take 1,000,000, so no more than 1,000,000 rows are
      // returned.
      return FindAll (0, 1000000);
    }

    

    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> FindByINCIDENT_ID(string INCIDENT_ID, int skip, int take)
    {
      skip++;
      GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> __mobObjColl;
      __mobObjColl = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT>();
      IDataReader rs = null;
      int __nrRows = 0;
      ConnectionWrapper _conn = null;
      try
      {
        _conn = CYVANIXDB.AcquireDBReadConnection();
        // Same visibility filter and paging as FindAll, plus an equality test of column a against
        // INCIDENT_ID.
        string sql0 = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""f"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"" FROM ""cyvanix_1_5_0_0_welrano_incident_text_product"" x WHERE (((x.""pending"" = 1 or not exists (select x_os.""f"" from """ + @"cyvanix_1_5_0_0_welrano_incident_text_product_os"" x_os where x_os.""f"" = x.""f""))))" + @" and ( x.""a"" = ?)";
        sql0 = "select top " + take + " start at " + skip + " " + sql0;
        using (IDbCommand _comm5 = CommandUtil.CreateCommand(_conn, sql0))
        {
        CommandUtil.SetString(_conn.GetConnectionProfile(), _comm5, "INCIDENT_ID", INCIDENT_ID);
        using (rs = _comm5.ExecuteReader())
        {
        ConnectionProfile conn = _conn.GetConnectionProfile(); 
        while (ReaderUtil.Read(conn, rs))
        {
          WELRANO_INCIDENT_TEXT_PRODUCT __mobObj = new WELRANO_INCIDENT_TEXT_PRODUCT();
          __mobObj.Bind(conn, rs);
          
          __mobObjColl.Add(__mobObj);
          __nrRows = __nrRows+ 1;
        }
        // The reader is closed together with the row count. A DataException is rethrown as 21012.
        // The connection is released only if it was acquired.
        if (rs != null)
          ReaderUtil.Close(conn, rs, __nrRows);
      
        if (_comm5 != null)
          _comm5.Dispose();
        }
        }
        sql0 = null;
        
   }
    catch (DataException dataException)
    {
      throw new PersistenceException(21012, dataException.ToString(), dataException);
    }
    finally     
    {
      if (_conn != null)
        CYVANIXDB.ReleaseDBConnection();
    }

      return __mobObjColl ; 

  }
    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> FindByINCIDENT_ID(string INCIDENT_ID)
    {
      return FindByINCIDENT_ID(INCIDENT_ID,0, 1000000);
    }
    

    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> FindBySEQUENCE(int SEQUENCE, int skip, int take)
    {
      skip++;
      GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> __mobObjColl;
      __mobObjColl = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT>();
      IDataReader rs = null;
      int __nrRows = 0;
      ConnectionWrapper _conn = null;
      try
      {
        _conn = CYVANIXDB.AcquireDBReadConnection();
        // Same visibility filter and paging as FindAll, plus an equality test of column c against
        // SEQUENCE.
        string sql0 = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""f"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"" FROM ""cyvanix_1_5_0_0_welrano_incident_text_product"" x WHERE (((x.""pending"" = 1 or not exists (select x_os.""f"" from """ + @"cyvanix_1_5_0_0_welrano_incident_text_product_os"" x_os where x_os.""f"" = x.""f""))))" + @" and ( x.""c"" = ?)";
        sql0 = "select top " + take + " start at " + skip + " " + sql0;
        using (IDbCommand _comm6 = CommandUtil.CreateCommand(_conn, sql0))
        {
        CommandUtil.SetInt(_conn.GetConnectionProfile(), _comm6, "SEQUENCE", SEQUENCE);
        using (rs = _comm6.ExecuteReader())
        {
        ConnectionProfile conn = _conn.GetConnectionProfile(); 
        while (ReaderUtil.Read(conn, rs))
        {
          WELRANO_INCIDENT_TEXT_PRODUCT __mobObj = new WELRANO_INCIDENT_TEXT_PRODUCT();
          __mobObj.Bind(conn, rs);
          
          __mobObjColl.Add(__mobObj);
          __nrRows = __nrRows+ 1;
        }
        if (rs != null)
          ReaderUtil.Close(conn, rs, __nrRows);
      
        if (_comm6 != null)
          _comm6.Dispose();
        }
        }
        sql0 = null;
        
   }
    catch (DataException dataException)
    {
      throw new PersistenceException(21012, dataException.ToString(), dataException);
    }
    finally     
    {
      if (_conn != null)
        CYVANIXDB.ReleaseDBConnection();
    }

      return __mobObjColl ; 

  }
    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> FindBySEQUENCE(int SEQUENCE)
    {
      return FindBySEQUENCE(SEQUENCE,0, 1000000);
    }
    
    
    public static WELRANO_INCIDENT_TEXT_PRODUCT FindByPrimaryKey(string INCIDENT_ID, int SEQUENCE)
    {
      WELRANO_INCIDENT_TEXT_PRODUCT __mobObj = null;
      IDataReader rs = null;
      int __nrRows = 0;
      ConnectionWrapper _conn = null;
      try
      {
        _conn = CYVANIXDB.AcquireDBReadConnection();
        // No paging here. If several rows match, each Bind replaces the previous object, so the
        // last row read is returned. Returns null when none match.
        string sql0 = @"SELECT x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""f"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"" FROM ""cyvanix_1_5_0_0_welrano_incident_text_product"" x WHERE (((x.""pending"" = 1 or not exists (select x_os.""f"" from """ + @"cyvanix_1_5_0_0_welrano_incident_text_product_os"" x_os where x_os.""f"" = x.""f""))))" + @" and ( x.""a"" = ? AND x.""c"" = ?)";
        using (IDbCommand _comm7 = CommandUtil.CreateCommand(_conn, sql0))
        {
        CommandUtil.SetString(_conn.GetConnectionProfile(), _comm7, "INCIDENT_ID", INCIDENT_ID);
         CommandUtil.SetInt(_conn.GetConnectionProfile(), _comm7, "SEQUENCE", SEQUENCE);
        using (rs = _comm7.ExecuteReader())
        {
        ConnectionProfile conn = _conn.GetConnectionProfile(); 
        while (ReaderUtil.Read(conn, rs))
        {
          __mobObj = new WELRANO_INCIDENT_TEXT_PRODUCT();
          __mobObj.Bind(conn, rs);
          
          __nrRows = __nrRows+ 1;
        }
        if (rs != null)
          ReaderUtil.Close(conn, rs, __nrRows);
      
        if (_comm7 != null)
          _comm7.Dispose();
        }
        }
        
   }
    catch (DataException dataException)
    {
      throw new PersistenceException(21012, dataException.ToString(), dataException);
    }
    finally     
    {
      if (_conn != null)
        CYVANIXDB.ReleaseDBConnection();
    }
    return  __mobObj;

  }
    
    internal static void Subscribe_pull(string _username, string PARTNER_ID)
    {
      // The internal entry passes _sync false, so it only saves the subscription record and never
      // synchronizes.
      Subscribe_pull(false, _username, PARTNER_ID);
    }

    private static void Subscribe_pull(bool _sync, string _username, string PARTNER_ID)
    {
    	// Reuses the stored record for this user and PARTNER_ID, unless it is missing or marked
    	// deleted.
    	CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _pq = CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq.FindSub(_username, PARTNER_ID);
    	if ((_pq == null) || (_pq.IsDeleted))
    	    _pq = new CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq() { Username = _username };

      
      _pq.PARTNER_IDParam = PARTNER_ID;

    	// Saves only when the record is new or changed. With _sync, it then synchronizes the group
    	// and reads the record again so that RemoteId can be checked.
    	if (_pq.IsDirty || _pq.IsNew)
    	{
    	  _pq.Save();
    
				if (_sync)
				{
    	    CYVANIXDB.Synchronize("SyncIncident");
				  _pq = CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq.FindSub(_username, PARTNER_ID);
				}
      }

      // A synchronizing call that still finds no RemoteId throws SynchronizeRequiredException
      // 23501.
      if (_sync && _pq.RemoteId == null)
        throw new SynchronizeRequiredException(23501, "Illegal key generator status: " +
              " the key generator must be populated first.");
    }

    internal static void Unsubscribe_all_pull()
    {
      // Deletes every stored pull subscription record, whoever it was saved for.
      foreach (CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _pq in CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq.FindAll())
      {
        _pq.Delete();
      }
    }
    
    // get LIST of pending-for-upload entries

    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> GetPendingObjects(int skip, int take)
    {
      ConnectionWrapper _conn = null;
      try
      {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> getPendingObjects(int skip, int take)",
          "Begin WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
        }


        _conn = CYVANIXDB.AcquireDBReadConnection();
        // Selects every main-table row whose change marker (_pc) is anything other than 'N',
        // without the _os visibility filter. Paging works as in FindAll.
        string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""f"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"" from ""cyvanix_1_5_0_0_welrano_incident_text_product"" x where x.""_pc"" <> 'N'"  ;
        skip++;
        sql = "select top " + take + " start at " + skip + " " + sql;
        GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> retval = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT>();
        FindWithoutParameters(_conn, skip, take, retval, sql, typeof(WELRANO_INCIDENT_TEXT_PRODUCT));

        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> getPendingObjects(int skip, int take) with result count [" + retval.Size() + "]",
          "End WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + retval.Size() + "]");
        }

        return retval ;
      }
      catch (PersistenceException)
      {
        throw;
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> GetPendingObjects()
    {
      return GetPendingObjects (0, 1000000);
    }

    // get LIST of pending-for-upload entries

    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> GetPendingObjects(char pendingChange, int skip, int take)
    {
      skip++;
      GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> __mobObjColl;
      __mobObjColl = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT>();
      IDataReader rs = null;
      int __nrRows = 0;
      ConnectionWrapper _conn = null;
      try
      {
        _conn = CYVANIXDB.AcquireDBReadConnection();
        // Same as the unfiltered list, but keeps only rows whose change marker equals the given
        // character.
        string sql1 = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""f"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"" from ""cyvanix_1_5_0_0_welrano_incident_text_product"" x where x.""_pc"" = ?";
        sql1 = "select top " + take + " start at " + skip + " " + sql1;
        using (IDbCommand _comm8 = CommandUtil.CreateCommand(_conn, sql1))
        {
        CommandUtil.SetChar(_conn.GetConnectionProfile(), _comm8, "pendingChange", pendingChange);
        using (rs = _comm8.ExecuteReader())
        {
        ConnectionProfile conn = _conn.GetConnectionProfile(); 
        while (ReaderUtil.Read(conn, rs))
        {
          WELRANO_INCIDENT_TEXT_PRODUCT __mobObj = new WELRANO_INCIDENT_TEXT_PRODUCT();
          __mobObj.Bind(conn, rs);
          
          __mobObjColl.Add(__mobObj);
          __nrRows = __nrRows+ 1;
        }
        if (rs != null)
          ReaderUtil.Close(conn, rs, __nrRows);
      
        if (_comm8 != null)
          _comm8.Dispose();
        }
        }
        sql1 = null;
        
   }
    catch (DataException dataException)
    {
      throw new PersistenceException(21012, dataException.ToString(), dataException);
    }
    finally     
    {
      if (_conn != null)
        CYVANIXDB.ReleaseDBConnection();
    }

      return __mobObjColl ; 

  }
    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> GetPendingObjects(char pendingChange) 
    {
      return GetPendingObjects(pendingChange,0, 1000000);
    }
    
    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> GetReplayPendingObjects(int skip, int take)
    {
      ConnectionWrapper _conn = null;
      try
      {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> getReplayPendingObjects(int skip, int take)",
          "Begin WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
        }

        _conn = CYVANIXDB.AcquireDBReadConnection();
        // Visible rows whose ReplayPending (_rp) is not zero, that is, rows SubmitPending has
        // recorded at least once.
        string sql = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""pending"",x.""_pc"",x.""_rp"",x.""_rf"",x.""f"",x.""_rc"",x.""_ds"",x.""cvpOperation_length"",x.""cvpOperationLobs_length"" from ""cyvanix_1_5_0_0_welrano_incident_text_product"" x where (((x.""pending"" = 1 or not exists (select x_os.""f"" from """ + @"cyvanix_1_5_0_0_welrano_incident_text_product_os"" x_os where x_os.""f"" = x.""f""))))" + @" and ( x.""_rp"" != 0)" ;
        skip++;
        sql = "select top " + take + " start at " + skip + " " + sql;
        GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> retval = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT>();
        FindWithoutParameters(_conn, skip, take, retval, sql, typeof(WELRANO_INCIDENT_TEXT_PRODUCT));

        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> getReplayPendingObjects(int skip, int take) with result count [" + retval.Size() + "]",
          "End WELRANO_INCIDENT_TEXT_PRODUCT -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + retval.Size() + "]");
        }

        return retval ;
      }
      catch (PersistenceException)
      {
        throw;
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> GetReplayPendingObjects()
    {
      return GetReplayPendingObjects (0, 1000000);
    }
    
    public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCTSubscription> GetSubscriptions()
    {
      GenericList<WELRANO_INCIDENT_TEXT_PRODUCTSubscription> retval = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCTSubscription>();

      // Each stored pull record becomes one subscription object that carries only its PARTNER_ID.
      foreach (CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _pq in CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq.FindAll())
      {
      	WELRANO_INCIDENT_TEXT_PRODUCTSubscription sub = new WELRANO_INCIDENT_TEXT_PRODUCTSubscription();
      				
        sub.PARTNER_ID = _pq.PARTNER_IDParam;

      	retval.Add(sub);
      }

      return retval;
    }

    public static void AddSubscription(WELRANO_INCIDENT_TEXT_PRODUCTSubscription subscription)
    {
      String username = CYVANIXDB.GetSyncUsername();

      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      {
        Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT -- void AddSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCTSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_PRODUCT" + "|username=" + username +
       
        "|" + 
        "PARTNER_ID="+ subscription.PARTNER_ID +
        "]");
      }

      // Subscriptions are keyed by the current sync username and PARTNER_ID. If a record already
      // exists, only the trace entry is written.
      if (CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq.FindSub(username 
        , subscription.PARTNER_ID 
        ) == null)
      {
        new CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq() 
      	{
          Username = username 
      	  ,PARTNER_IDParam = subscription.PARTNER_ID 
      	}.Save();

          if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
          {
            Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT -- void AddSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCTSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_PRODUCT" + "|username=" + username + " result [success]");
          }
      }
      else
      {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT -- void AddSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCTSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_PRODUCT" + "|username=" + username + " result [subscription already exists]");
        }
      }
    }

    public static void RemoveSubscription(WELRANO_INCIDENT_TEXT_PRODUCTSubscription subscription)
    {
      String username = CYVANIXDB.GetSyncUsername();
      if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
      {
        Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT -- void RemoveSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCTSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_PRODUCT"+ "|username=" + username + 
       
        "|" + 
        "PARTNER_ID="+ subscription.PARTNER_ID +
        "]");
      }

      // Deletes the matching record if present. A missing one only produces the "not found" trace
      // entry.
      CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq _pq =  CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq.FindSub(username, subscription.PARTNER_ID);
                    
      if( _pq != null )
      {
        _pq.Delete();
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT -- void RemoveSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCTSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_PRODUCT" + "|username=" + username + " result [success]");
        }
      }
      else
      {
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
        {
          Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT -- void RemoveSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCTSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_PRODUCT" + "|username=" + username + " result [subscription not found]");
        }
      }
    }
    internal static WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters _sp = null;
    
    [Obsolete ("The method is obsolete.",false)]
    internal static WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters GetSynchronizationParameters()
    {
      Type __type = typeof(WELRANO_INCIDENT_TEXT_PRODUCT);
      // Locking the Type object serializes every thread's access to the cached _sp.
      System.Threading.Monitor.Enter(__type);
      try
      {
        // The cache is reloaded when it is empty or belongs to another user. Example: cached for
        // user u1 while the current user is u2 gives Find("u2"). A cached value whose User_sp is
        // null is kept.
        if ((_sp == null) || 
              (_sp.User_sp != null && 
              ! CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) 
        {
          _sp = WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
        }
        
        // When nothing is stored, or the stored value is deleted, a new instance is returned
        // without being saved here.
        if ((_sp == null) || (_sp.IsDeleted)) 
          _sp = new WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters();
      }
      finally 
      {
        System.Threading.Monitor.Exit(__type);
      }

      return _sp;
    }

    public static WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters SynchronizationParameters
    {
    	get
			{
        return GetSynchronizationParameters();
      }
    }

    public GenericList<ILogRecord> GetLogRecords()
    {
      // Log records are looked up by the entity name and KeyToString, which gives "0" before any
      // key is assigned.
      return LogRecordImpl.FindByEntity("WELRANO_INCIDENT_TEXT_PRODUCT", KeyToString());
    }

    public string LastOperation
    {
      get
      {
        // The name stored by InvokeOperation takes precedence. Otherwise the change marker is
        // mapped, 'C' to create, 'D' to delete and 'U' to update, and any other marker gives null.
        // Reading CvpOperation builds the lazy handle.
        if (!CvpOperation.IsNull)
        {
          JsonObject operation = (JsonObject)JsonReader.Parse(__cvpOperation.Value);
          string op_name = (string)operation.Get("cvp_name");
          return op_name;
        }
        else
        {
          if (PendingChange == 'C')
            return "create";
          else if (PendingChange == 'D')
            return "delete";
          else if (PendingChange == 'U')
            return "update";
          else
            return null;
        }
      }
    }

    internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
    {
    }

    bool IMobileBusinessObject.IsCreated
    { 
      // These explicit interface members forward to the base class members of the same names.
      get { return IsCreated; }
    }
    bool IMobileBusinessObject.IsPending
    { 
      get { return IsPending; }
    }
    bool IMobileBusinessObject.IsUpdated
    { 
      get { return IsUpdated; }
    }
    bool IBusinessObject.IsDirty
    { 
      get { return IsDirty; }
    }
    bool IBusinessObject.IsNew
    {
      get { return IsNew; }
    }

     //
    // new rigid serialization declaration:
    //
          public static WELRANO_INCIDENT_TEXT_PRODUCT __fromJSON(object _json)
      {
        return FromJSON(_json);
      }
        
    
        
    //
    // old forwarded rigid serialization declaration
    //

          internal static WELRANO_INCIDENT_TEXT_PRODUCT FromJSON(object _json)
      {
        // A null argument gives null. Any other value is cast to JsonObject, so a non-object value
        // throws InvalidCastException.
        if (_json == null)
          return null;
      
        WELRANO_INCIDENT_TEXT_PRODUCT __object = new WELRANO_INCIDENT_TEXT_PRODUCT();
        __object._fromJSON((JsonObject)_json);
        return __object;
      }
    
    
    

    internal void _fromJSON(JsonObject _json)
    {
      // The keys match those written by _toJSON, including "_rc" for the replay counter. The
      // cvpOperation and cvpOperationLobs entries are not read back.
      __INCIDENT_ID = _json.GetString("INCIDENT_ID");
      __PARTNER_ID = _json.GetString("PARTNER_ID");
      __SEQUENCE = _json.GetInt("SEQUENCE");
      __TEXT = _json.GetString("TEXT");
      __MOBILE_ID = _json.GetString("MOBILE_ID");
      __pending = _json.GetBoolean("pending");
      __pendingChange = _json.GetChar("pendingChange");
      __replayPending = _json.GetLong("replayPending");
      __replayFailure = _json.GetLong("replayFailure");
      __surrogateKey = _json.GetLong("surrogateKey");
      __replayCounter = _json.GetLong("_rc");
      __disableSubmit = _json.GetBoolean("disableSubmit");
      __cvpOperationLength = _json.GetLong("cvpOperationLength");
      __cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
       {
        // _op sets the lifecycle flags: 'C' makes the object new, 'U' dirty, 'D' deleted. Any
        // other value leaves all three false.
        char _op = _json.GetChar("_op");
        _isNew = (_op == 'C');
        _isDirty = (_op == 'U');
        _isDeleted = (_op == 'D');
      }

    }
    
    //
    // new rigid serialization declaration:
    //
          public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_PRODUCT _object)
      {
        return ToJSON(_object);
      }
        
    
        
          public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_PRODUCT _object, bool _includeBigAttribute)
      {
        // True gives the full form through ToJSON. False goes through ToJSONWithoutBigAttribute.
        if (_includeBigAttribute)
          return ToJSON(_object);
      
        return ToJSONWithoutBigAttribute(_object);
      }
    

    //
    // old forwarded rigid serialization declaration
    //
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_TEXT_PRODUCT _object)
    {
      return ToJSON(_object, false, false, false);
    }
    

    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_TEXT_PRODUCT _object)
    {
      return ToJSON(_object, false, false);
    }
    



    internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT _object)
    {
      return ToJSON(_object, false);
    }
    

    internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT _object, bool __buildGraph)
    {
      // The overload chain fills in the defaults: __buildGraph false, _includeBigAttribute true,
      // _includeUserAttributes true, and finally _isOldJson false.
      return ToJSON(_object, __buildGraph, true);     
    }
    

    internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT _object, bool __buildGraph, bool _includeBigAttribute)
    {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);     
    }
    

    internal static JsonObject ToJSON(WELRANO_INCIDENT_TEXT_PRODUCT _object, bool __buildGraph, 
              bool _includeBigAttribute, bool _includeUserAttributes)
    {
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
    
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, 
              bool _includeUserAttributes)
    {
      return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, 
              bool _includeUserAttributes, bool _isOldJson)
    {
      JsonObject __object = new JsonObject();
      
      {
        // A new object is always written with _op 'C', whatever its PendingChange, so _fromJSON
        // rebuilds it as new.
        if (IsNew) 
        {
          __object.Put("_op", 'C');
        } 
        else 
        {
          __object.Put("_op", PendingChange);
        }
      }
 
      //
      // itemized attributes
      //
      __object.Put("INCIDENT_ID", INCIDENT_ID);
      __object.Put("PARTNER_ID", PARTNER_ID);
      __object.Put("SEQUENCE", SEQUENCE);
      __object.Put("TEXT", TEXT);
      __object.Put("MOBILE_ID", MOBILE_ID);
      __object.Put("pending", Pending);
      __object.Put("pendingChange", PendingChange);
      __object.Put("replayPending", ReplayPending);
      __object.Put("replayFailure", ReplayFailure);
      // Reading these properties builds the lazy BigString handles, so serializing needs database
      // access. The handle objects themselves are stored in the JSON.
      __object.Put("cvpOperation", CvpOperation);
      __object.Put("cvpOperationLobs", CvpOperationLobs);
      __object.Put("surrogateKey", SurrogateKey);
      __object.Put("_rc", ReplayCounter);
      __object.Put("disableSubmit", DisableSubmit);
      __object.Put("cvpOperationLength", CvpOperationLength);
      __object.Put("cvpOperationLobsLength", CvpOperationLobsLength);



      return __object;
    }
   

    //
    // new rigid serialization declaration:
    //
          public static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> __fromJSONList(object __array)
      {
        return FromJSONList(__array);
      }
        
    
    
          public static JsonArray __toJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> __array)
      {
        return ToJSONList(__array);
      }
    
    

    //
    // old forwarded rigid serialization declaration
    //
    internal static GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> FromJSONList(object __array)
    {
      // The cast happens before the null check; a null array passes the cast and returns null.
      // Each element is cast to JsonObject before conversion.
      JsonArray jsonArray = (JsonArray)__array;

      if (jsonArray == null)
        return null;
      
      GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> list = new GenericList<WELRANO_INCIDENT_TEXT_PRODUCT>(jsonArray.Count);
      foreach (object _object in jsonArray)
      {
        list.Add(FromJSON((JsonObject) _object));
      }
      return list;
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> _list)
    {
      return ToJSONList(_list, false);
    }
    
    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> _list)
    {
      return ToJSONList(_list, false, false);
    }
    


    internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> _list, bool __buildGraph)
    {
      return ToJSONList(_list, __buildGraph, true);
    }



    internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_PRODUCT> _list, bool __buildGraph, bool __includeBig)
    {
      if (_list == null)
        return null;
      
      // A null list gives null. Each element goes through ToJSON with the given flags, and a null
      // element becomes a null entry.
      JsonArray jsonArray = new JsonArray(_list.Size());
      foreach (WELRANO_INCIDENT_TEXT_PRODUCT _object in _list)
      {
        jsonArray.Add(ToJSON(_object, __buildGraph, __includeBig));
      }
      return jsonArray;
    }

  }
  
}
