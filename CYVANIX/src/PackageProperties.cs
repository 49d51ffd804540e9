/*
 * Stores key/value entries locally and records each local change as a second, pending row for the
 * same key beside the non-pending row, with an "_os" table keeping original states. Public Create,
 * Update and Delete run in a local transaction: they stamp a pending-change kind and a fresh
 * replay counter, then insert or update the pending row through Create(bool) or Update(bool).
 * SubmitPending replays such a row through PackageProperties_rs and copies its counter into
 * replayPending, while CancelPending deletes the pending rows and reloads the remaining one.
 * Finders fill instances through Bind, which also snapshots the original state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;

using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.json;

using CYVANIX.intrnl;
namespace CYVANIX
{
  /// <summary>
  /// Key/value property storage.
  /// </summary>
  public partial class PackageProperties : AbstractEntity ,IMobileBusinessObject
  {
        ///<summary>Provides access to the class meta data. </summary>
        new public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }

        ///<summary>Provides access to the meta data. </summary>
        new public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        /// <summary>
        /// Provides access to the meta class. 
        /// Can be used for type safe query like andEquals(mc.fieldName, value).
        /// </summary>
        public new static EntityClass GetMetaClass()
        {
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }


    /// <summary>
    /// Property getter and setter methods.
    /// </summary>
    #region Properties
        public String    Value
                        {
                            set { 
                                // Only a real change sets the dirty flag; assigning the current
                                // value leaves a clean instance clean, so Save skips it.
                                if (__value != value) 
                                    _isDirty = true;
                                __value = value;
                            }
                            get { return __value; }
                        }
        public String    Key
                        {
                            set { 
                                if (__key != value) 
                                    _isDirty = true;
                                __key = value;
                            }
                            get { return __key; }
                        }
    #endregion



    #region Attributes
        /// <summary>
        /// Shared by every instance. GetCallbackHandler installs a default handler on first use if
        /// none is set.
        /// </summary>
        private static  ICallbackHandler   _callbackHandler;
        /// <summary>
        /// Holds a snapshot of the last non-pending state, or null while the instance is pending.
        /// __originalStateValid tells whether the snapshot is current; when it is false,
        /// OriginalState reloads it from the "_os" table.
        /// </summary>
        protected internal PackageProperties __originalState=null;
        private bool  __originalStateValid=false;
        /// <summary>
        /// Set on instances read from the "_os" table, which Refresh then leaves alone.
        /// </summary>
        private bool  __isOsEntity=false;

        private String      __value;

        private String      __key;
    #endregion
        /// <summary>
        /// Constructor.
        /// </summary>
        public PackageProperties()
        {
            _init();
        }


        protected void _init()
        {
        }
    #region framework methods
        /// <summary>
        /// Return deletion status of the instance. 
        /// </summary>
        public bool IsDeleted 
        { 
            // A pending row whose pending change is a delete counts as deleted even when
            // _isDeleted was never set, as for an instance just read by Find, because Bind does
            // not touch that flag.
            get { return _isDeleted || (__pending && GetPendingChange() == PENDING_DELETE); }
        }

        /// <summary>
        /// Returns the combined multiple fields primary key.
        /// @return combined multiple fields primary key.
        /// </summary>
        public String _pk()
        {
            return this.__key;
        }

        public String KeyToString()
        {
            return Convert.ToString(__key);
        }


        /// <summary>
        /// Returns true if the given object represents the same row in database
        /// as this object.
        /// </summary>
        /// <param name="that">the object to compare to</param>
        /// <returns>true if the underlying rows are the same database object</returns>
        public override bool Equals(Object that)
        {
            // Identity is the key alone, and a null key on either side makes the result false, so
            // two unsaved instances without keys never compare equal.
            PackageProperties thatObject = that as PackageProperties;
            if (thatObject == null)
                return false;

            String thisPK = _pk();
            String thatPK = thatObject._pk();
            if (thisPK == null || thatPK == null)
                return false;

            return thisPK.Equals(thatPK);
        }

        /// <summary>
        /// Returns hashcode.
        /// </summary>
        public override int GetHashCode()
        {
            // _pk() returns __key, so with a null key the fallback uses the identity hash, and an
            // unsaved instance still hashes.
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
        /// Copies the content of the specified entity into this entity, including the pk field.
        /// </summary>
        public void CopyAll(PackageProperties entity)
        {
            this.__value = entity.__value;
            this.__key = entity.__key;
        }

        /// <summary>
        /// Copies the state flags and the replay bookkeeping but not the original-state snapshot,
        /// which is why Refresh rebuilds that snapshot after copying.
        /// </summary>
        public void CopyFlags(PackageProperties entity)
        {
            this._isNew = entity._isNew;
            this._isDirty = entity._isDirty;
            this._isDeleted = entity._isDeleted;
            this.__pending = entity.__pending;
            this.__pendingChange = entity.__pendingChange;
            this.__replayPending = entity.__replayPending;
            this.__replayFailure = entity.__replayFailure;
            this.__replayCounter = entity.__replayCounter;
            this.__disableSubmit = entity.__disableSubmit;
        }

        /// <summary>
        /// Register callback handler which will be used to handle various save and
        /// delete events.
        /// </summary>
        /// <param name="handler">callback handler</param>
        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            // Replaces any earlier handler for all instances at once.
            _callbackHandler = handler;
        }


        /// <summary>
        /// Returns the registered framework interface.
        /// </summary>
        /// <returns>callback handler</returns>
        public static ICallbackHandler GetCallbackHandler()
        {
            // Never returns null: a missing or null-registered handler is replaced here by a
            // DefaultCallbackHandler.
            if (_callbackHandler == null)
                RegisterCallbackHandler(new DefaultCallbackHandler());
            return _callbackHandler;
        }

        /// <summary> 
    /// Re-load this instance with the source of the underlying database.
    /// </summary> 
    public void Refresh()
    {
      // Skipped for unsaved instances and for "_os" copies. Otherwise Load reads the preferred row
      // for the key and throws ObjectNotFoundException when no row exists, before anything is
      // copied, so the instance stays untouched.
      if (!_isNew && !__isOsEntity)
      {
        PackageProperties retVal = Load(this._pk());
        CopyAll(retVal);
        CopyFlags(retVal);
        // CopyAll and CopyFlags leave the snapshot stale, so it is rebuilt. A pending instance
        // gets null marked as current, and a non-pending one gets a fresh copy of itself.
        if (IsPending)
        {
          SetOriginalState(null);
          __originalStateValid = false;
        }
        else
        {
          PackageProperties copy = new PackageProperties();
          copy.CopyAll(this);
          copy.CopyFlags(this);
          SetOriginalState(copy);
        }
        _isNew = false;
        _isDirty = false;
      }
    }


    /// <summary>
    /// A key can have both a non-pending and a pending row. The select orders them by the pending
    /// column, and the findOs and findNonPending flags decide which row is returned.
    /// </summary>
    private static PackageProperties _find(String id, String sql, bool findOs, bool findNonPending)
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
      IDataReader rs = null;
      int cnt = 0;
      try
      {
        PackageProperties theObject = null;
        using (IDbCommand statement = CommandUtil.CreateCommand(_conn, sql))
        {
            CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "key", id);
            using (rs = statement.ExecuteReader())
            {
                ConnectionProfile __profile = _conn.GetConnectionProfile();
                while (ReaderUtil.Read(__profile, rs))
                {
                    theObject = new PackageProperties();
                    theObject.Bind(__profile, rs);
                    cnt++;
                    // Rows from the "_os" table are flagged as such and have __pending cleared
                    // before the selection below looks at IsPending.
                    if (findOs)
                    {
                        theObject.__isOsEntity = true;
                        theObject.__pending = false;
                    }

                    // Without findNonPending, a pending row ends the search, while a non-pending
                    // row is kept and reading continues. With non-pending rows first, this returns
                    // the pending row when one exists and otherwise the last non-pending row. With
                    // findNonPending, the first non-pending row wins and pending rows are dropped,
                    // so a key with only a pending row gives null.
                    if (!findNonPending)
                    {
                        if (theObject.IsPending)
                            break;
                        else
                            continue;
                    }
                    if (! theObject.IsPending)
                        break;
                    else
                        theObject = null;
                }
                // Close receives the number of rows read, including rows that were later
                // discarded.
                if (rs != null)  ReaderUtil.Close(__profile, rs, cnt);
                if (statement != null)  statement.Dispose();
            }
        }
        return theObject;
      }
      catch (DataException sqlEx)
      {
        // Only DataException is wrapped; other exceptions pass through unchanged, and the read
        // connection is released in either case.
        throw new PersistenceException(PersistenceException.EXCEPTION_CAUSE, sqlEx.ToString(), sqlEx);
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    /// <summary> 
    /// Find entity instance. Returns null if the entity is not exist in database.
    /// </summary>
    /// <param name="id">entity identifier</param>
    /// <returns>the entity</returns>
    public static PackageProperties Find(String id)
    {
      // The column order must match the indexes Bind reads: "b" value, "pending", "_pc"
      // pendingChange, "_rp" replayPending, "_rf" replayFailure, "a" key, "_rc" replayCounter,
      // "_ds" disableSubmit.
      return _find(id, "select \"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"a\",\"_rc\",\"_ds\" from cyvanix_1_5_0_0_packageproperties where \"a\"=? order by \"pending\"", false, false);
    }

    /// <summary> 
    /// Find the original entity instance. Returns null if the entity is not exist in database.
    /// </summary>
    /// <param name="id">entity identifier</param>
    /// <returns>the entity</returns>
    private static PackageProperties Find_os(String id)
    {
      // Runs the same query against the "_os" table, with findOs set so that the result is flagged
      // as an original-state copy.
      return _find(id, "select \"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"a\",\"_rc\",\"_ds\" from cyvanix_1_5_0_0_packageproperties_os where \"a\"=? order by \"pending\"", true, false);
    }

    /// <summary> 
    /// Get download state entity. Returns null if no download state is found.
    /// </summary>
    /// <returns>the download state entity</returns>
    private static PackageProperties GetDownloadState(String id)
    {
      // Runs the same query as Find but keeps only the non-pending row, so it returns null for a
      // key that so far exists only as a pending row.
      return _find(id, "select \"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"a\",\"_rc\",\"_ds\" from cyvanix_1_5_0_0_packageproperties where \"a\"=? order by \"pending\"", false, true);
    }

    public PackageProperties DownloadState
    {
      get
      {
              return GetDownloadState(this._pk());
      }
    }

    /// <summary>
    /// Columns are read by position, so the select lists in Find, Find_os, GetDownloadState and the
    /// paged queries must keep this order.
    /// </summary>
    protected override void Bind(ConnectionProfile __profile, IDataReader rs)
    {
      
      __value = ReaderUtil.GetString(__profile, rs, "value", 0);
      __pending = ReaderUtil.GetBoolean(__profile, rs, "pending", 1);
      __pendingChange = ReaderUtil.GetChar(__profile, rs, "pendingChange", 2);
      __replayPending = ReaderUtil.GetLong(__profile, rs, "replayPending", 3);
      __replayFailure = ReaderUtil.GetLong(__profile, rs, "replayFailure", 4);
      __key = ReaderUtil.GetString(__profile, rs, "key", 5);
      __replayCounter = ReaderUtil.GetLong(__profile, rs, "replayCounter", 6);
      __disableSubmit = ReaderUtil.GetBoolean(__profile, rs, "disableSubmit", 7);
            _isNew = false;
            _isDirty = false;
    // A non-pending row keeps a copy of itself, so a later local change can write that copy to the
    // "_os" table through Create(true). A pending row instead gets null, marked as current.
    if (IsPending)
    {
      SetOriginalState(null);
      __originalStateValid = false;
    }
    else
    {
      PackageProperties copy = new PackageProperties();
      copy.CopyAll(this);
      copy.CopyFlags(this);
      SetOriginalState(copy);
    }

    }

    /// <summary> 
    /// Load entity instance. It will thorw ObjectNotFoundException if not found the entity with the id.
    /// </summary>
    /// <param name="id">entity identifier</param>
    /// <returns>the entity</returns>
    public static PackageProperties Load(String id)
    {
      // Find's row preference applies, so Load returns the pending row when the key has one.
      PackageProperties entity = Find(id);
      if (entity == null)
      {
        throw new ObjectNotFoundException(ObjectNotFoundException.ENTITY_NOT_FOUND);
      }

      return entity;
    }


    /// <summary> 
    /// Save this object.
	///
    /// If this object is a new one, the Create() method will be called.
    /// If this object is not a new one but has been modified, the Update() method will
    /// be called.
    ///
    /// If this object has not been modified, this method will not have any impact on the underlying
    /// persistence system.
    /// </summary>
    public void Save()
    {
      // A new instance is created even if it is also dirty; a clean stored instance causes no
      // database call.
      if (_isNew == true)
        Create();
      else if (_isDirty == true)
        Update();
    }
	

    /// <summary> 
    /// Checks whether there does already exist an instance with the same identity
    /// as the instance denoted by the parameter. If such an instance does already
    /// exist, this instance is updated to reflect the state of this entity. If no
    /// instance with the same identifier exists, a new instance will be created in
    /// memory with the state information of the parameter.
    ///
    /// The instance actually valid after the merge operation will be returned (existing
    /// changed instance or newly created instance).
    /// </summary>
    ///
    /// <param name="entity">the entity instance that is used for merging</param>
    /// <returns>the merged entity instance with the right identity (either existing or new</returns>
    public static PackageProperties Merge(PackageProperties entity)
    {
      PackageProperties retVal;

      // Find prefers the pending row, so a key that has local changes is merged into that row.
      PackageProperties foundEntity = Find(entity._pk());

      if (foundEntity != null)
        retVal = foundEntity;
      else
        retVal = new PackageProperties();

    // A found entity keeps its stored flags and is marked dirty, so Save updates it. Otherwise
    // Save creates or updates according to the flags of the incoming entity.
    retVal.CopyAll(entity);
    if (foundEntity != null)
      retVal._isDirty = true;
    else
      retVal.CopyFlags(entity);

      retVal.Save();

      return retVal;
    }

    /// <summary>
    /// Binds all eight columns from __theObject in the insert column order, so the same routine can
    /// write this instance or its original-state snapshot.
    /// </summary>
    private void CreateBySQL(ConnectionWrapper _conn, String sql, PackageProperties 
__theObject)
    {
      using (IDbCommand statement = CommandUtil.CreateCommand(_conn, sql))
            {
          CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "value", __theObject.Value);
          CommandUtil.SetBoolean(_conn.GetConnectionProfile(), statement, "pending", __theObject.Pending);
          CommandUtil.SetChar(_conn.GetConnectionProfile(), statement, "pendingChange", __theObject.PendingChange);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayPending", __theObject.ReplayPending);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayFailure", __theObject.ReplayFailure);
          CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "key", __theObject.Key);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayCounter", __theObject.ReplayCounter);
          CommandUtil.SetBoolean(_conn.GetConnectionProfile(), statement, "disableSubmit", __theObject.DisableSubmit);
          statement.ExecuteNonQuery();
          statement.Dispose();
            }
    }

    /// <summary>
    /// The flag is stored before the row is written. For a pending insert, the original-state
    /// snapshot, if there is one, is also inserted into the "_os" table on the same connection, and
    /// the flags are cleared only after the main insert succeeds.
    /// </summary>
    internal void Create(bool _pending)
    {
      __pending = _pending;
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
        CreateBySQL(_conn, "insert cyvanix_1_5_0_0_packageproperties (\"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"a\",\"_rc\",\"_ds\") values (?,?,?,?,?,?,?,?)", this);
        _isNew     = false;
        _isDeleted = false;
        _isDirty   = false;
        if (_pending)
        {
          PackageProperties os = GetOriginalState(); 
          if (os != null)
          {
            CreateBySQL(_conn, "insert cyvanix_1_5_0_0_packageproperties_os (\"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"a\",\"_rc\",\"_ds\") values (?,?,?,?,?,?,?,?)", os);
          }
        }


      }
      catch (PersistenceException)
      {
        throw;
      }
      catch (DataException sqlEx)
      {
        throw new PersistenceException(PersistenceException.EXCEPTION_CAUSE, sqlEx.ToString(), sqlEx);
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    /// <summary>
    /// Removes only the row whose pending flag and key both match. With _pending true, the
    /// original-state row is removed as well; it is found through OriginalState, which may query
    /// the "_os" table if the snapshot is not current.
    /// </summary>
    internal void Delete(bool _pending)
    {
      __pending = _pending;
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
        using(IDbCommand statement = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_packageproperties where \"pending\"=? and \"a\"=?"))
        {
          CommandUtil.SetBoolean(_conn.GetConnectionProfile(), statement, "pending", this.Pending);
          CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "key", this.Key);
          statement.ExecuteNonQuery();
          statement.Dispose();
        }
        if (_pending)
        {
          PackageProperties os = this.OriginalState;
          if (os != null)
          {
            using(IDbCommand statement = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_packageproperties_os where \"pending\"=? and \"a\"=?"))
            {
              CommandUtil.SetBoolean(_conn.GetConnectionProfile(), statement, "pending", os.Pending);
              CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "key", os.Key);
              statement.ExecuteNonQuery();
              statement.Dispose();
            }
           }
        }
        // The instance is marked deleted only after the statements have run, so a DataException
        // leaves its flags as they were.
        _isNew     = false;
        _isDeleted = true;
      }
      catch (DataException sqlEx)
      {
        throw new PersistenceException(PersistenceException.EXCEPTION_CAUSE, sqlEx.ToString(), sqlEx);
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    /// <summary>
    /// Public wrapper that lets callers outside the assembly reach the internal Update(bool).
    /// </summary>
    public void __update(bool _pending)
    {
      Update(_pending);
    }

    internal void Update(bool _pending)
    {
      this.__pending = _pending;
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
        // Both the pending flag and the key are matched, so only one of the two rows a key can
        // have is changed, and the key and pending columns are never rewritten.
        using (IDbCommand statement = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_packageproperties set \"b\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"a\"=?"))
        {
          CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "value", this.Value);
          CommandUtil.SetChar(_conn.GetConnectionProfile(), statement, "pendingChange", this.PendingChange);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayPending", this.ReplayPending);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayFailure", this.ReplayFailure);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayCounter", this.ReplayCounter);
          CommandUtil.SetBoolean(_conn.GetConnectionProfile(), statement, "disableSubmit", this.DisableSubmit);
          CommandUtil.SetBoolean(_conn.GetConnectionProfile(), statement, "pending", this.Pending);
          CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "key", this.Key);
          statement.ExecuteNonQuery();
          statement.Dispose();
        }
        _isNew     = false;
        _isDirty   = false;
        _isDeleted = false;
      }
      catch (DataException sqlEx)
      {
        throw new PersistenceException(PersistenceException.EXCEPTION_CAUSE, sqlEx.ToString(), sqlEx);
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }

    /// <summary>
    /// Loads lazily. When the snapshot is not current, a pending instance reads it from the "_os"
    /// table and any other instance gets null; either result is then kept as current.
    /// </summary>
    public PackageProperties OriginalState
    {
      get
      {
        if (!__originalStateValid)
           SetOriginalState(__pending? Find_os(this._pk()) : null);
        return __originalState;
      }
    }
    /// <summary>
    /// Uses the same lazy load as OriginalState and is the form Create(bool) calls.
    /// </summary>
    public PackageProperties GetOriginalState()
    {
      if (!__originalStateValid)
         SetOriginalState(__pending? Find_os(this._pk()) : null);
      return __originalState;
    }
    /// <summary>
    /// Marks the value as current even when it is null, so a stored null is returned without
    /// another query.
    /// </summary>
    public void SetOriginalState(PackageProperties orig)
    {
      __originalStateValid = true;
      __originalState = orig;
    }

        /**
         * Implements cancelPending: if this object is pending, its changes are deleted
         * and the object is reloaded from the database.
         */
    public void _cancelPending2(bool forceDeleteChildren)
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
        // Only a pending instance has anything to cancel; otherwise nothing changes.
        if (__pending)
        {
          // Captured before Delete(true) sets _isDeleted, so a delete that was made through the
          // API can still be told apart afterwards.
          bool _isApiDelete = IsDeleted;
          // Removes the pending row and, through the original state, the matching "_os" row.
          Delete(true);
          try
          {
            // Reloads the remaining non-pending row, whose flags replace the pending ones. When
            // the key had only a pending row, Load throws and the instance simply stops being
            // pending.
            Refresh();
          }
          catch (ObjectNotFoundException)
          {
            __pending = false;
          }
          // After a failed reload, Delete(true) has left _isDeleted set. It is cleared only when
          // the cancelled change was a delete, so a cancelled local create stays marked deleted.
          if (_isApiDelete)
          {
             _isDeleted = false;
          }
        }
        
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }


    /**
     * Cancel the changes done on the WELRANO instance. 
     */
    public void CancelPending()
    {
                // Trace strings are built only when tracing is enabled.
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin PackageProperties -- void cancelPending() [surrogateKey=" + this._pk() + "]", 
                        "Begin PackageProperties -- void cancelPending() [surrogateKey=" + this._pk() + 
                        "|new=" + this.IsNew + "|pending=" + this.IsPending + 
                        "|updated=" + this._isDirty + "|created=" + this.IsCreated + 
                        "|deleted=" + this.IsDeleted +"]");

      this._cancelPending2( true);

                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End PackageProperties -- void cancelPending() [surrogateKey=" + this._pk() + "]", 
                        "End PackageProperties -- void cancelPending() [surrogateKey=" + this._pk() + 
                        "|new=" + this.IsNew + "|pending=" + this.IsPending + 
                        "|updated=" + this._isDirty + "|created=" + this.IsCreated + 
                        "|deleted=" + this.IsDeleted +"]");
    }

    /**
     * Cancel the changes done on all WELRANO instances of this type.
     */
    public static void CancelPendingOperations()
    {
      // The write connection is held across the loop while each pending instance cancels itself in
      // turn.
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
         List<PackageProperties> objects = PackageProperties.GetPendingObjects();
         foreach (PackageProperties welrano in objects)
         {
             welrano.CancelPending();
         }
      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }


    /**
     * Submit the changes done on all WELRANO instances of this type in the reverse order 
     * of their creation.
     */
    public static void SubmitPendingOperations()
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
      try
      {
        ObjectList lst = new ObjectList();
        ObjectList pending = new ObjectList();
        // FillAndCheckPendingObjects fills the pending list from the pending rows of this type.
        CYVANIXDB.FillAndCheckPendingObjects(pending, PackageProperties.GetPendingObjects());
        // Reverses the checked list before submitting it: pending [A, B, C] is submitted as [C, B,
        // A].
        for (int i = pending.Count - 1; i >= 0; i--) 
        {
          lst.Add(pending[i]);
        }
        DatabaseBase.SubmitPendingOperationsList(lst);

      }
      finally {
        CYVANIXDB.ReleaseDBConnection();
      }
    }


    /// <summary>
    /// Writes the instance's current values into its "_os" row, matched by key, so the stored
    /// original state follows the values just submitted.
    /// </summary>
    public void _update_os()
    {
      try
      {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        using (IDbCommand statement = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_packageproperties_os set \"b\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"a\"=?"))
        {
          CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "value", this.Value);
          CommandUtil.SetChar(_conn.GetConnectionProfile(), statement, "pendingChange", this.PendingChange);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayPending", this.ReplayPending);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayFailure", this.ReplayFailure);
          CommandUtil.SetLong(_conn.GetConnectionProfile(), statement, "replayCounter", this.ReplayCounter);
          CommandUtil.SetBoolean(_conn.GetConnectionProfile(), statement, "disableSubmit", this.DisableSubmit);
          // __pending is cleared only while the pending parameter is bound and is restored before
          // the statement runs, so the instance keeps its own flag.
          bool _pending = __pending;
          __pending = false;
          CommandUtil.SetBoolean(_conn.GetConnectionProfile(), statement, "pending", this.Pending);
          CommandUtil.SetString(_conn.GetConnectionProfile(), statement, "key", this.Key);
          __pending = _pending;
          statement.ExecuteNonQuery();
          statement.Dispose();
        }
        // The cached snapshot no longer matches the table, so the next OriginalState access
        // reloads it.
        __originalStateValid = false;
      }
      catch (DataException sqlEx)
      {
        throw new PersistenceException(PersistenceException.EXCEPTION_CAUSE, sqlEx.ToString(), sqlEx);
      }
      finally 
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }


    /// <summary> 
    /// Deletes an existing entity from the underlying database.
    /// </summary>
    public void Delete()
    {
      Internal_Delete();
    }


    private void Internal_Delete()
    {    
      // Deleting an unsaved instance marks it deleted and no longer new, then throws
      // ObjectNotSavedException.
      if (IsNew)
      {
        _isNew = false;
        _isDeleted = true;
        throw new ObjectNotSavedException(ObjectNotSavedException.OBJECT_NOT_SAVED);
      }

      else if (IsCreated && (this.__replayCounter != this.__replayPending)) 
      {
        // A created row whose replay counter differs from replayPending has not been replayed
        // since its last change, so the delete cancels the pending create instead of recording a
        // delete.
        CancelPending();
      }

      // now delete welrano for the first time
      else 
      {
        // The field changes and the write form one transaction, which is ended with false when a
        // SystemException escapes.
        bool __saveTransaction = true;
        LocalTransaction _t = null;
        try
        {
            _t = CYVANIXDB.BeginTransaction(); 

          bool _pending = this.__pending;

          this.PendingChange = PENDING_DELETE;
          // Each new local change resets replayFailure to 0 and draws a new replay counter.
          this.SetReplayFailure(0L);
          this.SetReplayCounter(KeyGenerator.GenerateId());
          _isDeleted = true;
          _isDirty = false;

          // An existing pending row is rewritten. Otherwise a pending row is inserted beside the
          // stored one, together with its original-state snapshot.
          if (_pending) 
          {
              Update(true);
          } 
          else 
          {
              Create(true);
          }
        }
        catch (SystemException)
        {
            __saveTransaction = false;
            throw;
        }
        finally 
        {
          if (_t != null)
              _t.EndTransaction(__saveTransaction);
        }
      }
    }


    /// <summary> 
    /// Updates this entity in the underlying database.
    /// </summary>
    public void Update()
    {      
      Internal_Update();
    }


    private void Internal_Update()
    {
            bool _wasPreviouslyPending = this.__pending;
            // A deleted instance may be updated only when _disableSubmitChanged is set.
            if (IsDeleted && !_disableSubmitChanged)
                throw new PersistenceException(PersistenceException.UPDATE_DELETED_WELRANO,
                                               "Could not update WELRANO instance which was deleted.");
      
      // The change kind becomes update unless nothing has been replayed yet and the row already
      // records a create or delete. For example, an unsubmitted local create (replayPending 0,
      // change create) stays a create. After a submit has set replayPending, further edits are
      // recorded as updates.
      if ((this.__replayPending != 0) ||
          ((this.__replayPending == 0) && 
          (this.__pendingChange != PENDING_CREATE) && 
          (this.__pendingChange != PENDING_DELETE)))               
      {
        this.PendingChange = PENDING_UPDATE;
      }
      this.SetReplayFailure(0L);

      bool __saveTransaction = true;
      LocalTransaction _t = null;
      try
        {
            _t = CYVANIXDB.BeginTransaction(); 
            // A fresh counter differs from replayPending, and that difference is what makes
            // SubmitPending replay the row again.
            this.SetReplayCounter(KeyGenerator.GenerateId());

        // The pending flag read before any change decides whether the pending row is rewritten or
        // a new one is inserted.
        if (_wasPreviouslyPending)
        {
           Update(true);
        }
       else
       {
           Create(true);
       }
      }
      catch (SystemException)
      {
          __saveTransaction = false;
          throw;
      }
      finally {
        if (_t != null)
            _t.EndTransaction(__saveTransaction);
      }
    }



    /// <summary> 
    /// Creates this entity in the underlying database.
    /// </summary>
    public void Create()
    {
      // Only an unsaved instance may be created; a stored one has to go through Update.
      if (!_isNew)
        throw new PersistenceException(PersistenceException.METHOD_NOT_ALLOWED, "Create operation is only allowed on new entity.");
      
      Internal_Create();
    }


    private void Internal_Create()
    {
      
      bool __saveTransaction = true;
      LocalTransaction _t = null;
      try
      {
            _t = CYVANIXDB.BeginTransaction(); 
        // The snapshot is taken before the pending-change and replay fields are set, so the
        // original state holds the values as the caller left them.
        PackageProperties orig = new PackageProperties();
        orig.CopyAll(this);
        orig.CopyFlags(this);
        SetOriginalState(orig);
        this.PendingChange = PENDING_CREATE;
          this.SetReplayCounter(KeyGenerator.GenerateId());
          this.SetReplayFailure(0L);
          // replayPending 0 together with a create change marks the row as never replayed, which
          // keeps later local updates recorded as a create.
          this.ReplayPending = 0;

        if (_isNew)
        {
          // Coming from Create, _isNew is still true here, so a pending row is inserted and the
          // snapshot from above also goes to the "_os" table.
          Create(true);
        }
        else
        {
          Update(true);
        }

      }
      catch (SystemException)
      {
          __saveTransaction = false;
          throw;
      }
      finally {
        if (_t != null)
            _t.EndTransaction(__saveTransaction);
      }
    }
	
	#region WELRANO Operations

    /**
     * Updates the server for the changes performed on the WELRANO instance. 
     * This method is only valid for WELRANO instances obtained from a Synchronization Group.
     */
    public void SubmitPending()
    {
     
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin PackageProperties -- void submitPending() [surrogateKey=" + this._pk() + "]", 
                        "Begin PackageProperties -- void submitPending() [surrogateKey=" + this._pk() + 
                        "|new=" + this.IsNew + "|pending=" + this.IsPending + 
                        "|updated=" + this._isDirty + "|created=" + this.IsCreated + 
                        "|deleted=" + this.IsDeleted +"]");
                      
        // Submission is switched off per instance by disableSubmit. The call then returns before
        // touching the database or writing the end trace.
        if (__disableSubmit)
            return;
            
        // Only a stored instance can be submitted; an unsaved one throws.
        if (this.IsNew)
            throw new ObjectNotSavedException(ObjectNotSavedException.OBJECT_NOT_SAVED);

      bool __saveTransaction = true;
      LocalTransaction _t = null;
      try
      {
            _t = CYVANIXDB.BeginTransaction(); 
            try
            {
                // Reloads the current row inside the transaction. If the row is gone and the
                // instance was deleted locally, there is nothing to submit, and the return still
                // ends the transaction with save set and skips the end trace.
                this.Refresh();
            } catch (ObjectNotFoundException)
            {
                if (this._isDeleted) {
                    return;
                } else {
                    throw;
                }
            }
                
        // Only a pending row that changed since its last replay is sent; replayPending equal to
        // the counter means this version was already replayed.
        if (this.IsPending && this.ReplayCounter != this.ReplayPending)
        {
          this.ReplayFailure = 0;
          CYVANIX.intrnl.PackageProperties_rs _rs = new CYVANIX.intrnl.PackageProperties_rs();
          // The replay runs before replayPending is set, so if it throws a SystemException the
          // transaction ends with false and the row stays eligible for another submit.
          _rs.RbsReplayInternal(this);
          // Copying the counter into replayPending records the replay, so a second SubmitPending
          // without new changes does nothing.
          this.SetReplayPending(__replayCounter);
          // The row is written back as pending and reloaded, so the instance matches what was
          // stored.
          this.Update(true);
          this.Refresh();
          this._cascadeUpdateReplayCounterPending(true);
          // Finally the "_os" row is overwritten with the submitted values, and the cached
          // snapshot is invalidated.
          this._update_os();
        }

      }
      catch (SystemException)
      {
          __saveTransaction = false;
          throw;
      }
      finally 
      {
        if (_t != null)
            _t.EndTransaction(__saveTransaction);
      }
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                Sybase.Mobile.Util.APITrace.APITrace.Log("End PackageProperties -- void submitPending() [surrogateKey=" + this._pk() + "]", 
                    "End PackageProperties -- void submitPending() [surrogateKey=" + this._pk() + 
                    "|new=" + this.IsNew + "|pending=" + this.IsPending + 
                    "|updated=" + this._isDirty + "|created=" + this.IsCreated + 
                    "|deleted=" + this.IsDeleted +"]");

    }

    /// <summary>
    /// Store pending information the for this WELRANO instance without updating the server.
    /// This method is only valid for WELRANO instances obtained from a Synchronization Group.
    /// </summary>
    public void CreatePending()
    {

      // Follows the same steps as Update but without its deleted-instance check, storing the
      // change locally as a pending row.
      bool _wasPreviouslyPending = this.__pending;
            if ((this.__replayPending != 0) ||
                ((this.__replayPending == 0) &&
                (this.__pendingChange != PENDING_CREATE) &&
                (this.__pendingChange != PENDING_DELETE)))
            {
                this.PendingChange = PENDING_UPDATE;
            }
            this.SetReplayFailure(0L);

      bool __saveTransaction = true;
      LocalTransaction _t = null;
      try
      {
            _t = CYVANIXDB.BeginTransaction(); 
            this.SetReplayCounter(KeyGenerator.GenerateId());

      if (_wasPreviouslyPending)
      {
         Update(true);
      }
      else
      {
         Create(true);
      }
      }
      catch (SystemException)
      {
          __saveTransaction = false;
          throw;
      }
      finally 
      {
        if (_t != null)
            _t.EndTransaction(__saveTransaction);
      }
    }


    /**
     * Retrieve the parent Synchronization group for this WELRANO.
     */
    public static ISynchronizationGroup GetSynchronizationGroup()
    {
      return CYVANIXDB.GetSynchronizationGroup("system");
    }
	#endregion   

    /// <summary>
    /// Executes a query and returns a row count.
    /// </summary>
    /// <param name="query">the query specification</param>
    public static int GetSize(Query query)
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
      try
      {
        // The query object itself is changed here: it is bound to this entity's metadata and to
        // the database metadata before counting.
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin PackageProperties -- int GetSize(Sybase.Persistence.Query query)", 
                        "Begin PackageProperties -- int GetSize(Sybase.Persistence.Query query) with parameters [" + (query).ToString() +"]");
                      
        int retVal = GetRowCount(_conn, query);

                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End PackageProperties -- int GetSize(Sybase.Persistence.Query query) with result [ " + retVal + "]", 
                        "End PackageProperties -- int GetSize(Sybase.Persistence.Query query) with parameters [" + (query).ToString() +"] with result [ " + retVal + "]");

        return retVal;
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


    /// <summary>
    /// Executes a query. Returns empty list if no entity is found.
    /// </summary>
    /// <param name="query">the query specification</param>
    /// <returns>result as GenericList of PackageProperties</returns>
    public static GenericList<PackageProperties> FindWithQuery(Query query)
    {
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
      try
      {
        query.SetEntity(META_DATA);
        query.SetDatabaseMetaData(CYVANIXDB.Metadata);
        
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> FindWithQuery(Sybase.Persistence.Query query)", 
                        "Begin PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + (query).ToString() +"]");
                      
        GenericList<PackageProperties> retVal = new GenericList<PackageProperties>();
        // Rows are appended to retVal, which is created here, so the caller gets an empty list
        // rather than null when nothing matches.
        FindWithQuery<PackageProperties>(_conn, query, retVal, typeof(PackageProperties));

                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> FindWithQuery(Sybase.Persistence.Query query) with result [ " + retVal.Size() + "]", 
                        "End PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + (query).ToString() +"] wth result [ " + retVal.Size() +"]");

        return retVal;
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
    
    /// <summary>
    /// Returns a list of all pending objects of this type.
    /// </summary>
    /// <returns>list of WELRANO type objects</returns>
    public static GenericList<PackageProperties> GetPendingObjects(int skip, int take)
    {
      ConnectionWrapper _conn = null;                
      
      try
      {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> getPendingObjects(int skip, int take)", 
                        "Begin PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take +"]");
                      
        _conn = CYVANIXDB.AcquireDBReadConnection();
        // Selects the rows whose pending-change column holds anything other than 'N'.
        String sqlMiddle = " x.\"b\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"a\",x.\"_rc\",x.\"_ds\" from \"cyvanix_1_5_0_0_packageproperties\" x where x.\"_pc\" <> 'N'";
        // The zero-based skip becomes the query's start row: skip 0 and take 1000000 give "select
        // top 1000000 start at 1". The incremented skip is also what reaches FindWithoutParameters
        // and the end trace.
        skip++;
        sqlMiddle = "select top "+ take +" start at "+ skip +" "+ sqlMiddle;
        GenericList<PackageProperties> retVal = new GenericList<PackageProperties>();
        FindWithoutParameters<PackageProperties>(_conn, skip, take, retVal, sqlMiddle, typeof(PackageProperties));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> getPendingObjects(int skip, int take) with result count [" + retVal.Size()  +"]", 
                        "End PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take +"] with result count [" + retVal.Size() +"]");
        return retVal;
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
    public static GenericList<PackageProperties> GetPendingObjects()
    {
      // Fetches up to 1000000 rows, starting from the first.
      return GetPendingObjects(0, 1000000);
    }

    /// <summary>
    /// Returns a list of all pending objects of this type.
    /// </summary>
    /// <returns>list of WELRANO type objects</returns>
    public static GenericList<PackageProperties> GetPendingObjects(char pendingChange, int skip, int take)
    {      
            // Converts skip to a start row the same way as the other paged queries; the
            // pending-change letter is bound as the query's only parameter.
            skip++;
      GenericList<PackageProperties> genericList = new GenericList<PackageProperties>();

      IDataReader rs = null;
      int cnt = 0;
      ConnectionWrapper  _conn = null;
      try
      {
       _conn = CYVANIXDB.AcquireDBReadConnection();
        String sqlMiddle =  " x.\"b\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"a\",x.\"_rc\",x.\"_ds\" from \"cyvanix_1_5_0_0_packageproperties\" x where x.\"_pc\" = ?";
          sqlMiddle = "select top "+ take +" start at "+ skip +" "+ sqlMiddle;
        using(IDbCommand statement = CommandUtil.CreateCommand(_conn, sqlMiddle))
        {
            CommandUtil.SetChar(_conn.GetConnectionProfile(), statement, "pendingChange", pendingChange);
            using (rs = statement.ExecuteReader())
                {
                    ConnectionProfile __profile0 = _conn.GetConnectionProfile();
                    while (ReaderUtil.Read(__profile0, rs))
                    {
                        PackageProperties theObject = new PackageProperties();
                        theObject.Bind(__profile0, rs);
                        cnt++;
                        genericList.Add(theObject);
                    }
                    if (rs != null)  ReaderUtil.Close(__profile0, rs, cnt);
                    if (statement != null)  statement.Dispose();
                }
            sqlMiddle = null;
        }
      }
      catch (DataException sqlEx)
      {
        throw new PersistenceException(PersistenceException.EXCEPTION_CAUSE, sqlEx.ToString(), sqlEx);
      }
      finally
      {
        // The connection is released only if acquiring it succeeded.
        if (_conn != null)
           CYVANIXDB.ReleaseDBConnection();
      }

      return genericList;
    }  
    public static GenericList<PackageProperties> GetPendingObjects(char pendingChange)
    {
      return GetPendingObjects(pendingChange, 0, 1000000);
    }
    
    /// <summary>
    /// Returns a list of all replay pending objects of this type.
    /// </summary>
    /// <returns>list of WELRANO type objects</returns>
    public static GenericList<PackageProperties> GetReplayPendingObjects(int skip, int take)
    {
      ConnectionWrapper _conn = null;                
      
      try
      {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> getReplayPendingObjects(int skip, int take)", 
                        "Begin PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take +"]");
                      
        _conn = CYVANIXDB.AcquireDBReadConnection();
        // A row qualifies when its replayPending is nonzero and it is either pending or has no
        // "_os" row with the same key.
        String sqlMiddle = " x.\"b\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"a\",x.\"_rc\",x.\"_ds\" from \"cyvanix_1_5_0_0_packageproperties\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"a\" from \"cyvanix_1_5_0_0_packageproperties_os\" x_os where x_os.\"a\" = x.\"a\")))) and ( x.\"_rp\" != 0)";
        skip++;
        sqlMiddle = "select top "+ take +" start at "+ skip +" "+ sqlMiddle;
        GenericList<PackageProperties> retVal = new GenericList<PackageProperties>();
        FindWithoutParameters<PackageProperties>(_conn, skip, take, retVal, sqlMiddle, typeof(PackageProperties));
        if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> getReplayPendingObjects(int skip, int take) with result count [" + retVal.Size()  +"]", 
                        "End PackageProperties -- Sybase.Collections.GenericList<CYVANIX.PackageProperties> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take +"] with result count [" + retVal.Size() +"]");
        return retVal;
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
    public static GenericList<PackageProperties> GetReplayPendingObjects()
    {
      return GetReplayPendingObjects(0, 1000000);
    }


    /*
    * Returns the log records related to this WELRANO instance.
    * @return an List of Sybase.Persistence.ILogRecord objects.
    * 
    */
    public GenericList<Sybase.Persistence.ILogRecord> GetLogRecords()
    {
      
      // Log records are looked up by entity name and by the key's string form.
      return LogRecordImpl.FindByEntity("PackageProperties", KeyToString());
    }




    internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
    {
    }


        public static CYVANIX.PackageProperties __fromJSON(object _json) 
            {
                return FromJSON(_json);
            }
            
            internal static CYVANIX.PackageProperties FromJSON(object _json) 
            {
                if (_json == null) {
                    return null;
                }
                CYVANIX.PackageProperties __o = new CYVANIX.PackageProperties();
                __o._fromJSON((JsonObject)_json);
                return __o;
            }
            
            internal void _fromJSON(JsonObject _json) 
            {
                // These field names match the ones _toJSON writes, with the replay counter under
                // "_rc" on both sides, so a round trip keeps every field.
                __value = _json.GetString("value");
                __pending = _json.GetBoolean("pending");
                __pendingChange = _json.GetChar("pendingChange");
                __replayPending = _json.GetLong("replayPending");
                __replayFailure = _json.GetLong("replayFailure");
                __key = _json.GetString("key");
                __replayCounter = _json.GetLong("_rc");
                __disableSubmit = _json.GetBoolean("disableSubmit");
                
                // Only the create, update and delete letters set a flag; any other "_op" value
                // leaves the instance neither new, dirty nor deleted.
                char op = _json.GetChar("_op");
                _isNew = (op == PENDING_CREATE);
                _isDirty = (op == PENDING_UPDATE);
                _isDeleted = (op == PENDING_DELETE);
            }
            
            public static JsonObject __toJSON(CYVANIX.PackageProperties _object) 
            {
                return ToJSON(_object);
            }
            
            public static JsonObject __toJSON(CYVANIX.PackageProperties _object, bool _includeBigAttribute) 
            {
                if (_includeBigAttribute) {
                    return ToJSON(_object);
                } else {
                    return ToJSONWithoutBigAttribute(_object);
                }
            }

            internal static JsonObject ToJSONWithoutUserAttributes(CYVANIX.PackageProperties _object) 
            {
                return ToJSON(_object, false, false, false);
            }
            
            internal static JsonObject ToJSONWithoutBigAttribute(CYVANIX.PackageProperties _object) 
            {
                return ToJSON(_object, false, false, true);
            }
            
            internal static JsonObject ToJSON(CYVANIX.PackageProperties _object) 
            {
                return ToJSON(_object, false, true, true);
            }
            
            internal static JsonObject ToJSON(CYVANIX.PackageProperties _object, bool __buildGraph) 
            {
                return ToJSON(_object, __buildGraph, true, true);
            }
            
            internal static JsonObject ToJSON(CYVANIX.PackageProperties _object, bool __buildGraph, bool _includeBigAttribute) 
            {
                return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
            }
            
            internal static JsonObject ToJSON(CYVANIX.PackageProperties _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) 
            {
                if (_object == null) {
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
            
            internal JsonObject _toJSON(bool __buildGraph, bool _includeBigContent, bool _includeUserAttributes) 
            {
                return _toJSON(__buildGraph, _includeBigContent, _includeUserAttributes, false);
            }
            
            internal JsonObject _toJSON(bool __buildGraph, bool _includeBigContent, bool _includeUserAttributes, bool _isOldJson) 
            {
                JsonObject __o = new JsonObject();
                // A new instance is always sent as a create. Any other instance carries its stored
                // pending change, so its "_op" equals its "pendingChange".
                if (IsNew) __o.Put("_op", PENDING_CREATE);
                else __o.Put("_op", PendingChange);
                __o.Put("value", Value);
                __o.Put("pending", Pending);
                __o.Put("pendingChange", PendingChange);
                __o.Put("replayPending", ReplayPending);
                __o.Put("replayFailure", ReplayFailure);
                __o.Put("key", Key);
                __o.Put("_rc", ReplayCounter);
                __o.Put("disableSubmit", DisableSubmit);

                return __o;
            }
            
            public static GenericList<PackageProperties> __fromJSONList(object __array) 
            {
                return FromJSONList(__array);
            }
            
            public static JsonArray __toJSONList(GenericList<CYVANIX.PackageProperties> __array) 
            {
                return ToJSONList(__array);
            }
            
            internal static GenericList<PackageProperties> FromJSONList(object __array) 
            {
                // A null argument gives null, any other type that is not a JsonArray fails the
                // cast, and each element goes through FromJSON, so null elements become null
                // entries.
                JsonArray arr = (JsonArray)__array;
                if (arr == null) {
                    return null;
                }
        
                GenericList<PackageProperties> l = new GenericList<PackageProperties>(arr.Count);
                foreach(object o in arr) {
                    l.Add(FromJSON((JsonObject)o));
                }
                return l;
            }
            
            internal static JsonArray ToJSONList(GenericList<PackageProperties> _list) 
            {
                return ToJSONList(_list, false);
            }

            internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<PackageProperties> _list) 
            {
                return ToJSONList(_list, false, false);
            }
            
            internal static JsonArray ToJSONList(GenericList<PackageProperties> _list, bool __buildGraph) 
            {
                return ToJSONList(_list, __buildGraph, true);
            }
            
            internal static JsonArray ToJSONList(GenericList<PackageProperties> _list, bool __buildGraph, bool __includeBig) 
            {
                if (_list == null) {
                    return null;
                }

                // A null list gives null; each entry is converted with the given graph and
                // big-attribute flags.
                JsonArray arr = new JsonArray(_list.Count);
                foreach(PackageProperties o in _list) {
                    arr.Add(ToJSON(o, __buildGraph, __includeBig));
                }
                return arr;
            }
            

    #endregion

      /// <summary>
      /// Overloading interfaces methods.
      /// </summary>
      #region Interfaces
        private static PackagePropertiesMetaData META_DATA = new PackagePropertiesMetaData();
        /// <summary>
        /// These explicit interface members forward to the base class implementations.
        /// </summary>
        bool Sybase.Persistence.IMobileBusinessObject.IsCreated { get { return base.IsCreated; } }
        bool Sybase.Persistence.IMobileBusinessObject.IsPending { get { return base.IsPending; } }
        bool Sybase.Persistence.IMobileBusinessObject.IsUpdated { get { return base.IsUpdated; } }
        bool Sybase.Persistence.IBusinessObject.IsDirty { get { return base.IsDirty; } }
        bool Sybase.Persistence.IBusinessObject.IsNew { get { return base.IsNew; } }

        #endregion

  }
}
