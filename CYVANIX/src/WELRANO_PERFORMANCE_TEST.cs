/*
 * Maps one row of a local table to an entity and tracks its offline changes. Field setters mark
 * the object dirty. The public Create, Update and Delete paths write a row for the same surrogate
 * key marked pending instead of changing the downloaded row, and may store a pre-change snapshot
 * in a shadow table with the _os suffix. Finders prefer the pending row when one exists.
 * SubmitPending replays that row and records its replay counter so a repeat submit does nothing,
 * and CancelPending removes the pending and shadow rows and reloads the downloaded one. JSON
 * helpers convert entities to and from JsonObject.
 */
using System;
using System.Text;
using System.Data;
using Sybase.Persistence;
using Sybase.Reflection;
using Sybase.Collections;
using com.sybase.afx.json;
using com.sybase.afx.util;
using com.sybase.afx.db;
using com.sybase.afx;

namespace CYVANIX
{
    /// <summary>
    /// Entity for the welrano_performance_test table. It holds ten user fields, two large text
    /// columns reached through lazy locators, and the pending, replay and key state that the
    /// persistence base class and the methods below read and write. Every instance method reads its
    /// row by the surrogate key, so a key must be present or generated before any database call.
    /// </summary>
    public class WELRANO_PERFORMANCE_TEST: Sybase.Persistence.AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData
    {
        /// <summary>
        /// Returns the shared static META_DATA, the same object GetMetaData returns, so instance
        /// and static lookups agree.
        /// </summary>
        public new ClassMetaData GetClassMetaData() {
            return WELRANO_PERFORMANCE_TEST.META_DATA;
        }

        public static EntityMetaData GetMetaData() {
            return WELRANO_PERFORMANCE_TEST.META_DATA;
        }

        /// <summary>
        /// Builds the entity class from META_DATA and the CYVANIXDB_RM instance; each call asks
        /// EntityClass.GetInstance again rather than caching here.
        /// </summary>
        public static EntityClass GetMetaClass() {
            return EntityClass.GetInstance(WELRANO_PERFORMANCE_TEST.META_DATA, @CYVANIXDB_RM.Instance);
        }

        private String __PERFORMANCE_TEST_ID;

        /// <summary>
        /// The setter marks the entity dirty whenever the value changes: null to text, text to
        /// different text, or text to null, since Equals(null) is false. Assigning the same value
        /// leaves _isDirty as it was. Nothing in a setter clears the flag; Bind, Refresh and the
        /// Create(bool) and Update(bool) writes do.
        /// </summary>
        public String PERFORMANCE_TEST_ID {
            get {
                return __PERFORMANCE_TEST_ID;
            }
            set {
                if (__PERFORMANCE_TEST_ID == null) {
                    if (value != null) {
                        _isDirty = true;
                    }
                } else if (!__PERFORMANCE_TEST_ID.Equals(value)) {
                    _isDirty = true;
                }
                __PERFORMANCE_TEST_ID = value;
            }
        }

        private String __USER_LOGIN;

        /// <summary>
        /// Same change test as PERFORMANCE_TEST_ID. For example, setting "x" over "x" keeps the
        /// dirty flag unchanged, while setting null over "x" sets it.
        /// </summary>
        public String USER_LOGIN {
            get {
                return __USER_LOGIN;
            }
            set {
                if (__USER_LOGIN == null) {
                    if (value != null) {
                        _isDirty = true;
                    }
                } else if (!__USER_LOGIN.Equals(value)) {
                    _isDirty = true;
                }
                __USER_LOGIN = value;
            }
        }

        private String __PARTNER_ID;

        /// <summary>
        /// Same null-aware change test as the other string fields; only a real change sets
        /// _isDirty.
        /// </summary>
        public String PARTNER_ID {
            get {
                return __PARTNER_ID;
            }
            set {
                if (__PARTNER_ID == null) {
                    if (value != null) {
                        _isDirty = true;
                    }
                } else if (!__PARTNER_ID.Equals(value)) {
                    _isDirty = true;
                }
                __PARTNER_ID = value;
            }
        }

        private String __DEVICE;

        /// <summary>
        /// Same change test; assigning the stored value again does not mark the entity dirty.
        /// </summary>
        public String DEVICE {
            get {
                return __DEVICE;
            }
            set {
                if (__DEVICE == null) {
                    if (value != null) {
                        _isDirty = true;
                    }
                } else if (!__DEVICE.Equals(value)) {
                    _isDirty = true;
                }
                __DEVICE = value;
            }
        }

        private String __DEVICE_REGISTER;

        /// <summary>
        /// Same change test as the other string properties.
        /// </summary>
        public String DEVICE_REGISTER {
            get {
                return __DEVICE_REGISTER;
            }
            set {
                if (__DEVICE_REGISTER == null) {
                    if (value != null) {
                        _isDirty = true;
                    }
                } else if (!__DEVICE_REGISTER.Equals(value)) {
                    _isDirty = true;
                }
                __DEVICE_REGISTER = value;
            }
        }

        private String __ENVIRONMENT;

        /// <summary>
        /// Same change test as the other string properties.
        /// </summary>
        public String ENVIRONMENT {
            get {
                return __ENVIRONMENT;
            }
            set {
                if (__ENVIRONMENT == null) {
                    if (value != null) {
                        _isDirty = true;
                    }
                } else if (!__ENVIRONMENT.Equals(value)) {
                    _isDirty = true;
                }
                __ENVIRONMENT = value;
            }
        }

        private DateTime? __DATE_TEST;

        /// <summary>
        /// Nullable DateTime uses the same pattern; Nullable.Equals compares the held values, so an
        /// equal timestamp does not mark the entity dirty, and a value replaced by null does.
        /// </summary>
        public DateTime? DATE_TEST {
            get {
                return __DATE_TEST;
            }
            set {
                if (__DATE_TEST == null) {
                    if (value != null) {
                        _isDirty = true;
                    }
                } else if (!__DATE_TEST.Equals(value)) {
                    _isDirty = true;
                }
                __DATE_TEST = value;
            }
        }

        private String __MOBILE_ID;

        /// <summary>
        /// Same change test as the other string properties.
        /// </summary>
        public String MOBILE_ID {
            get {
                return __MOBILE_ID;
            }
            set {
                if (__MOBILE_ID == null) {
                    if (value != null) {
                        _isDirty = true;
                    }
                } else if (!__MOBILE_ID.Equals(value)) {
                    _isDirty = true;
                }
                __MOBILE_ID = value;
            }
        }

        private String __FIELD_AUX_1;

        /// <summary>
        /// Same change test as the other string properties.
        /// </summary>
        public String FIELD_AUX_1 {
            get {
                return __FIELD_AUX_1;
            }
            set {
                if (__FIELD_AUX_1 == null) {
                    if (value != null) {
                        _isDirty = true;
                    }
                } else if (!__FIELD_AUX_1.Equals(value)) {
                    _isDirty = true;
                }
                __FIELD_AUX_1 = value;
            }
        }

        private String __FIELD_AUX_2;

        /// <summary>
        /// Same change test as the other string properties.
        /// </summary>
        public String FIELD_AUX_2 {
            get {
                return __FIELD_AUX_2;
            }
            set {
                if (__FIELD_AUX_2 == null) {
                    if (value != null) {
                        _isDirty = true;
                    }
                } else if (!__FIELD_AUX_2.Equals(value)) {
                    _isDirty = true;
                }
                __FIELD_AUX_2 = value;
            }
        }

        /// <summary>
        /// Cached locator for the operation-header large text column, built on first read of
        /// CvpOperation. Create(true) resets it to null so the next read queries again and reaches
        /// the row just written.
        /// </summary>
        private Sybase.Persistence.BigString __cvpOperation;

        /// <summary>
        /// Returns a lazily built locator rather than the text itself, so reading the property does
        /// not load the column contents. The locator is keyed by SurrogateKey at the moment of
        /// first access; a later key change is not seen by an already cached locator.
        /// </summary>
        public Sybase.Persistence.BigString CvpOperation {
            get {
                if (__cvpOperation != null) {
                    return __cvpOperation;
                }
                GenericList<String> pLocatorAttrs = new GenericList<String>();
                GenericList<Object> pLocatorValues = new GenericList<Object>();
                GenericList<String> pLocatorSqltypes = new GenericList<String>();
                pLocatorAttrs.Add("surrogateKey");
                pLocatorSqltypes.Add("long");
                pLocatorValues.Add(SurrogateKey);
                // The filter keeps the pending row for this key, or the only row when the shadow
                // table has no entry for the key; ordering by pending puts a pending row last.
                String sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_performance_test c where c.\"l\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"l\" from \"cyvanix_1_5_0_0_welrano_performance_test_os\" c_os where c_os.\"l\" = c.\"l\"))) order by c.\"pending\"";
                // The entity itself is passed to the locator along with the single surrogateKey
                // parameter collected above.
                __cvpOperation = new @ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, pLocatorSqltypes, pLocatorValues, pLocatorAttrs, true);
                return __cvpOperation;
            }
        }

        /// <summary>
        /// Cached locator for the second large text column; it follows the same rules as
        /// __cvpOperation.
        /// </summary>
        private Sybase.Persistence.BigString __cvpOperationLobs;

        /// <summary>
        /// Builds the same kind of keyed, pending-preferring locator as CvpOperation, but over the
        /// cvp_operation_lobs column.
        /// </summary>
        public Sybase.Persistence.BigString CvpOperationLobs {
            get {
                if (__cvpOperationLobs != null) {
                    return __cvpOperationLobs;
                }
                GenericList<String> pLocatorAttrs = new GenericList<String>();
                GenericList<Object> pLocatorValues = new GenericList<Object>();
                GenericList<String> pLocatorSqltypes = new GenericList<String>();
                pLocatorAttrs.Add("surrogateKey");
                pLocatorSqltypes.Add("long");
                pLocatorValues.Add(SurrogateKey);
                String sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_performance_test c where c.\"l\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"l\" from \"cyvanix_1_5_0_0_welrano_performance_test_os\" c_os where c_os.\"l\" = c.\"l\"))) order by c.\"pending\"";
                __cvpOperationLobs = new @ULBigStringImpl(CYVANIXDB.GetLockManager(), this, sql, pLocatorSqltypes, pLocatorValues, pLocatorAttrs, true);
                return __cvpOperationLobs;
            }
        }

        private long __surrogateKey;

        /// <summary>
        /// The key used by every row lookup in this class. Zero means no key yet; _pk, Create(bool)
        /// and Internal_Create replace zero with a generated id.
        /// </summary>
        public long SurrogateKey {
            get {
                return __surrogateKey;
            }
            set {
                if (__surrogateKey != value) {
                    _isDirty = true;
                }
                __surrogateKey = value;
            }
        }

        private long __cvpOperationLength;

        /// <summary>
        /// Stored length of the operation-header column. It has no setter; values come only from
        /// Bind, CopyFlags or _fromJSON.
        /// </summary>
        public long CvpOperationLength {
            get {
                return __cvpOperationLength;
            }
        }

        private long __cvpOperationLobsLength;

        /// <summary>
        /// Stored length of the second large column, filled the same way as CvpOperationLength.
        /// </summary>
        public long CvpOperationLobsLength {
            get {
                return __cvpOperationLobsLength;
            }
        }

        /// <summary>
        /// Set only by _find when reading from the shadow table. Refresh returns without reloading
        /// when it is true, so a snapshot object never gets overwritten with live data.
        /// </summary>
        private bool __isOsEntity;

        /// <summary>
        /// A fresh instance starts new with a zero key; no key is generated until _pk, Create or
        /// Internal_Create needs one.
        /// </summary>
        public WELRANO_PERFORMANCE_TEST(){
            _init();
        }

        protected void _init() {
        }

        /// <summary>
        /// True when the entity was removed through Delete(bool), or when it holds a pending row
        /// whose change code is 'D', that is, a delete queued but not yet cancelled.
        /// </summary>
        public bool IsDeleted {
            get {
                return _isDeleted || (__pending && GetPendingChange() == 'D');
            }
        }

        /// <summary>
        /// Returns the surrogate key, generating and storing one first when it is zero. Calls that
        /// look harmless, such as Equals, GetHashCode or Find(_pk()), can therefore assign a key to
        /// a new, unsaved entity.
        /// </summary>
        public long? _pk() {
            if (__surrogateKey == 0) {
                __surrogateKey = KeyGenerator.GenerateId();
            }
            return __surrogateKey;
        }

        public String KeyToString() {
            return Convert.ToString(__surrogateKey);
        }

        /// <summary>
        /// Two entities are equal when both are this type and their keys match. Because _pk
        /// generates keys on demand, comparing two unsaved entities gives each its own new key, so
        /// they compare unequal.
        /// </summary>
        public override bool Equals(object that) {
            WELRANO_PERFORMANCE_TEST entity = that as WELRANO_PERFORMANCE_TEST;
            if (entity == null) {
                return false;
            }
            long? localPk = this._pk();
            long? otherPk = entity._pk();
            if ((localPk == null) || (otherPk == null)) {
                return false;
            }
            return localPk.Equals(otherPk);
        }

        /// <summary>
        /// Hashes the key from _pk, which may assign one. If key generation throws, it falls back
        /// to the raw field, which is zero for an unsaved entity.
        /// </summary>
        public override int GetHashCode() {
            long? localPk;
            try {
                localPk = this._pk();
            } catch (Exception) {
                return __surrogateKey.GetHashCode();
            }
            return localPk.GetHashCode();
        }

        /// <summary>
        /// Copies only the ten user fields, writing the backing fields directly so the setters'
        /// dirty tracking is not triggered. Pair it with CopyFlags to get a full copy of the
        /// entity's state.
        /// </summary>
        public void CopyAll(WELRANO_PERFORMANCE_TEST entity) {
            this.__PERFORMANCE_TEST_ID = entity.__PERFORMANCE_TEST_ID;
            this.__USER_LOGIN = entity.__USER_LOGIN;
            this.__PARTNER_ID = entity.__PARTNER_ID;
            this.__DEVICE = entity.__DEVICE;
            this.__DEVICE_REGISTER = entity.__DEVICE_REGISTER;
            this.__ENVIRONMENT = entity.__ENVIRONMENT;
            this.__DATE_TEST = entity.__DATE_TEST;
            this.__MOBILE_ID = entity.__MOBILE_ID;
            this.__FIELD_AUX_1 = entity.__FIELD_AUX_1;
            this.__FIELD_AUX_2 = entity.__FIELD_AUX_2;
        }

        /// <summary>
        /// Copies the lifecycle flags, replay state, key and large-column lengths. The cached
        /// large-column locators are shared by reference, so both objects then read through the
        /// same locator instances.
        /// </summary>
        public void CopyFlags(WELRANO_PERFORMANCE_TEST entity) {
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
        /// Process-wide handler shared by all instances; it stays null until registered or first
        /// requested.
        /// </summary>
        private static ICallbackHandler _callbackHandler;

        public static void RegisterCallbackHandler(ICallbackHandler handler) {
            WELRANO_PERFORMANCE_TEST._callbackHandler = handler;
        }

        /// <summary>
        /// Lazily installs a DefaultCallbackHandler on first use, so callers always receive a
        /// non-null handler unless one registered null after that point.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler() {
            if (WELRANO_PERFORMANCE_TEST._callbackHandler == null) {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return WELRANO_PERFORMANCE_TEST._callbackHandler;
        }

        /// <summary>
        /// Snapshot of the entity before its pending change, as stored in the shadow table. It is
        /// only meaningful while __originalStateValid is true.
        /// </summary>
        protected internal WELRANO_PERFORMANCE_TEST __originalState;
        /// <summary>
        /// False means __originalState must be reloaded; OriginalState and GetOriginalState then
        /// read the shadow row when the entity is pending, or use null when it is not.
        /// </summary>
        private bool __originalStateValid = false;

        /// <summary>
        /// Reloads this object from the database by key. New entities and shadow snapshots are
        /// skipped. Load throws ObjectNotFoundException when no row is visible, leaving this object
        /// unchanged.
        /// </summary>
        public void Refresh() {
            if (!_isNew && !__isOsEntity) {
                WELRANO_PERFORMANCE_TEST data = Load(_pk());
                CopyAll(data);
                CopyFlags(data);
                // A pending entity's snapshot lives in the shadow table, so it is invalidated for
                // lazy loading. A non-pending entity's current state becomes its own snapshot.
                if (IsPending) {
                    SetOriginalState(null);
                    __originalStateValid = false;
                }
                else {
                    WELRANO_PERFORMANCE_TEST originalState = new WELRANO_PERFORMANCE_TEST();
                    originalState.CopyAll(this);
                    originalState.CopyFlags(this);
                    SetOriginalState(originalState);
                }
                // Reset after copying because CopyFlags brought over the loaded object's flags,
                // and the reloaded entity must count as saved and unmodified.
                _isNew = false;
                _isDirty = false;
            }
        }

        /// <summary>
        /// Runs a single-key query and picks one row from the reader. When findOs is true, each row
        /// is marked as a shadow snapshot with pending cleared. The connection is released in
        /// finally on every path, and data errors become PersistenceException 21012.
        /// </summary>
        private static WELRANO_PERFORMANCE_TEST _find(long id, String sql, bool findOs, bool findNonPending) {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            int resultCount = 0;
            try {
                WELRANO_PERFORMANCE_TEST result = null;
                using (IDbCommand pStmt = CommandUtil.CreateCommand(conn, sql)) {
                    CommandUtil.SetLong(conn.GetConnectionProfile(), pStmt, "surrogateKey", id);
                    using (rs = pStmt.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        // The queries order by pending, so non-pending rows come first. Example in
                        // normal mode with rows pending=0 then pending=1: the first row is kept
                        // and reading continues, then the pending row breaks the loop and is
                        // returned. With only a pending=0 row, that row is returned.
                        while (ReaderUtil.Read(profile, rs)) {
                            result = new WELRANO_PERFORMANCE_TEST();
                            result.Bind(profile, rs);
                            resultCount++;
                            if (findOs) {
                                result.__isOsEntity = true;
                                result.__pending = false;
                            }
                            // In findNonPending mode the first non-pending row is returned, and a
                            // pending row is discarded to null. A key that has only a pending row
                            // therefore yields null.
                            if (findNonPending) {
                                if (!result.IsPending) {
                                    break;
                                }
                                result = null;
                            } else {
                                if (result.IsPending) {
                                    break;
                                }
                            }
                        }
                        // Closes the reader with the number of rows consumed before the using
                        // block disposes it.
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, resultCount);
                        }
                        if (pStmt != null) {
                            pStmt.Dispose();
                        }
                    }
                }
                // Null when the key has no matching row, or when findNonPending found only pending
                // rows.
                return result;
            } catch (DataException e) {
                throw new PersistenceException(21012, e.ToString(), e);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Public lookup by surrogate key. It returns the pending row when one exists, otherwise
        /// the downloaded row, or null if neither exists. Trace lines are written only when API
        /// tracing is enabled.
        /// </summary>
        public static WELRANO_PERFORMANCE_TEST Find(long id)
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST CYVANIX.WELRANO_PERFORMANCE_TEST -- find(long id) with parameters [" +  id +"]");
            // The nineteen columns are selected in the same order that Bind reads them by ordinal;
            // the key column "l" is bound from the surrogateKey parameter.
            WELRANO_PERFORMANCE_TEST ret = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_performance_test where \"l\"=? order by \"pending\"", false, false);
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST CYVANIX.WELRANO_PERFORMANCE_TEST -- find(long id) with parameters [" +  id +"] with result [" + ret + "]");
            return ret;
        }

        /// <summary>
        /// Reads the pre-change snapshot from the shadow table. The result is flagged as a shadow
        /// entity and as not pending, so Refresh leaves it alone.
        /// </summary>
        private static WELRANO_PERFORMANCE_TEST Find_os(long id) {
            return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_performance_test_os where \"l\"=? order by \"pending\"", true, false);
        }

        /// <summary>
        /// Returns the downloaded row, ignoring any pending row; it gives null when the key exists
        /// only as a pending create.
        /// </summary>
        private static WELRANO_PERFORMANCE_TEST GetDownloadState(long id) {
            return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_performance_test where \"l\"=? order by \"pending\"", false, true);
        }

        /// <summary>
        /// Nullable overload; .Value throws InvalidOperationException when _id is null.
        /// </summary>
        private static WELRANO_PERFORMANCE_TEST GetDownloadState(long? _id) {
            return GetDownloadState(_id.Value);
        }

        /// <summary>
        /// Computed on every read with a fresh query, and may assign a key through _pk.
        /// </summary>
        public WELRANO_PERFORMANCE_TEST DownloadState {
            get {
                return GetDownloadState(_pk());
            }
        }

        /// <summary>
        /// Fills every field from the current reader row by ordinal, in the column order of this
        /// class's select lists. Any new column must be added here at the matching position and to
        /// every select list, insert and update statement.
        /// </summary>
        protected override void Bind(ConnectionProfile profile, IDataReader rs) {
            __PERFORMANCE_TEST_ID = ReaderUtil.GetString(profile, rs, "PERFORMANCE_TEST_ID", 0);
            __USER_LOGIN = ReaderUtil.GetNullableStringUL(profile, rs, "USER_LOGIN", 1);
            __PARTNER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_ID", 2);
            __DEVICE = ReaderUtil.GetNullableStringUL(profile, rs, "DEVICE", 3);
            __DEVICE_REGISTER = ReaderUtil.GetNullableStringUL(profile, rs, "DEVICE_REGISTER", 4);
            __ENVIRONMENT = ReaderUtil.GetNullableStringUL(profile, rs, "ENVIRONMENT", 5);
            __DATE_TEST = ReaderUtil.GetNullableDate(profile, rs, "DATE_TEST", 6);
            __MOBILE_ID = ReaderUtil.GetNullableStringUL(profile, rs, "MOBILE_ID", 7);
            __FIELD_AUX_1 = ReaderUtil.GetNullableStringUL(profile, rs, "FIELD_AUX_1", 8);
            __FIELD_AUX_2 = ReaderUtil.GetNullableStringUL(profile, rs, "FIELD_AUX_2", 9);
            __pending = ReaderUtil.GetBoolean(profile, rs, "pending", 10);
            __pendingChange = ReaderUtil.GetChar(profile, rs, "pendingChange", 11);
            __replayPending = ReaderUtil.GetLong(profile, rs, "replayPending", 12);
            __replayFailure = ReaderUtil.GetLong(profile, rs, "replayFailure", 13);
            __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 14);
            __replayCounter = ReaderUtil.GetLong(profile, rs, "replayCounter", 15);
            __disableSubmit = ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 16);
            __cvpOperationLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 17);
            __cvpOperationLobsLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 18);
            // A bound row reflects the database, so it starts as neither new nor dirty.
            _isNew = false;
            _isDirty = false;
            // Same snapshot rule as Refresh: pending rows defer to the shadow table, and other
            // rows snapshot themselves through a separate object built with CopyAll and CopyFlags.
            if (IsPending) {
                SetOriginalState(null);
                __originalStateValid = false;
            } else {
                WELRANO_PERFORMANCE_TEST originalState = new WELRANO_PERFORMANCE_TEST();
                originalState.CopyAll(this);
                originalState.CopyFlags(this);
                SetOriginalState(originalState);
            }
        }

        /// <summary>
        /// Like Find, but absence raises ObjectNotFoundException 22400 instead of returning null;
        /// Refresh relies on this to detect a vanished row.
        /// </summary>
        public static WELRANO_PERFORMANCE_TEST Load(long id) {
            WELRANO_PERFORMANCE_TEST entity = Find(id);
            if (entity == null) {
                throw new ObjectNotFoundException(22400);
            }
            return entity;
        }

        /// <summary>
        /// Nullable overload; a null id throws on .Value before any query runs.
        /// </summary>
        public static WELRANO_PERFORMANCE_TEST Find(long? _id) {
            return Find(_id.Value);
        }

        private static WELRANO_PERFORMANCE_TEST Find_os(long? _id) {
            return Find_os(_id.Value);
        }

        /// <summary>
        /// Nullable overload of Load with the same null behaviour as Find(long?).
        /// </summary>
        public static WELRANO_PERFORMANCE_TEST Load(long? _id) {
            return Load(_id.Value);
        }

        /// <summary>
        /// Create when new, Update when dirty, and otherwise does nothing, so saving an unchanged
        /// loaded entity performs no database write.
        /// </summary>
        public void Save() {
            if (_isNew) {
                Create();
            }
            else {
                if (_isDirty) {
                    Update();
                }
            }
        }

        /// <summary>
        /// Looks up the stored row with the given entity's key, which _pk may generate, or starts a
        /// blank instance. It copies all fields and flags from the argument and saves. Save then
        /// branches on the argument's copied _isNew and _isDirty flags, not on whether a row was
        /// found.
        /// </summary>
        public static WELRANO_PERFORMANCE_TEST Merge(WELRANO_PERFORMANCE_TEST entity) {
            WELRANO_PERFORMANCE_TEST result = Find(entity._pk());
            if (result == null) {
                result = new WELRANO_PERFORMANCE_TEST();
            }
            result.CopyAll(entity);
            result.CopyFlags(entity);
            result.Save();
            return result;
        }

        /// <summary>
        /// Binds all nineteen values in the insert's column order and runs the statement.
        /// __theObject may be this entity or its snapshot, which lets the same binding serve both
        /// the main and the shadow table.
        /// </summary>
        private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_PERFORMANCE_TEST __theObject) {
            using (IDbCommand createStmt = CommandUtil.CreateCommand(_conn, sql)) {
                CommandUtil.SetString(_conn.GetConnectionProfile(), createStmt, "PERFORMANCE_TEST_ID", __theObject.PERFORMANCE_TEST_ID);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), createStmt, "USER_LOGIN", __theObject.USER_LOGIN);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), createStmt, "PARTNER_ID", __theObject.PARTNER_ID);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), createStmt, "DEVICE", __theObject.DEVICE);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), createStmt, "DEVICE_REGISTER", __theObject.DEVICE_REGISTER);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), createStmt, "ENVIRONMENT", __theObject.ENVIRONMENT);
                CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), createStmt, "DATE_TEST", __theObject.DATE_TEST);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), createStmt, "MOBILE_ID", __theObject.MOBILE_ID);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), createStmt, "FIELD_AUX_1", __theObject.FIELD_AUX_1);
                CommandUtil.SetNullableString(_conn.GetConnectionProfile(), createStmt, "FIELD_AUX_2", __theObject.FIELD_AUX_2);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), createStmt, "pending", __theObject.Pending);
                CommandUtil.SetChar(_conn.GetConnectionProfile(), createStmt, "pendingChange", __theObject.PendingChange);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), createStmt, "replayPending", __theObject.ReplayPending);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), createStmt, "replayFailure", __theObject.ReplayFailure);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), createStmt, "surrogateKey", __theObject.SurrogateKey);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), createStmt, "replayCounter", __theObject.ReplayCounter);
                CommandUtil.SetBoolean(_conn.GetConnectionProfile(), createStmt, "disableSubmit", __theObject.DisableSubmit);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), createStmt, "cvpOperationLength", __theObject.CvpOperationLength);
                CommandUtil.SetLong(_conn.GetConnectionProfile(), createStmt, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
                createStmt.ExecuteNonQuery();
                createStmt.Dispose();
            }
        }

        /// <summary>
        /// Inserts a row for this key with the given pending flag. Because a pending row is written
        /// beside the downloaded one, the large columns and the snapshot are copied as well. Called
        /// inside the transactions opened by Internal_Create, Internal_Update, Internal_Delete and
        /// CreatePending.
        /// </summary>
        internal void Create(bool _pending) {
            __pending = _pending;
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                // A key is needed before the insert, since the row and the large-column copies
                // below are all addressed by it.
                if (__surrogateKey == 0) {
                    __surrogateKey = KeyGenerator.GenerateId();
                }
                CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_performance_test (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);
                String fromSql = null;
                String toSql = null;
                // For an entity that already has a downloaded row and is not a pending create, the
                // new pending row's large columns are filled from the pending=0 row. Without this
                // they would stay empty on the pending row that the locators prefer. New entities
                // have no source row, so the copy is skipped.
                if (!IsNew && !IsCreated) {
                    fromSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_performance_test where pending="+(0)+" and \"l\" =? ";
                    toSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_performance_test where pending="+(1)+" and \"l\" =? ";
                    CopyBigString(_conn, fromSql, toSql);
                    fromSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_performance_test where pending="+(0)+" and \"l\" =? ";
                    toSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_performance_test where pending="+(1)+" and \"l\" =? ";
                    CopyBigString(_conn, fromSql, toSql);
                }
                _isNew = false;
                _isDeleted = false;
                _isDirty = false;
                // For a pending write, the snapshot, when one exists, goes to the shadow table so
                // that the finders' not-exists filter hides the downloaded row. The locator caches
                // are dropped because they may point at the other row.
                if (_pending) {
                    WELRANO_PERFORMANCE_TEST originalState = GetOriginalState();
                    if (originalState != null) {
                        CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_performance_test_os (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", originalState);
                    }
                    __cvpOperation = null;
                    __cvpOperationLobs = null;
                }
            } catch (PersistenceException) {
                throw;
            } catch (DataException ex2) {
                throw new PersistenceException(21012, ex2.ToString(), ex2);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Copies one large text column between two rows of the same key, in chunks, using locators
        /// with no owning entity. A null source yields a null destination; otherwise the
        /// destination is opened with the source length and filled until Read returns null or an
        /// empty chunk.
        /// </summary>
        protected void CopyBigString(ConnectionWrapper _conn, String fromSql, String toSql) {
            GenericList<String> pLocatorAttrs = new GenericList<String>();
            GenericList<Object> pLocatorValues = new GenericList<Object>();
            GenericList<String> pLocatorSqltypes = new GenericList<String>();
            pLocatorAttrs.Add("surrogateKey");
            pLocatorSqltypes.Add("long");
            pLocatorValues.Add(SurrogateKey);
            // Both locators share one parameter list containing only SurrogateKey, so fromSql and
            // toSql must each have exactly one placeholder, for the key.
            BigString from = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, pLocatorSqltypes, pLocatorValues, pLocatorAttrs, true);
            BigString to = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, pLocatorSqltypes, pLocatorValues, pLocatorAttrs, true);
            from.OpenForRead();
            if (from.IsNull) {
                from.Close();
                to.Value = null;
                return;
            }
            // Opening the destination with the full source length before writing lets the copy
            // stream in pieces of the size passed to Read, 51200 here.
            long length = from.Length;
            to.OpenForWrite(length);
            while (true) {
                String chunk = from.Read(51200L);
                if (chunk == null || chunk.Length == 0) {
                    break;
                }
                to.Write(chunk);
            }
            from.Close();
            to.Close();
        }

        /// <summary>
        /// Binary twin of CopyBigString with the same null handling and chunk loop, working on byte
        /// arrays.
        /// </summary>
        protected void CopyBigBinary(ConnectionWrapper _conn, String fromSql, String toSql) {
            GenericList<String> pLocatorAttrs = new GenericList<String>();
            GenericList<Object> pLocatorValues = new GenericList<Object>();
            GenericList<String> pLocatorSqltypes = new GenericList<String>();
            pLocatorAttrs.Add("surrogateKey");
            pLocatorSqltypes.Add("long");
            pLocatorValues.Add(SurrogateKey);
            BigBinary from = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, pLocatorSqltypes, pLocatorValues, pLocatorAttrs);
            BigBinary to = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, pLocatorSqltypes, pLocatorValues, pLocatorAttrs);
            from.OpenForRead();
            if (from.IsNull) {
                from.Close();
                to.Value = null;
                return;
            }
            long length = from.Length;
            to.OpenForWrite(length);
            while (true) {
                byte[] chunk = from.Read(51200L);
                if (chunk == null || chunk.Length == 0) {
                    break;
                }
                to.Write(chunk);
            }
            from.Close();
            to.Close();
        }

        /// <summary>
        /// Removes the row for this key whose pending column matches the given flag. With _pending
        /// true it also removes the shadow row, using the snapshot's own pending value and key. The
        /// entity ends up marked deleted and not new.
        /// </summary>
        internal void Delete(bool _pending) {
            __pending = _pending;
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                using (IDbCommand deleteStmt = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_performance_test where \"pending\"=? and \"l\"=?")) {
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), deleteStmt, "pending", Pending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), deleteStmt, "surrogateKey", SurrogateKey);
                    deleteStmt.ExecuteNonQuery();
                    deleteStmt.Dispose();
                }
                // The snapshot is read through OriginalState, which may load it from the shadow
                // table first; with no snapshot there is no shadow row to delete.
                if (_pending) {
                    WELRANO_PERFORMANCE_TEST originalState = this.OriginalState;
                    if (originalState != null) {
                        using (IDbCommand deleteStmt = CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_performance_test_os where \"pending\"=? and \"l\"=?")) {
                            CommandUtil.SetBoolean(_conn.GetConnectionProfile(), deleteStmt, "pending", originalState.Pending);
                            CommandUtil.SetLong(_conn.GetConnectionProfile(), deleteStmt, "surrogateKey", originalState.SurrogateKey);
                            deleteStmt.ExecuteNonQuery();
                            deleteStmt.Dispose();
                        }
                    }
                }
                _isNew = false;
                _isDeleted = true;
            } catch (DataException e) {
                throw new PersistenceException(21012, e.ToString(), e);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Public entry to Update(bool) for callers outside this assembly.
        /// </summary>
        public void __update(bool _pending) {
            Update(_pending);
        }

        /// <summary>
        /// Writes the fields to the row whose pending column equals _pending. For example, with
        /// __pending true and Update(true), only the pending row changes and the downloaded row
        /// stays as it is.
        /// </summary>
        internal void Update(bool _pending) {
            bool oldPending = __pending;
            __pending = _pending;
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                int numRows = 1;
                using (IDbCommand updateStmt = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_performance_test set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"l\"=?")) {
                    CommandUtil.SetString(_conn.GetConnectionProfile(), updateStmt, "PERFORMANCE_TEST_ID", PERFORMANCE_TEST_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "USER_LOGIN", USER_LOGIN);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "PARTNER_ID", PARTNER_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "DEVICE", DEVICE);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "DEVICE_REGISTER", DEVICE_REGISTER);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "ENVIRONMENT", ENVIRONMENT);
                    CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), updateStmt, "DATE_TEST", DATE_TEST);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "MOBILE_ID", MOBILE_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "FIELD_AUX_1", FIELD_AUX_1);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "FIELD_AUX_2", FIELD_AUX_2);
                    CommandUtil.SetChar(_conn.GetConnectionProfile(), updateStmt, "pendingChange", PendingChange);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), updateStmt, "replayPending", ReplayPending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), updateStmt, "replayFailure", ReplayFailure);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), updateStmt, "replayCounter", ReplayCounter);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), updateStmt, "disableSubmit", DisableSubmit);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), updateStmt, "pending", this.Pending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), updateStmt, "surrogateKey", SurrogateKey);
                    numRows = updateStmt.ExecuteNonQuery();
                    updateStmt.Dispose();
                }
                // Zero affected rows is an error only when the pending flag did not change; after
                // a change of flag a missing row is tolerated, and the entity is still marked
                // clean.
                if (numRows == 0 && oldPending == _pending) {
                    throw new PersistenceException(21020, "Update affected no rows.");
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

        /// <summary>
        /// Lazily resolves the snapshot: a pending entity loads it from the shadow table through
        /// Find_os, and any other entity gets null. The result is cached until something sets
        /// __originalStateValid back to false.
        /// </summary>
        public WELRANO_PERFORMANCE_TEST OriginalState {
            get {
                if (!__originalStateValid) {
                    SetOriginalState(__pending ? Find_os(_pk()) : null);
                }
                return __originalState;
            }
        }

        /// <summary>
        /// Method form of OriginalState with identical lazy loading and caching.
        /// </summary>
        public WELRANO_PERFORMANCE_TEST GetOriginalState() {
            if (!__originalStateValid) {
                SetOriginalState(__pending ? Find_os(_pk()) : null);
            }
            return __originalState;
        }

        /// <summary>
        /// Any assignment, including null, marks the snapshot valid, so the shadow table is not
        /// queried again until invalidated.
        /// </summary>
        public void SetOriginalState(WELRANO_PERFORMANCE_TEST orig) {
            __originalStateValid = true;
            __originalState = orig;
        }

        /// <summary>
        /// Discards this entity's pending change. The write connection is held for the whole
        /// sequence, and nothing happens when the entity is not pending. The forceDeleteChildren
        /// argument is not read here.
        /// </summary>
        public void _cancelPending2(bool forceDeleteChildren) {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                if (__pending) {
                    // Captured before Delete(true), which sets _isDeleted to true and would
                    // otherwise hide whether a delete was the pending change.
                    bool deleted = IsDeleted;
                    Delete(true);
                    try {
                        // Reload shows the downloaded row again. If none exists, because the
                        // entity only ever existed as a pending create, the not-found exception is
                        // absorbed and the entity is simply marked not pending.
                        this.Refresh();
                    } catch (ObjectNotFoundException) {
                        __pending = false;
                    }
                    // A cancelled delete must leave the entity live again. In the not-found case
                    // with no pending delete, _isDeleted keeps the true value that Delete(true)
                    // set.
                    if (deleted) {
                        _isDeleted = false;
                    }
                }
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Traced wrapper around _cancelPending2; the trace lines call _pk, which may assign a key.
        /// </summary>
        public void CancelPending() {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST -- void cancelPending() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PERFORMANCE_TEST -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            _cancelPending2(true);
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST -- void cancelPending() [surrogateKey=" + _pk() + "]", "End WELRANO_PERFORMANCE_TEST -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
        }

        /// <summary>
        /// Cancels every entity GetPendingObjects returns, under one held write connection. Each
        /// entity is a separate query result, so objects the caller already holds are not updated.
        /// </summary>
        public static void CancelPendingOperations() {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                foreach (WELRANO_PERFORMANCE_TEST entity in WELRANO_PERFORMANCE_TEST.GetPendingObjects()) {
                    entity.CancelPending();
                }
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Collects pending entities through FillAndCheckPendingObjects and hands them to the
        /// shared submit routine in reverse order. Example: pending [A, B, C] is submitted as [C,
        /// B, A].
        /// </summary>
        public static void SubmitPendingOperations() {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                Sybase.Collections.ObjectList orderedList = new Sybase.Collections.ObjectList(); 
                Sybase.Collections.ObjectList pending = new Sybase.Collections.ObjectList();
                CYVANIXDB.FillAndCheckPendingObjects(pending, GetPendingObjects());
                for (int i = pending.Count - 1; i >= 0; i--) {
                    orderedList.Add(pending[i]);
                }
                DatabaseBase.SubmitPendingOperationsList(orderedList);
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Rewrites the shadow row with this entity's current field values. The shadow row is
        /// matched with pending false, and the snapshot is invalidated so the next OriginalState
        /// read reloads it.
        /// </summary>
        public void _update_os() {
            try {
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
                using (IDbCommand updateStmt = CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_performance_test_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"l\"=?")) {
                    CommandUtil.SetString(_conn.GetConnectionProfile(), updateStmt, "PERFORMANCE_TEST_ID", PERFORMANCE_TEST_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "USER_LOGIN", USER_LOGIN);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "PARTNER_ID", PARTNER_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "DEVICE", DEVICE);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "DEVICE_REGISTER", DEVICE_REGISTER);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "ENVIRONMENT", ENVIRONMENT);
                    CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), updateStmt, "DATE_TEST", DATE_TEST);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "MOBILE_ID", MOBILE_ID);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "FIELD_AUX_1", FIELD_AUX_1);
                    CommandUtil.SetNullableString(_conn.GetConnectionProfile(), updateStmt, "FIELD_AUX_2", FIELD_AUX_2);
                    CommandUtil.SetChar(_conn.GetConnectionProfile(), updateStmt, "pendingChange", PendingChange);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), updateStmt, "replayPending", ReplayPending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), updateStmt, "replayFailure", ReplayFailure);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), updateStmt, "replayCounter", ReplayCounter);
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), updateStmt, "disableSubmit", DisableSubmit);
                    // Pending is false only while binding the where parameter and is restored at
                    // once, so the entity's own pending flag is unchanged after the call.
                    bool pendingTemp = __pending;
                    __pending = false;
                    CommandUtil.SetBoolean(_conn.GetConnectionProfile(), updateStmt, "pending", this.Pending);
                    CommandUtil.SetLong(_conn.GetConnectionProfile(), updateStmt, "surrogateKey", SurrogateKey);
                    __pending = pendingTemp;
                    updateStmt.ExecuteNonQuery();
                    updateStmt.Dispose();
                }
            __originalStateValid = false;
            } catch (DataException e) {
                throw new PersistenceException(21012, e.ToString(), e);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Traced wrapper around Internal_Delete.
        /// </summary>
        public void Delete()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST -- void Delete [surrogateKey=" + _pk() + "]", "Begin WELRANO_PERFORMANCE_TEST -- void Delete [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            Internal_Delete();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST -- void Delete [surrogateKey=" + _pk() + "]", "End WELRANO_PERFORMANCE_TEST -- void Delete [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
        }

        /// <summary>
        /// Queues a delete. New entities are refused, and pending creates not yet submitted are
        /// cancelled. Otherwise a delete is recorded on the pending row inside a transaction that
        /// rolls back if a SystemException escapes.
        /// </summary>
        private void Internal_Delete() {
            // An unsaved entity has nothing stored; it is flagged deleted and not new, then
            // rejected with ObjectNotSavedException 22600.
            if (IsNew) {
                _isNew = false;
                _isDeleted = true;
                throw new ObjectNotSavedException(22600);
            }
            // A pending create whose replay counter differs from the last submitted counter has
            // never been replayed. Removing it through CancelPending is enough, with no delete
            // record.
            if (IsCreated && this.__replayCounter != this.__replayPending) {
                CancelPending();
                return;
            }
            bool ok = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                bool oldPending = __pending;
                // The change code, a zero failure count and a fresh replay counter mark the row as
                // an unsubmitted delete, so SubmitPending's counter test picks it up.
                PendingChange = 'D';
                SetReplayFailure(0);
                SetReplayCounter(KeyGenerator.GenerateId());
                _isDeleted = true;
                _isDirty = false;
                // An entity that already has a pending row updates it. Otherwise Create(true) adds
                // one next to the downloaded row and copies the large columns and snapshot.
                if (oldPending) {
                    Update(true);
                }
                else {
                    Create(true);
                }
            } catch (System.SystemException) {
                ok = false;
                throw;
            } finally {
                if (tx != null) {
                    tx.EndTransaction(ok);
                }
            }
        }

        /// <summary>
        /// Rejects new entities with code 21020, then delegates; the closing trace line runs in
        /// finally, so it is written even when an exception escapes.
        /// </summary>
        public void Update() {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST -- void Update() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PERFORMANCE_TEST -- void Update() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            try {
                if (IsNew) {
                    throw new PersistenceException(21020, "Attempt to update non-existent row.");
                }
                Internal_Update();
            }
            finally {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST -- void Update() [surrogateKey=" + _pk() + "]", "End WELRANO_PERFORMANCE_TEST -- void Update() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }

        /// <summary>
        /// Records the current field values as a pending update within one transaction, reusing an
        /// existing pending row when there is one.
        /// </summary>
        private void Internal_Update()
        {
            bool oldPending = __pending;
            // A deleted entity may not be updated unless _disableSubmitChanged, a flag held by the
            // base class, is set.
            if (IsDeleted && !_disableSubmitChanged) {
                throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
            }
            // The code becomes 'U' except when the entity was never submitted (replayPending 0)
            // and its code is 'C' or 'D'. Example: an unsubmitted create edited again stays 'C';
            // once submitted, replayPending is nonzero and further edits become 'U'.
            if (__replayPending!=0 ||
                (__replayPending==0 && __pendingChange!='C' && __pendingChange!='D')) {
                PendingChange = 'U';
            }
            SetReplayFailure(0);
            bool ok = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                // A fresh counter makes ReplayCounter differ from ReplayPending, which
                // SubmitPending reads as "not yet submitted".
                SetReplayCounter(KeyGenerator.GenerateId());
                if (oldPending) {
                    Update(true);
                }
                else {
                    Create(true);
                }
            } catch (System.SystemException) {
                ok = false;
                throw;
            } finally {
                if (tx != null) {
                    tx.EndTransaction(ok);
                }
            }
        }

        /// <summary>
        /// Allowed only on new entities, otherwise code 21078 is thrown. The entity ends up as a
        /// pending create row.
        /// </summary>
        public void Create() {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST -- void Create() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PERFORMANCE_TEST -- void Create() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            if (!_isNew) {
                throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
            }
            Internal_Create();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST -- void Create() [surrogateKey=" + _pk() + "]", "End WELRANO_PERFORMANCE_TEST -- void Create() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
        }

        /// <summary>
        /// Inserts a new entity as a pending create inside a transaction that rolls back if a
        /// SystemException escapes.
        /// </summary>
        private void Internal_Create() {
            bool ok = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                if (__surrogateKey == 0) {
                    __surrogateKey = KeyGenerator.GenerateId();
                }
                // The snapshot is taken before the change code and replay fields are set, so it
                // records the entity's values as the caller built them.
                WELRANO_PERFORMANCE_TEST originalState = new WELRANO_PERFORMANCE_TEST();
                originalState.CopyAll(this);
                originalState.CopyFlags(this);
                SetOriginalState(originalState);
                PendingChange = 'C';
                SetReplayCounter(KeyGenerator.GenerateId());
                SetReplayFailure(0);
                // ReplayPending 0 with code 'C' marks a create never submitted, which
                // Internal_Update and CreatePending rely on to keep the code 'C'.
                ReplayPending = 0;
                if (_isNew) {
                    Create(true);
                }
                else {
                    Update(true);
                }
            } catch (System.SystemException) {
                ok = false;
                throw;
            } finally {
                if (tx != null) {
                    tx.EndTransaction(ok);
                }
            }
        }

        /// <summary>
        /// Sends this entity's pending change for replay when it has one not yet submitted.
        /// Entities with DisableSubmit set return silently, and new entities raise
        /// ObjectNotSavedException. All work runs in one transaction, rolled back if a
        /// SystemException escapes.
        /// </summary>
        public void SubmitPending()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST -- void submitPending() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PERFORMANCE_TEST -- void submitPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            if (__disableSubmit) { 
                return;
            }
            if (IsNew) {
                throw new ObjectNotSavedException(22600);
            }
            bool ok = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                // Reloads the pending row first. If it is gone and the entity is already marked
                // deleted, there is nothing to send and the method returns; the finally block
                // still commits the transaction and skips the closing trace line.
                try {
                    Refresh();
                } catch (ObjectNotFoundException) {
                    if (this._isDeleted) {
                        return;
                    }
                    throw ;
                }
                // Submits only when the pending counter has not yet been recorded as replayed.
                // Example: ReplayCounter 42 with ReplayPending 0 submits and then sets
                // ReplayPending to 42, so a second call finds them equal and does nothing.
                if (IsPending && ReplayCounter!=ReplayPending) {
                    ReplayFailure = 0;
                    CYVANIX.intrnl.WELRANO_PERFORMANCE_TEST_rs rs = new CYVANIX.intrnl.WELRANO_PERFORMANCE_TEST_rs();
                    rs.RbsReplayInternal(this);
                    // Saved to the pending row by the following Update(true). The refresh and the
                    // shadow-row rewrite afterwards bring this object and the shadow table in line
                    // with the submitted state.
                    SetReplayPending(__replayCounter);
                    Update(true);
                    this.Refresh();
                    _cascadeUpdateReplayCounterPending(true);
                    _update_os();
                }
            } catch (System.SystemException) {
                ok = false;
                throw;
            } finally {
                if (tx != null) {
                    tx.EndTransaction(ok);
                }
            }
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST -- void submitPending() [surrogateKey=" + _pk() + "]", "End WELRANO_PERFORMANCE_TEST -- void submitPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
        }

        /// <summary>
        /// Same flow as Internal_Update, but without the deleted-entity guard: it recomputes the
        /// change code, takes a new replay counter, then updates or inserts the pending row in a
        /// transaction.
        /// </summary>
        public void CreatePending()
        {
            bool oldPending = __pending;
            if (__replayPending!=0 ||
                (__replayPending==0 && __pendingChange!='C' && __pendingChange!='D')) {
                PendingChange = 'U';
            }
            SetReplayFailure(0);
            bool ok = true;
            LocalTransaction tx = null;
            try {
                tx = CYVANIXDB.BeginTransaction();
                SetReplayCounter(KeyGenerator.GenerateId());
                if (oldPending) {
                    Update(true);
                }
                else {
                    Create(true);
                }
            } catch (System.SystemException) {
                ok = false;
                throw;
            } finally {
                if (tx != null) {
                    tx.EndTransaction(ok);
                }
            }
        }

        /// <summary>
        /// All entities of this type belong to the synchronization group named
        /// "SyncPerformanceTest".
        /// </summary>
        public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("SyncPerformanceTest");
        }

        /// <summary>
        /// Parses the stored operation JSON when the header column is not null, reading its name
        /// and parameters.
        /// </summary>
        private void LoadOperationParameters() {
            if (!CvpOperation.IsNull) {
                JsonObject cvpOperationJson = (JsonObject)JsonReader.Parse(__cvpOperation.Value);
                String cvpOperationName = (String)cvpOperationJson.Get("cvp_name");
                JsonObject cvpOperationParams = (JsonObject)cvpOperationJson.Get("cvp_params");
            }
        }

        /// <summary>
        /// Serialises an operation name and its parameters as one JSON object with keys cvp_name
        /// and cvp_params, and writes it into the operation-header column through a
        /// BigStringWriter. LastOperation reads cvp_name back from the same column.
        /// </summary>
        protected void InvokeOperation(String operationName, JsonObject clientParameters) {
            JsonObject cvpOperationJson = new JsonObject();
            cvpOperationJson.Put("cvp_name", operationName);
            cvpOperationJson.Put("cvp_params", clientParameters);
            BigStringWriter writer = new BigStringWriter(CvpOperation);
            cvpOperationJson.ToWriter(writer);
            writer.Close();
        }

        /// <summary>
        /// Attaches this entity's metadata and the database metadata to the caller's query before
        /// counting, which mutates the Query object passed in.
        /// </summary>
        public static int GetSize(Query query) {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST -- int GetSize(Sybase.Persistence.Query query)", "Begin WELRANO_PERFORMANCE_TEST -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query.ToString() +"]");
                int __retValue = AbstractEntity.GetRowCount(conn, query);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST -- int GetSize(Sybase.Persistence.Query query) with result [ " + __retValue + "]", "End WELRANO_PERFORMANCE_TEST -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query.ToString() +"] with result [ " + __retValue + "]");
                return __retValue;
            } catch (PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Same query preparation as GetSize, then fills a new list with entities built from the
        /// matching rows.
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_TEST> FindWithQuery(Query query) {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> FindWithQuery(Sybase.Persistence.Query query)", "Begin WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() +"]");
                GenericList<WELRANO_PERFORMANCE_TEST> __findWithQueryReturnValue = new GenericList<WELRANO_PERFORMANCE_TEST>();
                AbstractEntity.FindWithQuery<WELRANO_PERFORMANCE_TEST>(conn, query, __findWithQueryReturnValue, typeof(WELRANO_PERFORMANCE_TEST));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> FindWithQuery(Sybase.Persistence.Query query) with result [ " + __findWithQueryReturnValue.Size() + "]", "End WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query.ToString() +"] wth result [ " + __findWithQueryReturnValue.Size() + "]");
                return __findWithQueryReturnValue;
            } catch (PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Pages through visible rows: for each key, the pending row, or any row whose key has no
        /// shadow entry. skip is zero-based and becomes one-based for "start at". Example: skip 0,
        /// take 10 gives "select top 10 start at 1".
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_TEST> FindAll(int skip, int take) {
            ConnectionWrapper conn = null;
            try {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> findAll(int skip, int take)", "Begin WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> findAll(int skip, int take) with parameters [" + skip +"|" + take + "]");
                conn = CYVANIXDB.AcquireDBReadConnection();
                String FindAllSQL = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_performance_test\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_performance_test_os\" x_os where x_os.\"l\" = x.\"l\"))))";
                // The incremented skip is also what FindWithoutParameters receives.
                skip++;
                FindAllSQL = "select top " + take + " start at " + skip + " " + FindAllSQL;
                GenericList<WELRANO_PERFORMANCE_TEST> __findAllReturnValue = new GenericList<WELRANO_PERFORMANCE_TEST>();
                AbstractEntity.FindWithoutParameters<WELRANO_PERFORMANCE_TEST>(conn, skip, take, __findAllReturnValue, FindAllSQL, typeof(WELRANO_PERFORMANCE_TEST));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> findAll(int skip, int take) with result count [" + __findAllReturnValue.Size() + "]", "End WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> findAll(int skip, int take) with parameters [" + skip +"|" + take + "] with result count [" + __findAllReturnValue.Size() + "]");
                return __findAllReturnValue;
            } catch (PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Uses a take of 1000000 as its upper bound on rows.
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_TEST> FindAll() {
            return FindAll(0, 1000000);
        }

        /// <summary>
        /// Finds by the PERFORMANCE_TEST_ID value compared with column "a", using the same
        /// visibility filter as FindAll. If several rows match, the last one read is returned; with
        /// none, the result is null.
        /// </summary>
        public static WELRANO_PERFORMANCE_TEST FindByPrimaryKey(String PERFORMANCE_TEST_ID) {
            WELRANO_PERFORMANCE_TEST ret = null;
            IDataReader rs = null;
            int resultCount = 0;
            ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String selectStmt = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_performance_test\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_performance_test_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"a\" = ?)";
                using (IDbCommand pStmt = CommandUtil.CreateCommand(conn, selectStmt))
                {
                    CommandUtil.SetString(conn.GetConnectionProfile(), pStmt, "PERFORMANCE_TEST_ID", PERFORMANCE_TEST_ID);
                    using (rs = pStmt.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_PERFORMANCE_TEST entity = new WELRANO_PERFORMANCE_TEST();
                            entity.Bind(profile, rs);
                            resultCount++;
                            ret = entity;
                        }
                        if (rs != null)
                        {
                            ReaderUtil.Close(profile, rs, resultCount);
                        }
                        if (pStmt != null)
                        {
                            pStmt.Dispose();
                        }
                    }
                }
                // The connection is released only when it was acquired, so a failure inside
                // AcquireDBReadConnection does not release a connection it never obtained.
                selectStmt=null;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if (conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return ret;
        }

        /// <summary>
        /// Pages through rows whose "_pc" change code is anything other than 'N', with the same
        /// zero-based skip conversion as FindAll. There is no visibility filter, so every stored
        /// row with such a code is returned.
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_TEST> GetPendingObjects(int skip, int take) {
            ConnectionWrapper conn = null;
            try {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> getPendingObjects(int skip, int take)", "Begin WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> getPendingObjects(int skip, int take) with parameters [" + skip +"|" + take + "]");
                conn = CYVANIXDB.AcquireDBReadConnection();
                String FindAllSQL = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_performance_test\" x where x.\"_pc\" <> 'N'";
                skip++;
                FindAllSQL = "select top " + take + " start at " + skip + " " + FindAllSQL;
                GenericList<WELRANO_PERFORMANCE_TEST> __findAllReturnValue = new GenericList<WELRANO_PERFORMANCE_TEST>();
                AbstractEntity.FindWithoutParameters<WELRANO_PERFORMANCE_TEST>(conn, skip, take, __findAllReturnValue, FindAllSQL, typeof(WELRANO_PERFORMANCE_TEST));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> getPendingObjects(int skip, int take) with result count [" + __findAllReturnValue.Size() + "]", "End WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> getPendingObjects(int skip, int take) with parameters [" + skip +"|" + take + "] with result count [" + __findAllReturnValue.Size() + "]");
                return __findAllReturnValue;
            } catch (PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Uses a take of 1000000 as its upper bound; CancelPendingOperations and
        /// SubmitPendingOperations read their candidates through this overload.
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_TEST> GetPendingObjects() {
            return GetPendingObjects(0, 1000000);
        }

        /// <summary>
        /// Pages through rows whose change code equals the given character, such as 'C', 'U' or
        /// 'D', reading and binding rows directly instead of going through FindWithoutParameters.
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_TEST> GetPendingObjects(char pendingChange, int skip, int take)
        {
            // Converts the zero-based skip to the one-based "start at" value before the statement
            // text is built.
            skip++;
            GenericList<WELRANO_PERFORMANCE_TEST> ret = new GenericList<WELRANO_PERFORMANCE_TEST>();
            IDataReader rs = null;
            int resultCount = 0;
            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String selectStmt = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_performance_test\" x where x.\"_pc\" = ?";
                selectStmt = "select top " + take + " start at " + skip + " " + selectStmt;
                using (IDbCommand pStmt = CommandUtil.CreateCommand(conn, selectStmt))
                {
                    CommandUtil.SetChar(conn.GetConnectionProfile(), pStmt, "pendingChange", pendingChange);
                    using (rs = pStmt.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
                            WELRANO_PERFORMANCE_TEST entity = new WELRANO_PERFORMANCE_TEST();
                            entity.Bind(profile, rs);
                            resultCount++;
                            ret.Add(entity);
                        }
                        if (rs != null) { ReaderUtil.Close(profile, rs, resultCount); }
                        if (pStmt != null) { pStmt.Dispose(); }
                    }
                }
                selectStmt = null;
            } catch (DataException e) {
                throw new PersistenceException(21012, e.ToString(), e);
            } finally {
                if (conn != null) {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses a take of 1000000 as its upper bound on rows.
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_TEST> GetPendingObjects(char pendingChange) {
            return GetPendingObjects(pendingChange, 0, 1000000);
        }

        /// <summary>
        /// Pages through visible rows whose "_rp" value is nonzero, which under the replay rules
        /// above are entities SubmitPending has sent.
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_TEST> GetReplayPendingObjects(int skip, int take) {
            ConnectionWrapper conn = null;
            try {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> getReplayPendingObjects(int skip, int take)", "Begin WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> getReplayPendingObjects(int skip, int take) with parameters [" + skip +"|" + take + "]");
                conn = CYVANIXDB.AcquireDBReadConnection();
                String FindAllSQL = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_performance_test\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_performance_test_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"_rp\" != 0)";
                skip++;
                FindAllSQL = "select top " + take + " start at " + skip + " " + FindAllSQL;
                GenericList<WELRANO_PERFORMANCE_TEST> __findAllReturnValue = new GenericList<WELRANO_PERFORMANCE_TEST>();
                AbstractEntity.FindWithoutParameters<WELRANO_PERFORMANCE_TEST>(conn, skip, take, __findAllReturnValue, FindAllSQL, typeof(WELRANO_PERFORMANCE_TEST));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> getReplayPendingObjects(int skip, int take) with result count [" + __findAllReturnValue.Size() + "]", "End WELRANO_PERFORMANCE_TEST -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PERFORMANCE_TEST> getReplayPendingObjects(int skip, int take) with parameters [" + skip +"|" + take + "] with result count [" + __findAllReturnValue.Size() + "]");
                return __findAllReturnValue;
            } catch (PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Uses a take of 1000000 as its upper bound on rows.
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_TEST> GetReplayPendingObjects() {
            return GetReplayPendingObjects(0, 1000000);
        }

        /// <summary>
        /// Looks up log records by the entity name and the key as a decimal string, which is zero
        /// for an entity with no key.
        /// </summary>
        public GenericList<ILogRecord> GetLogRecords() {
            return LogRecordImpl.FindByEntity("WELRANO_PERFORMANCE_TEST", KeyToString());
        }

        /// <summary>
        /// Prefers the name stored by InvokeOperation in the operation-header column. Otherwise it
        /// maps the change code: 'C' to create, 'D' to delete, 'U' to update, and anything else to
        /// null. Reading it builds the CvpOperation locator if none is cached.
        /// </summary>
        public String LastOperation {
            get {
                if (!CvpOperation.IsNull) {
                    JsonObject cvpOperationJson = (JsonObject)JsonReader.Parse(__cvpOperation.Value);
                    String cvpOperationName = (String)cvpOperationJson.Get("cvp_name");
                    return cvpOperationName;
                } else if (PendingChange == 'C') {
                    return "create";
                } else if (PendingChange == 'D') {
                    return "delete";
                } else if (PendingChange == 'U') {
                    return "update";
                }
                return null;
            }
        }

        internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending) {
        }

        /// <summary>
        /// Public entry to FromJSON.
        /// </summary>
        public static WELRANO_PERFORMANCE_TEST __fromJSON(Object _json) {
            return WELRANO_PERFORMANCE_TEST.FromJSON(_json);
        }

        /// <summary>
        /// Null input gives null; any non-null input must be a JsonObject or the cast throws.
        /// </summary>
        internal static WELRANO_PERFORMANCE_TEST FromJSON(Object _json) {
            if (_json == null) { return null; }
            WELRANO_PERFORMANCE_TEST ret = new WELRANO_PERFORMANCE_TEST();
            ret._fromJSON((JsonObject) _json);
            return ret;
        }

        /// <summary>
        /// Fills every field directly from JSON without triggering setters. The replay counter is
        /// read from key "_rc", and the "_op" code sets the flags: 'C' new, 'U' dirty, 'D' deleted,
        /// so exactly one or none is true.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
            this.__PERFORMANCE_TEST_ID = _json.GetString("PERFORMANCE_TEST_ID");
            this.__USER_LOGIN = _json.GetNullableString("USER_LOGIN");
            this.__PARTNER_ID = _json.GetNullableString("PARTNER_ID");
            this.__DEVICE = _json.GetNullableString("DEVICE");
            this.__DEVICE_REGISTER = _json.GetNullableString("DEVICE_REGISTER");
            this.__ENVIRONMENT = _json.GetNullableString("ENVIRONMENT");
            this.__DATE_TEST = _json.GetNullableDate("DATE_TEST");
            this.__MOBILE_ID = _json.GetNullableString("MOBILE_ID");
            this.__FIELD_AUX_1 = _json.GetNullableString("FIELD_AUX_1");
            this.__FIELD_AUX_2 = _json.GetNullableString("FIELD_AUX_2");
            this.__pending = _json.GetBoolean("pending");
            this.__pendingChange = _json.GetChar("pendingChange");
            this.__replayPending = _json.GetLong("replayPending");
            this.__replayFailure = _json.GetLong("replayFailure");
            this.__surrogateKey = _json.GetLong("surrogateKey");
            this.__replayCounter = _json.GetLong("_rc");
            this.__disableSubmit = _json.GetBoolean("disableSubmit");
            this.__cvpOperationLength = _json.GetLong("cvpOperationLength");
            this.__cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
            char __op = _json.GetChar("_op");
            _isNew = (__op == 'C');
            _isDirty = (__op == 'U');
            _isDeleted = (__op == 'D');
        }

        /// <summary>
        /// Public entry that includes large attributes and user attributes.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_PERFORMANCE_TEST _object) 
        {
            return WELRANO_PERFORMANCE_TEST.ToJSON(_object);
        }

        /// <summary>
        /// Picks the ToJSON variant by _includeBigAttribute; the graph flag is always false on this
        /// path.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_PERFORMANCE_TEST _object, bool _includeBigAttribute) {
            if (_includeBigAttribute) {
                return ToJSON(_object);
            }
            else {
                return ToJSONWithoutBigAttribute(_object);
            }
        }

        /// <summary>
        /// Calls the four-argument ToJSON with graph, big-attribute and user-attribute flags all
        /// false.
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_PERFORMANCE_TEST _object) {
            return ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_PERFORMANCE_TEST _object) {
            return ToJSON(_object, false, false, true);
        }

        /// <summary>
        /// Default form: no graph, with big and user attributes.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_PERFORMANCE_TEST _object) {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_PERFORMANCE_TEST _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_PERFORMANCE_TEST _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// Null entity gives null; otherwise the instance serialises itself with the given flags.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_PERFORMANCE_TEST _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            if (_object == null) { return null; }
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

        /// <summary>
        /// Writes "_op" first: 'C' for a new entity, otherwise the stored change code, which
        /// _fromJSON turns back into flags. Then it writes every field, the two large-column
        /// locators and the replay state under the keys _fromJSON reads, with the replay counter
        /// under "_rc".
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            JsonObject _json = new JsonObject();
            if (IsNew) {
                _json.Put("_op", 'C');
            }
            else {
                _json.Put("_op", GetPendingChange());
            }
            _json.Put("PERFORMANCE_TEST_ID", this.PERFORMANCE_TEST_ID);
            _json.Put("USER_LOGIN", this.USER_LOGIN);
            _json.Put("PARTNER_ID", this.PARTNER_ID);
            _json.Put("DEVICE", this.DEVICE);
            _json.Put("DEVICE_REGISTER", this.DEVICE_REGISTER);
            _json.Put("ENVIRONMENT", this.ENVIRONMENT);
            // The date is converted to text with DateUtil.ToString before it is stored; _fromJSON
            // reads it back with GetNullableDate.
            _json.Put("DATE_TEST", com.sybase.afx.util.DateUtil.ToString(this.DATE_TEST));
            _json.Put("MOBILE_ID", this.MOBILE_ID);
            _json.Put("FIELD_AUX_1", this.FIELD_AUX_1);
            _json.Put("FIELD_AUX_2", this.FIELD_AUX_2);
            _json.Put("pending", Pending);
            _json.Put("pendingChange", PendingChange);
            _json.Put("replayPending", ReplayPending);
            _json.Put("replayFailure", ReplayFailure);
            // Reading these two properties creates and caches the locators if needed, so
            // serialising has that side effect.
            _json.Put("cvpOperation", CvpOperation);
            _json.Put("cvpOperationLobs", CvpOperationLobs);
            _json.Put("surrogateKey", SurrogateKey);
            _json.Put("_rc", ReplayCounter);
            _json.Put("disableSubmit", DisableSubmit);
            _json.Put("cvpOperationLength", CvpOperationLength);
            _json.Put("cvpOperationLobsLength", CvpOperationLobsLength);
            return _json;
        }

        /// <summary>
        /// Public entry to FromJSONList.
        /// </summary>
        public static GenericList<WELRANO_PERFORMANCE_TEST> __fromJSONList(object __array) {
            return WELRANO_PERFORMANCE_TEST.FromJSONList(__array);
        }

        public static JsonArray __toJSONList(GenericList<WELRANO_PERFORMANCE_TEST> __array) {
            return WELRANO_PERFORMANCE_TEST.ToJSONList(__array);
        }

        /// <summary>
        /// Null input gives null; each element is cast to JsonObject and converted, with list order
        /// kept.
        /// </summary>
        internal static GenericList<WELRANO_PERFORMANCE_TEST> FromJSONList(Object __array) {
            JsonArray _list = (JsonArray)__array;
            if (_list == null) { return null; }
            GenericList<WELRANO_PERFORMANCE_TEST> ret = new GenericList<WELRANO_PERFORMANCE_TEST>(_list.Count);
            foreach (Object _entry in _list) {
                ret.Add(WELRANO_PERFORMANCE_TEST.FromJSON((JsonObject) _entry));
            }
            return ret;
        }

        /// <summary>
        /// No graph, with big attributes.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_TEST> _list) {
            return ToJSONList(_list, false);
        }

        /// <summary>
        /// Calls the three-argument ToJSONList with graph and big attributes both false.
        /// </summary>
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PERFORMANCE_TEST> _list) {
            return ToJSONList(_list, false, false);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_TEST> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// Null list gives null; each element is converted in order, and null elements become null
        /// entries.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_PERFORMANCE_TEST> _list, bool __buildGraph, bool __includeBig) {
            if (_list == null) { return null; }
            JsonArray ret = new JsonArray(_list.Size());
            foreach (WELRANO_PERFORMANCE_TEST _entry in _list) {
                ret.Add(WELRANO_PERFORMANCE_TEST.ToJSON(_entry, __buildGraph, __includeBig));
            }
            return ret;
        }

        /// <summary>
        /// Static metadata shared by every instance and by the static query helpers; GetSize and
        /// FindWithQuery attach it to caller queries.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_PERFORMANCE_TESTMetaData META_DATA = new CYVANIX.intrnl.WELRANO_PERFORMANCE_TESTMetaData();

        /// <summary>
        /// Explicit interface members forward straight to the base class state, so both interface
        /// views report the same flags.
        /// </summary>
        bool IMobileBusinessObject.IsCreated {
            get {
                return base.IsCreated;
            }
        }

        bool IMobileBusinessObject.IsPending {
            get {
                return base.IsPending;
            }
        }

        bool IMobileBusinessObject.IsUpdated {
            get {
                return base.IsUpdated;
            }
        }

        bool IBusinessObject.IsDirty {
            get {
                return base.IsDirty;
            }
        }

        bool IBusinessObject.IsNew {
            get {
                return base.IsNew;
            }
        }

	}

}
