/*
 * Keeps one row of the cyvanix_1_5_0_0_welrano_hierarchy_pull_pq table in memory and converts it
 * to and from JSON. Setters and the _isNew, _isDirty and _isDeleted flags track state: Save reads
 * them to choose Create or Update, and _toJSON writes them as an _op code that _fromJSON turns
 * back into flags. Reads take a read connection from CYVANIXDB and writes take a write connection.
 * Each of them releases its connection in a finally block and rewraps DataException as
 * PersistenceException 21012. An id of 0 means unassigned, and _pk and Create fill it from
 * LocalKeyGenerator.
 */
namespace CYVANIX.intrnl
{
	/// <summary>
	/// class <c>WELRANO_HIERARCHY_pull_pq</c>.
	/// </summary>
	public class WELRANO_HIERARCHY_pull_pq : Sybase.Reflection.IClassWithMetaData
	{	
		#region Fields
		
		private string __username;
		private string __remoteId;
		private string __PARTNER_IDParam = com.sybase.afx.json.JsonValue.GetNullableString("");
		/// <summary>
		/// CopyAll does not copy the id; besides the Id setter, only CopyFlags, Bind, _fromJSON and
		/// key generation set it.
		/// </summary>
		private long __id;
		
		/// <summary>
		/// <c>_isDirty</c> Is a record updated?
		/// </summary>
		protected bool _isDirty;
		/// <summary>
		/// <c>_isDeleted</c> Is a record deleted?
		/// </summary>
		protected bool _isDeleted;
		/// <summary>
		/// <c>_isNew</c> Is a record new?
		/// </summary>
		protected bool _isNew = true;
		#endregion
		#region Constructors
		/// <summary>
  		/// Default constructor.
		///</summary>
		public WELRANO_HIERARCHY_pull_pq()
		{
			_init ();
		}
		#endregion
		#region Methods
		
		
		/// <summary>
		/// <c>GetClassMetaData</c>
		/// </summary>
		public Sybase.Reflection.ClassMetaData GetClassMetaData()
		{
			// Returns the one static META_DATA instance, shared by every object of this class and
			// by GetMetaData.
			return META_DATA;
		}
		
		/// <summary>
		/// <c>GetMetaData</c>
		/// </summary>
		public static Sybase.Reflection.EntityMetaData GetMetaData()
		{
			return META_DATA;
		}
		
		/// <summary>
		/// <c>GetMetaClass</c>
		/// </summary>
		public static Sybase.Persistence.EntityClass GetMetaClass()
		{
                  return Sybase.Persistence.EntityClass.GetInstance (META_DATA,
                        CYVANIXDB_RM.Instance);
		}
	
		/// <summary>
		/// Gets or sets the <c>Username</c>.
		/// </summary>
		public string Username
		{
			get
			{
				return __username;
			}
			set
			{
				// Marks dirty only when the value changes; string != compares contents, so
				// assigning an equal string leaves the flag alone, and setting back an earlier
				// value does not clear it.
				if (__username != value)
				{
					_isDirty = true;
				}
				__username = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the <c>RemoteId</c>.
		/// </summary>
		public string RemoteId
		{
			get
			{
				return __remoteId;
			}
			set
			{
				if (__remoteId != value)
				{
					_isDirty = true;
				}
				__remoteId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the <c>PARTNER_IDParam</c>.
		/// </summary>
		public string PARTNER_IDParam
		{
			get
			{
				return __PARTNER_IDParam;
			}
			set
			{
				if (__PARTNER_IDParam != value)
				{
					_isDirty = true;
				}
				__PARTNER_IDParam = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the <c>Id</c>.
		/// </summary>
		public long Id
		{
			get
			{
				return __id;
			}
			set
			{
				// A changed Id marks dirty, but Update then uses the new Id in its WHERE clause,
				// so the row stored under the old id is not the one updated.
				if (__id != value)
				{
					_isDirty = true;
				}
				__id = value;
			}
		}
		
		#region Private methods
		/// <summary>
		/// <c>_init<c>.
		/// </summary>
		protected void _init()
		{
		}
		#endregion
		/// <summary>
		/// <c>IsDirty<c>.
		/// </summary>
		public bool IsDirty
		{
			get
			{
				return _isDirty;
			}
			set
			{
				// Only IsDirty has a setter; the new and deleted flags change only inside this
				// class, in methods such as Bind, Create, Delete, CopyFlags and _fromJSON.
				_isDirty = value;
			}
		}
	
		/// <summary>
		/// <c>IsNew<c>.
		/// </summary>
		public bool IsNew
		{
			get
			{
				return _isNew;
			}
		}
		
		/// <summary>
		/// <c>IsDeleted<c>.
		/// </summary>
		public bool IsDeleted
		{
			get
			{
				return _isDeleted;
			}
		}
		
		#region Instance methods
		
		/// <summary>
		/// <c>_pk<c> gets the primary key.
		/// </summary>
		/// <returns>The primary key of an object.</returns>
		public System.Nullable<long> _pk ()
		{
			// Lazy key assignment: a 0 id is replaced with a generated id and stored, so even
			// Equals and GetHashCode can give an unsaved object its id. Because __id is a long,
			// the returned value always has a value.
			if (__id == 0)
			{
				__id = LocalKeyGenerator.GenerateId();
			}
			return __id;
		}
		/// <summary>
		/// <c>KeyToString<c> returns a string of the primary key.
		/// </summary>
		public string KeyToString ()
		{
			// Reads the field without calling _pk, so an object whose id is still 0 yields "0".
			return System.Convert.ToString (__id);
		}
		/// <summary>
		/// <c>Equals<c> Compares the entity to another object. 
		/// </summary>
		public override bool Equals (System.Object that)
		{
			WELRANO_HIERARCHY_pull_pq thatObject = that as WELRANO_HIERARCHY_pull_pq;
			if (thatObject == null)
			{
				return false;
			}
		 	// Both sides go through _pk, so two objects with id 0 each get an id first; they are
		 	// equal only if the resulting ids match.
		 	System.Nullable<long> thisID = this._pk ();
            System.Nullable<long> thoseID = thatObject._pk ();
            if (!thisID.HasValue || !thoseID.HasValue)
            {
                return false;
            }
			return thisID.Equals (thoseID);
		}
		/// <summary>
		/// <c>GetHashCode<c>.
		/// </summary>
		public override int GetHashCode ()
		{
			// Uses _pk so the hash agrees with Equals; if key generation throws, the hash of the
			// raw __id is used instead.
			try
			{
                System.Nullable<long> id = this._pk();
                return id.GetHashCode();
			}
			catch (System.Exception)
			{
				return __id.GetHashCode ();
			}
		}


		/// <summary>
		/// <c>CopyAll</c>
		/// </summary>
		public void CopyAll (WELRANO_HIERARCHY_pull_pq entity) 
		{
 			// Copies only the three string attributes; the id and flags are left to CopyFlags, so
 			// a full copy needs both calls, as Refresh and Merge make.
 			this.__username = entity.__username;
 			this.__remoteId = entity.__remoteId;
 			this.__PARTNER_IDParam = entity.__PARTNER_IDParam;
		}

		/// <summary>
		/// <c>CopyFlags</c>
		/// </summary>
		public void CopyFlags (WELRANO_HIERARCHY_pull_pq entity) 
		{
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
	 		this.__id = entity.Id;
		}
		
		/// <summary>
		/// <c>RegisterCallbackHandler</c>
		/// </summary>
		public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler)
		{
			// Kept in a static field, so one handler serves all instances and a later call
			// replaces it.
			_callbackHandler = handler;
		}
	
		/// <summary>
		/// <c>GetCallbackHandler</c>
		/// </summary>
		public static Sybase.Persistence.ICallbackHandler GetCallbackHandler()
		{
        // Registers a DefaultCallbackHandler on first use when none was set, so a handler is
        // returned even if none was registered.
        if (_callbackHandler == null)
        {
           RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
        }
        return _callbackHandler;
		}
		
		/// <summary>
		/// <c>Refresh</c>
		/// </summary>
		public void Refresh()
		{
		    	// A new object has no row to reload, so nothing happens for it. Otherwise the row
		    	// is loaded by key, and ObjectNotFoundException (22400) from Load propagates if it
		    	// is gone; the copied flags are then overridden so the object reads as saved and
		    	// clean.
		    	if (!_isNew)
		    	{
			        WELRANO_HIERARCHY_pull_pq newObject = WELRANO_HIERARCHY_pull_pq.Load(_pk()); 
			        CopyAll (newObject);
			        CopyFlags (newObject);
			        _isNew = false;
			        _isDirty = false;
		    	}
		}
		/// <summary>
		/// Shared single-row lookup: the SQL's one placeholder is bound to id. If several rows
		/// match, each is bound in turn and the last is returned; no match returns null.
		/// </summary>
		private static WELRANO_HIERARCHY_pull_pq _find(long id, string sql, bool findOs, bool findNonPending)
		{
		   	Sybase.Persistence.ConnectionWrapper connection = CYVANIXDB.AcquireDBReadConnection();
		
		   	System.Data.IDataReader reader = null;
		   	int records = 0;
		   	try
		   	{
	        	WELRANO_HIERARCHY_pull_pq retElem = null;

			   	using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(connection, 
			   		sql))
		      	{
		        	com.sybase.afx.db.CommandUtil.SetLong(connection.GetConnectionProfile(), cmd, "id", id);
		        	using (reader = cmd.ExecuteReader())
		        	{
		          		Sybase.Persistence.ConnectionProfile profile = 
                     connection.GetConnectionProfile();
	          			while (com.sybase.afx.db.ReaderUtil.Read(profile, reader))
	          			{
				            retElem = new WELRANO_HIERARCHY_pull_pq ();
				            retElem.Bind(profile,reader);
				            records++;
	          			}
	          			if (reader != null) 
	             			com.sybase.afx.db.ReaderUtil.Close(profile, reader, records);
	          			if (cmd != null) cmd.Dispose ();
	        		}
	        	}
	        	return retElem;
		   	} 
		   	catch (System.Data.DataException sqle)
		   	{
		    	throw new Sybase.Persistence.PersistenceException (21012, 
		    		sqle.ToString(), sqle);
		   	}
		   	finally
		   	{
		   		CYVANIXDB.ReleaseDBConnection();
		   	}		}
		/// <summary>
		/// <c>Find</c>
		/// </summary>
		public static WELRANO_HIERARCHY_pull_pq Find(long id)
		{
			// Selects the columns in the order Bind reads them: username 0, remoteId 1,
			// PARTNER_IDParam 2, id 3.
			return _find (id, "select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from cyvanix_1_5_0_0_welrano_hierarchy_pull_pq where \"id\"=?",false,false);
		}
		
		/// <summary>
		/// <c>Bind</c>
		/// </summary>
		protected void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs)
		{
			// Each read passes both the column name and its position, so every SELECT feeding Bind
			// lists the columns in this same order.
			this.__username = com.sybase.afx.db.ReaderUtil.GetNullableStringUL (
		   		profile, rs, "username", 0);
			this.__remoteId = com.sybase.afx.db.ReaderUtil.GetNullableStringUL (
		   		profile, rs, "remoteId", 1);
			this.__PARTNER_IDParam = com.sybase.afx.db.ReaderUtil.GetNullableStringUL (
		   		profile, rs, "PARTNER_IDParam", 2);
			this.__id = com.sybase.afx.db.ReaderUtil.GetLong (
		   		profile, rs, "id", 3);
			// A bound object mirrors its stored row, so it is marked neither new nor dirty;
			// _isDeleted is not touched.
			_isNew = false;
			_isDirty = false;
		}
		
		/// <summary>
		/// <c>Load</c>
		/// </summary>
		public static WELRANO_HIERARCHY_pull_pq Load(long id)
		{
			// Same lookup as Find, but a missing row raises ObjectNotFoundException (22400)
			// instead of returning null.
			WELRANO_HIERARCHY_pull_pq theObject = Find (id);
			if (theObject == null)
			{
		        throw new Sybase.Persistence.ObjectNotFoundException(22400);
			}
			return theObject;
		}
		/// <summary>
		/// <c>Find</c>
		/// </summary>
		public static  WELRANO_HIERARCHY_pull_pq Find(System.Nullable<long> _id)
		{
			System.Nullable<long> __key = _id;
			// Casting a null key throws InvalidOperationException before any query runs; the Load
			// overload below does the same.
			return Find (
				(long)__key

			);
		}

		/// <summary>
		/// <c>Load</c>
		/// </summary>
		public static  WELRANO_HIERARCHY_pull_pq Load(System.Nullable<long> _id)
		{
			System.Nullable<long> __key = _id;
			return Load (
				(long)__key

			);
		}
		/// <summary>
		/// <c>Save</c>
		/// </summary>
		public void Save ()
		{
			// A new object is inserted and Save returns at once; otherwise only a dirty object is
			// updated, so a clean loaded object causes no database call. _isDeleted is not
			// consulted.
			if (_isNew)
			{
				Create ();
				return;
			}
			if (_isDirty)
			{
				Update ();
			}
		}
		/// <summary>
		/// <c>Merge</c>
		/// </summary>
		public static WELRANO_HIERARCHY_pull_pq Merge(WELRANO_HIERARCHY_pull_pq entity)
		{
			// Looks up by the incoming entity's key; if its id is 0, _pk first gives it a
			// generated id. Example: entity with id 0, not deleted: _pk sets an id, Find returns
			// null, a new instance takes that id through CopyFlags, and Save inserts. Entity whose
			// row exists: found, marked dirty, and Save updates.
			WELRANO_HIERARCHY_pull_pq pinstance = Find (entity._pk ());
			bool found = pinstance != null;
			if(pinstance == null) 
			{
				pinstance = new WELRANO_HIERARCHY_pull_pq();
			}
			pinstance.CopyAll (entity);
			// Whether a row was found, not the copied flags, decides whether Save inserts or updates;
			// a deleted entity with no row is not recreated.
			pinstance.CopyFlags (entity);
			pinstance._isNew = !found && !entity._isDeleted;
			if (found) pinstance._isDirty = true;
			pinstance.Save();
			return pinstance;
		}
		/// <summary>
		/// Parameters are added in the same order as the columns and placeholders of the insert;
		/// changing one order without the other misaligns the values.
		/// </summary>
		private void CreateBySQL(Sybase.Persistence.ConnectionWrapper _conn, string sql, WELRANO_HIERARCHY_pull_pq __theObject)
		{
			using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
			{
			com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), cmd, "username", __theObject.Username);
			com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), cmd, "remoteId", __theObject.RemoteId);
			com.sybase.afx.db.CommandUtil.SetNullableString( _conn.GetConnectionProfile(), cmd, "PARTNER_IDParam", __theObject.__PARTNER_IDParam);
			com.sybase.afx.db.CommandUtil.SetLong( _conn.GetConnectionProfile(), cmd, "id", __theObject.Id);
			cmd.ExecuteNonQuery();
			cmd.Dispose ();
				}
		}

		/// <summary>
		/// <c>Create</c>
		/// </summary>
		public void Create()
		{
		   Sybase.Persistence.ConnectionWrapper connection = 
		         CYVANIXDB.AcquireDBWriteConnection();
            try
            {
 		  // Assigns a key before the insert so the row is written with a nonzero id.
 		  if (this.__id == 0)
 		  {
			this.__id = LocalKeyGenerator.GenerateId();
		  }
		  CreateBySQL(connection, "insert cyvanix_1_5_0_0_welrano_hierarchy_pull_pq (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?)" , this);
			// Flags are reset only after the insert returns; if it throws, the object stays new.
			_isNew = false;
			_isDeleted = false;
			_isDirty = false;
			}
			catch (Sybase.Persistence.PersistenceException)
			{
			   // PersistenceException is rethrown as is, so only DataException gets wrapped in a
			   // new PersistenceException.
			   throw;
			}
		   catch (System.Data.DataException sqle)
		   {
		    	throw new Sybase.Persistence.PersistenceException (21012, 
		    		sqle.ToString(), sqle);
		   }
		   finally
		   {
		   		CYVANIXDB.ReleaseDBConnection();
		   }		}
		
		/// <summary>
		/// <c>Delete</c>
		/// </summary>
		public void Delete()
		{
		   Sybase.Persistence.ConnectionWrapper connection = 
		         CYVANIXDB.AcquireDBWriteConnection();
		   try {
		   	using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(connection, 
		   		"delete cyvanix_1_5_0_0_welrano_hierarchy_pull_pq where \"id\"=?"))
		      {
		  	// Deletes by the current id; the object stays in memory, marked deleted and no longer
		  	// new, with _isDirty left as it was.
		  	com.sybase.afx.db.CommandUtil.SetLong( connection.GetConnectionProfile(), cmd, "id", this.Id);
		        cmd.ExecuteNonQuery();
		        cmd.Dispose ();
		        }
				_isNew = false;
				_isDeleted = true;
	        } 
	   catch (System.Data.DataException sqle)
	   {
	    	throw new Sybase.Persistence.PersistenceException (21012, 
	    		sqle.ToString(), sqle);
	   }
	   finally
	   {
	   		CYVANIXDB.ReleaseDBConnection();
	   }		
	}
		/// <summary>
		/// <c>Update</c>
		/// </summary>
		public void Update ()
		{
		   Sybase.Persistence.ConnectionWrapper connection = 
		         CYVANIXDB.AcquireDBWriteConnection();
		   try {
		   	// The id is bound last to match the WHERE placeholder that follows the three SET
		   	// values.
		   	using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(connection, 
		   		"update cyvanix_1_5_0_0_welrano_hierarchy_pull_pq set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where \"id\"=?" ))
		      {
		  	com.sybase.afx.db.CommandUtil.SetNullableString( connection.GetConnectionProfile(), cmd, "username", this.Username);
		  	com.sybase.afx.db.CommandUtil.SetNullableString( connection.GetConnectionProfile(), cmd, "remoteId", this.RemoteId);
		  	com.sybase.afx.db.CommandUtil.SetNullableString( connection.GetConnectionProfile(), cmd, "PARTNER_IDParam", this.__PARTNER_IDParam);
		  	com.sybase.afx.db.CommandUtil.SetLong( connection.GetConnectionProfile(), cmd, "id", this.Id);
		        cmd.ExecuteNonQuery();
		        cmd.Dispose ();
		        }
				_isNew = false;
				_isDirty = false;
				_isDeleted = false;
	        } 
	   catch (System.Data.DataException sqle)
	   {
	    	throw new Sybase.Persistence.PersistenceException (21012, 
	    		sqle.ToString(), sqle);
	   }
	   finally
	   {
	   		CYVANIXDB.ReleaseDBConnection();
	   }		
	}
		
		/// <summary>
		/// <c>GetSynchronizationGroup</c>
		/// </summary>
		public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup () 
		{
			// Objects of this class belong to the "unsubscribe" synchronization group.
			return CYVANIXDB.GetSynchronizationGroup ("unsubscribe");
		}
					/// <summary>
			/// <c>FindAll</c>
			/// </summary>
			public static Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> FindAll (int skip, int take)
			{
				// START AT counts rows from 1, so skip is shifted by one. Example: skip 20, take
				// 10 builds "select top 10 start at 21 ..." and returns rows 21 to 30.
				skip++;
				Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> theObjects = new  Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq>();
				System.Data.IDataReader reader = null;
				int records = 0;
				Sybase.Persistence.ConnectionWrapper connection = null;
				try
				{
					connection = 
					CYVANIXDB.AcquireDBReadConnection();
					string sql = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_hierarchy_pull_pq\" s";
					// The numbers are concatenated into the text; with no ORDER BY, row order is
					// whatever the database returns.
					sql = "select top " + take + " start at " + skip + " " + sql;
					using (System.Data.IDbCommand cmd = 
						com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql))
					{
						using (reader = cmd.ExecuteReader())
					 	{
						 	Sybase.Persistence.ConnectionProfile profile = connection.GetConnectionProfile();
				 			while (com.sybase.afx.db.ReaderUtil.Read(profile, reader))
				 			{
								WELRANO_HIERARCHY_pull_pq instance = new WELRANO_HIERARCHY_pull_pq();
								instance.Bind(profile, reader);
								records++;
								theObjects.Add(instance);
							}
							if (reader != null) 
				 				com.sybase.afx.db.ReaderUtil.Close(profile, reader, records);
							if (cmd != null) 
								cmd.Dispose ();
						}
					}
					sql = null;
				}
				catch (System.Data.DataException sqle)
				{
				    	throw new Sybase.Persistence.PersistenceException (21012, 
				    		sqle.ToString(), sqle);
				}
				finally
				{
					// connection stays null if AcquireDBReadConnection throws, and then nothing is
					// released.
					if (connection != null) 
			   		CYVANIXDB.ReleaseDBConnection();
				}				return theObjects;
			}
			
			/// <summary>
			/// <c>FindAll</c>
			/// </summary>
			public static Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> FindAll ()
			{
				// Returns up to 1,000,000 rows from the first.
				return FindAll (0, 1000000);
			}
		/// <summary>
		/// <c>FindSub</c>
		/// </summary>
		public static WELRANO_HIERARCHY_pull_pq FindSub(string
			 _username
, string
			 PARTNER_ID
)
		{
			WELRANO_HIERARCHY_pull_pq theObject = null;
			System.Data.IDataReader reader = null;
			int records = 0;
			Sybase.Persistence.ConnectionWrapper connection = null;
			try
			{
				
				connection = 
					CYVANIXDB.AcquireDBReadConnection();
				// Matches username exactly. A null PARTNER_ID matches rows whose PARTNER_IDParam
				// is null, because "=" with null is unknown but the IS NULL branch holds.
				string sql = "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_1_5_0_0_welrano_hierarchy_pull_pq\" s where s.\"username\" =? and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
								using (System.Data.IDbCommand cmd = com.sybase.afx.db.CommandUtil.CreateCommand(connection, sql))
				{
											com.sybase.afx.db.CommandUtil.SetNullableString( connection.GetConnectionProfile(), cmd, "_username", 
								
								_username
);
											// PARTNER_ID is bound twice because the statement uses
											// it in two placeholders, the equality test and the IS
											// NULL test; the three Set calls follow placeholder
											// order.
											com.sybase.afx.db.CommandUtil.SetNullableString( connection.GetConnectionProfile(), cmd, "PARTNER_ID", 
								
								PARTNER_ID
);
											com.sybase.afx.db.CommandUtil.SetNullableString( connection.GetConnectionProfile(), cmd, "PARTNER_ID", 
								
								PARTNER_ID
);
									using (reader = cmd.ExecuteReader())
					 	{
						 	Sybase.Persistence.ConnectionProfile profile = connection.GetConnectionProfile();
			 				while (com.sybase.afx.db.ReaderUtil.Read(profile, reader))
			 				{
								WELRANO_HIERARCHY_pull_pq instance = new WELRANO_HIERARCHY_pull_pq();
								instance.Bind(profile, reader);
								records++;
								 // If several rows match, the last one read is returned; none
								 // gives null.
								 theObject = instance;
							}
							if (reader != null) 
				 				com.sybase.afx.db.ReaderUtil.Close(profile, reader, records);
							if (cmd != null) 
								cmd.Dispose ();
						}
					}
				sql = null;
			}
			catch (System.Data.DataException sqle)
			{
			    	throw new Sybase.Persistence.PersistenceException (21012, 
			    		sqle.ToString(), sqle);
			}
			finally
			{
				if (connection != null) 
				CYVANIXDB.ReleaseDBConnection();
			}				return theObject;
		}
				
		/// <summary>
		/// <c>GetLogRecords</c>
		/// </summary>
		public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords()
		{
			// Looks up log records by this class's name and the id text from KeyToString, so an
			// object with id 0 is looked up as "0".
			return LogRecordImpl.FindByEntity("WELRANO_HIERARCHY_pull_pq", KeyToString());
		}		
					/// <summary>
			/// <c>__fromJSON<c>.
			/// </summary>
			public static WELRANO_HIERARCHY_pull_pq __fromJSON(object _json)
			{
				return FromJSON(_json);
			}
			internal static WELRANO_HIERARCHY_pull_pq FromJSON(object _json)
			{
				// A null input gives null; any other object must be a JsonObject or the cast
				// throws InvalidCastException.
				if (_json == null)
				{
					return null;
				}
				WELRANO_HIERARCHY_pull_pq obj = new WELRANO_HIERARCHY_pull_pq();
				obj._fromJSON((com.sybase.afx.json.JsonObject) _json);
				return obj;
			}
			internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
			{
								this.__username=_json.GetNullableString("username");
								this.__remoteId=_json.GetNullableString("remoteId");
								this.__PARTNER_IDParam=_json.GetNullableString("PARTNER_IDParam");
								this.__id=_json.GetLong("id");
				// Decodes the code written by _toJSON: 'C' sets new, 'U' dirty, 'D' deleted; 'N'
				// or any other character leaves all three false.
				char theOp = _json.GetChar("_op");
				this._isNew = (theOp == 'C');
				this._isDirty = (theOp == 'U');
				this._isDeleted = (theOp == 'D');
			}
			/// <summary>
			/// <c>__toJSON<c>.
			/// </summary>
			public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_HIERARCHY_pull_pq _object)
			{
				return ToJSON(_object);
			}
			
			/// <summary>
			/// <c>__toJSON<c>.
			/// </summary>
			public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_HIERARCHY_pull_pq _object, bool _includeBigAttribute)
			{
			  // With the big-attribute flag off, the object goes through
			  // ToJSONWithoutBigAttribute, which passes graph false, big false and user attributes
			  // true.
			  if (_includeBigAttribute)
			  {
				return ToJSON(_object);
			  }
			  return ToJSONWithoutBigAttribute(_object);
			}

			internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_HIERARCHY_pull_pq _object)
			{
				return ToJSON(_object, false, false, false);
			}
			internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_HIERARCHY_pull_pq _object)
			{
			  	return ToJSON(_object, false, false, true);
			}
			/// <summary>
			/// Default serialization: no graph, with big and user attributes included.
			/// </summary>
			internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_HIERARCHY_pull_pq _object)
			{
			  	return ToJSON(_object, false, true, true);
			}
			internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_HIERARCHY_pull_pq _object, bool __buildGraph)
			{
			  	return ToJSON(_object, __buildGraph, true, true);
			}
			internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_HIERARCHY_pull_pq _object, bool __buildGraph, bool _includeBigAttribute)
			{
			  	return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
			}
			internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_HIERARCHY_pull_pq _object, bool __buildGraph,bool _includeBigAttribute,bool _includeUserAttributes)
			{
				// A null object yields null rather than throwing.
				if (_object == null)
				{
					return null;
				}
				return _object._toJSON(__buildGraph,_includeBigAttribute, _includeUserAttributes);
			}
			internal com.sybase.afx.json.JsonObject _toJSON()
			{
				return _toJSON(false, true, true);
			}
			internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
			{
				return _toJSON(__buildGraph,true, true);
			}
			internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph,bool _includeBigAttribute, bool _includeUserAttributes)
			{
				return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
			}
			internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
			{
				com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
				
				// New takes precedence over deleted, and deleted over dirty, so only one state is
				// written.
				char _op = 'N';
				if (IsNew)
				{
					_op = 'C';
				}
				else if (IsDeleted)
				{
					_op = 'D';
				}
				else if (IsDirty)
				{
					_op = 'U';
				}
				_json.Put("_op", _op);
									_json.Put("username", Username);
									_json.Put("remoteId", RemoteId);
									_json.Put("PARTNER_IDParam", PARTNER_IDParam);
									// Writes Id directly, so an object whose id is still 0 is
									// serialized with id 0; no key is generated here.
									_json.Put("id", Id);
				return _json;
			}
			/// <summary>
			/// <c>__fromJSONList<c>.
			/// </summary>
			public static Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> __fromJSONList(object __array)
			{
				return FromJSONList(__array);
			} 
			/// <summary>
			/// <c>__toJSONList<c>.
			/// </summary>
			public static com.sybase.afx.json.JsonArray __toJSONList (Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> __array)
			{
				return ToJSONList(__array);
			} 

			internal static Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> FromJSONList(object __array)
			{
				// Anything but a JsonArray or null makes the cast throw InvalidCastException; a
				// null array gives a null list, not an empty one.
				com.sybase.afx.json.JsonArray _jsonarray = (com.sybase.afx.json.JsonArray) __array;
				Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> _array;
				if (_jsonarray == null)
				{
					_array = null;
				}
				else
				{
					_array = new  Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq>(_jsonarray.Count);
					foreach (object o in _jsonarray)
					{
						// Each element is cast to JsonObject; a null element stays a null entry
						// through FromJSON.
						_array.Add(FromJSON((com.sybase.afx.json.JsonObject) o));
					}
				}
				return _array;
			}
			
			internal static com.sybase.afx.json.JsonArray ToJSONList (Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> _list)
			{
				// Defaults to no graph with big attributes included.
				return ToJSONList(_list, false);
			}

			internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute (Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> _list)
			{
				return ToJSONList(_list, false, false);
			}
			internal static com.sybase.afx.json.JsonArray ToJSONList (Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> _list, bool __buildGraph)
			{
				return ToJSONList(_list, __buildGraph, true);
			}
			internal static com.sybase.afx.json.JsonArray ToJSONList (Sybase.Collections.GenericList<WELRANO_HIERARCHY_pull_pq> _list, bool __buildGraph, bool __includeBig)
			{
				com.sybase.afx.json.JsonArray _array;
				if (_list == null)
				{
					_array = null;
				}
				else
				{
					// Capacity is preset to the list count; a null list gives a null array.
					_array = new com.sybase.afx.json.JsonArray(_list.Count);
					foreach (WELRANO_HIERARCHY_pull_pq _object in _list)
					{
						_array.Add(ToJSON(_object, __buildGraph, __includeBig));
					}
				}
				return _array;
			}
		
		#endregion
		
		#endregion
		#region Static members and methods.
		/// <summary>
		/// The static class instance of WELRANO_HIERARCHY_pull_pqMetaData. Used for metadata reflection.
		/// </summary>
		private static WELRANO_HIERARCHY_pull_pqMetaData META_DATA = new WELRANO_HIERARCHY_pull_pqMetaData();
		/// <summary>
		/// Callback handler for objects of class WELRANO_HIERARCHY_pull_pq.
		/// </summary>
		private static Sybase.Persistence.ICallbackHandler _callbackHandler;

		#endregion
	}
}
