/*
 * Stores replay records in a local table through the CYVANIXDB connection helpers, keyed by a long
 * request id that KeyGenerator assigns on first use. An instance starts as new, and Bind, Create,
 * Update, Delete and _fromJSON move its new, dirty and deleted flags. Save uses those flags to
 * choose between an insert and an update. Each database method takes a connection from CYVANIXDB
 * and releases it in a finally block, and a DataException becomes PersistenceException 21012.
 * Finish loads the rows whose completed column is 1, deletes those owned by CYVANIXDB and passes
 * the others to per-component handler classes, while the JSON helpers convert records to and from
 * JsonObject with an "_op" letter that carries the flags.
 */
namespace CYVANIX.intrnl
{
using System;
using System.Collections;
using System.Data;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx.db;
using com.sybase.afx.json;
using com.sybase.afx.util;

public class OperationReplay : IOperationReplay, IClassWithMetaData {
    /// <summary>
    /// One shared metadata instance serves every OperationReplay; GetMetaClass pairs it with
    /// CYVANIXDB_RM.Instance.
    /// </summary>
    private static OperationReplayMetaData META_DATA = new OperationReplayMetaData();
    public ClassMetaData GetClassMetaData() { return META_DATA; }
    public static EntityMetaData GetMetaData() { return META_DATA; }
    public static EntityClass GetMetaClass() { return EntityClass.GetInstance((EntityMetaData) META_DATA, CYVANIXDB_RM.Instance); }

    private String __remoteId;
    public String RemoteId {
        get { return __remoteId; }
        // Each setter sets the dirty flag only when the value changes, and C# string != compares
        // contents, so assigning an equal string leaves IsDirty as it was; a setter never clears
        // the flag.
        set { if (__remoteId != value) _isDirty = true; __remoteId = value; }
    }
    public String GetRemoteId()          { return RemoteId; }
    public void   SetRemoteId(String value) { RemoteId = value; }

    private String __component;
    public String Component {
        get { return __component; }
        set { if (__component != value) _isDirty = true; __component = value; }
    }
    public String GetComponent()          { return Component; }
    public void   SetComponent(String value) { Component = value; }

    private String __entityKey;
    public String EntityKey {
        get { return __entityKey; }
        set { if (__entityKey != value) _isDirty = true; __entityKey = value; }
    }
    public String GetEntityKey()          { return EntityKey; }
    public void   SetEntityKey(String value) { EntityKey = value; }

    private String __attributes;
    public String Attributes {
        get { return __attributes; }
        set { if (__attributes != value) _isDirty = true; __attributes = value; }
    }
    public String GetAttributes()          { return Attributes; }
    public void   SetAttributes(String value) { Attributes = value; }

    private String __operation;
    public String Operation {
        get { return __operation; }
        set { if (__operation != value) _isDirty = true; __operation = value; }
    }
    public String GetOperation()          { return Operation; }
    public void   SetOperation(String value) { Operation = value; }

    private String __parameters;
    public String Parameters {
        get { return __parameters; }
        set { if (__parameters != value) _isDirty = true; __parameters = value; }
    }
    public String GetParameters()          { return Parameters; }
    public void   SetParameters(String value) { Parameters = value; }

    private String __replayLog;
    public String ReplayLog {
        get { return __replayLog; }
        set { if (__replayLog != value) _isDirty = true; __replayLog = value; }
    }
    public String GetReplayLog()          { return ReplayLog; }
    public void   SetReplayLog(String value) { ReplayLog = value; }

    private String __exception;
    public String Exception {
        get { return __exception; }
        set { if (__exception != value) _isDirty = true; __exception = value; }
    }
    public String GetException()          { return Exception; }
    public void   SetException(String value) { Exception = value; }

    private bool __completed;
    public bool Completed {
        get { return __completed; }
        set { if (__completed != value) _isDirty = true; __completed = value; }
    }
    public bool GetCompleted()          { return Completed; }
    public void SetCompleted(bool value) { Completed = value; }

    private long __requestId;
    public long RequestId {
        get { return __requestId; }
        set { if (__requestId != value) _isDirty = true; __requestId = value; }
    }
    public long GetRequestId()          { return RequestId; }
    public void SetRequestId(long value) { RequestId = value; }

    /// <summary>
    /// Starts true, so Save inserts a freshly constructed object; Bind, Create, Update and Delete
    /// set it to false.
    /// </summary>
    protected bool _isNew = true;

    public OperationReplay() {
        _init();
    }

    protected void _init() {
    }

    /// <summary>
    /// The public setter lets a caller force or clear the flag without touching any field, which
    /// decides whether Save issues an update.
    /// </summary>
    public bool IsDirty {
        get { return _isDirty; }
        set { _isDirty = value; }
    }

    public bool IsNew {
        get { return _isNew; }
    }

    public bool IsDeleted {
        get { return _isDeleted; }
    }

    protected bool _isDirty = false;
    protected bool _isDeleted = false;
    /// <summary>
    /// Static, so every instance shares it; it stays null until RegisterCallbackHandler or the
    /// first GetCallbackHandler call.
    /// </summary>
    private static ICallbackHandler _callbackHandler;

    /**
     * This method return the primary key for this object. If aggregated it return the primary key of the owner.
     */
    public long? _pk() {
        // Calling _pk on an unsaved object stores a generated id, so Equals, GetHashCode and Merge
        // can assign the key as a side effect; from then on Create keeps that id.
        if (__requestId == 0) { // unallocated
            __requestId = KeyGenerator.GenerateId();
        }
        return new Nullable<long>(__requestId);
    }

    public String KeyToString() {
        // Reads the field directly and never assigns a key, so an unsaved object gives "0".
        return Convert.ToString(__requestId);
    }

    public override bool Equals(object that) {
        OperationReplay impl = that as OperationReplay;
        if (impl == null) return false;
        // Both keys are assigned if still zero, so two unsaved objects get different ids and
        // compare unequal; _pk always returns a value, so the result comes from comparing the two
        // ids.
        long? pk = _pk();
        long? thatpk = impl._pk();
        if (pk == null || thatpk == null) return false;
        return pk.Equals(thatpk);
    }

    public override int GetHashCode() {
        try {
            // The hash follows the key, and the RequestId setter can change the key, so an
            // object's RequestId must not change while it sits in a hashed collection; if key
            // generation throws, the raw field is hashed instead.
            long? hash = _pk();
            return hash.GetHashCode();
        } catch (System.Exception) {
            return __requestId.GetHashCode();
        }
    }

    /// <summary>
    /// Copies the data fields but not RequestId or the flags; CopyFlags carries those, which is why
    /// Refresh and Merge call both.
    /// </summary>
    public void CopyAll(OperationReplay entity) {
        __remoteId = entity.__remoteId;
        __component = entity.__component;
        __entityKey = entity.__entityKey;
        __attributes = entity.__attributes;
        __operation = entity.__operation;
        __parameters = entity.__parameters;
        __replayLog = entity.__replayLog;
        __exception = entity.__exception;
        __completed = entity.__completed;
    }
    public void CopyFlags(OperationReplay entity) {
        _isNew = entity._isNew;
        _isDirty = entity._isDirty;
        _isDeleted = entity._isDeleted;
        // Taking RequestId here means the copied object ends up with the same key, so a later Save
        // writes to that row.
        __requestId = entity.RequestId;
    }

    public static void RegisterCallbackHandler(ICallbackHandler handler) {
        // Replaces the handler for every instance, because the field is static.
        _callbackHandler = handler;
    }

    public static ICallbackHandler GetCallbackHandler() {
        if (_callbackHandler == null) {
            // Installs a DefaultCallbackHandler on first use, so callers never receive null.
            RegisterCallbackHandler(new DefaultCallbackHandler());
        }
        return _callbackHandler;
    }

    /**
     * Refresh the content of this instance from database.
     */
    public void Refresh() {
        // if it's a new instance no use to Refresh.
        if (!_isNew) {
            // Load throws ObjectNotFoundException 22400 if the row has gone; otherwise the stored
            // values replace the in-memory ones, discarding unsaved changes.
            OperationReplay theObject = Load(_pk());
            this.CopyAll(theObject);
            this.CopyFlags(theObject);
            _isNew = false;
            this._isDirty = false;
        }
    }

    /// <summary>
    /// Binds the id to the single "?" parameter and reads every returned row, keeping the last one;
    /// a key lookup yields at most one, and no row gives null. Only a DataException is wrapped, and
    /// the connection is released in finally either way.
    /// </summary>
    private static OperationReplay _find(long id, String sql, bool findOs, bool findNonPending) {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
        IDataReader _rs = null;
        int _rscount = 0;
        try {
            OperationReplay returnValue = null;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql)) {
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "requestId", id);
                using (_rs = cmd.ExecuteReader()) {
                    ConnectionProfile cp = _conn.GetConnectionProfile();
                    while (ReaderUtil.Read(cp, _rs)) {
                        returnValue = new OperationReplay();
                        returnValue.Bind(cp, _rs);
                        _rscount++;
                    }
                    if (_rs != null) ReaderUtil.Close(cp, _rs, _rscount);
                    if (cmd != null) cmd.Dispose();
                }
            }
            return returnValue;
        } catch (DataException ex) {
            throw new PersistenceException(21012, ex.ToString(), ex);
        } finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /**
     * @return The object with corresponding unique keys or null if no such object exists.
     */
    public static OperationReplay Find(long id) {
        // The column order must match Bind's positions 0 to 9; the last column, also used in the
        // where clause, is read into RequestId.
        return _find(id, "select \"a\",\"c\",\"d\","
             + "\"e\",\"f\",\"g\",\"h\",\"i\","
             + "\"j\",\"b\" from cyvanix_1_5_0_0_operationreplay where \"b\"=?", false, false);
    }

    /// <summary>
    /// Reads by position, so it relies on the select list order used by Find and FindReadyToFinish;
    /// ReplayLog and Exception use nullable reads. _isDeleted is not touched and stays false on a
    /// new object.
    /// </summary>
    protected void Bind(ConnectionProfile profile, IDataReader rs) {
        __remoteId = ReaderUtil.GetString(profile, rs, "remoteId", 0);
        __component = ReaderUtil.GetString(profile, rs, "component", 1);
        __entityKey = ReaderUtil.GetString(profile, rs, "entityKey", 2);
        __attributes = ReaderUtil.GetString(profile, rs, "attributes", 3);
        __operation = ReaderUtil.GetString(profile, rs, "operation", 4);
        __parameters = ReaderUtil.GetString(profile, rs, "parameters", 5);
        __replayLog = ReaderUtil.GetNullableStringUL(profile, rs, "replayLog", 6);
        __exception = ReaderUtil.GetNullableStringUL(profile, rs, "exception", 7);
        __completed = ReaderUtil.GetBoolean(profile, rs, "completed", 8);
        __requestId = ReaderUtil.GetLong(profile, rs, "requestId", 9);
        _isNew = false;
        _isDirty = false;
    }

    /**
     * @throws ObjectNotFoundException If no such object exists.
     */
    public static OperationReplay Load(long id) {
        // Turns Find's null result into ObjectNotFoundException, so callers that need the row can
        // skip a null check.
        OperationReplay returnValue = Find(id);
        if (returnValue == null) {
            throw new ObjectNotFoundException(22400);
        }
        return returnValue;
    }

    /**
     * @return The object with corresponding unique keys or null if no such object exists.
     */
    public static OperationReplay Find(long? _id) {
        // A null argument makes .Value throw InvalidOperationException before any query runs.
        return Find(_id.Value);
    }

    /**
     * @throws ObjectNotFoundException If no such object exists.
     */
    public static OperationReplay Load(long? _id) {
        // Like the Find overload above, a null argument throws InvalidOperationException from
        // .Value.
        return Load(_id.Value);
    }

    /**
     * PerSecmantic save.
     * @throws PersistenceException
     */
    public void Save() {
        // A new object is inserted; an existing object is updated only if dirty, so an unchanged
        // one causes no database write.
        if (_isNew) {
            this.Create();
        } else if (this._isDirty) {
            this.Update();
        }
    }

    /**
     * Merge the in memory state of a transient instance into the counter part of the entity
     * in database.
     */
    public static OperationReplay Merge(OperationReplay entity) {
        // _pk assigns a key to an entity whose RequestId is 0, so that lookup finds nothing and a
        // fresh object is used. Because CopyFlags then copies the entity's flags, Save follows the
        // entity's state: new means insert, dirty means update, neither means no write.
        OperationReplay mergeTarget = Find(entity._pk());
        if (mergeTarget == null) {
            mergeTarget = new OperationReplay();
        }
        mergeTarget.CopyAll(entity);
        mergeTarget.CopyFlags(entity);
        mergeTarget.Save();
        return mergeTarget;
    }

    /// <summary>
    /// Parameters are bound in the same order as the insert's column list, with RequestId last;
    /// reordering either breaks the positional "?" mapping.
    /// </summary>
    private void CreateBySQL(ConnectionWrapper _conn, String sql, OperationReplay __theObject) {
        using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, sql)) {
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "remoteId", __theObject.RemoteId);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "component", __theObject.Component);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "entityKey", __theObject.EntityKey);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "attributes", __theObject.Attributes);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "operation", __theObject.Operation);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "parameters", __theObject.Parameters);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "replayLog", __theObject.ReplayLog);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "exception", __theObject.Exception);
            CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "completed", __theObject.Completed);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "requestId", __theObject.RequestId);
            _cmd.ExecuteNonQuery();
            _cmd.Dispose();
        }
    }

    /**
     * Create a new instance in database. This method should only be invoked
     * on a transient instance.
     */
    public void Create() {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        try {
            // The key is assigned before the insert, so the stored row and this object share the
            // same RequestId.
            if (__requestId == 0) { // unallocated
                __requestId = KeyGenerator.GenerateId();
            }
            CreateBySQL(_conn, "insert cyvanix_1_5_0_0_operationreplay (\"a\",\"c\",\"d\","
                 + "\"e\",\"f\",\"g\",\"h\",\"i\","
                 + "\"j\",\"b\") values (?,?,?,?,?,?,?,?,?,?)", this);
            _isNew = false;
            _isDeleted = false;
            _isDirty = false;
        } catch (PersistenceException) {
            throw;
        } catch (DataException ex) {
            throw new PersistenceException(21012, ex.ToString(), ex);
        } finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /**
     * Delete an existing persistent instance in database.
     */
    public void Delete() {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        try {
            // Deletes by the current RequestId; the affected row count is not checked, so deleting
            // a missing row raises no error. IsDeleted becomes true, and IsDirty keeps its value.
            using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_operationreplay where \"b\"=?")) {
                CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "requestId", this.RequestId);
                _cmd.ExecuteNonQuery();
                _cmd.Dispose();
            }
            _isNew = false;
            _isDeleted = true;
        } catch (DataException ex) {
            throw new PersistenceException(21012, ex.ToString(), ex);
        } finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    /**
     * Update an existing instance in database. This method should only be invoked
     * on a persistent instance.
     */
    public void Update() {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
        try {
            // The set list order matches the parameter binding below, and the final parameter
            // fills the where clause with RequestId.
            using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_operationreplay set "
                 + "\"a\"=?,\"c\"=?,\"d\"=?," +
                "\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?," +
                "\"j\"=? where \"b\"=?")) {
                CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "remoteId", this.RemoteId);
                CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "component", this.Component);
                CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "entityKey", this.EntityKey);
                CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "attributes", this.Attributes);
                CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "operation", this.Operation);
                CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "parameters", this.Parameters);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "replayLog", this.ReplayLog);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "exception", this.Exception);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "completed", this.Completed);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "requestId", this.RequestId);
                _cmd.ExecuteNonQuery();
                _cmd.Dispose();
            }
            // After a successful update the object counts as clean and persistent, so a following
            // Save does nothing until a setter changes a value.
            _isNew = false;
            _isDirty = false;
            _isDeleted = false;
        } catch (DataException ex) {
            throw new PersistenceException(21012, ex.ToString(), ex);
        } finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static void Finish(String[] welranoNames) {
        // Loads up to 1000000 ready rows in one query, all before any of them is processed.
        GenericList<OperationReplay> replays = FindReadyToFinish();
        // Records the number of rows loaded, set before any deletion, including rows later handed
        // to handlers or left untouched.
        CYVANIXDB.DeletedReplayRowCount = replays.Count;
        Hashtable comps = new Hashtable();
        // Each name becomes a component key by upper-casing its first letter and wrapping it, so a
        // name such as "welraNo_ORDER" becomes "CYVANIX.WELRANO_ORDER_rs"; only records whose component
        // matches one of these keys go to a handler.
        for (int i = 0; i < welranoNames.Length; i++) {
            // Hashtable.Add throws on a duplicate key, so welranoNames must not contain two names that
            // map to the same key.
            comps.Add("CYVANIX." + StringUtil.GetUpperFirst(welranoNames[i]) + "_rs", "");
        }
        // Records whose component is neither CYVANIXDB nor a key in comps are skipped and not
        // deleted here.
        foreach (OperationReplay replay in replays) {
            String component = replay.Component;
            // Records owned by the database component itself are deleted directly whether or not
            // it appears in welranoNames; Component must not be null here or Equals throws.
            if (component.Equals("CYVANIXDB")) {
                replay.Delete();
            } else if (comps.ContainsKey(component)) {
                // Each branch compares the full string and all names differ, so at most one
                // handler runs per record, and each gets a new handler instance; a key in comps
                // that matches no branch leaves the record as it is.
                if (component.Equals("CYVANIX.WELRANO_ORDEROtherOperation_rs")) {
                    WELRANO_ORDEROtherOperation_rs om = new WELRANO_ORDEROtherOperation_rs();
                    om.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_CUSTOMEROtherOperation_rs")) {
                    WELRANO_CUSTOMEROtherOperation_rs cm = new WELRANO_CUSTOMEROtherOperation_rs();
                    cm.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation_rs")) {
                    WELRANO_CUSTOMER_CONTACTOtherOperation_rs ocm = new WELRANO_CUSTOMER_CONTACTOtherOperation_rs();
                    ocm.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_OPERATIONOtherOperation_rs")) {
                    WELRANO_OPERATIONOtherOperation_rs oom = new WELRANO_OPERATIONOtherOperation_rs();
                    oom.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_HIERARCHY_rs")) {
                    WELRANO_HIERARCHY_rs m = new WELRANO_HIERARCHY_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_INCIDENT_rs")) {
                    WELRANO_INCIDENT_rs m = new WELRANO_INCIDENT_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_ORDER_rs")) {
                    WELRANO_ORDER_rs m = new WELRANO_ORDER_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_PARTNER_rs")) {
                    WELRANO_PARTNER_rs m = new WELRANO_PARTNER_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_AUTHORIZATION_rs")) {
                    WELRANO_AUTHORIZATION_rs m = new WELRANO_AUTHORIZATION_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_CUSTOMER_rs")) {
                    WELRANO_CUSTOMER_rs m = new WELRANO_CUSTOMER_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_CUSTOMER_CONTACT_rs")) {
                    WELRANO_CUSTOMER_CONTACT_rs m = new WELRANO_CUSTOMER_CONTACT_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_INCIDENT_SUBTYPE_rs")) {
                    WELRANO_INCIDENT_SUBTYPE_rs m = new WELRANO_INCIDENT_SUBTYPE_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION_rs")) {
                    WELRANO_INCIDENT_TEXT_DESCRIPTION_rs m = new WELRANO_INCIDENT_TEXT_DESCRIPTION_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCT_rs")) {
                    WELRANO_INCIDENT_TEXT_PRODUCT_rs m = new WELRANO_INCIDENT_TEXT_PRODUCT_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_INCIDENT_TYPE_rs")) {
                    WELRANO_INCIDENT_TYPE_rs m = new WELRANO_INCIDENT_TYPE_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_ORDER_ITEM_rs")) {
                    WELRANO_ORDER_ITEM_rs m = new WELRANO_ORDER_ITEM_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_ORDER_OBS_rs")) {
                    WELRANO_ORDER_OBS_rs m = new WELRANO_ORDER_OBS_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_PARTNER_SUGGESTION_rs")) {
                    WELRANO_PARTNER_SUGGESTION_rs m = new WELRANO_PARTNER_SUGGESTION_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST_rs")) {
                    WELRANO_PERFORMANCE_ITEM_TEST_rs m = new WELRANO_PERFORMANCE_ITEM_TEST_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_PERFORMANCE_TEST_rs")) {
                    WELRANO_PERFORMANCE_TEST_rs m = new WELRANO_PERFORMANCE_TEST_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.WELRANO_RETURNS_rs")) {
                    WELRANO_RETURNS_rs m = new WELRANO_RETURNS_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.LogRecordImpl_rs")) {
                    LogRecordImpl_rs m = new LogRecordImpl_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
                if (component.Equals("CYVANIX.PackageProperties_rs")) {
                    PackageProperties_rs m = new PackageProperties_rs();
                    m.Finish_rbsReplayInternal(replay);
                }
            }
        }
    }

    public static ISynchronizationGroup GetSynchronizationGroup() {
        // Always returns the group named "system".
        return CYVANIXDB.GetSynchronizationGroup("system");
    }

    public void SaveParameter(JsonObject parameters) {
        // Selects the column that Bind reads into Parameters, for the row whose key is this
        // object's current __requestId; the key is not assigned here, so an unsaved object uses 0.
        String sqlSelect = "select g from cyvanix_1_5_0_0_operationreplay where b=?";
        GenericList<String> names = new GenericList<String>();
        GenericList<Object> values = new GenericList<Object>();
        GenericList<String> types = new GenericList<String>();
        names.Add("requestId");
        types.Add("long");
        values.Add(__requestId);
        BigStringWriter writer = new BigStringWriter(new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, sqlSelect, types, values, names, false));
        // The JSON text is written through the writer into that column rather than through the
        // Parameters setter, so IsDirty and the Parameters field are not changed.
        parameters.ToWriter(writer);
        writer.Close();
    }

    public static GenericList<OperationReplay> FindReadyToFinish(int skip, int take) {
        // START AT counts from 1, so a zero-based skip is shifted: skip 0 and take 1000000 give
        // "select top 1000000 start at 1".
        skip = skip + 1;
        GenericList<OperationReplay> _returnValue = new GenericList<OperationReplay>();
        IDataReader _rs = null;
        int _rscount = 0;
        ConnectionWrapper _conn = null;
        try {
            _conn = CYVANIXDB.AcquireDBReadConnection();
            String _other;
            // Keeps only rows whose column read into Completed is 1, ordered by the key column so
            // that pages taken with different skip values do not overlap.
            _other = " r.\"a\",r.\"c\",r.\"d\"," +
                "r.\"e\",r.\"f\",r.\"g\",r.\"h\",r.\"i\"," +
                "r.\"j\",r.\"b\" from \"cyvanix_1_5_0_0_operationreplay\" r where r.\"j\" = 1" + " order by r.\"b\"";
            _other = "select top " + take.ToString() + " start at " + skip.ToString() + " " + _other;
            using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, _other)) {
                using (_rs = cmd.ExecuteReader()) {
                    ConnectionProfile cp = _conn.GetConnectionProfile();
                    while (ReaderUtil.Read(cp, _rs)) {
                        OperationReplay tmp = new OperationReplay();
                        tmp.Bind(cp, _rs);
                        _rscount++;
                        _returnValue.Add(tmp);
                    }
                    if (_rs != null) ReaderUtil.Close(cp, _rs, _rscount);
                    if (cmd != null) cmd.Dispose();
                }
            }
            _other = null;
            return _returnValue;
        } catch (DataException ex) {
            throw new PersistenceException(21012, ex.ToString(), ex);
        } finally {
            // The connection is acquired inside try, so it is released only if it was obtained.
            if (_conn != null) CYVANIXDB.ReleaseDBConnection();
        }
    }

    public static GenericList<OperationReplay> FindReadyToFinish() {
        // Starts at the first row and allows up to 1000000 rows.
        return FindReadyToFinish(0, 1000000);
    }

    public void SaveErrorInfo() {
    }

    public GenericList<ILogRecord> GetLogRecords() {
        // Log records are matched by the entity name and KeyToString, which gives "0" for an
        // object that has no key yet.
        return LogRecordImpl.FindByEntity("OperationReplay", this.KeyToString());
    }

    public static OperationReplay __fromJSON(Object _json) {
        return FromJSON(_json);
    }

    internal static OperationReplay FromJSON(Object _json) {
        // A null input gives null rather than an empty object; any other non-JsonObject argument
        // fails with InvalidCastException at the cast below.
        if (_json == null) {
            return null;
        }
        OperationReplay _object = new OperationReplay();
        _object._fromJSON((JsonObject) _json);
        return _object;
    }

    internal void _fromJSON(JsonObject _json) {
        __remoteId = _json.GetString("remoteId");
        __component = _json.GetString("component");
        __entityKey = _json.GetString("entityKey");
        __attributes = _json.GetString("attributes");
        __operation = _json.GetString("operation");
        __parameters = _json.GetString("parameters");
        __replayLog = _json.GetNullableString("replayLog");
        __exception = _json.GetNullableString("exception");
        __completed = _json.GetBoolean("completed");
        __requestId = _json.GetLong("requestId");
        // Only one flag can be set: 'C' gives new, 'U' dirty, 'D' deleted, and 'N' or any other
        // letter clears all three, so an object that was new and dirty when written as 'C' comes
        // back new but not dirty.
        char op = _json.GetChar("_op");
        _isNew = (op == 'C');
        _isDirty = (op == 'U');
        _isDeleted = (op == 'D');
    }

    public static JsonObject __toJSON(OperationReplay _object) {
        return ToJSON(_object);
    }

    public static JsonObject __toJSON(OperationReplay _object, bool _includeBigAttribute) {
        if (_includeBigAttribute) {
            return ToJSON(_object);
        } else {
            return ToJSONWithoutBigAttribute(_object);
        }
    }

    internal static JsonObject ToJSONWithoutUserAttributes(OperationReplay _object) {
        return ToJSON(_object, false, false, false);
    }

    internal static JsonObject ToJSONWithoutBigAttribute(OperationReplay _object) {
        return ToJSON(_object, false, false, true);
    }

    internal static JsonObject ToJSON(OperationReplay _object) {
        return ToJSON(_object, false, true, true);
    }

    internal static JsonObject ToJSON(OperationReplay _object, bool __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }

    internal static JsonObject ToJSON(OperationReplay _object, bool __buildGraph, bool _includeBigAttribute) {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static JsonObject ToJSON(OperationReplay _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        // Null gives null, so list conversion keeps null entries in place.
        if (_object == null) {
            return null;
        }
        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    internal JsonObject _toJSON() {
        return _toJSON(false, true, true);
    }

    internal JsonObject _toJSON(bool __buildGraph) {
        return _toJSON(__buildGraph, true, true);
    }

    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
        JsonObject _json = new JsonObject();
        // The state is written as one letter with precedence new, then deleted, then dirty, so a
        // new object that is also dirty is sent as C; N means none of these apply.
        char op = 'N';
        if (this.IsNew) {
            op = 'C';
        } else if (this.IsDeleted) {
            op = 'D';
        } else if (this.IsDirty) {
            op = 'U';
        }
        // The "_op" letter is what _fromJSON reads to restore the flags, and a missing or
        // different letter there leaves every flag false.
        _json.Put("_op", op);
        _json.Put("remoteId", this.RemoteId);
        _json.Put("component", this.Component);
        _json.Put("entityKey", this.EntityKey);
        _json.Put("attributes", this.Attributes);
        _json.Put("operation", this.Operation);
        _json.Put("parameters", this.Parameters);
        _json.Put("replayLog", this.ReplayLog);
        _json.Put("exception", this.Exception);
        _json.Put("completed", this.Completed);
        _json.Put("requestId", this.RequestId);
        return _json;
    }

    public static GenericList<OperationReplay> __fromJSONList(Object __array) {
        return FromJSONList(__array);
    }

    public static JsonArray __toJSONList(GenericList<OperationReplay> __array) {
        return ToJSONList(__array);
    }

    internal static GenericList<OperationReplay> FromJSONList(Object __array) {
        // The argument must be a JsonArray or null; null gives a null list instead of an empty
        // one.
        JsonArray _array = (JsonArray) __array;
        GenericList<OperationReplay> _null = null;
        if (_array == null) {
            return _null;
        }
        GenericList<OperationReplay> _list = new GenericList<OperationReplay>(_array.Count);
        // A null element becomes a null entry through FromJSON, while an element that is not a
        // JsonObject throws InvalidCastException.
        foreach (Object _object in _array) {
            _list.Add(FromJSON((JsonObject) _object));
        }
        return _list;
    }

    internal static JsonArray ToJSONList(GenericList<OperationReplay> _list) {
        return ToJSONList(_list, false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<OperationReplay> _list) {
        return ToJSONList(_list, false, false);
    }

    internal static JsonArray ToJSONList(GenericList<OperationReplay> _list, bool __buildGraph) {
        return ToJSONList(_list, __buildGraph, true);
    }

    internal static JsonArray ToJSONList(GenericList<OperationReplay> _list, bool __buildGraph, bool __includeBig) {
        JsonArray _null = null;
        // A null list gives a null array instead of an empty one.
        if (_list == null) {
            return _null;
        }
        JsonArray _array = new JsonArray(_list.Count);
        foreach (OperationReplay _object in _list) {
            // A null entry in the list is written as a null element, since ToJSON returns null for
            // it.
            _array.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
        return _array;
    }
}
}
