/*
 * Keeps one record type in a local database that uses two tables. The main table can hold, for
 * each key in column "c", a downloaded row with pending=0 and a locally changed row with
 * pending=1; the _os table holds the state from before the local change. The public Create, Update
 * and Delete methods each open a local transaction, set the pending-change code and replay
 * counters, and then call Create(bool), Update(bool) or Delete(bool) to write the rows. Finders
 * bind only the flag and length columns. The two plain attributes are read lazily on first access,
 * and the two large text values are streamed through BigString handles. SubmitPending replays a
 * pending change and then marks it as replayed, CancelPending drops the pending and _os rows and
 * reloads, and the JSON helpers convert entities to and from JsonObject.
 */
namespace CYVANIX {
    public class WELRANO_CUSTOMER_CONTACTOtherOperation : Sybase.Persistence.AbstractEntity, Sybase.Persistence.IMobileBusinessObject, Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData {

        public Sybase.Reflection.ClassMetaData GetClassMetaData() {
            return META_DATA;
        }

        /// <summary>
        /// One metadata instance is shared by every entity of this type; GetClassMetaData,
        /// GetMetaData and GetMetaClass all hand it out.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperationMetaData META_DATA = new CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperationMetaData();

        public static Sybase.Reflection.EntityMetaData GetMetaData() {
            return META_DATA;
        }

        public static Sybase.Persistence.EntityClass GetMetaClass() {
            // Pairs the shared metadata with the database's resource manager instance to produce
            // the entity class descriptor.
            return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        /// <summary>
        /// Set only by _find when a row came from the _os table. It makes the lazy getters read
        /// from the _os table and makes Refresh return without reloading.
        /// </summary>
        private bool __isOsEntity;

        /// <summary>
        /// Holds column "a" once it is loaded. It stays null until the first read or set, because
        /// Bind clears it.
        /// </summary>
        private string __P_DELETE;

        /// <summary>
        /// Records whether __P_DELETE holds a loaded or assigned value. Update(bool) also uses it
        /// to decide whether the attribute columns are written.
        /// </summary>
        private bool __P_DELETEValid = false;

        public string P_DELETE {
            get {
                // A new entity has no row to read from, so it returns whatever was assigned, or
                // null.
                if (__P_DELETEValid || _isNew)
                    return __P_DELETE;

                try {
                    Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
                    // For a normal entity this selects the row that is visible for this key: the
                    // pending row, or the downloaded row when no _os copy exists. For example, a
                    // key that has a downloaded row, a pending row and an _os row yields only the
                    // pending row.
                    string _sql = "select x.\"a\" from cyvanix_1_5_0_0_welrano_customer_contactotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"c\" from \"cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os\" x_os where x_os.\"c\" = x.\"c\")) and x.\"c\"=?";
                    if (__isOsEntity) {
                        _sql = "select x.\"a\" from cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os x where x.\"c\"=?";
                    }
                    using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, _sql)) {
                        com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", __id);

                        using (System.Data.IDataReader rs = _stmt.ExecuteReader()) {
                            Sybase.Persistence.ConnectionProfile cnnProf = _conn.GetConnectionProfile();

                            if (com.sybase.afx.db.ReaderUtil.Read(cnnProf, rs)) {
                                // The dirty flag is saved before the read and restored after it,
                                // so that loading a value never makes the entity look changed to
                                // Save or Update.
                                bool __dirt = _isDirty;
                                __P_DELETE = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(cnnProf, rs, "P_DELETE", 0);
                                _isDirty = __dirt;
                            }

                            if (rs != null) {
                                // Passing 1 as the row count closes the reader after at most one
                                // row has been read.
                                com.sybase.afx.db.ReaderUtil.Close(cnnProf, rs, 1);
                            }
                            if (_stmt != null) {
                                _stmt.Dispose();
                            }
                        }
                    }
                } catch (System.Data.DataException e) {
                    // Data-layer failures are wrapped in a PersistenceException with the original
                    // exception kept as the inner cause.
                    throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
                } finally {
                    CYVANIXDB.ReleaseDBConnection();
                }

                // Marked valid even when no row matched. In that case the value stays null, and
                // later reads do not query again until Bind or CopyAll resets the flag.
                __P_DELETEValid = true;

                return __P_DELETE;
            }
            set {
                // Assigning marks the value loaded and the entity dirty, so the next Update(bool)
                // writes both attribute columns.
                __P_DELETEValid = true;
                _isDirty = true;
                __P_DELETE = value;
            }
        }
        /// <summary>
        /// The contact list is stored as JSON text in column "b" and is parsed into a list on first
        /// access.
        /// </summary>
        private Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN> __GT_CONTATO;

        private bool __GT_CONTATOValid = false;

        public Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN> GT_CONTATO {
            get {
                if (__GT_CONTATOValid || _isNew)
                    return __GT_CONTATO;

                try {
                    Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
                    // Uses the same visible-row rule as the P_DELETE getter, but reads column "b".
                    string _sql = "select x.\"b\" from cyvanix_1_5_0_0_welrano_customer_contactotheroperation x where (x.\"pending\" = 1 or not exists (select x_os.\"c\" from \"cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os\" x_os where x_os.\"c\" = x.\"c\")) and x.\"c\"=?";
                    if (__isOsEntity) {
                        _sql = "select x.\"b\" from cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os x where x.\"c\"=?";
                    }
                    using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, _sql)) {
                        com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", __id);

                        using (System.Data.IDataReader rs = _stmt.ExecuteReader()) {
                            Sybase.Persistence.ConnectionProfile cnnProf = _conn.GetConnectionProfile();

                            if (com.sybase.afx.db.ReaderUtil.Read(cnnProf, rs)) {
                                bool __dirt = _isDirty;
                                string _tmp = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(cnnProf, rs, "GT_CONTATO", 0);
                                // Null column text gives a null list. Non-null text is parsed as a
                                // JSON array, and each element becomes a contact object.
                                __GT_CONTATO = _tmp == null ? null : CYVANIX.WELRANO_CUSTOMER_CONTACT_IN.FromJSONList(com.sybase.afx.json.JsonReader.Parse(_tmp));
                                _isDirty = __dirt;
                            }

                            if (rs != null) {
                                com.sybase.afx.db.ReaderUtil.Close(cnnProf, rs, 1);
                            }
                            if (_stmt != null) {
                                _stmt.Dispose();
                            }
                        }
                    }
                } catch (System.Data.DataException e) {
                    throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
                } finally {
                    CYVANIXDB.ReleaseDBConnection();
                }

                __GT_CONTATOValid = true;

                return __GT_CONTATO;
            }
            set {
                __GT_CONTATOValid = true;
                _isDirty = true;
                __GT_CONTATO = value;
            }
        }
        /// <summary>
        /// A cached handle to a large text column. It is built once and reused until Create(bool)
        /// clears it after a pending insert.
        /// </summary>
        private Sybase.Persistence.BigString __cvpOperation;
        public Sybase.Persistence.BigString CvpOperation {
            get {
                // A cached handle is returned as is; the database is not read here.
                if (__cvpOperation != null)
                    return __cvpOperation;

		Sybase.Collections.GenericList<string> keyAttList = new Sybase.Collections.GenericList<string>();
		Sybase.Collections.GenericList<object> keyValList = new Sybase.Collections.GenericList<object>();
		Sybase.Collections.GenericList<string> keyTypeList = new Sybase.Collections.GenericList<string>();

		// Sets up a single key made of the attribute name, its type and the current Id value,
		// which the BigString implementation uses to locate the row.
		keyAttList.Add("id");
		keyTypeList.Add("long");
		keyValList.Add(Id);


				  string _sql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_customer_contactotheroperation c where c =? ";


                // Builds the handle around the select statement and the key lists. The handle is
                // tied to this entity and to the database lock manager, and no data is read when
                // it is constructed.
                __cvpOperation = new com.sybase.afx.db.ULBigStringImpl(
                            CYVANIXDB.GetLockManager(),
                            this,
                            _sql,
                            keyTypeList,
                            keyValList,
                            keyAttList,
                            true
                                );
                return __cvpOperation;
            }
        }
        /// <summary>
        /// A second cached large text handle, built in the same way over the lobs column pair.
        /// </summary>
        private Sybase.Persistence.BigString __cvpOperationLobs;
        public Sybase.Persistence.BigString CvpOperationLobs {
            get {
                if (__cvpOperationLobs != null)
                    return __cvpOperationLobs;

		Sybase.Collections.GenericList<string> keyAttList = new Sybase.Collections.GenericList<string>();
		Sybase.Collections.GenericList<object> keyValList = new Sybase.Collections.GenericList<object>();
		Sybase.Collections.GenericList<string> keyTypeList = new Sybase.Collections.GenericList<string>();

		keyAttList.Add("id");
		keyTypeList.Add("long");
		keyValList.Add(Id);


				  // Selects the lobs text column together with its stored length column.
				  string _sql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_customer_contactotheroperation c where c =? ";


                __cvpOperationLobs = new com.sybase.afx.db.ULBigStringImpl(
                            CYVANIXDB.GetLockManager(),
                            this,
                            _sql,
                            keyTypeList,
                            keyValList,
                            keyAttList,
                            true
                                );
                return __cvpOperationLobs;
            }
        }
        private long __id;
        public long Id {
            get {
                return __id;
            }
            set {
                // The entity is marked dirty only when the value actually changes, so assigning
                // the same id again does not trigger an Update on Save.
                if (__id != value) {
                    _isDirty = true;
                }

                __id = value;
            }
        }
        /// <summary>
        /// The stored length of the header text, filled from the length column by Bind, _fromJSON
        /// or CopyFlags. It has no setter.
        /// </summary>
        private long __cvpOperationLength;
        public long CvpOperationLength {
            get {
                return __cvpOperationLength;
            }
        }
        /// <summary>
        /// The stored length of the lobs text, filled in the same ways as the header length.
        /// </summary>
        private long __cvpOperationLobsLength;
        public long CvpOperationLobsLength {
            get {
                return __cvpOperationLobsLength;
            }
        }
        
        // 
        // default constructor
        // 
        public WELRANO_CUSTOMER_CONTACTOtherOperation()  {            
            _init();
        }

        /// <summary>
        /// Intentionally empty. The default constructor calls it so that every new instance goes
        /// through the same setup step.
        /// </summary>
        protected void _init() {

        }

        public bool IsDeleted {
            get {
                // True when the entity was deleted in memory, or when its pending row records a
                // 'D' change.
                return _isDeleted || (__pending && PendingChange == 'D');
            }
        }

        /// <summary>
        /// Produces the key and, as a side effect, assigns a newly generated id when the current
        /// one is 0. Any caller that asks for the key of an unsaved entity therefore fixes its id.
        /// </summary>
        public long? _pk() {
            if(__id  == 0)
                __id = KeyGenerator.GenerateId();

            return __id;
        }

        public string KeyToString() {
            // Formats the numeric id as a string; log records are looked up by this form.
            return System.Convert.ToString(__id);
        }

        public override bool Equals(object that) {
            // Anything that is not this entity type compares unequal.
            CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation thatObj = that as CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation;
            if (thatObj == null) return false;

            // Both keys come from _pk, so comparing two unsaved entities gives each of them a
            // generated id first. Because the ids are then different, the two compare unequal.
            long? _pkTemp = _pk();
            long? thatPk = thatObj._pk();

            if(!_pkTemp.HasValue || !thatPk.HasValue)
                return false;

            return _pkTemp.Equals(thatPk);
        }

        public override int GetHashCode() {
            // Hashes the key from _pk. If that throws, it falls back to the raw id field so that
            // hashing itself never throws.
            try{
                long? _pkTemp = _pk();
                return _pkTemp.GetHashCode();
            } catch(System.Exception) {
                return __id.GetHashCode();
            }
        }

        /// <summary>
        /// Copies only the two lazy attributes and their loaded flags. The list field is a
        /// reference, so after the copy both entities share the same contact list.
        /// </summary>
        public void CopyAll(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation entity) {
            __P_DELETE = entity.__P_DELETE;
            __P_DELETEValid = entity.__P_DELETEValid;
            __GT_CONTATO = entity.__GT_CONTATO;
            __GT_CONTATOValid = entity.__GT_CONTATOValid;
        }

        /// <summary>
        /// Copies the persistence state: the new, dirty and deleted flags, the pending and replay
        /// fields, the big-string handles, the id and both stored lengths. Together with CopyAll it
        /// produces a full snapshot, which Refresh, Bind and Internal_Create rely on.
        /// </summary>
        public void CopyFlags(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation entity) {
            // Copy standard flags
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            __pending = entity.__pending;
            __pendingChange = entity.__pendingChange;
            __replayPending = entity.__replayPending;
            __replayFailure = entity.__replayFailure;

            // Copy big string/binary related flags
            __cvpOperation = entity.__cvpOperation;
            __cvpOperationLobs = entity.__cvpOperationLobs;

            __id = entity.Id;
            __replayCounter = entity.__replayCounter;
            __disableSubmit = entity.__disableSubmit;
            __cvpOperationLength = entity.__cvpOperationLength;
            __cvpOperationLobsLength = entity.__cvpOperationLobsLength;
        }

        // callback APIs

        private static Sybase.Persistence.ICallbackHandler _callbackHandler;

        /** @deprecated Use Set<*BO_NAME*>CallbackHandler in the registration package instead. */
        public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler) {
            // The handler is kept in a static field, so it is shared by every entity of this type.
            _callbackHandler = handler;
        }

        public static Sybase.Persistence.ICallbackHandler GetCallbackHandler() {
            // When no handler is registered, a default one is installed on first request and then
            // kept.
            if (_callbackHandler == null) {
                RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
            }
            return _callbackHandler;
        }

        /**
         * Revert local changes to the entity with what is currently in the database.
         * 
         * If there is a master shared entity, the state of the new values is copied.
         */
        public void Refresh() {
            // If we know we are already share with the database, then
            // just return.
            //
            if (_isNew || __isOsEntity) return;

            // Load throws ObjectNotFoundException when no row remains. _cancelPending2 and
            // SubmitPending catch that case.
            CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation newState = CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation.Load(_pk());
            CopyAll(newState);
            CopyFlags(newState);
            // A pending entity gets its original state lazily from the _os table, so the cached
            // copy is cleared. A non-pending entity takes a snapshot of itself as its original
            // state.
            if (IsPending) {
                SetOriginalState(null);
                __originalStateValid = false;
            } else {
                CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation originalState = new CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation();
                originalState.CopyAll(this);
                originalState.CopyFlags(this);
                SetOriginalState(originalState);
            }
            // Marked saved and clean after the reload, so Save does nothing until the entity is
            // changed again.
            _isNew = false;
            _isDirty = false;
        }
        private static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _find(
                            long id,
                            string sql,
                            bool findOs,
                            bool findNonPending
            ) {

            // The read connection is released in the finally block on every path, including
            // exceptions and early returns.
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
            System.Data.IDataReader rs = null;
            int nRows = 0;

            try {
                CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _result = null;
                using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", id);

                    using (rs = _stmt.ExecuteReader()) {
                        Sybase.Persistence.ConnectionProfile cnnProf = _conn.GetConnectionProfile();

                        while (com.sybase.afx.db.ReaderUtil.Read(cnnProf, rs)) {
                            _result = new CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation();
                            // Bind fills only the flags, id and lengths. The two attributes are
                            // left unloaded for their lazy getters.
                            _result.Bind(cnnProf, rs);
                            ++nRows;

                            // Rows from the _os table keep the state as it was before the local
                            // change. They are marked as OS entities so the lazy getters read from
                            // the _os table, and as not pending so the loop below accepts
                            // them.
                            if(findOs) {
                                _result.__isOsEntity = true;
                                _result.__pending = false;
                            }

                            // Rows come ordered by "pending" ascending, so non-pending rows come
                            // before pending ones. With findNonPending false, the loop stops at
                            // the first pending row; if no row is pending, the last non-pending
                            // row read is kept. An OS row is forced non-pending above, so the
                            // last OS row read is kept.
                            if (!findNonPending) {
                                if (_result.IsPending) {
                                    break;
                                } else {
                                    continue;
                                }
                            } else {
                                // With findNonPending true, only a non-pending row is returned. A
                                // pending row is dropped and scanning goes on, so the result
                                // is null when no non-pending row exists.
                                if (!_result.IsPending) {
                                    break;
                                } else {
                                    _result = null;
                                }
                            }
                        }

                        if (rs != null) {
                            // The count of rows actually read is passed when the reader is closed.
                            com.sybase.afx.db.ReaderUtil.Close(cnnProf, rs, nRows);
                        }
                        if (_stmt != null) {
                            _stmt.Dispose();
                        }
                    }
                }

                return _result;
            } catch (System.Data.DataException e) {
                throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation Find(long id) {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACTOtherOperation CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation -- find(long id) with parameters [" + id.ToString() + "]"); }
            // Passes false for both flags, so the loop keeps the pending row if one exists. For
            // example, with a downloaded row (pending=0) and a pending row (pending=1), the first
            // is skipped by continue and the second is returned. With only a downloaded row, that
            // row is returned.
            CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation __ret = _find(id, 
			    	    "select \"pending\",\"_pc\",\"_rp\",\"_rf\",\"c\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_customer_contactotheroperation where \"c\"=? order by \"pending\"",
			false,
		    	    false
			);
            // The result is logged through ToString, and a missing entity is logged as null.
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACTOtherOperation CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation -- find(long id) with parameters [" + id.ToString() + "] with result [" + (__ret==null? null : __ret.ToString()) + "]"); }
			return __ret;
        }
        /// <summary>
        /// Reads from the _os table with findOs set, so the returned entity is flagged as an OS
        /// entity and as not pending. OriginalState uses it to fetch the state from before the
        /// local change.
        /// </summary>
        private static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation Find_os(long id) {
            return _find(id, 
			    	    "select \"pending\",\"_pc\",\"_rp\",\"_rf\",\"c\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os where \"c\"=? order by \"pending\"",
			true,
		    	    false
			);
        }

	    /// <summary>
	    /// Passes findNonPending as true, so only the row with pending=0 is returned. A key that
	    /// has only a pending row, such as a local create, gives null.
	    /// </summary>
	    private static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation GetDownloadState(long id) {
	        return _find(id, 
	                    "select \"pending\",\"_pc\",\"_rp\",\"_rf\",\"c\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_customer_contactotheroperation where \"c\"=? order by \"pending\"",
	        false,
	            true
	        );
        }

	    private static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation GetDownloadState(long? _id) {
	        // Casting a null long? to long throws InvalidOperationException, so this overload
	        // needs a key that has a value.
	        return GetDownloadState((long) _id);
        }

	    public CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation DownloadState {
	        get {
	            // Returns the row with pending=0 for this key, or null when there is none.
	            return GetDownloadState(_pk());
            }
        }

        protected override void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs) {
            // Both attributes are reset to unloaded, so a rebound entity reads them again from its
            // own row on first access.
            __P_DELETE = null;
            __P_DELETEValid = false;
            __GT_CONTATO = null;
            __GT_CONTATOValid = false;
            // The reader columns are read by position 0 to 8. This order must match the select
            // lists used by _find and the list queries: pending, _pc, _rp, _rf, c, _rc, _ds and
            // the two length columns.
            __pending = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "pending", 0);
            __pendingChange = com.sybase.afx.db.ReaderUtil.GetChar(profile, rs, "pendingChange", 1);
            __replayPending = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayPending", 2);
            __replayFailure = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayFailure", 3);
            __id = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "id", 4);
            __replayCounter = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "replayCounter", 5);
            __disableSubmit = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 6);
            __cvpOperationLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 7);
            __cvpOperationLobsLength = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 8);

            _isNew = false;
            _isDirty = false;

            // Same original-state rule as in Refresh: a pending row defers to the _os table, and a
            // non-pending row becomes its own snapshot.
            if (IsPending) {
                SetOriginalState(null);
                __originalStateValid = false;
            } else {
                CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation originalState = new CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation();
                originalState.CopyAll(this);
                originalState.CopyFlags(this);
                SetOriginalState(originalState);
            }
        }

        public static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation Load(long id) {
            CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation e = Find(id);
            // Where Find returns null for a missing key, Load throws ObjectNotFoundException
            // instead.
            if (e == null) throw new Sybase.Persistence.ObjectNotFoundException(22400);
            return e;
        }

        public static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation Find(long? _id) {
            return Find((long) _id);
        }
        private static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation Find_os(long? _id) {
            return Find_os((long) _id);
        }

        public static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation Load(long? _id) {
            return Load((long) _id);
        }

        public void Save() {
            // A new entity is inserted and a dirty one is updated. A clean, already saved entity
            // causes no database work.
            if (_isNew) {
                Create();
            } else if (_isDirty) {
                Update();
            }
        }

        public static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation Merge(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation entity) {
		// Looks up any stored row under the incoming entity's key. _pk assigns that entity an id
		// first if it had none.
		CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _orig = Find(entity._pk());
		if(_orig == null) {
		    _orig = new CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation();
		}

		_orig.CopyAll(entity);
		// CopyFlags also copies _isNew and _isDirty, so the Save that follows inserts or updates
		// according to the incoming entity's flags rather than the stored one's.
		_orig.CopyFlags(entity);

		_orig.Save();

		return _orig;
	      }
	    private void CreateBySQL(Sybase.Persistence.ConnectionWrapper _conn, string sql, CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation __theObject) {
	        using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
	            // The parameters are bound in the same order as the eleven columns of the insert
	            // statements: a, b, pending, _pc, _rp, _rf, c, _rc, _ds and the two lengths.
	            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "P_DELETE", __theObject.P_DELETE);
	            // The contact list is written as JSON array text, and a null list is written as
	            // SQL null.
	            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "GT_CONTATO", __theObject.GT_CONTATO == null ? null : CYVANIX.WELRANO_CUSTOMER_CONTACT_IN.ToJSONList(__theObject.GT_CONTATO).ToString());
	            com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "pending", __theObject.Pending);
	            com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), _stmt, "pendingChange", __theObject.PendingChange);
	            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "replayPending", __theObject.ReplayPending);
	            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "replayFailure", __theObject.ReplayFailure);
	            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", __theObject.Id);
	            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "replayCounter", __theObject.ReplayCounter);
	            com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "disableSubmit", __theObject.DisableSubmit);
	            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "cvpOperationLength", __theObject.CvpOperationLength);
	            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
	            _stmt.ExecuteNonQuery();
	            _stmt.Dispose();
	        }
        }

	    internal void Create(bool _pending) {
		// The pending flag is set before the insert, so the new row carries it in its pending
		// column.
		__pending = _pending;
		Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
		try {
		// Makes sure the row gets a non-zero key before it is written.
		if(__id == 0) {
		    __id = KeyGenerator.GenerateId();
		}

		
	        // If BigString/Binary is involved, we need to do the following:
	        //
	        // 1) Create entity first (copy BigString length column)
	        //
	        // 2) Create BigString/Binary record
	        //

	        // 1) Perform your normal create record here
	        CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_customer_contactotheroperation (\"a\",\"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"c\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?)", 
	            this);

	        string fromSql;
	        string toSql;


	        // 2) Copy the string/binary here
	        if (!IsNew && !IsCreated) {
                    fromSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_customer_contactotheroperation where pending=0 and \"c\" =? ";
                    toSql = "select cvp_operation_header, cvpOperation_length from cyvanix_1_5_0_0_welrano_customer_contactotheroperation where pending=1 and \"c\" =? ";

		    CopyBigString(_conn, fromSql, toSql);

                    fromSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_customer_contactotheroperation where pending=0 and \"c\" =? ";
                    toSql = "select cvp_operation_lobs, cvpOperationLobs_length from cyvanix_1_5_0_0_welrano_customer_contactotheroperation where pending=1 and \"c\" =? ";

		    CopyBigString(_conn, fromSql, toSql);

	        }

                // The flags are reset only after the inserts succeed. If an insert throws, the
                // entity keeps its earlier flags.
                _isNew = false;
                _isDeleted = false;
                _isDirty = false;

		if(_pending) {
		    CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation origState = GetOriginalState();
		    // The pre-change state is written to the _os table only when there is an original
		    // state to store. Internal_Create always sets one first.
		    if (origState != null) {
			CreateBySQL(_conn, "insert cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os (\"a\",\"b\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"c\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\") values (?,?,?,?,?,?,?,?,?,?,?)",
					origState);
		    }

		    // Set dirty flags.
		    __cvpOperation = null;
		    // Both cached handles are dropped, so the next access builds new handles over the rows
		    // as they now stand.
		    __cvpOperationLobs = null;
		}

		} catch (Sybase.Persistence.PersistenceException) {
		    // PersistenceExceptions pass through unchanged; only data-layer exceptions are
		    // wrapped.
		    throw;

		} catch (System.Data.DataException e)  {
		    throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);

		} finally {
		    CYVANIXDB.ReleaseDBConnection();
		}
        }

        /**
         * Copy big-assed string from one SQL to another.
         */
        protected void CopyBigString(Sybase.Persistence.ConnectionWrapper _conn, string fromSql, string toSql) {
	Sybase.Collections.GenericList<string> keyAttList = new Sybase.Collections.GenericList<string>();
	Sybase.Collections.GenericList<object> keyValList = new Sybase.Collections.GenericList<object>();
	Sybase.Collections.GenericList<string> keyTypeList = new Sybase.Collections.GenericList<string>();

	keyAttList.Add("id");
	keyTypeList.Add("long");
	keyValList.Add(Id);

	        // Source and target handles are built with the same single-column key on Id. They
	        // differ only in the select text, which picks the pending=0 or pending=1 row.
	        Sybase.Persistence.BigString fromString = new com.sybase.afx.db.ULBigStringImpl(
	                    CYVANIXDB.GetLockManager(),
	                    null,	// BigStringImpl's Realize() is a NOOP.
	                    fromSql,
		    keyTypeList,
		    keyValList,
		    keyAttList,
        	            true
	                        );
	        Sybase.Persistence.BigString toString = new com.sybase.afx.db.ULBigStringImpl(
	                    CYVANIXDB.GetLockManager(),
	                    null,
	                    toSql,
		    keyTypeList,
		    keyValList,
		    keyAttList,
        	            true
	                        );

	        fromString.OpenForRead();
	        // A null source gives a null target, and no data is copied.
	        if (fromString.IsNull) {	// handle the NULL BigString
	            fromString.Close();
		    toString.Value = null;
		    return;
	        }

	        long length = fromString.Length;
	        // The target is opened with the full source length before any chunk is written.
	        toString.OpenForWrite(length);

	        while (true) {
                    const int defaultSize = 50 * 1024;	// 50K
	            // Reads in chunks of up to 50K characters until an empty or null chunk comes back.
	            // For example, 120K characters are read as 50K, 50K and 20K, and the fourth read
	            // returns empty and ends the loop.
	            string cdr = fromString.Read(defaultSize);
	            if (cdr == null || cdr.Length == 0)
	                break;
		    toString.Write(cdr);
	        }
	        fromString.Close();
	        toString.Close();
        }

        /**
         * Copy big-assed binary from one SQL to another.
         */
        protected void CopyBigBinary(Sybase.Persistence.ConnectionWrapper _conn, string fromSql, string toSql) {
	Sybase.Collections.GenericList<string> keyAttList = new Sybase.Collections.GenericList<string>();
	Sybase.Collections.GenericList<object> keyValList = new Sybase.Collections.GenericList<object>();
	Sybase.Collections.GenericList<string> keyTypeList = new Sybase.Collections.GenericList<string>();

	keyAttList.Add("id");
	keyTypeList.Add("long");
	keyValList.Add(Id);

	        // Mirrors CopyBigString for binary columns: the same key setup, null handling and
	        // 50K-byte chunk loop.
	        Sybase.Persistence.BigBinary fromString = new com.sybase.afx.db.ULBigBinaryImpl(
	                    CYVANIXDB.GetLockManager(),
	                    null,	// BigStringImpl's Realize() is a NOOP.
	                    fromSql,
		    keyTypeList,
		    keyValList,
		    keyAttList
                 	    );
	        Sybase.Persistence.BigBinary toString = new com.sybase.afx.db.ULBigBinaryImpl(
	                    CYVANIXDB.GetLockManager(),
	                    null,
	                    toSql,
		    keyTypeList,
		    keyValList,
		    keyAttList
        	                );

	        fromString.OpenForRead();
                // Handle the NULL BigBinary
	        if(fromString.IsNull) {
	            fromString.Close();
		    toString.Value = null;
		    return;
	        } 

	        long length = fromString.Length;
	        toString.OpenForWrite(length);

	        while (true) {
	            System.Byte[] cdr = fromString.Read(50 * 1024);
	            if (cdr == null || cdr.Length == 0)
	                break;
		    toString.Write(cdr);
	        }
	        fromString.Close();
	        toString.Close();
        }


	internal void Delete(bool _pending) {
	    // The pending flag is set first, so the Pending value bound below picks which row is
	    // deleted: true removes only the local pending row and false removes the downloaded row.
	    __pending = _pending;
	    Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
	    try {
                using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_customer_contactotheroperation where \"pending\"=? and \"c\"=?")) {
	            com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "pending", Pending);
            	    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", Id);
                    _stmt.ExecuteNonQuery();
                    _stmt.Dispose();
                }
            if (_pending) {
                // When a pending change is removed, its _os row is also deleted, matched on the
                // original state's pending flag and id.
                CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation origState = OriginalState;
                if(origState != null){
                    using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os where \"pending\"=? and \"c\"=?")) {
                        com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "pending", origState.Pending);
                	    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", origState.Id);
                        _stmt.ExecuteNonQuery();
                        _stmt.Dispose();
                    }

                }
            }
                _isNew = false;
		// The entity is marked deleted even when no row matched the delete statements.
		_isDeleted = true;

	    } catch (System.Data.DataException e)  {
			throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
	    } finally {
	        CYVANIXDB.ReleaseDBConnection();
	    }
	}

	/** @deprecated */ 
	public void __update(bool _pending) {
	    Update(_pending);
	}

	internal void Update(bool _pending) {
	    // An entity that was never saved has no row to update, so it is rejected before any
	    // connection is taken.
	    if (IsNew) {
		throw new Sybase.Persistence.PersistenceException(21020, "Attempt to update non-existent row.");
	    }



	    // The previous pending flag is kept so that a zero-row update can be told apart from a
	    // switch between the pending and downloaded rows.
	    bool __prev = __pending;
	    __pending = _pending;
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
	    try {
	        int nRows = 1;

		// The attribute columns are written only when at least one lazy attribute was loaded or
		// assigned. Otherwise only the flag columns change, and the stored attribute values stay
		// as they are.
		bool needToSetAll = false;
			if(__P_DELETEValid) {
				needToSetAll = true;
			}
			if(__GT_CONTATOValid) {
				needToSetAll = true;
			}
		string _sql = "update cyvanix_1_5_0_0_welrano_customer_contactotheroperation set \"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"c\"=?";
		if(needToSetAll) {
		    _sql = "update cyvanix_1_5_0_0_welrano_customer_contactotheroperation set \"a\"=?,\"b\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"c\"=?";
                }


	        using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, _sql)) {

		if(needToSetAll) {
	            // Both attribute parameters are bound together whenever needToSetAll is true.
	            // Reading the getters here can load an attribute that was not yet loaded.
	            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "P_DELETE", P_DELETE);
		}
		if(needToSetAll) {
	            com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "GT_CONTATO", GT_CONTATO == null ? null : CYVANIX.WELRANO_CUSTOMER_CONTACT_IN.ToJSONList(GT_CONTATO).ToString());
		}
	            com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), _stmt, "pendingChange", PendingChange);
	            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "replayPending", ReplayPending);
	            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "replayFailure", ReplayFailure);
	            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "replayCounter", ReplayCounter);
	            com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "disableSubmit", DisableSubmit);
	            // The pending flag and id are bound last because they fill the where clause that
	            // picks which row is updated.
	            com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "pending", Pending);
	            com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", Id);

	            nRows = _stmt.ExecuteNonQuery();

	            _stmt.Dispose();
	        }

                // No matching row is an error only when the pending flag did not change. For
                // example, when an entity with __pending false is updated as pending, no exception
                // is raised even if no pending row exists yet.
                if (nRows == 0 && __prev == _pending) {
	            throw new Sybase.Persistence.PersistenceException(21020, "Update affected no rows.");
		}
                _isNew = false;
                _isDirty = false;
                _isDeleted = false;

	    } catch (System.Data.DataException e)  {
	        throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
	    } finally {
	        CYVANIXDB.ReleaseDBConnection();
	    }
	}

        /**
         * Returns the original state of the entity if the entity is pending,
         * otherwise null.
         */
        protected internal CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation __originalState;
        /// <summary>
        /// False until an original state is set or looked up. Bind, Refresh and _update_os clear it
        /// so that the next read goes to the _os table again.
        /// </summary>
        private bool __originalStateValid = false;

        public CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation OriginalState {
            get {
                // Looks up the original state on first access: for a pending entity it is read
                // from the _os table, and otherwise it is null. The result is then cached.
                if (!__originalStateValid)
                    SetOriginalState(__pending ? CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation.Find_os(_pk()) : null);
                return __originalState;
            }
        }

        public CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation GetOriginalState() {
            // Same lazy lookup as the OriginalState property. Create(bool) calls this when it
            // writes the _os row.
            if (!__originalStateValid)
                SetOriginalState(__pending ? CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation.Find_os(_pk()) : null);

            return __originalState;
        }

        public void SetOriginalState(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation orig) {
            // Marking the state as valid stops any later lookup, even when the value set is null.
            __originalStateValid = true;
            __originalState = orig;
        }

        /**
         * Surrogate key wrapper to cancel pending operations.
         * @deprecated
         */
        public void _cancelPending2(bool forceDeleteChildren) {
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                // Only a pending entity has anything to cancel; for any other entity this method
                // does nothing.
                if (__pending) {
                    // The deleted state is captured before Delete(true), which always sets the
                    // deleted flag.
                    bool isDeleted = IsDeleted;
                    // Removes the pending row and its _os row, so only the downloaded row, if
                    // there is one, is left for Refresh to load.
                    Delete(true);
                    try {
                        this.Refresh();
                    } catch (Sybase.Persistence.ObjectNotFoundException) {
                        // With no downloaded row left, as happens after a cancelled local create,
                        // the entity simply stops being pending and is not reloaded.
                        __pending = false;
                    }
                    // A cancelled delete returns the entity to the not-deleted state.
                    if (isDeleted)
                        _isDeleted = false;
                }
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /**
         * Cancels local updates or deletion in an object pending an assignment.
         */
        public void CancelPending() {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- void cancelPending() [surrogateKey=" + _pk().ToString() + "]", "Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- void cancelPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString()+ "]"); }
            
            _cancelPending2(true);            
            
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACTOtherOperation -- void cancelPending() [surrogateKey=" + _pk().ToString() + "]", "End WELRANO_CUSTOMER_CONTACTOtherOperation -- void cancelPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString()+ "]"); }

        }

        public static void CancelPendingOperations() {
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
                // Each entity is cancelled through its own CancelPending call, so each one has its
                // pending and _os rows removed and is then reloaded.
                Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> r = GetPendingObjects();
                for (int i = 0; i < r.Size(); ++i) {
                    CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _obj = (CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation) r[i];
                    _obj.CancelPending();
                }
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static void SubmitPendingOperations() {
            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try {
            	// ASSUMPTION: All referenced objects have all been submitted successfully.

                Sybase.Collections.ObjectList ol = new Sybase.Collections.ObjectList();
                Sybase.Collections.ObjectList ol2 = new Sybase.Collections.ObjectList();

                // The pending objects are filled into ol2 and checked by the database helper, then
                // added to ol in reverse order, and that reversed list is what gets submitted.
                CYVANIXDB.FillAndCheckPendingObjects(ol2, GetPendingObjects());

                for (int i = ol2.Count - 1; i >= 0; i--)
                {
                    ol.Add(ol2[i]);
                }
                com.sybase.afx.DatabaseBase.SubmitPendingOperationsList(ol);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }


        }

        /**
         * Explicitly updates an OS (downloaded/shared state) row to the database.
         */
        public void _update_os() {
            try {
                Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
                // Updates the _os row with the entity's current attribute and flag values,
                // matching it on the pending flag and id.
                using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os set \"a\"=?,\"b\"=?,\"_pc\"=?,\"_rp\"=?,\"_rf\"=?,\"_rc\"=?,\"_ds\"=? where \"pending\"=? and \"c\"=?")) {
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "P_DELETE", P_DELETE);
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "GT_CONTATO", GT_CONTATO == null ? null : CYVANIX.WELRANO_CUSTOMER_CONTACT_IN.ToJSONList(GT_CONTATO).ToString());
                    com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), _stmt, "pendingChange", PendingChange);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "replayPending", ReplayPending);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "replayFailure", ReplayFailure);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "replayCounter", ReplayCounter);
                    com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "disableSubmit", DisableSubmit);
                    bool __prev__pending = __pending;
                    // The pending flag is forced to false only while that parameter is bound, so
                    // the row with pending=0 in the _os table is matched. The real flag is
                    // restored straight after.
                    __pending = false;
                    com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "pending", Pending);
                    com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), _stmt, "id", Id);
                    __pending = __prev__pending;
                    _stmt.ExecuteNonQuery();
                    _stmt.Dispose();
                }
                // The cached original state is cleared so that the next read loads the row that
                // was just updated.
                __originalStateValid = false;
            } catch (System.Data.DataException e) {
                throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /**
         * Deletes an entity in the database or a pending database operation.
         */
        public void Delete() {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- void Delete [surrogateKey=" + _pk().ToString() + "]", "Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- void Delete [surrogateKey=" + _pk().ToString() + "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString()+ "]"); }

            Internal_Delete();
        }

        private void Internal_Delete() {
            // Handle UI state non new object delete scenario here.
            if (IsNew) {
                this._isNew = false;
                this._isDeleted = true;
                throw new Sybase.Persistence.ObjectNotSavedException(22600);
            }

            // If this is the created object that is being deleted before it is even submitted to the server
            // take it back to the state where the create was never called.
            // The expression compares the state of the object at the time of the operation was saved
            // and the replay pending value to determine if this is the first occurrence of the op.
            if(IsCreated && __replayCounter != __replayPending) {
                CancelPending();
                return;
            }
            bool genSuccess = true;
            Sybase.Persistence.LocalTransaction t = null;
            try
            {
                t = CYVANIXDB.BeginTransaction();

                bool pending = __pending;
                // Records the delete as a pending 'D' change with a new replay counter and a
                // cleared failure count before any row is written.
                base.PendingChange = 'D';
                SetReplayFailure(0);
                SetReplayCounter(KeyGenerator.GenerateId());
                this._isDeleted = true;
                this._isDirty = false;
                // An entity that already has a pending row gets that row updated. Otherwise a
                // pending row is inserted, and its pre-change state goes to the _os table.
                if (pending)
                    Update(true);
                else
                    Create(true);
            }
            catch(System.SystemException)
            {
                // SystemExceptions roll the transaction back through EndTransaction(false) and are
                // then rethrown.
                genSuccess = false;
                throw;
            }
            finally
            {
                if(t != null)
                    t.EndTransaction(genSuccess);
            }
        }
        /**
         * Updates an entity in the database or inserts a pending update to the entity.
         */
        public void Update() {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- void Update() [surrogateKey=" + _pk().ToString() + "]", "Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- void Update() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString()+ "]"); }

            try{
                // This guard throws before Internal_Update, and it sits inside the try block so
                // that the end trace is still written.
                if (IsNew) {
                    throw new Sybase.Persistence.PersistenceException(21020, "Attempt to update non-existent row.");
                }
                Internal_Update();
            }finally {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACTOtherOperation -- void Update() [surrogateKey=" + _pk().ToString() + "]", "End WELRANO_CUSTOMER_CONTACTOtherOperation -- void Update() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString()+ "]"); }
            }
        }
        private void Internal_Update() {
            bool pending = __pending;

            // A deleted entity can be updated only when the _disableSubmitChanged flag is set.
            if (IsDeleted && !_disableSubmitChanged) {
                throw new Sybase.Persistence.PersistenceException(21082, "Could not update WELRANO instance which was deleted.");
            } else {
                // The change code becomes 'U' unless it marks a create or delete that has not been
                // replayed. For example, _pc='C' with _rp=0 stays 'C', while _pc='C' with a
                // non-zero _rp becomes 'U'.
                if (__replayPending != 0  || (__replayPending == 0 &&  __pendingChange != 'C' && __pendingChange != 'D'))
                    base.PendingChange = 'U';
            }
            SetReplayFailure(0);
            bool genSuccess = true;
            Sybase.Persistence.LocalTransaction t = null;
            try
            {
                t = CYVANIXDB.BeginTransaction();
                // Each update gets a new replay counter, so it differs from ReplayPending until
                // SubmitPending replays it.
                SetReplayCounter(KeyGenerator.GenerateId());
                if (pending)
                    Update(true);
                else
                    Create(true);

            }
            catch(System.SystemException)
            {
                genSuccess = false;
                throw;
            }
            finally
            {
                if(t != null)
                    t.EndTransaction(genSuccess);
            }

        }

        /**
         * Creates an entity in the database or something.
         */
        public void Create() {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- void Create() [surrogateKey=" + _pk().ToString() + "]", "Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- void Create() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString()+ "]"); }

            // Create is allowed only on a new entity; for a saved one it throws.
            if (!_isNew) {
                throw new Sybase.Persistence.PersistenceException(21078, "Create operation is only allowed on new entity.");
            }
            Internal_Create();
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACTOtherOperation -- void Create() [surrogateKey=" + _pk().ToString() + "]", "End WELRANO_CUSTOMER_CONTACTOtherOperation -- void Create() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString()+ "]"); }
        }

        private void Internal_Create()
        {
            bool genSuccess = true;
            Sybase.Persistence.LocalTransaction t = null;
            try
            {
                t = CYVANIXDB.BeginTransaction();

                if(__id  == 0) {
                    __id = KeyGenerator.GenerateId();
                }

                // A snapshot of the entity is stored as its original state. Create(true) then
                // writes that snapshot to the _os table next to the pending row.
                CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation onlyState = new CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation();
                onlyState.CopyAll(this);
                onlyState.CopyFlags(this);
                SetOriginalState(onlyState);
                base.PendingChange = 'C';
                SetReplayCounter(KeyGenerator.GenerateId());
                SetReplayFailure(0);
                // ReplayPending is set to 0 while the replay counter gets a new id, so the two
                // values differ and the create counts as not replayed. Internal_Delete relies on
                // this.
                ReplayPending = 0;
                // Create() allows only new entities, so on that path the pending insert is the
                // branch that runs.
                if (_isNew)
                {
                    Create(true);
                }
                else
                {
                    Update(true);
                }
            }
            catch(System.SystemException)
            {
                genSuccess = false;
                throw;
            }
            finally
            {
                if(t != null)
                    t.EndTransaction(genSuccess);
            }
        }

        /**
         * This is an incremental upload.
         */
        public void SubmitPending() {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- void submitPending() [surrogateKey=" + _pk().ToString() + "]", "Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- void submitPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString()+ "]"); }

            // Submission is skipped entirely, without any error, when the disable flag is set.
            if (__disableSubmit) return;

            if(IsNew){
                throw new Sybase.Persistence.ObjectNotSavedException(22600);

            }

            bool genSuccess = true;
            Sybase.Persistence.LocalTransaction t = null;
            try
            {
                t = CYVANIXDB.BeginTransaction();

                try
                {
                    // Reloads from the database first, so the replay uses the stored pending state
                    // rather than unsaved in-memory changes.
                    Refresh();
                }catch(Sybase.Persistence.ObjectNotFoundException){
                    // A deleted entity whose rows are gone has nothing left to submit. The method
                    // returns inside the transaction, which ends with success.
                    if (_isDeleted)
                        return;
                    throw;
                }
                // Replays only when the pending change has not yet been replayed, which means its
                // replay counter differs from ReplayPending.
                if (this.IsPending  && ReplayCounter != ReplayPending) {
                    ReplayFailure = 0;
                    CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs rs = new CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACTOtherOperation_rs();
                    rs.RbsReplayInternal(this);
                    // Setting ReplayPending equal to the counter marks this change as replayed,
                    // and the pending row is updated to record that.
                    SetReplayPending(__replayCounter);
                    this.Update(true);
                    // Reloads after the write, then updates the _os row from the reloaded state.
                    Refresh();

					_cascadeUpdateReplayCounterPending(true);
					_update_os();
                }
            }catch(System.SystemException){
                genSuccess = false;
                throw;
            }finally {
                if (t != null)
                    t.EndTransaction(genSuccess);
            }
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACTOtherOperation -- void submitPending() [surrogateKey=" + _pk().ToString() + "]", "End WELRANO_CUSTOMER_CONTACTOtherOperation -- void submitPending() [surrogateKey=" + _pk().ToString() + "|new=" + IsNew.ToString() + "|pending=" + IsPending.ToString() + "|updated=" + _isDirty.ToString() + "|created=" + IsCreated.ToString() + "|deleted=" + IsDeleted.ToString()+ "]"); }
        }

        /** @deprecated. */
        public void CreatePending() {
            bool pending = __pending;
            // Uses the same change-code rule as Internal_Update, but does not check for deletion.
            if (__replayPending != 0  || (__replayPending == 0 &&  __pendingChange != 'C' && __pendingChange != 'D'))
                base.PendingChange = 'U';
            SetReplayFailure(0);
            bool genSuccess = true;
            Sybase.Persistence.LocalTransaction t = null;
            try
            {
                t = CYVANIXDB.BeginTransaction();
                SetReplayCounter(KeyGenerator.GenerateId());
                // An entity with a pending row has that row updated. Otherwise a pending row is
                // inserted with the entity's original state.
                if (pending)
                    Update(true);
                else
                    Create(true);
            }
            catch(System.SystemException)
            {
                genSuccess = false;
                throw;
            }
            finally
            {
                if(t != null)
                    t.EndTransaction(genSuccess);
            }
        }

        public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup() {
            // Entities of this type belong to the named synchronization group.
            return CYVANIXDB.GetSynchronizationGroup("SyncCustomerContact");
        }

        /**
         * Returns a list of entities using the skip, take paradigm.
         */
        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> FindAll(int skip, int take) {
            Sybase.Persistence.ConnectionWrapper _conn = null;
            try {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> findAll(int skip, int take)", "Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> findAll(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "]"); }
                _conn = CYVANIXDB.AcquireDBReadConnection();

                // Lists only visible rows: pending rows, plus downloaded rows that have no _os
                // copy. A key with a local change therefore appears once, as its pending version.
                string _sql =  " o.\"pending\",o.\"_pc\",o.\"_rp\",o.\"_rf\",o.\"c\",o.\"_rc\",o.\"_ds\",o.\"cvpOperation_length\",o.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customer_contactotheroperation\" o where (((o.\"pending\" = 1 or not exists (select o_os.\"c\" from \"cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os\" o_os where o_os.\"c\" = o.\"c\"))))";
                // The caller's zero-based skip becomes the one-based start row. For example, skip
                // 0 and take 10 produce "select top 10 start at 1".
                ++skip;
                _sql = "select top " + take + " start at " + skip + " " + _sql;

                Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> _ret = 
                    new Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation>();
                FindWithoutParameters(_conn, skip, take, _ret, _sql, typeof(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> findAll(int skip, int take) with result count [" + _ret.Size() + "]", "End WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> findAll(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "] with result count [" + _ret.Size() + "]"); }
                return _ret;
            } catch (Sybase.Persistence.PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /**
         * Calls findAll with skip set to 0 and take to be max int (far enough).
         */
        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> FindAll() {
            // Uses 1000000 as the take, so the list is capped at that many entities.
            return FindAll(0, 1000000);
        }



        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> GetPendingObjects(int skip, int take) {
            Sybase.Persistence.ConnectionWrapper _conn = null;
            try {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> getPendingObjects(int skip, int take)", "Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> getPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "]"); }

                _conn = CYVANIXDB.AcquireDBReadConnection();

                // Selects every row whose change code is not 'N', whether it comes from the main
                // table's pending or downloaded rows.
                string _sql =  " x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"c\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customer_contactotheroperation\" x where x.\"_pc\" <> 'N'";
                ++skip;
                _sql = "select top " + take + " start at " + skip + " " + _sql;

                Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> _ret = 
                    new Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation>();
                FindWithoutParameters(_conn, skip, take, _ret, _sql, typeof(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> getPendingObjects(int skip, int take) with result count [" + _ret.Size() + "]", "End WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> getPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "] with result count [" + _ret.Size() + "]"); }
                return _ret;
            } catch (Sybase.Persistence.PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        /**
         * Returns pending objects for this class; max of 1000000.
         */
        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> GetPendingObjects() {
            // Uses the same cap of 1000000 as FindAll().
            return GetPendingObjects(0, 1000000);
        }

        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> GetPendingObjects(char pendingChange, int skip, int take) {

            ++skip; // SQLAnywhere works 1 based, java and others work 0 based
            Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> ret = new Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation>();

            System.Data.IDataReader rs = null;
            int nRows = 0;
            Sybase.Persistence.ConnectionWrapper _conn = null;
            try {
                _conn = CYVANIXDB.AcquireDBReadConnection();
                // Filters on one given change code that is bound as a parameter, and binds each
                // row itself instead of going through FindWithoutParameters.
                string _sql = " x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"c\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customer_contactotheroperation\" x where x.\"_pc\" = ?";
                _sql = "select top " + take + " start at " + skip + " " + _sql;

                using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, _sql)) {
                    com.sybase.afx.db.CommandUtil.SetChar(_conn.GetConnectionProfile(), _stmt, "pendingChange", pendingChange);

                    using (rs = _stmt.ExecuteReader()) {
                        Sybase.Persistence.ConnectionProfile cnnProf = _conn.GetConnectionProfile();
                        while (com.sybase.afx.db.ReaderUtil.Read(cnnProf, rs)) {
                            CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _theObject = new CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation();
                            _theObject.Bind(cnnProf, rs);
                            ++nRows;
                            ret.Add(_theObject);
                        }
                        if (rs != null) {
                            com.sybase.afx.db.ReaderUtil.Close(cnnProf, rs, nRows);
                        }
                        if (_stmt != null) {
                            _stmt.Dispose();
                        }
                    }
                }
                _sql = null;
                return ret;
            } catch (System.Data.DataException e) {
                throw new Sybase.Persistence.PersistenceException(21012, e.ToString(), e);
            } finally {
                // The connection is released only if it was acquired, so a failure inside
                // AcquireDBReadConnection skips the release.
                if(_conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }
        /**
         * Same as getPendingObjects limited to 1000000.
         */
        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> GetPendingObjects(char pendingChange) {
            return GetPendingObjects(pendingChange, 0, 1000000);
        }

        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> GetReplayPendingObjects(int skip, int take) {
            Sybase.Persistence.ConnectionWrapper _conn = null;
            try {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> getReplayPendingObjects(int skip, int take)", "Begin WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> getReplayPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "]"); }
                _conn = CYVANIXDB.AcquireDBReadConnection();

                // Lists visible rows whose _rp column is non-zero.
                string _sql =  " x.\"pending\",x.\"_pc\",x.\"_rp\",x.\"_rf\",x.\"c\",x.\"_rc\",x.\"_ds\",x.\"cvpOperation_length\",x.\"cvpOperationLobs_length\" from \"cyvanix_1_5_0_0_welrano_customer_contactotheroperation\" x where (((x.\"pending\" = 1 or not exists (select x_os.\"c\" from \"cyvanix_1_5_0_0_welrano_customer_contactotheroperation_os\" x_os where x_os.\"c\" = x.\"c\")))) and ( x.\"_rp\" != 0)";
                ++skip;
                _sql = "select top " + take + " start at " + skip + " " + _sql;
                
                Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> _ret = 
                    new Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation>();
                FindWithoutParameters(_conn, skip, take, _ret, _sql, typeof(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation));
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) { Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> getReplayPendingObjects(int skip, int take) with result count [" + _ret.Size() + "]", "End WELRANO_CUSTOMER_CONTACTOtherOperation -- Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> getReplayPendingObjects(int skip, int take) with parameters [" + skip.ToString() + "|" + take.ToString() + "] with result count [" + _ret.Size() + "]"); }
                return _ret;
            } catch (Sybase.Persistence.PersistenceException) {
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> GetReplayPendingObjects() {
            return GetReplayPendingObjects(0, 1000000);
        }

        public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords() {
            // Log records are found by the entity name string and this entity's key as text.
            return CYVANIX.LogRecordImpl.FindByEntity("WELRANO_CUSTOMER_CONTACT", KeyToString());
        }

        /**
         * API to return the last operation for this record. This API cannot be called if 
         * there is no operation pending for the record.
         */
        public string LastOperation {
            get {
                // Only a 'C' change code is reported, under the operation name "Other"; every
                // other code gives null.
                if(PendingChange == 'C'){
                    return "Other";
                } else {
                    return null;
                }
            }
        }







	// Update the replay counter for cascade updates.
	internal void _cascadeUpdateReplayCounterPending(bool forSubmitPending) {
		// NOOP.
	}


        public static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation __fromJSON(object _json) {
            return FromJSON(_json);
        }

        internal static CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation FromJSON(object _json) {
            // A null JSON value gives a null entity; anything else must be a JsonObject or the
            // cast throws.
            if (_json == null) {
                return null;
            } else {
                CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _object = new CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation();
                _object._fromJSON((com.sybase.afx.json.JsonObject)_json);
                return _object;
            }
        }

        internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
            // Fills the fields directly, bypassing the setters, so neither the dirty flag nor the
            // loaded flags change here. The replay counter is read from the "_rc" key.
            __P_DELETE = _json.GetNullableString("P_DELETE");
            __GT_CONTATO = CYVANIX.WELRANO_CUSTOMER_CONTACT_IN.FromJSONList(_json.Get("GT_CONTATO"));
            __pending = _json.GetBoolean("pending");
            __pendingChange = _json.GetChar("pendingChange");
            __replayPending = _json.GetLong("replayPending");
            __replayFailure = _json.GetLong("replayFailure");
            __id = _json.GetLong("id");
            __replayCounter = _json.GetLong("_rc");
            __disableSubmit = _json.GetBoolean("disableSubmit");
            __cvpOperationLength = _json.GetLong("cvpOperationLength");
            __cvpOperationLobsLength = _json.GetLong("cvpOperationLobsLength");
            char __operation = _json.GetChar("_op");
            // The new, dirty and deleted flags are taken from the "_op" code: 'C' makes the entity
            // new, 'U' makes it dirty and 'D' makes it deleted.
            _isNew = __operation == 'C';  // 'N'ew transaction is *not* new *object*
            _isDirty = __operation == 'U';
            _isDeleted = __operation == 'D';
        }

        public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _object) {
            return ToJSON(_object);
        }

        public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _object, bool _includeBigAttribute) {
            // Chooses between the full serializer and the one that leaves out the large
            // attributes.
            if (_includeBigAttribute){
                return ToJSON(_object);
            } else {
                return ToJSONWithoutBigAttribute(_object);
            }
        }
         internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _object) {
            return ToJSON(_object, false, false, false);
        }

        internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _object) {
            return ToJSON(_object, false, false, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _object) {
            return ToJSON(_object, false, true, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // A null entity serializes to null instead of an empty object.
            return _object == null ? null : _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        internal com.sybase.afx.json.JsonObject _toJSON() {
            return _toJSON(false, true, true);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
            return _toJSON(__buildGraph, true, true);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
            // A new entity is written with the operation code 'C'; otherwise the stored change
            // code is written. _fromJSON reads that code back into the flags.
            _json.Put("_op", IsNew ? 'C' : PendingChange);
            // Reading P_DELETE and GT_CONTATO through their getters can load them from the
            // database if they are not loaded yet.
            _json.Put("P_DELETE", P_DELETE);
            _json.Put("GT_CONTATO", CYVANIX.WELRANO_CUSTOMER_CONTACT_IN.ToJSONList(GT_CONTATO));
            _json.Put("pending", Pending);
            _json.Put("pendingChange", PendingChange);
            _json.Put("replayPending", ReplayPending);
            _json.Put("replayFailure", ReplayFailure);
            // The large attributes are written as their BigString handles, and reading the
            // properties here builds those handles if they do not exist yet.
            _json.Put("cvpOperation", CvpOperation);
            _json.Put("cvpOperationLobs", CvpOperationLobs);
            _json.Put("id", Id);
            _json.Put("_rc", ReplayCounter);
            _json.Put("disableSubmit", DisableSubmit);
            _json.Put("cvpOperationLength", CvpOperationLength);
            _json.Put("cvpOperationLobsLength", CvpOperationLobsLength);

            return _json;
        }

        public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> __fromJSONList(object __array) {
            return FromJSONList(__array);
        }

        public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> __array) {
            return ToJSONList(__array);
        }

        internal static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> FromJSONList(object __array) {
            // A null array gives a null list, not an empty one. Every element must be a
            // JsonObject.
            com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
            Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> _list = null;
            if (_array != null) {
                _list = new Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation>(_array.Count);
                foreach (object _json in _array) {
                    _list.Add(FromJSON((com.sybase.afx.json.JsonObject)_json));
                }
            }
            return _list;
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> _list) {
            // Forwards with the big attributes included.
            return ToJSONList(_list, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> _list) {
            return ToJSONList(_list, false, false);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation> _list, bool __buildGraph, bool __includeBig)
        {
            com.sybase.afx.json.JsonArray _json = null;
            if (_list != null)
            {
                // A null list gives a null array; otherwise each element is serialized in list
                // order.
                _json = new com.sybase.afx.json.JsonArray(_list.Count);
                foreach (CYVANIX.WELRANO_CUSTOMER_CONTACTOtherOperation _element in _list)
                {
                    _json.Add(ToJSON(_element, __buildGraph, __includeBig));
                }
            }
            return _json;
        }
    }
}
