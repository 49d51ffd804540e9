/*
 * Stores one partner record in a local database that can hold two rows per surrogate key in the
 * main table, a downloaded row (pending 0) and a local-change row (pending 1), plus a snapshot row
 * in the companion _os table. Public Create, Update and Delete never edit the downloaded row; each
 * opens a transaction, stamps PendingChange and a fresh replay counter, then writes the pending
 * row through Create(bool) or Update(bool). Finders see the pending row or rows lacking an _os
 * snapshot. SubmitPending replays a pending row and records its counter; CancelPending removes the
 * pending and snapshot rows and reloads what remains.
 */
namespace CYVANIX
{
    using System;
    using Sybase.Collections;
    using Sybase.Persistence;
    using Sybase.Reflection;

    /// <version>0.0.0.0</version>
    public class WELRANO_PARTNER : AbstractEntity, IMobileBusinessObject
    {
        /// <version>0.0.0.0</version>
        private string __NAME;

        /// <version>0.0.0.0</version>
        private string __PARTNER_ID;

        /// <version>0.0.0.0</version>
        private string __CPF_CNPJ;

        /// <version>0.0.0.0</version>
        private string __PHONE;

        /// <version>0.0.0.0</version>
        private string __EMAIL;

        /// <version>0.0.0.0</version>
        private string __TYPE;

        /// <version>0.0.0.0</version>
        private string __RECOMPENSE_FACTOR;

        /// <version>0.0.0.0</version>
        private string __STATUS;

        /// <version>0.0.0.0</version>
        private string __STATUS_DESC;

        /// <version>0.0.0.0</version>
        private string __IS_ACTIVE;

        /// <version>0.0.0.0</version>
        private BigString __cvpOperation;

        /// <version>0.0.0.0</version>
        private BigString __cvpOperationLobs;

        /// <version>0.0.0.0</version>
        private long __surrogateKey;

        /// <version>0.0.0.0</version>
        private long __cvpOperationLength;

        /// <version>0.0.0.0</version>
        private long __cvpOperationLobsLength;

        /// <version>0.0.0.0</version>
        private static ICallbackHandler _callbackHandler;

        /// <version>0.0.0.0</version>
        protected internal WELRANO_PARTNER __originalState;

        /// <version>0.0.0.0</version>
        private bool __originalStateValid;

        /// <version>0.0.0.0</version>
        private static CYVANIX.intrnl.WELRANO_PARTNERMetaData META_DATA = new CYVANIX.intrnl.WELRANO_PARTNERMetaData();

        /// <version>0.0.0.0</version>
        private bool __isOsEntity;

        /// <version>0.0.0.0</version>
        public ClassMetaData GetClassMetaData()
        {
            // Instance access to the one static metadata object created with the class;
            // GetMetaData and GetMetaClass hand out that same instance, so no call here builds new
            // metadata.
            return META_DATA;
        }

        /// <version>0.0.0.0</version>
        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        /// <version>0.0.0.0</version>
        public static EntityClass GetMetaClass()
        {
            // Pairs the shared metadata with the CYVANIXDB_RM instance through
            // EntityClass.GetInstance, giving callers a class descriptor tied to this entity's
            // metadata rather than a fresh metadata object.
            return EntityClass.GetInstance((EntityMetaData)META_DATA, CYVANIXDB_RM.Instance);
        }

        /// <version>0.0.0.0</version>
        public string NAME
        {
            get
            {
                return __NAME;
            }

            set
            {
                // Raises the dirty flag only when the value really changes; string inequality
                // compares contents, so assigning an equal string keeps the flag as it was, and no
                // assignment ever clears it. Save later reads this flag to decide whether Update
                // runs, and the other nine string properties follow the same rule.
                if (__NAME != value)
                {
                    _isDirty = true;
                }

                __NAME = value;
            }
        }

        /// <version>0.0.0.0</version>
        public string PARTNER_ID
        {
            get
            {
                return __PARTNER_ID;
            }

            set
            {
                // A changed value reaches the database only through Save; until then
                // FindByPARTNER_ID and FindByPrimaryKey still match the value already stored in
                // column b.
                if (__PARTNER_ID != value)
                {
                    _isDirty = true;
                }

                __PARTNER_ID = value;
            }
        }

        /// <version>0.0.0.0</version>
        public string CPF_CNPJ
        {
            get
            {
                return __CPF_CNPJ;
            }

            set
            {
                if (__CPF_CNPJ != value)
                {
                    _isDirty = true;
                }

                __CPF_CNPJ = value;
            }
        }

        /// <version>0.0.0.0</version>
        public string PHONE
        {
            get
            {
                return __PHONE;
            }

            set
            {
                if (__PHONE != value)
                {
                    _isDirty = true;
                }

                __PHONE = value;
            }
        }

        /// <version>0.0.0.0</version>
        public string EMAIL
        {
            get
            {
                return __EMAIL;
            }

            set
            {
                if (__EMAIL != value)
                {
                    _isDirty = true;
                }

                __EMAIL = value;
            }
        }

        /// <version>0.0.0.0</version>
        public string TYPE
        {
            get
            {
                return __TYPE;
            }

            set
            {
                if (__TYPE != value)
                {
                    _isDirty = true;
                }

                __TYPE = value;
            }
        }

        /// <version>0.0.0.0</version>
        public string RECOMPENSE_FACTOR
        {
            get
            {
                return __RECOMPENSE_FACTOR;
            }

            set
            {
                if (__RECOMPENSE_FACTOR != value)
                {
                    _isDirty = true;
                }

                __RECOMPENSE_FACTOR = value;
            }
        }

        /// <version>0.0.0.0</version>
        public string STATUS
        {
            get
            {
                return __STATUS;
            }

            set
            {
                if (__STATUS != value)
                {
                    _isDirty = true;
                }

                __STATUS = value;
            }
        }

        /// <version>0.0.0.0</version>
        public string STATUS_DESC
        {
            get
            {
                return __STATUS_DESC;
            }

            set
            {
                if (__STATUS_DESC != value)
                {
                    _isDirty = true;
                }

                __STATUS_DESC = value;
            }
        }

        /// <version>0.0.0.0</version>
        public string IS_ACTIVE
        {
            get
            {
                return __IS_ACTIVE;
            }

            set
            {
                if (__IS_ACTIVE != value)
                {
                    _isDirty = true;
                }

                __IS_ACTIVE = value;
            }
        }

        /// <version>0.0.0.0</version>
        public BigString CvpOperation
        {
            get
            {
                // Returns the cached handle once built; it is created lazily on first read and
                // kept until Create(true) with pending set drops it, or CopyFlags replaces it with
                // another entity's handle.
                if (__cvpOperation != null)
                {
                    return __cvpOperation;
                }

                GenericList<string> _paramNames = new GenericList<string>();
                GenericList<object> _paramValues = new GenericList<object>();
                GenericList<string> _paramTypes = new GenericList<string>();
                _paramNames.Add("surrogateKey");
                _paramTypes.Add("long");
                _paramValues.Add(SurrogateKey);
                // The query reads the large column and its length for this key under the same
                // visibility rule as the finders: the pending row, or any row of the key that has
                // no _os snapshot. Ordering by pending places the downloaded row before the
                // local-change row when both qualify.
                string _fromSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_partner c where c.\"l\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_os\" c_os where c_os.\"l\" = c.\"l\"))) order by c.\"pending\"";
                // The parameter list holds the key as it is at this moment; a later change to
                // SurrogateKey does not reach an already built handle, which keeps querying the
                // old key.
                __cvpOperation = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, _fromSql, _paramTypes, _paramValues, _paramNames, true);
                return __cvpOperation;
            }
        }

        /// <version>0.0.0.0</version>
        public BigString CvpOperationLobs
        {
            get
            {
                if (__cvpOperationLobs != null)
                {
                    return __cvpOperationLobs;
                }

                GenericList<string> _paramNames = new GenericList<string>();
                GenericList<object> _paramValues = new GenericList<object>();
                GenericList<string> _paramTypes = new GenericList<string>();
                _paramNames.Add("surrogateKey");
                _paramTypes.Add("long");
                _paramValues.Add(SurrogateKey);
                // Same lazy pattern as CvpOperation but over the cvp_operation_lobs column and its
                // length; Create(true) and CopyFlags reset or replace both handles together.
                string _fromSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_partner c where c.\"l\" =?  and ((c.\"pending\" = 1 or not exists (select c_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_os\" c_os where c_os.\"l\" = c.\"l\"))) order by c.\"pending\"";
                __cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), this, _fromSql, _paramTypes, _paramValues, _paramNames, true);
                return __cvpOperationLobs;
            }
        }

        /// <version>0.0.0.0</version>
        public long SurrogateKey
        {
            get
            {
                return __surrogateKey;
            }

            set
            {
                // Changing the key marks the entity dirty like any field, but Update(bool) and
                // Delete(bool) put SurrogateKey in their where clauses, so afterwards they address
                // the row stored under the new key, not the old one.
                if (__surrogateKey != value)
                {
                    _isDirty = true;
                }

                __surrogateKey = value;
            }
        }

        /// <version>0.0.0.0</version>
        public long CvpOperationLength
        {
            get
            {
                // Read-only here; the value arrives from the database in Bind, from JSON in
                // _fromJSON or from another entity in CopyFlags, and CreateBySQL writes it back on
                // insert.
                return __cvpOperationLength;
            }
        }

        /// <version>0.0.0.0</version>
        public long CvpOperationLobsLength
        {
            get
            {
                return __cvpOperationLobsLength;
            }
        }

        /// <version>0.0.0.0</version>
        public WELRANO_PARTNER()
        {
            // _init has an empty body, so a new entity keeps every field at its default, including
            // SurrogateKey 0; a key is assigned only when _pk, Create(bool) or Internal_Create
            // needs one.
            _init();
        }

        /// <version>0.0.0.0</version>
        protected void _init()
        {
        }

        /// <version>0.0.0.0</version>
        public bool IsDeleted
        {
            get
            {
                // An entity counts as deleted through its own flag or when it holds a pending row
                // whose PendingChange is 'D'; the second case covers entities filled by Bind or
                // Refresh, since Bind never sets _isDeleted from the row.
                return _isDeleted || (__pending && (GetPendingChange() == 'D'));
            }
        }

        /// <version>0.0.0.0</version>
        public long? _pk()
        {
            // A zero key means none was assigned yet, so the first call generates and stores one;
            // Equals, GetHashCode, Merge, DownloadState and the trace logging in Create, Update
            // and Delete can therefore give an unsaved entity its key before any insert.
            if (__surrogateKey == 0)
            {
                    __surrogateKey = KeyGenerator.GenerateId();
            }

            return __surrogateKey;
        }

        /// <version>0.0.0.0</version>
        public string KeyToString()
        {
            // Uses the raw field without generating a key, so an entity that never had _pk called
            // renders as "0"; GetLogRecords passes this text to LogRecordImpl.FindByEntity.
            return System.Convert.ToString(__surrogateKey);
        }

        /// <version>0.0.0.0</version>
        public override bool Equals(object that)
        {
            // Equality rests only on the surrogate key: two entities with different field values
            // but the same key are equal, and an object of any other type is not. Because _pk runs
            // on both sides, comparing two unsaved entities first gives each one a generated key.
            WELRANO_PARTNER thatObj = that as WELRANO_PARTNER;

            if (thatObj == null)
            {
                return false;
            }

            long? _thisPk = _pk();
            long? _thatPk = thatObj._pk();

            if (!_thisPk.HasValue || !_thatPk.HasValue)
            {
                return false;
            }

            return _thisPk.Equals(_thatPk);
        }

        /// <version>0.0.0.0</version>
        public override int GetHashCode()
        {
            try
            {
                // Hashes the same key Equals compares, so equal entities hash alike; the fallback
                // hashes the stored field directly if key generation throws.
                long? _id = _pk();
                return _id.GetHashCode();
            }
            catch (System.Exception)
            {
                return __surrogateKey.GetHashCode();
            }
        }

        /// <version>0.0.0.0</version>
        public void CopyAll(WELRANO_PARTNER entity)
        {
            // Copies only the ten business fields; the key, state flags, replay data and
            // big-string handles are left to CopyFlags, so callers that want a full clone, such as
            // Refresh, Bind and Internal_Create, call both methods.
            __NAME = entity.__NAME;
            __PARTNER_ID = entity.__PARTNER_ID;
            __CPF_CNPJ = entity.__CPF_CNPJ;
            __PHONE = entity.__PHONE;
            __EMAIL = entity.__EMAIL;
            __TYPE = entity.__TYPE;
            __RECOMPENSE_FACTOR = entity.__RECOMPENSE_FACTOR;
            __STATUS = entity.__STATUS;
            __STATUS_DESC = entity.__STATUS_DESC;
            __IS_ACTIVE = entity.__IS_ACTIVE;
        }

        /// <version>0.0.0.0</version>
        public void CopyFlags(WELRANO_PARTNER entity)
        {
            // Copies the persistence state: new, dirty and deleted flags, pending data, replay
            // values, the submit switch, the surrogate key, the two lengths and the two BigString
            // handle references, so afterwards both entities share the same handle objects.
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

        /// <version>0.0.0.0</version>
        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            // Replaces the one static handler shared by every instance of this class; registering
            // null makes the next GetCallbackHandler install a new DefaultCallbackHandler.
            _callbackHandler = handler;
        }

        /// <version>0.0.0.0</version>
        public static ICallbackHandler GetCallbackHandler()
        {
            // Lazily installs a DefaultCallbackHandler when none is registered, so callers never
            // receive null from this method.
            if (_callbackHandler == null)
            {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }

            return _callbackHandler;
        }

        /// <version>0.0.0.0</version>
        public void Refresh()
        {
            // Only stored entities that are not _os snapshots are reloaded; a new entity, or one
            // returned by Find_os, keeps its in-memory state unchanged.
            if (!_isNew && !__isOsEntity)
            {
                // Load goes through Find, which prefers the pending row over the downloaded one,
                // and throws ObjectNotFoundException when no row exists for the key;
                // _cancelPending2 and SubmitPending rely on catching that exception.
                WELRANO_PARTNER _entity = Load(_pk());
                CopyAll(_entity);
                CopyFlags(_entity);

                // With a pending row loaded, the snapshot is cleared and marked invalid so the
                // next OriginalState or GetOriginalState read fetches it from the _os table;
                // otherwise a copy of the freshly loaded state becomes the snapshot.
                if (IsPending)
                {
                    SetOriginalState(null);
                    __originalStateValid = false;
                }
                else
                {
                    WELRANO_PARTNER oss = new WELRANO_PARTNER();
                    oss.CopyAll(this);
                    oss.CopyFlags(this);
                    SetOriginalState(oss);
                }

                // Reloading discards unsaved edits, so the entity ends neither new nor dirty
                // whatever flags CopyFlags took from the loaded copy.
                _isNew = false;
                _isDirty = false;
            }
        }

        /// <version>0.0.0.0</version>
        private static WELRANO_PARTNER _find(long id, string sql, bool findOs, bool findNonPending)
        {
            // Shared reader behind Find, Find_os and GetDownloadState. Rows arrive ordered by
            // pending, so for one key the downloaded row (pending 0) is read before the
            // local-change row (pending 1).
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
            System.Data.IDataReader rs = null;
            int rowCount = 0;

            try
            {
                WELRANO_PARTNER _theObject = null;
                using (System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
                {
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", id);

                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile _connProfile = _conn.GetConnectionProfile();

                        // Outcome by mode. Find, both flags false: stop at the first pending row,
                        // else keep the last row read, so a key with rows 0 and 1 yields row 1 and
                        // a key with only row 0 yields row 0. GetDownloadState, findNonPending:
                        // stop at the first non-pending row and discard pending ones, so a key
                        // with only row 1 yields null. Find_os, findOs: like Find, but each row is
                        // first flagged as a snapshot with its pending flag cleared.
                        while (com.sybase.afx.db.ReaderUtil.Read(_connProfile, rs))
                        {
                            _theObject = new WELRANO_PARTNER();
                            _theObject.Bind(_connProfile, rs);
                            rowCount++;
                            if (findOs)
                            {
                                // Snapshot rows are flagged so Refresh skips them; their pending
                                // flag is cleared after Bind, which has already chosen its
                                // original-state handling from the stored value.
                                _theObject.__isOsEntity = true;
                                _theObject.__pending = false;
                            }

                            if (findNonPending)
                            {
                                if (!_theObject.IsPending)
                                {
                                    break;
                                }
                                else
                                {
                                    _theObject = null;
                                    continue;
                                }
                            }
                            else if (_theObject.IsPending)
                            {
                                break;
                            }
                        }
                        if (rs != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(_connProfile, rs, rowCount);
                        }

                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                return _theObject;
            }
            catch (System.Data.DataException _de)
            {
                // Only System.Data.DataException is wrapped, as PersistenceException code 21012;
                // other exceptions pass through unchanged, and the finally block returns the read
                // connection in every case.
                throw new PersistenceException(21012, _de.ToString(), _de);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <version>0.0.0.0</version>
        public static WELRANO_PARTNER Find(long id)
        {
            // Trace text is built only when API tracing is enabled, so the string concatenation
            // costs nothing otherwise.
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER CYVANIX.WELRANO_PARTNER -- find(long id) with parameters [" + id + "]");
            }

            // Reads the main table for this key, both rows if present, and returns the pending row
            // when there is one, the downloaded row otherwise. Unlike the list finders, this query
            // applies no _os visibility filter.
            WELRANO_PARTNER result = _find((long)id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_partner where \"l\"=? order by \"pending\"", false, false);

            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER CYVANIX.WELRANO_PARTNER -- find(long id) with parameters [" + id + "] with result [" + (result == null ? null : result.ToString()) + "]");
            }

            return result;
        }

        /// <version>0.0.0.0</version>
        private static WELRANO_PARTNER Find_os(long id)
        {
            // Reads the _os snapshot table instead; the result is flagged as a snapshot, so
            // Refresh will not reload it, and it is what OriginalState returns for a pending
            // entity.
            return _find((long)id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_partner_os where \"l\"=? order by \"pending\"", true, false);
        }

        /// <version>0.0.0.0</version>
        private static WELRANO_PARTNER GetDownloadState(long id)
        {
            // Returns only the downloaded row, ignoring any local change, or null when the key has
            // only a pending row or no row at all.
            return _find((long)id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_partner where \"l\"=? order by \"pending\"", false, true);
        }

        /// <version>0.0.0.0</version>
        private static WELRANO_PARTNER GetDownloadState(long? _id)
        {
            long? id = _id;

            // Casting the nullable key throws InvalidOperationException when it is null; the long?
            // overloads of Find, Find_os and Load behave the same.
            return GetDownloadState((long)id);
        }

        // For Mirror Object (Object in database and having OS Table) -- Get Download State Attribtue
        /// <version>9.1.0.16156</version>
        public WELRANO_PARTNER DownloadState
        {
            get
            {
                // Goes through _pk, so reading this property on an entity whose key is still 0
                // first generates and stores a key.
                return GetDownloadState(_pk());
            }
        }

        /// <version>0.0.0.0</version>
        protected override void Bind(ConnectionProfile profile, System.Data.IDataReader rs)
        {
            // Each value is requested with a name and an ordinal that follow the column order of
            // every SELECT in this class: 0 to 9 are columns a to j, then pending, change code,
            // replay pending, replay failure, key l at 14, replay counter, submit switch and the
            // two lengths. Changing a SELECT column list means changing these ordinals too.
            __NAME = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "NAME", 0);
            __PARTNER_ID = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PARTNER_ID", 1);
            __CPF_CNPJ = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "CPF_CNPJ", 2);
            __PHONE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "PHONE", 3);
            __EMAIL = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "EMAIL", 4);
            __TYPE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "TYPE", 5);
            __RECOMPENSE_FACTOR = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "RECOMPENSE_FACTOR", 6);
            __STATUS = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "STATUS", 7);
            __STATUS_DESC = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "STATUS_DESC", 8);
            __IS_ACTIVE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "IS_ACTIVE", 9);
            __pending = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "pending", 10);
            __pendingChange = com.sybase.afx.db.ReaderUtil.GetChar(profile, rs, "pendingChange", 11);
            __replayPending = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayPending", 12);
            __replayFailure = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayFailure", 13);
            __surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 14);
            __replayCounter = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayCounter", 15);
            __disableSubmit = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 16);
            __cvpOperationLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 17);
            __cvpOperationLobsLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 18);
            // A freshly bound entity counts as stored and unmodified; the snapshot logic below
            // mirrors Refresh, keeping a copy of non-pending state and deferring pending entities
            // to a lazy _os lookup.
            _isNew = false;
            _isDirty = false;

            if (IsPending)
            {
                SetOriginalState(null);
                __originalStateValid = false;
            }
            else
            {
                WELRANO_PARTNER oss = new WELRANO_PARTNER();
                oss.CopyAll(this);
                oss.CopyFlags(this);
                SetOriginalState(oss);
            }
        }

        /// <version>0.0.0.0</version>
        public static WELRANO_PARTNER Load(long id)
        {
            // Unlike Find, a missing row is an error here: ObjectNotFoundException with code
            // 22400.
            WELRANO_PARTNER _theObject = Find(id);

            if (_theObject == null)
            {
                throw new ObjectNotFoundException(22400);
            }

            return _theObject;
        }

        /// <version>0.0.0.0</version>
        public static WELRANO_PARTNER Find(long? _id)
        {
            long? id = _id;

            return Find((long)id);
        }

        /// <version>0.0.0.0</version>
        private static WELRANO_PARTNER Find_os(long? _id)
        {
            long? id = _id;

            return Find_os((long)id);
        }

        /// <version>0.0.0.0</version>
        public static WELRANO_PARTNER Load(long? _id)
        {
            long? id = _id;

            return Load((long)id);
        }

        /// <version>0.0.0.0</version>
        public void Save()
        {
            // Dispatches on the flags: a new entity goes through Create, a stored dirty one
            // through Update, and a stored clean one is left alone, so Save on an unchanged entity
            // writes nothing.
            if (_isNew)
            {
                Create();
            }
            else if (_isDirty)
            {
                Update();
            }
        }

        /// <version>0.0.0.0</version>
        public static WELRANO_PARTNER Merge(WELRANO_PARTNER entity)
        {
            // Looks up by the incoming entity's key, generating one if it is 0, and falls back to
            // a fresh instance. Because CopyFlags also copies _isNew and _isDirty, the Save below
            // follows the incoming entity's flags rather than whether a row was found.
            WELRANO_PARTNER _theObject = Find(entity._pk());

            if (_theObject == null)
            {
                _theObject = new WELRANO_PARTNER();
            }

            _theObject.CopyAll(entity);
            _theObject.CopyFlags(entity);
            _theObject.Save();

            return _theObject;
        }

        /// <version>0.0.0.0</version>
        private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_PARTNER __theObject)
        {
            using (System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
            {
                // Binds nineteen values in the column order of the INSERT statements passed in:
                // ten business fields, pending, change code, replay pending, replay failure, key,
                // replay counter, submit switch and two lengths. Values come from __theObject,
                // which is this entity for the main table and the original-state snapshot for the
                // _os table.
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME", __theObject.NAME);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER_ID", __theObject.PARTNER_ID);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CPF_CNPJ", __theObject.CPF_CNPJ);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PHONE", __theObject.PHONE);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "EMAIL", __theObject.EMAIL);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "TYPE", __theObject.TYPE);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "RECOMPENSE_FACTOR", __theObject.RECOMPENSE_FACTOR);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "STATUS", __theObject.STATUS);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "STATUS_DESC", __theObject.STATUS_DESC);
                com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "IS_ACTIVE", __theObject.IS_ACTIVE);
                com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", __theObject.Pending);
                com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", __theObject.PendingChange);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayPending", __theObject.ReplayPending);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayFailure", __theObject.ReplayFailure);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", __theObject.SurrogateKey);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayCounter", __theObject.ReplayCounter);
                com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "disableSubmit", __theObject.DisableSubmit);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "cvpOperationLength", __theObject.CvpOperationLength);
                com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);

                command.ExecuteNonQuery();
                command.Dispose();
            }
        }

        /// <version>0.0.0.0</version>
        internal void Create(bool _pending)
        {
            // Records the requested pending flag first so the INSERT writes it; Internal_Create,
            // Internal_Update, Internal_Delete and CreatePending all pass true to add a
            // local-change row.
            __pending = _pending;

            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // Assigns a key if none exists yet, so the inserted row never carries key 0.
                if (__surrogateKey == 0)
                {
                    __surrogateKey = KeyGenerator.GenerateId();
                }

                CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_partner (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", this);

                string tableToSql;
                string tableFromSql;
                // For an entity that is neither new nor just created, the two large text columns
                // are copied between its pending=0 and pending=1 rows by CopyBigString, because
                // the INSERT above sets only their lengths and not their contents.
                if (!IsNew && !IsCreated)
                {
                    tableToSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_partner where pending=0 and \"l\" =? ";
                    tableFromSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_partner where pending=1 and \"l\" =? ";
                    CopyBigString(_conn, tableToSql, tableFromSql);
                    tableToSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_partner where pending=0 and \"l\" =? ";
                    tableFromSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_partner where pending=1 and \"l\" =? ";
                    CopyBigString(_conn, tableToSql, tableFromSql);
                }

                _isNew = false;
                _isDeleted = false;
                _isDirty = false;

                // A pending insert also writes the original-state snapshot into the _os table when
                // one exists, which hides the downloaded row from the visibility filter. The
                // cached handles are dropped so the next access builds a query that reaches the
                // new pending row.
                if (_pending)
                {
                    // Returns the snapshot set by Bind, Refresh or Internal_Create; if none is
                    // cached, __pending was just set, so this queries the _os table and may find
                    // nothing, in which case no _os row is written.
                    WELRANO_PARTNER oss = GetOriginalState();
                    if (oss != null)
                    {
                        // only create corresponding OS table when original state is available
                        CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_partner_os (\"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"l\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", oss);
                    }

                    __cvpOperation = null;
                    __cvpOperationLobs = null;
                }
            }
            catch (PersistenceException)
            {
                // A PersistenceException is rethrown unchanged while DataException is wrapped with
                // code 21012; the write connection is released either way.
                throw;
            }
            catch (System.Data.DataException _de)
            {
                throw new PersistenceException(21012, _de.ToString(), _de);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <version>0.0.0.0</version>
        protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql)
        {
            GenericList<string> _paramNames = new GenericList<string>();
            GenericList<object> _paramValues = new GenericList<object>();
            GenericList<string> _paramTypes = new GenericList<string>();
            _paramNames.Add("surrogateKey");
            _paramTypes.Add("long");
            _paramValues.Add(SurrogateKey);
            
            // Two handles over the same key, one per query. A null source sets the target to null;
            // otherwise the target is opened with the source length and filled in chunks requested
            // at 51200 characters until a read returns null or empty. A 120000-character value
            // read in full chunks gives writes of 51200, 51200 and 17600, then an empty read ends
            // the loop.
            BigString fromStr = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, _paramTypes, _paramValues, _paramNames, true);
            BigString toStr = new com.sybase.afx.db.ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, _paramTypes, _paramValues, _paramNames, true);
            fromStr.OpenForRead();
            if (fromStr.IsNull)
            {
                fromStr.Close();
                toStr.Value = null;
                return;
            }
            long length = fromStr.Length;
            toStr.OpenForWrite(length);
            for (; ; ) {
                String b = fromStr.Read(51200);
                if (b == null || b.Length == 0)
                {
                    break;
                }
                toStr.Write(b);
            }
            fromStr.Close();
            toStr.Close();
        }

        /// <version>0.0.0.0</version>
        protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql)
        {
            GenericList<string> _paramNames = new GenericList<string>();
            GenericList<object> _paramValues = new GenericList<object>();
            GenericList<string> _paramTypes = new GenericList<string>();
            _paramNames.Add("surrogateKey");
            _paramTypes.Add("long");
            _paramValues.Add(SurrogateKey);

            // Binary counterpart of CopyBigString with the same null handling and 51200-unit chunk
            // request, but with byte arrays and ULBigBinaryImpl handles, which take no trailing
            // flag.
            BigBinary fromStr = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, _paramTypes, _paramValues, _paramNames);
            BigBinary toStr = new com.sybase.afx.db.ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, _paramTypes, _paramValues, _paramNames);
            fromStr.OpenForRead();
            if (fromStr.IsNull)
            {
                fromStr.Close();
                toStr.Value = null;
                return;
            }
            long length = fromStr.Length;
            toStr.OpenForWrite(length);
            for (; ; )
            {
                byte[] b = fromStr.Read(51200);
                if (b == null || b.Length == 0)
                {
                    break;
                }
                toStr.Write(b);
            }
            fromStr.Close();
            toStr.Close();
        }

        /// <version>0.0.0.0</version>
        internal void Delete(bool _pending)
        {
            // Records the pending flag so the DELETE removes only the row whose pending value
            // matches; Delete(true) therefore removes the local-change row and leaves the
            // downloaded row in place.
            __pending = _pending;

            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                using (System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_partner where \"pending\"=? and \"l\"=?"))
                {
                    com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", Pending);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", SurrogateKey);

                    command.ExecuteNonQuery();
                    command.Dispose();
                }

                // For a pending delete the _os snapshot is removed too, addressed by the
                // snapshot's own pending value and key; OriginalState may first load it from the
                // _os table if nothing is cached. Afterwards a remaining downloaded row passes the
                // visibility filter again.
                if (_pending)
                {
                    WELRANO_PARTNER oss = OriginalState;
                    if (oss != null)
                    {
                        using (System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_partner_os where \"pending\"=? and \"l\"=?"))
                        {
                            com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", oss.Pending);
                            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", oss.SurrogateKey);

                            command.ExecuteNonQuery();
                            command.Dispose();
                        }
                    }
                }

                // The in-memory entity is marked deleted even if a downloaded row remains; callers
                // such as _cancelPending2 follow with Refresh, which copies the loaded entity's
                // flags back.
                _isNew = false;
                _isDeleted = true;
            }
            catch (System.Data.DataException _de)
            {
                throw new PersistenceException(21012, _de.ToString(), _de);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <version>0.0.0.0</version>
        public void __update(bool _pending)
        {
            // Public entry to the internal Update(bool) for code outside this assembly.
            Update(_pending);
        }

        /// <version>0.0.0.0</version>
        internal void Update(bool _pending)
        {
            // Remembers the pending flag held before this call. The UPDATE targets the row whose
            // pending value equals the new flag, and zero affected rows raises code 21020 only
            // when the flag did not change; when it changed, zero rows is tolerated.
            bool _updatePending = __pending;

            __pending = _pending;

            ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                int updateCount = 1;

                // Rewrites the ten business columns and the replay columns; pending and key only
                // select the row, and the two length columns keep their stored values.
                using (System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_partner set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"l\"=?"))
                {
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME", NAME);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CPF_CNPJ", CPF_CNPJ);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PHONE", PHONE);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "EMAIL", EMAIL);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "TYPE", TYPE);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "RECOMPENSE_FACTOR", RECOMPENSE_FACTOR);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "STATUS", STATUS);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "STATUS_DESC", STATUS_DESC);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "IS_ACTIVE", IS_ACTIVE);

                    com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", PendingChange);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayPending", ReplayPending);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayFailure", ReplayFailure);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayCounter", ReplayCounter);
                    com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "disableSubmit", DisableSubmit);
                    com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", Pending);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", SurrogateKey);

                    updateCount = command.ExecuteNonQuery();
                    command.Dispose();
                }

                if ((updateCount == 0) && (_updatePending == _pending))
                {
                    throw new PersistenceException(21020, "Update affected no rows.");
                }

                _isNew = false;
                _isDirty = false;
                _isDeleted = false;
            }
            catch (System.Data.DataException _de)
            {
                throw new PersistenceException(21012, _de.ToString(), _de);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <version>0.0.0.0</version>
        public WELRANO_PARTNER OriginalState
        {
            get
            {
                // The snapshot is fetched once until invalidated: a pending entity loads its _os
                // row, null if none, while a non-pending one gets null. Bind, Refresh and
                // _update_os invalidate or replace this cache.
                if (!__originalStateValid)
                {
                    SetOriginalState(__pending ? Find_os(_pk()) : null);
                }

                return __originalState;
            }
        }

        /// <version>0.0.0.0</version>
        public WELRANO_PARTNER GetOriginalState()
        {
            // Same lazy rule as the OriginalState property; Create(bool) uses this method and
            // Delete(bool) uses the property.
            if (!__originalStateValid)
            {
                SetOriginalState(__pending ? Find_os(_pk()) : null);
            }

            return __originalState;
        }

        /// <version>0.0.0.0</version>
        public void SetOriginalState(WELRANO_PARTNER orig)
        {
            // Marks the cache valid even for null, so setting null stops the lazy _os lookup until
            // the valid flag is cleared again.
            __originalStateValid = true;
            __originalState = orig;
        }

        /// <version>0.0.0.0</version>
        public void _cancelPending2(bool forceDeleteChildren)
        {
            // Holds a write connection for the whole cancel, and only a pending entity changes:
            // its pending row and snapshot are deleted, then Refresh reloads the downloaded row if
            // one remains. If none remains, the entity keeps its values with the pending flag
            // turned off.
            CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                if (__pending)
                {
                    // This local shadows the field and captures IsDeleted before Delete(true) sets
                    // the field; this._isDeleted below refers to the field.
                    bool _isDeleted = IsDeleted;
                    Delete(true);
                    try
                    {
                        Refresh();
                    }
                    catch (ObjectNotFoundException)
                    {
                        __pending = false;
                    }
                    // An entity already deleted before cancelling has its deleted flag cleared
                    // here; otherwise the flag is whatever Delete(true) and a successful Refresh
                    // left.
                    if (_isDeleted)
                    {
                        this._isDeleted = false;
                    }
                }
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <version>0.0.0.0</version>
        public void CancelPending()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER -- void cancelPending() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PARTNER -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }

            // All work happens in _cancelPending2; the two trace lines record the entity state
            // before and after the cancel.
            this._cancelPending2(true);

            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER -- void cancelPending() [surrogateKey=" + _pk() + "]", "End WELRANO_PARTNER -- void cancelPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }

        /// <version>0.0.0.0</version>
        public static void CancelPendingOperations()
        {
            CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // Cancels each row whose change code is not 'N', one at a time, under one outer
                // write connection; each CancelPending acquires and releases its own connection
                // inside it.
                foreach (WELRANO_PARTNER item in GetPendingObjects())
                {
                    item.CancelPending();
                }
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <version>0.0.0.0</version>
        public static void SubmitPendingOperations()
        {
            CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                ObjectList _welranoList = new ObjectList();
                ObjectList _welranoEntityPendingList = new ObjectList();

                // FillAndCheckPendingObjects fills the list from GetPendingObjects; the loop then
                // copies it in reverse, so a list x, y, z is submitted as z, y, x.
                CYVANIXDB.FillAndCheckPendingObjects(_welranoEntityPendingList, GetPendingObjects());

                for (int i = _welranoEntityPendingList.Count - 1; i >= 0; i--)
                {
                    _welranoList.Add(_welranoEntityPendingList[i]);
                }

                com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(_welranoList);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <version>0.0.0.0</version>
        public void _update_os()
        {
            try
            {
                // Writes the current business and replay values into the _os snapshot row for this
                // key, so after a submit the snapshot matches the replayed state.
                ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();

                using (System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_partner_os set \"a\"=?,\"b\"=?,\"c\"=?,\"d\"=?,\"e\"=?,\"f\"=?,\"g\"=?,\"h\"=?,\"i\"=?,\"j\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"l\"=?"))
                {
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME", NAME);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "CPF_CNPJ", CPF_CNPJ);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PHONE", PHONE);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "EMAIL", EMAIL);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "TYPE", TYPE);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "RECOMPENSE_FACTOR", RECOMPENSE_FACTOR);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "STATUS", STATUS);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "STATUS_DESC", STATUS_DESC);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "IS_ACTIVE", IS_ACTIVE);
                    com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", PendingChange);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayPending", ReplayPending);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayFailure", ReplayFailure);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "replayCounter", ReplayCounter);
                    com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "disableSubmit", DisableSubmit);
                    // The where clause addresses the snapshot row stored with pending 0, so
                    // __pending is cleared only long enough to bind the Pending value and restored
                    // before the command runs.
                    bool _oldPending = __pending;
                    __pending = false;
                    com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "pending", Pending);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), command, "surrogateKey", SurrogateKey);
                    __pending = _oldPending;

                    command.ExecuteNonQuery();
                    command.Dispose();
                }

                // Invalidates the cached snapshot so the next OriginalState read reloads the row
                // just written.
                __originalStateValid = false;
            }
            catch (System.Data.DataException _de)
            {
                throw new PersistenceException(21012, _de.ToString(), _de);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <version>0.0.0.0</version>
        public void Delete()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER -- void Delete [surrogateKey=" + _pk() + "]", "Begin WELRANO_PARTNER -- void Delete [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }

            // The trace lines bracket Internal_Delete; if it throws, the end trace is not written.
            Internal_Delete();

            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER -- void Delete [surrogateKey=" + _pk() + "]", "End WELRANO_PARTNER -- void Delete [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }

        /// <version>0.0.0.0</version>
        private void Internal_Delete()
        {
            // A never-saved entity cannot be deleted: it is flagged deleted and no longer new,
            // then ObjectNotSavedException 22600 is thrown, so those flags stay changed even
            // though the call fails.
            if (IsNew)
            {
                _isNew = false;
                _isDeleted = true;
                throw new ObjectNotSavedException(22600);
            }

            // A created entity whose latest change has not been submitted, shown by the replay
            // counter differing from replay pending, is cancelled instead, removing its local row
            // rather than recording a delete.
            if (IsCreated && __replayCounter != __replayPending)
            {
                CancelPending();
                return;
            }

            bool success = true;
            LocalTransaction _locTrans = null;
            try
            {
                _locTrans = CYVANIXDB.BeginTransaction();
                // Read before any write so the branch below reflects whether a local-change row
                // already exists: update it in place, or insert a pending row plus the _os
                // snapshot.
                bool _isPending = __pending;

                // A delete is stored as change code 'D' with a fresh replay counter, which then
                // differs from replay pending so SubmitPending will replay it; IsDeleted reports
                // it through the 'D' check.
                PendingChange = 'D';
                SetReplayFailure(0);
                SetReplayCounter(KeyGenerator.GenerateId());

                _isDeleted = true;
                _isDirty = false;
                if (_isPending)
                {
                    Update(true);
                }
                else
                {
                    Create(true);
                }
            }
            catch (System.SystemException)
            {
                // Only SystemException marks the transaction as failed before rethrowing; the
                // finally block ends the local transaction with that success flag in every case.
                success = false;
                throw;
            }
            finally
            {
                if (_locTrans != null)
                {
                    _locTrans.EndTransaction(success);
                }
            }
        }

        /// <version>0.0.0.0</version>
        public void Update()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER -- void Update() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PARTNER -- void Update() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }

            try
            {
                // A new entity has no row to update, so it fails with code 21020; the end trace
                // sits in finally and is written even when an exception escapes.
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
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER -- void Update() [surrogateKey=" + _pk() + "]", "End WELRANO_PARTNER -- void Update() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
                }
            }
        }

        /// <version>0.0.0.0</version>
        private void Internal_Update()
        {
            bool _isPending = __pending;

            // A deleted entity may be updated only when its submit switch was just changed
            // (_disableSubmitChanged); otherwise code 21082 is raised before any write.
            if (IsDeleted && !_disableSubmitChanged)
            {
                throw new PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
            }

            // The change code becomes 'U' unless it is an unsubmitted create or delete. Examples:
            // 'C' with replay pending 0 stays 'C', 'D' with 0 stays 'D', 'C' with replay pending 7
            // becomes 'U', and 'N' with 0 becomes 'U'.
            if (__replayPending != 0 || ((__replayPending == 0) && (__pendingChange != 'C') && (__pendingChange != 'D')))
            {
                PendingChange = 'U';
            }

            SetReplayFailure(0);

            bool success = true;

            LocalTransaction _locTrans = null;
            try
            {
                _locTrans = CYVANIXDB.BeginTransaction();
                // A new replay counter is drawn inside the transaction, so this edit differs from
                // the last submitted counter and SubmitPending will pick it up.
                SetReplayCounter(KeyGenerator.GenerateId());

                // An entity that already has a pending row updates it; otherwise Create(true) adds
                // a pending row beside the downloaded one and writes the _os snapshot.
                if (_isPending)
                {
                    Update(true);
                }
                else
                {
                    Create(true);
                }
            }
            catch (System.SystemException)
            {
                success = false;
                throw;
            }
            finally
            {
                if (_locTrans != null)
                {
                    _locTrans.EndTransaction(success);
                }
            }
        }

        /// <version>0.0.0.0</version>
        public void Create()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER -- void Create() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PARTNER -- void Create() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }

            // Create is only for entities never stored; a loaded entity raises code 21078 before
            // any write.
            if (!_isNew)
            {
                throw new PersistenceException(21078, "Create operation is only allowed on new entity.");
            }

            Internal_Create();

            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER -- void Create() [surrogateKey=" + _pk() + "]", "End WELRANO_PARTNER -- void Create() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }

        /// <version>0.0.0.0</version>
        private void Internal_Create()
        {
            bool success = true;
            LocalTransaction _locTrans = null;
            try
            {
                _locTrans = CYVANIXDB.BeginTransaction();

                // The key is assigned before the snapshot below is copied, so the snapshot and the
                // pending row carry the same key.
                if (__surrogateKey == 0)
                {
                    __surrogateKey = KeyGenerator.GenerateId();
                }

                // The snapshot is taken before the change code and replay fields are set, so the
                // _os row written by Create(true) holds the state as it was before this create.
                WELRANO_PARTNER oss = new WELRANO_PARTNER();
                oss.CopyAll(this);
                oss.CopyFlags(this);
                SetOriginalState(oss);

                // 'C' marks a local insert; replay pending 0 with a new replay counter makes the
                // two differ, which SubmitPending and Internal_Delete read as not yet submitted.
                PendingChange = 'C';
                SetReplayCounter(KeyGenerator.GenerateId());
                SetReplayFailure(0);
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
            catch (System.SystemException)
            {
                success = false;
                throw;
            }
            finally
            {
                if (_locTrans != null)
                {
                    _locTrans.EndTransaction(success);
                }
            }
        }

        /// <version>0.0.0.0</version>
        public void SubmitPending()
        {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER -- void submitPending() [surrogateKey=" + _pk() + "]", "Begin WELRANO_PARTNER -- void submitPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }

            // With submit disabled the call returns silently, with no error and no end trace; a
            // new entity cannot be submitted and raises code 22600.
            if (__disableSubmit)
            {
                return;
            }

            if (IsNew)
            {
                throw new ObjectNotSavedException(22600);
            }

            bool success = true;
            LocalTransaction _locTrans = null;
            try
            {
                _locTrans = CYVANIXDB.BeginTransaction();

                try
                {
                    // Reloads the current row before replay; if it is gone and the entity is
                    // already marked deleted, the method returns with the transaction ended as
                    // successful, otherwise the not-found error propagates.
                    Refresh();
                }
                catch (ObjectNotFoundException)
                {
                    if (_isDeleted)
                    {
                        return;
                    }
                    throw;
                }

                // Replays only a pending entity whose latest counter was not submitted: this
                // entity is handed to WELRANO_PARTNER_rs.RbsReplayInternal, replay pending takes
                // that counter, the pending row is rewritten and reloaded, and the _os snapshot
                // receives the submitted values. A second SubmitPending without new edits finds
                // the counters equal and does nothing.
                if (IsPending && (ReplayCounter != ReplayPending))
                {
                    ReplayFailure = 0;

                    CYVANIX.intrnl.WELRANO_PARTNER_rs _bizInt = new CYVANIX.intrnl.WELRANO_PARTNER_rs();
                    _bizInt.RbsReplayInternal(this);

                    SetReplayPending(__replayCounter);
                    Update(true);
                    Refresh();
                    _cascadeUpdateReplayCounterPending(true);
                    _update_os();
                }
            }
            catch (System.SystemException)
            {
                success = false;
                throw;
            }
            finally
            {
                if (_locTrans != null)
                {
                    _locTrans.EndTransaction(success);
                }
            }
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
            {
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER -- void submitPending() [surrogateKey=" + _pk() + "]", "End WELRANO_PARTNER -- void submitPending() [surrogateKey=" + _pk() + "|new=" + IsNew + "|pending=" + IsPending + "|updated=" + _isDirty + "|created=" + IsCreated + "|deleted=" + IsDeleted + "]");
            }
        }

        /// <version>0.0.0.0</version>
        public void CreatePending()
        {
            // Same steps as Internal_Update without its deleted check or trace: the change code
            // becomes 'U' unless it is an unsubmitted 'C' or 'D', a new replay counter is drawn,
            // and the pending row is updated or inserted.
            bool _isPending = __pending;

            if (__replayPending != 0 || ((__replayPending == 0) && (__pendingChange != 'C') && (__pendingChange != 'D')))
            {
                PendingChange = 'U';
            }

            SetReplayFailure(0);

            bool success = true;
            LocalTransaction _locTrans = null;
            try
            {
                _locTrans = CYVANIXDB.BeginTransaction();
                SetReplayCounter(KeyGenerator.GenerateId());

                if (_isPending)
                {
                    Update(true);
                }
                else
                {
                    Create(true);
                }
            }
            catch (System.SystemException)
            {
                success = false;
                throw;
            }
            finally
            {
                if (_locTrans != null)
                {
                    _locTrans.EndTransaction(success);
                }
            }
        }

        /// <version>0.0.0.0</version>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            // Every entity of this class shares the synchronization group named SyncPartner.
            return CYVANIXDB.GetSynchronizationGroup("SyncPartner");
        }

        /// <version>0.0.0.0</version>
        private void LoadOperationParameters()
        {
            // Reading CvpOperation first builds its handle, so __cvpOperation is set before it is
            // parsed; the stored JSON holds the cvp_name string and cvp_params object that
            // InvokeOperation writes.
            if (!CvpOperation.IsNull)
            {
                com.sybase.afx.json.JsonObject _op = (com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(__cvpOperation.Value);

                string _cvpOperationName = (string)_op.Get("cvp_name");
                com.sybase.afx.json.JsonObject _cvpClientParams = (com.sybase.afx.json.JsonObject)_op.Get("cvp_params");
            }
        }

        /// <version>0.0.0.0</version>
        protected void InvokeOperation(string operationName, com.sybase.afx.json.JsonObject clientParameters)
        {
            // Stores an operation request as a JSON object with cvp_name and cvp_params in the
            // CvpOperation large column through a writer over the lazily built handle; closing the
            // writer completes the write, and LastOperation later reads cvp_name back.
            com.sybase.afx.json.JsonObject _opParams = new com.sybase.afx.json.JsonObject();
            _opParams.Put("cvp_name", operationName);
            _opParams.Put("cvp_params", clientParameters);

            com.sybase.afx.db.BigStringWriter writer = new com.sybase.afx.db.BigStringWriter(CvpOperation);
            _opParams.ToWriter(writer);
            writer.Close();
        }

        /// <version>9.1.0.16156</version>
        public static int GetSize(Query query)
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();

            try
            {
                // The query passed in is modified: it is bound to this entity's metadata and the
                // database metadata before counting and stays bound after the call.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER -- int GetSize(Sybase.Persistence.Query query)", "Begin WELRANO_PARTNER -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "]");
                }

                int result = GetRowCount(_conn, query);

                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER -- int GetSize(Sybase.Persistence.Query query) with result [ " + result + "]", "End WELRANO_PARTNER -- int GetSize(Sybase.Persistence.Query query) with parameters [" + query + "] with result [ " + result + "]");
                }

                return result;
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

        /// <version>9.1.0.16156</version>
        public static Sybase.Collections.GenericList<WELRANO_PARTNER> FindWithQuery(Query query)
        {
            ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();

            try
            {
                // Same query binding as GetSize; the base FindWithQuery fills the new list with
                // the matching entities.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> FindWithQuery(Sybase.Persistence.Query query)", "Begin WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "]");
                }

                GenericList<WELRANO_PARTNER> _resultList = new GenericList<WELRANO_PARTNER>();
                FindWithQuery(_conn, query, _resultList, typeof(WELRANO_PARTNER));

                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> FindWithQuery(Sybase.Persistence.Query query) with result [ " + _resultList.Size() + "]", "End WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> FindWithQuery(Sybase.Persistence.Query query) with parameters [" + query + "] wth result [ " + _resultList.Size() + "]");
                }

                return _resultList;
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

        /// <version>0.0.0.0</version>
        public static Sybase.Collections.GenericList<WELRANO_PARTNER> FindAll(int skip, int take)
        {
            ConnectionWrapper _conn = null;

            try
            {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> findAll(int skip, int take)", "Begin WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> findAll(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }

                _conn = CYVANIXDB.AcquireDBReadConnection();
                
                // The column list lacks its select keyword, which is prepended below with the
                // paging clause; the filter keeps pending rows and rows without an _os snapshot,
                // the same rule as the CvpOperation query.
                string _fromSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_os\" x_os where x_os.\"l\" = x.\"l\"))))";
                
                // The start-at clause counts from 1, so the zero-based skip is raised by one: skip
                // 0 and take 10 give "select top 10 start at 1". The end trace line therefore logs
                // the raised skip.
                ++skip;
                
                _fromSql = "select top " + take + " start at " + skip + " " + _fromSql;

                GenericList<WELRANO_PARTNER> _resultList = new GenericList<WELRANO_PARTNER>();
                FindWithoutParameters<WELRANO_PARTNER>(_conn, skip, take, _resultList, _fromSql, typeof(WELRANO_PARTNER));

                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> findAll(int skip, int take) with result count [" + _resultList.Size() + "]", "End WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> findAll(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + _resultList.Size() + "]");
                }

                return _resultList;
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

        /// <version>0.0.0.0</version>
        public static Sybase.Collections.GenericList<WELRANO_PARTNER> FindAll()
        {
            // A take of 1000000 is the bound for this unpaged form, so it returns at most that
            // many rows; the other unpaged finders use the same bound.
            return FindAll(0, 1000000);
        }

        /// <version>0.0.0.0</version>
        public static Sybase.Collections.GenericList<WELRANO_PARTNER> FindByNAME(string NAME, int skip, int take)
        {
            // Same paging as FindAll, skip raised by one for start at; skip and take are integers
            // formatted into the SQL text, while NAME is bound as a parameter.
            ++skip;
            GenericList<WELRANO_PARTNER> _theList = new GenericList<WELRANO_PARTNER>();
            System.Data.IDataReader rs = null;
            int rowCount = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                
                
                // Matches column a, which Bind reads into NAME, under the same visibility filter
                // as FindAll.
                string _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"a\" = ?)";
                
                _sql = "select top " + take + " start at " + skip + " " + _sql;

                using (System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, _sql))
                {
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME", NAME);

                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile _connProfile = _conn.GetConnectionProfile();

                        // Each row read becomes a bound entity in result order; no matches give an
                        // empty list, not null.
                        while (com.sybase.afx.db.ReaderUtil.Read(_connProfile, rs))
                        {
                            WELRANO_PARTNER _theObject = new WELRANO_PARTNER();
                            _theObject.Bind(_connProfile, rs);
                            rowCount++;
                            _theList.Add(_theObject);
                        }
                        if (rs != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(_connProfile, rs, rowCount);
                        }

                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                _sql = null;
            }
            catch (System.Data.DataException _de)
            {
                throw new PersistenceException(21012, _de.ToString(), _de);
            }
            finally
            {
                // The connection is released only if it was acquired, so a failure inside
                // AcquireDBReadConnection itself triggers no release.
                if (_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return _theList;
        }

        /// <version>0.0.0.0</version>
        public static Sybase.Collections.GenericList<WELRANO_PARTNER> FindByNAME(string NAME)
        {
            return (FindByNAME(NAME, 0, 1000000));
        }

        /// <version>0.0.0.0</version>
        public static Sybase.Collections.GenericList<WELRANO_PARTNER> FindByPARTNER_ID(string PARTNER_ID, int skip, int take)
        {
            // Same as FindByNAME, but matching column b, which Bind reads into PARTNER_ID.
            ++skip;
            GenericList<WELRANO_PARTNER> _theList = new GenericList<WELRANO_PARTNER>();
            System.Data.IDataReader rs = null;
            int rowCount = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                
                
                string _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"b\" = ?)";
                
                _sql = "select top " + take + " start at " + skip + " " + _sql;

                using (System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, _sql))
                {
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);

                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile _connProfile = _conn.GetConnectionProfile();

                        while (com.sybase.afx.db.ReaderUtil.Read(_connProfile, rs))
                        {
                            WELRANO_PARTNER _theObject = new WELRANO_PARTNER();
                            _theObject.Bind(_connProfile, rs);
                            rowCount++;
                            _theList.Add(_theObject);
                        }
                        if (rs != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(_connProfile, rs, rowCount);
                        }

                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                _sql = null;
            }
            catch (System.Data.DataException _de)
            {
                throw new PersistenceException(21012, _de.ToString(), _de);
            }
            finally
            {
                if (_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return _theList;
        }

        /// <version>0.0.0.0</version>
        public static Sybase.Collections.GenericList<WELRANO_PARTNER> FindByPARTNER_ID(string PARTNER_ID)
        {
            return (FindByPARTNER_ID(PARTNER_ID, 0, 1000000));
        }

        /// <version>0.0.0.0</version>
        public static WELRANO_PARTNER FindByPrimaryKey(string NAME, string PARTNER_ID)
        {
            WELRANO_PARTNER _theObject = null;
            System.Data.IDataReader rs = null;
            int rowCount = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();

                // Looks up by NAME and PARTNER_ID together, columns a and b, under the visibility
                // filter and without paging.
                string _sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" FROM \"cyvanix_1_5_0_0_welrano_partner\" x WHERE (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"a\" = ? AND x.\"b\" = ?)";
                using (System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, _sql))
                {
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "NAME", NAME);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    
                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile _connProfile = _conn.GetConnectionProfile();

                        // If several rows match, each replaces the previous, so the last row read
                        // is returned; with none, the result is null.
                        while (com.sybase.afx.db.ReaderUtil.Read(_connProfile, rs))
                        {
                            _theObject = new WELRANO_PARTNER();
                            _theObject.Bind(_connProfile, rs);
                            rowCount++;
                        }
                        if (rs != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(_connProfile, rs, rowCount);
                        }

                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                _sql = null;
            }
            catch (System.Data.DataException _de)
            {
                throw new PersistenceException(21012, _de.ToString(), _de);
            }
            finally
            {
                if (_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return (WELRANO_PARTNER)_theObject;
        }

        /// <version>0.0.0.0</version>
        public static GenericList<WELRANO_PARTNER> GetPendingObjects(int skip, int take)
        {
            ConnectionWrapper _conn = null;

            try
            {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> getPendingObjects(int skip, int take)", "Begin WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }

                _conn = CYVANIXDB.AcquireDBReadConnection();
                
                // Selects every main-table row whose change code is not 'N', with no _os
                // visibility filter; CancelPendingOperations and SubmitPendingOperations both
                // start from this list.
                string _fromSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_partner\" x where x.\"_pc\" <> 'N'";
                
                ++skip;
                
                _fromSql = "select top " + take + " start at " + skip + " " + _fromSql;

                GenericList<WELRANO_PARTNER> _resultList = new GenericList<WELRANO_PARTNER>();
                FindWithoutParameters(_conn, skip, take, _resultList, _fromSql, typeof(WELRANO_PARTNER));

                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> getPendingObjects(int skip, int take) with result count [" + _resultList.Size() + "]", "End WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> getPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + _resultList.Size() + "]");
                }

                return _resultList;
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

        /// <version>0.0.0.0</version>
        public static GenericList<WELRANO_PARTNER> GetPendingObjects()
        {
            return GetPendingObjects(0, 1000000);
        }

        /// <version>0.0.0.0</version>
        public static GenericList<WELRANO_PARTNER> GetPendingObjects(char pendingChange, int skip, int take)
        {
            // Exact match on the change code, so 'C' returns only local creates; paging works as
            // in FindAll.
            ++skip;
            GenericList<WELRANO_PARTNER> _theList = new GenericList<WELRANO_PARTNER>();
            System.Data.IDataReader rs = null;
            int rowCount = 0;
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                
                
                string _sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_partner\" x where x.\"_pc\" = ?";
                
                _sql = "select top " + take + " start at " + skip + " " + _sql;

                using (System.Data.IDbCommand command = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, _sql))
                {
                    com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), command, "pendingChange", pendingChange);

                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile _connProfile = _conn.GetConnectionProfile();

                        while (com.sybase.afx.db.ReaderUtil.Read(_connProfile, rs))
                        {
                            WELRANO_PARTNER _theObject = new WELRANO_PARTNER();
                            _theObject.Bind(_connProfile, rs);
                            rowCount++;
                            _theList.Add(_theObject);
                        }
                        if (rs != null)
                        {
                            com.sybase.afx.db.ReaderUtil.Close(_connProfile, rs, rowCount);
                        }

                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                }
                _sql = null;
            }
            catch (System.Data.DataException _de)
            {
                throw new PersistenceException(21012, _de.ToString(), _de);
            }
            finally
            {
                if (_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return _theList;
        }

        /// <version>0.0.0.0</version>
        public static GenericList<WELRANO_PARTNER> GetPendingObjects(char pendingChange)
        {
            return (GetPendingObjects(pendingChange, 0, 1000000));
        }

        /// <version>0.0.0.0</version>
        public static GenericList<WELRANO_PARTNER> GetReplayPendingObjects(int skip, int take)
        {
            ConnectionWrapper _conn = null;

            try
            {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> getReplayPendingObjects(int skip, int take)", "Begin WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "]");
                }

                _conn = CYVANIXDB.AcquireDBReadConnection();
                
                // Visible rows whose replay pending is non-zero; SubmitPending sets that value
                // after a replay, and Internal_Create resets it to 0.
                string _fromSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"l\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_partner\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"l\" from \"cyvanix_1_5_0_0_welrano_partner_os\" x_os where x_os.\"l\" = x.\"l\")))) and ( x.\"_rp\" != 0)";
                
                ++skip;
                
                _fromSql = "select top " + take + " start at " + skip + " " + _fromSql;

                GenericList<WELRANO_PARTNER> _resultList = new GenericList<WELRANO_PARTNER>();
                FindWithoutParameters(_conn, skip, take, _resultList, _fromSql, typeof(WELRANO_PARTNER));
                
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
                {
                    Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> getReplayPendingObjects(int skip, int take) with result count [" + _resultList.Size() + "]", "End WELRANO_PARTNER -- Sybase.Collections.GenericList<CYVANIX.WELRANO_PARTNER> getReplayPendingObjects(int skip, int take) with parameters [" + skip + "|" + take + "] with result count [" + _resultList.Size() + "]");
                }

                return _resultList;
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

        /// <version>0.0.0.0</version>
        public static GenericList<WELRANO_PARTNER> GetReplayPendingObjects()
        {
            return GetReplayPendingObjects(0, 1000000);
        }

        /// <version>0.0.0.0</version>
        public GenericList<ILogRecord> GetLogRecords()
        {
            // Looks up log records by the entity name and the key text from KeyToString, so an
            // entity still at key 0 queries "0".
            return LogRecordImpl.FindByEntity("WELRANO_PARTNER", KeyToString());
        }

        /// <version>0.0.0.0</version>
        // For Mirror Object (Object in database and having OS Table) -- Last Operation on local object
        public string LastOperation
        {
            get
            {
                // A stored operation request wins and its cvp_name is returned. Otherwise change
                // codes 'C', 'D' and 'U' map to create, delete and update, and any other code,
                // such as 'N', gives null.
                if (!CvpOperation.IsNull)
                {
                    return (string)((com.sybase.afx.json.JsonObject)com.sybase.afx.json.JsonReader.Parse(__cvpOperation.Value)).Get("cvp_name");
                }

                if (PendingChange == 'C')
                {
                    return "create";
                }

                if (PendingChange == 'D')
                {
                    return "delete";
                }

                if (PendingChange == 'U')
                {
                    return "update";
                }

                return null;
            }
        }

        /// <version>0.0.0.0</version>
        internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending)
        {
        }

        /// <version>0.0.0.0</version>
        public static WELRANO_PARTNER __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        /// <version>0.0.0.0</version>
        internal static WELRANO_PARTNER FromJSON(object _json)
        {
            // A null input yields null; any other input must be a JsonObject, or the cast throws
            // InvalidCastException.
            if (_json == null)
            {
                return null;
            }
            else
            {
                WELRANO_PARTNER _theObject = new WELRANO_PARTNER();
                _theObject._fromJSON((com.sybase.afx.json.JsonObject)_json);
                return _theObject;
            }
        }

        /// <version>0.0.0.0</version>
        internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
        {
            // Reads the same keys _toJSON writes, except that the replay counter uses the short
            // key _rc and the two large columns are not read back.
            __NAME = (string)_json.GetString("NAME");
            __PARTNER_ID = (string)_json.GetString("PARTNER_ID");
            __CPF_CNPJ = (string)_json.GetString("CPF_CNPJ");
            __PHONE = (string)_json.GetString("PHONE");
            __EMAIL = (string)_json.GetString("EMAIL");
            __TYPE = (string)_json.GetString("TYPE");
            __RECOMPENSE_FACTOR = (string)_json.GetString("RECOMPENSE_FACTOR");
            __STATUS = (string)_json.GetString("STATUS");
            __STATUS_DESC = (string)_json.GetString("STATUS_DESC");
            __IS_ACTIVE = (string)_json.GetString("IS_ACTIVE");
            __pending = (bool)_json.GetBoolean("pending");
            __pendingChange = (char)_json.GetChar("pendingChange");
            __replayPending = (long)_json.GetLong("replayPending");
            __replayFailure = (long)_json.GetLong("replayFailure");
            __surrogateKey = (long)_json.GetLong("surrogateKey");
            __replayCounter = (long)_json.GetLong("_rc");
            __disableSubmit = (bool)_json.GetBoolean("disableSubmit");
            __cvpOperationLength = (long)_json.GetLong("cvpOperationLength");
            __cvpOperationLobsLength = (long)_json.GetLong("cvpOperationLobsLength");
            // The _op code sets at most one flag: 'C' marks new, 'U' dirty and 'D' deleted; any
            // other code, such as 'N', leaves all three false.
            char _op = (char)_json.GetChar("_op");
            _isNew = _op == 'C';
            _isDirty = _op == 'U';
            _isDeleted = _op == 'D';
        }

        /// <version>0.0.0.0</version>
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_PARTNER _object)
        {
            return ToJSON(_object);
        }

        /// <version>0.0.0.0</version>
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_PARTNER _object, bool _includeBigAttribute)
        {
            // true returns the full object through ToJSON; false goes through
            // ToJSONWithoutBigAttribute, which passes _includeBigAttribute as false.
            if (_includeBigAttribute)
            {
                return ToJSON(_object);
            }
            else
            {
                return ToJSONWithoutBigAttribute(_object);
            }
        }

        /// <version>0.0.0.0</version>
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_PARTNER _object)
        {
            return ToJSON(_object, false, false, false);
        }

        /// <version>0.0.0.0</version>
        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_PARTNER _object)
        {
            return ToJSON(_object, false, false, true);
        }

        /// <version>0.0.0.0</version>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER _object)
        {
            return ToJSON(_object, false, true, true);
        }

        /// <version>0.0.0.0</version>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        /// <version>0.0.0.0</version>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <version>0.0.0.0</version>
        internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PARTNER _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // Every ToJSON overload ends here; a null entity yields null instead of a JSON object.
            if (_object == null)
            {
                return null;
            }
            else
            {
                return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
            }
        }

        /// <version>0.0.0.0</version>
        internal com.sybase.afx.json.JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }

        /// <version>0.0.0.0</version>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }

        /// <version>0.0.0.0</version>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <version>0.0.0.0</version>
        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
            // An unsaved entity is reported with op 'C' whatever its change code; a stored entity
            // reports its own change code, which _fromJSON turns back into the new, dirty or
            // deleted flag.
            if (IsNew)
            {
                _json.Put("_op", 'C');
            }
            else
            {
                _json.Put("_op", PendingChange);
            }
            _json.Put("NAME", NAME);
            _json.Put("PARTNER_ID", PARTNER_ID);
            _json.Put("CPF_CNPJ", CPF_CNPJ);
            _json.Put("PHONE", PHONE);
            _json.Put("EMAIL", EMAIL);
            _json.Put("TYPE", TYPE);
            _json.Put("RECOMPENSE_FACTOR", RECOMPENSE_FACTOR);
            _json.Put("STATUS", STATUS);
            _json.Put("STATUS_DESC", STATUS_DESC);
            _json.Put("IS_ACTIVE", IS_ACTIVE);
            _json.Put("pending", Pending);
            _json.Put("pendingChange", PendingChange);
            _json.Put("replayPending", ReplayPending);
            _json.Put("replayFailure", ReplayFailure);
            // Reading CvpOperation and CvpOperationLobs here creates their lazy handles when not
            // yet built, so serializing an entity sets those cached fields.
            _json.Put("cvpOperation", CvpOperation);
            _json.Put("cvpOperationLobs", CvpOperationLobs);
            _json.Put("surrogateKey", SurrogateKey);
            // The replay counter goes under _rc, the key _fromJSON reads it from.
            _json.Put("_rc", ReplayCounter);
            _json.Put("disableSubmit", DisableSubmit);
            _json.Put("cvpOperationLength", CvpOperationLength);
            _json.Put("cvpOperationLobsLength", CvpOperationLobsLength);
            return _json;
        }

        /// <version>0.0.0.0</version>
        public static GenericList<WELRANO_PARTNER> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        /// <version>0.0.0.0</version>
        public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_PARTNER> __array)
        {
            return ToJSONList(__array);
        }

        /// <version>0.0.0.0</version>
        internal static GenericList<WELRANO_PARTNER> FromJSONList(object __array)
        {
            // A null array gives null; each element is converted by FromJSON, so null elements
            // become null entries and non-object elements fail the cast.
            com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
            if (_array == null)
            {
                return null;
            }
            else
            {
                GenericList<WELRANO_PARTNER> _list = new GenericList<WELRANO_PARTNER>(_array.Count);
                foreach (object item in _array)
                {
                    _list.Add(FromJSON((com.sybase.afx.json.JsonObject)item));
                }
                return _list;
            }
        }

        /// <version>0.0.0.0</version>
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_PARTNER> _list)
        {
            // Default list form: no graph building and large attributes included, the same choices
            // as ToJSON for a single entity.
            return ToJSONList(_list, false);
        }

        /// <version>0.0.0.0</version>
        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_PARTNER> _list)
        {
            // Passes the large-attribute choice as false to each item's ToJSON call.
            return ToJSONList(_list, false, false);
        }

        /// <version>0.0.0.0</version>
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_PARTNER> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <version>0.0.0.0</version>
        internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_PARTNER> _list, bool __buildGraph, bool __includeBig)
        {
            if (_list == null)
            {
                return null;
            }
            else
            {
                // The array keeps the input order and size; each item is serialized with the same
                // graph and large-attribute choices, and null items become null entries.
                com.sybase.afx.json.JsonArray _array = new com.sybase.afx.json.JsonArray(_list.Count);
                foreach (WELRANO_PARTNER item in _list)
                {
                    _array.Add(ToJSON(item, __buildGraph, __includeBig));
                }
                return _array;
            }
        }
    } // end public class WELRANO_PARTNER
} // End Package 
