/*
 * Keeps log records in a local database table and a companion _os table, tracking local changes as
 * pending rows until they are replayed. Property setters mark the instance dirty, and the public
 * Create, Update and Delete methods normally record the change as a pending-change code and a
 * fresh replay counter inside a transaction. Create(bool) and Update(bool) then write a row whose
 * pending flag, together with messageId, forms the primary key. Reads go through _find and Bind,
 * which prefer the pending row and prepare the original state. SubmitPending replays a pending row
 * once per replay counter, and the JSON helpers convert instances to and from JsonObject.
 */
using System;
using System.Data;
using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Mobile.Util.APITrace;
using Sybase.Persistence;
using Sybase.Reflection;
namespace CYVANIX
{ 
  /// <summary>
  /// An entity identified by messageId: Equals, GetHashCode, Find and every update and delete go by
  /// it, and writes add the pending flag so a local pending copy and a downloaded copy of one
  /// record can sit side by side. The flags _isNew, _isDirty and _isDeleted and the pending and
  /// replay fields are inherited from AbstractEntity, and they decide which write each public
  /// method chooses.
  /// </summary>
  public class LogRecordImpl 
      : AbstractEntity, ILogRecord, IMobileBusinessObject, IBusinessObject, IClassWithMetaData
  {

     #region Table
     ///<summary>
     ///SQL:
     ///<code>
     ///  CREATE TABLE dbo.LogRecordImpl (
     ///            level                      INT NOT NULL,
     ///            code                       INT NOT NULL,
     ///            eisCode                    VARCHAR(100) NULL,
     ///            message                    VARCHAR(10000) NULL,
     ///            component                  VARCHAR(255) NULL,
     ///            entityKey                  VARCHAR(255) NULL,
     ///            operation                  VARCHAR(255) NULL,
     ///            requestId                  VARCHAR(255) NULL,
     ///            timestamp                  TIMESTAMP NULL,
     ///            pending                    BIT NOT NULL,
     ///            _pc                        CHAR NOT NULL,
     ///            _rp                        BIGINT NOT NULL,
     ///            _rf                        BIGINT NOT NULL,
     ///            messageId                  BIGINT NOT NULL,
     ///            _rc                        BIGINT NOT NULL,
     ///            _ds                        BIT NOT NULL,
     ///            PRIMARY KEY (pending,messageId)
     ///  )
     ///</code>
     ///</summary>
     #endregion /*SQL*/
     #region MetaData

     private static intrnl.LogRecordImplMetaData META_DATA = new intrnl.LogRecordImplMetaData();

     /// <summary>
     /// Returns the same static META_DATA instance that GetMetaData returns; it is created once
     /// when the class is initialized and is shared by all instances.
     /// </summary>
     public ClassMetaData GetClassMetaData()
     {
       return META_DATA;
     }
     ///<summary>
     ///  Returns the entity meta-data.
     ///</summary>
     public static EntityMetaData GetMetaData()
     {
       // GetSize and FindWithQuery hand this same object to each Query through SetEntity.
       return META_DATA;
     }

     ///<summary>
     ///  Returns the class object that represents this class.
     ///</summary>
     public static EntityClass GetMetaClass()
     {
       // Builds the class object from META_DATA and CYVANIXDB_RM.Instance on every call; nothing
       // is cached in this class.
       return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
     }
     #endregion

     #region Attributes
     
     /// <summary>
     /// Every setter in this region follows one rule: _isDirty becomes true only when the new value
     /// differs from the stored one, and a setter never clears it. Save reads _isDirty to decide
     /// whether to write, so assigning an unchanged value does not force an Update. The flag is
     /// cleared by Bind, Refresh, Create(bool), Update(bool) and Internal_Delete.
     /// </summary>
     public int Level
     {
       get
       {
         return this.__level;
       }
       set
       {
       if (this.__level != value) 
       {
         _isDirty = true;
       }    
         this.__level = value;
       }
     }
     
     public int Code
     {
       get
       {
         return this.__code;
       }
       set
       {
       if (this.__code != value) 
       {
         _isDirty = true;
       }    
         this.__code = value;
       }
     }
     
     public string EisCode
     {
       get
       {
         return this.__eisCode;
       }
       set
       {
       // For strings, != compares contents, so setting an equal but separate string leaves the
       // dirty flag alone, while going from null to an empty string counts as a change.
       if (this.__eisCode != value) 
       {
         _isDirty = true;
       }    
         this.__eisCode = value;
       }
     }
     
     public string Message
     {
       get
       {
         return this.__message;
       }
       set
       {
       if (this.__message != value) 
       {
         _isDirty = true;
       }    
         this.__message = value;
       }
     }
     
     public string Component
     {
       get
       {
         return this.__component;
       }
       set
       {
       if (this.__component != value) 
       {
         _isDirty = true;
       }    
         this.__component = value;
       }
     }
     
     public string EntityKey
     {
       get
       {
         return this.__entityKey;
       }
       set
       {
       if (this.__entityKey != value) 
       {
         _isDirty = true;
       }    
         this.__entityKey = value;
       }
     }
     
     public string Operation
     {
       get
       {
         return this.__operation;
       }
       set
       {
       if (this.__operation != value) 
       {
         _isDirty = true;
       }    
         this.__operation = value;
       }
     }
     
     public string RequestId
     {
       get
       {
         return this.__requestId;
       }
       set
       {
       if (this.__requestId != value) 
       {
         _isDirty = true;
       }    
         this.__requestId = value;
       }
     }
     
     public DateTime? Timestamp
     {
       get
       {
         return this.__timestamp;
       }
       set
       {
       // The lifted != on DateTime? treats two nulls as equal and a null against any value as
       // different, so clearing a set timestamp marks the record dirty.
       if (this.__timestamp != value) 
       {
         _isDirty = true;
       }    
         this.__timestamp = value;
       }
     }
     
     public long MessageId
     {
       get
       {
         return this.__messageId;
       }
       set
       {
       // The key is compared like any other attribute. Update, Delete and _update_os find their
       // row by the current MessageId together with the pending flag, so after a key change they
       // address the row stored under the new key, not the one the instance was loaded from.
       if (this.__messageId != value) 
       {
         _isDirty = true;
       }    
         this.__messageId = value;
       }
     }

     #endregion
     #region Constants
     #endregion
     #region Instance Fields

      /// <summary>
      /// Backing fields for the nine attributes. level and code are NOT NULL ints in the table and
      /// start at 0 here; the string and timestamp fields may be null and go through the nullable
      /// reader and command helpers.
      /// </summary>
      private int __level;
      private int __code;
      private string __eisCode;
      private string __message;
      private string __component;
      private string __entityKey;
      private string __operation;
      private string __requestId;
      private DateTime? __timestamp;
      /// <summary>
      /// Zero means no key yet: _pk, Create(bool) and Internal_Create replace 0 with
      /// KeyGenerator.GenerateId() before use.
      /// </summary>
      private long __messageId;

     #endregion
     #region Static Fields
     /// <summary>
     /// One handler for the whole class, set by RegisterCallbackHandler and filled with a
     /// DefaultCallbackHandler by GetCallbackHandler while it is still null.
     /// </summary>
     private static ICallbackHandler _callbackHandler;
     #endregion

     #region Calculated Fields Options
     #endregion
     #region States

     ///<summary>
     ///  Original state of the object (persisted state) before attribute value change.
     ///</summary>
     protected internal LogRecordImpl __originalState = null;

     /// <summary>
     /// True once SetOriginalState has run, even with null. While false, OriginalState and
     /// GetOriginalState load the snapshot from the _os table on the next access. Bind and Refresh
     /// clear it for pending rows, and _update_os clears it after rewriting the _os row.
     /// </summary>
     private bool __originalStateValid;

     /// <summary>
     /// Set by _find for rows read from the _os table. Refresh skips such instances, because Load
     /// would read the main table instead of the row they came from.
     /// </summary>
     private bool __isOsEntity;

     #endregion
     #region Constructors
      /// <summary>
      /// Creates an instance with a zero key and empty attributes; _init is called as a hook and
      /// does nothing in this class.
      /// </summary>
      public LogRecordImpl() 
      {
         _init();
      }

     #endregion
     #region Lifecycle

     protected void _init()
     {
     }
     #endregion
     #region IsDeleted
     ///<summary>
     ///  Returns the deleted state.
     ///</summary>
     public bool IsDeleted
     {
       get
       {
         // A record counts as deleted either through the in-memory _isDeleted flag or through
         // storage, meaning a pending row whose pending change is 'D', as Internal_Delete writes
         // it. For example, a row loaded with pending true and change 'D' reads as deleted even
         // though Bind never sets _isDeleted.
         return _isDeleted || (this.__pending && GetPendingChange() == 'D');
       }
     }
     #endregion
     #region Primary key
     ///<summary>
     ///  Returns the primary key as an Object.
     ///</summary>
     public long? _pk()
     {
       // Zero is treated as no key yet, so this getter assigns one from KeyGenerator.GenerateId()
       // on first call. Equals, GetHashCode, DownloadState, Merge and the trace messages all call
       // _pk, so any of them fixes the key of a fresh instance. The nullable return is never null
       // here.
       if (this.__messageId == 0L)
       {
         this.__messageId = KeyGenerator.GenerateId();
       }  
       return this.__messageId;
     }

     public string KeyToString()
     {
       // Reads the field directly and generates no key, so an instance whose key is still 0 yields
       // "0"; GetLogRecords passes this string to FindByEntity.
       return Convert.ToString(this.__messageId);
     }
     #endregion
     #region equals
     public override bool Equals(Object that) 
     {

       // Comparison is by key only. Attribute values and pending state are ignored, so the pending
       // copy and the downloaded copy of one record compare equal.
       LogRecordImpl thatVal = that as LogRecordImpl ;
       if (thatVal == null) 
       {
         return false;
       }
       // _pk may assign keys to either side here, so each of two fresh instances receives its own
       // generated key before they are compared.
       long? thisKey = _pk();
       long? thatKey = thatVal._pk();
       if ((thisKey == null) || (thatKey == null))
       {
         return false;
       }
       return thisKey.Equals(thatKey);

     }
     #endregion
     #region Get Hash Code
     /// <summary>
     /// The hash comes from the same key Equals uses, which keeps the two consistent. Because _pk
     /// assigns a key on first use, a fresh instance's hash is fixed from that moment, and a later
     /// change to MessageId changes the hash of an object already held in a hashed collection.
     /// </summary>
     public override int GetHashCode()
     {
       try 
       {
         long? key = _pk();
         return key.GetHashCode();
       }  
       catch (System.Exception) 
       {
         // Used if _pk throws, which can only come from key generation; it hashes the raw field,
         // which is 0 for an instance without a key.
         return this.__messageId.GetHashCode();
       }
     }
     #endregion
     #region Copy all values
     /// <summary>
     /// Copies the nine attribute values only, leaving the key, pending state and lifecycle flags
     /// alone. Cloning a whole record therefore takes CopyAll followed by CopyFlags, as Refresh,
     /// Bind, Merge and Internal_Create do. Values are read through the getters but written
     /// straight to the fields, so the target's dirty flag does not change.
     /// </summary>
     public void CopyAll(LogRecordImpl entity)
     {
       /* atributes */
       this.__level = entity.Level;
       this.__code = entity.Code;
       this.__eisCode = entity.EisCode;
       this.__message = entity.Message;
       this.__component = entity.Component;
       this.__entityKey = entity.EntityKey;
       this.__operation = entity.Operation;
       this.__requestId = entity.RequestId;
       this.__timestamp = entity.Timestamp;
     }
     #endregion
     #region Copy flags
     /// <summary>
     /// Copies the lifecycle flags, the pending and replay bookkeeping and the key, which CopyAll
     /// leaves out. The copied _isNew and _isDirty decide what a later Save on the target does, and
     /// Merge depends on that.
     /// </summary>
     public void CopyFlags (LogRecordImpl entity)
     {
       _isNew = entity._isNew;
       _isDirty = entity._isDirty;
       _isDeleted = entity._isDeleted;
       this.__pending = entity.Pending;
       this.__pendingChange = entity.PendingChange;
       this.__replayPending = entity.ReplayPending;
       this.__replayFailure = entity.ReplayFailure;
       this.__messageId = entity.MessageId;
       this.__replayCounter = entity.ReplayCounter;
       this.__disableSubmit = entity.DisableSubmit;
     }
     #endregion

     #region Callback Handler

     /**
      * Registers the entity callback handler.
      * @param handler A callback handler instance
      */
     public static void RegisterCallbackHandler(ICallbackHandler handler)
     {
       // Replaces any previous handler for every instance. Passing null makes the next
       // GetCallbackHandler install a default.
       _callbackHandler = handler;
     }

     /**
      * Returns the registered listener.
      * @return A callback handler instance
      */
     public static ICallbackHandler GetCallbackHandler()
     {
       // Lazy default: the first read with no registered handler installs a
       // DefaultCallbackHandler, which later calls then return.
       if (_callbackHandler == null)
       {
         RegisterCallbackHandler(new DefaultCallbackHandler());
       }  
       return _callbackHandler;
     }

     #endregion

     #region Refresh
  
     ///<summary>
     ///  Refreshes the object with the persistent data.
     ///</summary>
     public void Refresh()
     {
       // Only persisted instances that did not come from the _os table reload. Load goes through
       // Find, so the pending row wins when both copies exist. Load throws ObjectNotFoundException
       // when no row remains, and _cancelPending2 and SubmitPending catch that case.
       if(!_isNew && !this.__isOsEntity)
       {
         var reloaded = Load(_pk());

         // The loaded instance already built its own original state in Bind, and that snapshot
         // belongs to it. This instance therefore takes the values and flags and rebuilds its own
         // snapshot below.
         CopyAll(reloaded);
         CopyFlags(reloaded);

         // For a pending row the snapshot lives in the _os table, so it is marked invalid and read
         // lazily. For a non-pending row the values just stored are the original state.
         if(this.IsPending)
         {
           this.SetOriginalState(null);
           this.__originalStateValid = false;
         }
         else
         {
           var _originalState = new LogRecordImpl();

           /* atributes */
           _originalState.CopyAll(this);

           /* flags */
           _originalState.CopyFlags(this);

            this.SetOriginalState(_originalState);
         }
         // The reloaded values match storage, so the instance is neither new nor dirty afterwards.
         _isNew = false;
         _isDirty = false;
       }
     }
     #endregion
     #region Find

     /// <summary>
     /// Shared reader behind Find, Find_os and GetDownloadState. It binds id as the key parameter
     /// of the given query, builds an instance from each row with Bind, and picks one row according
     /// to the two flags. findOs marks results as coming from the _os table and clears their
     /// pending flag before the pending test. The read connection is released in finally on every
     /// path.
     /// </summary>
     private static LogRecordImpl _find(long id, string sql, bool findOs, bool findNonPending)
     {

       ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
       IDataReader rs = null;
       int rows = 0;

       try
       {
         LogRecordImpl result = null;

         using(IDbCommand cmd = CommandUtil.CreateCommand(conn, sql))
         {
           CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "messageId", id);

           using (rs = cmd.ExecuteReader())
           {
             ConnectionProfile profile = conn.GetConnectionProfile();
             // Rows arrive ordered by pending, non-pending first. With findNonPending false, each
             // row overwrites result and the loop stops at a pending one: rows (non-pending,
             // pending) return the pending row, and a lone non-pending row is returned as it is.
             // With findNonPending true, pending rows are discarded and the first non-pending row
             // ends the loop, so a key holding only a pending row yields null.
             while(ReaderUtil.Read(profile,rs))
             {
               result = new LogRecordImpl();
               result.Bind(profile,rs);
               ++rows;
               if (findOs) 
               {
                 result.__isOsEntity = true;
                 result.__pending = false;
               }  

               if (findNonPending)
               {
                 if (!result.IsPending)  
                 {
                   break;
                 }
                 else //ignore
                 {
                     result = null;
                 }  
               }
               else
               {
                 //look for pending rows
                 if (result.IsPending)
                 {
                   break;
                 }
               }
             }
             // ReaderUtil.Close receives the reader and the count of rows read, and it runs before
             // the using block disposes the reader.
             ReaderUtil.Close(profile,rs,rows);

           }
         }
         return result;
       }
       catch(DataException e1)
       {
         // Database errors are rethrown as PersistenceException with code 21012, the same wrapping
         // the write methods here use.
         throw new PersistenceException(21012, e1.ToString(), e1);
       }
       finally
       {
         CYVANIXDB.ReleaseDBConnection();
       }
     }

     ///<summary>
     ///  Returns the object indentified by the primary key.
     ///</summary>
     public static LogRecordImpl Find(long id)
     {

      /* Use an order by clause to give preference to pending rows over nonpending rows when
      finding an object that has both a pending and nonpending row */ 


       return _find(id,
        "select \"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"d\",\"_rc\",\"_ds\" from cyvanix_1_5_0_0_logrecordimpl where \"d\"=? order by \"pending\"",
        false, false);
     }

     /**
      * Retrieves an object indentified by a primary key 
      * from the registered original state table.
      * @param id The primary key
      * @return The entity instance
      */
     private static LogRecordImpl Find_os(long id)
     {
       // Same columns and ordering as Find, but reading the _os table with findOs set, so the
       // result is flagged and its pending flag cleared. OriginalState and GetOriginalState use it
       // to load the snapshot of a pending record.
       return _find(id,
        "select \"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"d\",\"_rc\",\"_ds\" from cyvanix_1_5_0_0_logrecordimpl_os where \"d\"=? order by \"pending\"",
        true, false);
     }

     private static LogRecordImpl GetDownloadState(long id)
     {
           // Reads the main table like Find but asks for the non-pending row, the copy without
           // local pending changes. When a key has only a pending row, the result is null.
           return _find(id,
            "select \"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"d\",\"_rc\",\"_ds\" from cyvanix_1_5_0_0_logrecordimpl where \"d\"=? order by \"pending\"",
            false,true);
     }

     private static LogRecordImpl GetDownloadState(long? _id)
     {
      // Unwraps with .Value, which throws InvalidOperationException for a null key; the key from
      // _pk is never null.
      long _idVal = _id.Value;

      return GetDownloadState(_idVal);
     }
     ///<summary>
     ///  Returns downloaded state of the object, this is not the original state of the object.
     ///  This value represents what has been submitted to the server from the client.
     ///  This is needed only by framework and not to be used in
     ///  applications. It is public since it is accessed by the entity relationship API.
     ///</summary>
     public LogRecordImpl DownloadState
     {
       get
       {
         // Runs a fresh query on every read, with nothing cached, and _pk may first assign a key
         // to a fresh instance.
         return GetDownloadState(this._pk());
       }
     }

     #endregion
     #region Load/Bind

     /// <summary>
     /// Fills every stored field from the current reader row, passing each column's position 0 to
     /// 15 alongside its name, so the select lists used with Bind must keep this column order. The
     /// instance then counts as loaded: not new, not dirty, and with an original state prepared the
     /// same way Refresh prepares it.
     /// </summary>
     protected override void Bind(ConnectionProfile profile, IDataReader rs)
     {
       this.__level = ReaderUtil.GetInt(profile, rs, "level", 0);
       this.__code = ReaderUtil.GetInt(profile, rs, "code", 1);
       this.__eisCode = ReaderUtil.GetNullableStringUL(profile, rs, "eisCode", 2);
       this.__message = ReaderUtil.GetNullableStringUL(profile, rs, "message", 3);
       this.__component = ReaderUtil.GetNullableStringUL(profile, rs, "component", 4);
       this.__entityKey = ReaderUtil.GetNullableStringUL(profile, rs, "entityKey", 5);
       this.__operation = ReaderUtil.GetNullableStringUL(profile, rs, "operation", 6);
       this.__requestId = ReaderUtil.GetNullableStringUL(profile, rs, "requestId", 7);
       this.__timestamp = ReaderUtil.GetNullableDateTime(profile, rs, "timestamp", 8);
       this.__pending = ReaderUtil.GetBoolean(profile, rs, "pending", 9);
       this.__pendingChange = ReaderUtil.GetChar(profile, rs, "pendingChange", 10);
       this.__replayPending = ReaderUtil.GetLong(profile, rs, "replayPending", 11);
       this.__replayFailure = ReaderUtil.GetLong(profile, rs, "replayFailure", 12);
       this.__messageId = ReaderUtil.GetLong(profile, rs, "messageId", 13);
       this.__replayCounter = ReaderUtil.GetLong(profile, rs, "replayCounter", 14);
       this.__disableSubmit = ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 15);

       _isNew = false;
       _isDirty = false;

       if(IsPending)
       {
         SetOriginalState(null);
         this.__originalStateValid = false;
       }
       else
       {
         // The snapshot is a separate instance, so later setter calls on this object leave it
         // unchanged.
         var _originalState = new LogRecordImpl();
         
         //CopyAll - not copying composite and collection attributes
         _originalState.CopyAll(this);

         //CopyFlags
         _originalState.CopyFlags(this);
         
         this.SetOriginalState(_originalState);
       }
     }

     ///<summary>
     ///  Loads and returns the object indentified by the primary key.
     ///</summary>
     public static LogRecordImpl Load(long id)
     {
       // Find returns null for a missing key, and Load turns that into ObjectNotFoundException,
       // which Refresh passes on to its callers.
       var instance = Find(id);
       if(instance == null)
       {
         throw new ObjectNotFoundException(22400);
       }    
       return instance;
     }
     #endregion
     #region Find/Load

     ///<summary>
     ///  Returns the object referenced by the primary key.
     ///</summary>
     public static LogRecordImpl Find(long? _id)
     {
        // The nullable overloads unwrap with .Value, so a null key throws
        // InvalidOperationException before any query runs.
        var _idVal = _id.Value;
        return Find(_idVal);
     }

     private static LogRecordImpl Find_os(long? _id)
     {
        var _idVal = _id.Value;
        return Find_os(_idVal);
     }
     
     ///<summary>
     ///  Loads and returns object referenced by the primary key.
     ///</summary>
     public static LogRecordImpl Load(long? _id)
     {
        var _idVal = _id.Value;
        return Load(_idVal);
     }
     #endregion
     #region Save

     ///<summary>
     ///  Saves the object. If the object is new then it performs create (insert). If the underlying
     ///  data in the db has changed and the object has not been modified since the last load then
     ///  then update is performed.Otherwise create or update is not performed.
     ///</summary>
     public void Save()
     {
       // Decides from the in-memory flags alone, without reading the database. A new object goes
       // through Create and nothing else, a dirty one goes through Update, and an object that is
       // neither new nor dirty is not written.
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
     #endregion
     #region Merge
     ///<summary> 
     /// Merges the state of the given entity into the persistent context. 
     /// Semantics are same as SUP Persistence specification for Entity.merge().
     /// Entity must not be removed. Throws ObjectNotFoundException if Entity 
     /// does not exist in the database and Entity is not new.
     /// </summary>
     ///<returns> The merged Entity.</returns>
     public static LogRecordImpl Merge(LogRecordImpl entity)
     {
       // Looks up the stored copy by the entity's key, assigning one if it is 0, and starts from a
       // fresh instance when nothing is found. Since CopyFlags also copies _isNew and _isDirty,
       // Save then follows the source entity's flags: a source that is neither new nor dirty leads
       // to no write at all, even when no stored row existed.
       LogRecordImpl _instance = Find(entity._pk());
       if (_instance == null)
       {
         _instance = new LogRecordImpl();
       }
       _instance.CopyAll(entity);
       _instance.CopyFlags(entity);
       _instance.Save();
       return _instance;
     }
     #endregion

     #region Create

     /// <summary>
     /// Inserts one row built from __theObject rather than from this, so Create(bool) can write
     /// both the live record and its original-state snapshot. The Set calls below run in a fixed
     /// order that must stay aligned with the sixteen ? placeholders of the insert statements
     /// passed in.
     /// </summary>
     private void CreateBySQL(ConnectionWrapper _conn, string sql, LogRecordImpl __theObject)
     {
       using(var cmd = CommandUtil.CreateCommand(_conn, sql))
       {

         CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "level", __theObject.Level);

         CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "code", __theObject.Code);

         CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "eisCode", __theObject.EisCode);

         CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "message", __theObject.Message);

         CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "component", __theObject.Component);

         CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "entityKey", __theObject.EntityKey);

         CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "operation", __theObject.Operation);

         CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "requestId", __theObject.RequestId);

         CommandUtil.SetNullableDateTime(_conn.GetConnectionProfile(), cmd, "timestamp", __theObject.Timestamp);

         // The pending value is part of the primary key, so inserting with pending true adds a
         // second row next to an existing non-pending row of the same messageId instead of
         // colliding with it.
         CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", __theObject.Pending);

         CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", __theObject.PendingChange);

         CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", __theObject.ReplayPending);

         CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", __theObject.ReplayFailure);
                           
         CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "messageId", __theObject.MessageId);

         CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", __theObject.ReplayCounter);

         CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", __theObject.DisableSubmit);
 
         cmd.ExecuteNonQuery();   
       }
     }

     /// <summary>
     /// Inserts this record with the given pending flag, assigning a key if it has none, and clears
     /// the new, deleted and dirty flags. A pending insert also copies the original-state snapshot
     /// into the _os table when one exists. Callers in this class set the pending change and replay
     /// counter before calling it.
     /// </summary>
     internal void Create(bool _pending)
     {
       this.__pending = _pending;

       var conn = CYVANIXDB.AcquireDBWriteConnection();
       try
       {
         if (this.__messageId == 0L) 
         {
            this.__messageId = KeyGenerator.GenerateId();
         }  

         this.CreateBySQL(conn, "insert cyvanix_1_5_0_0_logrecordimpl (" + "\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"d\",\"_rc\",\"_ds\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);

         _isNew = false;
         _isDeleted = false;
         _isDirty = false;

         if(_pending)
         {
           //Upsert into os. We need to create os table if
           //record is or was pending which is the case when
           //OS gets modified.
           var _originalState = GetOriginalState();

           // GetOriginalState may itself query the _os table when the cached snapshot is invalid.
           // Internal_Create sets the snapshot just before, so a first create writes a snapshot
           // row.
           if(_originalState != null)
           {
             this.CreateBySQL(conn, "insert cyvanix_1_5_0_0_logrecordimpl_os (" + "\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"d\",\"_rc\",\"_ds\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", _originalState);
           }
         }
       }
       catch(PersistenceException)
       {
         // PersistenceException passes through unchanged; only DataException is wrapped.
         throw;
       }
       catch(DataException e1)
       {
         throw new PersistenceException(21012, e1.ToString(), e1);
       }  
       finally
       {
         CYVANIXDB.ReleaseDBConnection();
       }
     }
     #endregion
     #region Delete

     /// <summary>
     /// Removes the row stored under this key with the given pending flag and, for a pending
     /// delete, the _os snapshot row as well. Only _isNew and _isDeleted change; the attribute
     /// values stay in memory.
     /// </summary>
     internal void Delete(bool _pending)
     {
       this.__pending = _pending;

       var conn = CYVANIXDB.AcquireDBWriteConnection();
       try
       {
         // Because pending is part of the row key, deleting with pending true removes only the
         // local pending copy. A downloaded non-pending row for the same messageId survives, and
         // _cancelPending2 relies on that when it reloads afterwards.
         using (var cmd = CommandUtil.CreateCommand(conn, "delete cyvanix_1_5_0_0_logrecordimpl where \"pending\"=? and \"d\"=?"))
         {
          CommandUtil.SetBoolean(conn.GetConnectionProfile(), cmd, "pending", this.Pending);
          CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "messageId", this.MessageId);
          cmd.ExecuteNonQuery();   
         }

         //Delete os. We need to delete from os only if the original state
         //is pending.
         if(_pending)
         {
           // OriginalState may load the snapshot from the _os table here, and the snapshot's own
           // pending flag and key select the _os row to remove.
           var _originalState = OriginalState;

           if(_originalState != null)
           {
             using (var cmd = CommandUtil.CreateCommand(conn, "delete cyvanix_1_5_0_0_logrecordimpl_os where \"pending\"=? and \"d\"=?"))
             {
              CommandUtil.SetBoolean(conn.GetConnectionProfile(), cmd, "pending", _originalState.Pending);
              CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "messageId", _originalState.MessageId);
              cmd.ExecuteNonQuery();   
             }
           }   
         }

         _isNew = false;
         _isDeleted = true;

       }
       catch(DataException e1)
       {
         throw new PersistenceException(21012, e1.ToString(), e1);
       }
       finally
       {
         CYVANIXDB.ReleaseDBConnection();
       }
     }
     #endregion
     #region Update
     /// <summary>
     /// Public wrapper around the internal Update(bool). The parameterless Update() is a different
     /// method that records a pending change first.
     /// </summary>
     public void __update(bool _pending)
     {
       Update(_pending);
     }

     /// <summary>
     /// Rewrites the stored row that matches this key and the given pending flag with all current
     /// values. pending appears only in the where clause, so this cannot move a row between pending
     /// and non-pending. When no such row exists the statement changes nothing and no error is
     /// raised here.
     /// </summary>
     internal void Update(bool _pending)
     {
       var __originalPending = this.__pending;

       //set this.pending state as submit pushes the change
       this.__pending = _pending;

       var conn = CYVANIXDB.AcquireDBWriteConnection();
       try
       {
         // Sixteen placeholders: fourteen in the set list and two in the where clause. The sixteen
         // Set calls below are bound in that sequence, and the last two are pending and messageId.
         using (var cmd = CommandUtil.CreateCommand(conn, "update cyvanix_1_5_0_0_logrecordimpl set " + "\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"l\"=?,\"m\"=?,\"n\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"d\"=?"))
         {

           CommandUtil.SetInt(conn.GetConnectionProfile(), cmd, "level", this.Level);
           CommandUtil.SetInt(conn.GetConnectionProfile(), cmd, "code", this.Code);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "eisCode", this.EisCode);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "message", this.Message);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "component", this.Component);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "entityKey", this.EntityKey);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "operation", this.Operation);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "requestId", this.RequestId);
           CommandUtil.SetNullableDateTime(conn.GetConnectionProfile(), cmd, "timestamp", this.Timestamp);

          CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "pendingChange", this.PendingChange);
          CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "replayPending", this.ReplayPending);
          CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "replayFailure", this.ReplayFailure);
          CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "replayCounter", this.ReplayCounter);
          CommandUtil.SetBoolean(conn.GetConnectionProfile(), cmd, "disableSubmit", this.DisableSubmit);

          CommandUtil.SetBoolean(conn.GetConnectionProfile(), cmd, "pending", this.Pending);

           CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "messageId", this.MessageId);

           cmd.ExecuteNonQuery();   
         }

         // After a successful write the instance matches its stored row, so all three lifecycle
         // flags are cleared.
         _isNew = false;
         _isDirty = false;
         _isDeleted = false;

       }
       catch(DataException e1)
       {
         throw new PersistenceException(21012, e1.ToString(), e1);
       }
       finally
       {
         CYVANIXDB.ReleaseDBConnection();
       }
     }
     #endregion

     #region Original state

     /// <summary>
     /// Lazily resolved snapshot: for a pending record it comes from the _os table through Find_os,
     /// otherwise it is null. The result, null included, is cached until __originalStateValid is
     /// cleared. GetOriginalState below performs the same steps.
     /// </summary>
     public LogRecordImpl OriginalState
     {
       get
       {
         if(!this.__originalStateValid)
         {
           this.SetOriginalState(this.__pending ? Find_os(_pk()) : null);
         }    
         return this.__originalState;
       }
     }
     ///<summary>
     ///  Returns the original object state.
     ///  This is needed only by framework and not to be used in
     ///  applications. It is public since it is accessed by the entity relationship API.
     ///</summary>
     public LogRecordImpl GetOriginalState()  
     {
       if(!this.__originalStateValid)
       {
         this.SetOriginalState(this.__pending ? Find_os(_pk()) : null);
       }
       return this.__originalState;
     }

     ///<summary>
     ///  Sets the original object state.
     ///  This is needed only by framework and not to be used in
     ///  applications. It is public since it is accessed by the entity relationship API.
     ///</summary>
     public void SetOriginalState(LogRecordImpl orig) 
     {
       // Marks the cache valid before storing, so a null argument is cached as well and suppresses
       // the _os lookup. Bind and Refresh call this and then clear the flag for pending rows to
       // force that lookup.
       this.__originalStateValid = true;
       this.__originalState = orig;
     }
     #endregion

     #region Pending Operations

     /**
      * Internal: with flag forceDeleteChildren. Used by CancelPendingOperations().
      */

     public void _cancelPending2(bool forceDeleteChildren)
     {
         // Holds a write connection for the whole cancel and releases it in finally; Delete and
         // Refresh acquire and release their own inside it.
         CYVANIXDB.AcquireDBWriteConnection();
         try
         {

         // Only a pending record has anything to cancel. The pending row and its snapshot are
         // deleted, then Refresh reloads the remaining non-pending row. If none exists, Load
         // throws ObjectNotFoundException and the instance is just marked non-pending.
         if(this.__pending)
         {
           // Read before Delete, which sets _isDeleted. When the cancelled change was a deletion,
           // _isDeleted is reset below so the object no longer reads as deleted.
           bool wasDeleted = this.IsDeleted;

           Delete(true);

           try 
           {
             Refresh();
           }
           catch (ObjectNotFoundException) 
           {
             this.__pending = false;
           }

           if(wasDeleted == true)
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

     ///<summary>
     ///  Cancels pending data of the object.
     ///</summary>
     public void CancelPending()
     {
       // APITrace
       if ( APITrace.IsEnabled )
       {
         // The trace text is built only when tracing is on, and the calls to _pk inside it can
         // assign a key to an instance that has none.
         APITrace.Log(
             "Begin LogRecordImpl -- void cancelPending() [surrogateKey=" + _pk().ToString() + "]",
             "Begin LogRecordImpl -- void cancelPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew +
             "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" +
             this.IsDeleted + "]");
       }
       _cancelPending2(true);
       // APITrace
       if ( APITrace.IsEnabled )
       {
         APITrace.Log(
             "End LogRecordImpl -- void cancelPending() [surrogateKey=" + _pk().ToString() + "]",
             "End LogRecordImpl -- void cancelPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew + "|pending=" +
             this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" + this.IsDeleted +
             "]");
       }
     }

     /// <summary>
     /// Cancels each pending record found, under one write connection. The list comes from
     /// GetPendingObjects(), which caps it at 1000000 rows, and each CancelPending reloads its
     /// record as _cancelPending2 does.
     /// </summary>
     public static void CancelPendingOperations()
     {
       CYVANIXDB.AcquireDBWriteConnection();
       try
       {
         foreach(LogRecordImpl pendingObject in GetPendingObjects())
         {
           pendingObject.CancelPending();
         }
       }
       finally
       {
         CYVANIXDB.ReleaseDBConnection();
       }
     }

     public static void SubmitPendingOperations()
     {
       CYVANIXDB.AcquireDBWriteConnection();
       try
       {
         ObjectList subList = new ObjectList();
         ObjectList unsubList = new ObjectList();

         // FillAndCheckPendingObjects is given the pending records and fills unsubList. The loop
         // below copies that list in reverse, so [A, B, C] becomes [C, B, A], before the whole
         // list is submitted together.
         CYVANIXDB.FillAndCheckPendingObjects(unsubList, GetPendingObjects());

         for(int index = unsubList.Count - 1; index >= 0; index--)
         {
           subList.Add(unsubList[index]);
         }  
         DatabaseBase.SubmitPendingOperationsList(subList);
       }
       finally
       {
         CYVANIXDB.ReleaseDBConnection();
       }
     }
     #endregion
     #region Original state rows acked sql
     /// <summary>
     /// Rewrites the non-pending _os row for this key with the current values, then invalidates the
     /// cached original state so it is read back on the next access. SubmitPending calls this last,
     /// after Update and Refresh.
     /// </summary>
     public void _update_os() 
     {
       try
       {
         var conn = CYVANIXDB.AcquireDBWriteConnection();
         using (var cmd = CommandUtil.CreateCommand(conn, "update " +
                       "cyvanix_1_5_0_0_logrecordimpl_os set " + "\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"l\"=?,\"m\"=?,\"n\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"d\"=?"))
         {

           CommandUtil.SetInt(conn.GetConnectionProfile(), cmd, "level", this.Level);
           CommandUtil.SetInt(conn.GetConnectionProfile(), cmd, "code", this.Code);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "eisCode", this.EisCode);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "message", this.Message);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "component", this.Component);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "entityKey", this.EntityKey);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "operation", this.Operation);
           CommandUtil.SetNullableString(conn.GetConnectionProfile(), cmd, "requestId", this.RequestId);
           CommandUtil.SetNullableDateTime(conn.GetConnectionProfile(), cmd, "timestamp", this.Timestamp);

           CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "pendingChange", this.PendingChange);
           CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "replayPending", this.ReplayPending);
           CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "replayFailure", this.ReplayFailure);
           CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "replayCounter", this.ReplayCounter);
           CommandUtil.SetBoolean(conn.GetConnectionProfile(), cmd, "disableSubmit", this.DisableSubmit);

       //Since we are updating based on the where clause of "pending"=?, we must lie to make it pending=false

           var originalPending = this.__pending;
           // __pending is cleared only while the pending condition is bound, and it is restored
           // before the statement runs, so the instance's own flag is unchanged afterwards.
           this.__pending = false;

           CommandUtil.SetBoolean(conn.GetConnectionProfile(), cmd, "pending", this.Pending);

           CommandUtil.SetLong(conn.GetConnectionProfile(), cmd, "messageId", this.MessageId);

           this.__pending = originalPending;

           cmd.ExecuteNonQuery();   
         }
         // Forces OriginalState to reload from the _os table instead of returning the snapshot
         // cached before the rewrite.
         this.__originalStateValid = false;
       }
       catch(DataException e1)
       {
         throw new PersistenceException(21012, e1.ToString(), e1);
       }
       finally
       {
         CYVANIXDB.ReleaseDBConnection();
       }
     }
     #endregion

     #region Delete2

     /// <summary>
     /// Deletes this instance irrespective of its pending state.
     /// Cannot delete an object that is NEW.
     /// Cannot delete an object that is already deleted
     /// Deleting a pending entity cancels all the pending operations for this Entity.
     /// If you need to delete only if the entity is pending, use cancelPending() instead.
     /// </summary>
     public void Delete()
     {
       Internal_Delete();
     }

     /// <summary>
     /// Chooses between three outcomes: a never-saved object is refused, a created object whose
     /// replay counter differs from ReplayPending is cancelled, and any other object gets a pending
     /// 'D' row written in a transaction.
     /// </summary>
     private void Internal_Delete()
     {
       //The object was never persisted. Cannot delete.

       if (base.IsNew) 
       {
         // The flags change before the exception is thrown, so after the failed call the instance
         // reads as deleted and no longer new.
         _isNew = false;
         _isDeleted = true;

         throw new ObjectNotSavedException(22600);
       }

       // When IsCreated holds and the counters differ, for example replay counter 12 against
       // ReplayPending 0, the delete becomes a CancelPending: the pending rows are removed and no
       // 'D' change is recorded.
       if (IsCreated && this.__replayCounter != this.__replayPending)
       {
         // then we act the same as a cancel for this record
         CancelPending();
         // and return
         return;
       }

       // success starts true, and only a SystemException clears it before being rethrown.
       // EndTransaction receives it in finally, and it is skipped when BeginTransaction itself
       // failed and persTxn is still null.
       bool success = true;
       LocalTransaction persTxn = null;

       try
       {
         persTxn = CYVANIXDB.BeginTransaction();

         // Captured before any change, so the write below knows whether a pending row already
         // exists to update or must be inserted next to the non-pending one.
         bool _orginalPending = this.__pending;

         this.PendingChange = 'D';
         // The replay failure is reset and a fresh counter generated. SubmitPending replays a
         // pending record only when this counter differs from ReplayPending.
         SetReplayFailure(0);
         SetReplayCounter(KeyGenerator.GenerateId());

         // Create(bool) and Update(bool) reset _isDeleted to false after writing. IsDeleted still
         // reports true afterwards, through the pending row with change 'D'.
         _isDeleted = true;
         _isDirty = false;

         if(_orginalPending)
         {
           Update(true);
         }
         else
         {
           Create(true);
         }    
       }
       catch(SystemException)
       {
         success = false;
         throw;
       }
       finally
       {
         if(persTxn != null)
         {
           persTxn.EndTransaction(success);
         }
       }
     }
     #endregion
     #region Update2

     /// <summary>
     /// Updates the entity with the new modified values. Once this method
     /// completes successfully, the properties of this entity have been transformed
     /// into a pending version (new, updated, or deleted) and the local database is updated.
     /// Other updates to the same entity pending against the local database do NOT overwite previous pending updates.
     /// Cannot update a deleted instance
     /// </summary>
     public void Update()
     {
       Internal_Update();
     }

     private void Internal_Update()
     {

       var __orginalPending = this.__pending;

       // A deleted record is refused unless _disableSubmitChanged is set. IsDeleted also counts a
       // pending 'D' row, so a record deleted through Internal_Delete is refused here while that
       // pending deletion stands.
       if(this.IsDeleted && !_disableSubmitChanged)
       {
         throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
       }

       //If ReplayPending is != 0 the entity was sent in a previous submit and is 
       //still in pending state(server is processing or has finished but acknowldegement 
       //to client did not happen correctly). So dont overwrite pendingChange if
       //we are still replaying.

       //However if the replayPending is 0 we dont know whether the previously pending row was sent for a 
       //submit or not. If YY is stored in Db as pendingChange, after submit we are sure both Y's were sent, 
       //so marking it as U is fine. But if the submit wasn't done and pendingChange is C or D which means 
       //the change has just been applied locally to make it pending and not yet replayed, we should preserve 
       //the value of C or D.

       if(this.ReplayPending != 0
         || (this.ReplayPending == 0
             && this.__pendingChange != 'C'
             && this.__pendingChange != 'D')
       )
       {
         // Result of the test above: with ReplayPending 0, a stored 'C' or 'D' is kept and any
         // other code becomes 'U'. With a nonzero ReplayPending, for example 7, 'U' is set even
         // over 'C' or 'D'.
         this.PendingChange = 'U';
       }

       /* even if the object is pending, the replay already happened, so 
          set the replay failure flag to UNDETERMINED */

       SetReplayFailure(0);

       bool success = true;
       LocalTransaction persTxn = null;

       try
       {
         persTxn = CYVANIXDB.BeginTransaction();

         // Each update gets a new counter. SubmitPending replays only records whose counter
         // differs from ReplayPending, so a change made after the last submit is replayed on the
         // next one.
         this.SetReplayCounter(KeyGenerator.GenerateId());

         // A record that was already pending has its pending row rewritten. Otherwise a pending
         // row is inserted beside the non-pending one, which leaves the downloaded values
         // unchanged.
         if(__orginalPending)
         {
           Update(true);
         }
         else
         {
           Create(true);
         }    
       }
       catch(SystemException)
       {
         success = false;
         throw;
       }
       finally
       {
         if(persTxn != null)
         {
           persTxn.EndTransaction(success);
         }
       }
     }
     #endregion
     #region Create2

     /// <summary>
     /// Creates a new pending instance of this entity
     /// </summary>
     public void Create()
     {
       // Only an instance still flagged new may be created; loaded or already-created instances
       // get PersistenceException 21078.
       if(!_isNew)
       {
         //Create operation is only allowed on new entity.
         throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
       }    
       Internal_Create();
     }

     private void Internal_Create()
     {
       bool success = true;
       LocalTransaction persTxn = null;

       try
       {
         persTxn = CYVANIXDB.BeginTransaction();

         // The key is assigned before the snapshot is taken, so the original state and the live
         // record share one messageId.
         if (this.__messageId == 0L)
         {
           this.__messageId = KeyGenerator.GenerateId();
         }           

         // The snapshot is taken before PendingChange, the replay counter and ReplayPending are
         // changed, so the _os row written by Create(true) holds the record as it stood before
         // being marked created.
         var _originalState = new LogRecordImpl();

         /* atributes */
         _originalState.CopyAll(this);

         //CopyFlags
         _originalState.CopyFlags(this);

         SetOriginalState(_originalState);

         this.PendingChange = 'C';

         SetReplayCounter(KeyGenerator.GenerateId());

         /* even if the object is pending, the replay already happened, so 
            set the replay failure flag to UNDETERMINED */

         SetReplayFailure(0);

         // ReplayPending is reset to 0 next to a freshly generated counter, so the record counts
         // as not yet replayed when SubmitPending compares the two.
         this.ReplayPending = 0;

         // Create() has already checked _isNew, so this inserts the pending row and, through the
         // snapshot set above, its _os row.
         if(this._isNew)
         {
           Create(true);
         }
         else
         {
           Update(true);
         }    
       }
       catch(SystemException)
       {
         success = false;
         throw;
       }
       finally
       {
         if(persTxn != null)
         {
           persTxn.EndTransaction(success);
         }
       }
     }
     #endregion

     #region Cascading children special handling on submit
     #endregion

     #region Submit pending

     /// <summary>
     /// Replays this record's pending change at most once per replay counter, inside a transaction.
     /// </summary>
     public void SubmitPending()
     {
       if ( APITrace.IsEnabled )
       {
         APITrace.Log(
             "Begin LogRecordImpl -- void submitPending() [surrogateKey=" + _pk().ToString() + "]",
             "Begin LogRecordImpl -- void submitPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew +
             "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" +
             this.IsDeleted + "]");
       }
       // Records with disableSubmit set return before any other check, so even a new one returns
       // quietly instead of throwing.
       if (this.__disableSubmit)
       {
         return;
       }
       if(IsNew)
       {
         throw new ObjectNotSavedException(22600);
       }
       bool success = true;
       LocalTransaction persTxn = null;

       try
       {
         persTxn = CYVANIXDB.BeginTransaction();

         try
         {
           // Refresh reloads the stored state, pending row first, so the counters tested below
           // come from the database rather than from memory. A missing row ends the call quietly
           // for a deleted instance; the return inside try still ends the transaction with success
           // true, and the closing trace is not written.
           Refresh();
         }
         catch (ObjectNotFoundException) 
         { 
           if (this._isDeleted) return; else throw; 
         }

         // Replay happens only for a pending record whose counter differs from ReplayPending. With
         // counter 42 and ReplayPending 0, the record is replayed, ReplayPending becomes 42 and is
         // written back, and a second call finds 42 equal to 42 and does nothing until an update
         // generates a new counter.
         if (IsPending && this.ReplayCounter != this.ReplayPending)
         {
           this.ReplayFailure = 0;

           // ReplayFailure is set to 0 before the replay, which is delegated to
           // intrnl.LogRecordImpl_rs and receives this instance.
           new intrnl.LogRecordImpl_rs().RbsReplayInternal(this);

           SetReplayPending(this.__replayCounter);

           // Update(true) stores the new ReplayPending in the pending row, Refresh reads it back,
           // the cascade hook runs, and _update_os copies the current values into the _os row.
           Update(true);

           Refresh();

           _cascadeUpdateReplayCounterPending(true);

           _update_os();

         }

       }
       catch(SystemException)
       {
         success = false;
         throw;
       }
       finally
       {
         if(persTxn != null)
         {
           persTxn.EndTransaction(success);
         }
       }
       if(APITrace.IsEnabled )
       {
         APITrace.Log(
             "End LogRecordImpl -- void submitPending() [surrogateKey=" + _pk().ToString() + "]",
             "End LogRecordImpl -- void submitPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew +
             "|pending=" + this.IsPending + "|updated=" + this._isDirty + "|created=" + this.IsCreated + "|deleted=" +
             this.IsDeleted + "]");
       }
     }
     #endregion

     #region Create/Update pending : Used only by entity relationship api

     /// <summary>
     /// Runs the same pending-change choice, replay-failure reset, new counter and pending write as
     /// Internal_Update, without its check for deleted records.
     /// </summary>
     public void CreatePending()
     {
       var __orginalPending = this.__pending;

       //If ReplayPending is != 0 the entity was sent in a previous submit and is 
       //still in pending state(server is processing or has finished but acknowldegement 
       //to client did not happen correctly). So dont overwrite pendingChange if
       //we are still replaying.
       if(this.ReplayPending != 0
         || (this.ReplayPending == 0
             && this.__pendingChange != 'C'
             && this.__pendingChange != 'D')
       )
       {
         this.PendingChange = 'U';
       }

       /* even if the object is pending, the replay already happened, so 
          set the replay failure flag to UNDETERMINED */

       SetReplayFailure(0);

       bool success = true;
       LocalTransaction persTxn = null;

       try
       {
         persTxn = CYVANIXDB.BeginTransaction();

         this.SetReplayCounter(KeyGenerator.GenerateId());

         if(__orginalPending)
         {
           Update(true);
         }
         else
         {
           Create(true);
         }    
       }
       catch(SystemException)
       {
         success = false;
         throw;
       }
       finally
       {
         if(persTxn != null)
         {
           persTxn.EndTransaction(success);
         }
       }
     }
     #endregion

     #region Synchronization Group

     public static ISynchronizationGroup GetSynchronizationGroup()
     {
       // Looks the group up by the fixed name system on each call.
       return CYVANIXDB.GetSynchronizationGroup("system");
     }
     #endregion
     #region Query Methods

     /// <summary>
     /// Counts the rows matching the query after attaching this entity's meta data and the database
     /// meta data to it; those setters act on the caller's Query object.
     /// </summary>
     public static int GetSize(Query query)
     {
       ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();

       try
       {
         query.SetEntity(META_DATA);
         query.SetDatabaseMetaData(CYVANIXDB.Metadata);

         if(APITrace.IsEnabled)
         {
           APITrace.Log(
             "Begin LogRecordImpl -- int GetSize(Sybase.Persistence.Query query)",
             "Begin LogRecordImpl -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "]");
         }
         int resultSize = GetRowCount(conn, query);

         if(APITrace.IsEnabled)
         {
           APITrace.Log(
             "End LogRecordImpl -- int GetSize(Sybase.Persistence.Query query) with result [ " + resultSize.ToString() + "]",
             "End LogRecordImpl -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "] with result [ " + resultSize.ToString() + "]");
         }
         return resultSize;
       }
       catch(PersistenceException)
       {
         throw;
       }
       finally
       {
         CYVANIXDB.ReleaseDBConnection();
       }
     }

     /// <summary>
     /// Runs the query for this entity and returns a new list filled by the inherited FindWithQuery
     /// helper. Like GetSize, it first sets the entity and database meta data on the caller's
     /// Query.
     /// </summary>
     public static GenericList<LogRecordImpl> FindWithQuery(Query query)
     {
       ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();

       try
       {
         query.SetEntity(META_DATA);
         query.SetDatabaseMetaData(CYVANIXDB.Metadata);

         if(APITrace.IsEnabled)
         {
           APITrace.Log(
             "Begin LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> FindWithQuery(Sybase.Persistence.Query query)",
             "Begin LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "]");
         }
         GenericList<LogRecordImpl> objectList = new GenericList<LogRecordImpl>();

         FindWithQuery<LogRecordImpl>(conn, query, objectList, typeof(LogRecordImpl));

         if(APITrace.IsEnabled)
         {
           APITrace.Log(
             "End LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> FindWithQuery(Sybase.Persistence.Query query) with result [ " + objectList.Size().ToString() + "]",
             "End LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() + "] wth result [ " + objectList.Size().ToString() + "]");
         }
         return objectList;
       }
       catch(PersistenceException)
       {
         throw;
       }
       finally
       {
         CYVANIXDB.ReleaseDBConnection();
       }
     }


     /// <summary>
     /// Pages through main-table rows that pass the fixed filter in the where string. skip is
     /// turned into the one-based start of the TOP … START AT form: skip 0 with take 50 selects
     /// rows 1 to 50, and skip 50 selects rows 51 to 100.
     /// </summary>
     public static GenericList<LogRecordImpl> GetPendingObjects(int skip, int take)
     {
        ConnectionWrapper conn = null;

        try
        {
             if(APITrace.IsEnabled)
             {
                 APITrace.Log(
             "Begin LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> getPendingObjects(int skip, int take)",
             "Begin LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> getPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|"
                  + take.ToString() + "]");
             }
             conn = CYVANIXDB.AcquireDBReadConnection();
            string where = " x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"d\",x.\"_rc\",x.\"_ds\" from \"" +
                   "cyvanix_1_5_0_0_logrecordimpl" + "\" x where x.\"_pc\" <> 'N'";
             // The incremented skip is also what FindWithoutParameters and the closing trace
             // receive.
             skip = skip + 1;
             
             where = "select top " + take + " start at " + skip + " "+where;
             GenericList<LogRecordImpl> objectList = new GenericList<LogRecordImpl>();

             FindWithoutParameters<LogRecordImpl>(conn, skip, take, objectList, where, typeof(LogRecordImpl));

             if(APITrace.IsEnabled)
             {
                 APITrace.Log(
             "End LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> getPendingObjects(int skip, int take) with result count [" + objectList.Size().ToString() + "]",
             "End LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> getPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|"
                  + take.ToString() + "] with result count [" + objectList.Size().ToString() + "]");
             }
             return objectList;
        }
        catch(PersistenceException)
        {
             throw;
        }
        finally
        {
             CYVANIXDB.ReleaseDBConnection();
        }
     }
     public static GenericList<LogRecordImpl> GetPendingObjects()
     {
       // A take of 1000000 bounds this overload without paging; rows beyond it are not returned.
       return GetPendingObjects(0, 1000000);
     }

     /// <summary>
     /// Same paging as the overload above, but the filter compares one column with the bound
     /// pendingChange character. Rows are read here directly with Bind, so each result gets the
     /// original-state setup that Bind performs.
     /// </summary>
     public static GenericList<LogRecordImpl> GetPendingObjects(char pendingChange, int skip, int take)
     {
       skip = skip + 1;
       GenericList<LogRecordImpl> objectList = new GenericList<LogRecordImpl>();
       IDataReader rs               = null;
       int    rows                 = 0;
       ConnectionWrapper conn           = null;

       try
       {
         conn = CYVANIXDB.AcquireDBReadConnection();
         string where = " x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"d\",x.\"_rc\",x.\"_ds\" from \"" +
                   "cyvanix_1_5_0_0_logrecordimpl" + "\" x where x.\"_pc\" = ?";
         where = "select top " + take + " start at " + skip + " "+where;
         using(var cmd = CommandUtil.CreateCommand(conn, where))
         {
            CommandUtil.SetChar(conn.GetConnectionProfile(), cmd, "pendingChange", pendingChange);
           using (rs = cmd.ExecuteReader())
           {
             ConnectionProfile profile = conn.GetConnectionProfile();
             while(ReaderUtil.Read(profile, rs))
             {
               var _instance = new LogRecordImpl();
               _instance.Bind(profile,rs);
               ++rows;
               objectList.Add(_instance);
             }
             ReaderUtil.Close(profile,rs,rows);
           }
         }
         where = null;
         return objectList;
       }
       catch(DataException e1)
       {
         throw new PersistenceException(21012, e1.ToString(), e1);
       }
       finally
       {
         // Releases only when a connection was acquired, since AcquireDBReadConnection runs inside
         // try.
         if(conn != null)
         {
           CYVANIXDB.ReleaseDBConnection();
         }
       }
     }

     public static GenericList<LogRecordImpl> GetPendingObjects(char pendingChange)
     {
       // Same 1000000-row bound as the parameterless GetPendingObjects.
       return GetPendingObjects(pendingChange, 0, 1000000);
     }

     /// <summary>
     /// Selects main-table rows that are pending or have no matching _os row, narrowed by a further
     /// nonzero test, with the same one-based paging as GetPendingObjects.
     /// </summary>
     public static GenericList<LogRecordImpl> GetReplayPendingObjects(int skip, int take)
     {
        ConnectionWrapper conn = null;

        try
        {
             if(APITrace.IsEnabled)
             {
                 APITrace.Log(
             "Begin LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> getReplayPendingObjects(int skip, int take)",
             "Begin LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> getReplayPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|"
                  + take.ToString() + "]");
             }
             conn = CYVANIXDB.AcquireDBReadConnection();
             string where = " x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"d\",x.\"_rc\",x.\"_ds\" from \"" +
                   "cyvanix_1_5_0_0_logrecordimpl" + "\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"d\" from \"" +
                   "cyvanix_1_5_0_0_logrecordimpl_os" + "\" x_os where x_os.\"d\" = x.\"d\")))) and ( x.\"_rp\" != 0)";
             skip = skip + 1;
             
             where = "select top " + take + " start at " + skip + " "+where;
             GenericList<LogRecordImpl> objectList = new GenericList<LogRecordImpl>();

             FindWithoutParameters<LogRecordImpl>(conn, skip, take, objectList, where, typeof(LogRecordImpl));

             if(APITrace.IsEnabled)
             {
                 APITrace.Log(
             "End LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> getReplayPendingObjects(int skip, int take) with result count [" + objectList.Size().ToString() + "]",
             "End LogRecordImpl -- Sybase.Collections.GenericList<CYVANIX.LogRecordImpl> getReplayPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|"
                  + take.ToString() + "] with result count [" + objectList.Size().ToString() + "]");
             }
             return objectList;
        }
        catch(PersistenceException)
        {
             throw;
        }
        finally
        {
             CYVANIXDB.ReleaseDBConnection();
        }
     }

     public static GenericList<LogRecordImpl> GetReplayPendingObjects()
     {
       // Bounded at 1000000 rows like the other listings without paging.
       return GetReplayPendingObjects(0, 1000000);
     }

     #endregion

     /// <summary>
     /// Retrieves all log records related to this entity instance
     /// </summary>        
     public GenericList<ILogRecord> GetLogRecords()
     {
       // Uses the fixed entity name LogRecordImpl and KeyToString, which assigns no key, so an
       // instance with key 0 searches for "0".
       return FindByEntity("LogRecordImpl", KeyToString());
     }
     #region Children Cascading Pending Operations

     /// <summary>
     /// Empty for this entity; SubmitPending still calls it after Refresh.
     /// </summary>
     internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
     { 
     }
     #endregion

     public static GenericList<ILogRecord> FindByEntity(string entityName, string keyValue)
     {
        // GetLogRecordQuery builds the query from the entity name and key, and the typed results
        // are copied into an ILogRecord list in the same order.
        GenericList<LogRecordImpl> tyoedList = FindWithQuery(GetLogRecordQuery(entityName, keyValue));
        GenericList<ILogRecord> list = new GenericList<ILogRecord>();
        for (int i = 0; i < tyoedList.Size(); ++i) 
        {
           list.AddThis(( ILogRecord ) tyoedList[i]);
        }  
        return list;
     }
     #region JSON methods

     public static LogRecordImpl __fromJSON(Object _json)
     {
       return FromJSON(_json);
     }

     internal static LogRecordImpl FromJSON(Object _json)                 
     {
       // A null input returns null; any non-null value that is not a JsonObject fails the cast
       // with InvalidCastException.
       if (_json == null)
       {
         return null;
       }
       var _instance = new LogRecordImpl();
       _instance._fromJSON ((JsonObject)_json);
       return _instance;
     }

     /// <summary>
     /// Overwrites every stored field, including the key and pending bookkeeping, then derives the
     /// lifecycle flags from the _op character. The replay counter is read under _rc, which matches
     /// what _toJSON writes.
     /// </summary>
     internal void _fromJSON (JsonObject _json)
     {
       this.__level = _json.GetInt("level");
       this.__code = _json.GetInt("code");
       this.__eisCode = _json.GetNullableString("eisCode");
       this.__message = _json.GetNullableString("message");
       this.__component = _json.GetNullableString("component");
       this.__entityKey = _json.GetNullableString("entityKey");
       this.__operation = _json.GetNullableString("operation");
       this.__requestId = _json.GetNullableString("requestId");
       this.__timestamp = _json.GetNullableDateTime("timestamp");
       this.__pending = _json.GetBoolean("pending");
       this.__pendingChange = _json.GetChar("pendingChange");
       this.__replayPending = _json.GetLong("replayPending");
       this.__replayFailure = _json.GetLong("replayFailure");
       this.__messageId = _json.GetLong("messageId");
       this.__replayCounter = _json.GetLong("_rc");
       this.__disableSubmit = _json.GetBoolean("disableSubmit");

       // _op sets at most one flag: 'C' makes the instance new, 'U' dirty and 'D' deleted, while
       // any other character clears all three. The original state is left untouched.
       char _modOperation = _json.GetChar("_op");
       this._isNew = (_modOperation == 'C');
       this._isDirty = (_modOperation == 'U');
       this._isDeleted = (_modOperation == 'D');
     }

     public static JsonObject __toJSON(LogRecordImpl _object)
     {
       return ToJSON(_object);
     }

     /// <summary>
     /// Converts this object to Json object
     /// </summary>
     /// <param name="_includeBigAttribute">Include columns with big amount of data when true</param>
     /// <returns></returns>
     public static JsonObject __toJSON(LogRecordImpl _object, bool _includeBigAttribute)
     {
       // Chooses between the full JSON and ToJSONWithoutBigAttribute.
       if (_includeBigAttribute)
       {
         return ToJSON(_object);
       }
       else
       {
         return ToJSONWithoutBigAttribute(_object);
       }
     }

     internal static JsonObject ToJSONWithoutUserAttributes(LogRecordImpl _object)
     {
       return ToJSON(_object, false, false, false);
     }

     internal static JsonObject ToJSONWithoutBigAttribute(LogRecordImpl _object)
     {
       return ToJSON(_object, false, false, true);
     }

     /// <summary>
     /// Default flags for a full export: no graph, with big and user attributes included.
     /// </summary>
     internal static JsonObject ToJSON(LogRecordImpl _object)
     {
       return ToJSON(_object, false, true, true);
     }

     internal static JsonObject ToJSON(LogRecordImpl _object, bool __buildGraph)
     {
       return ToJSON(_object, __buildGraph, true, true);
     }

     internal static JsonObject ToJSON(LogRecordImpl _object, bool __buildGraph, bool _includeBigAttribute)
     {
       return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
     }

     /// <summary>
     /// All ToJSON overloads end here. A null object gives null rather than an empty JsonObject,
     /// and otherwise the instance's own _toJSON builds the result.
     /// </summary>
     internal static JsonObject ToJSON(LogRecordImpl _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
        var __jsonObj = new JsonObject();
       // A new instance is written with _op 'C' whatever its stored pending change, and any other
       // instance with its current PendingChange, so a new instance read back by _fromJSON is
       // flagged new again.
       if (this.IsNew)
       {
         __jsonObj.Put("_op", 'C');
       }
       else
       {
         __jsonObj.Put("_op", this.PendingChange);
       }

       __jsonObj.Put("level", this.Level);

       __jsonObj.Put("code", this.Code);

       __jsonObj.Put("eisCode", this.EisCode);

       __jsonObj.Put("message", this.Message);

       __jsonObj.Put("component", this.Component);

       __jsonObj.Put("entityKey", this.EntityKey);

       __jsonObj.Put("operation", this.Operation);

       __jsonObj.Put("requestId", this.RequestId);

       // The timestamp travels as text from DateTimeUtil.ToString and is parsed back by
       // GetNullableDateTime in _fromJSON.
       __jsonObj.Put("timestamp", DateTimeUtil.ToString(this.Timestamp));

       __jsonObj.Put("pending", this.Pending);

       __jsonObj.Put("pendingChange", this.PendingChange);

       __jsonObj.Put("replayPending", this.ReplayPending);
       __jsonObj.Put("replayFailure", this.ReplayFailure);
       __jsonObj.Put("messageId", this.MessageId);
       __jsonObj.Put("_rc", this.ReplayCounter);
       __jsonObj.Put("disableSubmit", this.DisableSubmit);
       return __jsonObj;
     }

     public static GenericList<LogRecordImpl> __fromJSONList(Object __array)
     {
         return FromJSONList(__array);
     }

       public static JsonArray __toJSONList(GenericList<LogRecordImpl> __array)
      {
         return ToJSONList(__array);
      }

     internal static GenericList<LogRecordImpl> FromJSONList(Object __array)
     {
       // The cast comes before the null check: a null input casts to null and returns null, while
       // a non-array argument throws InvalidCastException.
       JsonArray _json = (JsonArray)__array;
       if (_json == null)
       {
         return null;
       }
        // Capacity is preset to the array length, and the loop keeps the array order.
        GenericList<LogRecordImpl> __list = new GenericList<LogRecordImpl>(_json.Count);
       for (int __idx = 0; __idx < _json.Count; ++__idx)
       {
         __list.Add(FromJSON((JsonObject)_json[__idx]));
       }
       return __list;
     }

     internal static JsonArray ToJSONList(GenericList<LogRecordImpl> _list)
     {
       // Default list conversion: no graph, with big attributes included.
       return ToJSONList(_list, false);
     }

     internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<LogRecordImpl> _list)
     {
       return ToJSONList(_list, false, false);
     }

     internal static JsonArray ToJSONList(GenericList<LogRecordImpl> _list, bool __buildGraph)
     {
       return ToJSONList(_list, __buildGraph, true);
     }

     /// <summary>
     /// A null list gives null. Otherwise each item is converted with the given graph and
     /// big-attribute flags, with user attributes included, into an array presized to the list
     /// length.
     /// </summary>
     internal static JsonArray ToJSONList(GenericList<LogRecordImpl> _list, bool __buildGraph, bool __includeBig)
     {
       if (_list == null)
       {
         return null;                    
       }    
       var __jsonArray = new JsonArray(_list.Size());         

       foreach(LogRecordImpl it1 in _list)
       {
         __jsonArray.Add(ToJSON(it1, __buildGraph, __includeBig));
       }
       return __jsonArray;
     }
     #endregion
  } // entity: LogRecordImpl
} // namespace: CYVANIX
