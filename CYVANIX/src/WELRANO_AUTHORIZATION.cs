/*
 * Stores one kind of record in a local database table and tracks local changes to it. Each record
 * can have a downloaded row and a second row flagged pending that holds the local create, update
 * or delete. A companion table with the _os suffix keeps the values the record had before the
 * change. The public Create, Update and Delete methods set a pending-change code and a fresh
 * replay counter, then write the pending row inside a local transaction through the internal
 * Create(bool) or Update(bool). SubmitPending and CancelPending later replay or drop that row, and
 * the remaining methods run queries, manage pull subscriptions and convert to and from JSON.
 */
using System;
using System.Data;
using System.Collections.Generic;
using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Mobile.Util.APITrace;
    
namespace CYVANIX
{ 
    /// <summary>mobile business object WELRANO_AUTHORIZATION.</summary>
    public class WELRANO_AUTHORIZATION : AbstractEntity, IMobileBusinessObject, IBusinessObject, Sybase.Reflection.IClassWithMetaData
    {
        
        /// <summary>
        /// One metadata instance shared by every object of this class. GetClassMetaData and
        /// GetMetaData both return it, GetMetaClass wraps it, and GetSize and FindWithQuery attach
        /// it to a query so the query knows which entity it targets.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_AUTHORIZATIONMetaData META_DATA = new CYVANIX.intrnl.WELRANO_AUTHORIZATIONMetaData();
        /// <summary>
        /// Instance access to the same static metadata, so code that holds only an object can reach
        /// the class description.
        /// </summary>
        public global::Sybase.Reflection.ClassMetaData GetClassMetaData(){
            return META_DATA;
        }
    
        /// <summary>
        /// Static form of the metadata accessor, for callers that have no object of this class.
        /// </summary>
        public static global::Sybase.Reflection.EntityMetaData GetMetaData()
        {
            return META_DATA;
        }
    
        /// <summary>
        /// Builds the entity class descriptor from the shared metadata together with
        /// CYVANIXDB_RM.Instance, so there is no per-object state in the result.
        /// </summary>
        public static EntityClass GetMetaClass()
        {
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        /// <summary>attribute AUTHORIZATION_ID</summary>
        private string __AUTHORIZATION_ID;
        /// <summary>
        /// All seven attribute properties use the same pattern: a private backing field, plus a
        /// setter that raises the dirty flag when the value changes.
        /// </summary>
        public string AUTHORIZATION_ID
        {
            get { return __AUTHORIZATION_ID; }
            set 
            {
                // String != compares content, so assigning an equal string does not set _isDirty.
                // If nothing else changed, Save then skips Update. The flag is never cleared here;
                // only Bind, Refresh, Create(bool) and Update(bool) reset it.
                if (__AUTHORIZATION_ID != value)
                {
                    _isDirty = true;
                }
                __AUTHORIZATION_ID = value;
            }
        }
        
        /// <summary>attribute AUTH_PROFILE_CODE</summary>
        private string __AUTH_PROFILE_CODE;
        public string AUTH_PROFILE_CODE
        {
            get { return __AUTH_PROFILE_CODE; }
            set 
            {
                if (__AUTH_PROFILE_CODE != value)
                {
                    _isDirty = true;
                }
                __AUTH_PROFILE_CODE = value;
            }
        }
        
        /// <summary>attribute PARTNER</summary>
        private string __PARTNER;
        public string PARTNER
        {
            get { return __PARTNER; }
            set 
            {
                if (__PARTNER != value)
                {
                    _isDirty = true;
                }
                __PARTNER = value;
            }
        }
        
        /// <summary>attribute AUTH_OBJECT_CODE</summary>
        private string __AUTH_OBJECT_CODE;
        public string AUTH_OBJECT_CODE
        {
            get { return __AUTH_OBJECT_CODE; }
            set 
            {
                if (__AUTH_OBJECT_CODE != value)
                {
                    _isDirty = true;
                }
                __AUTH_OBJECT_CODE = value;
            }
        }
        
        /// <summary>attribute AUTH_ACTION_CODE</summary>
        private string __AUTH_ACTION_CODE;
        public string AUTH_ACTION_CODE
        {
            get { return __AUTH_ACTION_CODE; }
            set 
            {
                if (__AUTH_ACTION_CODE != value)
                {
                    _isDirty = true;
                }
                __AUTH_ACTION_CODE = value;
            }
        }
        
        /// <summary>attribute SALES_ORGANIZATION_ID</summary>
        private string __SALES_ORGANIZATION_ID;
        public string SALES_ORGANIZATION_ID
        {
            get { return __SALES_ORGANIZATION_ID; }
            set 
            {
                if (__SALES_ORGANIZATION_ID != value)
                {
                    _isDirty = true;
                }
                __SALES_ORGANIZATION_ID = value;
            }
        }
        
        /// <summary>attribute MOBILE_ID</summary>
        private string __MOBILE_ID;
        public string MOBILE_ID
        {
            get { return __MOBILE_ID; }
            set 
            {
                if (__MOBILE_ID != value)
                {
                    _isDirty = true;
                }
                __MOBILE_ID = value;
            }
        }
        
    
    
        /// <summary>
        /// Description: operation header (name and parameters) of the last CVP call
        /// </summary>
        private BigString __cvpOperation;
        /// <summary>
        /// Lazily built handle to the large header column of this object's row. It is cached in
        /// __cvpOperation until CopyFlags replaces it or Create(true) clears it after writing a
        /// pending row.
        /// </summary>
        public BigString CvpOperation {
            get {
                if (__cvpOperation == null) {
                    GenericList<string> colNames = new GenericList<string>();
                    GenericList<object> colValues = new GenericList<object>();
                    GenericList<string> colTypes = new GenericList<string>();
                    colNames.Add("surrogateKey");
                    colTypes.Add("long");
                    // The key value is copied into the parameter list when the handle is built. An
                    // existing handle keeps reading the key it was built with, even if the field
                    // changes later.
                    colValues.Add(SurrogateKey);
                    // The filter keeps the pending row, and also any row with no entry in the _os
                    // table. Rows are ordered by the pending flag. If a record has a downloaded
                    // row, a pending row and an _os entry, only the pending row passes. A record
                    // with only a downloaded row passes with that row alone.
                    string sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_authorization c where c.\"h\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"h\" from \"cyvanix_1_5_0_0_welrano_authorization_os\" c_os where c_os.\"h\" = c.\"h\"))) order by c.\"pending\"";
                    // The handle gets the lock manager and this object as owner, so reads and
                    // writes go through the same locking as the rest of the database layer.
                    __cvpOperation = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, colTypes, colValues, colNames, true);
                }
                return __cvpOperation;
            }
        }
    
    
        /// <summary>
        /// Description: LOB part of the CVP parameters of an CVP
        /// </summary>
        private BigString __cvpOperationLobs;
        /// <summary>
        /// Same lazy pattern as CvpOperation, but for the large column that holds the LOB part of
        /// the operation parameters. It uses the same row filter and key capture.
        /// </summary>
        public BigString CvpOperationLobs {
            get {
                if (__cvpOperationLobs == null) {
                    GenericList<string> colNames = new GenericList<string>();
                    GenericList<object> colValues = new GenericList<object>();
                    GenericList<string> colTypes = new GenericList<string>();
                    colNames.Add("surrogateKey");
                    colTypes.Add("long");
                    colValues.Add(SurrogateKey);
                    // Identical row selection to the header query. Only the selected column and
                    // its length differ, so both handles always refer to the same row of a record.
                    string sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_authorization c where c.\"h\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"h\" from \"cyvanix_1_5_0_0_welrano_authorization_os\" c_os where c_os.\"h\" = c.\"h\"))) order by c.\"pending\"";
                    __cvpOperationLobs = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, colTypes, colValues, colNames, true);
                }
                return __cvpOperationLobs;
            }
        }
    
        
        /// <summary>
        /// Description: Globally unique identifier.
        /// </summary>
        private long __surrogateKey;
        /// <summary>
        /// Key shared by the main table, the _os table, the big-string handles and the log records.
        /// A value of zero means no key yet: _pk, Create(bool) and Internal_Create replace zero
        /// with a generated id.
        /// </summary>
        public long SurrogateKey
        {
            get { return __surrogateKey; }
            set 
            {
                // Changing the key marks the object dirty. A later Update(bool) then matches rows
                // by the new key, because the key is used only in the where clause.
                if (__surrogateKey != value)
                {
                    _isDirty = true;
                }
                __surrogateKey = value;
            }
        }
        
    
        /// <summary>
        /// Length of the operation header
        /// </summary>
        private long __cvpOperationLength;
        /// <summary>
        /// Read-only here. Bind, CopyFlags and _fromJSON set it, and Create(bool) writes it to the
        /// length column through CreateBySQL.
        /// </summary>
        public long CvpOperationLength {
            get { return __cvpOperationLength; }
        }
    
    
        /// <summary>
        /// Length of the lob parameter part
        /// </summary>
        private long __cvpOperationLobsLength;
        /// <summary>
        /// Read-only like CvpOperationLength. It is filled from the lobs length column or from
        /// JSON, and copied between objects by CopyFlags.
        /// </summary>
        public long CvpOperationLobsLength {
            get { return __cvpOperationLobsLength; }
        }
    
        /// <summary>
        /// Snapshot of the values before the pending change. It is null for objects that are not
        /// pending, and it is read lazily through OriginalState or GetOriginalState.
        /// </summary>
        protected internal CYVANIX.WELRANO_AUTHORIZATION __originalState;
        /// <summary>
        /// When false, the next read of OriginalState or GetOriginalState loads the snapshot again:
        /// from the _os table if the object is pending, otherwise it becomes null.
        /// </summary>
        private bool __originalStateValid = false;
        /// <summary>
        /// Set only by _find when reading from the _os table. Refresh does nothing for such
        /// objects, so a snapshot is never overwritten with the main-table row.
        /// </summary>
        private bool __isOsEntity = false;

        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public WELRANO_AUTHORIZATION()
        {
            // _init has an empty body, so construction sets no field beyond its default here. The
            // key stays zero until something generates it.
            _init();
        }
    
        /// <summary>
        /// Initialize the object's data.
        /// </summary> 
        protected void _init()
        {
        }
        
        public bool IsDeleted {
            // Deleted either by the local flag, or because the object is pending with change code
            // 'D'. For example, a pending object loaded from a row whose code is 'D' reads as
            // deleted even though _isDeleted is false.
            get { return _isDeleted || (__pending && base.GetPendingChange() == 'D'); }
        }
        
        // Pk methods
        public long? _pk()
        {
            // Reading the key has a side effect: a zero key is replaced with a generated id. For
            // example, the first _pk call on a fresh object stores a new id, and later calls
            // return that same id. Equals, GetHashCode, the trace calls and DownloadState
            // therefore all assign a key.
            if(__surrogateKey == 0) {
                __surrogateKey = KeyGenerator.GenerateId();
            }
            return __surrogateKey;
        }
    
        public string KeyToString()
        {
            // Uses the field directly and not _pk, so an object whose key was never generated
            // yields "0" instead of getting a new id.
            return Convert.ToString(__surrogateKey);
        }
        
    
        /// <summary>
        /// Two objects are equal when their keys match; attribute values are ignored. Since _pk
        /// generates ids, two fresh objects each get their own id and compare unequal.
        /// </summary>
        public override bool Equals(object that)
        {
            WELRANO_AUTHORIZATION other = that as WELRANO_AUTHORIZATION;
            if (other == null)
            {
                return false;
            }
            // Both sides may receive a generated key here. Comparing therefore changes the state
            // of objects whose key was zero.
            long? pk1 = _pk();
            long? pk2 = other._pk();
    
            if (pk1 == null || pk2 == null) {
                return false;
            }
            return pk1.Equals(pk2);
        }
    
        /// <summary>
        /// The hash comes from the key. Because _pk fixes the key on first use, the hash stays the
        /// same for the object's life, unless SurrogateKey is set to another value.
        /// </summary>
        public override int GetHashCode()
        {
            try {
                long? pk = _pk();
                return pk.GetHashCode();
            } catch (Exception) {
               // If generating the key throws, the hash falls back to the current field value,
               // which is zero for an object that has no key.
               return __surrogateKey.GetHashCode();
            }
        }
    
        /// Copies all from the specified entity. 
        public void CopyAll(WELRANO_AUTHORIZATION entity) 
        {
    
            // Copies only the seven attribute fields. The key, state flags, replay values and
            // big-string handles are copied by CopyFlags, so every caller that clones an object
            // calls both methods.
            __AUTHORIZATION_ID = entity.__AUTHORIZATION_ID;
            __AUTH_PROFILE_CODE = entity.__AUTH_PROFILE_CODE;
            __PARTNER = entity.__PARTNER;
            __AUTH_OBJECT_CODE = entity.__AUTH_OBJECT_CODE;
            __AUTH_ACTION_CODE = entity.__AUTH_ACTION_CODE;
            __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
            __MOBILE_ID = entity.__MOBILE_ID;
    
        }
        
        /// Copy dirty flags from the specified entity. 
        public void CopyFlags(WELRANO_AUTHORIZATION entity) 
        {
            // Copies the state flags, replay counters, lengths and key from the given object, so
            // both objects describe the same row state.
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            __pending = entity.__pending;
            __pendingChange = entity.__pendingChange;
            __replayPending = entity.__replayPending;
            __replayFailure = entity.__replayFailure;
            // The big-string handles are object references, so after this both objects share the
            // same handle instances and not copies of their content.
            __cvpOperation = entity.__cvpOperation;
            __cvpOperationLobs = entity.__cvpOperationLobs;
            __surrogateKey = entity.SurrogateKey;
            __replayCounter = entity.__replayCounter;
            __disableSubmit = entity.__disableSubmit;
            __cvpOperationLength = entity.__cvpOperationLength;
            __cvpOperationLobsLength = entity.__cvpOperationLobsLength;
        }
        
        /// <summary>
        /// Static, so one handler serves every instance of this class in the process.
        /// </summary>
        private static ICallbackHandler _callbackHandler;
        
        public static void RegisterCallbackHandler(ICallbackHandler handler) {
            _callbackHandler = handler;
        }
        
        public static ICallbackHandler GetCallbackHandler() {
            // A default handler is registered the first time one is requested without an earlier
            // registration. The getter therefore never returns null.
            if(_callbackHandler == null) {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }
    
        /// <summary>
        /// Update the current object.  If the current object is not pending,
        /// also update the original state in the Refresh process.
        /// </summary>
        public void Refresh()
        {
            // Only saved objects not read from the _os table are reloaded; for new or _os objects
            // nothing happens. Load throws ObjectNotFoundException when no row exists for the key,
            // which _cancelPending2 and SubmitPending catch.
            if (_isNew == false && __isOsEntity == false)
            {
                // Load goes through Find, so the pending row wins over the downloaded row when
                // both exist.
                WELRANO_AUTHORIZATION temp = WELRANO_AUTHORIZATION.Load(_pk());
                CopyAll(temp);
                CopyFlags(temp);
                // A non-pending object gets a fresh snapshot of itself as its original state. This
                // is the same rule Bind applies.
                if (base.IsPending == false)
                {
                    // this is the update original state
    
                    WELRANO_AUTHORIZATION o = new WELRANO_AUTHORIZATION();
                    o.CopyAll(this);
                    o.CopyFlags(this);
                    SetOriginalState(o);
                }
                else
                {
                    // SetOriginalState marks the snapshot valid, so the flag is cleared right
                    // after. The next OriginalState read then loads the _os row instead of
                    // returning null.
                    SetOriginalState(null);
                    __originalStateValid = false;
                }
                // The flags copied from the loaded object are overridden. A refreshed object is
                // always saved and clean, whatever it held before.
                _isNew = false;
                _isDirty = false;
            }
        }
    
        /// <summary>
        /// Find an entity by given id.
        /// </summary>
        private static WELRANO_AUTHORIZATION _find(long id, String sql, bool findOs, 
                bool findNonPending)
        {
            // Shared reader behind Find, Find_os and GetDownloadState. It gets a read connection,
            // binds the key to the single parameter, and releases the connection in finally even
            // when reading fails.
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            
            IDataReader reader = null;
            int rowCount = 0;
            try
            {
                WELRANO_AUTHORIZATION entity = null;
                using (IDbCommand command = CommandUtil.CreateCommand(conn, sql))
                {
    
                    // The given SQL is expected to have exactly one parameter, for the key. All
                    // three callers pass a select that matches on the key column.
                    CommandUtil.SetLong(conn.GetConnectionProfile(), command, "surrogateKey", id);
    
                    using (reader = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        // Rows come ordered by the pending flag, downloaded rows first. Without
                        // findNonPending the loop stops at the first pending row, or else keeps
                        // the last row read. For example, with rows pending 0 and 1 it returns the
                        // pending one; with only pending 0 it returns that row.
                        while (ReaderUtil.Read(profile, reader))
                        {
                            entity = new WELRANO_AUTHORIZATION();
                            
                            entity.Bind(profile, reader);
                            ++rowCount;
                            // Objects read from the _os table are marked as such and set to not
                            // pending. Refresh then leaves them alone, and the findNonPending
                            // check counts them as downloaded rows.
                            if (findOs)
                            {
                                entity.__isOsEntity = true;
                                entity.__pending = false;
                            }
                            // Download-state mode returns the first non-pending row and discards
                            // pending rows. A record that has only a pending row yields null.
                            if (findNonPending)
                            {
                                if (!entity.IsPending)
                                    break;
                                else
                                    entity = null;
                            }
                            else
                            {
                                if (entity.IsPending)
                                    break;
                            }
                        }
                        // The reader is closed through the library helper with the number of rows
                        // read before the using block disposes it.
                        if (reader != null)
                            ReaderUtil.Close(profile, reader, rowCount);
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                return entity;
            }
            catch (DataException ex)
            {
                // Database errors are wrapped into a PersistenceException that keeps the original
                // exception as its cause. Other exception types pass through unchanged.
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
            
        }
    
        /// <summary>
        /// Find WELRANO_AUTHORIZATION table entity by the given id.
        /// </summary>
        public static WELRANO_AUTHORIZATION Find(long id)
        {
            if(APITrace.IsEnabled) {
                APITrace.Log("Begin WELRANO_AUTHORIZATION CYVANIX.WELRANO_AUTHORIZATION -- find(long id) with parameters [" +  id + "]");
            }
            // Reads the main table without the _os filter used by FindAll, so the result follows
            // the pending-first rule of _find alone. It returns null when no row has this key.
            WELRANO_AUTHORIZATION entity = 
           _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"h\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_authorization where \"h\"=? order by \"pending\"", false, false);
            if(APITrace.IsEnabled) {
                APITrace.Log("End WELRANO_AUTHORIZATION CYVANIX.WELRANO_AUTHORIZATION -- find(long id) with parameters [" + 
                    id + "] with result [" + entity + "]");
            }
                    return entity;
        }
        
        /// <summary>
        /// Find the object in _os table by the given parameters.
        /// </summary>
        private static WELRANO_AUTHORIZATION Find_os(long id)
        {
            // Reads the snapshot stored in the _os table for a key. The result is flagged as an
            // _os object and not pending, and it is used as the original state of pending objects.
            return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"h\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_authorization_os where \"h\"=? order by \"pending\"", true, false);
        }
        
        /// <summary>
        /// Get the download state of an instance. Returns the 
        /// downloaded version of the given instance. The PENDING and
        /// PENDING_CHANGE columns of the returned instance are invalid.
        /// If there is no Download State for this instance null is returned.
        /// </summary>
        private static WELRANO_AUTHORIZATION GetDownloadState(long id)
        {
            // Same main-table query as Find, but in download-state mode: the first downloaded row
            // is returned, or null when only a locally created pending row exists.
            return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"h\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_authorization where \"h\"=? order by \"pending\"", false, true);            }
    
        /// <summary>
        /// Get the download state of an instance. Returns the
        /// downloaded version of the given instance. The PENDING and
        /// PENDING_CHANGE columns of the returned instance are invalid.
        /// If there is no Download State for this instance null is returned.
        /// </summary>
        private static WELRANO_AUTHORIZATION GetDownloadState(long? _id)
        {
            // _id.Value throws InvalidOperationException when the nullable key is null.
            return GetDownloadState(_id.Value); } 

        /// <summary>
        /// Get the download state of an instance. Returns the
        /// downloaded version of the given instance. The PENDING and
        /// PENDING_CHANGE columns of the returned instance are invalid.
        /// If there is no Download State for this instance null is returned.
        /// </summary>
        public WELRANO_AUTHORIZATION DownloadState {
            // Goes through _pk, so reading this property on an object without a key assigns one.
            // The lookup then finds no row and returns null.
            get { return GetDownloadState(this._pk());}
        }
    
        /// <summary>
        /// Copy datat from a database row to local variables.
        /// </summary>
        /// <param name="rs">ResultSet object.</param>
        protected override void Bind(ConnectionProfile profile, IDataReader rs)
        {
            // Each value is read by column name and by position. Positions 0 to 15 follow the
            // column order of every select list in this class, so a new column must be added at
            // the same position in all of them.
            __AUTHORIZATION_ID = ReaderUtil.GetString(profile, rs, "AUTHORIZATION_ID",0);
            __AUTH_PROFILE_CODE = ReaderUtil.GetString(profile, rs, "AUTH_PROFILE_CODE",1);
            __PARTNER = ReaderUtil.GetString(profile, rs, "PARTNER",2);
            __AUTH_OBJECT_CODE = ReaderUtil.GetString(profile, rs, "AUTH_OBJECT_CODE",3);
            __AUTH_ACTION_CODE = ReaderUtil.GetString(profile, rs, "AUTH_ACTION_CODE",4);
            __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID",5);
            __MOBILE_ID = ReaderUtil.GetString(profile, rs, "MOBILE_ID",6);
            __pending = ReaderUtil.GetBoolean(profile, rs, "pending",7);
            __pendingChange = ReaderUtil.GetChar(profile, rs, "pendingChange",8);
            __replayPending = ReaderUtil.GetLong(profile, rs, "replayPending",9);
            __replayFailure = ReaderUtil.GetLong(profile, rs, "replayFailure",10);
            __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey",11);
            __replayCounter = ReaderUtil.GetLong(profile, rs, "replayCounter",12);
            __disableSubmit = ReaderUtil.GetBoolean(profile, rs, "disableSubmit",13);
            __cvpOperationLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLength",14);
            __cvpOperationLobsLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength",15);
            // A bound object is always treated as saved and clean, whatever flags it had before.
            _isNew = false;
            _isDirty = false;
            
                // Same original-state rule as Refresh. A downloaded row becomes its own snapshot,
                // while a pending row defers to the _os table on the next read.
                if (IsPending == false)
                {
            WELRANO_AUTHORIZATION orig = new WELRANO_AUTHORIZATION();
                    orig.CopyAll(this);
                    orig.CopyFlags(this);
            SetOriginalState(orig);
                }
                else
                {
                    SetOriginalState(null);
                    __originalStateValid = false;
                }
            
        }
        
        /// <summary>
        /// Unlike Find, a missing row is an error. Refresh relies on this exception to detect a
        /// record that exists only as a removed pending row.
        /// </summary>
        public static WELRANO_AUTHORIZATION Load(long id)
        {
            WELRANO_AUTHORIZATION entity = Find(id);
            if(entity == null) {
                throw new ObjectNotFoundException(22400);
            }
            return entity;
        }
        
        /// <summary>
        /// The nullable overloads cast to long, which throws InvalidOperationException when the
        /// value is null.
        /// </summary>
        public static WELRANO_AUTHORIZATION Find(long? _id)
        { return Find((long)_id); }
        private static WELRANO_AUTHORIZATION Find_os(long? _id)
        { return Find_os((long)_id); }
        public static WELRANO_AUTHORIZATION Load(long? _id)
        { return Load((long)_id); }
        /// <summary>
        /// Saves a new object with Create and a changed one with Update. When neither flag is set,
        /// nothing is written.
        /// </summary>
        public void Save()
        {
            if (_isNew)
            {
                Create();
            }
            else if (_isDirty)
            {
                Update();
            }
        }
        
        /// <summary>
        /// Merge this instance into db. The changes are not saved to db 
        /// until save() is called.
        /// </summary>
        /// <returns>managed entity.</returns>
        public static WELRANO_AUTHORIZATION Merge(WELRANO_AUTHORIZATION entity)
        {
            // Looks up the stored object by the incoming key. _pk gives the incoming object a key
            // first if it had none, and that fresh key finds no row.
            WELRANO_AUTHORIZATION welranoInDb = Find(entity._pk());
            if (welranoInDb == null)
            {
                welranoInDb = new WELRANO_AUTHORIZATION();
            }
            // The stored object takes the incoming values and also its flags, including _isNew and
            // _isDirty. Save then acts on the incoming object's flags, not on whether a row was
            // found.
            welranoInDb.CopyAll(entity);
            welranoInDb.CopyFlags(entity);
            welranoInDb.Save();
            return welranoInDb;
        }
    
        /// <summary>
        /// Binds sixteen parameters in the same order as the column lists of both insert
        /// statements. It serves the main-table insert and the _os insert, where the bound object
        /// is the original-state snapshot.
        /// </summary>
        private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_AUTHORIZATION __theObject)
        {
            using (IDbCommand command = CommandUtil.CreateCommand(_conn, sql))
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), command, "AUTHORIZATION_ID", __theObject.AUTHORIZATION_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), command, "AUTH_PROFILE_CODE", __theObject.AUTH_PROFILE_CODE);
                CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER", __theObject.PARTNER);
                CommandUtil.SetString(_conn.GetConnectionProfile(), command, "AUTH_OBJECT_CODE", __theObject.AUTH_OBJECT_CODE);
                CommandUtil.SetString(_conn.GetConnectionProfile(), command, "AUTH_ACTION_CODE", __theObject.AUTH_ACTION_CODE);
                CommandUtil.SetString(_conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), command, "MOBILE_ID", __theObject.MOBILE_ID);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", __theObject.Pending);
                CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", __theObject.PendingChange);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayPending", __theObject.ReplayPending);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayFailure", __theObject.ReplayFailure);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", __theObject.SurrogateKey);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayCounter", __theObject.ReplayCounter);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "disableSubmit", __theObject.DisableSubmit);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "cvpOperationLength", __theObject.CvpOperationLength);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
                // Runs the insert. Errors from the database surface to the caller, which wraps
                // DataException.
                command.ExecuteNonQuery();
                command.Dispose();
            }
        }
        
        internal void Create(bool _pending)
        {
            // The pending flag is set before binding, because CreateBySQL reads it for the pending
            // column. Create(true) therefore always inserts a row flagged pending.
            __pending = _pending;
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                // A key is generated when none exists, so the inserted row and any later _os row
                // share one non-zero key.
                if (__surrogateKey == 0L) {
                    __surrogateKey = KeyGenerator.GenerateId();
                }
                CreateBySQL(conn, "insert cyvanix_1_5_0_0_welrano_authorization (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"h\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);
                string __selectSql = null;
                string __whereSql = null;
                // When neither IsNew nor IsCreated holds, the large header and LOB values are
                // copied from the downloaded row into the new pending row. This keeps operation
                // data already stored for the record.
                if (!IsNew && !IsCreated)
                {
                    __selectSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_authorization where pending=0 and \"h\" =? ";
                    __whereSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_authorization where pending=1 and \"h\" =? ";
                    // Source and target queries differ only in the pending filter: the pending-0
                    // row is copied into the pending-1 row of the same key.
                    CopyBigString(conn, __selectSql, __whereSql);
                    __selectSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_authorization where pending=0 and \"h\" =? ";
                    __whereSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_authorization where pending=1 and \"h\" =? ";
                    CopyBigString(conn, __selectSql, __whereSql);
                }
                
                // Once the row is written, the object counts as saved, not deleted and clean.
                _isNew = false;
                _isDeleted = false;
                _isDirty = false;
                // For pending inserts, the original-state snapshot is also written to the _os
                // table. The cached big-string handles are then dropped, so the next access builds
                // handles for the new row.
                if (_pending)
                {
                    // If no snapshot is cached, this loads one from the _os table, because the
                    // pending flag is already set. When none is found, no _os row is inserted.
                    WELRANO_AUTHORIZATION orig = GetOriginalState();
                    if (orig != null) {
                        CreateBySQL(conn, "insert cyvanix_1_5_0_0_welrano_authorization_os (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"h\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", orig);
                    }

                    // force schedule refresh of __cvpOperation
                    __cvpOperation = null;
                    
                    // force schedule refresh of __cvpOperationLobs
                    __cvpOperationLobs = null;
                    
                }
                
            }
            catch (PersistenceException) {
                // Persistence errors are rethrown unchanged so their codes reach the caller. Only
                // raw database errors are wrapped below.
                throw;
            }
            catch (DataException ex) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally {
                // The write connection acquired at the start is released on every path, including
                // failures inside CreateBySQL or CopyBigString.
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    
        /// <summary>
        /// Copy column contents from a column in one table to a column in another
        /// table indentified by same keys. This method works with BigString
        /// columns only.
        /// </summary>
        /// <param name="fromSql">SQL that identifies the from column</param>
        /// <param name="toSql">SQL that identifies the to column</param>
        protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql) {
            // Both big-string handles use the same key parameter taken from this object, so the
            // two queries must each select exactly one row of that key.
            GenericList<string> colNames = new GenericList<string>();
            GenericList<object> colValues = new GenericList<object>();
            GenericList<string> colTypes = new GenericList<string>();
            colNames.Add("surrogateKey");
            colTypes.Add("long");
            colValues.Add(SurrogateKey);
            
            // The handles are built without an owner entity, unlike the CvpOperation property,
            // because they exist only for this one copy.
            BigString fromStr = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, colTypes, colValues, colNames, true);
            BigString toStr = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, colTypes, colValues, colNames, true);
            fromStr.OpenForRead();
            // A null source clears the target instead of writing an empty value, so null and empty
            // stay distinct after the copy.
            if (fromStr.IsNull) {
                fromStr.Close();
                toStr.Value = null;
                return;
            }
            // The target is opened with the source length before any data is written.
            long len = fromStr.Length;
            toStr.OpenForWrite(len);
            string data;
            while (true) {
                // Reads at most 51200 characters per step until an empty or null read. For
                // example, 120000 characters are written in pieces of 51200, 51200 and 17600 if
                // each read returns the full amount requested.
                data = fromStr.Read(51200L);
                if (data == null || data.Length == 0) {
                    break;
                }
                toStr.Write(data);
            }
            fromStr.Close();
            toStr.Close();
        
        }
    
        /// <summary>
        /// Copy column contents from a column in one table to a column in another
        /// table indentified by same keys. This method works with BigBinary
        /// columns only.
        /// </summary>
        /// <param name="fromSql">SQL that identifies the from column</param>
        /// <param name="toSql">SQL that identifies the to column</param>
        protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql) {
            // Binary counterpart of CopyBigString. It uses the same key parameter, null handling
            // and copy loop, but with byte arrays.
            GenericList<string> colNames = new GenericList<string>();
            GenericList<object> colValues = new GenericList<object>();
            GenericList<string> colTypes = new GenericList<string>();
            colNames.Add("surrogateKey");
            colTypes.Add("long");
            colValues.Add(SurrogateKey);
            
            // The binary handles are built without the extra flag that the string handles receive.
            BigBinary fromBin = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, colTypes, colValues, colNames);
            BigBinary toBin = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, colTypes, colValues, colNames);
            fromBin.OpenForRead();
            if (fromBin.IsNull) {
                fromBin.Close();
                toBin.Value = null;
                return;
            }
            long len = fromBin.Length;
            toBin.OpenForWrite(len);
            byte[] data;
            while (true) {
                data = fromBin.Read(51200L);
                if (data == null || data.Length == 0) {
                    break;
                }
                toBin.Write(data);
            }
            fromBin.Close();
            toBin.Close();
        
        }
    
        internal void Delete(bool _pending)
        {
            // The pending flag is set first, because the delete statement binds it. Delete(true)
            // removes only the pending row and leaves the downloaded row in place.
            __pending = _pending;
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                // The delete matches both the pending flag and the key. For example, calling it
                // with false removes the downloaded row of the key and nothing else.
                using (IDbCommand command = CommandUtil.CreateCommand(conn, "delete cyvanix_1_5_0_0_welrano_authorization where \"pending\"=? and \"h\"=?"))
                {
            
                    CommandUtil.SetBoolean(conn.GetConnectionProfile(), command, "pending", Pending);
                    CommandUtil.SetLong(conn.GetConnectionProfile(), command, "surrogateKey", SurrogateKey);
                    command.ExecuteNonQuery();
                    command.Dispose();
                }
                // For a pending delete, the matching _os row is removed too, so no snapshot
                // remains without its pending row.
                if (_pending == true)
                {
            
                            // OriginalState may read the _os table here, if the snapshot is not
                            // yet loaded.
                            WELRANO_AUTHORIZATION origState = OriginalState;
                            if (origState != null) {
                    using (IDbCommand cmd2 = CommandUtil.CreateCommand(conn, "delete cyvanix_1_5_0_0_welrano_authorization_os where \"pending\"=? and \"h\"=?"))
                    {
                        // The _os row is matched with the snapshot's own pending flag and key, not
                        // with this object's values.
                        CommandUtil.SetBoolean(conn.GetConnectionProfile(), cmd2, "pending", origState.Pending);
                        CommandUtil.SetLong(conn.GetConnectionProfile(), cmd2, "surrogateKey", origState.SurrogateKey);
                        cmd2.ExecuteNonQuery();
                        cmd2.Dispose();
                    }
                            }
                        
                }
                // The object is marked deleted but not new. _cancelPending2 restores the deleted
                // flag afterwards where needed.
                _isNew = false;
                _isDeleted = true;
            }
            catch (DataException ex) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally {
            CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        /// <summary>
        /// Update this instance in db.
        /// For internal use only.
        /// </summary>
        public void __update(bool _pending)
        {
            Update(_pending);
        }
        
        internal void Update(bool _pending)
        {
            // The previous flag is kept so a row count of zero can be judged below.
            bool oldPending = __pending;
            __pending = _pending;
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                int ___rowCount = 1;
                // Only the attributes, pending-change code, replay values and disableSubmit flag
                // are written. The pending flag and key only select the row, and the length
                // columns are not touched.
                using (IDbCommand command = CommandUtil.CreateCommand(conn, "update cyvanix_1_5_0_0_welrano_authorization set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"h\"=?"))
                {
            
                    CommandUtil.SetString(conn.GetConnectionProfile(), command, "AUTHORIZATION_ID", AUTHORIZATION_ID);
                    CommandUtil.SetString(conn.GetConnectionProfile(), command, "AUTH_PROFILE_CODE", AUTH_PROFILE_CODE);
                    CommandUtil.SetString(conn.GetConnectionProfile(), command, "PARTNER", PARTNER);
                    CommandUtil.SetString(conn.GetConnectionProfile(), command, "AUTH_OBJECT_CODE", AUTH_OBJECT_CODE);
                    CommandUtil.SetString(conn.GetConnectionProfile(), command, "AUTH_ACTION_CODE", AUTH_ACTION_CODE);
                    CommandUtil.SetString(conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    CommandUtil.SetString(conn.GetConnectionProfile(), command, "MOBILE_ID", MOBILE_ID);
                    CommandUtil.SetChar(conn.GetConnectionProfile(), command, "pendingChange", PendingChange);
                    CommandUtil.SetLong(conn.GetConnectionProfile(), command, "replayPending", ReplayPending);
                    CommandUtil.SetLong(conn.GetConnectionProfile(), command, "replayFailure", ReplayFailure);
                    CommandUtil.SetLong(conn.GetConnectionProfile(), command, "replayCounter", ReplayCounter);
                    CommandUtil.SetBoolean(conn.GetConnectionProfile(), command, "disableSubmit", DisableSubmit);
                    CommandUtil.SetBoolean(conn.GetConnectionProfile(), command, "pending", Pending);
                    CommandUtil.SetLong(conn.GetConnectionProfile(), command, "surrogateKey", SurrogateKey);
                    ___rowCount = command.ExecuteNonQuery();
                    command.Dispose();
                }
                // Finding no row is an error only when the pending flag did not change. For
                // example, moving from false to true with no pending row yet ends without error,
                // while the same zero count with the flag unchanged throws.
                if(___rowCount == 0 && oldPending == _pending) {
                    throw new PersistenceException(21020, "Update affected no rows.");
                }
                _isNew = false;
                _isDirty = false;
                _isDeleted = false;
            }
            catch (DataException ex) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally {
            CYVANIXDB.ReleaseDBConnection();
            }
        }
    
        ///<summary>
        /// Lazy loading of original state.
        ///</summary>
        public WELRANO_AUTHORIZATION OriginalState
        {
            // When not yet valid, the snapshot is loaded: pending objects get the _os row for
            // their key and other objects get null. The result is then marked valid, so later
            // reads do not query again.
            get 
            {
                // Reading this also calls _pk, so it can assign a key to a pending object that has
                // none.
                if(!__originalStateValid)
                {
                    SetOriginalState(__pending ? Find_os(_pk()) : null);
                }
                return __originalState;
            }
        }
        
        ///<summary>
        /// Lazy loading of original state.
        ///</summary>
        public WELRANO_AUTHORIZATION GetOriginalState()
        {
            // Method form of OriginalState with the same lazy rule. Create(bool) uses it to find
            // the snapshot it writes into the _os table.
            if(!__originalStateValid)
            {
                SetOriginalState(__pending ? Find_os(_pk()) : null);
            }
            return __originalState;
        }

        ///<summary>
        /// Setting original state. For internal use only.
        ///</summary>
        public void SetOriginalState(WELRANO_AUTHORIZATION orig)
        {
            // Always marks the snapshot valid, even for null. Callers that want a reload on the
            // next read clear the flag again afterwards, as Refresh and Bind do.
            __originalStateValid = true;
            __originalState = orig;
        }
        
        /// <summary>
        /// Cancels the local change of a pending object: the pending row and its _os row are
        /// removed, and the downloaded row is reloaded. Objects that are not pending are left as
        /// they are.
        /// </summary>
        public void _cancelPending2(bool forceDeleteChildren)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try 
            {
                if (__pending == true)
                {
                    // The deleted state is captured before Delete(true), which always sets
                    // _isDeleted to true.
                    bool wasDeleted = IsDeleted;
                    Delete(true);
                    
                    // For a record that exists only as a local create, no row is left after the
                    // delete. Load then throws ObjectNotFoundException, and the object is simply
                    // marked not pending.
                    try
                    {
                        Refresh();
                    }
                    catch (ObjectNotFoundException) 
                    {
                        __pending = false;
                    }
                    
                    // When the cancelled change was a delete, the object is no longer deleted. The
                    // flag set by Delete(true) is cleared.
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

        /// <summary>
        /// Traces state before and after the cancel. The trace calls go through _pk and can assign
        /// a key.
        /// </summary>
        public void CancelPending()
        {
            if(APITrace.IsEnabled) {
                APITrace.Log("Begin WELRANO_AUTHORIZATION -- void cancelPending() [surrogateKey=" + _pk() + "]",
                        "Begin WELRANO_AUTHORIZATION -- void cancelPending() [surrogateKey=" + _pk() + "|" + "new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            } 
            _cancelPending2(true);
            if(APITrace.IsEnabled) {
                 APITrace.Log("End WELRANO_AUTHORIZATION -- void cancelPending() [surrogateKey=" + _pk() + "]",
                        "End WELRANO_AUTHORIZATION -- void cancelPending() [surrogateKey=" + _pk() + "|" + "new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            } 
        }

          
        /// <summary>
        /// Cancel all pending WELRANO_AUTHORIZATION instances. Undo all uncommited changes in your local
        /// database made for the instances of WELRANO_AUTHORIZATION. Call Refresh to
        /// get all downloaded instances of this type.
        /// </summary>
        public static void CancelPendingOperations()
        {
            // A write connection is acquired before the loop and released in finally, around every
            // CancelPending call.
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                // Pending objects here are rows whose pending-change code is not 'N'. Each one is
                // cancelled only if its own pending flag is set.
                GenericList<WELRANO_AUTHORIZATION> pendingList = WELRANO_AUTHORIZATION.GetPendingObjects();
                foreach(WELRANO_AUTHORIZATION obj in pendingList) {
                    obj.CancelPending();
                }
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
            
        /// <summary>
        /// Submit the pending operations of the instances of this type to consolidated database.
        /// </summary>
        /// <exception cref="ObjectNotSavedException">if an instance is new.</exception>
        public static void SubmitPendingOperations()
        {
            // Collects the pending objects through the database helper and submits them as one
            // list. The connection is released in finally.
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                ObjectList pendingReversed = new ObjectList();
                ObjectList pending = new ObjectList();
        
                CYVANIXDB.FillAndCheckPendingObjects(pending, WELRANO_AUTHORIZATION.GetPendingObjects());
            
                // The list is reversed before submission. For example, pending objects [A, B, C]
                // are submitted as [C, B, A].
                for (int i = pending.Count-1; i >= 0; i--)
                {
                    pendingReversed.Add(pending[i]);
                }
            
                DatabaseBase.SubmitPendingOperationsList(pendingReversed);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        /// <summary>
        /// Update an instance in the _os table.
        /// </summary>
        public void _update_os()
        {
            // Writes the current values into the _os row of this key, matching on a false pending
            // flag. SubmitPending calls it last, so the snapshot matches the replayed state.
            try 
            {
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
                using (IDbCommand command = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_authorization_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"h\"=?"))
                {
                    CommandUtil.SetString(_conn.GetConnectionProfile(), command, "AUTHORIZATION_ID", AUTHORIZATION_ID);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), command, "AUTH_PROFILE_CODE", AUTH_PROFILE_CODE);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER", PARTNER);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), command, "AUTH_OBJECT_CODE", AUTH_OBJECT_CODE);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), command, "AUTH_ACTION_CODE", AUTH_ACTION_CODE);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), command, "MOBILE_ID", MOBILE_ID);
                    CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", PendingChange);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayPending", ReplayPending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayFailure", ReplayFailure);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayCounter", ReplayCounter);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "disableSubmit", DisableSubmit);
                    // The pending flag is cleared only while the pending parameter is bound, then
                    // restored. The statement targets the _os row stored as not pending, while the
                    // object keeps its own flag.
                    bool oldPending = __pending;
                    __pending = false;
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", Pending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", SurrogateKey);
                    __pending = oldPending;
                    command.ExecuteNonQuery();
                    command.Dispose();
                }
                // The cached snapshot is now out of date, so the next OriginalState read reloads
                // it from the _os table.
                __originalStateValid = false;
            }
            catch (DataException ex) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        /// 
        /// Deletes this entity. Can only be called on a saved entity.
        /// The deletion is performed on the pending version of an 
        /// object (the current object).
        /// 
        /// <exception cref="ObjectNotSavedException">if this instance is new.</exception>
        ///
        public void Delete()
        {
            // Public delete with tracing around Internal_Delete. The trace calls use _pk and can
            // assign a key.
            if(APITrace.IsEnabled) {
                APITrace.Log("Begin WELRANO_AUTHORIZATION -- void Delete [surrogateKey=" + _pk() + "]",
                        "Begin WELRANO_AUTHORIZATION -- void Delete [surrogateKey=" + _pk() + "|" + "new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            } 
            Internal_Delete();
            if(APITrace.IsEnabled) {
                 APITrace.Log("End WELRANO_AUTHORIZATION -- void Delete [surrogateKey=" + _pk() + "]",
                        "End WELRANO_AUTHORIZATION -- void Delete [surrogateKey=" + _pk() + "|" + "new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            } 
        }
        
        /// 
        /// Deletes this entity.
        /// The deletion is committed in _pending tables.
        /// This method throws ObjectNotSavedException is the instance 
        /// is not stored in database. In that case, the object is marked as deleted
        /// 
        /// <exception cref="ObjectNotSavedException">if this instance is new.</exception>
        ///
        private void Internal_Delete()
        {
            // A new object is marked deleted and not new, then an ObjectNotSavedException is
            // thrown, so nothing reaches the database.
            if (IsNew) {
                _isNew = false;
                _isDeleted = true;
                throw new ObjectNotSavedException(22600);
            }
            else if (IsCreated && __replayCounter != __replayPending) {
                // A locally created record whose replay counter differs from its replay-pending
                // value is dropped by cancelling. For example, a counter of 42 with replay pending
                // 0 means the create was never replayed.
                CancelPending();
            }
            else {
                // Otherwise the delete is recorded as a pending change in a local transaction. The
                // commit flag drops to false only for a SystemException; any other exception
                // leaves it true.
                bool commit = true;
                LocalTransaction txn = null;
                try {
                    txn = CYVANIXDB.BeginTransaction();
                    bool oldPending = __pending;
                    
                    // Sets change code 'D', clears the replay failure and draws a fresh replay
                    // counter. The counter then differs from replay pending, so SubmitPending will
                    // replay the delete.
                    PendingChange = 'D';
                    SetReplayFailure(0);
                    SetReplayCounter(KeyGenerator.GenerateId());
                    
                    _isDeleted = true;
                    _isDirty = false;
                    // An object that already had a pending row updates it. Otherwise a pending row
                    // is inserted beside the downloaded one, together with its _os snapshot.
                    if (oldPending) {
                        Update(true);
                    } else {
                        Create(true);
                    }

                }
                catch (SystemException) {
                    commit = false;
                    throw;
                }
                finally{
                    // The transaction ends in finally, committing or rolling back by the commit
                    // flag, even when the write throws.
                    if (txn != null) {
                        txn.EndTransaction(commit);
                    }
                }
            }
        }  
        
        /// 
        /// Update an WELRANO instance which is already downloaded.
        /// Throws PersistenceException if the instance is deleted.
        /// 
        ///<exception cref="PersistenceException">#PERS_UPDATE_NEW_OBJECT if
        /// ReplicationPartition.hasUpdateNewObjectsExtendedOption() is true.
        /// </exception>
        /// <exception cref="PersistenceException">#PERS_CHANGE_DELETED if this instance is deleted.</exception>
        /// <exception cref="PersistenceException">#PERS_ERR_ON_SET_REPLAY_COUNTER if an
        /// error occurs in updating REPLAY_COUNTER.</exception>
        public void Update()
        {
            // Rejects new objects, then delegates. The finally block writes the end trace even
            // when Internal_Update throws.
            if(APITrace.IsEnabled) {
                APITrace.Log("Begin WELRANO_AUTHORIZATION -- void Update() [surrogateKey=" + _pk() + "]",
                        "Begin WELRANO_AUTHORIZATION -- void Update() [surrogateKey=" + _pk() + "|" + "new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            } try {
                        if (IsNew) {
                throw new PersistenceException(21020, "Attempt to update non-existent row.");
            }
            Internal_Update();
             } finally {
         if(APITrace.IsEnabled) {
                APITrace.Log("End WELRANO_AUTHORIZATION -- void Update() [surrogateKey=" + _pk() + "]",
                        "End WELRANO_AUTHORIZATION -- void Update() [surrogateKey=" + _pk() + "|" + "new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            } 
            }}
        
        /// 
        /// Update an WELRANO instance which is already downloaded.
        /// Throws PersistenceException if the instance is deleted.
        /// 
        ///<exception cref="PersistenceException">#PERS_UPDATE_NEW_OBJECT if
        /// ReplicationPartition.hasUpdateNewObjectsExtendedOption() is true.
        /// </exception>
        /// <exception cref="PersistenceException">#PERS_CHANGE_DELETED if this instance is deleted.</exception>
        /// <exception cref="PersistenceException">#PERS_ERR_ON_SET_REPLAY_COUNTER if an
        /// error occurs in updating REPLAY_COUNTER.</exception>
        private void Internal_Update()
        {
            // The pending flag before any writing decides whether the pending row is updated or
            // inserted.
            bool oldPending = __pending;
            
            // Changing a deleted object is refused, unless only its disableSubmit setting was
            // changed.
            if(IsDeleted == true && !_disableSubmitChanged) {
                throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
            }
            
            // The code becomes 'U' unless replay pending is zero and the code is already 'C' or
            // 'D'. For example, a never-replayed local create stays 'C', while the same record
            // after a submit, with non-zero replay pending, becomes 'U'.
            if (__replayPending != 0 || (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D')) {
                PendingChange = 'U';
            }
            SetReplayFailure(0);

            bool commit = true;
            LocalTransaction txn = null;
            try {
                txn = CYVANIXDB.BeginTransaction();
                // A new replay counter is drawn inside the transaction, so it differs from replay
                // pending and the change is picked up by the next SubmitPending.
                SetReplayCounter(KeyGenerator.GenerateId());
                // Same choice as in Internal_Delete: update the existing pending row, or insert a
                // new one plus its _os snapshot.
                if (oldPending) {
                    Update(true);
                } else {
                    Create(true);
                }
            }
            catch (SystemException) {
                commit = false;
                throw;
            }
            finally{
                if (txn != null) {
                    txn.EndTransaction(commit);
                }
            }
            
        }  
        
        /// 
        /// Create an WELRANO instance locally.
        /// 
        ///<exception cref="PersistenceException">#PERS_WELRANO_CREATE_OP_NOT_ALLOWED if
        /// this instance was not created locally using the new constructor.
        /// </exception>
        /// <exception cref="PersistenceException">#PERS_ERR_ON_SET_REPLAY_COUNTER if an
        /// error occurs in updating REPLAY_COUNTER.</exception>
        public void Create()
        {
            if(APITrace.IsEnabled) {
                APITrace.Log("Begin WELRANO_AUTHORIZATION -- void Create() [surrogateKey=" + _pk() + "]",
                        "Begin WELRANO_AUTHORIZATION -- void Create() [surrogateKey=" + _pk() + "|" + "new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            } 
            // Only objects still marked new may be created. Saved objects must go through Update.
            if (!_isNew) {
                throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
            }
            Internal_Create();
            if(APITrace.IsEnabled) {
                 APITrace.Log("End WELRANO_AUTHORIZATION -- void Create() [surrogateKey=" + _pk() + "]",
                        "End WELRANO_AUTHORIZATION -- void Create() [surrogateKey=" + _pk() + "|" + "new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            } 
        }
        
        private void Internal_Create()
        {
            bool commit = true;
            LocalTransaction txn = null;
            try {
                txn = CYVANIXDB.BeginTransaction();
                // A key is fixed before the snapshot is taken, so the snapshot and the new row
                // share the same key.
                if (__surrogateKey == 0L) {
                    __surrogateKey = KeyGenerator.GenerateId();
                }    
                // The snapshot is taken before the pending code and counters change, so it holds
                // the values the object had before the create. Create(true) then writes it to the
                // _os table.
                WELRANO_AUTHORIZATION o = new WELRANO_AUTHORIZATION();
                o.CopyAll(this);
                o.CopyFlags(this);
                SetOriginalState(o);
                // Code 'C' with replay pending 0 marks a local create that has not been replayed.
                // Internal_Update and Internal_Delete test for this state.
                PendingChange = 'C';
                SetReplayCounter(KeyGenerator.GenerateId());
                SetReplayFailure(0);
                ReplayPending=0;
                
                // Create() only calls this on new objects, so the insert path runs from there. The
                // update branch covers objects no longer flagged new.
                if (_isNew) {
                    Create(true);
                } else {
                    Update(true);
                }
            }
            catch (SystemException) {
                commit = false;
                throw;
            }
            finally{
                if (txn != null) {
                    txn.EndTransaction(commit);
                }
            }
            
        }  
        
        /// 
        /// Submit the pending creation/update/deletion of an WELRANO instance.
        ///
        /// <exception cref="PersistenceException">#PERS_ERR_ON_SET_REPLAY_COUNTER if an
        /// error occurs in updating REPLAY_COUNTER.</exception>
        /// 
        public void SubmitPending()
        {
            if(APITrace.IsEnabled) {
                APITrace.Log("Begin WELRANO_AUTHORIZATION -- void submitPending() [surrogateKey=" + _pk() + "]",
                        "Begin WELRANO_AUTHORIZATION -- void submitPending() [surrogateKey=" + _pk() + "|" + "new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            } 
            // Objects with disableSubmit set are skipped without error and without the end trace.
            if (__disableSubmit == true) {
                return;
            }
            // Unsaved objects cannot be submitted; they throw before any transaction starts.
            if (this.IsNew) {
                throw new ObjectNotSavedException(22600);
            } 
            bool commit = true;
            LocalTransaction txn = null;
            try {
                txn = CYVANIXDB.BeginTransaction();
                try {
                    // Reloads the current row inside the transaction, so the replay works with
                    // stored values and not with unsaved edits.
                    Refresh();
                } catch (ObjectNotFoundException) {
                    // A deleted object with no row left is not replayed. The return still runs the
                    // finally block, which commits the transaction, and the end trace is not
                    // written.
                    if (_isDeleted) {
                        // do not do replay when the object is deleted
                        return; 
                    }
                    else {
                        throw;
                    }
                }
                if (IsPending) {
            
                    // Only changes made since the last submit are replayed. For example, a counter
                    // of 42 with replay pending 0 is replayed, and replay pending becomes 42, so a
                    // second submit without changes does nothing.
                    if ((ReplayCounter != ReplayPending)) {
                        ReplayFailure = 0;
                        // Clears the replay failure and hands this object to RbsReplayInternal of
                        // the generated replay helper.
                        new CYVANIX.intrnl.WELRANO_AUTHORIZATION_rs().RbsReplayInternal(this);
                SetReplayPending(__replayCounter);
                        // Stores the new replay-pending value in the pending row, then reloads the
                        // object from it.
                        Update(true);
                        Refresh();
                        // _cascadeUpdateReplayCounterPending has an empty body, so this call
                        // changes nothing.
                        _cascadeUpdateReplayCounterPending(true);
                        // Finally copies the submitted state into the _os row and invalidates the
                        // cached snapshot.
                        _update_os();
                    }
                }
            }
            catch (SystemException) {
                commit = false;
                throw;
            }
            finally{
                if (txn != null) {
                    txn.EndTransaction(commit);
                }
            }
            if(APITrace.IsEnabled) {
                APITrace.Log("End WELRANO_AUTHORIZATION -- void submitPending() [surrogateKey=" + _pk() + "]",
                        "End WELRANO_AUTHORIZATION -- void submitPending() [surrogateKey=" + _pk() + "|" + "new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            } 
        }
        /// 
        /// Apply the pending changes to WELRANO instance locally.
        /// For internal use only.
        /// <exception cref="PersistenceException">#PERS_ERR_ON_SET_REPLAY_COUNTER if an
        /// error occurs in updating REPLAY_COUNTER.</exception>
        /// 
        public void CreatePending()
        {
            // Same steps as Internal_Update without the deleted check. It sets the pending-change
            // code, draws a new counter, then updates or inserts the pending row in a transaction.
            bool oldPending = __pending;
            
            // Same rule as Internal_Update: an unreplayed local create or delete keeps its code,
            // and everything else becomes 'U'.
            if (__replayPending != 0 || (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D')) {
                PendingChange = 'U';
            }
            SetReplayFailure(0);

            bool commit = true;
            LocalTransaction txn = null;
            try {
                txn = CYVANIXDB.BeginTransaction();
                SetReplayCounter(KeyGenerator.GenerateId());
                if (oldPending) {
                    Update(true);
                } else {
                    Create(true);
                }
            }
            catch (SystemException) {
                commit = false;
                throw;
            }
            finally{
                if (txn != null) {
                    txn.EndTransaction(commit);
                }
            }
        }
    
        /// 
        /// Get the SynchronizationGroup suitable for synchronizing
        /// the WELRANO_AUTHORIZATION.
        /// <returns> 
        /// The SynchronizationGroup used to synchronize WELRANO_AUTHORIZATION instances.
        /// </returns>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            // Every object of this class synchronizes through the group named "SyncAuthorization",
            // the same name Subscribe_pull synchronizes.
            return CYVANIXDB.GetSynchronizationGroup("SyncAuthorization");
        }
        
    
        private void LoadOperationParameters()
        {
            // The header is expected to be a JSON object with keys cvp_name and cvp_params, the
            // layout that InvokeOperation writes. The casts throw InvalidCastException for any
            // other shape.
            if (!this.CvpOperation.IsNull)
            {
                // loade Operation
                JsonObject temp = (JsonObject)JsonReader.Parse(__cvpOperation.Value);
                // loade Operation parameter
                string operationName = (string)temp.Get("cvp_name");
                JsonObject operationParameter = (JsonObject)temp.Get("cvp_params");
            }
        }
        
        /// <summary>
        /// Writes a JSON object with the operation name under cvp_name and the parameters under
        /// cvp_params into the header big string. LastOperation and LoadOperationParameters read
        /// that layout back.
        /// </summary>
        protected void InvokeOperation(string operationName, JsonObject clientParameters)
        {
            JsonObject json = new JsonObject();
            json.Put("cvp_name", operationName);
            json.Put("cvp_params", clientParameters);
        
            // output json to bigString
            BigStringWriter writer = new BigStringWriter(CvpOperation);
            // Output goes through a writer over the CvpOperation handle, so the header is built if
            // it was not cached.
            json.ToWriter(writer);
            writer.Close();
        }
        public static int GetSize(Query query)
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
            try  {
                // The caller's query object is changed: its entity and database metadata are set
                // here before counting.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                if(APITrace.IsEnabled) {
                    APITrace.Log("Begin WELRANO_AUTHORIZATION -- int GetSize(Sybase.Persistence.Query query)",
                        "Begin WELRANO_AUTHORIZATION -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "]");
                }
                // Counts matching rows through the shared base helper. The connection is released
                // in finally.
                int result = AbstractEntity.GetRowCount(_conn, query);
                if(APITrace.IsEnabled) {
                    APITrace.Log("End WELRANO_AUTHORIZATION -- int GetSize(Sybase.Persistence.Query query) with result [ " + result + "]",
                        "End WELRANO_AUTHORIZATION -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "] with result [ " + result + "]");
                }
                return result;
            } catch (PersistenceException) {
                throw;
            } finally {
                 CYVANIXDB.ReleaseDBConnection();
            }
        }
        /// <summary>
        /// Runs a caller-built query and returns the matching objects. The caller's query is first
        /// set to this entity and database metadata, as in GetSize.
        /// </summary>
        public static GenericList<WELRANO_AUTHORIZATION> FindWithQuery(Query query)
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
            try
            {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                if(APITrace.IsEnabled) {
                    APITrace.Log("Begin WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> FindWithQuery(Sybase.Persistence.Query query)",
                        "Begin WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "]");
                }
                GenericList<WELRANO_AUTHORIZATION> _ret_ = new GenericList<WELRANO_AUTHORIZATION>();
                // The base helper fills the list with objects of this class. An empty result gives
                // an empty list, not null.
                AbstractEntity.FindWithQuery(_conn, query, _ret_, typeof(WELRANO_AUTHORIZATION));
                if(APITrace.IsEnabled) {
                    APITrace.Log("End WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> FindWithQuery(Sybase.Persistence.Query query) with result [ " + _ret_.Size() + "]",
                            "End WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "] wth result [ " + _ret_.Size() + "]");
                }
                return _ret_;
            } catch (PersistenceException) {
                throw;
            } finally {
                 CYVANIXDB.ReleaseDBConnection();
            }
        }
    
        /// <summary>
        /// Pages through visible records: the pending row of a record that has one, otherwise its
        /// downloaded row, using the same _os filter as the big-string queries.
        /// </summary>
        public static GenericList<WELRANO_AUTHORIZATION> FindAll(int skip, int take) 
        {
            ConnectionWrapper _conn = null;
            try 
            {
                if(APITrace.IsEnabled) {
                    APITrace.Log("Begin WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> findAll(int skip, int take)",
                        "Begin WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> findAll(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }
                _conn = CYVANIXDB.AcquireDBReadConnection();
                String sql =
                        " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_authorization\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_authorization_os\" x_os where x_os.\"h\" = x.\"h\"))))"
                        ;
                // The START AT clause counts from 1, so a zero-based skip is shifted. For example,
                // skip 0 and take 10 produce "select top 10 start at 1".
                ++skip;
            
                sql = "select top " + take + " start at " + skip + " " + sql;
                GenericList<WELRANO_AUTHORIZATION> _ret_ = new GenericList<WELRANO_AUTHORIZATION>();
                // The shifted skip is also passed to the helper, and the end trace logs the
                // shifted value.
                AbstractEntity.FindWithoutParameters(_conn, skip, take, _ret_, sql, typeof(WELRANO_AUTHORIZATION));
                if(APITrace.IsEnabled) {
                    APITrace.Log("End WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> findAll(int skip, int take) with result count [" + _ret_.Size() + "]",
                        "End WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> findAll(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + _ret_.Size() + "]");
                }
                  return _ret_;      
            } catch (PersistenceException) {
                throw;
            } finally {
                 CYVANIXDB.ReleaseDBConnection();
            }
        }
    
        public static GenericList<WELRANO_AUTHORIZATION> FindAll()
        {
            // Without paging arguments at most 1000000 rows are returned, starting from the first.
            return FindAll(0,1000000);
        }
        
        /// <summary>
        /// Looks up by the AUTHORIZATION_ID attribute, not by the surrogate key, among visible rows
        /// only.
        /// </summary>
        public static WELRANO_AUTHORIZATION FindByPrimaryKey(string AUTHORIZATION_ID)
        {
            IDataReader _rs = null;
            WELRANO_AUTHORIZATION obj = null;
            int _rowCount = 0;
            ConnectionWrapper _conn = null;
            try 
            {
                _conn = CYVANIXDB.AcquireDBReadConnection(); 
                string __sql =
                        "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_authorization\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_authorization_os\" x_os where x_os.\"h\" = x.\"h\"))))" +" and " + " ( x.\"a\" = ?)"
                        ;
        
                using (IDbCommand command = CommandUtil.CreateCommand(_conn, __sql))
                {
                    
                    // The attribute value binds to the single placeholder appended to the
                    // visibility filter.
                    CommandUtil.SetString(_conn.GetConnectionProfile(), command, "AUTHORIZATION_ID", AUTHORIZATION_ID);
        
                    using (_rs = command.ExecuteReader())
                    {
                        ConnectionProfile profile = _conn.GetConnectionProfile();
                        // Each row read replaces the previous result, so if several visible rows
                        // match, the last one read is returned. Null means no match.
                        while (ReaderUtil.Read(profile, _rs))
                        {
                            obj = new WELRANO_AUTHORIZATION();
                            obj.Bind(profile, _rs);
                            ++_rowCount;
                        }
                        if (_rs != null)
                            ReaderUtil.Close(profile, _rs, _rowCount);
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                    __sql = null;
                return obj;
            } catch (DataException ex) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally{
                if(_conn!=null) {
                     CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        
        /// <summary>
        /// Subscribe the synchronization singular or parameterized parameter if needed.
        /// </summary>
        internal static void Subscribe_pull(String _username, String PARTNER)
        {
            // This overload never synchronizes, so the RemoteId check in the private overload does
            // not run for it.
            Subscribe_pull(false, _username, PARTNER);
        }
        
        private static void Subscribe_pull(bool _sync, String _username, String PARTNER)
        {
            // Pull subscriptions are keyed by sync username and PARTNER value. A missing or
            // deleted record is replaced by a new one for this user.
            CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq pq = CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.FindSub(_username, PARTNER);
            if (pq == null || pq.IsDeleted)
            {
                pq = new CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq();
                pq.Username = _username;
            }
            // The parameter is always assigned, so the record is saved only if this makes it dirty
            // or it is new.
            pq.PARTNERParam = PARTNER;
            if (pq.IsDirty || pq.IsNew) {
                pq.Save();
                // With _sync set, the group is synchronized and the record read again, so RemoteId
                // reflects the server's answer.
                if (_sync == true)
                {
                    CYVANIXDB.Synchronize("SyncAuthorization");
                    pq = CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.FindSub(_username, PARTNER);
                }
            }
            // After a synchronizing call, a record still without RemoteId raises
            // SynchronizeRequiredException.
            if(_sync == true && pq.RemoteId == null) {
                throw new SynchronizeRequiredException(23501, 
                        "Illegal key generator status: the key generator must be populated first.");
            }
        }
        
        /// <summary>
        /// Remove all pulll subscriptions if any.
        /// </summary>
        internal static void Unsubscribe_all_pull()
        {
            // Deletes every stored pull subscription, whatever user or PARTNER value it has.
            foreach (CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq pq in CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.FindAll())
            {
                pq.Delete();
            }
        }
        
        /// 
        /// Get all instances of WELRANO_AUTHORIZATION that have a pending state.
        /// 
        public static GenericList<WELRANO_AUTHORIZATION> GetPendingObjects(int skip, int take)
        {
            ConnectionWrapper _conn = null;
            try 
            {
                if(APITrace.IsEnabled) {
                    APITrace.Log("Begin WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> getPendingObjects(int skip, int take)",
                        "Begin WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }
                _conn = CYVANIXDB.AcquireDBReadConnection();
                // Selects rows with any pending-change code other than 'N'. Unlike FindAll, this
                // applies no pending-flag or _os filter.
                String _sql = 
                        " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_authorization\" x where x.\"_pc\" <> 'N'";
                // Same one-based START AT shift as FindAll: skip 0 becomes start at 1.
                ++skip;
            
                _sql = "select top " + take + " start at " + skip + " " + _sql;
                GenericList<WELRANO_AUTHORIZATION> _ret_ = new GenericList<WELRANO_AUTHORIZATION>();
                AbstractEntity.FindWithoutParameters(_conn, skip, take, _ret_, _sql, typeof(WELRANO_AUTHORIZATION));
                if(APITrace.IsEnabled) {
                    APITrace.Log("End WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> getPendingObjects(int skip, int take) with result count [" + _ret_.Size() + "]",
                        "End WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + _ret_.Size() + "]");
                }
                return _ret_;
            } catch (PersistenceException) {
                throw;
            } finally {
                 CYVANIXDB.ReleaseDBConnection();
            }
        }
    
        /// 
        /// Get all instances of WELRANO_AUTHORIZATION that have a pending state.
        /// 
        public static GenericList<WELRANO_AUTHORIZATION> GetPendingObjects()
        {
            // Pending objects without paging, capped at 1000000 rows. CancelPendingOperations and
            // SubmitPendingOperations use this.
            return GetPendingObjects(0,1000000);
        }
        
        /// 
        /// Get all instances of WELRANO_AUTHORIZATION that have the specified pending_change
        /// 
        public static GenericList<WELRANO_AUTHORIZATION> GetPendingObjects(char pendingChange, int skip, int take)
        {
            // Shifted up front for the one-based START AT clause, like the other paged queries.
            skip++;
            GenericList<WELRANO_AUTHORIZATION> _ret_ = new GenericList<WELRANO_AUTHORIZATION>();
            IDataReader _rs = null;
            WELRANO_AUTHORIZATION obj = null;
            int _rowCount = 0;
            ConnectionWrapper _conn = null;
            try 
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                
                // Filters on one exact pending-change code, such as 'D' for pending deletes.
                string __sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_authorization\" x where x.\"_pc\" = ?";
                __sql = "select top " + take + " start at " + skip + " " + __sql;
                using (IDbCommand command = CommandUtil.CreateCommand(_conn, __sql))
                {
                // The code is bound as a parameter, while skip and take are written into the SQL
                // text.
                CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", pendingChange);
        
                    using (_rs = command.ExecuteReader())
                    {
                        ConnectionProfile profile = _conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, _rs))
                        {
                            obj = new WELRANO_AUTHORIZATION();
                            obj.Bind(profile, _rs);
                            ++_rowCount;
                            // Each row becomes a new bound object added to the result. No match
                            // gives an empty list, not null.
                            _ret_.Add(obj);
                        }
                        if (_rs != null)
                            ReaderUtil.Close(profile, _rs, _rowCount);
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                    __sql = null;
                return _ret_;
            } catch (DataException ex) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally{
                if(_conn!=null) {
                     CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
    
        /// 
        /// Get all instances of WELRANO_AUTHORIZATION that have the specified pending_change
        /// 
        public static GenericList<WELRANO_AUTHORIZATION> GetPendingObjects(char pendingChange)
        {
            // All objects with the given pending-change code, capped at 1000000 rows.
            return GetPendingObjects(pendingChange, 0,1000000);
        }
        
        /// 
        /// Get all instances of WELRANO_AUTHORIZATION that have a non-zero replay_pending.
        /// 
        public static GenericList<WELRANO_AUTHORIZATION> GetReplayPendingObjects(int skip, int take)
        {
            ConnectionWrapper _conn = null;
            try 
            {
                if(APITrace.IsEnabled) {
                    APITrace.Log("Begin WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> getReplayPendingObjects(int skip, int take)",
                        "Begin WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }
                _conn = CYVANIXDB.AcquireDBReadConnection();
                // Visible records whose replay-pending value is non-zero, meaning records that
                // SubmitPending has replayed at least once.
                String _sql = 
                        " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"h\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_authorization\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"h\" from \"cyvanix_1_5_0_0_welrano_authorization_os\" x_os where x_os.\"h\" = x.\"h\"))))"
										+ " and " + " ( x.\"_rp\" != 0)";
                ++skip;
            
                _sql = "select top " + take + " start at " + skip + " " + _sql;
                GenericList<WELRANO_AUTHORIZATION> _ret_ = new GenericList<WELRANO_AUTHORIZATION>();
                AbstractEntity.FindWithoutParameters(_conn, skip, take, _ret_, _sql, typeof(WELRANO_AUTHORIZATION));
                if(APITrace.IsEnabled) {
                    APITrace.Log("End WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> getReplayPendingObjects(int skip, int take) with result count [" + _ret_.Size() + "]",
                        "End WELRANO_AUTHORIZATION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_AUTHORIZATION> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + _ret_.Size() + "]");
                }
                return _ret_;
            } catch (PersistenceException) {
                throw;
            } finally {
                 CYVANIXDB.ReleaseDBConnection();
            }
        }
    
        /// 
        /// Get all instances of WELRANO_AUTHORIZATION that have a non-zero replay_pending.
        /// 
        public static GenericList<WELRANO_AUTHORIZATION> GetReplayPendingObjects()
        {
            // Unpaged form, capped at 1000000 rows like the other list methods.
            return GetReplayPendingObjects(0,1000000);
        }
        
        public static GenericList<WELRANO_AUTHORIZATIONSubscription> GetSubscriptions()
        {
            GenericList<WELRANO_AUTHORIZATIONSubscription> subscriptions = new GenericList<WELRANO_AUTHORIZATIONSubscription>();
            // One subscription per stored pull record, across all users. Each carries only the
            // PARTNER value.
            foreach (CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq pq in CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.FindAll()) {
                WELRANO_AUTHORIZATIONSubscription subscription = new WELRANO_AUTHORIZATIONSubscription();
                subscription.PARTNER = pq.PARTNERParam;
                subscriptions.Add(subscription);
            }
            return subscriptions;
        }
        
        public static void AddSubscription(WELRANO_AUTHORIZATIONSubscription subscription)
        {
            // Subscriptions are stored under the current sync username, so the same PARTNER value
            // can be subscribed once per user.
            String username = CYVANIXDB.GetSyncUsername();
            if(APITrace.IsEnabled) {
                APITrace.Log("Begin CYVANIX.WELRANO_AUTHORIZATION -- void AddSubscription(CYVANIX.WELRANO_AUTHORIZATIONSubscription " +
                        "subscription) [subscription=WELRANO_AUTHORIZATION|username=" + username + "|" + "PARTNER=" + subscription.PARTNER
					     + "]");
            }
            // Any record that FindSub returns counts as existing, and nothing is saved then. Only
            // the end trace differs.
            if (CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.FindSub(username, subscription.PARTNER) == null) {
                CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq pq = new CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq();
                pq.Username = username;
                pq.PARTNERParam = subscription.PARTNER;
                   	    
                pq.Save();
                if(APITrace.IsEnabled) {
                    APITrace.Log("End CYVANIX.WELRANO_AUTHORIZATION -- void AddSubscription(CYVANIX.WELRANO_AUTHORIZATIONSubscription " +
                        "subscription) [subscription=WELRANO_AUTHORIZATION|username=" + username + " result [success]");
                }
            }
            else {
                if(APITrace.IsEnabled) {
                    APITrace.Log("End CYVANIX.WELRANO_AUTHORIZATION -- void AddSubscription(CYVANIX.WELRANO_AUTHORIZATIONSubscription " +
                        "subscription) [subscription=WELRANO_AUTHORIZATION|username=" + username + " result [subscription already exists]");
                }
            }
        }
        
        public static void RemoveSubscription(WELRANO_AUTHORIZATIONSubscription subscription)
        {
            // Only the current user's subscription with this PARTNER value is removed.
            String username = CYVANIXDB.GetSyncUsername();
            if(APITrace.IsEnabled) {
                APITrace.Log("Begin CYVANIX.WELRANO_AUTHORIZATION -- void RemoveSubscription(CYVANIX.WELRANO_AUTHORIZATIONSubscription " +
                        "subscription) [subscription=WELRANO_AUTHORIZATION|username=" + username + "|" + "PARTNER=" + subscription.PARTNER
					     + "]");
            }
			// When no record matches, nothing is deleted and only the trace reports it.
			CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq pq = CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.FindSub(username, subscription.PARTNER);
            if (pq != null) {
                pq.Delete();
                if(APITrace.IsEnabled) {
                    APITrace.Log("End CYVANIX.WELRANO_AUTHORIZATION -- void RemoveSubscription(CYVANIX.WELRANO_AUTHORIZATIONSubscription " +
                        "subscription) [subscription=WELRANO_AUTHORIZATION|username=" + username + " result [success]");
                }
            }
            else {
                if(APITrace.IsEnabled) {
                    APITrace.Log("End CYVANIX.WELRANO_AUTHORIZATION -- void RemoveSubscription(CYVANIX.WELRANO_AUTHORIZATIONSubscription " +
                        "subscription) [subscription=WELRANO_AUTHORIZATION|username=" + username + " result [subscription not found]");
                }
            }
        }
        
        /// <summary>
        /// Cached synchronization parameters, shared by all instances. GetSynchronizationParameters
        /// reloads them when the sync user changes.
        /// </summary>
        internal static WELRANO_AUTHORIZATIONSynchronizationParameters _sp = null;
        [Obsolete ("The method is obsolete.")]
        internal static WELRANO_AUTHORIZATIONSynchronizationParameters GetSynchronizationParameters()
        {
            // The check and reload run under a lock on this type, so concurrent callers do not
            // replace the cache at the same time.
            lock (typeof(WELRANO_AUTHORIZATION)) {
                // The cache is reloaded when empty, or when it belongs to another user. For
                // example, after the sync user changes from one name to another, the next call
                // reads the new user's parameters.
                if (_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
                    _sp = WELRANO_AUTHORIZATIONSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
                }
                // If no stored parameters exist, or the stored ones are deleted, a fresh unsaved
                // object is cached instead of null.
                if ((_sp == null) || (_sp.IsDeleted)) {
                    _sp = new WELRANO_AUTHORIZATIONSynchronizationParameters();
                }
            }
            return _sp;
        }
    
        /// <summary>
        /// Property form of the synchronization parameters, backed by the same cache.
        /// </summary>
        public static WELRANO_AUTHORIZATIONSynchronizationParameters SynchronizationParameters {
            get {
                return GetSynchronizationParameters();
            }
        }
        
        /// <summary>
        /// Get the log records associated with this object
        /// </summary>
        /// <returns> List of log records</returns>
        public GenericList<ILogRecord> GetLogRecords() {
            // Log records are looked up by entity name and the key as text. An object whose key
            // was never generated looks up "0".
            return LogRecordImpl.FindByEntity("WELRANO_AUTHORIZATION", this.KeyToString());
        }
        
        /// <summary>Last Executed CVP Operation.</summary>
        public string LastOperation {
            get {
                // An operation name stored in the header takes priority over the pending-change
                // code.
                if (!this.CvpOperation.IsNull)
                {
                    string operationName = (string)((JsonObject)JsonReader.Parse(__cvpOperation.Value)).Get("cvp_name");
                    return operationName;
                }
                else if (__pendingChange == 'C')
                {
                    return "create";
                }
                else if (__pendingChange == 'D')
                {
                    return "delete";
                }
                else if (__pendingChange == 'U')
                {
                    return "update";
                }
                // Any other code, such as 'N' for no change, yields null.
                return null;
            }
        }
    
        /// <summary>
        /// The explicit interface members forward to the inherited state properties, so the
        /// interfaces see the same values as the class.
        /// </summary>
        bool IMobileBusinessObject.IsCreated {
            get { return IsCreated; }
        }
        
        bool IMobileBusinessObject.IsPending {
            get { return IsPending; }
        }
        
        bool IMobileBusinessObject.IsUpdated {
            get { return IsUpdated; }
        }
        
        bool IBusinessObject.IsDirty {
            get { return IsDirty; }
        }
        
        bool IBusinessObject.IsNew {
            get { return IsNew; }
        }    
    
        /// <summary>
        /// Has an empty body. SubmitPending calls it after a replay.
        /// </summary>
        internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
        {
        }
        
    	/// <summary>Convert a JsonObject to a WELRANO object.</summary>
        /// <param name="_json">JSON object</param>
        /// <returns>WELRANO_AUTHORIZATION</returns>
        public static WELRANO_AUTHORIZATION __fromJSON(object _json)
        {
            // Public entry for JSON conversion; it forwards to FromJSON.
            return WELRANO_AUTHORIZATION.FromJSON(_json);
        }
        
    	/// <summary>Convert a JsonObject to a WELRANO object without children.</summary>
        /// <param name="_json">JSON object</param>
        /// <returns>WELRANO_AUTHORIZATION</returns>
        internal static WELRANO_AUTHORIZATION FromJSON(object _json)
        {
            // Null input gives null. Anything else must be a JsonObject, or the cast throws
            // InvalidCastException.
            if (_json == null) {
                return null;
            }
            WELRANO_AUTHORIZATION entity =  new WELRANO_AUTHORIZATION();
            entity._fromJSON((JsonObject) _json);
            return entity;
        }
        
        /// <summary>Copy values from JsonObject.</summary>
        ///  <param name="_json">JSON object</param>
        internal void _fromJSON(JsonObject _json)
        {
    
        	// Reads every attribute and state field by key. The big-string values written by
        	// _toJSON are not read back, so a converted object builds its handles again on first
        	// access.
        	__AUTHORIZATION_ID = _json.GetString("AUTHORIZATION_ID");
        
        	__AUTH_PROFILE_CODE = _json.GetString("AUTH_PROFILE_CODE");
        
        	__PARTNER = _json.GetString("PARTNER");
        
        	__AUTH_OBJECT_CODE = _json.GetString("AUTH_OBJECT_CODE");
        
        	__AUTH_ACTION_CODE = _json.GetString("AUTH_ACTION_CODE");
        
        	__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
        
        	__MOBILE_ID = _json.GetString("MOBILE_ID");
        
            __pending = _json.GetBoolean("pending");

            __pendingChange = _json.GetChar("pendingChange");

            __replayPending = _json.GetLong("replayPending");

            __replayFailure = _json.GetLong("replayFailure");
                
            __surrogateKey = _json.GetLong("surrogateKey");

            // The replay counter is stored under the key _rc, not under a descriptive name like
            // the other fields.
            __replayCounter = _json.GetLong("_rc");

            __disableSubmit = _json.GetBoolean("disableSubmit");

            __cvpOperationLength = _json.GetLong("cvpOperationLength");

            __cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");

            // The _op key sets the state flags: 'C' means new, 'U' dirty and 'D' deleted. Any
            // other value, such as 'N', leaves all three false.
            char op = _json.GetChar("_op");
            _isNew = op == 'C';
            _isDirty = op == 'U';
            _isDeleted = op == 'D';
        }
            
        /// <summary>Convert WELRANO object to a JsonObject. Do not include user defined attributes.</summary>
        /// <param name="_object">WELRANO object</param>
        /// <returns>JsonObject equivalent</returns>
        public static JsonObject __toJSON(WELRANO_AUTHORIZATION _object)
        {
            // Public entry that forwards to ToJSON with default options.
            return ToJSON(_object);
        }
        
        /// <summary>Convert WELRANO object including or excluding nested children to a JsonObject.
        /// Do not include user defined attributes.</summary>
        /// <param name="_object">WELRANO object</param>
        /// <param name="_includeBigAttribute">determine whether to include Big attribute in the JSON or not.</param>
        /// <returns>JsonObject equivalent</returns>
        public static JsonObject __toJSON(WELRANO_AUTHORIZATION _object, bool _includeBigAttribute)
        {
            // With true, it forwards to ToJSON with defaults; otherwise it forwards to
            // ToJSONWithoutBigAttribute.
            if (_includeBigAttribute == true) {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }
        
        /// <summary>Convert WELRANO object to a JsonObject without related children. Do not include user defined attributes.</summary>
        /// <param name="_object">WELRANO object</param>
        /// <returns>JsonObject equivalent</returns>
        internal static JsonObject ToJSONWithoutUserAttributes (WELRANO_AUTHORIZATION _object)
        {
            // Passes false for the graph, big-attribute and user-attribute options.
            return ToJSON(_object, false, false, false);
        }
        
        /// <summary>Convert WELRANO object to a JsonObject without related children. Do not include user defined attributes.</summary>
        /// <param name="_object">WELRANO object</param>
        /// <returns>JsonObject equivalent</returns>
        internal static JsonObject ToJSONWithoutBigAttribute (WELRANO_AUTHORIZATION _object)
        {
            // Passes false for the graph and big-attribute options, and true for user attributes.
            return ToJSON(_object, false, false, true);
        }
        
        /// <summary>Convert WELRANO object to a JsonObject without related children.</summary>
        /// <param name="_object">WELRANO object</param>
        /// <returns>JsonObject equivalent</returns>
        internal static JsonObject ToJSON (WELRANO_AUTHORIZATION _object)
        {
            // Default conversion: no graph, with big attributes and user attributes.
            return ToJSON(_object, false, true, true);
        }
        
        /// <summary>Convert WELRANO object to a JsonObject including or excluding related children.</summary>
        /// <param name="_object">WELRANO object</param>
        /// <param name="__buildGraph">specify whether to include related children or not</param>
        /// <returns>JsonObject equivalent</returns>
        internal static JsonObject ToJSON(WELRANO_AUTHORIZATION _object, bool __buildGraph)
        {
            // Keeps the graph choice and includes big and user attributes.
            return ToJSON(_object, __buildGraph, true, true);
        }
        
        /// <summary>Convert WELRANO object to a JsonObject including or excluding related children.</summary>
        /// <param name="_object">WELRANO object</param>
        /// <param name="__buildGraph">specify whether to include related children or not</param>
        /// <param name="_includeBigAttribute">determine whether to include Big attribute in the JSON or not.</param>
        /// <returns>JsonObject equivalent</returns>
        internal static JsonObject ToJSON(WELRANO_AUTHORIZATION _object, bool __buildGraph, bool _includeBigAttribute)
        {
            // Keeps the graph and big-attribute choices and includes user attributes.
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }
        
        /// <summary>Convert WELRANO object to a JsonObject including or excluding related children.</summary>
        /// <param name="_object">WELRANO object</param>
        /// <param name="__buildGraph">specify whether to include related children or not</param>
        /// <param name="_includeBigAttribute">determine whether to include Big attribute in the JSON or not.</param>
        /// <param name="_includeUserAttributes">determine whether to include user defined attributes in the JSON or not.</param>
        /// <returns>JsonObject equivalent</returns>
        internal static JsonObject ToJSON(WELRANO_AUTHORIZATION _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // Null objects convert to null instead of throwing, so list conversion passes null
            // entries through.
            if (_object == null) {
                return null;
            }
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
        
        /// <summary>Convert WELRANO object to a JsonObject without related children. Do not include user defined attributes.</summary>
        /// <returns>JsonObject equivalent</returns>
        internal JsonObject _toJSON()
        {
            // Instance default conversion, with the same option values as the static ToJSON.
            return _toJSON(false, true, true);
        }
        
        /// <summary>Convert WELRANO object to a JsonObject including related children.
        /// Do not include user defined attributes.</summary>
        /// <param name="__buildGraph">specify whether to include related children or not</param>
        /// <returns>JsonObject equivalent</returns>
        internal JsonObject _toJSON(bool __buildGraph)
        {
            // Keeps the graph choice and includes big and user attributes.
            return _toJSON(__buildGraph, true, true);
        }
        
        /// <summary>Convert WELRANO object to a JsonObject including related children.
        /// Do not include user defined attributes.</summary>
        /// <param name="__buildGraph">specify whether to include related children or not</param>
        /// <param name="_includeBigAttribute">determine whether to include Big attribute in the JSON or not.</param>
        /// <returns>JsonObject equivalent</returns>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // Adds false for the final _isOldJson option.
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }
        
        /// <summary>Convert WELRANO object to a JsonObject including related children.
        /// Do not include user defined attributes.</summary>
        /// <param name="__buildGraph">specify whether to include related children or not</param>
        /// <param name="_includeBigAttribute">determine whether to include Big attribute in the JSON or not.</param>
        /// <param name="_includeUserAttributes">determine whether to include user defined attributes in the JSON or not.</param>
        /// <param name="_isOldJson">determine whether to include user defined attributes in the JSON or not.</param>
        /// <returns>JsonObject equivalent</returns>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            JsonObject _object = new JsonObject();
            // A new object is written with _op 'C'; otherwise the pending-change code is used.
            // _fromJSON reads _op back into the state flags, so a new object comes back with
            // _isNew set.
            if (this.IsNew) {
                _object.Put("_op", 'C');
            } else {
                _object.Put("_op", this.PendingChange);
            }
                
            _object.Put("AUTHORIZATION_ID", AUTHORIZATION_ID);
            
            _object.Put("AUTH_PROFILE_CODE", AUTH_PROFILE_CODE);
            
            _object.Put("PARTNER", PARTNER);
            
            _object.Put("AUTH_OBJECT_CODE", AUTH_OBJECT_CODE);
            
            _object.Put("AUTH_ACTION_CODE", AUTH_ACTION_CODE);
            
            _object.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            
            _object.Put("MOBILE_ID", MOBILE_ID);
            
            // The pending flag and pending-change code are both written, so _fromJSON can restore
            // them.
            _object.Put("pending", this.Pending);
            _object.Put("pendingChange", this.PendingChange);

            _object.Put("replayPending", ReplayPending);

            _object.Put("replayFailure", ReplayFailure);

			// The big-string handle objects themselves are stored, and reading the properties
			// builds the handles if needed.
			_object.Put("cvpOperation", CvpOperation);
			
			_object.Put("cvpOperationLobs", CvpOperationLobs);
			
            // Uses the field, not _pk, so an object without a key is written with 0 and no key is
            // generated.
            _object.Put("surrogateKey", __surrogateKey);

            // Stored under _rc, the same key _fromJSON reads for the replay counter.
            _object.Put("_rc", this.ReplayCounter);

            _object.Put("disableSubmit", this.DisableSubmit);

            _object.Put("cvpOperationLength", CvpOperationLength);

            _object.Put("cvpOperationLobsLength", CvpOperationLobsLength);

            return _object;
        }
        
        /// <summary>Convert json array into GenericList of WELRANO_AUTHORIZATION.</summary>
        ///  <param name="__array">JSON array</param>
        ///  <returns>GenericList of WELRANO_AUTHORIZATION</returns>
        public static GenericList<WELRANO_AUTHORIZATION> __fromJSONList(object __array)
        {
            // Public entry that forwards to FromJSONList.
            return WELRANO_AUTHORIZATION.FromJSONList(__array);
        }
        
        /// <summary>Convert GenericList of WELRANO_AUTHORIZATION into JSON array.</summary>
        ///  <param name="__array">List of WELRANO_AUTHORIZATION</param>
        ///  <returns>JSON array</returns>
        public static JsonArray __toJSONList(GenericList<WELRANO_AUTHORIZATION> __array)
        {
            // Public entry that forwards to ToJSONList.
            return WELRANO_AUTHORIZATION.ToJSONList(__array);
        }
        
        /// <summary>Convert JSON array of WELRANO_AUTHORIZATION into GenericList.</summary>
        ///  <param name="__array">JSON array</param>
        ///  <returns>GenericList of WELRANO_AUTHORIZATION</returns>
        internal static GenericList<WELRANO_AUTHORIZATION> FromJSONList(object __array) {
            // The argument must be a JsonArray or null, otherwise the cast throws. Null gives
            // null.
            JsonArray _array = (JsonArray)__array;
            if (_array == null) {
                return null;
            }
            // The list is sized to the array count. Each element must be a JsonObject or null, and
            // a null element becomes a null entry.
            GenericList<WELRANO_AUTHORIZATION> _cvJLi0 = new GenericList<WELRANO_AUTHORIZATION>(_array.Count);
            foreach (var __item__ in _array) {
                _cvJLi0.Add(WELRANO_AUTHORIZATION.FromJSON((JsonObject)__item__));
            }
            return _cvJLi0;
        }
        
        /// <summary>Convert GenericList of WELRANO_AUTHORIZATION into a JSON array. Excludes big attribute.</summary>
        /// <param name="_list">List of WELRANO_AUTHORIZATION</param>
        /// <returns>JSON array equivalent</returns>
        internal static JsonArray ToJSONList(GenericList<WELRANO_AUTHORIZATION> _list) {
            // Forwards with __buildGraph false. The next overload then adds __includeBig true.
            return ToJSONList(_list, false);
        }
        
        /// <summary>Convert GenericList of WELRANO_AUTHORIZATION into a JSON array. </summary>
        /// <param name="_list">List of WELRANO_AUTHORIZATION</param>
        /// <returns>JSON array equivalent</returns>
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_AUTHORIZATION> _list) {
            // Forwards with both __buildGraph and __includeBig set to false.
            return ToJSONList(_list, false, false);
        }
        
        /// <summary>Convert GenericList of WELRANO_AUTHORIZATION into a JSON array.</summary>
        /// <param name="_list">List of WELRANO_AUTHORIZATION</param>
        /// <param name="__buildGraph">specify whether to include related children or not</param>
        /// <returns>JSON array equivalent</returns>
        internal static JsonArray ToJSONList(GenericList<WELRANO_AUTHORIZATION> _list, bool __buildGraph) {
            // Forwards with __includeBig set to true.
            return ToJSONList(_list, __buildGraph, true);
        }
        
        /// <summary>Convert GenericList of WELRANO_AUTHORIZATION into a JSON array.</summary>
        /// <param name="_list">List of WELRANO_AUTHORIZATION</param>
        /// <param name="__buildGraph">specify whether to include related children or not</param>
        /// <param name="__includeBig">specify whether to include big columns or not</param>
        /// <returns>JSON array equivalent</returns>
        internal static JsonArray ToJSONList(GenericList<WELRANO_AUTHORIZATION> _list, bool __buildGraph, bool __includeBig) {
            // A null list gives null. An empty list gives an empty array.
            if (_list == null) {
                return null;
            }
            JsonArray _array = new JsonArray(_list.Count);
            foreach(WELRANO_AUTHORIZATION obj in _list) {
                // Each object goes through the three-argument ToJSON, which adds true for user
                // attributes. Null entries become null elements.
                _array.Add(ToJSON(obj, __buildGraph, __includeBig));
            }
            return _array;
        }
            
    }
}
