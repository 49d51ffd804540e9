/*
 * Maps rows of a local report-filter table to objects with eight string fields and a numeric
 * surrogate key, and adds lookups, pull-subscription bookkeeping and JSON conversion around them.
 * Every query method takes a read connection from CYVANIXDB, turns each result row into a fresh
 * object through Bind, and releases the connection in a finally block. Bind depends on the nine
 * columns being selected in one fixed order. The property setters, Bind, the copy methods and the
 * JSON readers all maintain the shared _isNew, _isDirty and _isDeleted flags, and _toJSON turns
 * those flags back into a one-letter operation code. Create, Update and Delete all throw.
 * Subscriptions are stored as separate WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq records, keyed by
 * sync username and PARTNER_ID.
 */
using System;
using com.sybase.afx.db;
using System.Data;
using Sybase.Persistence;
using com.sybase.afx.json;
using System.Collections.Generic;
using Sybase.Collections;

using CYVANIX.intrnl;
namespace CYVANIX {
    /// <summary>
    ///  Mobile business object WELRANO_REPORT_ABC_CURVE_FILTER
    /// </summary>
    public class WELRANO_REPORT_ABC_CURVE_FILTER : IBusinessObject,  Sybase.Reflection.IClassWithMetaData {
        /// <summary>
        /// Returns metadata for subclasses
        /// </summary>
        public Sybase.Reflection.ClassMetaData GetClassMetaData() {
            return META_DATA;
        }

        /// <summary>
        /// Created once when the type initializes. GetSize and FindWithQuery hand it to each Query
        /// as the entity description, and GetMetaClass wraps it together with the CYVANIXDB_RM
        /// resource.
        /// </summary>
        private static WELRANO_REPORT_ABC_CURVE_FILTERMetaData META_DATA = new WELRANO_REPORT_ABC_CURVE_FILTERMetaData();

        public static Sybase.Reflection.EntityMetaData GetMetaData() {
            return META_DATA;
        }

        public static EntityClass GetMetaClass() {
            // Pairs this type's metadata with CYVANIXDB_RM.Instance through
            // EntityClass.GetInstance on every call.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        private String __PARTNER_ID ;
    
        public String PARTNER_ID {
            get  { 
                return __PARTNER_ID; 
            }            
            set {	
                // Marks the object dirty only when the new value differs. C# string != compares
                // contents, so assigning an equal string, or null over null, leaves _isDirty as it
                // was. No setter ever clears the flag; the same rule holds for every property
                // below.
                if (__PARTNER_ID != value) {
                    _isDirty = true;
                }

                 __PARTNER_ID = value; 
            }
        }

        private String __SALES_ORGANIZATION_ID ;
    
        public String SALES_ORGANIZATION_ID {
            get  { 
                return __SALES_ORGANIZATION_ID; 
            }            
            set {	
                if (__SALES_ORGANIZATION_ID != value) {
                    _isDirty = true;
                }

                 __SALES_ORGANIZATION_ID = value; 
            }
        }

        private String __FILTER_TAG ;
    
        public String FILTER_TAG {
            get  { 
                return __FILTER_TAG; 
            }            
            set {	
                if (__FILTER_TAG != value) {
                    _isDirty = true;
                }

                 __FILTER_TAG = value; 
            }
        }

        private String __FILTER_ID ;
    
        public String FILTER_ID {
            get  { 
                return __FILTER_ID; 
            }            
            set {	
                if (__FILTER_ID != value) {
                    _isDirty = true;
                }

                 __FILTER_ID = value; 
            }
        }

        private String __FILTER_DESC ;
    
        public String FILTER_DESC {
            get  { 
                return __FILTER_DESC; 
            }            
            set {	
                if (__FILTER_DESC != value) {
                    _isDirty = true;
                }

                 __FILTER_DESC = value; 
            }
        }

        private String __PARTNER_TYPE ;
    
        public String PARTNER_TYPE {
            get  { 
                return __PARTNER_TYPE; 
            }            
            set {	
                if (__PARTNER_TYPE != value) {
                    _isDirty = true;
                }

                 __PARTNER_TYPE = value; 
            }
        }

        private String __FIELD_AUX_1 ;
    
        public String FIELD_AUX_1 {
            get  { 
                return __FIELD_AUX_1; 
            }            
            set {	
                if (__FIELD_AUX_1 != value) {
                    _isDirty = true;
                }

                 __FIELD_AUX_1 = value; 
            }
        }

        private String __FIELD_AUX_2 ;
    
        public String FIELD_AUX_2 {
            get  { 
                return __FIELD_AUX_2; 
            }            
            set {	
                if (__FIELD_AUX_2 != value) {
                    _isDirty = true;
                }

                 __FIELD_AUX_2 = value; 
            }
        }

        /// <summary>
        /// Zero means no key has been assigned yet, and _pk replaces zero with a generated id on
        /// first use. Setting the key through the property marks the object dirty. Bind, CopyFlags
        /// and _fromJSON write this field directly and set the flags themselves.
        /// </summary>
        private long __surrogateKey ;
    
        public long SurrogateKey {
            get  { 
                return __surrogateKey; 
            }            
            set {	
                if (__surrogateKey != value) {
                    _isDirty = true;
                }

                 __surrogateKey = value; 
            }
        }


        /// <summary>
        /// A new instance starts as new and clean. Bind and Refresh set this to false, CopyFlags
        /// copies it, and _fromJSON derives it from the operation code; _toJSON gives it top
        /// priority when choosing that code.
        /// </summary>
        protected bool _isNew = true;
        
        protected bool _isDirty ;
        
        /// <summary>
        /// Only CopyFlags and _fromJSON ever set this flag; Bind leaves it untouched, so loaded
        /// objects keep false.
        /// </summary>
        protected bool _isDeleted ;

        public WELRANO_REPORT_ABC_CURVE_FILTER() {
            _init();
        }

        protected void _init() {
            
        }        
        
        /// <summary>
        /// Unlike IsNew and IsDeleted, which are read-only, the dirty flag can be overwritten
        /// directly by callers.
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
        
        /// <summary>
        /// Assigns a key lazily: a zero key is replaced by KeyGenerator.GenerateId() and stored.
        /// The first call on a fresh object therefore changes its state, and every later call
        /// returns that same key.
        /// </summary>
        public long ? _pk () {
            if (__surrogateKey == 0) { 
                __surrogateKey = KeyGenerator.GenerateId();
            }
            return __surrogateKey;
        }

        public String KeyToString() {
            return Convert.ToString(__surrogateKey);
        }

        /// <summary>
        /// Compares surrogate keys only, never field values. Two objects bound from the same row
        /// with key 42 are equal even if one has since had its FILTER_DESC changed. Because _pk
        /// runs on both sides, comparing an object whose key is still zero assigns it a generated
        /// key as a side effect.
        /// </summary>
        public override bool Equals (object that) {
            WELRANO_REPORT_ABC_CURVE_FILTER key = that as WELRANO_REPORT_ABC_CURVE_FILTER;

            if (key == null) {
                return false;
            }

            
            long ? thisPK = this._pk();
            long ? thatPK = key._pk();

            if ((thisPK == null) || (thatPK == null)) {
                return false;
            }

            return thisPK.Equals(thatPK);
        }

        /// <summary>
        /// Hashes the same key that Equals compares, so equal objects hash alike; it can assign a
        /// key through _pk too. If _pk throws, it falls back to hashing the raw field value.
        /// </summary>
        public override int GetHashCode ()
        {
            try {
                long ? pk =  this._pk();

                return pk.GetHashCode();
            } catch(Exception) {
                return this.__surrogateKey.GetHashCode();
            }
        }

        /// <summary>
        /// Copies the eight data fields only. The surrogate key and the three flags are left to
        /// CopyFlags, so a full copy needs both calls, as Refresh and Merge make.
        /// </summary>
        public void CopyAll(WELRANO_REPORT_ABC_CURVE_FILTER entity) {
             this.__PARTNER_ID = entity.__PARTNER_ID;
             this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
             this.__FILTER_TAG = entity.__FILTER_TAG;
             this.__FILTER_ID = entity.__FILTER_ID;
             this.__FILTER_DESC = entity.__FILTER_DESC;
             this.__PARTNER_TYPE = entity.__PARTNER_TYPE;
             this.__FIELD_AUX_1 = entity.__FIELD_AUX_1;
             this.__FIELD_AUX_2 = entity.__FIELD_AUX_2;
        }    

        /// <summary>
        /// Besides the flags, copies the surrogate key. The key is read through the property
        /// getter, which never generates one, so a source key of zero stays zero here.
        /// </summary>
        public void CopyFlags(WELRANO_REPORT_ABC_CURVE_FILTER entity) {
            this._isNew = entity._isNew;
            this._isDirty = entity._isDirty;
            this._isDeleted = entity._isDeleted;
            this.__surrogateKey = entity.SurrogateKey;
        }



        /// <summary>
        /// Shared by all instances; stays null until a handler is registered or GetCallbackHandler
        /// is first called.
        /// </summary>
        private static ICallbackHandler _callbackHandler = null;
        
        public static void RegisterCallbackHandler (ICallbackHandler handler) { 
            _callbackHandler = handler;
        }

        /// <summary>
        /// The returned handler is never null. A missing one, including one cleared by registering
        /// null, is replaced with a new DefaultCallbackHandler that stays registered for later
        /// calls.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler () {
            if (_callbackHandler == null) {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }

            return _callbackHandler;
        }
        
        
        
        /// <summary>
        /// Does nothing for an object that has never been loaded. Otherwise it reloads the row by
        /// key through Load, which throws ObjectNotFoundException 22400 if the row is gone. It then
        /// copies the fields, flags and key, and finally forces the object to be not new and clean,
        /// whatever flags were loaded.
        /// </summary>
        public void Refresh() {
            if (_isNew) {
                return;
            }

            
            WELRANO_REPORT_ABC_CURVE_FILTER entity = Load (this._pk());

            CopyAll(entity);
            CopyFlags(entity);
            _isNew = false;
            _isDirty = false;
        }

        /// <summary>
        /// Runs the given SQL with id bound to the parameter named surrogateKey and binds each
        /// returned row into a new object. It returns the last object bound, or null when no row
        /// matches. A DataException is wrapped as PersistenceException 21012, and the read
        /// connection is released in finally whether the query succeeds or not.
        /// </summary>
        private static WELRANO_REPORT_ABC_CURVE_FILTER _find(long id, String sql,  bool findOs, bool findNonPending) {
            // Acquired before the try block, so ReleaseDBConnection in finally runs only once a
            // connection is actually held.
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader resultSet = null;
            
            int size = 0;
            try {
                WELRANO_REPORT_ABC_CURVE_FILTER entity = null;

                using (IDbCommand sCmd = CommandUtil.CreateCommand(conn, sql)) {
                    
                    CommandUtil.SetLong(conn.GetConnectionProfile(), sCmd, "surrogateKey", id);
                    

                    using (resultSet = sCmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, resultSet)) {
                            
                            // Each row gets its own object and only the last one is kept, so if
                            // the key were duplicated, the last row read would win.
                            entity = new WELRANO_REPORT_ABC_CURVE_FILTER();
                            entity.Bind(profile, resultSet);                            
                            // The row count is passed to ReaderUtil.Close when the reader is
                            // closed.
                            size++;
                        }
                        if (resultSet != null) {
                            ReaderUtil.Close(profile, resultSet, size);
                        }

                        if (sCmd != null) {
                            sCmd.Dispose();
                        }
                    }
                }
                return entity;

            } catch (System.Data.DataException de) { 
                throw new PersistenceException(21012, de.ToString(), de);
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
            

        
    
    
        /// <summary>
        /// Looks up the single row whose ninth selected column, the one Bind reads as surrogateKey,
        /// equals id. Unlike Load, it returns null when nothing matches. When API tracing is
        /// enabled, begin and end messages carrying the id and the result are logged.
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVE_FILTER Find(long id) {
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_REPORT_ABC_CURVE_FILTER CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTER -- find(long id) with parameters [" + id + "]");
            }
            // The nine columns are listed in the order Bind reads them by index, 0 through 8.
            // Reordering this list without changing Bind would put values into the wrong fields;
            // the same holds for every SELECT below.
            WELRANO_REPORT_ABC_CURVE_FILTER _retVal = _find(id,  "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\" from cyvanix_1_5_0_0_welrano_report_abc_curve_filter where \"i\"=?",  false, false);
            if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
            Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_REPORT_ABC_CURVE_FILTER CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTER -- find(long id) with parameters [" + id + "] with result [" + _retVal + "]");}
            return _retVal;
    }

    /// <summary>
    /// Fills every field from the current reader row by column index, 0 to 8, writing the key
    /// directly so no dirty marking happens. It then marks the object as loaded and clean.
    /// </summary>
    protected void Bind(ConnectionProfile profile, IDataReader rs) {
                 this.__PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 0);
                 this.__SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 1);
                 this.__FILTER_TAG = ReaderUtil.GetString(profile, rs, "FILTER_TAG", 2);
                 this.__FILTER_ID = ReaderUtil.GetString(profile, rs, "FILTER_ID", 3);
                 this.__FILTER_DESC = ReaderUtil.GetString(profile, rs, "FILTER_DESC", 4);
                 this.__PARTNER_TYPE = ReaderUtil.GetString(profile, rs, "PARTNER_TYPE", 5);
                 this.__FIELD_AUX_1 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_1", 6);
                 this.__FIELD_AUX_2 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_2", 7);
                 this.__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 8);
             this._isNew = false;
             this._isDirty = false;
    }        
    

    /// <summary>
    /// Performs the same lookup as Find, but a missing row throws ObjectNotFoundException with code
    /// 22400 instead of returning null. Refresh relies on this throw.
    /// </summary>
    public static WELRANO_REPORT_ABC_CURVE_FILTER Load(long id) {
        WELRANO_REPORT_ABC_CURVE_FILTER _ret = Find(id);
        if (_ret == null) {
            throw new ObjectNotFoundException(22400);
        }
        return _ret;
    }

    /// <summary>
    /// The cast to long throws InvalidOperationException for a null id before any query runs. Merge
    /// passes _pk() here, and _pk always returns a value taken from the long field.
    /// </summary>
    public static WELRANO_REPORT_ABC_CURVE_FILTER Find(long ? _id) {
        return Find( (long) _id);
    }

    /// <summary>
    /// Same rule as Find(long?): a null id fails at the cast instead of reaching the database.
    /// </summary>
    public static WELRANO_REPORT_ABC_CURVE_FILTER Load(long ? _id) {
        return Load( (long) _id);
    }
    


        
        public void Save() {
        }

        
        /// <summary>
        /// Looks up the stored object with the argument's key, first generating a key on the
        /// argument if it had none. If nothing is found, it starts from a fresh object. It then
        /// copies the data fields, flags and key from the argument and returns the resulting
        /// object, not the argument itself.
        /// </summary>
        public static WELRANO_REPORT_ABC_CURVE_FILTER Merge(WELRANO_REPORT_ABC_CURVE_FILTER entity) {
            WELRANO_REPORT_ABC_CURVE_FILTER _existingEntity = Find(entity._pk());
            if (_existingEntity == null) {
                _existingEntity = new WELRANO_REPORT_ABC_CURVE_FILTER();
            }
            _existingEntity.CopyAll(entity);
            _existingEntity.CopyFlags(entity);
            _existingEntity.Save();
            return _existingEntity;
        }

        /// <summary>
        /// Returns the group named SyncReportABC, the same group that Subscribe_pull synchronizes.
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            return CYVANIXDB.GetSynchronizationGroup("SyncReportABC");
        }
	
        /// <summary>
        /// Builds a command from the query with the third CreateCommand argument set to true, then
        /// reads the column named count from the first row at index 0 as the result. A
        /// PersistenceException is rethrown unchanged, and the connection is released in finally.
        /// </summary>
        public static int GetSize(Query query)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
 
            try {
                // These calls must come before the command is created from the query. They modify
                // the caller's Query object, which stays bound to this entity afterward.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);

                int size = 0;

			  using (IDbCommand sCmd = new com.sybase.afx.db.DynamicQuery().CreateCommand(conn, query, true)) {
                    using (IDataReader resultSet = sCmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        ReaderUtil.Read(profile, resultSet);
                        size = ReaderUtil.GetInt(profile, resultSet, "count", 0);
                        if (resultSet != null) {
                            ReaderUtil.Close(profile, resultSet, size);
                        }

                        if (sCmd != null) {
                            sCmd.Dispose();
                        }
                    }
                }
                return size;
            }
            catch (PersistenceException){
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Returns every row the dynamic query yields, in reader order. A Take of exactly zero
        /// returns an empty list without running any command, though a read connection is still
        /// acquired and then released in finally.
        /// </summary>
        public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindWithQuery(Query query)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
 
            try {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);

                int size = 0;
                GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> retVal = new GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>();
                if(query.Take == 0) {
                    return retVal;
                }

			  using (IDbCommand sCmd = new com.sybase.afx.db.DynamicQuery().CreateCommand(conn, query)) {
                    using (IDataReader resultSet = sCmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while(ReaderUtil.Read(profile, resultSet)) {
                            WELRANO_REPORT_ABC_CURVE_FILTER entity = new WELRANO_REPORT_ABC_CURVE_FILTER();
                            entity.Bind(profile, resultSet);                            
                            retVal.Add(entity);
                            size++;
                        }
                        if (resultSet != null) {
                            ReaderUtil.Close(profile, resultSet, size);
                        }

                        if (sCmd != null) {
                            sCmd.Dispose();
                        }
                    }
                }
                return retVal;
            }
            catch (PersistenceException){
                throw;
            } finally {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

           
    	/// <summary>
    	/// Pages with TOP take START AT skip. START AT counts rows from 1, so skip is incremented
    	/// first. For example, skip 0 and take 10 yields rows 1 to 10, and skip 20 and take 10
    	/// yields rows 21 to 30. Both numbers are ints formatted into the SQL text, and no ORDER BY
    	/// is given, so row order is the order the database returns.
    	/// </summary>
    	public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindAll(int skip, int take) {
			skip++;
			GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> retVal = new GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>();
			IDataReader resultSet = null;
			
			int size = 0;
			// Starts null so that finally releases only a connection that was actually acquired.
			ConnectionWrapper conn = null;
            try {
             	conn = CYVANIXDB.AcquireDBReadConnection();
               	 // The leading select keyword is prepended on the next line together with the
               	 // paging clause, which must come before the column list.
               	 String sql =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\" FROM \"cyvanix_1_5_0_0_welrano_report_abc_curve_filter\" x";
				 sql = "select top " +  take + " start at " + skip + " " + sql;
				using (IDbCommand sCmd = CommandUtil.CreateCommand(conn, sql)) {
					    
					using (resultSet = sCmd.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, resultSet)) {
				            WELRANO_REPORT_ABC_CURVE_FILTER entity = new WELRANO_REPORT_ABC_CURVE_FILTER();
				            entity.Bind(profile, resultSet);  
            				size++;                          				            
				            retVal.Add(entity);
				        }
                        if (resultSet != null) {
                            ReaderUtil.Close(profile, resultSet, size);
                        }

                        if (sCmd != null) {
                            sCmd.Dispose();
                        }
                    }
                }                
				sql = null;
				return retVal;
			
			} catch (System.Data.DataException de) { 
				throw new PersistenceException(21012, de.ToString(), de);
			} finally {
				if (conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			
		}

		/// <summary>
		/// Uses skip 0 and take 1000000, so at most one million rows are returned, starting from
		/// the first.
		/// </summary>
		public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindAll() { 
			return FindAll(0, 1000000);
		 }
	
    	/// <summary>
    	/// Uses the same skip+1 paging as FindAll, filtered on the first selected column, which
    	/// Bind reads as PARTNER_ID. The value is bound as a command parameter, not concatenated
    	/// into the SQL.
    	/// </summary>
    	public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindByPARTNER_ID(String PARTNER_ID, int skip, int take) {
			skip++;
			GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> retVal = new GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>();
			IDataReader resultSet = null;
			
			int size = 0;
			ConnectionWrapper conn = null;
            try {
             	conn = CYVANIXDB.AcquireDBReadConnection();
               	 String sql =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\" FROM \"cyvanix_1_5_0_0_welrano_report_abc_curve_filter\" x WHERE x.\"a\" = ?";
				 sql = "select top " +  take + " start at " + skip + " " + sql;
				using (IDbCommand sCmd = CommandUtil.CreateCommand(conn, sql)) {
					    CommandUtil.SetString(conn.GetConnectionProfile(), sCmd, "PARTNER_ID", PARTNER_ID);
					    
					using (resultSet = sCmd.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, resultSet)) {
				            WELRANO_REPORT_ABC_CURVE_FILTER entity = new WELRANO_REPORT_ABC_CURVE_FILTER();
				            entity.Bind(profile, resultSet);  
            				size++;                          				            
				            retVal.Add(entity);
				        }
                        if (resultSet != null) {
                            ReaderUtil.Close(profile, resultSet, size);
                        }

                        if (sCmd != null) {
                            sCmd.Dispose();
                        }
                    }
                }                
				sql = null;
				return retVal;
			
			} catch (System.Data.DataException de) { 
				throw new PersistenceException(21012, de.ToString(), de);
			} finally {
				if (conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			
		}

		/// <summary>
		/// Returns up to one million matching rows, starting with the first.
		/// </summary>
		public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindByPARTNER_ID(String PARTNER_ID) { 
			return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
		 }

	
    	/// <summary>
    	/// Uses the same paging and parameter binding, filtered on the second selected column,
    	/// which Bind reads as SALES_ORGANIZATION_ID.
    	/// </summary>
    	public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID, int skip, int take) {
			skip++;
			GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> retVal = new GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>();
			IDataReader resultSet = null;
			
			int size = 0;
			ConnectionWrapper conn = null;
            try {
             	conn = CYVANIXDB.AcquireDBReadConnection();
               	 String sql =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\" FROM \"cyvanix_1_5_0_0_welrano_report_abc_curve_filter\" x WHERE x.\"b\" = ?";
				 sql = "select top " +  take + " start at " + skip + " " + sql;
				using (IDbCommand sCmd = CommandUtil.CreateCommand(conn, sql)) {
					    CommandUtil.SetString(conn.GetConnectionProfile(), sCmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					    
					using (resultSet = sCmd.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, resultSet)) {
				            WELRANO_REPORT_ABC_CURVE_FILTER entity = new WELRANO_REPORT_ABC_CURVE_FILTER();
				            entity.Bind(profile, resultSet);  
            				size++;                          				            
				            retVal.Add(entity);
				        }
                        if (resultSet != null) {
                            ReaderUtil.Close(profile, resultSet, size);
                        }

                        if (sCmd != null) {
                            sCmd.Dispose();
                        }
                    }
                }                
				sql = null;
				return retVal;
			
			} catch (System.Data.DataException de) { 
				throw new PersistenceException(21012, de.ToString(), de);
			} finally {
				if (conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			
		}

		/// <summary>
		/// Returns up to one million matching rows, starting with the first.
		/// </summary>
		public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID) { 
			return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
		 }

	
    	/// <summary>
    	/// Uses the same paging and parameter binding, filtered on the third selected column, which
    	/// Bind reads as FILTER_TAG.
    	/// </summary>
    	public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindByFILTER_TAG(String FILTER_TAG, int skip, int take) {
			skip++;
			GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> retVal = new GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>();
			IDataReader resultSet = null;
			
			int size = 0;
			ConnectionWrapper conn = null;
            try {
             	conn = CYVANIXDB.AcquireDBReadConnection();
               	 String sql =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\" FROM \"cyvanix_1_5_0_0_welrano_report_abc_curve_filter\" x WHERE x.\"c\" = ?";
				 sql = "select top " +  take + " start at " + skip + " " + sql;
				using (IDbCommand sCmd = CommandUtil.CreateCommand(conn, sql)) {
					    CommandUtil.SetString(conn.GetConnectionProfile(), sCmd, "FILTER_TAG", FILTER_TAG);
					    
					using (resultSet = sCmd.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, resultSet)) {
				            WELRANO_REPORT_ABC_CURVE_FILTER entity = new WELRANO_REPORT_ABC_CURVE_FILTER();
				            entity.Bind(profile, resultSet);  
            				size++;                          				            
				            retVal.Add(entity);
				        }
                        if (resultSet != null) {
                            ReaderUtil.Close(profile, resultSet, size);
                        }

                        if (sCmd != null) {
                            sCmd.Dispose();
                        }
                    }
                }                
				sql = null;
				return retVal;
			
			} catch (System.Data.DataException de) { 
				throw new PersistenceException(21012, de.ToString(), de);
			} finally {
				if (conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			
		}

		/// <summary>
		/// Returns up to one million matching rows, starting with the first.
		/// </summary>
		public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindByFILTER_TAG(String FILTER_TAG) { 
			return FindByFILTER_TAG(FILTER_TAG, 0, 1000000);
		 }

	
    	/// <summary>
    	/// Uses the same paging and parameter binding, filtered on the fourth selected column,
    	/// which Bind reads as FILTER_ID.
    	/// </summary>
    	public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindByFILTER_ID(String FILTER_ID, int skip, int take) {
			skip++;
			GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> retVal = new GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>();
			IDataReader resultSet = null;
			
			int size = 0;
			ConnectionWrapper conn = null;
            try {
             	conn = CYVANIXDB.AcquireDBReadConnection();
               	 String sql =  " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\" FROM \"cyvanix_1_5_0_0_welrano_report_abc_curve_filter\" x WHERE x.\"d\" = ?";
				 sql = "select top " +  take + " start at " + skip + " " + sql;
				using (IDbCommand sCmd = CommandUtil.CreateCommand(conn, sql)) {
					    CommandUtil.SetString(conn.GetConnectionProfile(), sCmd, "FILTER_ID", FILTER_ID);
					    
					using (resultSet = sCmd.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, resultSet)) {
				            WELRANO_REPORT_ABC_CURVE_FILTER entity = new WELRANO_REPORT_ABC_CURVE_FILTER();
				            entity.Bind(profile, resultSet);  
            				size++;                          				            
				            retVal.Add(entity);
				        }
                        if (resultSet != null) {
                            ReaderUtil.Close(profile, resultSet, size);
                        }

                        if (sCmd != null) {
                            sCmd.Dispose();
                        }
                    }
                }                
				sql = null;
				return retVal;
			
			} catch (System.Data.DataException de) { 
				throw new PersistenceException(21012, de.ToString(), de);
			} finally {
				if (conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			
		}

		/// <summary>
		/// Returns up to one million matching rows, starting with the first.
		/// </summary>
		public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FindByFILTER_ID(String FILTER_ID) { 
			return FindByFILTER_ID(FILTER_ID, 0, 1000000);
		 }

		
		/// <summary>
		/// Matches all four key strings at once, with no paging. It reads every matching row and
		/// keeps the last one bound, so if several rows matched, the result is the last in reader
		/// order. No match gives null, not an exception; a DataException becomes
		/// PersistenceException 21012.
		/// </summary>
		public static WELRANO_REPORT_ABC_CURVE_FILTER FindByPrimaryKey(String PARTNER_ID, String SALES_ORGANIZATION_ID, String FILTER_TAG, String FILTER_ID) {
            WELRANO_REPORT_ABC_CURVE_FILTER retVal = null;

            IDataReader resultSet = null;
			
			int size = 0;
			ConnectionWrapper conn = null;
            try {
                conn = CYVANIXDB.AcquireDBReadConnection();
                String sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\" FROM \"cyvanix_1_5_0_0_welrano_report_abc_curve_filter\" x " +
				 "WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ?";

                using (IDbCommand sCmd = CommandUtil.CreateCommand(conn, sql)) {
                    CommandUtil.SetString(conn.GetConnectionProfile(), sCmd, "PARTNER_ID", PARTNER_ID);
                 CommandUtil.SetString(conn.GetConnectionProfile(), sCmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                 CommandUtil.SetString(conn.GetConnectionProfile(), sCmd, "FILTER_TAG", FILTER_TAG);
                 CommandUtil.SetString(conn.GetConnectionProfile(), sCmd, "FILTER_ID", FILTER_ID);
                
                    using (resultSet = sCmd.ExecuteReader()) {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, resultSet)) {
                 
							WELRANO_REPORT_ABC_CURVE_FILTER entity = new WELRANO_REPORT_ABC_CURVE_FILTER();
							entity.Bind(profile, resultSet); 
							size++;                          				            
							retVal = entity;
						}
                        if (resultSet != null) {
                            ReaderUtil.Close(profile, resultSet, size);
                        }

                        if (sCmd != null) {
                            sCmd.Dispose();
                        }
                    }
                }                
                sql = null;
                return retVal;
			
            } catch (System.Data.DataException de) { 
                throw new PersistenceException(21012, de.ToString(), de);
            } finally {
                if (conn != null) {
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			
		}



        /// <summary>
        /// Records a pull subscription for the user and partner without synchronizing; only the
        /// private overload, called with _sync true, also synchronizes and checks RemoteId.
        /// </summary>
        internal static void Subscribe_pull (String _username, String PARTNER_ID) {
            Subscribe_pull(false, _username, PARTNER_ID);
        }

        /// <summary>
        /// Finds the subscription record for this user and partner. A deleted record is treated as
        /// absent, and a new record is created for the user. The record is saved only when it is
        /// new or dirty. With _sync set, it then synchronizes SyncReportABC, reads the record
        /// again, and throws SynchronizeRequiredException 23501 if it still has no RemoteId.
        /// </summary>
        private static void Subscribe_pull (bool _sync, String _username, String PARTNER_ID) {
            WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _userEntity = WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.FindSub(_username, PARTNER_ID);
            if (_userEntity == null || _userEntity.IsDeleted) {
                _userEntity = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
                _userEntity.Username = _username;
            }

            	_userEntity.PARTNER_IDParam = PARTNER_ID;
			
            if (_userEntity.IsDirty || _userEntity.IsNew) {
                _userEntity.Save();
                if (_sync) {
                    CYVANIXDB.Synchronize("SyncReportABC");
                // The record is read again after synchronizing, so the RemoteId check below sees
                // the stored state rather than the object saved just before.
                _userEntity = WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.FindSub(_username, PARTNER_ID);
                    }
            }
            
            if (_sync && _userEntity.RemoteId == null) {
                throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
            }
           
            return;
        }
        
        /// <summary>
        /// Deletes every record that the pull record type's FindAll returns, with no filtering by
        /// the current sync user here.
        /// </summary>
        internal static void Unsubscribe_all_pull () {
            GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> entities = WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.FindAll();
            foreach (WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq e in entities) {
                e.Delete();
            }
        }
        
		/// <summary>
		/// Builds one subscription per stored pull record, copying only PARTNER_ID. The username is
		/// dropped, so records for different users with the same partner yield identical entries.
		/// </summary>
		public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSubscription> GetSubscriptions()
		{
			GenericList<WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> entities = WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.FindAll();
			GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSubscription> subscriptions = new GenericList<WELRANO_REPORT_ABC_CURVE_FILTERSubscription>();
                        foreach (WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq e in entities) {
				WELRANO_REPORT_ABC_CURVE_FILTERSubscription s = new WELRANO_REPORT_ABC_CURVE_FILTERSubscription();
				s.PARTNER_ID = e.PARTNER_IDParam;
			    subscriptions.Add(s);
			}

            return subscriptions;
		}

		public static void AddSubscription(WELRANO_REPORT_ABC_CURVE_FILTERSubscription subscription)
		{
			// Subscriptions are keyed by the current sync username together with the requested
			// partner.
			String _username = CYVANIXDB.GetSyncUsername();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTER -- void AddSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTERSubscription subscription) [subscription=WELRANO_REPORT_ABC_CURVE_FILTER" + "|" + "username=" + _username + "|" + "PARTNER_ID=" + subscription.PARTNER_ID + "]");}

            WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _filter = WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.FindSub(_username, subscription.PARTNER_ID);
            // Any record FindSub returns counts as existing here, even one flagged as deleted, and
            // then nothing is saved. Subscribe_pull, by contrast, replaces a deleted record.
            if (_filter == null) {
                // create new entity

                WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _pullPriorityEntity = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
                _pullPriorityEntity.Username = _username;
                
                		_pullPriorityEntity.PARTNER_IDParam = subscription.PARTNER_ID;
			
                // Saved immediately; no synchronization is started here.
                _pullPriorityEntity.Save();
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
                            Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTER -- void AddSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTERSubscription subscription) [subscription=WELRANO_REPORT_ABC_CURVE_FILTER" + "|" + "username=" + _username + " result [success]");}
           } else {
                if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
                        Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTER -- void AddSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTERSubscription subscription) [subscription=WELRANO_REPORT_ABC_CURVE_FILTER" + "|" + "username=" + _username + " result [subscription already exists]");}
           }
		}

		/// <summary>
		/// Deletes the record for the current sync user and partner if FindSub finds one. A missing
		/// record is only logged, so a second removal of the same subscription just logs that it
		/// was not found.
		/// </summary>
		public static void RemoveSubscription(WELRANO_REPORT_ABC_CURVE_FILTERSubscription subscription)
		{
			String _username = CYVANIXDB.GetSyncUsername();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
			Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTER -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTERSubscription subscription) [subscription=WELRANO_REPORT_ABC_CURVE_FILTER" + "|" + "username=" + _username + "|" + "PARTNER_ID=" + subscription.PARTNER_ID + "]");}


                WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _filter = WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.FindSub(_username, subscription.PARTNER_ID);

                
                        		 if (_filter != null) {
                    _filter.Delete();
                    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
                            Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTER -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTERSubscription subscription) [subscription=WELRANO_REPORT_ABC_CURVE_FILTER" + "|" + "username=" + _username + " result [success]");}
                } else {
                    if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
                            Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTER -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTERSubscription subscription) [subscription=WELRANO_REPORT_ABC_CURVE_FILTER" + "|" + "username=" + _username + " result [subscription not found]");}
                }
    	}
                                        
		/// <summary>
		/// A cache shared by all callers of GetSynchronizationParameters and guarded by the lock on
		/// this class's Type object.
		/// </summary>
		internal static WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters _sp = null;

        [Obsolete("The method is obsolete.")]
		internal static WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters GetSynchronizationParameters() {
			Type type = typeof(WELRANO_REPORT_ABC_CURVE_FILTER);
			System.Threading.Monitor.Enter(type);
			try {
				if ( _sp == null || ( _sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))
                	{
                _sp = WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
                		}
				if ( _sp == null || _sp.IsDeleted )
                	{
                _sp = new WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters();
                	}
          	} finally {
              	System.Threading.Monitor.Exit(type);
			}
			return _sp;
		}

		/// <summary>
		/// Every read goes through the locked lookup above, so reading this after the sync user
		/// changes returns that user's parameters.
		/// </summary>
		public static WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters SynchronizationParameters
        { 
		  get { 
				return GetSynchronizationParameters();
			}
		}
			    /// <summary>
			    /// Looks up log records by this class's name and the key formatted as a decimal
			    /// string. The key is read directly, so an object whose key is still zero searches
			    /// with "0".
			    /// </summary>
			    public GenericList<Sybase.Persistence.ILogRecord> GetLogRecords() {
                    return LogRecordImpl.FindByEntity("WELRANO_REPORT_ABC_CURVE_FILTER",KeyToString());
			    }




    /// <summary>
    /// Objects of this class cannot be created, updated or deleted locally: Create, Update and
    /// Delete each throw NoSuchOperationException with code 22300.
    /// </summary>
    public void Create() {
        throw new NoSuchOperationException(22300);
    }

    public void Update() {
        throw new NoSuchOperationException(22300);
    }

    public void Delete() {
        throw new NoSuchOperationException(22300);
    }
    
    /// <summary>
    /// Public forwarder to FromJSON, with the same null and cast rules.
    /// </summary>
    public static WELRANO_REPORT_ABC_CURVE_FILTER __fromJSON(Object _json) {
        return FromJSON(_json);
    }
    
    /// <summary>
    /// Returns null for null input. Any other value must be a JsonObject, or the cast throws
    /// InvalidCastException.
    /// </summary>
    internal static WELRANO_REPORT_ABC_CURVE_FILTER FromJSON(Object _json) {
        if(_json == null) {
            return null;
        }
        WELRANO_REPORT_ABC_CURVE_FILTER _cyvanix_2_welrano_report_abc_curve_filter = new WELRANO_REPORT_ABC_CURVE_FILTER();
        _cyvanix_2_welrano_report_abc_curve_filter._fromJSON((JsonObject) _json);
        return _cyvanix_2_welrano_report_abc_curve_filter;
    }
    
    /// <summary>
    /// Overwrites every field, including the key, without dirty checks, then derives all three
    /// flags from the _op character.
    /// </summary>
    internal void _fromJSON(JsonObject _json) {
        
                        this.__PARTNER_ID      = _json.GetString("PARTNER_ID");
                    
                        this.__SALES_ORGANIZATION_ID      = _json.GetString("SALES_ORGANIZATION_ID");
                    
                        this.__FILTER_TAG      = _json.GetString("FILTER_TAG");
                    
                        this.__FILTER_ID      = _json.GetString("FILTER_ID");
                    
                        this.__FILTER_DESC      = _json.GetString("FILTER_DESC");
                    
                        this.__PARTNER_TYPE      = _json.GetString("PARTNER_TYPE");
                    
                        this.__FIELD_AUX_1      = _json.GetString("FIELD_AUX_1");
                    
                        this.__FIELD_AUX_2      = _json.GetString("FIELD_AUX_2");
                    
                        this.__surrogateKey      = _json.GetLong("surrogateKey");
                    
        
        // 'C' sets new, 'U' sets dirty and 'D' sets deleted. Any other character, such as the 'N'
        // that _toJSON writes for a loaded clean object, leaves all three flags false, so such an
        // object round-trips as clean.
        char _op = _json.GetChar("_op");
        this._isNew = _op == 'C';
        this._isDirty = _op == 'U';
        this._isDeleted = _op == 'D';
        
    }
    
    
    
    /// <summary>
    /// Public forwarders: the one-argument form always produces full output, and the two-argument
    /// form chooses between full output and output without big attributes.
    /// </summary>
    public static JsonObject __toJSON(WELRANO_REPORT_ABC_CURVE_FILTER _object) {
        return ToJSON(_object);
    }
   
    public static JsonObject __toJSON(WELRANO_REPORT_ABC_CURVE_FILTER _object, bool _includeBigAttribute) {
        if (_includeBigAttribute) {
            return ToJSON(_object);
        } else {
            return ToJSONWithoutBigAttribute(_object);            
        }
    }
  
    /// <summary>
    /// These overloads differ only in the defaults they pass down: graph building is off unless
    /// requested, and big and user attributes are included unless an overload name says otherwise.
    /// </summary>
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_ABC_CURVE_FILTER _object) {
        return ToJSON(_object, false, false, false);
    }

    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_ABC_CURVE_FILTER _object) {
        return ToJSON(_object, false, false, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTER _object) {
        return ToJSON(_object, false, true, true);
    }
        
    internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTER _object, bool __buildGraph) {
        return ToJSON(_object, __buildGraph, true, true);
    }
        
    internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTER _object, bool __buildGraph, bool _includeBigAttribute) {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
        
    /// <summary>
    /// A null object gives null JSON; otherwise the instance's _toJSON builds the result.
    /// </summary>
    internal static JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE_FILTER _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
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

    /// <summary>
    /// Chooses one operation code by priority: new gives 'C', otherwise dirty gives 'U', otherwise
    /// deleted gives 'D', and anything else gives 'N'. A new object that is also dirty is therefore
    /// sent as 'C'. The nine fields follow, read through the properties, so a zero key is written
    /// as zero rather than generated.
    /// </summary>
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
        JsonObject __jsonObject_cyvanix_2_welrano_report_abc_curve_filter = new JsonObject();
        
        char _op = 'N';
        if (IsNew) {
            _op = 'C';
        } else if (IsDirty) {
            _op = 'U';
        } else if (IsDeleted)  {
            _op = 'D';
        }
        __jsonObject_cyvanix_2_welrano_report_abc_curve_filter.Put("_op", _op);
        
                    __jsonObject_cyvanix_2_welrano_report_abc_curve_filter.Put("PARTNER_ID",  PARTNER_ID);
                
                    __jsonObject_cyvanix_2_welrano_report_abc_curve_filter.Put("SALES_ORGANIZATION_ID",  SALES_ORGANIZATION_ID);
                
                    __jsonObject_cyvanix_2_welrano_report_abc_curve_filter.Put("FILTER_TAG",  FILTER_TAG);
                
                    __jsonObject_cyvanix_2_welrano_report_abc_curve_filter.Put("FILTER_ID",  FILTER_ID);
                
                    __jsonObject_cyvanix_2_welrano_report_abc_curve_filter.Put("FILTER_DESC",  FILTER_DESC);
                
                    __jsonObject_cyvanix_2_welrano_report_abc_curve_filter.Put("PARTNER_TYPE",  PARTNER_TYPE);
                
                    __jsonObject_cyvanix_2_welrano_report_abc_curve_filter.Put("FIELD_AUX_1",  FIELD_AUX_1);
                
                    __jsonObject_cyvanix_2_welrano_report_abc_curve_filter.Put("FIELD_AUX_2",  FIELD_AUX_2);
                
                    __jsonObject_cyvanix_2_welrano_report_abc_curve_filter.Put("surrogateKey",  SurrogateKey);
                
        
        return __jsonObject_cyvanix_2_welrano_report_abc_curve_filter;
    }
    
    public static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> __fromJSONList(Object __array) {
        return FromJSONList(__array);
    }
    
    public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> __array) {
        return ToJSONList(__array);
    }

    /// <summary>
    /// Null input gives a null list. Otherwise the argument is cast to JsonArray and enumerated as
    /// an ArrayList, and each element is cast to JsonObject and converted with FromJSON, preserving
    /// order. A null element becomes a null entry.
    /// </summary>
    internal static GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> FromJSONList(Object __array) {
        JsonArray __jsonArray = (JsonArray)__array;
        
        GenericList<WELRANO_REPORT_ABC_CURVE_FILTER> __list = null;
        if (__jsonArray == null) {
            __list = null;
        } else {
            __list = new GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>(__jsonArray.Count);
            foreach(Object __obj in  (System.Collections.ArrayList)__jsonArray) {
                __list.Add(FromJSON((JsonObject)__obj));
            }
        } 
        return __list;
    }
  
    /// <summary>
    /// Defaults to no graph building; the three-argument overload below then includes big
    /// attributes unless told otherwise.
    /// </summary>
    internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>  _list) {
        return ToJSONList(_list, false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>  _list) {
        return ToJSONList(_list, false, false);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>  _list, bool __buildGraph) {
        return ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// A null list gives null. Otherwise each element is converted in order with the given flags,
    /// and a null element becomes a null entry because ToJSON returns null for it. The list is
    /// enumerated through a cast to List, which the GenericList argument must satisfy.
    /// </summary>
    internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE_FILTER>  _list, bool __buildGraph, bool __includeBig) {
        JsonArray __array = null;
        if (_list == null) {
            __array = null;
        } else {
            __array = new JsonArray(_list.Count);
            foreach(WELRANO_REPORT_ABC_CURVE_FILTER __object in (List<WELRANO_REPORT_ABC_CURVE_FILTER>)_list) {
                __array.Add(ToJSON(__object, __buildGraph, __includeBig));
            }
        }
        return __array;
    }
}
}
