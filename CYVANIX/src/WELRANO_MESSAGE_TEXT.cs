/*
 * Maps rows of one local message text table to entity objects and back. Finders acquire a read
 * connection, run SQL keyed by the surrogate key, by one column or by the three-part key, and turn
 * each row into an instance through Bind, which also clears the new and dirty flags. Property
 * setters raise the dirty flag, and the new, dirty and deleted flags decide the one-letter
 * operation code that the JSON converters write and read. Pull subscriptions are stored as
 * WELRANO_MESSAGE_TEXT_pull_pq records per sync user and partner, and synchronization parameters
 * are cached per sync user in a static field. Create, Update and Delete throw
 * NoSuchOperationException instead of writing.
 */
using System;
using System.Collections;
using System.Data;

// Persistence
using Sybase.Persistence;
using Sybase.Mobile.Util.APITrace;
using Sybase.Collections;

// Reflection
using Sybase.Reflection;
using CYVANIX.intrnl;

using com.sybase.afx.db;
using com.sybase.afx.json;
namespace CYVANIX {
	public class WELRANO_MESSAGE_TEXT : Sybase.Persistence.IBusinessObject, IClassWithMetaData
	{
		/// <summary>
		/// This is used exclusively to store static meta data.
		/// Initialize staticly, never reference outside of type-specific
		/// instance method GetClassMetaData, and use the other statics
		/// for accessing meta data.
		/// </summary>
		private static WELRANO_MESSAGE_TEXTMetaData META_DATA = new WELRANO_MESSAGE_TEXTMetaData();

		/// <summary>
		/// Returns the single static metadata object that GetMetaData also returns, here typed as
		/// class metadata for the instance-level interface.
		/// </summary>
		public ClassMetaData GetClassMetaData() {
			return WELRANO_MESSAGE_TEXT.META_DATA;
		}

		public static Sybase.Reflection.EntityMetaData GetMetaData() {
			return WELRANO_MESSAGE_TEXT.META_DATA;
		}


		public static Sybase.Persistence.EntityClass GetMetaClass()
		{
			// Pairs the static metadata with CYVANIXDB_RM.Instance to get the framework's entity
			// class handle for this type.
			return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		// Declaring variables...
		private  string __MESSAGE_ID;

		private  string __SEQUENCE;

		private  string __PARTNER_ID;

		private  string __TEXT;

		// This variable is used exclusively when the declared primary key is just an alias
		// that doesn't uniquely identify any instance
		private long __surrogateKey;

 		/// <summary>
 		/// Any property setter that changes a value raises _isDirty, and Bind and Refresh clear it.
 		/// In the shown code _isDeleted is set only by CopyFlags or by reading JSON whose operation
 		/// code is 'D'.
 		/// </summary>
 		protected  bool _isDirty;

 		protected  bool _isDeleted;

		/*  Attribute Setters and Getters */ 
		public string MESSAGE_ID {
			get { return __MESSAGE_ID; }
			// The flag is raised only when the value differs, and string != compares contents, so
			// assigning "abc" over an equal "abc" leaves the dirty state as it was. The field is
			// assigned either way.
			set { if (__MESSAGE_ID!=value){_isDirty=true;} __MESSAGE_ID=value; }
		}
		public string SEQUENCE {
			get { return __SEQUENCE; }
			set { if (__SEQUENCE!=value){_isDirty=true;} __SEQUENCE=value; }
		}
		public string PARTNER_ID {
			get { return __PARTNER_ID; }
			set { if (__PARTNER_ID!=value){_isDirty=true;} __PARTNER_ID=value; }
		}
		public string TEXT {
			get { return __TEXT; }
			set { if (__TEXT!=value){_isDirty=true;} __TEXT=value; }
		}
		public long SurrogateKey { 
		    get { return __surrogateKey; } 
		    // A direct key assignment that changes the value also counts as a modification and
		    // raises the dirty flag.
		    set {if (__surrogateKey!=value){_isDirty=true;} this.__surrogateKey = value;}
		}

 		// Initialize here in case defaults are specified
		protected  bool _isNew = true;

		/**
		 * Default constructor
		 */
		public WELRANO_MESSAGE_TEXT()
		{
			 // _init is empty, so a new instance starts with all strings null, key 0 and the new
			 // flag true.
			 this._init();
		}

		protected void _init()
		{
		}

/* (non-Javadoc)
 * @see Sybase.Collections.IBusinessObject#IsDirty()
 */
		public bool IsDirty
		{
			// IsDirty is the only flag with a public setter. IsNew and IsDeleted can be changed
			// only inside this class.
			get { return _isDirty; } 
			set { _isDirty = value; }
		}
/* (non-Javadoc)
 * @see Sybase.Collections.IBusinessObject#IsNew()
 */
		public bool IsNew
		{
			get { return _isNew; } 
		}

/* (non-Javadoc)
 * @see Sybase.Collections.IBusinessObject#IsDeleted()
 */
		public bool IsDeleted
		{
			get { return _isDeleted; } 
		}

/* (non-Javadoc)
 * @see Sybase.Collections.IBusinessObject#_pk()
 */
        public long? _pk()
        {
            // Zero means no key has been assigned yet. The first call stores a generated id, so
            // later calls return that same value, which means calling _pk changes the instance.
            if (__surrogateKey==0)
                __surrogateKey = KeyGenerator.GenerateId();
            return __surrogateKey;           
        }

/* (non-Javadoc)
 * @see Sybase.Collections.IBusinessObject#KeyToString()
 */
		public string KeyToString()
		{
			// Reads the field directly and not through _pk, so an instance whose key was never
			// generated yields "0".
			return	Convert.ToString(__surrogateKey)
				 ;
		}

/* (non-Javadoc)
 * @see Sybase.Collections.IBusinessObject#Equals(object)
 */
		override public bool Equals(Object that)
		{
 			// Equality depends only on the surrogate key. Both sides go through _pk, so comparing
 			// two fresh instances gives each one a newly generated key as a side effect.
 			if (! (that is WELRANO_MESSAGE_TEXT))
 				return false;
 			else
 			{
 				long? thisKey = ((WELRANO_MESSAGE_TEXT)this)._pk();
 				long? thatKey = ((WELRANO_MESSAGE_TEXT)that)._pk();
 				
 				if ( thisKey == null || thatKey == null)
				   return false;
				else
				   return thisKey.Equals(thatKey);
			}
		}

/* (non-Javadoc)
 * @see Sybase.Collections.IBusinessObject#HashCode()
 */
		override public int GetHashCode()
		{		
		    try
		    {
				// The hash comes from the same _pk value that Equals compares, so the two stay
				// consistent. The catch falls back to the raw field.
				return _pk().GetHashCode();
			}
			catch(Exception ) 
			{
			return __surrogateKey.GetHashCode();
			}
		}
		
		
		public void CopyAll(WELRANO_MESSAGE_TEXT entity ) {
			// Copies only the four data fields and leaves the key and flags alone. CopyFlags
			// handles those, so a full copy needs both calls, as in Merge.
			this.__MESSAGE_ID = entity.__MESSAGE_ID; 
			this.__SEQUENCE = entity.__SEQUENCE; 
			this.__PARTNER_ID = entity.__PARTNER_ID; 
			this.__TEXT = entity.__TEXT; 
		}

		/**
		 * This method is used internally by the framework and should not be considered
		 * part of the public API.
		 */

		public void CopyFlags(WELRANO_MESSAGE_TEXT entity )
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			// Takes the key through the public getter, which returns the stored field without
			// generating a key.
			__surrogateKey = entity.SurrogateKey;
		}

		private static ICallbackHandler _callbackHandler;

		public static void RegisterCallbackHandler(ICallbackHandler handler) {
			_callbackHandler = handler;
		}

		public static ICallbackHandler GetCallbackHandler() {
			// If no handler was registered, a DefaultCallbackHandler is installed on first
			// request. The static field is shared by every instance and is read and written
			// without a lock.
			if(_callbackHandler==null)
			    RegisterCallbackHandler(new DefaultCallbackHandler());
			return _callbackHandler;
		}

/* (non-Javadoc)
 * @see Sybase.Collections.IBusinessObject#Refresh()
 */
		public void Refresh()
		{
			// Only an instance that came from the store is refreshed; a new one is returned
			// unchanged. Load throws ObjectNotFoundException when the row is gone, and this
			// instance is then left as it was.
			if (!this._isNew){
				WELRANO_MESSAGE_TEXT inst = WELRANO_MESSAGE_TEXT.Load(this._pk());
				this.CopyAll(inst);
				CopyFlags(inst);
				// CopyFlags took the loaded instance's flags. These two lines then set them so the
				// refreshed object reads as stored and unmodified.
				this._isNew = false;
				this._isDirty = false;
			}


		}


		// This is private so that the only way to retrieve a WELRANO_MESSAGE_TEXT is with a pk
		private static WELRANO_MESSAGE_TEXT _find (long id, String sql, bool findOs, bool findNonPending)
		{
			// The read connection is acquired before the try, and the finally block releases it on
			// every exit, including a wrapped DataException.
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
			int rowCount = 0;
			try{
				WELRANO_MESSAGE_TEXT result = null;
				using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql) ) {
					// The only parameter is bound under the name surrogateKey. The query text
					// passed in by Find filters on the key column.
					CommandUtil.SetLong(conn.GetConnectionProfile(), stmt, "surrogateKey", id );
					using (rs = stmt.ExecuteReader())
					{
					ConnectionProfile profile = conn.GetConnectionProfile();
					// Each returned row is bound into a new instance and only the last one is
					// kept. With no rows, result stays null.
					while (ReaderUtil.Read(profile, rs))
					{
						result = new WELRANO_MESSAGE_TEXT();
						result.Bind(profile, rs);
						rowCount++;
					}

						 if (rs != null){
								ReaderUtil.Close(profile, rs, rowCount);   
						 }
						 if (stmt != null){ 
								  stmt.Dispose(); 
						 }
					} 
				}
				
				
				return result;
			}
			catch(DataException e){
				// Data-layer failures are wrapped into a PersistenceException that carries the
				// original text and exception.
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally{ 
			CYVANIXDB.ReleaseDBConnection();
			}
		}

		/**
		 * Finds the CYVANIX.WELRANO_MESSAGE_TEXT as specified by its primary key.
		 *
		 * @param id the key to find
		 * @exception  Sybase.Persistence.PersistenceException		 
		 */
		public static WELRANO_MESSAGE_TEXT Find(long id)
		{
			/* Log this static method call using APITrace */
			if (APITrace.IsEnabled)
				APITrace.Log("Begin WELRANO_MESSAGE_TEXT CYVANIX.WELRANO_MESSAGE_TEXT -- find(long id) with parameters [" + id + "]");

			// Selects five columns in the order Bind reads them by ordinal 0 to 4, with the key
			// column last. Any change to this column list needs a matching change in Bind.
			WELRANO_MESSAGE_TEXT result = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\" from cyvanix_1_5_0_0_welrano_message_text where \"e\"=?", false, false);

			/* Log the return value using APITrace if enabled */
			if (APITrace.IsEnabled)
				APITrace.Log("End WELRANO_MESSAGE_TEXT CYVANIX.WELRANO_MESSAGE_TEXT -- find(long id) with parameters [" + id + "] with result [" + result + "]");

			// Returns null when no row has this key. Load is the variant that throws instead.
			return result;
		}


		/**
		* Extracts a WELRANO_MESSAGE_TEXT from a row in a SQL query result set.
		* @param conn the Connection to use for additional queries, if necessary
		* @param rs the ResultSet to extract the WELRANO_MESSAGE_TEXT from
		* @throws SQLException if query failed
		* @throws PersistenceException any other failure
		*/
		protected void Bind(ConnectionProfile profile, IDataReader rs )
		{	

			// Bind field values from result set...
			this.__MESSAGE_ID = (String)(ReaderUtil.GetString(profile, rs, "MESSAGE_ID", 0));

			this.__SEQUENCE = (String)(ReaderUtil.GetString(profile, rs, "SEQUENCE", 1));

			this.__PARTNER_ID = (String)(ReaderUtil.GetString(profile, rs, "PARTNER_ID", 2));

			this.__TEXT = (String)(ReaderUtil.GetString(profile, rs, "TEXT", 3));

			// The key is read at ordinal 4, so every query that feeds Bind must put the key column
			// fifth, as all the finders here do.
			this.__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 4);


			// A bound instance counts as stored and unmodified. Fields were written directly and
			// not through the setters, so no dirty flag was raised along the way.
			this._isNew = false;
			this._isDirty = false;


		}

		/**
		 * This method is the same as Find(object id) except that it throws a checked
		 * exception if the instance does not exist.
		 *
		 * @param id the primary key to search for
		 *
		 * @exception  Sybase.Persistence.ObjectNotFoundException conditionally with methods that throw this exception
		 * @exception  Sybase.Persistence.PersistenceException
		 */
		public static WELRANO_MESSAGE_TEXT Load(long id)
		{
			// Wraps Find and turns a missing row, seen as null, into ObjectNotFoundException.
			WELRANO_MESSAGE_TEXT result = WELRANO_MESSAGE_TEXT.Find(id);
			if (result == null)
				throw new ObjectNotFoundException(22400);

			return result;
		}





    public static   WELRANO_MESSAGE_TEXT Find ( long? _id )
    { 
        // Casting a null long? to long throws InvalidOperationException, so these nullable
        // overloads still require a value.
        return Find((long)_id);
    }

    public static   WELRANO_MESSAGE_TEXT Load ( long? _id )
    { 
        return Load((long)_id);
    }



	//  Other entity operations go here...

	/**
	 * Saves (inserts or updates as necessary).
	 */
	public void Save()
		{
			// Update
			if (!_isNew){
				if (_isDirty){
				}
			}

		}




	/**
	* Saves the WELRANO_MESSAGE_TEXT to the database if it
	* is new, or updates it otherwise.  On failure, a runtime exception is thrown.
	*
	* @return the persisted database instance
	* @exception  Sybase.Persistence.PersistenceException
	*/

	public static WELRANO_MESSAGE_TEXT Merge(WELRANO_MESSAGE_TEXT entity)
	{
		// Looks up the stored instance by the argument's key; _pk first generates a key if the
		// argument has none. When nothing is found, a fresh instance is used, and data and flags
		// are then copied from the argument before Save is called.
		WELRANO_MESSAGE_TEXT instanceFound = Find(entity._pk());
		if(instanceFound==null)
			instanceFound=new WELRANO_MESSAGE_TEXT();

		instanceFound.CopyAll(entity);
		instanceFound.CopyFlags(entity);
 		instanceFound.Save();
		return instanceFound;
	}




		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// The entity belongs to the synchronization group named SyncMessage, the same name
			// Subscribe_pull synchronizes.
			return CYVANIXDB.GetSynchronizationGroup("SyncMessage");
		}



		/**
		 * Executes the specified query and returns
		 * the number of results.
		 *
		 * @param query the query to execute
		 * @return the number of results
		 * @exception  Sybase.Persistence.PersistenceException
		 */
		 //Declaring this method with override is not required
		public static int GetSize(Query query)  
		{
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			try
			{
				// The query is bound to this entity's metadata and to the database metadata before
				// the command is built. GetSize passes true to CreateCommand, while FindWithQuery
				// does not.
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int result = 0;
				using (IDbCommand stmt = new DynamicQuery().CreateCommand(conn, query, true)) {
					using (IDataReader rs = stmt.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						// Only the first row is read, and the result is the column named count at
						// ordinal 0. That count is also passed to Close as the row count.
						ReaderUtil.Read(profile, rs);
						result = ReaderUtil.GetInt(profile, rs, "count", 0);
						 if (rs != null){
								ReaderUtil.Close(profile, rs, result);   
						 }
						 if (stmt != null){ 
								  stmt.Dispose(); 
						 }
					} 
				}
				return result;
			}
			catch (PersistenceException) {
				// PersistenceException is rethrown unchanged. Any other exception also propagates,
				// and in every case finally releases the connection.
				throw;
			}
			finally{ 
			CYVANIXDB.ReleaseDBConnection();
			}
		}

		/**
		 * Executes the specified query and returns
		 * the query results.
		 *
		 * @param query the query to execute
		 * @return a collection of WELRANO_MESSAGE_TEXT objects
		 * @exception  Sybase.Persistence.PersistenceException
		 */
		 //Declaring this method with override is not required
		public static GenericList<WELRANO_MESSAGE_TEXT> FindWithQuery(Query query)  
		{
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			try
			{	
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int rowCount = 0;
				// A Take of 0 returns this empty list before any command is built. The connection
				// has already been acquired at that point and is released in finally.
				GenericList<WELRANO_MESSAGE_TEXT> result = new GenericList<WELRANO_MESSAGE_TEXT>();
				// Take of 0 is invalid, but cause no error
				if ( query.Take==0 )
                    return result;

				using (IDbCommand stmt = new DynamicQuery().CreateCommand(conn, query)) {
					using (IDataReader rs = stmt.ExecuteReader()) {
						ConnectionProfile profile = conn.GetConnectionProfile();
						// Rows are added in the order the reader returns them, each bound into its
						// own new instance.
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_MESSAGE_TEXT welraNo_MESSAGE_TEXT = new WELRANO_MESSAGE_TEXT();
							welraNo_MESSAGE_TEXT.Bind(profile, rs);
							result.Add(welraNo_MESSAGE_TEXT);
							rowCount++;
						}
						 if (rs != null){
								ReaderUtil.Close(profile, rs, rowCount);   
						 }
						 if (stmt != null){ 
								  stmt.Dispose(); 
						 }
					} 
				}
				return result;
			}
			catch (PersistenceException) {
				throw;
			}
			finally{ 
			CYVANIXDB.ReleaseDBConnection();
			}
		}

	//Finder Methods






		/**
		 * Returns all WELRANO_MESSAGE_TEXT objects.
		 * 
		 * @return a collection of all WELRANO_MESSAGE_TEXT objects
		 * @exception  Sybase.Persistence.PersistenceException
		 */
		 //Declaring this method with override is not required
		public static GenericList<WELRANO_MESSAGE_TEXT> FindAll(int skip, int take )
		{
			// Callers count skip from zero, but the TOP ... START AT clause counts rows from one,
			// so skip is incremented. For example, FindAll(10, 5) builds "select top 5 start at 11
			// ..." and returns rows 11 to 15.
			skip++;
			GenericList<WELRANO_MESSAGE_TEXT> result = new GenericList<WELRANO_MESSAGE_TEXT>();
			IDataReader rs = null;
			int rowCount  =0;
			ConnectionWrapper conn = null;
	
			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_message_text\" x";
				// take and skip are integers concatenated into the SQL text. Only the filter
				// values in the other finders are passed as parameters.
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql)) {
					using (rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs))
						{
							WELRANO_MESSAGE_TEXT welraNo_MESSAGE_TEXT = new WELRANO_MESSAGE_TEXT();
							welraNo_MESSAGE_TEXT.Bind(profile, rs);
							rowCount ++;
							result.Add(welraNo_MESSAGE_TEXT);
						}


							if (rs != null){
								ReaderUtil.Close(profile, rs, rowCount);   
							}
							 if (stmt != null){ 
									  stmt.Dispose(); 
							 }
					}
				}
				sql=null;
			}
			catch(DataException e){
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally{
              // conn is still null if AcquireDBReadConnection threw, and in that case no release
              // call is made.
              if(conn != null)
				CYVANIXDB.ReleaseDBConnection();
			}

		  return result;

		}

		public static GenericList<WELRANO_MESSAGE_TEXT> FindAll()
		{
			// The default overload returns up to 1000000 rows, starting from the first.
			return FindAll(0, 1000000);
		}

		/**
		 * Finder method for MESSAGE_ID
		 * @param MESSAGE_ID
		 * @return matching instances
		 * @exception  Sybase.Persistence.PersistenceException
		 */
		 //Declaring this method with override is not required
		public static GenericList<WELRANO_MESSAGE_TEXT> FindByMESSAGE_ID(String MESSAGE_ID,int skip, int take)
		{
			skip++;
			GenericList<WELRANO_MESSAGE_TEXT> result = new GenericList<WELRANO_MESSAGE_TEXT>();
			IDataReader rs = null;
			int rowCount  =0;
			ConnectionWrapper conn = null;
	
			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				// Uses the same paging as FindAll and filters on the first column, which Bind
				// reads as MESSAGE_ID. The value is bound as a parameter.
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_message_text\" x WHERE x.\"a\" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql)) {
					CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "MESSAGE_ID", MESSAGE_ID);
					using (rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs))
						{
							WELRANO_MESSAGE_TEXT welraNo_MESSAGE_TEXT = new WELRANO_MESSAGE_TEXT();
							welraNo_MESSAGE_TEXT.Bind(profile, rs);
							rowCount ++;
							result.Add(welraNo_MESSAGE_TEXT);
						}


							if (rs != null){
								ReaderUtil.Close(profile, rs, rowCount);   
							}
							 if (stmt != null){ 
									  stmt.Dispose(); 
							 }
					}
				}
				sql=null;
			}
			catch(DataException e){
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally{
              if(conn != null)
				CYVANIXDB.ReleaseDBConnection();
			}

		  return result;

		}

		public static GenericList<WELRANO_MESSAGE_TEXT> FindByMESSAGE_ID(String MESSAGE_ID)
		{
			// Uses the same paging defaults as FindAll(): starting at the first row, at most
			// 1000000 rows.
			return FindByMESSAGE_ID(MESSAGE_ID, 0, 1000000);
		}

		/**
		 * Finder method for SEQUENCE
		 * @param SEQUENCE
		 * @return matching instances
		 * @exception  Sybase.Persistence.PersistenceException
		 */
		 //Declaring this method with override is not required
		public static GenericList<WELRANO_MESSAGE_TEXT> FindBySEQUENCE(String SEQUENCE,int skip, int take)
		{
			skip++;
			GenericList<WELRANO_MESSAGE_TEXT> result = new GenericList<WELRANO_MESSAGE_TEXT>();
			IDataReader rs = null;
			int rowCount  =0;
			ConnectionWrapper conn = null;
	
			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				// Filters on the second column, which Bind reads as SEQUENCE. Paging works as in
				// FindAll.
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_message_text\" x WHERE x.\"b\" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql)) {
					CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "SEQUENCE", SEQUENCE);
					using (rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs))
						{
							WELRANO_MESSAGE_TEXT welraNo_MESSAGE_TEXT = new WELRANO_MESSAGE_TEXT();
							welraNo_MESSAGE_TEXT.Bind(profile, rs);
							rowCount ++;
							result.Add(welraNo_MESSAGE_TEXT);
						}


							if (rs != null){
								ReaderUtil.Close(profile, rs, rowCount);   
							}
							 if (stmt != null){ 
									  stmt.Dispose(); 
							 }
					}
				}
				sql=null;
			}
			catch(DataException e){
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally{
              if(conn != null)
				CYVANIXDB.ReleaseDBConnection();
			}

		  return result;

		}

		public static GenericList<WELRANO_MESSAGE_TEXT> FindBySEQUENCE(String SEQUENCE)
		{
			return FindBySEQUENCE(SEQUENCE, 0, 1000000);
		}

		/**
		 * Finder method for PARTNER_ID
		 * @param PARTNER_ID
		 * @return matching instances
		 * @exception  Sybase.Persistence.PersistenceException
		 */
		 //Declaring this method with override is not required
		public static GenericList<WELRANO_MESSAGE_TEXT> FindByPARTNER_ID(String PARTNER_ID,int skip, int take)
		{
			skip++;
			GenericList<WELRANO_MESSAGE_TEXT> result = new GenericList<WELRANO_MESSAGE_TEXT>();
			IDataReader rs = null;
			int rowCount  =0;
			ConnectionWrapper conn = null;
	
			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				// Filters on the third column, which Bind reads as PARTNER_ID. Paging works as in
				// FindAll.
				String sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_message_text\" x WHERE x.\"c\" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql)) {
					CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
					using (rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs))
						{
							WELRANO_MESSAGE_TEXT welraNo_MESSAGE_TEXT = new WELRANO_MESSAGE_TEXT();
							welraNo_MESSAGE_TEXT.Bind(profile, rs);
							rowCount ++;
							result.Add(welraNo_MESSAGE_TEXT);
						}


							if (rs != null){
								ReaderUtil.Close(profile, rs, rowCount);   
							}
							 if (stmt != null){ 
									  stmt.Dispose(); 
							 }
					}
				}
				sql=null;
			}
			catch(DataException e){
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally{
              if(conn != null)
				CYVANIXDB.ReleaseDBConnection();
			}

		  return result;

		}

		public static GenericList<WELRANO_MESSAGE_TEXT> FindByPARTNER_ID(String PARTNER_ID)
		{
			return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
		}

		/**
		 * Finder method by primary key attributes
		 * @param MESSAGE_ID
		 * @param SEQUENCE
		 * @param PARTNER_ID
		 * @exception  Sybase.Persistence.PersistenceException
		 */
		 //Declaring this method with override is not required
		public static WELRANO_MESSAGE_TEXT FindByPrimaryKey(String MESSAGE_ID, String SEQUENCE, String PARTNER_ID)
		{
			WELRANO_MESSAGE_TEXT result = null;
			IDataReader rs = null;
			int rowCount  =0;
			ConnectionWrapper conn = null;
	
			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				// There is no paging here: all three key columns must match their bound
				// parameters.
				String sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_message_text\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ?";
				using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql)) {
					CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "MESSAGE_ID", MESSAGE_ID);
					CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "SEQUENCE", SEQUENCE);
					CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
					using (rs = stmt.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						// If several rows match, the last one read is returned. With no match, the
						// result is null.
						while (ReaderUtil.Read(profile, rs))
						{
							WELRANO_MESSAGE_TEXT welraNo_MESSAGE_TEXT = new WELRANO_MESSAGE_TEXT();
							welraNo_MESSAGE_TEXT.Bind(profile, rs);
							rowCount ++;
							result = welraNo_MESSAGE_TEXT;
						}


							if (rs != null){
								ReaderUtil.Close(profile, rs, rowCount);   
							}
							 if (stmt != null){ 
									  stmt.Dispose(); 
							 }
					}
				}
				sql=null;
			}
			catch(DataException e){
				throw new PersistenceException(
					21012, e.ToString(), e);
			}
			finally{
              if(conn != null)
				CYVANIXDB.ReleaseDBConnection();
			}

		  return result;

		}





			internal static void Subscribe_pull(String _username, String PARTNER_ID) 
			{ 
				// This overload passes false, so it saves the subscription record without
				// synchronizing and without checking RemoteId.
				Subscribe_pull(false, _username, PARTNER_ID); 
			}

			private static void Subscribe_pull(bool _sync, String _username, String PARTNER_ID) 
			{ 

				// Looks up the pull subscription for this user and partner. A missing or deleted
				// record is replaced by a new one with only Username set.
				WELRANO_MESSAGE_TEXT_pull_pq _sub = WELRANO_MESSAGE_TEXT_pull_pq.FindSub ( _username, PARTNER_ID );
				if(_sub==null || _sub.IsDeleted)
				{
					_sub = new WELRANO_MESSAGE_TEXT_pull_pq();
					_sub.Username = _username;
				}
				// The partner parameter is always assigned. Save runs only if the record reports
				// itself dirty or new, so subscribing again with unchanged values writes nothing.
				_sub.PARTNER_IDParam = PARTNER_ID;
				if (_sub.IsDirty || _sub.IsNew) 
				{
					_sub.Save();
					if (_sync) 
					{
						// In sync mode the SyncMessage group is synchronized and the record is
						// fetched again, so RemoteId reflects the state after synchronization.
						CYVANIXDB.Synchronize("SyncMessage");
	
						_sub = WELRANO_MESSAGE_TEXT_pull_pq.FindSub ( _username, PARTNER_ID );
					}
				}
				// In sync mode, a record that still has no RemoteId after synchronization raises
				// SynchronizeRequiredException.
				if (_sync && _sub.RemoteId == null) 
				{
					throw new Sybase.Persistence.SynchronizeRequiredException(
						23501, "Illegal key generator status: the key generator must be populated first.");
				}
			}
			internal static void Unsubscribe_all_pull() 
			{
				// Deletes every stored pull subscription record, for all usernames, one at a time.
				GenericList<WELRANO_MESSAGE_TEXT_pull_pq> _subs = WELRANO_MESSAGE_TEXT_pull_pq.FindAll();
				foreach (WELRANO_MESSAGE_TEXT_pull_pq _sub in _subs) 
				{
					_sub.Delete();
				}
			}
		 

		public static GenericList<WELRANO_MESSAGE_TEXTSubscription> GetSubscriptions()
		{
			// Each stored pull record becomes a subscription object that carries only its partner
			// id; the username is not copied.
			GenericList<WELRANO_MESSAGE_TEXTSubscription> subscriptions = new GenericList<WELRANO_MESSAGE_TEXTSubscription>();

			GenericList<WELRANO_MESSAGE_TEXT_pull_pq> _subs = WELRANO_MESSAGE_TEXT_pull_pq.FindAll();
			foreach (WELRANO_MESSAGE_TEXT_pull_pq _sub in _subs)
			{
				WELRANO_MESSAGE_TEXTSubscription subscription = new WELRANO_MESSAGE_TEXTSubscription();
				subscription.PARTNER_ID = _sub.PARTNER_IDParam;
				subscriptions.Add(subscription);
			}
			return subscriptions;
		}

		public static void AddSubscription(WELRANO_MESSAGE_TEXTSubscription subscription) 
		{
			// Subscriptions are identified by the current sync username together with the
			// subscription's partner id.
			String syncUsername = CYVANIXDB.GetSyncUsername();
			if (APITrace.IsEnabled) 
			{
				APITrace.Log("Begin CYVANIX.WELRANO_MESSAGE_TEXT -- void AddSubscription(CYVANIX.WELRANO_MESSAGE_TEXTSubscription subscription) [subscription=WELRANO_MESSAGE_TEXT|username=" + syncUsername +"|PARTNER_ID=" + subscription.PARTNER_ID+"]");
			}

			// An existing record for this pair is left as it is, so adding the same subscription
			// twice still leaves one record. Only the trace message differs.
			if (WELRANO_MESSAGE_TEXT_pull_pq.FindSub (syncUsername, subscription.PARTNER_ID) == null) 
			{
				WELRANO_MESSAGE_TEXT_pull_pq _subscriber = new WELRANO_MESSAGE_TEXT_pull_pq();
				_subscriber.Username = syncUsername;
				_subscriber.PARTNER_IDParam = subscription.PARTNER_ID;
				_subscriber.Save();
				if (APITrace.IsEnabled) 
				{
					APITrace.Log("End CYVANIX.WELRANO_MESSAGE_TEXT -- void AddSubscription(CYVANIX.WELRANO_MESSAGE_TEXTSubscription subscription) [subscription=WELRANO_MESSAGE_TEXT|username=" + syncUsername +" result [success]");
				}
			}
			else 
			{
				if (APITrace.IsEnabled) 
				{
					APITrace.Log("End CYVANIX.WELRANO_MESSAGE_TEXT -- void AddSubscription(CYVANIX.WELRANO_MESSAGE_TEXTSubscription subscription) [subscription=WELRANO_MESSAGE_TEXT|username=" + syncUsername +" result [subscription already exists]");
				}
			}
		}

		public static void RemoveSubscription(WELRANO_MESSAGE_TEXTSubscription subscription) 
		{
			String syncUsername = CYVANIXDB.GetSyncUsername();
			if (APITrace.IsEnabled) 
			{
				APITrace.Log("Begin CYVANIX.WELRANO_MESSAGE_TEXT -- void RemoveSubscription(CYVANIX.WELRANO_MESSAGE_TEXTSubscription subscription) [subscription=WELRANO_MESSAGE_TEXT|username=" + syncUsername +"|PARTNER_ID=" + subscription.PARTNER_ID+"]");
			}

			// Removing a subscription that does not exist is not an error. It only logs
			// "subscription not found" when tracing is on.
			WELRANO_MESSAGE_TEXT_pull_pq _sub = WELRANO_MESSAGE_TEXT_pull_pq.FindSub (syncUsername, subscription.PARTNER_ID);
			if (_sub != null) 
			{
				_sub.Delete();
				if (APITrace.IsEnabled) 
				{
					APITrace.Log("End CYVANIX.WELRANO_MESSAGE_TEXT -- void RemoveSubscription(CYVANIX.WELRANO_MESSAGE_TEXTSubscription subscription) [subscription=WELRANO_MESSAGE_TEXT|username=" + syncUsername +" result [success]");
				}
			}
			else 
			{
				if (APITrace.IsEnabled) 
				{
					APITrace.Log("End CYVANIX.WELRANO_MESSAGE_TEXT -- void RemoveSubscription(CYVANIX.WELRANO_MESSAGE_TEXTSubscription subscription) [subscription=WELRANO_MESSAGE_TEXT|username=" + syncUsername +" result [subscription not found]");
				}
			}
		}

	

		/// <summary>
		/// Holds the cached parameters object shared across calls. GetSynchronizationParameters
		/// reads and replaces it under the type lock.
		/// </summary>
		internal static WELRANO_MESSAGE_TEXTSynchronizationParameters _sp = null;

		[Obsolete("The method is obsolete.")]
		internal static WELRANO_MESSAGE_TEXTSynchronizationParameters GetSynchronizationParameters()
		{
			// Locks on the Type object so that concurrent callers check and replace the cached
			// value one at a time.
			lock (typeof(WELRANO_MESSAGE_TEXT))
			{
				// && binds tighter than ||, so the object is reloaded when nothing is cached or
				// when the cached object names a user other than the current sync username. A
				// cached object whose User_sp is null is kept.
				if(_sp == null || _sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))
				{
					_sp = WELRANO_MESSAGE_TEXTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
				}
				// If no stored parameters exist for the user, or the cached object is marked
				// deleted, a new unsaved instance is cached and returned.
				if(_sp == null || _sp.IsDeleted)
				{
					_sp = new WELRANO_MESSAGE_TEXTSynchronizationParameters();
				}
				return _sp;
			}
		}
		
		public static WELRANO_MESSAGE_TEXTSynchronizationParameters SynchronizationParameters
		{
			get { return GetSynchronizationParameters(); }
		}
		

		public GenericList<ILogRecord> GetLogRecords()
		{
			// Log records are looked up by entity name and key string, and the key string is "0"
			// until a key has been generated.
			return LogRecordImpl.FindByEntity("WELRANO_MESSAGE_TEXT", this.KeyToString());
		}

		public void Create()
		{
			// Create, Update and Delete all reject the call with the same error code.
			throw new Sybase.Persistence.NoSuchOperationException(22300);
		}
		public void Update()
		{
			throw new Sybase.Persistence.NoSuchOperationException(22300);
		}
		public void Delete()
		{
			throw new Sybase.Persistence.NoSuchOperationException(22300);
		}

		
		

    public static WELRANO_MESSAGE_TEXT __fromJSON(object _json)
    {
        return FromJSON(_json);
    }

    internal static WELRANO_MESSAGE_TEXT FromJSON(object _json)
    {
        // Null input gives null. Any other input must be a JsonObject, or the cast throws
        // InvalidCastException.
        if (_json == null)
            return null;

        WELRANO_MESSAGE_TEXT _this = new WELRANO_MESSAGE_TEXT();
        _this._fromJSON((JsonObject)_json);
        return _this;
    }

    internal void _fromJSON(JsonObject _json)
    {
        this.__MESSAGE_ID = _json.GetString("MESSAGE_ID");
        this.__SEQUENCE = _json.GetString("SEQUENCE");
        this.__PARTNER_ID = _json.GetString("PARTNER_ID");
        this.__TEXT = _json.GetString("TEXT");
        this.__surrogateKey = _json.GetLong("surrogateKey");
        // The _op character sets the flags: 'C' sets new, 'U' sets dirty and 'D' sets deleted. Any
        // other value, including 'N', leaves all three false.
        char op = _json.GetChar("_op");
        this._isNew = ('C' == op);
        this._isDirty = ('U' == op);
        this._isDeleted = ('D' == op);
    }

    public static JsonObject __toJSON(WELRANO_MESSAGE_TEXT _object) 
    {
        return ToJSON(_object);
    }
    public static JsonObject __toJSON(WELRANO_MESSAGE_TEXT _object, bool _includeBigAttribute)
    {
        // true produces the full form, and false goes through ToJSONWithoutBigAttribute.
        return (_includeBigAttribute ?
                ToJSON(_object) :
                ToJSONWithoutBigAttribute(_object));
    }
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_MESSAGE_TEXT _object)
    {
        // The positional booleans are, in order, buildGraph, includeBigAttribute and
        // includeUserAttributes, matching the four-argument ToJSON.
        return ToJSON(_object, false, false, false);
    }
    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_MESSAGE_TEXT _object)
    {
        return ToJSON(_object, false, false, true);
    }
    internal static JsonObject ToJSON(WELRANO_MESSAGE_TEXT _object) 
    {
        return ToJSON(_object, false, true, true);
    }
    internal static JsonObject ToJSON(WELRANO_MESSAGE_TEXT _object, bool __buildGraph) 
    {
        return ToJSON(_object, __buildGraph, true, true);
    }
    internal static JsonObject ToJSON(WELRANO_MESSAGE_TEXT _object, bool __buildGraph, bool _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    internal static JsonObject ToJSON(WELRANO_MESSAGE_TEXT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) 
    {
        if (_object == null)
            return null;
        
        // A null object maps to null, and any other object delegates to its instance _toJSON.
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
    
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }

    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) 
    {
        JsonObject _json = new JsonObject();
        // The operation code follows a precedence: new beats dirty, and dirty beats deleted. An
        // instance that is both new and dirty is written as 'C' and read back with only the new
        // flag, so the dirty flag does not survive a round trip.
        char op = 'N';
        if (IsNew)
        {
            op = 'C';
        }
        else if (IsDirty)
        {
            op = 'U';

        }
        else if (IsDeleted)
        {
            op = 'D';
        }
        _json.Put("_op", op);

        // Values are read through the public getters and written under the same keys that
        // _fromJSON reads.
        _json.Put("MESSAGE_ID", this.MESSAGE_ID);
        _json.Put("SEQUENCE", this.SEQUENCE);
        _json.Put("PARTNER_ID", this.PARTNER_ID);
        _json.Put("TEXT", this.TEXT);
        _json.Put("surrogateKey", this.SurrogateKey);
        return _json;
    }

    public static GenericList<WELRANO_MESSAGE_TEXT> __fromJSONList(object __array)
    {
        return FromJSONList(__array);
    }

    public static JsonArray __toJSONList(GenericList<WELRANO_MESSAGE_TEXT> __array)
    {
        return ToJSONList(__array);
    }

    internal static GenericList<WELRANO_MESSAGE_TEXT> FromJSONList(object __array)
    {
        // An argument that is not a JsonArray makes the cast throw, and null gives null. Each
        // element is cast to JsonObject and passed to FromJSON, so null elements become null
        // entries.
        JsonArray _jsonarray = (JsonArray)__array;
        if(_jsonarray == null)
            return null;
        
        GenericList<WELRANO_MESSAGE_TEXT> _list = new GenericList<WELRANO_MESSAGE_TEXT>(_jsonarray.Count);
        foreach (object _obj in (ArrayList)_jsonarray)
        {
            _list.Add(FromJSON((JsonObject)_obj));
        }
        return _list;
    }


    internal static JsonArray ToJSONList(GenericList<WELRANO_MESSAGE_TEXT> _list)
    {
        // The default list conversion does not build the graph but does include big attributes.
        return ToJSONList(_list, false);
    }

    internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_MESSAGE_TEXT> _list)
    {
        return ToJSONList(_list, false, false);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_MESSAGE_TEXT> _list, bool __buildGraph) 
    { 
        return ToJSONList(_list, __buildGraph, true);
    }

    internal static JsonArray ToJSONList(GenericList<WELRANO_MESSAGE_TEXT> _list, bool __buildGraph, bool __includeBig)
    {
        if(_list == null)
            return null;
        
        JsonArray _jsonarray = new JsonArray(_list.Count);
        foreach (WELRANO_MESSAGE_TEXT _object in _list)
        {
            // Each element goes through the static ToJSON, so null entries in the list become null
            // entries in the array.
            _jsonarray.Add(ToJSON(_object, __buildGraph, __includeBig));
        }
        return _jsonarray;
    }
	}
}
