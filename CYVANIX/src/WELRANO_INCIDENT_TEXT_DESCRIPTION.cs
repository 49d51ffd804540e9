/*
 * Maps one row of a local incident-text table to an object and keeps local edits apart from
 * downloaded data until they are submitted. A record can have a downloaded row (pending 0), a
 * pending row (pending 1) holding local changes, and a copy in a separate original-state table;
 * Find, Refresh and the list queries decide which of these to show. Public Create, Update and
 * Delete stamp a pending-change letter and a fresh replay counter, then write through the internal
 * Create(bool), Update(bool) and Delete(bool) inside a local transaction. SubmitPending replays a
 * pending record through a replay service and marks its counter as sent, while CancelPending
 * removes the pending row and reloads the downloaded one. Static helpers manage pull
 * subscriptions, synchronization parameters and JSON conversion.
 */
using System;
using System.Collections.Generic;
using com.sybase.afx;
using com.sybase.afx.db;
using iAnywhere.Data.UltraLite;
using Sybase.Persistence;
using Sybase.Collections;
using System.Data;
using Sybase.Reflection;
using System.Text;
using com.sybase.afx.json;
using System.IO;

namespace CYVANIX
{
    /// <summary>
    /// The data setters below share one pattern: _isDirty is raised only when the new value differs
    /// from the stored one, and a setter never lowers it. Bind, Create(bool), Update(bool) and
    /// Refresh clear it, and Save reads it to decide whether an update is written at all.
    /// </summary>
    public class WELRANO_INCIDENT_TEXT_DESCRIPTION : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData
    {
        public ClassMetaData GetClassMetaData()
        {
            return META_DATA;
        }
        
        /// <summary>
        /// A single metadata instance is shared by every object of this type. GetClassMetaData and
        /// GetMetaData both return it, GetMetaClass pairs it with the database instance, and
        /// GetSize and FindWithQuery attach it to a query before running that query.
        /// </summary>
        static intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTIONMetaData META_DATA = new intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTIONMetaData();

        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        public static Sybase.Persistence.EntityClass GetMetaClass()
        {
            return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        private string __INCIDENT_ID;
        public string INCIDENT_ID
        {
            get
            {
                return __INCIDENT_ID;
            }
            set
            {
                // String comparison with != compares contents, so assigning an equal string leaves
                // the object clean. For example, setting INCIDENT_ID to the value it already holds
                // keeps _isDirty false, and if nothing else changed Save then writes nothing.
                if( __INCIDENT_ID != value )
                {
                    _isDirty = true;
                }
                __INCIDENT_ID = value;
            }
        }

        private string __PARTNER_ID;
        public string PARTNER_ID
        {
            get
            {
                return __PARTNER_ID;
            }
            set
            {
                if( __PARTNER_ID != value )
                {
                    _isDirty = true;
                }
                __PARTNER_ID = value;
            }
        }

        private int __SEQUENCE;
        public int SEQUENCE
        {
            get
            {
                return __SEQUENCE;
            }
            set
            {
                if( __SEQUENCE != value )
                {
                    _isDirty = true;
                }
                __SEQUENCE = value;
            }
        }

        private string __TEXT;
        public string TEXT
        {
            get
            {
                return __TEXT;
            }
            set
            {
                if( __TEXT != value )
                {
                    _isDirty = true;
                }
                __TEXT = value;
            }
        }

        private string __MOBILE_ID;
        public string MOBILE_ID
        {
            get
            {
                return __MOBILE_ID;
            }
            set
            {
                if( __MOBILE_ID != value )
                {
                    _isDirty = true;
                }
                __MOBILE_ID = value;
            }
        }

        /// <summary>
        /// Cached handle to the operation-header large text column. It is built on the first read
        /// of CvpOperation and kept until Create(bool) clears it or CopyFlags overwrites it with
        /// another object's handle.
        /// </summary>
        private BigString __cvpOperation;
        public BigString CvpOperation
        {
            get
            {
                if (__cvpOperation != null)
                {
                    return __cvpOperation;
                }
                // The handle is parameterized by the surrogate key. The key's value is boxed into
                // paramValues when the handle is first built, so an existing handle does not see a
                // later change of SurrogateKey until the cache is cleared.
                GenericList<string> paramRefColNames = new GenericList<string>();
                GenericList<object> paramValues = new GenericList<object>();
                GenericList<string> paramTypes = new GenericList<string>();
                paramRefColNames.Add("surrogateKey");
                paramTypes.Add("long");
                paramValues.Add(this.SurrogateKey);
                // Selects the pending row for this key, or a downloaded row only while the
                // original-state table holds no row with the same key; the results are ordered by
                // the pending flag.
                string sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident_text_description c where c.\"f\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"f\" from \"cyvanix_1_5_0_0_welrano_incident_text_description_os\" c_os where c_os.\"f\" = c.\"f\"))) order by c.\"pending\"";
                __cvpOperation = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, paramTypes, paramValues, paramRefColNames, true);
                return __cvpOperation;
            }
        }

        private BigString __cvpOperationLobs;
        public BigString CvpOperationLobs
        {
            get
            {
                if (__cvpOperationLobs != null)
                {
                    return __cvpOperationLobs;
                }
                // Same lazy scheme as CvpOperation, but over the operation-lobs column and its
                // length column, with its own cache field.
                GenericList<string> paramRefColNames = new GenericList<string>();
                GenericList<object> paramValues = new GenericList<object>();
                GenericList<string> paramTypes = new GenericList<string>();
                paramRefColNames.Add("surrogateKey");
                paramTypes.Add("long");
                paramValues.Add(this.SurrogateKey);
                string sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident_text_description c where c.\"f\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"f\" from \"cyvanix_1_5_0_0_welrano_incident_text_description_os\" c_os where c_os.\"f\" = c.\"f\"))) order by c.\"pending\"";
                __cvpOperationLobs = new ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, paramTypes, paramValues, paramRefColNames, true);
                return __cvpOperationLobs;
            }
        }

        /// <summary>
        /// Zero means that no key has been assigned yet. _pk, Create(bool) and Internal_Create
        /// replace zero with a generated id before the row is written or compared.
        /// </summary>
        private long __surrogateKey;
        public long SurrogateKey
        {
            get
            {
                return __surrogateKey;
            }
            set
            {
                if( __surrogateKey != value )
                {
                    _isDirty = true;
                }
                __surrogateKey = value;
            }
        }

        /// <summary>
        /// The lengths of the two large columns have no setter. They are filled only from a row in
        /// Bind, from another object in CopyFlags, or from JSON in _fromJSON, and CreateBySQL
        /// writes them back as stored.
        /// </summary>
        private long __cvpOperationLength;
        public long CvpOperationLength
        {
            get
            {
                return __cvpOperationLength;
            }
        }

        private long __cvpOperationLobsLength;
        public long CvpOperationLobsLength
        {
            get
            {
                return __cvpOperationLobsLength;
            }
        }

        public WELRANO_INCIDENT_TEXT_DESCRIPTION()
        {
            _init();
        }

        protected void _init()
        {

        }

        
        /// <summary>
        /// A record counts as deleted when the local flag is set, or when it is a pending copy
        /// whose recorded change is 'D'. A row loaded after a local delete therefore reports true
        /// even though Bind never sets _isDeleted.
        /// </summary>
        public bool IsDeleted
        {
            get
            {
                return _isDeleted || (__pending && GetPendingChange() == 'D');
            }
        }

        /// <summary>
        /// Returns the surrogate key and generates one when it is still zero. Because of that side
        /// effect, calling Equals, GetHashCode or DownloadState, or any trace line that prints
        /// _pk(), gives a fresh object a permanent key. The returned value is never null here.
        /// </summary>
        public Nullable<long> _pk()
        {
            if (__surrogateKey == 0)
            {
                __surrogateKey = KeyGenerator.GenerateId();
            }
            return __surrogateKey;
        }

        /// <summary>
        /// Returns the decimal text of the key, which GetLogRecords uses to find this record's log
        /// entries. It reads the field directly, so an unassigned key yields "0" and no key is
        /// generated.
        /// </summary>
        public string KeyToString()
        {
            return Convert.ToString(__surrogateKey);
        }

        /// <summary>
        /// Two instances are equal when both are of this type and share a surrogate key, whatever
        /// their data fields hold. For example, a downloaded copy and a pending copy that both have
        /// key 42 compare equal. Null or another type compares false.
        /// </summary>
        public override bool Equals(Object that)
        {
            WELRANO_INCIDENT_TEXT_DESCRIPTION thatWelrano = that as WELRANO_INCIDENT_TEXT_DESCRIPTION;
            if (thatWelrano == null)
                return false;

            Nullable<long> thisKey = this._pk();
            Nullable<long> thatKey = thatWelrano._pk();
            if (thisKey == null || thatKey == null)
                return false;
            return thisKey.Equals(thatKey);
        }

        /// <summary>
        /// Hashes the same key that Equals compares, which keeps the two methods consistent. If
        /// computing the key throws, the hash of the raw field is used instead.
        /// </summary>
        public override int GetHashCode()
        {
            try
            {
                Nullable<long> key = _pk();
                return key.GetHashCode();
            }
            catch (Exception)
            {
                //this may fail if the primary key isn't initialized yet
                return __surrogateKey.GetHashCode();
            }
        }
        
        /// <summary>
        /// Copies only the five data fields and writes the backing fields directly, so the dirty
        /// flag keeps its current value. Refresh, Bind and Merge pair it with CopyFlags to take
        /// over another object's full state.
        /// </summary>
        public void CopyAll(WELRANO_INCIDENT_TEXT_DESCRIPTION entity)
        {
            __INCIDENT_ID = entity.__INCIDENT_ID;
            __PARTNER_ID = entity.__PARTNER_ID;
            __SEQUENCE = entity.__SEQUENCE;
            __TEXT = entity.__TEXT;
            __MOBILE_ID = entity.__MOBILE_ID;
        }

        /// <summary>
        /// Copies all bookkeeping state, including the surrogate key and the cached large-column
        /// handles, so afterwards both objects share the same handle instances. The data fields are
        /// left to CopyAll.
        /// </summary>
        public void CopyFlags(WELRANO_INCIDENT_TEXT_DESCRIPTION entity)
        {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            __pending = entity.__pending;
            __pendingChange = entity.__pendingChange;
            __replayPending = entity.__replayPending;
            __replayFailure = entity.__replayFailure;
            __cvpOperation = entity.__cvpOperation;
            __cvpOperationLobs = entity.__cvpOperationLobs;
            __surrogateKey = entity.SurrogateKey;
            __replayCounter = entity.__replayCounter;
            __disableSubmit = entity.__disableSubmit;
            __cvpOperationLength = entity.__cvpOperationLength;
            __cvpOperationLobsLength = entity.__cvpOperationLobsLength;
        }

        /// <summary>
        /// One handler is shared by all instances. GetCallbackHandler installs a
        /// DefaultCallbackHandler the first time it is asked while none is registered, and
        /// RegisterCallbackHandler replaces whatever is stored, including with null.
        /// </summary>
        static ICallbackHandler _callbackHandler;

        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }

        public static ICallbackHandler GetCallbackHandler()
        {
            if (_callbackHandler == null)
            {
                 RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }
        
        /// <summary>
        /// Snapshot of the record as last downloaded or created. __originalStateValid tells whether
        /// the snapshot has been resolved. While it is false, OriginalState and GetOriginalState
        /// load it from the original-state table for a pending object and set it to null otherwise.
        /// </summary>
        protected internal WELRANO_INCIDENT_TEXT_DESCRIPTION __originalState;
        bool __originalStateValid = false;
        /// <summary>
        /// Marks objects that Find_os read from the original-state table. Refresh does nothing for
        /// them, because reloading by key would fetch the main table's row instead.
        /// </summary>
        bool __isOsEntity = false;

        /// <summary>
        /// Reloads this object by key through Load, so it throws ObjectNotFoundException when
        /// neither a pending row nor a downloaded row exists. New objects and original-state copies
        /// are left untouched.
        /// </summary>
        public void Refresh()
        {
            if (!_isNew && !__isOsEntity)
            {
                WELRANO_INCIDENT_TEXT_DESCRIPTION updated = WELRANO_INCIDENT_TEXT_DESCRIPTION.Load(_pk().Value);
                this.CopyAll(updated);
                this.CopyFlags(updated);
                // A non-pending reload becomes its own original state. A pending reload drops the
                // snapshot and marks it unresolved, so the next access fetches it lazily from the
                // original-state table.
                if (base.IsPending)
                {
                    this.SetOriginalState(null);
                    __originalStateValid = false;
                }
                else
                {
                    WELRANO_INCIDENT_TEXT_DESCRIPTION os = new WELRANO_INCIDENT_TEXT_DESCRIPTION();
                    os.CopyAll(this);
                    os.CopyFlags(this);
                    this.SetOriginalState(os);
                }
                
                // These flags are cleared after copying, because CopyFlags has just taken the
                // loaded object's flags and the in-memory state now matches the database.
                _isNew = false;
                _isDirty = false;
            }
        }

        /// <summary>
        /// Runs a query keyed by one surrogate key and walks the rows in pending order. With
        /// findNonPending false it stops at the first pending row, so the pending copy wins;
        /// otherwise the last row read is returned. With findNonPending true it stops at the first
        /// non-pending row, and it returns null when only pending rows exist or when no row
        /// matches.
        /// </summary>
        private static WELRANO_INCIDENT_TEXT_DESCRIPTION _find(Int64 id, String sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            int numRows = 0;
            try
            {
                /* begin get data */
                WELRANO_INCIDENT_TEXT_DESCRIPTION objRet = null;
                using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql) ) {
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", id);
                    using( rs = cmd.ExecuteReader() ) {
                        ConnectionProfile profile = _conn.GetConnectionProfile();
                        // Example: key 7 has a downloaded row (pending 0) and a pending row
                        // (pending 1). Find binds the downloaded row, continues, binds the pending
                        // row and breaks on it. GetDownloadState breaks on the downloaded row and
                        // returns that one.
                        while (ReaderUtil.Read(profile, rs)) {
                            objRet = new WELRANO_INCIDENT_TEXT_DESCRIPTION();
                            objRet.Bind(profile, rs);
                            ++numRows;
                            // Original-state copies are flagged and forced to non-pending, so they
                            // are not taken for a pending change of the live record.
                            if (findOs)
                            {
                                objRet.__isOsEntity = true;
                                objRet.__pending = false;
                            }

                            if (!findNonPending)
                            {
                                if (objRet.IsPending)
                                    break;
                            }
                            else if (!objRet.IsPending)
                                break;
                            else
                                objRet = null;
                        }
                        if (rs != null) ReaderUtil.Close(profile, rs, numRows); ;
                        if (cmd != null) cmd.Dispose();
                        return objRet;
                    }
                }
            /* end get data */
            }
            catch (DataException e) {
                // Database errors are rethrown as PersistenceException with the original exception
                // attached. The finally block releases the read connection on every path,
                // including the early return from inside the reader block.
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Returns the pending copy when one exists, otherwise the downloaded row, or null when the
        /// key has neither. The trace lines around the lookup run only while API tracing is
        /// enabled.
        /// </summary>
        public static WELRANO_INCIDENT_TEXT_DESCRIPTION Find(long id)
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_DESCRIPTION CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION -- find(long id) with parameters [" + Convert.ToString(id) + "]");
            }
            WELRANO_INCIDENT_TEXT_DESCRIPTION retValue = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"f\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident_text_description where \"f\"=? order by \"pending\"", false, false);
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_DESCRIPTION CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION -- find(long id) with parameters [" + Convert.ToString(id) + "] with result [" + retValue + "]");
            }
            return retValue;
        }

        /// <summary>
        /// Reads the saved original state of a pending record from the original-state table. The
        /// result carries the original-state flag, so Refresh ignores it.
        /// </summary>
        private static WELRANO_INCIDENT_TEXT_DESCRIPTION Find_os(Int64 id)
        {
            return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"f\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident_text_description_os where \"f\"=? order by \"pending\"", true, false);
        }


        /// <summary>
        /// Returns the downloaded version of a record and ignores any local pending copy. It
        /// returns null for a record that exists only as a local pending row, such as one created
        /// locally through Create.
        /// </summary>
        private static WELRANO_INCIDENT_TEXT_DESCRIPTION GetDownloadState(Int64 id)
        {
            return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"f\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_incident_text_description where \"f\"=? order by \"pending\"", false, true);
        }

        private static WELRANO_INCIDENT_TEXT_DESCRIPTION GetDownloadState(Nullable<long> _id)
        {
            long id = _id.Value;
            return GetDownloadState(id);
        }
        /// <summary>
        /// Reading this property goes through _pk, which assigns a key to an object that has none
        /// before the downloaded row is looked up.
        /// </summary>
        public WELRANO_INCIDENT_TEXT_DESCRIPTION DownloadState
        {
            get
            {
                return GetDownloadState(_pk());
            }
        }
        
        /// <summary>
        /// Reads the fourteen columns by ordinal, in the order that every select list in this class
        /// uses. Adding or reordering a column therefore means changing all those selects, this
        /// method, CreateBySQL and both insert statements together.
        /// </summary>
        protected override void Bind(ConnectionProfile profile, IDataReader rs)
        {
            __INCIDENT_ID = (String) ReaderUtil.GetString(profile, rs, "INCIDENT_ID", 0);
            __PARTNER_ID = (String) ReaderUtil.GetString(profile, rs, "PARTNER_ID", 1);
            __SEQUENCE = (int) ReaderUtil.GetInt(profile, rs, "SEQUENCE", 2);
            __TEXT = (String) ReaderUtil.GetString(profile, rs, "TEXT", 3);
            __MOBILE_ID = (String) ReaderUtil.GetString(profile, rs, "MOBILE_ID", 4);
            __pending = (bool) ReaderUtil.GetBoolean(profile, rs, "pending", 5);
            __pendingChange = (char) ReaderUtil.GetChar(profile, rs, "pendingChange", 6);
            __replayPending = (long) ReaderUtil.GetLong(profile, rs, "replayPending", 7);
            __replayFailure = (long) ReaderUtil.GetLong(profile, rs, "replayFailure", 8);
            __surrogateKey = (long) ReaderUtil.GetLong(profile, rs, "surrogateKey", 9);
            __replayCounter = (long) ReaderUtil.GetLong(profile, rs, "replayCounter", 10);
            __disableSubmit = (bool) ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 11);
            __cvpOperationLength = (long) ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 12);
            __cvpOperationLobsLength = (long) ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 13);
            // A loaded object is neither new nor dirty. A non-pending object snapshots itself as
            // its original state at once, while a pending one leaves the snapshot to the
            // original-state table.
            _isNew = false;
            _isDirty = false;
            if (base.IsPending)
            {
                this.SetOriginalState(null);
                __originalStateValid = false;
            }
            else
            {
                WELRANO_INCIDENT_TEXT_DESCRIPTION os = new WELRANO_INCIDENT_TEXT_DESCRIPTION();
                os.CopyAll(this);
                os.CopyFlags(this);
                this.SetOriginalState(os);
            }
        }

        /// <summary>
        /// Works like Find but never returns null: a missing key throws ObjectNotFoundException.
        /// Refresh callers such as SubmitPending and _cancelPending2 catch that exception.
        /// </summary>
        public static WELRANO_INCIDENT_TEXT_DESCRIPTION Load(Int64 id)
        {
            WELRANO_INCIDENT_TEXT_DESCRIPTION obj = Find(id);
            if (obj == null)
            {
                throw new ObjectNotFoundException(22400);
            }
            return obj;
        }

        /// <summary>
        /// The nullable overloads read .Value, so passing null throws InvalidOperationException
        /// before any query runs.
        /// </summary>
        public static WELRANO_INCIDENT_TEXT_DESCRIPTION Find(Nullable<long> _id)
        {
            long id = _id.Value;
            return Find(id);
        }

        private static WELRANO_INCIDENT_TEXT_DESCRIPTION Find_os(Nullable<long> _id)
        {
            long id = _id.Value;
            return Find_os(id);
        }

        public static WELRANO_INCIDENT_TEXT_DESCRIPTION Load(Nullable<long> _id)
        {
            long id = _id.Value;
            return Load(id);
        }

        /// <summary>
        /// Chooses the write from the flags. A new object is created, an existing dirty object is
        /// updated, and a clean existing object is not written.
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
        /// Copies the given object's data and flags onto the stored instance with the same key, or
        /// onto a fresh instance, and then saves. CopyFlags brings over the source's new and dirty
        /// flags, so Save acts on the source's state; merging a clean, existing object writes
        /// nothing. An entity with key zero gets a generated key from _pk before the lookup.
        /// </summary>
        public static WELRANO_INCIDENT_TEXT_DESCRIPTION Merge(WELRANO_INCIDENT_TEXT_DESCRIPTION entity)
        {
            WELRANO_INCIDENT_TEXT_DESCRIPTION persistent = Find(entity._pk());
            if (persistent == null)
            {
                persistent = new WELRANO_INCIDENT_TEXT_DESCRIPTION();
            }
            persistent.CopyAll(entity);
            persistent.CopyFlags(entity);
            persistent.Save();
            return persistent;
        }

        /// <summary>
        /// Binds all fourteen values from the given object, not from this one, in the insert's
        /// column order. This lets the same helper write both the main row and the original-state
        /// row.
        /// </summary>
        private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_INCIDENT_TEXT_DESCRIPTION __theObject)
        {
            using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, sql))
            {
                CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "INCIDENT_ID", __theObject.INCIDENT_ID);
                CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", __theObject.PARTNER_ID);
                CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "SEQUENCE", __theObject.SEQUENCE);
                CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "TEXT", __theObject.TEXT);
                CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "MOBILE_ID", __theObject.MOBILE_ID);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", __theObject.Pending);
                CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", __theObject.PendingChange);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", __theObject.ReplayPending);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", __theObject.ReplayFailure);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", __theObject.SurrogateKey);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", __theObject.ReplayCounter);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", __theObject.DisableSubmit);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "cvpOperationLength", __theObject.CvpOperationLength);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Writes this object as a new row whose pending column takes the value _pending, and
        /// generates a key first if needed. The flag is stored on the object before the insert is
        /// bound.
        /// </summary>
        internal void Create(bool _pending)
        {
            __pending = _pending;
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // A key is generated only when it is still zero, so an object whose key came from
                // JSON, a copy or an earlier _pk call keeps that key.
                if (__surrogateKey == 0)
                {
                    __surrogateKey = KeyGenerator.GenerateId();
                }

                /* begin insert data */
                CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_incident_text_description (\"a\",\"b\",\"c\",\"d\",\"e\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"f\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);
                /* end insert */


                string sourceSql = null;
                string targetSql = null;

                // For an existing record that was not locally created, the insert has just made a
                // pending copy beside the downloaded row. The large operation columns are
                // therefore copied from the pending 0 row into the pending 1 row, because the
                // insert above does not set them.
                if (!base.IsNew && !base.IsCreated)
                {
                    sourceSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident_text_description where pending=0 and \"f\" =? ";
                    targetSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_incident_text_description where pending=1 and \"f\" =? ";
                    CopyBigString(_conn, sourceSql, targetSql);
                    sourceSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident_text_description where pending=0 and \"f\" =? ";
                    targetSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_incident_text_description where pending=1 and \"f\" =? ";
                    CopyBigString(_conn, sourceSql, targetSql);
                }

                _isNew = false;
                _isDeleted = false;
                _isDirty = false;

                // A pending write also records the original state in the original-state table when
                // one is known; that row is what hides the downloaded row from the list queries.
                // The cached large-column handles are then dropped, so the next read queries the
                // new pending row.
                if (_pending)
                {
                    WELRANO_INCIDENT_TEXT_DESCRIPTION os = GetOriginalState();
                    if (os != null)
                    {
                        CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_incident_text_description_os (\"a\",\"b\",\"c\",\"d\",\"e\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"f\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?)", os);
                    }
                    __cvpOperation = null;
                    __cvpOperationLobs = null;
                }

            }
            catch (PersistenceException)
            {
                throw;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        } //end create()

        /// <summary>
        /// Streams one large text column from the row matched by fromSql to the row matched by
        /// toSql, both keyed by this object's surrogate key. A null source sets the target to null.
        /// Otherwise the target is opened for the source's length and filled chunk by chunk.
        /// </summary>
        protected void CopyBigString(ConnectionWrapper _conn, String fromSql, String toSql)
        {
            GenericList<string> paramRefColNames = new GenericList<string>();
            GenericList<object> paramValues = new GenericList<object>();
            GenericList<string> paramTypes = new GenericList<string>();
            paramRefColNames.Add("surrogateKey");
            paramTypes.Add("long");
            paramValues.Add(this.SurrogateKey);
            BigString source = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, paramTypes, paramValues, paramRefColNames, true);
            BigString target = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, paramTypes, paramValues, paramRefColNames, true);
            source.OpenForRead();
            if (source.IsNull)
            {
                source.Close();
                target.Value = null;
                return;
            }
            long len = source.Length;
            target.OpenForWrite(len);
            // Copies in reads of 51200 characters until a read returns null or empty. For example,
            // a 120000-character value is copied as 51200, 51200 and 17600 characters, and the
            // fourth read ends the loop.
            while (true)
            {
                String value = source.Read(51200);
                if (value == null || value.Length == 0)
                    break;
                target.Write(value);
            }
            source.Close();
            target.Close();
        }

        /// <summary>
        /// Uses the same streaming copy as CopyBigString, but for binary columns, moving byte
        /// arrays in reads of 51200 bytes.
        /// </summary>
        protected void CopyBigBinary(ConnectionWrapper _conn, String fromSql, String toSql)
        {
            GenericList<string> paramRefColNames = new GenericList<string>();
            GenericList<object> paramValues = new GenericList<object>();
            GenericList<string> paramTypes = new GenericList<string>();
            paramRefColNames.Add("surrogateKey");
            paramTypes.Add("long");
            paramValues.Add(this.SurrogateKey);
            BigBinary source = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, paramTypes, paramValues, paramRefColNames);
            BigBinary target = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, paramTypes, paramValues, paramRefColNames);
            source.OpenForRead();
            if (source.IsNull)
            {
                source.Close();
                target.Value = null;
                return;
            }
            long len = source.Length;
            target.OpenForWrite(len);
            while (true)
            {
                byte[] value = source.Read(51200);
                if (value == null || value.Length == 0)
                    break;
                target.Write(value);
            }
            source.Close();
            target.Close();
        }

        /// <summary>
        /// Deletes the row whose pending column equals _pending, so Delete(true) removes only the
        /// pending copy and leaves the downloaded row. For a pending delete it also removes the
        /// original-state row. Afterwards the object is flagged as deleted and not new.
        /// </summary>
        internal void Delete(bool _pending)
        {
            __pending = _pending;
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                /* begin delete data */
                using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_incident_text_description where \"pending\"=? and \"f\"=?")) {
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", base.Pending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", SurrogateKey);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                /* end delete */

                if( _pending)
                {
                    // OriginalState is read after __pending has been set, so a snapshot that was
                    // not yet resolved is loaded here from the original-state table.
                    WELRANO_INCIDENT_TEXT_DESCRIPTION os = this.OriginalState;
                    if (os != null)
                    {                                                                             
                        using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_incident_text_description_os where \"pending\"=? and \"f\"=?")) {
                            CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", os.Pending);
                            CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", os.SurrogateKey);
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                        }
                    }
                }

                _isNew = false;
                _isDeleted = true;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }

        } // end delete()

        public void __update(bool _pending)
        {
            Update(_pending);
        }

        /// <summary>
        /// Rewrites the data and bookkeeping columns of the row whose pending column equals
        /// _pending. The key and pending columns are used only to locate the row, and the two large
        /// columns and their lengths are not touched.
        /// </summary>
        internal void Update(bool _pending)
        {
            bool wasPending = __pending;
            __pending = _pending;
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                int numRows = 1;
                /* begin update data */
                using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_incident_text_description set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"f\"=?") ) {
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "INCIDENT_ID", INCIDENT_ID);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                    CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "SEQUENCE", SEQUENCE);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "TEXT", TEXT);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "MOBILE_ID", MOBILE_ID);
                    CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", base.PendingChange);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", base.ReplayPending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", base.ReplayFailure);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", base.ReplayCounter);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", base.DisableSubmit);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", base.Pending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", SurrogateKey);
                    // Zero affected rows is an error only when the pending state did not change.
                    // An object that is already pending but whose pending row is gone throws,
                    // while a call that switches the flag is allowed to match nothing.
                    numRows = cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                /* end update data */
                if( numRows == 0 && wasPending == _pending )
                {
                    throw new PersistenceException(21020, "Update affected no rows.");
                }
                _isNew = false;
                _isDirty = false;
                _isDeleted = false;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        } // end update()

        /// <summary>
        /// Resolves the snapshot lazily: a pending object loads it from the original-state table,
        /// and a non-pending one gets null. The cached value is then returned until Refresh, Bind,
        /// _update_os or SetOriginalState changes it. GetOriginalState below works the same way.
        /// </summary>
        public WELRANO_INCIDENT_TEXT_DESCRIPTION OriginalState
        {
            get
            {
                if (!__originalStateValid)
                {
                    SetOriginalState(__pending ? Find_os(_pk()) : null);
                }
                return __originalState;
            }
        }

        public WELRANO_INCIDENT_TEXT_DESCRIPTION GetOriginalState()
        {
            if (!__originalStateValid)
            {
                SetOriginalState(__pending ? Find_os(_pk()) : null);
            }
            return __originalState;
        }

        /// <summary>
        /// Marks the snapshot as resolved even when orig is null, so a null set here is returned as
        /// is and is not looked up again.
        /// </summary>
        public void SetOriginalState(WELRANO_INCIDENT_TEXT_DESCRIPTION orig)
        {
            __originalStateValid = true;
            __originalState = orig;
        }

        /// <summary>
        /// Discards local pending changes. It deletes the pending row and its original-state row,
        /// then reloads the record, which now finds the downloaded row. If no downloaded row
        /// exists, the record keeps the deleted mark and its pending flag is cleared. A non-pending
        /// object is left as it is.
        /// </summary>
        public void _cancelPending2(bool forceDeleteChildren)
        {
            // The write connection is acquired for the whole cancel and released in the finally
            // block, even when Delete or Refresh throws.
            CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                if (__pending)
                {
                    bool removeDeletedFlag = IsDeleted;
                    Delete(true);
                    try
                    {
                        Refresh();
                    }
                    catch (ObjectNotFoundException)
                    {
                        //object does not exist anymore - keep it marked as deleted
                        __pending = false;
                    }
                    // If the record counted as deleted before the cancel, the deleted flag is
                    // cleared afterwards, so cancelling a local delete leaves the record not
                    // deleted. This also happens when Refresh found no row.
                    if (removeDeletedFlag)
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

        public void CancelPending()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- void cancelPending() [surrogateKey=" + Convert.ToString(_pk()) + "]",
            "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- void cancelPending() [surrogateKey=" + Convert.ToString(_pk()) + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + this.IsCreated + "|deleted=" + IsDeleted + "]");
            }
            this._cancelPending2(true);
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_DESCRIPTION -- void cancelPending() [surrogateKey=" + Convert.ToString(_pk()) + "]",
            "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- void cancelPending() [surrogateKey=" + Convert.ToString(_pk()) + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + this.IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }

        /// <summary>
        /// Cancels each pending object of this type in turn, using the unpaged GetPendingObjects.
        /// An exception from one cancel stops the loop, and the later objects are left untouched.
        /// </summary>
        public static void CancelPendingOperations()
        {
            CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                List<WELRANO_INCIDENT_TEXT_DESCRIPTION> pc = GetPendingObjects();
        
                foreach (WELRANO_INCIDENT_TEXT_DESCRIPTION obj in pc)
                {
                    obj.CancelPending();
                }
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        /// <summary>
        /// Collects pending objects through FillAndCheckPendingObjects and submits them as one
        /// list, in the reverse of the collected order.
        /// </summary>
        public static void SubmitPendingOperations()
        {
            
            CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                
                ObjectList pending_list = new ObjectList();
                
                ObjectList temp_list = new ObjectList();

                CYVANIXDB.FillAndCheckPendingObjects(temp_list, GetPendingObjects());

                // Reverses the list: if A, B, C are collected, the submitted list is C, B, A.
                for (int j = temp_list.Count - 1; j >= 0; j--)
                    pending_list.Add(temp_list[j]);
               

                DatabaseBase.SubmitPendingOperationsList(pending_list);               

            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    
        /// <summary>
        /// Writes this object's current data and bookkeeping into its original-state row, so that
        /// after a submit the snapshot matches what was sent. The cached snapshot is then marked
        /// unresolved and is reloaded on the next access.
        /// </summary>
        public void _update_os()
        {
            try
            {
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
                using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_incident_text_description_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"f\"=?") ) {
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "INCIDENT_ID", INCIDENT_ID);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                    CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "SEQUENCE", SEQUENCE);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "TEXT", TEXT);
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "MOBILE_ID", MOBILE_ID);
                    CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", base.PendingChange);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayPending", base.ReplayPending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayFailure", base.ReplayFailure);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "replayCounter", base.ReplayCounter);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "disableSubmit", base.DisableSubmit);
                    // The where clause is bound with pending false. The flag is lowered just long
                    // enough to bind it through base.Pending and restored before the command runs,
                    // so the object's own pending state does not change.
                    bool oldPending = __pending;
                    __pending = false;
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), cmd, "pending", base.Pending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "surrogateKey", SurrogateKey);
                    __pending = oldPending;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }                
                __originalStateValid = false;                
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        
        /// <summary>
        /// Deletes through Internal_Delete, with optional tracing around the call. The trace lines
        /// call _pk, so tracing can assign a key to an object that has none.
        /// </summary>
        public void Delete()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Delete [surrogateKey=" + Convert.ToString(_pk()) + "]",
            "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Delete [surrogateKey=" + Convert.ToString(_pk()) + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + this.IsCreated + "|deleted=" + IsDeleted + "]");
            }
            Internal_Delete();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Delete [surrogateKey=" + Convert.ToString(_pk()) + "]",
            "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Delete [surrogateKey=" + Convert.ToString(_pk()) + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + this.IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }
        
        /// <summary>
        /// Handles three cases. A never-saved object is rejected with ObjectNotSavedException. A
        /// created record whose replay counter differs from its replay-pending value is cancelled,
        /// which drops the local row. Any other record gets a recorded delete: pending change 'D',
        /// a fresh replay counter and a pending row, all written inside a transaction.
        /// </summary>
        private void Internal_Delete()
        {
            // The new-object case sets the deleted flag before it throws, so the caller's object
            // reads as deleted even though nothing was written.
            if (base.IsNew)
            {
                _isNew = false;
                _isDeleted = true;
                throw new ObjectNotSavedException(22600);
            }//end if
            else if (this.IsCreated && __replayCounter != __replayPending)
            {
                this.CancelPending();
            }
            else
            {
                bool committed = true;
                LocalTransaction txn = null;
                try
                {
                    txn = CYVANIXDB.BeginTransaction();
                    bool _oldPending = __pending;
                    PendingChange = 'D';
                    this.SetReplayFailure(0);

                    this.SetReplayCounter(KeyGenerator.GenerateId());
                    _isDeleted = true;
                    _isDirty = false;
                    // An object that is already pending updates its pending row. Otherwise
                    // Create(true) inserts a pending copy beside the downloaded row and records
                    // the original state.
                    if( _oldPending )
                    {
                        this.Update(true);
                    }
                    else
                    {
                        this.Create(true);
                    }
                }
                catch (System.SystemException)
                {
                    // Only exceptions derived from SystemException roll the transaction back. The
                    // finally block ends it as committed for any other outcome, including
                    // exceptions of other types.
                    committed = false;
                    throw;
                }
                finally
                {
                    if (txn != null)
                        txn.EndTransaction(committed);
                }
            }//end else
        }
        
        /// <summary>
        /// Rejects a never-saved object before doing any work. The end trace line sits in the
        /// finally block, so it is logged even when the update throws.
        /// </summary>
        public void Update()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Update() [surrogateKey=" + Convert.ToString(_pk()) + "]",
            "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Update() [surrogateKey=" + Convert.ToString(_pk()) + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + this.IsCreated + "|deleted=" + IsDeleted + "]");
            }
            try
            {
                if (base.IsNew)
                {
                    throw new PersistenceException(21020, "Attempt to update non-existent row.");
                }

                Internal_Update();
            }
            finally
            {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Update() [surrogateKey=" + Convert.ToString(_pk()) + "]",
                "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Update() [surrogateKey=" + Convert.ToString(_pk()) + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + this.IsCreated + "|deleted=" + IsDeleted + "]");
                }
            }
        }
        
        /// <summary>
        /// Records a local update as a pending change. It rejects deleted records unless
        /// _disableSubmitChanged is set, stamps the pending-change letter and clears the replay
        /// failure. Then, in a transaction and under a fresh replay counter, it updates or creates
        /// the pending row.
        /// </summary>
        private void Internal_Update()
        {
            bool _oldPending = __pending;
            
            if (this.IsDeleted && !_disableSubmitChanged)
            {
                throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
            }

            // Keeps 'C' or 'D' on a record whose change has never been replayed and sets 'U'
            // otherwise. Example: a record created locally has 'C' and replay pending 0, and after
            // an edit the letter stays 'C', so one create with the latest values is sent. Once a
            // submit has stored a nonzero replay pending, the next edit becomes 'U'.
            if( (__replayPending != 0) || (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D')) {
                this.PendingChange = 'U';
            }
            this.SetReplayFailure(0);
            
            bool committed = true;
            LocalTransaction txn = null;
            try
            {
                txn = CYVANIXDB.BeginTransaction();
                // A new counter for each change makes the replay counter differ from replay
                // pending. SubmitPending and Internal_Delete test exactly that difference to find
                // work that has not been sent.
                this.SetReplayCounter(KeyGenerator.GenerateId());
                if( _oldPending )
                {
                    this.Update(true);
                }
                else
                {
                    this.Create(true);
                }
            }
            catch (System.SystemException)
            {
                committed = false;
                throw;
            }
            finally
            {
                if (txn != null)
                    txn.EndTransaction(committed);
            }
        }
        
        /// <summary>
        /// Only a new object may be created; any other object throws before anything is written.
        /// </summary>
        public void Create()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Create() [surrogateKey=" + Convert.ToString(_pk()) + "]",
            "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Create() [surrogateKey=" + Convert.ToString(_pk()) + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + this.IsCreated + "|deleted=" + IsDeleted + "]");
            }
            if (!_isNew)
            {
                throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
            }
            Internal_Create();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Create() [surrogateKey=" + Convert.ToString(_pk()) + "]",
            "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- void Create() [surrogateKey=" + Convert.ToString(_pk()) + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + this.IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }
        
        /// <summary>
        /// Registers a local create. It assigns a key if needed, snapshots the current values as
        /// the original state and sets pending change 'C' with a fresh counter and replay pending
        /// 0. It then writes the pending row and, from the snapshot, an original-state row.
        /// </summary>
        private void Internal_Create()
        {
            bool committed = true;
            LocalTransaction txn = null;
            try
            {
                txn = CYVANIXDB.BeginTransaction();
                if (__surrogateKey == 0)
                {
                    __surrogateKey = KeyGenerator.GenerateId();
                }

                // The snapshot is taken before the letter and counters change, so the
                // original-state row keeps the bookkeeping values from before the create.
                WELRANO_INCIDENT_TEXT_DESCRIPTION os = new WELRANO_INCIDENT_TEXT_DESCRIPTION();
                os.CopyAll(this);
                os.CopyFlags(this);
                this.SetOriginalState(os);

                this.PendingChange = 'C';
                this.SetReplayCounter(KeyGenerator.GenerateId());
                this.SetReplayFailure(0);
                this.ReplayPending = 0;
                if (_isNew)
                {
                    this.Create(true);
                }
                else
                {
                    this.Update(true);
                }
            }
            catch (System.SystemException)
            {
                committed = false;
                throw;
            }
            finally
            {
                if (txn != null)
                    txn.EndTransaction(committed);
            }
        }
        
        /// <summary>
        /// Sends one pending record. Inside a transaction it reloads the record and, if the latest
        /// counter has not been replayed, replays the record and records that counter as sent.
        /// </summary>
        public void SubmitPending()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- void submitPending() [surrogateKey=" + Convert.ToString(_pk()) + "]",
            "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- void submitPending() [surrogateKey=" + Convert.ToString(_pk()) + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + this.IsCreated + "|deleted=" + IsDeleted + "]");
            }
            // When submission is disabled, the call returns before the new-object check, so even a
            // never-saved object raises no error here.
            if (__disableSubmit)
            {
                return;
            }
            if (base.IsNew)
            {
                throw new ObjectNotSavedException(22600);
            }
            bool committed = true;
            LocalTransaction txn = null;
            try
            {
                txn = CYVANIXDB.BeginTransaction();
                try
                {
                    // Refresh loads the stored pending row, so the counter comparison below uses
                    // database values, not in-memory values that may be out of date.
                    Refresh();
                }
                catch (ObjectNotFoundException)
                {
                    // For a removed subscribed object - refresh will fail, so
                    // skip - but only if this was intended to be a removal -
                    // otherwise send the exception to the caller.
                    if (_isDeleted)
                    {
                        // Returning here still runs the finally block, which ends the transaction
                        // as committed, but the end trace line further down is skipped.
                        return;
                    }
                    throw;
                }
                // Nothing is sent when the record is not pending or when its counter has already
                // been replayed, so calling SubmitPending twice replays the change once.
                if (base.IsPending && this.ReplayCounter != this.ReplayPending)
                {
                    base.ReplayFailure = 0;
                    intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_rs replayService = new intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_rs();
                    replayService.RbsReplayInternal(this);
                    // Setting replay pending equal to the counter, saving the pending row,
                    // refreshing and copying the values into the original-state row marks this
                    // change as submitted. It stays so until the next local change issues a new
                    // counter.
                    this.SetReplayPending(__replayCounter);
                    Update(true);
                    Refresh();
                    _cascadeUpdateReplayCounterPending(true);
                    _update_os();
                }        
            }
            catch (System.SystemException)
            {
                committed = false;
                throw;
            }
            finally
            {
                if (txn != null)
                    txn.EndTransaction(committed);
            }
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_INCIDENT_TEXT_DESCRIPTION -- void submitPending() [surrogateKey=" + Convert.ToString(_pk()) + "]",
            "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- void submitPending() [surrogateKey=" + Convert.ToString(_pk()) + "|new=" + base.IsNew + "|pending=" + base.IsPending + "|updated=" + _isDirty + "|created=" + this.IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }

        /// <summary>
        /// Follows the same steps as Internal_Update but without the deleted check: it stamps the
        /// pending-change letter, clears the replay failure and writes the pending row under a
        /// fresh counter inside a transaction.
        /// </summary>
        public void CreatePending()
        {
            bool oldPending = __pending;
            if ((__replayPending != 0) || (__replayPending == 0 && __pendingChange != 'C' && __pendingChange != 'D'))
            {
                this.PendingChange = 'U';
            }
            this.SetReplayFailure(0);

            bool committed = true;
            LocalTransaction txn = null;
            try
            {
                txn = CYVANIXDB.BeginTransaction();
                this.SetReplayCounter(KeyGenerator.GenerateId());
                if (oldPending)
                {
                    this.Update(true);
                }
                else
                {
                    this.Create(true);
                }
            }
            catch (System.SystemException)
            {
                committed = false;
                throw;
            }
            finally
            {
                if (txn != null)
                    txn.EndTransaction(committed);
            } 
        }
        
        /// <summary>
        /// All objects of this type synchronize through the group named SyncIncident, the same name
        /// that Subscribe_pull passes to Synchronize.
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("SyncIncident");
        }

        private void LoadOperationParameters()
        {
        bool isEmpty = this.CvpOperation.IsNull;
        if( !isEmpty ) {
            JsonObject jObj = (JsonObject) JsonReader.Parse(__cvpOperation.Value);
            string operationName = (string) jObj.Get("cvp_name");
            JsonObject operationParameters = (JsonObject) jObj.Get("cvp_params");
        }
        }
 
        /// <summary>
        /// Stores an operation as a JSON object with cvp_name and cvp_params in the
        /// operation-header large column, writing it through a stream over the CvpOperation handle.
        /// LastOperation reads cvp_name back.
        /// </summary>
        protected void InvokeOperation(string operationName, JsonObject clientParameters)
        {
        JsonObject operationObject = new JsonObject();
        operationObject.Put("cvp_name", operationName);
        operationObject.Put("cvp_params", clientParameters);
        Sybase.Persistence.BigString __writer = this.CvpOperation;
        BigStringWriter writer = new BigStringWriter(__writer);
        operationObject.ToWriter(writer);
        writer.Close();
        }

        /// <summary>
        /// Counts the rows that match the query, after setting this entity's metadata and the
        /// database metadata on the query.
        /// </summary>
        public static int GetSize( Query query )
        {
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
                try
                {
                    query.SetEntity( META_DATA );
                    query.SetDatabaseMetaData( CYVANIXDB.Metadata );
                    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    {
                        Sybase.Mobile.Util.APITrace.APITrace.Log(
                            "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- int GetSize(Sybase.Persistence.Query query)",
                            "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- int GetSize(Sybase.Persistence.Query query) with parameters " +
                            "[" + query + "]");
                    }
                    int retValue = AbstractEntity.GetRowCount( _conn, query );
                    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    {
                        Sybase.Mobile.Util.APITrace.APITrace.Log(
                            "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- int GetSize(Sybase.Persistence.Query query) with result [ " + retValue + "]",
                            "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- int GetSize(Sybase.Persistence.Query query) with parameters " +
                            "[" + query + "] with result [ " + retValue + "]");
                    }
                    return retValue;
                }
                catch (PersistenceException) {throw;}
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
        }
        // -------------------------------------Find all by search criteria

        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> FindWithQuery( Query query )
        {
                // As in GetSize, the query is first bound to this entity's metadata. Matching rows
                // are appended to a new list, which is empty, not null, when nothing matches.
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
                try
                {
                    query.SetEntity( META_DATA );
                    query.SetDatabaseMetaData( CYVANIXDB.Metadata );
                    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    {
                        Sybase.Mobile.Util.APITrace.APITrace.Log(
                            "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> FindWithQuery(Sybase.Persistence.Query query)",
                            "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> FindWithQuery(Sybase.Persistence.Query query) with parameters " +
                            "[" + query + "]");
                    }
                    GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> theResult = new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION>();
                    AbstractEntity.FindWithQuery<WELRANO_INCIDENT_TEXT_DESCRIPTION>( _conn, query, theResult, typeof(WELRANO_INCIDENT_TEXT_DESCRIPTION) );
                    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                    {
                        Sybase.Mobile.Util.APITrace.APITrace.Log(
                            "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> FindWithQuery(Sybase.Persistence.Query query) with result [ " + theResult.Size() + "]",
                            "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> FindWithQuery(Sybase.Persistence.Query query) with parameters " + 
                            "[" + query + "] wth result [ " + theResult.Size() + "]");
                    }
                    return theResult;
                }
                catch (PersistenceException) {throw;}
                finally
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
        }

        // -------------------------------------Find all

        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> FindAll(int skip, int take)
        {
            ConnectionWrapper _conn = null;
            try
            {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log(
                        "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> findAll(int skip, int take)",
                        "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> findAll(int skip, int take) with parameters " +
                        "[" + skip + "|" + take + "]");
                }
                _conn = CYVANIXDB.AcquireDBReadConnection();
                // Lists each record once. A pending row always qualifies, while a downloaded row
                // qualifies only while the original-state table has no row with its key, so a
                // record with local changes shows its pending copy instead.
                string sqlBasic = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"f\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident_text_description\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"f\" from \"cyvanix_1_5_0_0_welrano_incident_text_description_os\" x_os where x_os.\"f\" = x.\"f\"))))";
                // The paging clause counts from one, hence the increment. For example, skip 10 and
                // take 5 produce "select top 5 start at 11", which returns rows 11 to 15.
                skip++;
                sqlBasic = "select top " + take + " start at " + skip + " " + sqlBasic;
                GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> theResult = new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION>();
                AbstractEntity.FindWithoutParameters<WELRANO_INCIDENT_TEXT_DESCRIPTION>(_conn, skip, take, theResult, sqlBasic, typeof(WELRANO_INCIDENT_TEXT_DESCRIPTION));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log(
                        "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> findAll(int skip, int take) with result count [" + theResult.Size() + "]",
                        "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> findAll(int skip, int take) with parameters " +
                        "[" + skip + "|" + take + "] with result count [" + theResult.Size() + "]");
                }
                return theResult;
            }
            catch (PersistenceException) { throw; }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        } //end FindAll(skip, take)

        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> FindAll()
        {
            // Pages with take 0xF4240 (1,000,000), so no more than that many rows are returned.
            return FindAll( 0, (int)0xF4240);
        }

        // -------------------------------------Find all by INCIDENT_ID

        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> FindByINCIDENT_ID(string INCIDENT_ID, int skip, int take)
        {
            // Uses the same one-based paging and the same pending-preferring filter as FindAll,
            // plus an equality test on the column bound to INCIDENT_ID. Each row becomes a fully
            // bound object with its own original-state handling from Bind.
            skip++;
            GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> resArray = new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION>();
            IDataReader rs = null;
            int numRows = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                string selectAllSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"f\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident_text_description\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"f\" from \"cyvanix_1_5_0_0_welrano_incident_text_description_os\" x_os where x_os.\"f\" = x.\"f\")))) and ( x.\"a\" = ?)";
                selectAllSql = "select top " + take + " start at " + skip + " " + selectAllSql;
                using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, selectAllSql) ) {
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "INCIDENT_ID", INCIDENT_ID);
                    using( rs = cmd.ExecuteReader() ) {
                        ConnectionProfile profile = _conn.GetConnectionProfile();
                        while( ReaderUtil.Read(profile, rs) )
                        {
                            WELRANO_INCIDENT_TEXT_DESCRIPTION extObj = new WELRANO_INCIDENT_TEXT_DESCRIPTION();
                            extObj.Bind(profile, rs);
                            ++numRows;
                            resArray.Add(extObj);
                        }
                        if ( rs != null ) ReaderUtil.Close(profile, rs, numRows);
                        if( cmd != null ) cmd.Dispose();
                    }
                }
                selectAllSql = null;
            } // end try
            catch (DataException e) {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return resArray;
        } //end FindlByINCIDENT_ID(INCIDENT_ID, skip, take)

        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> FindByINCIDENT_ID(string INCIDENT_ID)
        {
            return FindByINCIDENT_ID(INCIDENT_ID, 0, (int)0xF4240);
        }
        // -------------------------------------Find all by SEQUENCE

        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> FindBySEQUENCE(int SEQUENCE, int skip, int take)
        {
            // Works the same way as FindByINCIDENT_ID, but tests the column bound to SEQUENCE.
            skip++;
            GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> resArray = new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION>();
            IDataReader rs = null;
            int numRows = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                string selectAllSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"f\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident_text_description\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"f\" from \"cyvanix_1_5_0_0_welrano_incident_text_description_os\" x_os where x_os.\"f\" = x.\"f\")))) and ( x.\"c\" = ?)";
                selectAllSql = "select top " + take + " start at " + skip + " " + selectAllSql;
                using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, selectAllSql) ) {
                    CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "SEQUENCE", SEQUENCE);
                    using( rs = cmd.ExecuteReader() ) {
                        ConnectionProfile profile = _conn.GetConnectionProfile();
                        while( ReaderUtil.Read(profile, rs) )
                        {
                            WELRANO_INCIDENT_TEXT_DESCRIPTION extObj = new WELRANO_INCIDENT_TEXT_DESCRIPTION();
                            extObj.Bind(profile, rs);
                            ++numRows;
                            resArray.Add(extObj);
                        }
                        if ( rs != null ) ReaderUtil.Close(profile, rs, numRows);
                        if( cmd != null ) cmd.Dispose();
                    }
                }
                selectAllSql = null;
            } // end try
            catch (DataException e) {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return resArray;
        } //end FindlBySEQUENCE(SEQUENCE, skip, take)

        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> FindBySEQUENCE(int SEQUENCE)
        {
            return FindBySEQUENCE(SEQUENCE, 0, (int)0xF4240);
        }

        // -------------------------------------Find by primary key

        public static WELRANO_INCIDENT_TEXT_DESCRIPTION FindByPrimaryKey(string INCIDENT_ID, int SEQUENCE)
        {
            // Looks up a record by INCIDENT_ID and SEQUENCE with the pending-preferring filter. If
            // several rows match, the last row read is returned; if none matches, the result is
            // null.
            WELRANO_INCIDENT_TEXT_DESCRIPTION retVal = null;
            IDataReader rs = null;
            int numRows = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                string selectAllSql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"f\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_incident_text_description\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"f\" from \"cyvanix_1_5_0_0_welrano_incident_text_description_os\" x_os where x_os.\"f\" = x.\"f\")))) and ( x.\"a\" = ? AND x.\"c\" = ?)";
                
                using( IDbCommand cmd = CommandUtil.CreateCommand(_conn, selectAllSql) ) {
                    CommandUtil.SetString(_conn.GetConnectionProfile(), cmd, "INCIDENT_ID", INCIDENT_ID);
                    CommandUtil.SetInt(_conn.GetConnectionProfile(), cmd, "SEQUENCE", SEQUENCE);
                    using( rs = cmd.ExecuteReader() ) {
                        ConnectionProfile profile = _conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_INCIDENT_TEXT_DESCRIPTION extObj = new WELRANO_INCIDENT_TEXT_DESCRIPTION();
                            extObj.Bind(profile, rs);
                            ++numRows;
                            retVal = extObj;
                        }
                        if (rs != null) ReaderUtil.Close(profile, rs, numRows);
                        if (cmd != null) cmd.Dispose();
                    }
                }
                selectAllSql = null;
            } // end try
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return retVal;
        } // specific key find
        
        /// <summary>
        /// Registers a pull subscription without synchronizing, so the remote-id check in the
        /// private overload does not apply.
        /// </summary>
        internal static void Subscribe_pull( string _username, string PARTNER_ID)
        {
            Subscribe_pull(false, _username, PARTNER_ID);
        }

        /// <summary>
        /// Finds the subscription filter for this user and PARTNER_ID, replaces a missing or
        /// deleted filter with a new one for the user, and saves the filter when it is new or
        /// changed. With _sync true it then synchronizes SyncIncident, reloads the filter and
        /// requires a remote id, throwing SynchronizeRequiredException when none was assigned.
        /// </summary>
        private static void Subscribe_pull( bool _sync, string _username, string PARTNER_ID)
        {
            intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq subFilter
                    = intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.FindSub(_username, PARTNER_ID);
            if (subFilter == null || subFilter.IsDeleted)
            {
                subFilter = new intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq();
                subFilter.Username = _username;
            }
            subFilter.PARTNER_IDParam = PARTNER_ID;
            if (subFilter.IsDirty || subFilter.IsNew)
            {
                    subFilter.Save();
                    if( _sync)
                    {
                        CYVANIXDB.Synchronize("SyncIncident");
                        subFilter = intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.FindSub(_username, PARTNER_ID);
                    }
            }
            if (_sync && subFilter.RemoteId == null)
            {
                throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
            } //end if      
        }
        
        /// <summary>
        /// Deletes each filter that the filter type's FindAll returns, one at a time.
        /// </summary>
        internal static void Unsubscribe_all_pull()
        {
            GenericList<intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq> subs = intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.FindAll();
            foreach (intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq sub in subs)
            {
                sub.Delete();
            }
        }

        /// <summary>
        /// Returns records whose pending-change column holds anything but 'N', whatever their
        /// pending flag, with the same one-based paging as FindAll.
        /// </summary>
        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> GetPendingObjects(int skip, int take)
        {
            
            ConnectionWrapper _conn = null;
            try
            {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log(
                        "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> getPendingObjects(int skip, int take)",
                        "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> getPendingObjects(int skip, int take) with parameters " +
                        "[" + skip + "|" + take + "]");
                }
                _conn = CYVANIXDB.AcquireDBReadConnection(); 
                string sqlBasic = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"f\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident_text_description\" x where x.\"_pc\" <> 'N'";
                skip++;
                sqlBasic = "select top " + take + " start at " + skip + " " + sqlBasic;
                GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> result = new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION>();
                AbstractEntity.FindWithoutParameters<WELRANO_INCIDENT_TEXT_DESCRIPTION>(_conn, skip, take, result, sqlBasic, typeof(WELRANO_INCIDENT_TEXT_DESCRIPTION)); 
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log(
                        "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> getPendingObjects(int skip, int take) with result count [" + result.Size() + "]",
                        "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> getPendingObjects(int skip, int take) with parameters " +
                        "[" + skip + "|" + take + "] with result count [" + result.Size() + "]"); 
                }
                return result;
            }//end try
            catch (PersistenceException) { throw; }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// This unpaged form is the one that CancelPendingOperations and SubmitPendingOperations
        /// use.
        /// </summary>
        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> GetPendingObjects() { return GetPendingObjects(0, 1000000); }

        /// <summary>
        /// Filters on one exact pending-change letter; for example, passing 'D' returns records
        /// whose delete was recorded by Internal_Delete.
        /// </summary>
        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> GetPendingObjects(char pendingChange, int skip, int take)
        {
            skip++;
            GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> resArray = new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION>();
            IDataReader rs = null;
            int numRows = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                string selectAllSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"f\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident_text_description\" x where x.\"_pc\" = ?";
                selectAllSql = "select top " + take + " start at " + skip + " " + selectAllSql;
                using (IDbCommand cmd = CommandUtil.CreateCommand(_conn, selectAllSql))
                {
                    CommandUtil.SetChar(_conn.GetConnectionProfile(), cmd, "pendingChange", pendingChange);
                    using (rs = cmd.ExecuteReader())                    
                    {
                        ConnectionProfile profile = _conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_INCIDENT_TEXT_DESCRIPTION extObj = new WELRANO_INCIDENT_TEXT_DESCRIPTION();
                            extObj.Bind(profile, rs);
                            ++numRows;
                            resArray.Add(extObj);
                        }
                        if (rs != null) ReaderUtil.Close(profile, rs, numRows);
                        if (cmd != null) cmd.Dispose();
                    }
                }
                selectAllSql = null;
            } // end try
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return resArray;
        } //end GetPendingObjects(char pendingChange, int skip, int take)

        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> GetPendingObjects(char pendingChange)
        {
            return GetPendingObjects(pendingChange, 0, (int)0xF4240);
        }

        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> GetReplayPendingObjects(int skip, int take)
        {
            
            ConnectionWrapper _conn = null;
            try
            {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log(
                        "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> getReplayPendingObjects(int skip, int take)",
                        "Begin WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> getReplayPendingObjects(int skip, int take) with parameters " +
                        "[" + skip + "|" + take + "]");
                }
                _conn = CYVANIXDB.AcquireDBReadConnection(); 
                // Returns records, one per key as in FindAll, whose replay-pending value is
                // nonzero; SubmitPending sets that value after a replay.
                string sqlBasic = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"f\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_incident_text_description\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"f\" from \"cyvanix_1_5_0_0_welrano_incident_text_description_os\" x_os where x_os.\"f\" = x.\"f\")))) and ( x.\"_rp\" != 0)";
                skip++;
                sqlBasic = "select top " + take + " start at " + skip + " " + sqlBasic;
                GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> result = new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION>();
                AbstractEntity.FindWithoutParameters<WELRANO_INCIDENT_TEXT_DESCRIPTION>(_conn, skip, take, result, sqlBasic, typeof(WELRANO_INCIDENT_TEXT_DESCRIPTION)); 
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log(
                        "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> getReplayPendingObjects(int skip, int take) with result count [" + result.Size() + "]",
                        "End WELRANO_INCIDENT_TEXT_DESCRIPTION -- Sybase.Collections.GenericList<CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION> getReplayPendingObjects(int skip, int take) with parameters " +
                        "[" + skip + "|" + take + "] with result count [" + result.Size() + "]"); 
                }
                return result;
            }//end try
            catch (PersistenceException) { throw; }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> GetReplayPendingObjects() { return GetReplayPendingObjects(0, 1000000); }

        /// <summary>
        /// Rebuilds public subscription objects from the stored pull filters and copies only
        /// PARTNER_ID; the user name is not carried over.
        /// </summary>
        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription> GetSubscriptions()
        {
            GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription> subs = new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription>();
            GenericList<intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq> pullSubs = intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.FindAll();
            foreach (intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq x in pullSubs)
            {
                WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription filter = new WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription();
                filter.PARTNER_ID = x.PARTNER_IDParam;
                subs.Add(filter);
            }
            return subs;
        }

        /// <summary>
        /// Adds a filter for the current sync user unless one already exists for that PARTNER_ID,
        /// so adding a duplicate changes nothing and is only logged.
        /// </summary>
        public static void AddSubscription(WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription subscription)
        {
            string _username = CYVANIXDB.GetSyncUsername();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log(
                    "Begin CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION -- void AddSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_DESCRIPTION|username=" + _username
                    + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
            }

            if (intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.FindSub(_username, subscription.PARTNER_ID) == null)
            {
                new intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq() { Username = _username,
                        PARTNER_IDParam = subscription.PARTNER_ID
                        }.Save();
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log(
                        "End CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION -- void AddSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_DESCRIPTION|username=" + _username + " result [success]");
                }
            }
            else
            {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log(
                        "End CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION -- void AddSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_DESCRIPTION|username=" + _username + " result [subscription already exists]");
                }
            }
        }

        /// <summary>
        /// Deletes the current user's filter for PARTNER_ID; a missing filter is only logged.
        /// </summary>
        public static void RemoveSubscription(WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription subscription)
        {
            string _username = CYVANIXDB.GetSyncUsername();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log(
                    "Begin CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION -- void RemoveSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_DESCRIPTION|username=" + _username
                    + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
            }
            intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq pullSub = intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq.FindSub(_username, subscription.PARTNER_ID);
            if (pullSub != null)
            {
                pullSub.Delete();
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log(
                        "End CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION -- void RemoveSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_DESCRIPTION|username=" + _username + " result [success]");
                }
            }
            else
            {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log(
                        "End CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTION -- void RemoveSubscription(CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTIONSubscription subscription) [subscription=WELRANO_INCIDENT_TEXT_DESCRIPTION|username=" + _username + " result [subscription not found]");
                }
            }
        }

        /// <summary>
        /// Cached synchronization parameters, shared by all callers and guarded by a lock on this
        /// type's Type object.
        /// </summary>
        internal static WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters _sp = null;

        [Obsolete("The method is obsolete.")]
        internal static WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters GetSynchronizationParameters()
        {
            System.Type type = typeof(WELRANO_INCIDENT_TEXT_DESCRIPTION);
            System.Threading.Monitor.Enter(type);
            try
            {
        // The cache is reloaded when it is empty or belongs to a different sync user than the
        // current one. A missing or deleted result is replaced with a new parameters object.
        if (_sp == null || ( _sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
          _sp = WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
        }
        if (_sp == null || _sp.IsDeleted) {
          _sp = new WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters();
        }
            }
            finally
            {
                System.Threading.Monitor.Exit(type);
            }
            return _sp;
        }

        public static WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters SynchronizationParameters
        {
            get
            {
                return GetSynchronizationParameters();
            }
        }
 
        /// <summary>
        /// These explicit interface members forward to the base class's flags, so code that holds
        /// the interface sees the same values as the base properties.
        /// </summary>
        bool IMobileBusinessObject.IsCreated
        {
            get
            {
                return base.IsCreated; 
            }
        }

        bool IMobileBusinessObject.IsPending
        {
            get
            {
                return base.IsPending; 
            }
        }

        bool IMobileBusinessObject.IsUpdated
        {
            get
            {
                return base.IsUpdated; 
            }
        }

        bool IBusinessObject.IsDirty
        {
            get
            {
                return base.IsDirty; 
            }
        }

        bool IBusinessObject.IsNew
        {
            get
            {
                return base.IsNew; 
            }
        }

        /// <summary>
        /// Fetches the log records filed under this entity name and the key text from KeyToString.
        /// </summary>
        public GenericList<ILogRecord> GetLogRecords()
        {
            return LogRecordImpl.FindByEntity("WELRANO_INCIDENT_TEXT_DESCRIPTION", this.KeyToString());
        }
 
        /// <summary>
        /// Names the last recorded operation. A stored operation header takes precedence and yields
        /// its cvp_name. Otherwise the pending-change letters C, D and U map to create, delete and
        /// update, and any other letter gives null.
        /// </summary>
        public string LastOperation
        {
            get
            {
                bool isEmpty = this.CvpOperation.IsNull;
                if (!isEmpty)
                {
                    JsonObject jObj = (JsonObject) JsonReader.Parse(__cvpOperation.Value);
                    string operationName = (string) jObj.Get("cvp_name");
                    return operationName;
                }
                if (base.PendingChange == 'C')
                    return "create";
                if (base.PendingChange == 'D')
                    return "delete";
                if (base.PendingChange == 'U')
                    return "update";
                return null;
            }
        }

        internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
        {
        }

        #region JSON Serialization Methods
        public static WELRANO_INCIDENT_TEXT_DESCRIPTION __fromJSON(object _json)
        {
            return FromJSON(_json);
        }
        /// <summary>
        /// Null input gives null; any other value must be a JsonObject, or the cast throws
        /// InvalidCastException.
        /// </summary>
        internal static WELRANO_INCIDENT_TEXT_DESCRIPTION FromJSON(object _json)
        {
        if (_json == null) return null;
        WELRANO_INCIDENT_TEXT_DESCRIPTION __result = new WELRANO_INCIDENT_TEXT_DESCRIPTION();
        __result._fromJSON((JsonObject) _json);
        return __result;
        }

        /// <summary>
        /// Reads every field directly into the backing fields, which bypasses dirty tracking. The
        /// replay counter comes from the key _rc, which is the key _toJSON writes.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
        this.__INCIDENT_ID = _json.GetString("INCIDENT_ID");
        this.__PARTNER_ID = _json.GetString("PARTNER_ID");
        this.__SEQUENCE = _json.GetInt("SEQUENCE");
        this.__TEXT = _json.GetString("TEXT");
        this.__MOBILE_ID = _json.GetString("MOBILE_ID");
        this.__pending = _json.GetBoolean("pending");
        this.__pendingChange = _json.GetChar("pendingChange");
        this.__replayPending = _json.GetLong("replayPending");
        this.__replayFailure = _json.GetLong("replayFailure");
        this.__surrogateKey = _json.GetLong("surrogateKey");
        this.__replayCounter = _json.GetLong("_rc");
        this.__disableSubmit = _json.GetBoolean("disableSubmit");
        this.__cvpOperationLength = _json.GetLong("cvpOperationLength");
        this.__cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
        // The _op letter sets the flags: 'C' makes the object new, 'U' makes it dirty, 'D' makes
        // it deleted, and any other letter leaves all three false.
        char op = _json.GetChar("_op");
        _isNew = (op == 'C');
        _isDirty = (op == 'U');
        _isDeleted = (op == 'D');
        }

        public static JsonObject __toJSON( WELRANO_INCIDENT_TEXT_DESCRIPTION _object )
        {
            return ToJSON(_object);
        }

        /// <summary>
        /// Chooses between the full overload and the reduced overload according to
        /// _includeBigAttribute.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_INCIDENT_TEXT_DESCRIPTION _object, bool _includeBigAttribute)
        {
            return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
        }

        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_INCIDENT_TEXT_DESCRIPTION _object)
        {
            return ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_INCIDENT_TEXT_DESCRIPTION _object)
        {
            return ToJSON(_object, false, false, true);
        }
        
        internal static JsonObject ToJSON( WELRANO_INCIDENT_TEXT_DESCRIPTION _object )
        {
            return ToJSON(_object, false, true, true);

        }
        
        internal static JsonObject ToJSON( WELRANO_INCIDENT_TEXT_DESCRIPTION _object, bool __buildGraph )
        {
            return ToJSON(_object, __buildGraph, true, true);

        }

        internal static JsonObject ToJSON( WELRANO_INCIDENT_TEXT_DESCRIPTION _object, bool __buildGraph, bool _includeBigAttribute )
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// Every static ToJSON overload ends here; a null object yields null, not an empty JSON
        /// object.
        /// </summary>
        internal static JsonObject ToJSON( WELRANO_INCIDENT_TEXT_DESCRIPTION _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            return _object == null ? null : _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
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
        // _op is 'C' for an unsaved object and the current pending-change letter otherwise, and
        // _fromJSON turns it back into flags. The large operation columns are put as the handle
        // objects from CvpOperation and CvpOperationLobs, which reading those properties builds if
        // they are not cached.
        if (this.IsNew)
        {
            __result.Put("_op", 'C');
        }
        else
        {
            __result.Put("_op", this.PendingChange);
        }
        __result.Put("INCIDENT_ID", INCIDENT_ID);
        __result.Put("PARTNER_ID", PARTNER_ID);
        __result.Put("SEQUENCE", SEQUENCE);
        __result.Put("TEXT", TEXT);
        __result.Put("MOBILE_ID", MOBILE_ID);
        __result.Put("pending", base.Pending);
        __result.Put("pendingChange", this.PendingChange);
        __result.Put("replayPending", this.ReplayPending);
        __result.Put("replayFailure", this.ReplayFailure);
        __result.Put("cvpOperation", this.CvpOperation);
        __result.Put("cvpOperationLobs", this.CvpOperationLobs);
        __result.Put("surrogateKey", SurrogateKey);
        __result.Put("_rc", this.ReplayCounter);
        __result.Put("disableSubmit", this.DisableSubmit);
        __result.Put("cvpOperationLength", this.CvpOperationLength);
        __result.Put("cvpOperationLobsLength", this.CvpOperationLobsLength);

        return __result;
        }
        
        public static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }
        
        public static JsonArray __toJSONList(GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> __array)
        {
            return ToJSONList(__array);
        }
        
        internal static GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> FromJSONList(object __array)
        {
        JsonArray __jarray = (JsonArray) __array;
        // A null array yields a null list, not an empty one. Each element is cast to JsonObject
        // and converted through FromJSON.
        GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> __result = __jarray == null ? null : new GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION>(__jarray.Count);
        if (__jarray != null)
        foreach (object __obj in __jarray)
        {
            __result.Add(FromJSON((JsonObject) __obj));
        }
        return __result;
        }
        
        internal static JsonArray ToJSONList(GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> _list)
        {
            return ToJSONList( _list, false);

        }
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> _list)
        {
            return ToJSONList( _list, false, false);

        }

        internal static JsonArray ToJSONList( GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> _list, bool __buildGraph )
        {
            return ToJSONList( _list, __buildGraph, true);

        }

        internal static JsonArray ToJSONList( GenericList<WELRANO_INCIDENT_TEXT_DESCRIPTION> _list, bool __buildGraph, bool __includeBig)
        {
            // A null list yields a null array. Otherwise each object is converted with the given
            // graph and large-column flags, and user attributes are always included.
            JsonArray __result = _list == null ? null : new JsonArray(_list.Size());
            if (_list != null )
            foreach (WELRANO_INCIDENT_TEXT_DESCRIPTION __obj in _list)
            {
                __result.Add(ToJSON(__obj, __buildGraph, __includeBig));
            }
            return __result;
        }
        #endregion
    }
}
