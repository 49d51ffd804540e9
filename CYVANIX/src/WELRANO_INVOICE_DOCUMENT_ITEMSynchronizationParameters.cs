/*
 * Stores one row per sync user of three optional filter values (BUSINESS_SECTOR_ID, TYPE_SYNC,
 * PARTNER_ID), each paired with a flag telling whether it was explicitly set, plus a size and the
 * user key user_sp. Save stamps the key with the current sync username, inserts or updates the row
 * under CYVANIXDB's lock, then calls SubmitPending. SubmitPending reloads that user's row and
 * passes each value to WELRANO_INVOICE_DOCUMENT_ITEM.Subscribe_pull, or a JsonValue default when
 * the value was not set. Delete removes the row and calls Unsubscribe_all_pull. New, dirty and
 * deleted flags drive whether Save inserts or updates, and they travel through JSON as a
 * one-letter "_op" code.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Threading;
using com.sybase.afx.json;
using com.sybase.afx.db;
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Reflection;
using CYVANIX.intrnl;
namespace CYVANIX
{
  public class WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters : ILocalBusinessObject, IClassWithMetaData
  {
    /// <summary>
    /// Both metadata accessors return the one static META_DATA instance, cast to the type each
    /// caller needs.
    /// </summary>
    public ClassMetaData GetClassMetaData()
    {
      return (ClassMetaData)WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.META_DATA;
    }
    public static EntityMetaData GetMetaData()
    {
      return (EntityMetaData)WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.META_DATA;
    }
    public static EntityClass GetMetaClass()
    {
      // Pairs the shared metadata with the CYVANIXDB_RM reflection manager to get the EntityClass
      // describing this entity.
      return EntityClass.GetInstance((EntityMetaData)WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.META_DATA, (IReflectionManager)CYVANIXDB_RM.Instance);
    }
    /// <summary>
    /// Static, so every instance of this entity shares one metadata object.
    /// </summary>
    private static readonly WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParametersMetaData META_DATA = new WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParametersMetaData();
    /// <summary>
    /// A private member is declared for each persistable property in this entity.
    /// </summary>
    private string __BUSINESS_SECTOR_ID;
    /// <summary>
    /// Each UserDefined flag starts from the parsed literal "false". It becomes true through a
    /// property setter, Bind, _fromJSON or CopyAll. The GetXForSub methods read it to choose
    /// between the stored value and a default.
    /// </summary>
    private bool __BUSINESS_SECTOR_IDUserDefined = JsonValue.GetBoolean((object) "false");
    private string __TYPE_SYNC;
    private bool __TYPE_SYNCUserDefined = JsonValue.GetBoolean((object) "false");
    private string __PARTNER_ID;
    private bool __PARTNER_IDUserDefined = JsonValue.GetBoolean((object) "false");
    /// <summary>
    /// Default size, parsed from the literal number 3. It is persisted and serialised, but only
    /// code inside the assembly can change it.
    /// </summary>
    private int __size_sp = JsonValue.GetInt((object) new NumberValue("3"));
    /// <summary>
    /// Primary key of the row. BeforeSave overwrites it with the sync username on every Save, so a
    /// value set earlier is replaced.
    /// </summary>
    private string __user_sp;
    /// <summary>
    /// Properties for all persistable attributes in this entity.
    /// </summary>
    public string BUSINESS_SECTOR_ID
    {
      get
      {
        return this.__BUSINESS_SECTOR_ID;
      }
      set
      {
        // A change of value marks the object dirty. The first assignment on an object whose flag
        // is still unset also marks it user-defined and dirty, even when the value is unchanged.
        // For example, setting null on a fresh object leaves the field equal, but the flag turns
        // true. From then on, GetBUSINESS_SECTOR_IDForSub20 passes null on instead of the default.
        if (this.__BUSINESS_SECTOR_ID != value)
          this._isDirty = true;
        if (!this.__BUSINESS_SECTOR_IDUserDefined)
        {
          this.__BUSINESS_SECTOR_IDUserDefined = true;
          this._isDirty = true;
        }
        this.__BUSINESS_SECTOR_ID = value;
        if (this.__BUSINESS_SECTOR_IDUserDefined)
          return;
        this.__BUSINESS_SECTOR_IDUserDefined = true;
      }
    }
    public bool BUSINESS_SECTOR_IDUserDefined
    {
      get
      {
        return this.__BUSINESS_SECTOR_IDUserDefined;
      }
      internal set
      {
        // Clearing the flag makes the subscription getter ignore the stored value and fall back to
        // the default. Any change of the flag marks the row for Update.
        if (this.__BUSINESS_SECTOR_IDUserDefined != value)
          this._isDirty = true;
        this.__BUSINESS_SECTOR_IDUserDefined = value;
      }
    }

    public string TYPE_SYNC
    {
      get
      {
        return this.__TYPE_SYNC;
      }
      set
      {
        // Follows the same rules as BUSINESS_SECTOR_ID: a changed value, or the first assignment,
        // marks the object dirty and user-defined.
        if (this.__TYPE_SYNC != value)
          this._isDirty = true;
        if (!this.__TYPE_SYNCUserDefined)
        {
          this.__TYPE_SYNCUserDefined = true;
          this._isDirty = true;
        }
        this.__TYPE_SYNC = value;
        if (this.__TYPE_SYNCUserDefined)
          return;
        this.__TYPE_SYNCUserDefined = true;
      }
    }
    public bool TYPE_SYNCUserDefined
    {
      get
      {
        return this.__TYPE_SYNCUserDefined;
      }
      internal set
      {
        if (this.__TYPE_SYNCUserDefined != value)
          this._isDirty = true;
        this.__TYPE_SYNCUserDefined = value;
      }
    }

    public string PARTNER_ID
    {
      get
      {
        return this.__PARTNER_ID;
      }
      set
      {
        // Follows the same rules as BUSINESS_SECTOR_ID, and feeds the third Subscribe_pull
        // argument.
        if (this.__PARTNER_ID != value)
          this._isDirty = true;
        if (!this.__PARTNER_IDUserDefined)
        {
          this.__PARTNER_IDUserDefined = true;
          this._isDirty = true;
        }
        this.__PARTNER_ID = value;
        if (this.__PARTNER_IDUserDefined)
          return;
        this.__PARTNER_IDUserDefined = true;
      }
    }
    public bool PARTNER_IDUserDefined
    {
      get
      {
        return this.__PARTNER_IDUserDefined;
      }
      internal set
      {
        if (this.__PARTNER_IDUserDefined != value)
          this._isDirty = true;
        this.__PARTNER_IDUserDefined = value;
      }
    }

    public int Size_sp
    {
      get
      {
        return this.__size_sp;
      }
      // Only code inside the assembly can set this. A changed value marks the row for Update.
      internal set
      {
        if (this.__size_sp != value)
          this._isDirty = true;
        this.__size_sp = value;
      }
    }
    /// <summary>
    /// The key is internal, and BeforeSave writes it through this setter. When the username differs
    /// from the stored key, the object becomes dirty.
    /// </summary>
    internal string User_sp
    {
      get
      {
        return this.__user_sp;
      }
      set
      {
        if (this.__user_sp != value)
          this._isDirty = true;
        this.__user_sp = value;
      }
    }
    /// <summary>
    /// A new object starts with _isNew set, so its first Save inserts. Bind, Create, Update, Delete
    /// and Refresh clear the flag. _isDeleted is set only by Delete, by CopyFlags, or by a 'D' code
    /// in _fromJSON.
    /// </summary>
    protected bool _isNew = true;
    protected bool _isDirty;
    protected bool _isDeleted;
    public WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters()
    {
      this._init();
    }

    /// <summary>
    /// Entity level initialization and pre post initialization.
    /// </summary>
    protected void _init()
    {
    }
    public bool IsDirty
    {
      get
      {
        return this._isDirty;
      }
      // The public setter lets a caller force an Update in Save, or suppress one, for an object
      // that is not new.
      set
      {
        this._isDirty = value;
      }
    }
    public bool IsNew
    {
      get
      {
        return this._isNew;
      }
    }
    public bool IsDeleted
    {
      get
      {
        return this._isDeleted;
      }
    }
    /// <summary>
    /// Build primary key.
    /// </summary>
    public string _pk()
    {
      // The key is null until BeforeSave or Bind fills it. Equals, Merge and Refresh all depend on
      // this value.
      return this.__user_sp;
    }
    /// <summary>
    /// Converts the primary key of this object to a string.
    /// </summary>
    public string KeyToString()
    {
      // Convert.ToString on a null object gives String.Empty, so unlike _pk this never returns
      // null.
      return Convert.ToString((object) this.__user_sp);
    }
    /// <summary>
    /// Checks the equivalence of an object.
    /// </summary>
    public override bool Equals(object that)
    {
      // Equality rests only on the key. Two objects whose keys are null are never equal, and
      // neither is an unsaved object compared with itself.
      WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters documentItemSynchronizationParameters = that as WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters;
      if (documentItemSynchronizationParameters == null)
        return false;
      string pk = this._pk();
      string pk1 = documentItemSynchronizationParameters._pk();
      if (pk == null || pk1 == null)
        return false;
      return pk.Equals(pk1);
    }
    /// <summary>
    /// Computes the hashcode.
    /// </summary>
    public override int GetHashCode()
    {
      // A null key makes _pk().GetHashCode() throw. The fallback then uses the object's own
      // identity hash.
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
    /// Copy all attributes from another object to this one.
    /// </summary>
    public void CopyAll(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters entity)
    {
      // Assigns the fields directly, so the setters' dirty logic is skipped and no flag changes.
      // Call CopyFlags too when the state should follow. A null entity throws.
      this.__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
      this.__BUSINESS_SECTOR_IDUserDefined = entity.__BUSINESS_SECTOR_IDUserDefined;
      this.__TYPE_SYNC = entity.__TYPE_SYNC;
      this.__TYPE_SYNCUserDefined = entity.__TYPE_SYNCUserDefined;
      this.__PARTNER_ID = entity.__PARTNER_ID;
      this.__PARTNER_IDUserDefined = entity.__PARTNER_IDUserDefined;
      this.__size_sp = entity.__size_sp;
      this.__user_sp = entity.__user_sp;
    }

    /// <summary>
    /// Copy all object flags from another object to this one.
    /// </summary>
    public void CopyFlags(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters entity)
    {
      this._isNew = entity._isNew;
      this._isDirty = entity._isDirty;
      this._isDeleted = entity._isDeleted;
    }

    /// <summary>
    /// Reload all attributes.
    /// </summary>
    public void Refresh()
    {
      // A new object has no row to reload. Otherwise Load throws ObjectNotFoundException if the
      // row has gone.
      if (this._isNew)
        return;
      // Reloads by this object's key. Values that were changed but not saved are overwritten, and
      // the object ends clean and not new.
      WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters instance = WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.Load(this._pk());
      this.CopyAll(instance);
      this.CopyFlags(instance);
      this._isNew = false;
      this._isDirty = false;
    }
    /// <summary>
    /// Find by id.
    /// </summary>
    private static WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters _find(string id, string sql, bool findOs, bool findNonPending)
    {
      // Takes a read connection, which the finally block releases however the query ends.
      ConnectionWrapper connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
      IDataReader dataReader = (IDataReader) null;
      int numberOfRows = 0;
      WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters result = null;
      try
      {
        using (IDbCommand cmd = CommandUtil.CreateCommand((ConnectionWrapper) connectionWrapper, sql))
        {
          // The id binds to the single ? placeholder in the select.
          CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "user_sp", id);
          using (dataReader = cmd.ExecuteReader())
          {
            ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
            // Each row read replaces result, so the last matching row wins. With no rows the
            // method returns null. numberOfRows is counted for ReaderUtil.Close.
            for (; ReaderUtil.Read(profile, dataReader); ++numberOfRows)
            {
              WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters instance = new WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters();
              instance.Bind(profile, dataReader);
              result = instance;
            }
            if (dataReader != null)
              ReaderUtil.Close((ConnectionProfile) profile, dataReader, numberOfRows);
            if (cmd != null)
              cmd.Dispose();
          }
        }
        return result;
      }
      catch (DataException ex)
      {
        // Only DataException is wrapped, as PersistenceException code 21012. Any other exception
        // propagates unchanged.
        throw new PersistenceException(21012, ((object) ex).ToString(), (Exception) ex);
      }
      finally
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    /// <summary>
    /// Find an object by id.
    /// </summary>
    public static WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters Find(string id)
    {
      // The select list order must match the ordinals 0 to 7 used in Bind. Reordering either one
      // without the other reads the wrong columns.
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters._find(id, "select \"BUSINESS_SECTOR_ID\",\"BUSINESS_SECTOR_IDUserDefined\",\"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_invoice_document_itemsp where \"user_sp\"=?", false, false);
    }
    /// <summary>
    /// Binds columns to the attributes.
    /// </summary>
    protected void Bind(ConnectionProfile profile, IDataReader rs)
    {
      // Reads each column by name and ordinal. The object then counts as loaded: not new and not
      // dirty.
      this.__BUSINESS_SECTOR_ID = ReaderUtil.GetNullableStringUL(profile, rs, "BUSINESS_SECTOR_ID", 0);
      this.__BUSINESS_SECTOR_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "BUSINESS_SECTOR_IDUserDefined", 1);
      this.__TYPE_SYNC = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNC", 2);
      this.__TYPE_SYNCUserDefined = ReaderUtil.GetBoolean(profile, rs, "TYPE_SYNCUserDefined", 3);
      this.__PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 4);
      this.__PARTNER_IDUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNER_IDUserDefined", 5);
      this.__size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 6);
      this.__user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 7);
      this._isNew = false;
      this._isDirty = false;
    }

    /// <summary>
    /// Load an entity by value. An exception is thrown if the entity with specific 
    /// id is not found.
    /// </summary>
    public static WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters Load(string id)
    {
      // Turns Find's null result into ObjectNotFoundException 22400, so callers get either an
      // entity or an exception.
      WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters entity = WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.Find(id);
      if (entity == null)
        throw new ObjectNotFoundException(22400);
      return entity;
    }

    /// <summary>
    /// Saves this object to the database.
    /// </summary>
    public void Save()
    {
      // The shared CYVANIXDB lock serialises the key assignment, the write and the resubscription
      // against other database writers. Create and Update take the same lock again, which Monitor
      // allows because it is reentrant.
      object synchronizeLock = CYVANIXDB._synchronizeLock;
      Monitor.Enter(synchronizeLock);
      try
      {
        // BeforeSave runs first, so the key is the current sync username before the insert or
        // update. For example, a loaded, clean object whose key already equals the username stays
        // clean: neither Create nor Update runs, and SubmitPending still runs.
        this.BeforeSave();
        // A new object is inserted. An object that is not new is updated only when dirty.
        // Otherwise no write happens.
        if (this._isNew)
          this.Create();
        else if (this._isDirty)
          this.Update();
        // Runs even when nothing was written, so every Save re-sends the subscription for the
        // current user.
        this.SubmitPending();
      }
      finally
      {
        Monitor.Exit(synchronizeLock);
      }
    }

    /// <summary>
    /// Merge an entity into the database by performing a find with the id of the entity 
    /// being merged.
    /// If found the values in entity are copied to the found entity, saved and fully loaded.
    /// If not found the values are inserted and the entity is fully loaded.
    /// <returns>The entity, either the one passed in or, in the case where the entity
    /// is found, the loaded entity.</returns>
    /// </summary>
    public static WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters Merge(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters entity)
    {
      // Looks up by the passed entity's key. Save then rewrites the key to the current sync
      // username, so the row written belongs to that user even if the key looked up was different.
      WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters entity1 = WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.Find(entity._pk());
      bool found = entity1 != null;
      if (entity1 == null)
        entity1 = new WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters();
      entity1.CopyAll(entity);
      // Copies the new/dirty flags as well. A found row given a passed-in object that is still
      // IsNew is updated rather than inserted again.
      entity1.CopyFlags(entity);
      // A row exists but the copied flags say new. Inserting would duplicate the key, so the
      // object is switched to an update.
      if (found && entity1._isNew)
      {
        entity1._isNew = false;
        entity1._isDirty = true;
      }
      // With no row, the insert is forced unless the passed entity is marked deleted. In that case
      // the copied flags decide what Save does.
      if (!found && !entity._isDeleted)
      {
        entity1._isNew = true;
      }
      entity1.Save();
      return entity1;
    }

    /// <summary>
    /// Performs an insert using a custom SQL statement.
    /// </summary>
    private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters __theObject)
    {
      // Binds the values through the properties of __theObject, in the same order as the column
      // list and the ? placeholders of Create's insert.
      using (IDbCommand cmd = CommandUtil.CreateCommand((ConnectionWrapper) _conn, sql))
      {
        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", __theObject.BUSINESS_SECTOR_ID);
        CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_IDUserDefined", __theObject.BUSINESS_SECTOR_IDUserDefined);
        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "TYPE_SYNC", __theObject.TYPE_SYNC);
        CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "TYPE_SYNCUserDefined", __theObject.TYPE_SYNCUserDefined);
        CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", __theObject.PARTNER_ID);
        CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "PARTNER_IDUserDefined", __theObject.PARTNER_IDUserDefined);
        CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "size_sp", __theObject.Size_sp);
        CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "user_sp", __theObject.User_sp);
        cmd.ExecuteNonQuery();
        cmd.Dispose();
      }
    }

    /// <summary>
    /// Inserts this object in the database.
    /// </summary>
    public void Create()
    {
      object synchronizeLock = CYVANIXDB._synchronizeLock;
      Monitor.Enter(synchronizeLock);
      try
      {
        // Takes a write connection inside the shared lock and releases it in the inner finally,
        // before the lock is released.
        ConnectionWrapper connectionWrapper = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
          // Calling Create directly skips BeforeSave, so the key bound is whatever User_sp holds
          // at the time.
          this.CreateBySQL((ConnectionWrapper) connectionWrapper, "insert co_cyvanix_1_5_0_0_welrano_invoice_document_itemsp (\"BUSINESS_SECTOR_ID\",\"BUSINESS_SECTOR_IDUserDefined\",\"TYPE_SYNC\",\"TYPE_SYNCUserDefined\",\"PARTNER_ID\",\"PARTNER_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?,?,?,?,?)", this);
          // The flags reset only after the insert succeeds. A failed insert leaves the object new,
          // so a later Save tries to insert again.
          this._isNew = false;
          this._isDeleted = false;
          this._isDirty = false;
        }
        catch (PersistenceException)
        {
          // A PersistenceException passes through unwrapped, and only DataException is wrapped
          // with code 21012.
          throw;
        }
        catch (DataException ex)
        {
          throw new PersistenceException(21012, ((object) ex).ToString(), (Exception) ex);
        }
        finally
        {
          CYVANIXDB.ReleaseDBConnection();
        }
      }
      finally
      {
        Monitor.Exit(synchronizeLock);
      }
    }

    /// <summary>
    /// Deletes this object from the database.
    /// </summary>
    public void Delete()
    {
      object synchronizeLock = CYVANIXDB._synchronizeLock;
      Monitor.Enter(synchronizeLock);
      try
      {
        ConnectionWrapper connectionWrapper = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
          // Deletes by the current User_sp, which is not necessarily the key the row was loaded
          // with.
          using (IDbCommand cmd = CommandUtil.CreateCommand((ConnectionWrapper) connectionWrapper, "delete co_cyvanix_1_5_0_0_welrano_invoice_document_itemsp where \"user_sp\"=?"))
          {
            CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "user_sp", this.User_sp);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
          }
          // The dirty flag is left unchanged, and _isNew is cleared so that a later Save does not
          // insert.
          this._isNew = false;
          this._isDeleted = true;
        }
        catch (DataException ex)
        {
          throw new PersistenceException(21012, ((object) ex).ToString(), (Exception) ex);
        }
        finally
        {
          CYVANIXDB.ReleaseDBConnection();
        }
      }
      finally
      {
        Monitor.Exit(synchronizeLock);
      }
      // Runs after the lock is released, and only when the delete did not throw. It runs whether
      // or not a row matched.
      WELRANO_INVOICE_DOCUMENT_ITEM.Unsubscribe_all_pull();
    }

    /// <summary>
    /// Updates this object in the database.
    /// </summary>
    public void Update()
    {
      object synchronizeLock = CYVANIXDB._synchronizeLock;
      Monitor.Enter(synchronizeLock);
      try
      {
        ConnectionWrapper connectionWrapper = CYVANIXDB.AcquireDBWriteConnection();
        try
        {
          // The key appears only in the where clause. Parameters are positional, so the Set calls
          // must follow the placeholder order, with user_sp bound last.
          using (IDbCommand cmd = CommandUtil.CreateCommand((ConnectionWrapper) connectionWrapper, "update co_cyvanix_1_5_0_0_welrano_invoice_document_itemsp set \"BUSINESS_SECTOR_ID\"=?,\"BUSINESS_SECTOR_IDUserDefined\"=?,\"TYPE_SYNC\"=?,\"TYPE_SYNCUserDefined\"=?,\"PARTNER_ID\"=?,\"PARTNER_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?"))
          {
            CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", this.BUSINESS_SECTOR_ID);
            CommandUtil.SetBoolean(connectionWrapper.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_IDUserDefined", this.BUSINESS_SECTOR_IDUserDefined);
            CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "TYPE_SYNC", this.TYPE_SYNC);
            CommandUtil.SetBoolean(connectionWrapper.GetConnectionProfile(), cmd, "TYPE_SYNCUserDefined", this.TYPE_SYNCUserDefined);
            CommandUtil.SetNullableString(connectionWrapper.GetConnectionProfile(), cmd, "PARTNER_ID", this.PARTNER_ID);
            CommandUtil.SetBoolean(connectionWrapper.GetConnectionProfile(), cmd, "PARTNER_IDUserDefined", this.PARTNER_IDUserDefined);
            CommandUtil.SetInt(connectionWrapper.GetConnectionProfile(), cmd, "size_sp", this.Size_sp);
            CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "user_sp", this.User_sp);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
          }
          // The flags reset only after ExecuteNonQuery returns. A failure leaves the object dirty
          // for a retry.
          this._isNew = false;
          this._isDirty = false;
          this._isDeleted = false;
        }
        catch (DataException ex)
        {
          throw new PersistenceException(21012, ((object) ex).ToString(), (Exception) ex);
        }
        finally
        {
          CYVANIXDB.ReleaseDBConnection();
        }
      }
      finally
      {
        Monitor.Exit(synchronizeLock);
      }
    }

    /// <summary>
    /// Get synchronization group.
    /// </summary>
    public static ISynchronizationGroup GetSynchronizationGroup()
    {
      return CYVANIXDB.GetSynchronizationGroup("");
    }
    /// <summary>
    /// Called by save() before db operation is performed.
    /// </summary>
    private void BeforeSave()
    {
      // Every Save stores the row under the current sync user, whatever key the object held
      // before.
      this.User_sp = CYVANIXDB.GetSyncUsername();
    }
    internal string GetBUSINESS_SECTOR_IDForSub20(PersonalizationParameters pp)
    {
      // Returns the stored value only when it was explicitly set, even if that value is null.
      // Otherwise it returns the default that JsonValue.GetNullableString produces.
      if (this.BUSINESS_SECTOR_IDUserDefined)
        return this.BUSINESS_SECTOR_ID;
      return JsonValue.GetNullableString((object) "");
    }
    internal string GetTYPE_SYNCForSub21(PersonalizationParameters pp)
    {
      if (this.TYPE_SYNCUserDefined)
        return this.TYPE_SYNC;
      return JsonValue.GetNullableString((object) "");
    }
    internal string GetPARTNER_IDForSub22(PersonalizationParameters pp)
    {
      if (this.PARTNER_IDUserDefined)
        return this.PARTNER_ID;
      return JsonValue.GetNullableString((object) "");
    }
    /// <summary>
    /// Called by SubmitPending() before synchronizing a Business Object.
    /// </summary>
    internal void BeforeSync(PersonalizationParameters pp)
    {
      // Reads the saved row for the current sync user instead of this object, so unsaved changes
      // on this instance never reach the subscription. With no row, a fresh instance with unset
      // flags supplies the default for all three values.
      WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters itemSynchronizationParameters = WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
      if (itemSynchronizationParameters == null)
        itemSynchronizationParameters = new WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters();
      string delegateParam0 = itemSynchronizationParameters.GetBUSINESS_SECTOR_IDForSub20(pp);
      string delegateParam1 = itemSynchronizationParameters.GetTYPE_SYNCForSub21(pp);
      string delegateParam2 = itemSynchronizationParameters.GetPARTNER_IDForSub22(pp);
      // Passes the sync username and the three filter values, in the order BUSINESS_SECTOR_ID,
      // TYPE_SYNC, PARTNER_ID.
      WELRANO_INVOICE_DOCUMENT_ITEM.Subscribe_pull(CYVANIXDB.GetSyncUsername(), delegateParam0, delegateParam1, delegateParam2);
    }
    /// <summary>
    /// Submits any pending operations via remote procedure call.
    /// </summary>
    internal void SubmitPending()
    {
      // Locks on the CYVANIXDB type, which is a different lock from _synchronizeLock; other code
      // taking the type lock will wait here.
      lock(typeof (CYVANIXDB))
      {
        // The personalization parameters are fetched under the type lock and handed to BeforeSync.
        PersonalizationParameters personalizationParameters = CYVANIXDB.GetPersonalizationParameters();
        try
        {
          // A SynchronizeRequiredException is swallowed, so Save still completes with the row
          // written. Any other exception propagates after the write has already happened.
          this.BeforeSync(personalizationParameters);
        }
        catch (SynchronizeRequiredException)
        {
        }
      }
    }
    /// <summary>
    /// Converts a JsonObject to an object of this class.
    /// </summary>
    public static WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters __fromJSON(object _json)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.FromJSON(_json);
    }
    internal static WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters FromJSON(object _json)
    {
      // A null input gives null. Any input that is not a JsonObject fails the cast and throws.
      if (_json == null)
        return (WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters) null;
      WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters synchronizationParameters = new WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters();
      synchronizationParameters._fromJSON((JsonObject) _json);
      return synchronizationParameters;
    }
    internal void _fromJSON(JsonObject _json)
    {
      this.__BUSINESS_SECTOR_ID = _json.GetNullableString("BUSINESS_SECTOR_ID");
      this.__BUSINESS_SECTOR_IDUserDefined = _json.GetBoolean("BUSINESS_SECTOR_IDUserDefined");
      this.__TYPE_SYNC = _json.GetNullableString("TYPE_SYNC");
      this.__TYPE_SYNCUserDefined = _json.GetBoolean("TYPE_SYNCUserDefined");
      this.__PARTNER_ID = _json.GetNullableString("PARTNER_ID");
      this.__PARTNER_IDUserDefined = _json.GetBoolean("PARTNER_IDUserDefined");
      this.__size_sp = _json.GetInt("size_sp");
      this.__user_sp = _json.GetString("user_sp");
      // The _op code sets at most one flag: 'C' new, 'U' dirty, 'D' deleted. Any other code, such
      // as the 'N' written by _toJSON, leaves all three false. An object that is both new and
      // dirty goes out as 'C' and comes back new but not dirty.
      char char1 = _json.GetChar("_op");
      this._isNew = char1 == 'C';
      this._isDirty = char1 == 'U';
      this._isDeleted = char1 == 'D';
    }
    /// <summary>
    /// Converts an object of this class to a JsonObject including big attributes.
    /// The default mapping method.
    /// </summary>
    public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters _object)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSON(_object);
    }
    /// <summary>
    /// Converts an object of this class to a JsonObject.
    /// </summary>
    public static JsonObject __toJSON(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters _object, bool _includeBigAttribute)
    {
      // A true value goes to ToJSON, and false goes to ToJSONWithoutBigAttribute.
      if (_includeBigAttribute)
        return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSON(_object);
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSONWithoutBigAttribute(_object);
    }
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters _object)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSON(_object, false, false, false);
    }
    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters _object)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSON(_object, false, false, true);
    }
    internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters _object)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSON(_object, false, true, true);
    }
    internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters _object, bool __buildGraph)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSON(_object, __buildGraph, true, true);
    }
    internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    internal static JsonObject ToJSON(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
      if (_object == null)
        return (JsonObject) null;
      // A null object gives null. Otherwise the flags pass unchanged to the instance method.
      return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }
    internal JsonObject _toJSON()
    {
      return this._toJSON(false, true, true);
    }
    internal JsonObject _toJSON(bool __buildGraph)
    {
      return this._toJSON(__buildGraph, true, true);
    }
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
      return this._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
    {
      JsonObject jsonObject = new JsonObject();
      // Precedence is new, then deleted, then dirty, so only one code is emitted even when several
      // flags are set. Defaults to N when no flag is set.
      char obj = 'N';
      if (this.IsNew)
        obj = 'C';
      else if (this.IsDeleted)
        obj = 'D';
      else if (this.IsDirty)
        obj = 'U';
      jsonObject.Put("_op", (object) obj);
      // The values are read through the properties, so a null string is put as null rather than
      // skipped.
      jsonObject.Put("BUSINESS_SECTOR_ID", (object) this.BUSINESS_SECTOR_ID);
      jsonObject.Put("BUSINESS_SECTOR_IDUserDefined", (object) this.BUSINESS_SECTOR_IDUserDefined);
      jsonObject.Put("TYPE_SYNC", (object) this.TYPE_SYNC);
      jsonObject.Put("TYPE_SYNCUserDefined", (object) this.TYPE_SYNCUserDefined);
      jsonObject.Put("PARTNER_ID", (object) this.PARTNER_ID);
      jsonObject.Put("PARTNER_IDUserDefined", (object) this.PARTNER_IDUserDefined);
      jsonObject.Put("size_sp", (object) this.Size_sp);
      jsonObject.Put("user_sp", (object) this.User_sp);
      return jsonObject;
    }
    /// <summary>
    /// Converts a JsonArray where every element is a JsonObject of this class to an 
    /// GenericList.
    /// </summary>
    public static GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters> __fromJSONList(object __array)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.FromJSONList(__array);
    }
    /// <summary>
    /// Converts an GenericList to a JsonArray where every element is a JsonObject of this 
    /// class.
    /// </summary>
    public static JsonArray __toJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters> __array)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSONList(__array);
    }
    internal static GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters> FromJSONList(object __array)
    {
      // The input must be a JsonArray or null. Null gives a null list, and the list capacity is
      // preset to the element count.
      JsonArray jsonArray = (JsonArray) __array;
      if (jsonArray == null)
        return (GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters>) null;
      GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters> synchronizationParametersList = new GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters>(((ArrayList) jsonArray).Count);
      foreach (object obj in (ArrayList) jsonArray)
        synchronizationParametersList.Add(WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.FromJSON((object) (JsonObject) obj));
      return synchronizationParametersList;
    }
    internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters> _list)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSONList(_list, false);
    }
    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters> _list)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSONList(_list, false, false);
    }
    internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters> _list, bool __buildGraph)
    {
      return WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSONList(_list, __buildGraph, true);
    }
    internal static JsonArray ToJSONList(GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
    {
      // A null list gives null. Each element is converted with the chosen flags, and a null
      // element becomes a null entry in the array.
      if (_list == null)
        return (JsonArray) null;
      JsonArray jsonArray = new JsonArray(_list.Count);
      foreach (WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters synchronizationParameters in (GenericList<WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters>) _list)
        ((ArrayList) jsonArray).Add((object) WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters.ToJSON(synchronizationParameters, __buildGraph, __includeBig));
      return jsonArray;
    }
  }
}
