/*
 * Maps rows of a local report table to objects that can be read, compared, copied and converted to
 * and from JSON, but whose Create, Update and Delete always throw. Every query method takes a read
 * connection from CYVANIXDB, runs parameterised SQL or a DynamicQuery, turns each row into an
 * object through Bind, and releases the connection in a finally block. Setters, Bind, CopyFlags
 * and _fromJSON share the new, dirty and deleted flags, and the same flags decide the "_op" code
 * written by _toJSON. Pull subscriptions keyed by user name and PARTNER_ID live in a separate
 * type, and Subscribe_pull can force a run of the "SyncRankingCustomer" synchronization group.
 * Static state is shared by every instance: the metadata object, the callback handler and the
 * cached synchronization parameters.
 */
using System;

using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Persistence;
using Sybase.Collections;
using Sybase.Mobile.Util.APITrace;

using com.sybase.afx.db;
using com.sybase.afx.json;

using System.Data;

namespace CYVANIX {
    /// <summary>
    /// Each instance holds one row: five strings that FindByPrimaryKey matches together, four
    /// decimal totals, a name, two auxiliary strings and a surrogate key. The instance also carries
    /// the flags that the setters, Bind, CopyFlags and _fromJSON keep up to date.
    /// </summary>
    public class WELRANO_REPORT_CUSTOMER_RANKING : IBusinessObject, IClassWithMetaData {

        /// <summary>
        /// Returns the same static META_DATA object as GetMetaData, so every instance and the type
        /// itself share one metadata object.
        /// </summary>
        public ClassMetaData GetClassMetaData() {
            return META_DATA;
        }

        public static EntityMetaData GetMetaData() {
            return META_DATA;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static EntityClass GetMetaClass() {
            // Builds the entity class from this type's metadata paired with CYVANIXDB_RM.Instance,
            // so the result always refers to the same static metadata.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        /// <summary>
        /// One metadata instance for the whole type. GetSize and FindWithQuery also attach it to
        /// each Query they run.
        /// </summary>
        private static CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKINGMetaData META_DATA = new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKINGMetaData();

        /// <summary>
        /// Shared by every instance and every thread. It stays null until RegisterCallbackHandler
        /// is called or GetCallbackHandler creates the default.
        /// </summary>
        private static ICallbackHandler _callbackHandler;

        #region REQUISITES

        /// <summary>
        /// These backing fields are written directly by Bind, CopyAll and _fromJSON. Writing them
        /// that way bypasses the setters, so loading or copying data never sets the dirty flag on
        /// its own.
        /// </summary>
        private String __PARTNER_ID;
        private String __CUSTOMER_ID;
        private String __SALES_ORGANIZATION_ID;
        private String __DISTRIBUTION_CHANNEL_ID;
        private String __BUSINESS_SECTOR_ID;
        private decimal __QUANTITY_PURCHASED;
        private decimal __QUANTITY_BILLED;
        private decimal __VALUE_PURCHASED;
        private decimal __VALUE_BILLED;
        private String __CUSTOMER_NAME;
        private String __FIELD_AUX_1;
        private String __FIELD_AUX_2;

        /// <summary>
        /// A value of 0 means no key has been assigned yet. _pk replaces it with a generated id the
        /// first time it is asked for the key.
        /// </summary>
        private long __surrogateKey;

        /// <summary>
        /// A fresh object starts as new, clean and not deleted. Bind clears new and dirty,
        /// CopyFlags copies all three from another object, and _fromJSON sets all three from the
        /// "_op" character.
        /// </summary>
        protected bool _isNew = true;
        protected bool _isDirty = false;
        protected bool _isDeleted = false;

        /// <summary>
        /// Identifies the parter the user has access to. Unique id in case of DEALER and this table is provided to the sales rep. This information comes from the users responsability. Can not be null.
        /// </summary>
        public String PARTNER_ID {
            get {
                return __PARTNER_ID;
            }
            set {
                // Marks the object dirty only when the value really changes, compared with string
                // equality. Assigning the same text again leaves the flag as it was, and the field
                // is written in either case.
                if ( __PARTNER_ID != value) {
                    _isDirty = true;
                }
                __PARTNER_ID = value;
            }
        }

        /// <summary>
        /// Indentifier of the customer (card code).
        /// </summary>
        public String CUSTOMER_ID {
            get {
                return __CUSTOMER_ID;
            }
            set {
                if ( __CUSTOMER_ID != value) {
                    _isDirty = true;
                }
                __CUSTOMER_ID = value;
            }
        }

        /// <summary>
        /// Indentifies the Sales Organization.
        /// </summary>
        public String SALES_ORGANIZATION_ID {
            get {
                return __SALES_ORGANIZATION_ID;
            }
            set {
                if ( __SALES_ORGANIZATION_ID != value) {
                    _isDirty = true;
                }
                __SALES_ORGANIZATION_ID = value;
            }
        }

        /// <summary>
        /// Indentifier of the Distribution channel.
        /// </summary>
        public String DISTRIBUTION_CHANNEL_ID {
            get {
                return __DISTRIBUTION_CHANNEL_ID;
            }
            set {
                if ( __DISTRIBUTION_CHANNEL_ID != value) {
                    _isDirty = true;
                }
                __DISTRIBUTION_CHANNEL_ID = value;
            }
        }

        /// <summary>
        /// Indentifies the business sector ID: UY, AR.
        /// </summary>
        public String BUSINESS_SECTOR_ID {
            get {
                return __BUSINESS_SECTOR_ID;
            }
            set {
                if ( __BUSINESS_SECTOR_ID != value) {
                    _isDirty = true;
                }
                __BUSINESS_SECTOR_ID = value;
            }
        }

        /// <summary>
        /// The sum of the quantity for sales order cards.
        /// </summary>
        public decimal QUANTITY_PURCHASED {
            get {
                return __QUANTITY_PURCHASED;
            }
            set {
                // Decimal equality ignores scale. Setting 5.00 over a stored 5.0 therefore leaves
                // the object clean, yet the stored value takes the new scale.
                if ( __QUANTITY_PURCHASED != value) {
                    _isDirty = true;
                }
                __QUANTITY_PURCHASED = value;
            }
        }

        /// <summary>
        /// The sum of the quantity for invoice cards.
        /// </summary>
        public decimal QUANTITY_BILLED {
            get {
                return __QUANTITY_BILLED;
            }
            set {
                if ( __QUANTITY_BILLED != value) {
                    _isDirty = true;
                }
                __QUANTITY_BILLED = value;
            }
        }

        /// <summary>
        /// The sum of the value for sales order cards.
        /// </summary>
        public decimal VALUE_PURCHASED {
            get {
                return __VALUE_PURCHASED;
            }
            set {
                if ( __VALUE_PURCHASED != value) {
                    _isDirty = true;
                }
                __VALUE_PURCHASED = value;
            }
        }

        /// <summary>
        /// The sum of the value for invoice cards.
        /// </summary>
        public decimal VALUE_BILLED {
            get {
                return __VALUE_BILLED;
            }
            set {
                if ( __VALUE_BILLED != value) {
                    _isDirty = true;
                }
                __VALUE_BILLED = value;
            }
        }

        /// <summary>
        /// Name of the customer.
        /// </summary>
        public String CUSTOMER_NAME {
            get {
                return __CUSTOMER_NAME;
            }
            set {
                if ( __CUSTOMER_NAME != value) {
                    _isDirty = true;
                }
                __CUSTOMER_NAME = value;
            }
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public String FIELD_AUX_1 {
            get {
                return __FIELD_AUX_1;
            }
            set {
                if ( __FIELD_AUX_1 != value) {
                    _isDirty = true;
                }
                __FIELD_AUX_1 = value;
            }
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public String FIELD_AUX_2 {
            get {
                return __FIELD_AUX_2;
            }
            set {
                if ( __FIELD_AUX_2 != value) {
                    _isDirty = true;
                }
                __FIELD_AUX_2 = value;
            }
        }


        /// <summary>
        /// Reserved for internal use. Use of this property is strictly prohibited.
        /// </summary>
        public long SurrogateKey {
            get {
                return __surrogateKey;
            }
            set {
                // The key setter follows the same rule as the data setters. Giving a loaded object
                // a different key marks it dirty.
                if (__surrogateKey != value) {
                    _isDirty = true;
                }
                __surrogateKey = value;
            }
        }

        public WELRANO_REPORT_CUSTOMER_RANKING() {
            _init();
        }

        protected void _init() {
        }

        /// <summary>
        /// This method gets wether or not the object has been updated without saving it.
        /// </summary>
        /// <value>Returns true if the object has been updated without saving it.</value>
        public bool IsDirty {
            get {
                return _isDirty;
            }
            // Callers can clear or force the dirty flag here without touching any field. IsNew and
            // IsDeleted have no setter and only change through Bind, CopyFlags, Refresh or
            // _fromJSON.
            set {
                _isDirty = value;
            }
        }

        /// <summary>
        /// This method gets wether or not the object has been created but not saved yet.
        /// </summary>
        /// <value>Returns true if the object has been created but not saved yet.</value>
        public bool IsNew {
            get {
                return _isNew;
            }
        }

        /// <summary>
        /// This method gets wether or not the object has been deleted.
        /// </summary>
        /// <value>Returns true if the object has been deleted.</value>
        public bool IsDeleted {
            get {
                return _isDeleted;
            }
        }

        #endregion // REQUISITES


        public Int64? _pk() {
            // The key is assigned lazily. If an object has never been bound or given a key, the
            // first call to _pk, Equals, GetHashCode or Merge stores a KeyGenerator id in it, and
            // later calls return that same id.
            if (__surrogateKey == 0) {
                __surrogateKey = KeyGenerator.GenerateId();
            }
            return __surrogateKey;
        }

        public String KeyToString() {
            // Reads the field directly rather than calling _pk. An object that has never been
            // given a key therefore yields "0" here, which GetLogRecords then uses as the lookup
            // key.
            return Convert.ToString(__surrogateKey);
        }

	    /// <summary>
	    /// Equals
	    /// </summary>
	    /// <param name="that">Object to analize for equality.</param>
	    /// <returns>true if both objects are equal</returns>
	    public override bool Equals(Object that) {
            // Objects of any other type, and null, are never equal. Two instances are equal when
            // their surrogate keys match, and each one gets a generated key first if it had none.
            if (!(that is WELRANO_REPORT_CUSTOMER_RANKING)) {
                return false;
            }
            WELRANO_REPORT_CUSTOMER_RANKING entity = (WELRANO_REPORT_CUSTOMER_RANKING) that;
            
            if (_pk() == null || entity._pk() == null) {
                return false;
            }
            return this._pk().Equals(entity._pk());
        }

	    /// <summary>
	    /// Return the hash code of the items primary key.
	    /// </summary>
	    /// <returns>Hashcode.</returns>
        public override int GetHashCode() {
            try {
                // Hashes the same key that Equals compares, so equal objects hash alike. Like
                // Equals, this can assign a key to an object that had none.
                return _pk().GetHashCode();
            }
            catch (Exception) {
                return __surrogateKey.GetHashCode();
            }
        }
        
        /// <summary>
        /// Copy state from given object to this one.
        /// </summary>
        /// <param name="entity">Object to copy from.</param>
        public void CopyAll(WELRANO_REPORT_CUSTOMER_RANKING entity) {
            // Copies the twelve data fields but not the key or any flags. Refresh and Merge call
            // CopyFlags right after this to complete the copy.
            __PARTNER_ID = entity.__PARTNER_ID;
            __CUSTOMER_ID = entity.__CUSTOMER_ID;
            __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
            __DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
            __BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
            __QUANTITY_PURCHASED = entity.__QUANTITY_PURCHASED;
            __QUANTITY_BILLED = entity.__QUANTITY_BILLED;
            __VALUE_PURCHASED = entity.__VALUE_PURCHASED;
            __VALUE_BILLED = entity.__VALUE_BILLED;
            __CUSTOMER_NAME = entity.__CUSTOMER_NAME;
            __FIELD_AUX_1 = entity.__FIELD_AUX_1;
            __FIELD_AUX_2 = entity.__FIELD_AUX_2;
        }

        /// <summary>
        /// Copy internal state from given object to this one.
        /// </summary>
        /// <param name="entity">Object to copy from.</param>
        public void CopyFlags(WELRANO_REPORT_CUSTOMER_RANKING entity) {
            // Copies the three flags and the surrogate key. Used together with CopyAll, it makes
            // this object a full copy of the source.
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            __surrogateKey = entity.SurrogateKey;
        }

	    /// <summary>
	    /// Sets the Callback Handler to be used by this class.  If not set, an instance of DefaultCallbackHandler is created and used.
	    /// </summary>
	    /// <param name="handler">The callback handler.</param>
	    public static void RegisterCallbackHandler(ICallbackHandler handler) {
            // Replaces the handler for the whole type. Passing null makes the next
            // GetCallbackHandler call install a fresh default handler.
            _callbackHandler = handler;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler() {
            // Creates the default handler on first use when none has been registered. The check
            // and the assignment are not locked.
            if (_callbackHandler == null) {
                // Register default CallbackHandler
                RegisterCallbackHandler(new DefaultCallbackHandler());
           }
            return _callbackHandler;
        }

        /// <summary>
        /// Reload the state from the persistent store.  The object must exist.
        /// </summary>
        public void Refresh() {
            // Only objects that are not new are reloaded. A new object keeps its in-memory values
            // and nothing is read.
            if (!_isNew) {
                // Load throws ObjectNotFoundException when no row has this key, and the object is
                // left unchanged.
                WELRANO_REPORT_CUSTOMER_RANKING refreshed = Load(_pk());
                CopyAll(refreshed);
                CopyFlags(refreshed);
                // CopyFlags has just copied the loaded object's flags. These two lines then force
                // the result to be not new and clean.
                _isNew = false;
                _isDirty = false;
            }
        }

        private static WELRANO_REPORT_CUSTOMER_RANKING _find(long id, string sql, bool findOs, bool findNonPending) {
            // Shared by Find. It runs the given SQL with the key bound as the "surrogateKey"
            // parameter and binds the rows it reads.
            ConnectionWrapper db = CYVANIXDB.AcquireDBReadConnection();
            IDataReader rs = null;
            WELRANO_REPORT_CUSTOMER_RANKING ret = null;
            int rows = 0;
            try {
                using (IDbCommand cmd = CommandUtil.CreateCommand(db, sql)) {
                    
                    CommandUtil.SetLong(db.GetConnectionProfile(), cmd, "surrogateKey", id);
                
                    using (rs = cmd.ExecuteReader()) {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        // Reads every returned row and counts it. If several rows match, the last
                        // one bound is the one returned, and when none match the method returns
                        // null.
                        while (ReaderUtil.Read(profile, rs)) {
                            ret = new WELRANO_REPORT_CUSTOMER_RANKING();
                            ret.Bind(profile, rs);
                            rows++;
                        }
                        
                        #pragma warning disable 162
                        if (rs != null) {
                            // The number of rows read is passed along when the reader is closed.
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                        #pragma warning restore 162
                    }
                }
                return ret;
            } catch (DataException ex) {
                // Only DataException is wrapped, as PersistenceException 21012 with the original
                // as its inner exception. Other exceptions pass through unchanged, and the
                // connection is released in every case.
                throw new PersistenceException(21012, ex.ToString(), ex);  
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

	    /// <summary>
	    /// Locate an existing business object.
	    /// </summary>
	    /// <param name="id">The primary key.</param>
	    /// <returns>The business object corresponding to the provided primary key.  Returns null if not found.</returns> 
        public static WELRANO_REPORT_CUSTOMER_RANKING Find(long id) {
            // Both trace lines are built only when APITrace is enabled. The closing line prints
            // the result through string concatenation, so a null result prints as empty.
            if (APITrace.IsEnabled) {
                APITrace.Log("Begin WELRANO_REPORT_CUSTOMER_RANKING CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING -- find(long id) with parameters [" + (id).ToString() + "]");
            }
            // Selects thirteen columns in the order Bind reads them, ordinals 0 to 12. The filter
            // compares the last column, which Bind reads as surrogateKey, with the bound id.
            WELRANO_REPORT_CUSTOMER_RANKING ret = _find(id, 
"select "+
"\"a\","+
"\"b\","+
"\"c\","+
"\"d\","+
"\"e\","+
"\"f\","+
"\"g\","+
"\"h\","+
"\"i\","+
"\"j\","+
"\"l\","+
"\"m\","+
"\"n\" "+
"from cyvanix_1_5_0_0_welrano_report_customer_ranking "+
"where \"n\"=?"

, false, false);
            if (APITrace.IsEnabled) {
                APITrace.Log("End WELRANO_REPORT_CUSTOMER_RANKING CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING -- find(long id) with parameters [" + (id).ToString() + "] with result [" + ret + "]");
            }
            return ret;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        /// <param name="profile">o valor do argumento profile.</param>
        /// <param name="rs">o valor do argumento rs.</param>
        protected void Bind(ConnectionProfile profile, IDataReader rs) {
            // Each value is read by both column name and ordinal. The ordinals must stay in the
            // same order as the column lists in every SELECT in this class.
            __PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 0);
            __CUSTOMER_ID = ReaderUtil.GetString(profile, rs, "CUSTOMER_ID", 1);
            __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 2);
            __DISTRIBUTION_CHANNEL_ID = ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 3);
            __BUSINESS_SECTOR_ID = ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 4);
            __QUANTITY_PURCHASED = ReaderUtil.GetDecimal(profile, rs, "QUANTITY_PURCHASED", 5);
            __QUANTITY_BILLED = ReaderUtil.GetDecimal(profile, rs, "QUANTITY_BILLED", 6);
            __VALUE_PURCHASED = ReaderUtil.GetDecimal(profile, rs, "VALUE_PURCHASED", 7);
            __VALUE_BILLED = ReaderUtil.GetDecimal(profile, rs, "VALUE_BILLED", 8);
            __CUSTOMER_NAME = ReaderUtil.GetString(profile, rs, "CUSTOMER_NAME", 9);
            __FIELD_AUX_1 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_1", 10);
            __FIELD_AUX_2 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_2", 11);
            __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 12);
            // A bound row counts as already persisted and unchanged. The deleted flag is not
            // touched here, so it stays false on the freshly built objects that every caller
            // passes in.
            _isNew = false;
            _isDirty = false;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static WELRANO_REPORT_CUSTOMER_RANKING Load(long id) {
            // Unlike Find, a missing row is an error here: it throws ObjectNotFoundException 22400
            // instead of returning null.
            WELRANO_REPORT_CUSTOMER_RANKING ret = WELRANO_REPORT_CUSTOMER_RANKING.Find(id);
            if (ret == null) {
                throw new ObjectNotFoundException(22400);
            }
            return ret;
        }

	    /// <summary>
	    /// Locate an existing business object.
	    /// </summary>
	    /// <param name="_id">The primary key.</param>
	    /// <returns>The business object corresponding to the provided primary key.  Returns null if not found.</returns> 
        public static WELRANO_REPORT_CUSTOMER_RANKING Find(Int64? _id) {
            // Unwraps the nullable key with .Value, which throws InvalidOperationException when
            // _id is null. Otherwise it behaves exactly like Find(long).
            Int64? _tmp = _id;
            return WELRANO_REPORT_CUSTOMER_RANKING.Find(_tmp.Value);
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static WELRANO_REPORT_CUSTOMER_RANKING Load(Int64? _id) {
            // Unwraps the key the same way as Find(Int64?), so a null id throws before any lookup
            // happens.
            Int64? _tmp = _id;
            return WELRANO_REPORT_CUSTOMER_RANKING.Load(_tmp.Value);
        }

	    /// <summary>
	    /// Make the given business object persistent by saving its state to the database.  Does nothing if the object is not dirty.
	    /// </summary>
        public void Save() {
            if (_isNew) {
                return;
            }
        }

	    /// <summary>
	    /// Save or update a business object.  The returned object must be used afterwards instead of the object provided as argument.
	    /// </summary>
	    /// <param name="entity">The object to save or update.</param>
	    /// <returns>Business object updated.</returns>
        public static WELRANO_REPORT_CUSTOMER_RANKING Merge(WELRANO_REPORT_CUSTOMER_RANKING entity) {
            // Looks up a stored row by the input's key. If the input has key 0, _pk first gives it
            // a generated key, the lookup then finds nothing, and a new object is built instead.
            WELRANO_REPORT_CUSTOMER_RANKING _entity = Find(entity._pk());
            if (_entity == null) {
                _entity = new WELRANO_REPORT_CUSTOMER_RANKING();
            }
            // Copying values first and flags second means the returned object carries the input's
            // data, flags and key. This holds even when the object was newly created here.
            _entity.CopyAll(entity);
            _entity.CopyFlags(entity);
            _entity.Save();
            return _entity;
        }

        public static ISynchronizationGroup GetSynchronizationGroup() {
                // Uses the same group name that Subscribe_pull synchronizes when it is asked to
                // sync.
                return CYVANIXDB.GetSynchronizationGroup("SyncRankingCustomer");
        }


        /// <summary>
 	    /// Get the number of rows that match the given query on the persistent store (database).
	    /// </summary>
	    /// <param name="query">The query to be executed.</param>
	    /// <returns>The number of rows that match the given query.</returns> 
        public static int GetSize(Query query) {
            // Counts matching rows instead of loading them. The command is built with the extra
            // true argument, and the first column of the first row is read as "count".
            ConnectionWrapper db = CYVANIXDB.AcquireDBReadConnection();

            try {
                // These calls store state on the caller's Query object. A Query passed here is
                // afterwards tied to this type's metadata.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);

                int ret = 0;

                using (IDbCommand cmd = ( new DynamicQuery()).CreateCommand(db, query, true)) {
                    using (IDataReader rs = cmd.ExecuteReader()) {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        ReaderUtil.Read(profile, rs);
                        ret = ReaderUtil.GetInt(profile, rs, "count", 0);
                        #pragma warning disable 162
                        if (rs != null) {
                            // The count that was read is passed to Close in the place where other
                            // methods pass the number of rows read.
                            ReaderUtil.Close(profile, rs, ret);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                        #pragma warning restore 162
                    } // using
                } // using
                return ret;
            }
            catch (PersistenceException) {
                // A PersistenceException is rethrown unchanged and so are all other exceptions.
                // The finally block releases the read connection in every case.
                throw;
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

		/// <summary>
		/// Execute a query and return the result.
		/// </summary>
		/// <param name="query">The query to be executed.</param>
		/// <returns>A collection of business objects that match the given query</returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindWithQuery(Query query) {
            // Builds the SELECT from the caller's Query through DynamicQuery and binds each row
            // into a new object, keeping the reader's order.
            ConnectionWrapper db = CYVANIXDB.AcquireDBReadConnection();

            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);

                int rows = 0;
                GenericList<WELRANO_REPORT_CUSTOMER_RANKING> ret = new GenericList<WELRANO_REPORT_CUSTOMER_RANKING>();
                // A Take of 0 returns an empty list without running any SQL. The connection
                // acquired above is still released by the finally block.
                if (query.Take == 0) {
                    return ret;
                }
                
                using (IDbCommand cmd = ( new DynamicQuery()).CreateCommand(db, query)) {
                    using (IDataReader rs = cmd.ExecuteReader()) {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) {
                            WELRANO_REPORT_CUSTOMER_RANKING entity = new WELRANO_REPORT_CUSTOMER_RANKING();
                            entity.Bind(profile, rs);
                            ret.Add(entity);
                            rows++;
                        }
                        #pragma warning disable 162
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                        #pragma warning restore 162
                    } // using
                } // using
                return ret;
            }
            catch (PersistenceException) {
                throw;
            }
            finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

            /// <summary>
            /// No description available.
            /// </summary>
            /// <param name="skip">o valor do argumento skip.</param>
            /// <param name="take">o valor do argumento take.</param>
            public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindAll(int skip, int take) {
            // The paged SQL's START AT is 1-based, so a 0-based skip is turned into a 1-based
            // start row. For example, skip 20 and take 10 produce "select top 10 start at 21",
            // which returns rows 21 to 30.
            skip++;
            
            GenericList<WELRANO_REPORT_CUSTOMER_RANKING> numberedList = new GenericList<WELRANO_REPORT_CUSTOMER_RANKING>();
            IDataReader rs = null;
            int rows = 0;
            ConnectionWrapper db = null;
            try {
                db = CYVANIXDB.AcquireDBReadConnection();
                
                // This fragment has no SELECT keyword. The paging prefix added on the next line
                // completes the statement.
                string sql =
" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_ranking\" x";

// Only the two integers are concatenated into the text. With the defaults from FindAll(), skip 0
// and take 1000000, this gives "select top 1000000 start at 1".
sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand cmd = CommandUtil.CreateCommand(db, sql)) {
                
                    using (rs = cmd.ExecuteReader()) {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) {
                            WELRANO_REPORT_CUSTOMER_RANKING entity = new WELRANO_REPORT_CUSTOMER_RANKING();
                            entity.Bind(profile, rs);
                            rows++;
                            numberedList.Add(entity);
                        }
                        
                        #pragma warning disable 162
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                        #pragma warning restore 162
                    }
                }
                sql = null;
            } catch ( DataException ex ) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally {
                // The connection is acquired inside the try block, so it is released only if
                // acquiring it succeeded.
                if (db != null) {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return numberedList;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindAll() {
            // Returns at most 1,000,000 rows, starting from the first.
            return FindAll(0, 1000000);
        }

            /// <summary>
            /// No description available.
            /// </summary>
            /// <param name="PARTNER_ID">o valor do argumento PARTNER_ID.</param>
            /// <param name="skip">o valor do argumento skip.</param>
            /// <param name="take">o valor do argumento take.</param>
            public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindByPARTNER_ID(
                string PARTNER_ID, 
                int skip, int take) {
            // Same paging as FindAll: the 1-based START AT is skip plus one, and at most take rows
            // are returned.
            skip++;
            
            GenericList<WELRANO_REPORT_CUSTOMER_RANKING> numberedList = new GenericList<WELRANO_REPORT_CUSTOMER_RANKING>();
            IDataReader rs = null;
            int rows = 0;
            ConnectionWrapper db = null;
            try {
                db = CYVANIXDB.AcquireDBReadConnection();

                // Filters on the first selected column, which Bind reads at ordinal 0 as
                // PARTNER_ID. The value is bound as a parameter, not concatenated into the text.
                string sql = 
" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_ranking\" x WHERE x.\"a\" = ?";

sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand cmd = CommandUtil.CreateCommand(db, sql)) {
                    // The value is bound under the name "PARTNER_ID" to the single placeholder in
                    // the text.
                    CommandUtil.SetString(db.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                
                    using (rs = cmd.ExecuteReader()) {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) {
                            WELRANO_REPORT_CUSTOMER_RANKING entity = new WELRANO_REPORT_CUSTOMER_RANKING();
                            entity.Bind(profile, rs);
                            rows++;
                            numberedList.Add(entity);
                        }
                        
                        #pragma warning disable 162
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                        #pragma warning restore 162
                    }
                }
                sql = null;
            } catch ( DataException ex ) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally {
                if (db != null) {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return numberedList;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindByPARTNER_ID(
                string PARTNER_ID) {
            // Returns up to 1,000,000 rows with this partner id, starting from the first match.
            return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
        }

            /// <summary>
            /// No description available.
            /// </summary>
            /// <param name="CUSTOMER_ID">o valor do argumento CUSTOMER_ID.</param>
            /// <param name="skip">o valor do argumento skip.</param>
            /// <param name="take">o valor do argumento take.</param>
            public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindByCUSTOMER_ID(
                string CUSTOMER_ID, 
                int skip, int take) {
            // Same paging rule as the other finders: skip 0 becomes START AT 1.
            skip++;
            
            GenericList<WELRANO_REPORT_CUSTOMER_RANKING> numberedList = new GenericList<WELRANO_REPORT_CUSTOMER_RANKING>();
            IDataReader rs = null;
            int rows = 0;
            ConnectionWrapper db = null;
            try {
                db = CYVANIXDB.AcquireDBReadConnection();

                // Filters on the second selected column, which Bind reads at ordinal 1 as
                // CUSTOMER_ID.
                string sql = 
" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_ranking\" x WHERE x.\"b\" = ?";

sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand cmd = CommandUtil.CreateCommand(db, sql)) {
                    CommandUtil.SetString(db.GetConnectionProfile(), cmd, "CUSTOMER_ID", CUSTOMER_ID);
                
                    using (rs = cmd.ExecuteReader()) {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) {
                            WELRANO_REPORT_CUSTOMER_RANKING entity = new WELRANO_REPORT_CUSTOMER_RANKING();
                            entity.Bind(profile, rs);
                            rows++;
                            numberedList.Add(entity);
                        }
                        
                        #pragma warning disable 162
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                        #pragma warning restore 162
                    }
                }
                sql = null;
            } catch ( DataException ex ) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally {
                if (db != null) {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return numberedList;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindByCUSTOMER_ID(
                string CUSTOMER_ID) {
            // Returns up to 1,000,000 rows with this customer id, starting from the first match.
            return FindByCUSTOMER_ID(CUSTOMER_ID, 0, 1000000);
        }

            /// <summary>
            /// No description available.
            /// </summary>
            /// <param name="SALES_ORGANIZATION_ID">o valor do argumento SALES_ORGANIZATION_ID.</param>
            /// <param name="skip">o valor do argumento skip.</param>
            /// <param name="take">o valor do argumento take.</param>
            public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindBySALES_ORGANIZATION_ID(
                string SALES_ORGANIZATION_ID, 
                int skip, int take) {
            // Same paging rule as the other finders: skip is raised by one for the 1-based START
            // AT.
            skip++;
            
            GenericList<WELRANO_REPORT_CUSTOMER_RANKING> numberedList = new GenericList<WELRANO_REPORT_CUSTOMER_RANKING>();
            IDataReader rs = null;
            int rows = 0;
            ConnectionWrapper db = null;
            try {
                db = CYVANIXDB.AcquireDBReadConnection();

                // Filters on the third selected column, which Bind reads at ordinal 2 as
                // SALES_ORGANIZATION_ID.
                string sql = 
" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_ranking\" x WHERE x.\"c\" = ?";

sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand cmd = CommandUtil.CreateCommand(db, sql)) {
                    CommandUtil.SetString(db.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                
                    using (rs = cmd.ExecuteReader()) {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) {
                            WELRANO_REPORT_CUSTOMER_RANKING entity = new WELRANO_REPORT_CUSTOMER_RANKING();
                            entity.Bind(profile, rs);
                            rows++;
                            numberedList.Add(entity);
                        }
                        
                        #pragma warning disable 162
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                        #pragma warning restore 162
                    }
                }
                sql = null;
            } catch ( DataException ex ) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally {
                if (db != null) {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return numberedList;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindBySALES_ORGANIZATION_ID(
                string SALES_ORGANIZATION_ID) {
            // Returns up to 1,000,000 rows with this sales organization id, starting from the
            // first match.
            return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
        }

            /// <summary>
            /// No description available.
            /// </summary>
            /// <param name="DISTRIBUTION_CHANNEL_ID">o valor do argumento DISTRIBUTION_CHANNEL_ID.</param>
            /// <param name="skip">o valor do argumento skip.</param>
            /// <param name="take">o valor do argumento take.</param>
            public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindByDISTRIBUTION_CHANNEL_ID(
                string DISTRIBUTION_CHANNEL_ID, 
                int skip, int take) {
            // Same paging rule as the other finders: skip is raised by one for the 1-based START
            // AT.
            skip++;
            
            GenericList<WELRANO_REPORT_CUSTOMER_RANKING> numberedList = new GenericList<WELRANO_REPORT_CUSTOMER_RANKING>();
            IDataReader rs = null;
            int rows = 0;
            ConnectionWrapper db = null;
            try {
                db = CYVANIXDB.AcquireDBReadConnection();

                // Filters on the fourth selected column, which Bind reads at ordinal 3 as
                // DISTRIBUTION_CHANNEL_ID.
                string sql = 
" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_ranking\" x WHERE x.\"d\" = ?";

sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand cmd = CommandUtil.CreateCommand(db, sql)) {
                    CommandUtil.SetString(db.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                
                    using (rs = cmd.ExecuteReader()) {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) {
                            WELRANO_REPORT_CUSTOMER_RANKING entity = new WELRANO_REPORT_CUSTOMER_RANKING();
                            entity.Bind(profile, rs);
                            rows++;
                            numberedList.Add(entity);
                        }
                        
                        #pragma warning disable 162
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                        #pragma warning restore 162
                    }
                }
                sql = null;
            } catch ( DataException ex ) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally {
                if (db != null) {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return numberedList;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindByDISTRIBUTION_CHANNEL_ID(
                string DISTRIBUTION_CHANNEL_ID) {
            // Returns up to 1,000,000 rows with this distribution channel id, starting from the
            // first match.
            return FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
        }

            /// <summary>
            /// No description available.
            /// </summary>
            /// <param name="BUSINESS_SECTOR_ID">o valor do argumento BUSINESS_SECTOR_ID.</param>
            /// <param name="skip">o valor do argumento skip.</param>
            /// <param name="take">o valor do argumento take.</param>
            public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindByBUSINESS_SECTOR_ID(
                string BUSINESS_SECTOR_ID, 
                int skip, int take) {
            // Same paging rule as the other finders: skip is raised by one for the 1-based START
            // AT.
            skip++;
            
            GenericList<WELRANO_REPORT_CUSTOMER_RANKING> numberedList = new GenericList<WELRANO_REPORT_CUSTOMER_RANKING>();
            IDataReader rs = null;
            int rows = 0;
            ConnectionWrapper db = null;
            try {
                db = CYVANIXDB.AcquireDBReadConnection();

                // Filters on the fifth selected column, which Bind reads at ordinal 4 as
                // BUSINESS_SECTOR_ID.
                string sql = 
" x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_ranking\" x WHERE x.\"e\" = ?";

sql = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sql;
                using (IDbCommand cmd = CommandUtil.CreateCommand(db, sql)) {
                    CommandUtil.SetString(db.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                
                    using (rs = cmd.ExecuteReader()) {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs)) {
                            WELRANO_REPORT_CUSTOMER_RANKING entity = new WELRANO_REPORT_CUSTOMER_RANKING();
                            entity.Bind(profile, rs);
                            rows++;
                            numberedList.Add(entity);
                        }
                        
                        #pragma warning disable 162
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                        #pragma warning restore 162
                    }
                }
                sql = null;
            } catch ( DataException ex ) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally {
                if (db != null) {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return numberedList;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FindByBUSINESS_SECTOR_ID(
                string BUSINESS_SECTOR_ID) {
            // Returns up to 1,000,000 rows with this business sector id, starting from the first
            // match.
            return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static WELRANO_REPORT_CUSTOMER_RANKING FindByPrimaryKey(
                string PARTNER_ID, 
                string CUSTOMER_ID, 
                string SALES_ORGANIZATION_ID, 
                string DISTRIBUTION_CHANNEL_ID, 
                string BUSINESS_SECTOR_ID) {
            // Matches all five string columns at once and has no paging. It returns one object, or
            // null when no row matches.
            WELRANO_REPORT_CUSTOMER_RANKING ret = null;
            IDataReader rs = null;
            int rows = 0;
            ConnectionWrapper db = null;
            try {
                db = CYVANIXDB.AcquireDBReadConnection();
                
                // The five placeholders compare the columns that Bind reads at ordinals 0 to 4,
                // joined with AND.
                string sql =
                    "SELECT x." +
"\"a\",x." +
"\"b\",x." +
"\"c\",x." +
"\"d\",x." +
"\"e\",x." +
"\"f\",x." +
"\"g\",x." +
"\"h\",x." +
"\"i\",x." +
"\"j\",x." +
"\"l\",x." +
"\"m\",x." +
"\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_ranking\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ? AND x.\"e\" = ?";
                
                using (IDbCommand cmd = CommandUtil.CreateCommand(db, sql)) {
                    // The parameters are bound in the same order as the placeholders: partner,
                    // customer, sales organization, distribution channel, business sector.
                    CommandUtil.SetString(db.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                    CommandUtil.SetString(db.GetConnectionProfile(), cmd, "CUSTOMER_ID", CUSTOMER_ID);
                    CommandUtil.SetString(db.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    CommandUtil.SetString(db.GetConnectionProfile(), cmd, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    CommandUtil.SetString(db.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                
                    using (rs = cmd.ExecuteReader()) {
                        ConnectionProfile profile = db.GetConnectionProfile();
                        // If more than one row matches, each one overwrites ret, so the last row
                        // read is the one returned.
                        while (ReaderUtil.Read(profile, rs)) {
                            WELRANO_REPORT_CUSTOMER_RANKING entity = new WELRANO_REPORT_CUSTOMER_RANKING();
                            entity.Bind(profile, rs);
                            rows++;
                            ret = entity;
                        }
                        
                        #pragma warning disable 162
                        if (rs != null) {
                            ReaderUtil.Close(profile, rs, rows);
                        }
                        if (cmd != null) {
                            cmd.Dispose();
                        }
                        #pragma warning restore 162
                    }
                }
                sql = null;
            } catch ( DataException ex ) {
                throw new PersistenceException(21012, ex.ToString(), ex);
            } finally {
                if (db != null) {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
            return ret;
        }

        internal static void Subscribe_pull(String _username, String PARTNER_ID) {
            // This overload never synchronizes, so the RemoteId check further down never throws
            // for it.
            Subscribe_pull(false, _username, PARTNER_ID);
        }

        private static void Subscribe_pull(bool _sync, String _username, String PARTNER_ID) {
            // Looks up the pull subscription row for this user and partner pair.
            CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq mq = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.FindSub(_username, PARTNER_ID);

            // A row marked deleted is treated as missing, and a new row is built for the same
            // user.
            if (mq == null || mq.IsDeleted) {
                mq = new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq();
                mq.Username = _username;
            }

            // The partner parameter is assigned even on an existing row. Whether anything gets
            // saved depends on that row's IsDirty or IsNew flag.
            mq.PARTNER_IDParam = PARTNER_ID;

            if (mq.IsDirty || mq.IsNew) {
                mq.Save();
                // When syncing, the group is synchronized right after the save and the row is
                // looked up again, so the reloaded row can show a remote id.
                if (_sync) {
                    CYVANIXDB.Synchronize("SyncRankingCustomer");
                    mq = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.FindSub(_username, PARTNER_ID);
                }
            }

            // Only in sync mode, a row that still has no RemoteId after synchronizing raises
            // SynchronizeRequiredException 23501.
            if (_sync && mq.RemoteId == null) {
                throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
            }
        }

        internal static void Unsubscribe_all_pull() {
            // Deletes every pull subscription row for every user name, not only the current sync
            // user's rows.
            foreach (CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq mq in CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.FindAll()) {
                mq.Delete();
            }
        }

        /// <summary>
        /// Obtains the active subscriptions for this type of business object.
        /// </summary>
        /// <returns>
        /// A collection of {@link CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSubscription} instances.
        /// </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_RANKINGSubscription> GetSubscriptions() {
            GenericList<WELRANO_REPORT_CUSTOMER_RANKINGSubscription> ret = new GenericList<WELRANO_REPORT_CUSTOMER_RANKINGSubscription>();

            // Lists every stored pull subscription row regardless of user name, copying only its
            // partner parameter into the result.
            foreach (CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq mq in CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.FindAll()) {
                WELRANO_REPORT_CUSTOMER_RANKINGSubscription subscription = new WELRANO_REPORT_CUSTOMER_RANKINGSubscription();
                subscription.PARTNER_ID = mq.PARTNER_IDParam;
                ret.Add(subscription);
            }
            return ret;
        }

        /// <summary>
        /// Subscribes for {@link CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING} instances.
        /// </summary>
        public static void AddSubscription(WELRANO_REPORT_CUSTOMER_RANKINGSubscription subscription) {
            // The subscription is tied to the current sync user name from CYVANIXDB.
            String username = CYVANIXDB.GetSyncUsername();
            if (APITrace.IsEnabled) {
                APITrace.Log("Begin CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_CUSTOMER_RANKING" + "|username=" + username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
            }

            // Adding is idempotent. If a row for this user and partner already exists, nothing is
            // written and only the "already exists" trace is logged.
            if (CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.FindSub(username, subscription.PARTNER_ID) == null) {
                CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq mq = new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq();
                mq.Username = username;
                mq.PARTNER_IDParam = subscription.PARTNER_ID;
                // Only saves the subscription row locally. No synchronization is started here,
                // unlike the sync path of Subscribe_pull.
                mq.Save();

                if (APITrace.IsEnabled) {
                    APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_CUSTOMER_RANKING" + "|username=" + username + " result [success]");
                }
            } else if (APITrace.IsEnabled) {
                APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_CUSTOMER_RANKING" + "|username=" + username + " result [subscription already exists]");
            }

            return;
        }

        /// <summary>
        /// Unsubscribes for {@link CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING} instances.
        /// </summary>
        public static void RemoveSubscription(WELRANO_REPORT_CUSTOMER_RANKINGSubscription subscription) {
            String username = CYVANIXDB.GetSyncUsername();
            if (APITrace.IsEnabled) {
                APITrace.Log("Begin CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_CUSTOMER_RANKING" + "|username=" + username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
            }

            // Removes only the row matching the current user and partner. A missing row is not an
            // error and is reported only in the trace.
            CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq mq = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.FindSub(username, subscription.PARTNER_ID);
            if (mq != null) {
                mq.Delete();
                if (APITrace.IsEnabled) {
                    APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_CUSTOMER_RANKING" + "|username=" + username + " result [success]");
                }
            } else if (APITrace.IsEnabled) {
                APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_CUSTOMER_RANKING" + "|username=" + username + " result [subscription not found]");
            }

            return;
        }

        /// <summary>
        /// Cached synchronization parameters shared by the whole type. GetSynchronizationParameters
        /// fills this cache and refreshes it when the sync user changes.
        /// </summary>
        internal static WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters _sp = null;

        /// <summary>
        /// No description available.
        /// </summary>
        /// <returns>The synchronization parameters for the business object type.</returns>
        [Obsolete("The method is obsolete.")]
        internal static WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters GetSynchronizationParameters() {
            Type lockObject = typeof(WELRANO_REPORT_CUSTOMER_RANKING);
            // The lock uses the Type object itself, so it also contends with any other code that
            // locks on this type.
            lock (lockObject) {
                // The cache is reloaded when it is empty, or when it records a user that differs
                // from the current sync user. For example, a cache for one user is replaced after
                // a switch to another user, while a cache with a null User_sp is kept as it is.
                if (_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
                    _sp = WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
                }

                // If nothing was found, or the found record is marked deleted, a blank parameters
                // object is cached instead.
                if (_sp == null || _sp.IsDeleted) {
                    _sp = new WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters();
                }
            }
            return _sp;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        public static WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters SynchronizationParameters {
            get {
                return GetSynchronizationParameters();
            }
        }

        /// <summary>
        /// Returns the collection of log records resulting from synchronization failures 
        /// of the current business object since the latest synchronization request.
        /// </summary>
        /// <returns>A collection of {@link Sybase.Persistence.ILogRecord} instances.</returns>
        public GenericList<ILogRecord> GetLogRecords() {
            // Looks up log records by this type's name and the key text from KeyToString. For an
            // object with no key yet, that text is "0".
            return LogRecordImpl.FindByEntity("WELRANO_REPORT_CUSTOMER_RANKING", KeyToString());
        }


        public void Create() {
            // Local writes are not supported for this type: Create, Update and Delete all throw
            // NoSuchOperationException 22300.
            throw new NoSuchOperationException(22300);
            }

        public void Update() {
            throw new NoSuchOperationException(22300);
            }

        public void Delete() {
            throw new NoSuchOperationException(22300);
            }

        public static WELRANO_REPORT_CUSTOMER_RANKING __fromJSON(object _json) {
            return WELRANO_REPORT_CUSTOMER_RANKING.FromJSON(_json);
        }

        /// <summary>
        /// No description available.
        /// </summary>
        /// <param name="_json">o valor do argumento _json.</param>
        internal static WELRANO_REPORT_CUSTOMER_RANKING FromJSON(object _json) {
            // A null input gives a null object. Any other input must be a JsonObject, otherwise
            // the cast below throws InvalidCastException.
            if (_json == null) {
                return null;
                }

            WELRANO_REPORT_CUSTOMER_RANKING _object = new WELRANO_REPORT_CUSTOMER_RANKING();
            
            _object._fromJSON((JsonObject)_json);
                
            return _object;
        }

        /// <summary>
        /// No description available.
        /// </summary>
        /// <param name="_json">o valor do argumento _json.</param>
        internal void _fromJSON(JsonObject _json) {
            // Reads the same keys that _toJSON writes, straight into the backing fields, so the
            // setters' dirty tracking is skipped.
            __PARTNER_ID = _json.GetString("PARTNER_ID");
            __CUSTOMER_ID = _json.GetString("CUSTOMER_ID");
            __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
            __DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
            __BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
            __QUANTITY_PURCHASED = _json.GetDecimal("QUANTITY_PURCHASED");
            __QUANTITY_BILLED = _json.GetDecimal("QUANTITY_BILLED");
            __VALUE_PURCHASED = _json.GetDecimal("VALUE_PURCHASED");
            __VALUE_BILLED = _json.GetDecimal("VALUE_BILLED");
            __CUSTOMER_NAME = _json.GetString("CUSTOMER_NAME");
            __FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");
            __FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");
            __surrogateKey = _json.GetLong("surrogateKey");

            // The op code maps to the flags as 'C' for new, 'U' for dirty and 'D' for deleted. Any
            // other character, such as 'N', leaves all three flags false.
            char op = _json.GetChar("_op");
            _isNew = (op == 'C');
            _isDirty = (op == 'U');
            _isDeleted = (op == 'D');

        }

        public static JsonObject __toJSON(WELRANO_REPORT_CUSTOMER_RANKING _object) {
            return ToJSON(_object);
        }

        public static JsonObject __toJSON(WELRANO_REPORT_CUSTOMER_RANKING _object, bool _includeBigAttribute) {
            // Passing true gives the same result as ToJSON(_object). Passing false uses
            // ToJSONWithoutBigAttribute.
            if (_includeBigAttribute) {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }

        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_CUSTOMER_RANKING _object) {
            // Passes false for graph building, big attributes and user attributes alike.
            return ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_CUSTOMER_RANKING _object) {
            return ToJSON(_object, false, false, true);
        }

        /// <summary>
        /// No description available.
        /// </summary>
        /// <param name="_object">o valor do argumento _object.</param>
        internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_RANKING _object) {
            // The defaults are no graph, with big attributes and with user attributes.
            return ToJSON(_object, false, true, true);
        }

        /// <summary>
        /// No description available.
        /// </summary>
        /// <param name="_object">o valor do argumento _object.</param>
        /// <param name="__buildGraph">o valor do argumento __buildGraph.</param>
        internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_RANKING _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_RANKING _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_RANKING _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            // A null object gives null instead of an empty JSON object.
            if (_object == null) {
                return null;
            }

            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        /// <summary>
        /// No description available.
        /// </summary>
        internal JsonObject _toJSON() {
            return _toJSON(false, true, true);
        }

        /// <summary>
        /// No description available.
        /// </summary>
        /// <param name="__buildGraph">o valor do argumento __buildGraph.</param>
        internal JsonObject _toJSON(bool __buildGraph) {
            return _toJSON(__buildGraph, true, true);
        }

        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
            JsonObject _json = new JsonObject();
            // Only one op code is written, checked in the order new, dirty, deleted. For example,
            // an object that is both new and dirty is written as 'C', and one with no flag set is
            // written as 'N'.
            char _op = (IsNew ? 'C' : (IsDirty ? 'U' : (IsDeleted ? 'D' : 'N')));
            _json.Put("_op", _op);
            _json.Put("PARTNER_ID", PARTNER_ID);
            _json.Put("CUSTOMER_ID", CUSTOMER_ID);
            _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            _json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
            _json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
            _json.Put("QUANTITY_PURCHASED", QUANTITY_PURCHASED);
            _json.Put("QUANTITY_BILLED", QUANTITY_BILLED);
            _json.Put("VALUE_PURCHASED", VALUE_PURCHASED);
            _json.Put("VALUE_BILLED", VALUE_BILLED);
            _json.Put("CUSTOMER_NAME", CUSTOMER_NAME);
            _json.Put("FIELD_AUX_1", FIELD_AUX_1);
            _json.Put("FIELD_AUX_2", FIELD_AUX_2);
            // The key is written from the property rather than through _pk, so an object that
            // never got a key is written with surrogateKey 0.
            _json.Put("surrogateKey", SurrogateKey);

            return _json;

        }

        internal static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> FromJSONList(object __array) {
            // Any input that is not a JsonArray throws InvalidCastException here. A null input
            // passes the cast and returns null.
            JsonArray _array = (JsonArray)__array;
            if (_array == null) {
                return null;
            }
            GenericList<WELRANO_REPORT_CUSTOMER_RANKING> _list = new GenericList<WELRANO_REPORT_CUSTOMER_RANKING>(_array.Count);
            foreach (object _item in _array) {
                // Each element is cast to JsonObject, and a null element becomes a null entry in
                // the list.
                _list.Add(FromJSON((JsonObject)_item));
            }
            return _list;
        }

        public static GenericList<WELRANO_REPORT_CUSTOMER_RANKING> __fromJSONList(object __array) {
            return WELRANO_REPORT_CUSTOMER_RANKING.FromJSONList(__array);
        }

        public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_CUSTOMER_RANKING> __array) {
            return ToJSONList(__array);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_CUSTOMER_RANKING> _list) {
            return ToJSONList(_list, false);
        }

        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_CUSTOMER_RANKING> _list) {
            return ToJSONList(_list, false, false);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_CUSTOMER_RANKING> _list, bool __buildGraph) {
            return ToJSONList(_list, __buildGraph, true);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_CUSTOMER_RANKING> _list, bool __buildGraph, bool __includeBig) {
            if (_list == null) {
                return null;
            }

            // Keeps the list's order. A null element becomes a null JSON entry, because ToJSON
            // returns null for it.
            JsonArray _array = new JsonArray(_list.Count);
            foreach (WELRANO_REPORT_CUSTOMER_RANKING welraNo_REPORT_CUSTOMER_RANKING in _list) {
                _array.Add(ToJSON(welraNo_REPORT_CUSTOMER_RANKING, __buildGraph, __includeBig));
            }
            return _array;
        }

    }

}
