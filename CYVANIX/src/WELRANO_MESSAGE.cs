/*
 * Maps rows of one local table to message objects: string, date and time fields plus a numeric
 * surrogate key. Reads go by key, by a single column with paging, by a five-field match, by a
 * caller-built query, or by a full paged scan. Each read borrows a read connection, fills objects
 * through Bind, and releases the connection in a finally block. Create, Update and Delete always
 * throw, so instances change only through setters, Refresh, Merge and JSON conversion. JSON
 * conversion turns the new, dirty and deleted flags into a one-letter operation code and back.
 * Pull subscriptions keyed by user and partner are stored as separate records and tied to the
 * "SyncMessage" synchronization group.
 */
namespace CYVANIX
{
	using System;
	using System.Data;
	using System.Text;
	using System.Threading;
	using System.Collections;
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
	using com.sybase.afx.db;
	using com.sybase.afx.util;
	
    /// <summary>
    /// One message row. The surrogate key is its identity, and the three status flags track whether
    /// it is unsaved, changed or deleted.
    /// </summary>
    public class WELRANO_MESSAGE:IBusinessObject,IClassWithMetaData
	{
		/// <summary>
		/// Shared by every instance and every static finder. GetSize and FindWithQuery hand it to
		/// the query so the query can resolve this entity's columns.
		/// </summary>
		private static global::CYVANIX.intrnl.WELRANO_MESSAGEMetaData META_DATA = new global::CYVANIX.intrnl.WELRANO_MESSAGEMetaData();

		#region CLASS METADATA

		public ClassMetaData GetClassMetaData()
	    {
	        return META_DATA;
	    }

        public static EntityMetaData GetMetaData()
        {
            return META_DATA;
        }

        public static EntityClass GetMetaClass()
        {
            // Builds the entity class from this type's metadata and the CYVANIXDB_RM instance.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

		#endregion

		#region FIELD DEFINITION	

		private string __MESSAGE_ID;
		public string MESSAGE_ID
		{
			get
			{
				return __MESSAGE_ID;
			}
			set
			{
				// A change is flagged only when the new value differs. String != compares
				// contents, so assigning an equal string leaves the object clean. The flag is
				// never cleared here; only Bind, Refresh or direct use of IsDirty resets it.
				if (__MESSAGE_ID != value)
				{
					_isDirty=true;
				}

				__MESSAGE_ID = value;
			}
		}

		private string __SALES_ORGANIZATION_ID;
		public string SALES_ORGANIZATION_ID
		{
			get
			{
				return __SALES_ORGANIZATION_ID;
			}
			set
			{
				if (__SALES_ORGANIZATION_ID != value)
				{
					_isDirty=true;
				}

				__SALES_ORGANIZATION_ID = value;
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
				if (__PARTNER_ID != value)
				{
					_isDirty=true;
				}

				__PARTNER_ID = value;
			}
		}

		/// <summary>
		/// Starts at the library's default date-time rather than DateTime.MinValue. A fresh object
		/// therefore reports that value until it is bound or set.
		/// </summary>
		private DateTime __MESSAGE_DATE = DateTimeUtil.DEFAULT_DATETIME;
		public System.DateTime MESSAGE_DATE
		{
			get
			{
				return __MESSAGE_DATE;
			}
			set
			{
				if (__MESSAGE_DATE != value)
				{
					_isDirty=true;
				}

				__MESSAGE_DATE = value;
			}
		}

		/// <summary>
		/// Holds only a time of day in practice. Bind reads it with GetTime, the hour finders bind
		/// it with SetTime, and JSON writes it through TimeUtil.
		/// </summary>
		private DateTime __MESSAGE_HOUR = DateTimeUtil.DEFAULT_DATETIME;
		public System.DateTime MESSAGE_HOUR
		{
			get
			{
				return __MESSAGE_HOUR;
			}
			set
			{
				if (__MESSAGE_HOUR != value)
				{
					_isDirty=true;
				}

				__MESSAGE_HOUR = value;
			}
		}

		private string __TYPE;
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
					_isDirty=true;
				}

				__TYPE = value;
			}
		}

		private string __TITLE;
		public string TITLE
		{
			get
			{
				return __TITLE;
			}
			set
			{
				if (__TITLE != value)
				{
					_isDirty=true;
				}

				__TITLE = value;
			}
		}

		private string __DOCUMENT_ZMV_ID;
		public string DOCUMENT_ZMV_ID
		{
			get
			{
				return __DOCUMENT_ZMV_ID;
			}
			set
			{
				if (__DOCUMENT_ZMV_ID != value)
				{
					_isDirty=true;
				}

				__DOCUMENT_ZMV_ID = value;
			}
		}


		private string __DOCUMENT_ZMI_ID;
		public string DOCUMENT_ZMI_ID
		{
			get
			{
				return __DOCUMENT_ZMI_ID;
			}
			set
			{
				if (__DOCUMENT_ZMI_ID != value)
				{
					_isDirty=true;
				}

				__DOCUMENT_ZMI_ID = value;
			}
		}

		private string __DOCUMENT_ZMV_VERSION;
		public string DOCUMENT_ZMV_VERSION
		{
			get
			{
				return __DOCUMENT_ZMV_VERSION;
			}
			set
			{
				if (__DOCUMENT_ZMV_VERSION != value)
				{
					_isDirty=true;
				}

				__DOCUMENT_ZMV_VERSION = value;
			}
		}

		private string __DOCUMENT_ZMI_VERSION;
		public string DOCUMENT_ZMI_VERSION
		{
			get
			{
				return __DOCUMENT_ZMI_VERSION;
			}
			set
			{
				if (__DOCUMENT_ZMI_VERSION != value)
				{
					_isDirty=true;
				}

				__DOCUMENT_ZMI_VERSION = value;
			}
		}

		/// <summary>
		/// Zero means no key has been assigned yet. _pk replaces a zero with a generated id the
		/// first time it is asked for the key.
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
				// Changing the key through this property also marks the object dirty. CopyFlags
				// and Bind write the field directly and do not.
				if (__surrogateKey != value)
				{
					_isDirty=true;
				}

				__surrogateKey = value;
			}
		}

		// Below are status flags of this object

		protected bool _isNew = true;

		/// <summary>
		/// Set by any setter that changes a value, and reset to false by Bind and Refresh.
		/// </summary>
		protected bool _isDirty = false;

		protected bool _isDeleted = false;

		#endregion FIELD DEFINITION		
		
		#region CONSTRUCTOR
		
        public WELRANO_MESSAGE()
        { 
			_init();
		}

		protected void _init()
		{
		}

		#endregion CONSTRUCTOR
		
		#region PROPERTIES

		/// <summary>
		/// Settable from outside, unlike IsNew and IsDeleted, so callers can clear or force the
		/// dirty state without touching data.
		/// </summary>
		public bool IsDirty
		{
			get { return _isDirty; }
			set { _isDirty = value; }
		}

		public bool IsNew
		{
			get { return _isNew; }
		}

		public bool IsDeleted
		{
			get { return _isDeleted; }
		}

		#endregion PROPERTIES		
		
		#region KEY METHODS
		
		/// <summary>
		/// Has a side effect: a zero key is replaced by KeyGenerator.GenerateId() and kept. Calling
		/// Equals, GetHashCode, Merge or Refresh on a fresh object therefore fixes its key. The
		/// result is always a value, never null.
		/// </summary>
		public Nullable<long> _pk()
		{
			if (__surrogateKey == 0)
				__surrogateKey = KeyGenerator.GenerateId();
			return __surrogateKey;
		}

		/// <summary>
		/// Uses the raw field rather than _pk, so a fresh object yields "0" instead of triggering
		/// key generation. GetLogRecords depends on this string to find log entries.
		/// </summary>
		public string KeyToString()
		{
			StringBuilder res = new StringBuilder();
            res.Append(Convert.ToString(__surrogateKey));
			return res.ToString();			
		}

		/// <summary>
		/// Identity is the surrogate key alone; two objects with different field values but the
		/// same key are equal. Each side calls _pk, so comparing two unkeyed objects first gives
		/// each a distinct generated key, and they then compare unequal.
		/// </summary>
		public override bool Equals(Object that)
		{
			WELRANO_MESSAGE obj = that as WELRANO_MESSAGE;

			if (obj == null)
			{
				return false;
			}

            Nullable<long> key;
            Nullable<long> thatKey;

            key = this._pk();
            thatKey = obj._pk();

            // key values can be null in a pull-only case
            if (!key.HasValue || !thatKey.HasValue)
            {
                return false;
            }

			return key.Equals(thatKey);
		}

		public override int GetHashCode()
		{
			try
			{
                // Goes through _pk so the hash matches Equals. An unkeyed object gets its key
                // generated here, which keeps the hash stable afterwards.
                Nullable<long> key = this._pk();
				return key.GetHashCode(); 
			}
			catch (Exception)
			{
			    // Used only if _pk throws, for example when key generation fails; it hashes the
			    // raw field, which may still be 0.
			    return this.__surrogateKey.GetHashCode();
			}
		}

		/// <summary>
		/// Copies every data field but not the surrogate key or any status flag; CopyFlags handles
		/// those. Merge and Refresh call the two in that order.
		/// </summary>
		public void CopyAll(WELRANO_MESSAGE entity)
		{
			this.__MESSAGE_ID = entity.__MESSAGE_ID;
			this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
			this.__PARTNER_ID = entity.__PARTNER_ID;
			this.__MESSAGE_DATE = entity.__MESSAGE_DATE;
			this.__MESSAGE_HOUR = entity.__MESSAGE_HOUR;
			this.__TYPE = entity.__TYPE;
			this.__TITLE = entity.__TITLE;
			this.__DOCUMENT_ZMV_ID = entity.__DOCUMENT_ZMV_ID;
			this.__DOCUMENT_ZMI_ID = entity.__DOCUMENT_ZMI_ID;
			this.__DOCUMENT_ZMV_VERSION = entity.__DOCUMENT_ZMV_VERSION;
			this.__DOCUMENT_ZMI_VERSION = entity.__DOCUMENT_ZMI_VERSION;
		}

		/// <summary>
		/// Copies the three flags and the key without going through the SurrogateKey setter, so the
		/// dirty flag comes only from the source.
		/// </summary>
		public void CopyFlags(WELRANO_MESSAGE entity)
		{
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;			
			this.__surrogateKey = entity.SurrogateKey;		
		}

		#endregion KEY METHODS

		#region CALLBACK HANDLER
		
		private static ICallbackHandler _callbackHandler;

		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		/// <summary>
		/// Installs a DefaultCallbackHandler on first use, so callers always get a handler even if
		/// none was registered.
		/// </summary>
		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}

			return _callbackHandler;
		}
	
		#endregion CALLBACK HANDLER
		
		#region PUBLIC INTERFACES

		#region REFRESH

		/// <summary>
		/// Does nothing for an object that has never been read or saved. Otherwise it reloads the
		/// row by key; Load throws ObjectNotFoundException if the row is gone. It then overwrites
		/// all fields and flags and forces the object to the clean, stored state.
		/// </summary>
		public void Refresh()
        {
			if (!_isNew)
			{
				WELRANO_MESSAGE __entity = Load(_pk());
				CopyAll(__entity);
				CopyFlags(__entity);
				
				// The reloaded copy came through Bind, so these flags are already false. Setting
				// them again keeps the state explicit after CopyFlags.
				_isNew=false;
				_isDirty=false;
			}
		}

		#endregion REFRESH		
		
		#region FIND & LOAD

		/// <summary>
		/// Runs a select with a single "surrogateKey" parameter and returns the last row read, or
		/// null when none match. The findOs and findNonPending arguments are not consulted. The
		/// connection is taken before the try block, so a failure to acquire it skips
		/// ReleaseDBConnection.
		/// </summary>
		private static WELRANO_MESSAGE _find(long id, String sql, bool findOs, bool findNonPending)
        {
			ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
			IDataReader reader = null;
			int count = 0;
 			try
			{
                WELRANO_MESSAGE __entity = null;
				using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql))
				{
					CommandUtil.SetLong(wrapper.GetConnectionProfile(), cmd, "surrogateKey", id);

					using (reader = cmd.ExecuteReader())
					{
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						// If several rows matched, each one replaces the previous, so only the
						// last survives. count still records how many were read and is passed to
						// Close.
						while (ReaderUtil.Read(profile,reader))
						{
							__entity = new WELRANO_MESSAGE();
							__entity.Bind(profile, reader);

							++count;
						}

						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, count);
						}

						if (cmd != null) 
						{
							cmd.Dispose ();
						}
					}

				}
			    
			    return __entity;
			}
			catch(DataException e)
			{
				// Only DataException is wrapped, with code 21012; other exceptions pass through
				// unchanged, and the finally block still releases the connection.
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
        }


		/// <summary>
		/// Key lookup that returns null when nothing matches. With API tracing enabled, it logs the
		/// id before the call and the result's ToString after it, or null when nothing was found.
		/// </summary>
		public static WELRANO_MESSAGE Find( long id)
        {
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
			  Sybase.Mobile.Util.APITrace.APITrace.Log("Begin " + "WELRANO_MESSAGE" + " " + "CYVANIX.WELRANO_MESSAGE" + " -- " + "find" +
				"(long id)" + " with parameters [" + id + "]");
			}
			WELRANO_MESSAGE __res__ = 
            _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\" from cyvanix_1_5_0_0_welrano_message where \"m\"=?", false, false);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End " + "WELRANO_MESSAGE" + " " + "CYVANIX.WELRANO_MESSAGE" + " -- " +
				"find" + "(long id)" + " with parameters [" + id + "]" + " with result [" + (__res__ == null ? null : __res__.ToString()) + "]");
			}
			return __res__;
        }

		/// <summary>
		/// Reads strictly by position 0 to 11, so every select in this class must list its twelve
		/// columns in this exact order. The name argument accompanies each position. Marks the
		/// object as stored and clean, since it now mirrors the row.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
				this.__MESSAGE_ID = ReaderUtil.GetString(profile, rs, @"MESSAGE_ID", 0);
				this.__SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, @"SALES_ORGANIZATION_ID", 1);
				this.__PARTNER_ID = ReaderUtil.GetString(profile, rs, @"PARTNER_ID", 2);
				this.__MESSAGE_DATE = ReaderUtil.GetDate(profile, rs, @"MESSAGE_DATE", 3);
				// The hour column is read as a time, matching the SetTime binding used by the hour
				// and primary-key finders.
				this.__MESSAGE_HOUR = ReaderUtil.GetTime(profile, rs, @"MESSAGE_HOUR", 4);
				this.__TYPE = ReaderUtil.GetString(profile, rs, @"TYPE", 5);
				this.__TITLE = ReaderUtil.GetString(profile, rs, @"TITLE", 6);
				this.__DOCUMENT_ZMV_ID = ReaderUtil.GetString(profile, rs, @"DOCUMENT_ZMV_ID", 7);
				this.__DOCUMENT_ZMI_ID = ReaderUtil.GetString(profile, rs, @"DOCUMENT_ZMI_ID", 8);
				this.__DOCUMENT_ZMV_VERSION = ReaderUtil.GetString(profile, rs, @"DOCUMENT_ZMV_VERSION", 9);
				this.__DOCUMENT_ZMI_VERSION = ReaderUtil.GetString(profile, rs, @"DOCUMENT_ZMI_VERSION", 10);
				this.__surrogateKey = ReaderUtil.GetLong(profile, rs, @"surrogateKey", 11);
			this._isNew = false;
			this._isDirty = false;
		}


        /// <summary>
        /// Strict form of Find: a missing row raises ObjectNotFoundException with code 22400
        /// instead of returning null.
        /// </summary>
        public static WELRANO_MESSAGE Load(long id)
        {
            WELRANO_MESSAGE __res = Find(id);
		
            if (__res == null)
            {
                throw new ObjectNotFoundException(22400); 
            }
            else
            {
                return __res;
            }
        }
		
		/// <summary>
		/// Calls .Value, so a null id throws InvalidOperationException before any query runs.
		/// Load(Nullable&lt;long&gt;) below behaves the same way.
		/// </summary>
		public static WELRANO_MESSAGE Find(Nullable<long> _id)
        { 
			return Find(_id.Value);
        }
		
		public static WELRANO_MESSAGE Load(Nullable<long> _id)
        {   
			return Load(_id.Value);
        }
		
		#endregion FIND & LOAD

        #region SAVE

        public void Save()
        {
		}

        /// <summary>
        /// Looks up the stored row by the incoming entity's key; _pk gives an unkeyed entity a new
        /// key here. With no match, a fresh object is used. All fields, flags and the key are then
        /// copied over, so the result carries the entity's own state, not the stored row's.
        /// </summary>
        public static WELRANO_MESSAGE Merge(WELRANO_MESSAGE entity)
        {
            // Try to find the entity from database - attempt to merge
            WELRANO_MESSAGE __merge_entity = WELRANO_MESSAGE.Find(entity._pk());

            // If not exist, create a new object
            if (__merge_entity == null)
			{
				__merge_entity = new WELRANO_MESSAGE();
			}
			
            __merge_entity.CopyAll(entity);
            __merge_entity.CopyFlags(entity);

            __merge_entity.Save();

			return __merge_entity;            
        }

        #endregion SAVE

		#region SYNCHRONIZATION SUPPORT

        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            // Every message object shares the "SyncMessage" group, the same one Subscribe_pull
            // synchronizes.
            return CYVANIXDB.GetSynchronizationGroup("SyncMessage");
        }
		
		#endregion SYNCHRONIZATION SUPPORT

		#region FINDER WITH QUERY		
		
		/// <summary>
		/// Counts matching rows for a query by reading a single "count" column from the first row.
		/// The extra true argument to CreateCommand, absent in FindWithQuery, selects that command
		/// form. A PersistenceException is rethrown as is after the connection is released.
		/// </summary>
		public static int GetSize(Sybase.Persistence.Query query)
        {
			ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
			
			try
			{
				// The query must know this entity and the database metadata before DynamicQuery
				// can build SQL from it. The caller's Query object is modified in place.
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			
				int count_ = 0;	
			
				using (IDbCommand command = new com.sybase.afx.db.DynamicQuery().CreateCommand(wrapper, query, true))
				{			
					using ( IDataReader dataReader = command.ExecuteReader())
					{
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						ReaderUtil.Read(profile, dataReader);
						count_ = ReaderUtil.GetInt(profile, dataReader, @"count", 0);

						if (dataReader != null)
						{
							ReaderUtil.Close(profile, dataReader, count_);
						}

						if (command != null) 
						{
							command.Dispose ();
						}
					}
				}

				return count_;
			}
			catch(PersistenceException)
			{	
				throw;			
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}	        
 		}

        /// <summary>
        /// Runs a caller-built query and binds each row with Bind, so the generated select must
        /// produce columns in Bind's order.
        /// </summary>
        public static GenericList<WELRANO_MESSAGE> FindWithQuery(Sybase.Persistence.Query query)
        {
			ConnectionWrapper wrapper = CYVANIXDB.AcquireDBReadConnection();
			
			try
			{
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
			
				int count_ = 0;	
			
				GenericList<WELRANO_MESSAGE> result_ = new GenericList<WELRANO_MESSAGE>();
				// A Take of zero returns an empty list without touching the database. The
				// connection acquired above is still released by the finally block.
				if (query.Take == 0)
				{
					return result_;
				}
					
				using (IDbCommand command = new com.sybase.afx.db.DynamicQuery().CreateCommand(wrapper, query))
				{		
					using (IDataReader dataReader = command.ExecuteReader())
					{
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, dataReader))
						{
							WELRANO_MESSAGE item = new WELRANO_MESSAGE();
							item.Bind(profile, dataReader);
							result_.Add(item);
							++count_;
						}

						if (dataReader != null)
						{
							ReaderUtil.Close(profile, dataReader, count_);
						}

						if (command != null) 
						{
							command.Dispose ();
						}
					}
				}

				return result_;
			}
			catch(PersistenceException)
			{	
				throw;			
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}	        
 		}
		
		#endregion FINDER WITH QUERY		
 
		#region FIND ALL
		
 		/// <summary>
 		/// Paged scan of the whole table. skip counts rows to pass over from zero and take is the
 		/// page size. Both are pasted into the SQL text as integers, not bound as parameters.
 		/// Example: skip 20, take 10 gives "select top 10 start at 21", returning rows 21 to 30.
 		/// </summary>
 		public static GenericList<WELRANO_MESSAGE> FindAll(int skip, int take)
        {
			skip = skip + 1; // param "skip" is zero based, while SQL TOP START AT is 1 based.
			GenericList<WELRANO_MESSAGE> result = new GenericList<WELRANO_MESSAGE>();
					
            IDataReader reader = null; 
			int count = 0;
			// Acquired inside the try block, so the finally block releases only a connection that
			// was actually obtained.
			ConnectionWrapper wrapper = null;
            try
            {
				wrapper = CYVANIXDB.AcquireDBReadConnection();
                string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_message\" x";
				sql = "select top "  + take +  " start at "  + skip +  " " + sql;

				using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql))
                {
					using (reader = cmd.ExecuteReader())
					{
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_MESSAGE item = new WELRANO_MESSAGE();
							item.Bind(profile, reader);

							++count;
							result.Add(item);
						}
						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, count);
						}

						if (cmd != null) 
						{
							cmd.Dispose ();
						}
					}
                }

                return result;
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if (wrapper != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}			
        }

        public static GenericList<WELRANO_MESSAGE> FindAll()
        {
			// Uses a take of 1000000 as an effective no-limit, so tables larger than that are cut
			// off silently.
			return FindAll(0, 1000000);
        }
 
 		/// <summary>
 		/// Same paging as FindAll(skip, take), with one string parameter bound by name. The
 		/// parameterless-page overload below passes skip 0 and take 1000000.
 		/// </summary>
 		public static GenericList<WELRANO_MESSAGE> FindByMESSAGE_ID(string MESSAGE_ID, int skip, int take)
        {
		skip = skip +1; // param "skip" is zero based, while SQL TOP START AT is 1 based.
        GenericList<WELRANO_MESSAGE> result = new GenericList<WELRANO_MESSAGE>();
       
        IDataReader reader = null;
        int count = 0;
        ConnectionWrapper wrapper = null; try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_message\" x WHERE x.\"a\" = ?";
            sql = "select top " + take + " start at " + skip + " "+  sql;

			using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql)) 
			{
				CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "MESSAGE_ID", MESSAGE_ID);
				
				using (reader = cmd.ExecuteReader())
				{
					ConnectionProfile profile = wrapper.GetConnectionProfile();
					while (ReaderUtil.Read(profile, reader))
					{
						WELRANO_MESSAGE item = new WELRANO_MESSAGE();
						item.Bind(profile, reader);

						++count;
						result.Add(item);
					}
					if (reader != null)
					{
						ReaderUtil.Close(profile, reader, count);
					}

					if (cmd != null) 
					{
						cmd.Dispose ();
					}
				}
			}

			return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (wrapper != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }    
        }
 
        public static GenericList<WELRANO_MESSAGE> FindByMESSAGE_ID(string MESSAGE_ID)
        {
			return FindByMESSAGE_ID(MESSAGE_ID, 0, 1000000);
        }
 
 		/// <summary>
 		/// Same paged pattern, filtered on the sales organization column.
 		/// </summary>
 		public static GenericList<WELRANO_MESSAGE> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take)
        {
		skip = skip +1; // param "skip" is zero based, while SQL TOP START AT is 1 based.
        GenericList<WELRANO_MESSAGE> result = new GenericList<WELRANO_MESSAGE>();
       
        IDataReader reader = null;
        int count = 0;
        ConnectionWrapper wrapper = null; try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_message\" x WHERE x.\"b\" = ?";
            sql = "select top " + take + " start at " + skip + " "+  sql;

			using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql)) 
			{
				CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
				
				using (reader = cmd.ExecuteReader())
				{
					ConnectionProfile profile = wrapper.GetConnectionProfile();
					while (ReaderUtil.Read(profile, reader))
					{
						WELRANO_MESSAGE item = new WELRANO_MESSAGE();
						item.Bind(profile, reader);

						++count;
						result.Add(item);
					}
					if (reader != null)
					{
						ReaderUtil.Close(profile, reader, count);
					}

					if (cmd != null) 
					{
						cmd.Dispose ();
					}
				}
			}

			return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (wrapper != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }    
        }
 
        public static GenericList<WELRANO_MESSAGE> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID)
        {
			return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
        }
 
 		/// <summary>
 		/// Same paged pattern, filtered on the partner column, which is also the key of the pull
 		/// subscriptions below.
 		/// </summary>
 		public static GenericList<WELRANO_MESSAGE> FindByPARTNER_ID(string PARTNER_ID, int skip, int take)
        {
		skip = skip +1; // param "skip" is zero based, while SQL TOP START AT is 1 based.
        GenericList<WELRANO_MESSAGE> result = new GenericList<WELRANO_MESSAGE>();
       
        IDataReader reader = null;
        int count = 0;
        ConnectionWrapper wrapper = null; try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_message\" x WHERE x.\"c\" = ?";
            sql = "select top " + take + " start at " + skip + " "+  sql;

			using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql)) 
			{
				CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
				
				using (reader = cmd.ExecuteReader())
				{
					ConnectionProfile profile = wrapper.GetConnectionProfile();
					while (ReaderUtil.Read(profile, reader))
					{
						WELRANO_MESSAGE item = new WELRANO_MESSAGE();
						item.Bind(profile, reader);

						++count;
						result.Add(item);
					}
					if (reader != null)
					{
						ReaderUtil.Close(profile, reader, count);
					}

					if (cmd != null) 
					{
						cmd.Dispose ();
					}
				}
			}

			return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (wrapper != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }    
        }
 
        public static GenericList<WELRANO_MESSAGE> FindByPARTNER_ID(string PARTNER_ID)
        {
			return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
        }
 
 		/// <summary>
 		/// Binds the date with SetDate, so the match uses the database's date column type rather
 		/// than a full timestamp.
 		/// </summary>
 		public static GenericList<WELRANO_MESSAGE> FindByMESSAGE_DATE(System.DateTime MESSAGE_DATE, int skip, int take)
        {
		skip = skip +1; // param "skip" is zero based, while SQL TOP START AT is 1 based.
        GenericList<WELRANO_MESSAGE> result = new GenericList<WELRANO_MESSAGE>();
       
        IDataReader reader = null;
        int count = 0;
        ConnectionWrapper wrapper = null; try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_message\" x WHERE x.\"d\" = ?";
            sql = "select top " + take + " start at " + skip + " "+  sql;

			using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql)) 
			{
				CommandUtil.SetDate(wrapper.GetConnectionProfile(), cmd, "MESSAGE_DATE", MESSAGE_DATE);
				
				using (reader = cmd.ExecuteReader())
				{
					ConnectionProfile profile = wrapper.GetConnectionProfile();
					while (ReaderUtil.Read(profile, reader))
					{
						WELRANO_MESSAGE item = new WELRANO_MESSAGE();
						item.Bind(profile, reader);

						++count;
						result.Add(item);
					}
					if (reader != null)
					{
						ReaderUtil.Close(profile, reader, count);
					}

					if (cmd != null) 
					{
						cmd.Dispose ();
					}
				}
			}

			return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (wrapper != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }    
        }
 
        public static GenericList<WELRANO_MESSAGE> FindByMESSAGE_DATE(System.DateTime MESSAGE_DATE)
        {
			return FindByMESSAGE_DATE(MESSAGE_DATE, 0, 1000000);
        }
 
 		/// <summary>
 		/// Binds with SetTime to match a time-of-day column. It mirrors the GetTime read in Bind,
 		/// so a value read from one object can be passed back here.
 		/// </summary>
 		public static GenericList<WELRANO_MESSAGE> FindByMESSAGE_HOUR(System.DateTime MESSAGE_HOUR, int skip, int take)
        {
		skip = skip +1; // param "skip" is zero based, while SQL TOP START AT is 1 based.
        GenericList<WELRANO_MESSAGE> result = new GenericList<WELRANO_MESSAGE>();
       
        IDataReader reader = null;
        int count = 0;
        ConnectionWrapper wrapper = null; try
        {
            wrapper = CYVANIXDB.AcquireDBReadConnection();
            string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_message\" x WHERE x.\"e\" = ?";
            sql = "select top " + take + " start at " + skip + " "+  sql;

			using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql)) 
			{
				CommandUtil.SetTime(wrapper.GetConnectionProfile(), cmd, "MESSAGE_HOUR", MESSAGE_HOUR);
				
				using (reader = cmd.ExecuteReader())
				{
					ConnectionProfile profile = wrapper.GetConnectionProfile();
					while (ReaderUtil.Read(profile, reader))
					{
						WELRANO_MESSAGE item = new WELRANO_MESSAGE();
						item.Bind(profile, reader);

						++count;
						result.Add(item);
					}
					if (reader != null)
					{
						ReaderUtil.Close(profile, reader, count);
					}

					if (cmd != null) 
					{
						cmd.Dispose ();
					}
				}
			}

			return result;
        }
        catch (DataException e)
        {
            throw new PersistenceException(21012, e.ToString(), e);
        }
        finally
        {
            if (wrapper != null)
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }    
        }
 
        public static GenericList<WELRANO_MESSAGE> FindByMESSAGE_HOUR(System.DateTime MESSAGE_HOUR)
        {
			return FindByMESSAGE_HOUR(MESSAGE_HOUR, 0, 1000000);
        }
 
 		/// <summary>
 		/// Matches all five identifying fields at once and returns one object or null. If the table
 		/// held duplicates, the last row read wins, as in _find. There is no paging here.
 		/// </summary>
 		public static WELRANO_MESSAGE FindByPrimaryKey(string MESSAGE_ID, string SALES_ORGANIZATION_ID, string PARTNER_ID, System.DateTime MESSAGE_DATE, System.DateTime MESSAGE_HOUR)
        {
		    WELRANO_MESSAGE res = null;

            IDataReader reader = null ;
			int count = 0;
			ConnectionWrapper wrapper = null ;
			try
			{
				wrapper = CYVANIXDB.AcquireDBReadConnection();
 		        string sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\" FROM \"cyvanix_1_5_0_0_welrano_message\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ? AND x.\"e\" = ?";
				using (IDbCommand cmd = CommandUtil.CreateCommand(wrapper, sql))
				{
					CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "MESSAGE_ID", MESSAGE_ID);
					CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					CommandUtil.SetString(wrapper.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
					CommandUtil.SetDate(wrapper.GetConnectionProfile(), cmd, "MESSAGE_DATE", MESSAGE_DATE);
					// Parameters are set in the same order as the five placeholders in the WHERE
					// clause.
					CommandUtil.SetTime(wrapper.GetConnectionProfile(), cmd, "MESSAGE_HOUR", MESSAGE_HOUR);

					using (reader = cmd.ExecuteReader())
					{
						ConnectionProfile profile = wrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, reader))
						{
							WELRANO_MESSAGE __entity = new WELRANO_MESSAGE();
							__entity.Bind(profile, reader);

							++count;
							res = __entity;
						}

						if (reader != null)
						{
							ReaderUtil.Close(profile, reader, count);
						}

						if (cmd != null)
						{
							cmd.Dispose ();
						}
					}
				}


				return res ;
			}
			catch (DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if (wrapper != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}			
        }	
		
		#endregion FIND ALL

		#region SUBSCRIPTION
		internal static void Subscribe_pull(string _username, string PARTNER_ID) 
        {
            Subscribe_pull(false, _username, PARTNER_ID);
        }

        /// <summary>
        /// Ensures one pull subscription record exists for the user and partner, reviving it as a
        /// new record if it was deleted. It saves only when something changed. With _sync set, it
        /// then synchronizes and reloads the record. A record that still has no RemoteId afterwards
        /// raises SynchronizeRequiredException with code 23501.
        /// </summary>
        private static void Subscribe_pull(bool _sync, string _username, string PARTNER_ID) 
        {
            CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq _sub_ = CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.FindSub(_username, PARTNER_ID);
            if (_sub_ == null || _sub_.IsDeleted == true) 
            {
                _sub_ = new CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq ();
                _sub_.Username = _username;
            }
            // Assigning the same partner to an existing record leaves it clean, so no save or
            // synchronization follows.
            _sub_.PARTNER_IDParam = PARTNER_ID;
            if (_sub_.IsDirty || _sub_.IsNew) 
            {
                _sub_.Save();
                if (_sync) 
                {
                    CYVANIXDB.Synchronize("SyncMessage");
                    _sub_ = CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.FindSub(_username, PARTNER_ID);
                }
            }
            if (_sync && _sub_.RemoteId == null) 
            {
                throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
            }
        }

        /// <summary>
        /// Deletes every stored pull subscription, whatever user it belongs to.
        /// </summary>
        internal static void Unsubscribe_all_pull() 
        {
            foreach (CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq _sub_ in CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.FindAll()) 
            {
                _sub_.Delete();
            }
        }

        /// <summary>
        /// Projects every stored pull subscription into a WELRANO_MESSAGESubscription that carries
        /// only the partner id. Username is not copied, so entries for different users look alike.
        /// </summary>
        public static Sybase.Collections.GenericList<WELRANO_MESSAGESubscription> GetSubscriptions() 
        {
            WELRANO_MESSAGESubscription subscription;
            Sybase.Collections.GenericList<WELRANO_MESSAGESubscription> ret = new Sybase.Collections.GenericList<WELRANO_MESSAGESubscription>();
            foreach (CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq _sub_ in CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.FindAll()) 
            {
                subscription = new WELRANO_MESSAGESubscription();
                subscription.PARTNER_ID = (System.String) _sub_.PARTNER_IDParam;
                ret.Add(subscription);
            }
            return ret;
        }

        /// <summary>
        /// Adds a subscription for the current sync user unless one already exists for that
        /// partner; a duplicate is logged and ignored. No synchronization runs here.
        /// </summary>
        public static void AddSubscription(WELRANO_MESSAGESubscription subscription) 
        {
            string _username=global::CYVANIX.CYVANIXDB.GetSyncUsername();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_MESSAGE -- void AddSubscription(CYVANIX.WELRANO_MESSAGESubscription subscription) [subscription=WELRANO_MESSAGE|username=" + _username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
			}
            if (CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.FindSub(_username, subscription.PARTNER_ID) == null) 
            {
                CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq _sub_ = new CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq ();
				_sub_.Username = _username;
                _sub_.PARTNER_IDParam = subscription.PARTNER_ID;

                _sub_.Save();
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_MESSAGE -- void AddSubscription(CYVANIX.WELRANO_MESSAGESubscription subscription) [subscription=WELRANO_MESSAGE|username=" + _username + " result [success]");
				}
            } else {
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_MESSAGE -- void AddSubscription(CYVANIX.WELRANO_MESSAGESubscription subscription) [subscription=WELRANO_MESSAGE|username=" + _username + " result [subscription already exists]");
				}
			}
        }

        /// <summary>
        /// Deletes the current user's subscription for the given partner, if one exists. A missing
        /// one is only logged, never an error.
        /// </summary>
        public static void RemoveSubscription(WELRANO_MESSAGESubscription subscription) 
        {
            string _username=global::CYVANIX.CYVANIXDB.GetSyncUsername();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_MESSAGE -- void RemoveSubscription(CYVANIX.WELRANO_MESSAGESubscription subscription) [subscription=WELRANO_MESSAGE|username=" + _username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
			}
            CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq _sub_ = CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.FindSub(_username, subscription.PARTNER_ID);
            if (_sub_ != null) 
            {
            _sub_.Delete();
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_MESSAGE -- void RemoveSubscription(CYVANIX.WELRANO_MESSAGESubscription subscription) [subscription=WELRANO_MESSAGE|username=" + _username + " result [success]");
			}
            } else {
				if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_MESSAGE -- void RemoveSubscription(CYVANIX.WELRANO_MESSAGESubscription subscription) [subscription=WELRANO_MESSAGE|username=" + _username + " result [subscription not found]");
				}
			}
        }
		#endregion SUBSCRIPTION

		#region SYNCHRONIZATION_PARAMETER
	    /// <summary>
	    /// Cached parameters shared by all callers and guarded by a lock on the class's Type
	    /// object.
	    /// </summary>
	    internal static WELRANO_MESSAGESynchronizationParameters _sp = null;
        [Obsolete("The method is obsolete.")]
        internal static WELRANO_MESSAGESynchronizationParameters GetSynchronizationParameters() 
        {
            Type type = typeof(WELRANO_MESSAGE);

            Monitor.Enter(type);
            try
			{
				// Reloads when nothing is cached, or when the cached parameters belong to another
				// sync user. Example: switching from one user to another causes a fresh Find for
				// the new name. Cached parameters with a null user are kept.
				if (_sp == null || (_sp.User_sp != null && !global::CYVANIX.CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))
				{
					_sp = WELRANO_MESSAGESynchronizationParameters.Find(global::CYVANIX.CYVANIXDB.GetSyncUsername());
				}

            // Falls back to a new, unsaved parameters object when none is stored or the stored one
            // is marked deleted.
            if (_sp == null || _sp.IsDeleted) 
                _sp = new WELRANO_MESSAGESynchronizationParameters();
			}
			finally
			{
                Monitor.Exit(type);
            }

            return _sp; 

        }

		public static WELRANO_MESSAGESynchronizationParameters SynchronizationParameters
		{
			get 
			{ 
				return GetSynchronizationParameters(); 
			}

		}
		#endregion SYNCHRONIZATION_PARAMETER		

		#region LOG RECORDS
		
		/// <summary>
		/// Log entries are matched by entity name and the key text from KeyToString. An object
		/// whose key is still 0 asks for entries under "0".
		/// </summary>
		public GenericList<ILogRecord> GetLogRecords()
        {
			return LogRecordImpl.FindByEntity("WELRANO_MESSAGE", KeyToString());
		}
		
		#endregion LOG RECORDS
		
		#region OVERRIDED DEFAULT CRUD

        /// <summary>
        /// Direct create, update and delete are all refused with NoSuchOperationException code
        /// 22300.
        /// </summary>
        public void Create()
        {
            throw new NoSuchOperationException(22300);
        }

        public void Update()
        {
            throw new NoSuchOperationException(22300);
        }

        public void Delete()
        {
            throw new NoSuchOperationException(22300);
        }
		#endregion OVERRIDED DEFAULT CRUD

        #endregion PUBLIC INTERFACES

        #region JSON SUPPORT

        public static WELRANO_MESSAGE __fromJSON(object _json)
		{
			return WELRANO_MESSAGE.FromJSON(_json);
		}
		
		/// <summary>
		/// Returns null for null input. Any non-null value must be a JsonObject, or the cast throws
		/// InvalidCastException.
		/// </summary>
		internal static WELRANO_MESSAGE FromJSON(object _json)
		{
			if (_json == null)
			{
				return null;
			}
			
			WELRANO_MESSAGE __res = new WELRANO_MESSAGE();
				
			__res._fromJSON((com.sybase.afx.json.JsonObject)_json);

			return __res;
		}

		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			// Fields are written directly, bypassing the setters, so loading from JSON never marks
			// the object dirty by itself.
			this.__MESSAGE_ID = _json.GetString(@"MESSAGE_ID");
			this.__SALES_ORGANIZATION_ID = _json.GetString(@"SALES_ORGANIZATION_ID");
			this.__PARTNER_ID = _json.GetString(@"PARTNER_ID");
			this.__MESSAGE_DATE = _json.GetDate(@"MESSAGE_DATE");
			this.__MESSAGE_HOUR = _json.GetTime(@"MESSAGE_HOUR");
			this.__TYPE = _json.GetString(@"TYPE");
			this.__TITLE = _json.GetString(@"TITLE");
			this.__DOCUMENT_ZMV_ID = _json.GetString(@"DOCUMENT_ZMV_ID");
			this.__DOCUMENT_ZMI_ID = _json.GetString(@"DOCUMENT_ZMI_ID");
			this.__DOCUMENT_ZMV_VERSION = _json.GetString(@"DOCUMENT_ZMV_VERSION");
			this.__DOCUMENT_ZMI_VERSION = _json.GetString(@"DOCUMENT_ZMI_VERSION");
			this.__surrogateKey = _json.GetLong(@"surrogateKey");

			// The operation letter sets the flags: 'C' means new, 'U' dirty, 'D' deleted. Any
			// other letter, including the 'N' that _toJSON writes, leaves all three false.
			char __operation = _json.GetChar(@"_op");

			this._isNew = __operation == 'C';
			this._isDirty = __operation == 'U';
			this._isDeleted = __operation == 'D';
		}

        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_MESSAGE _object)
		{
			return WELRANO_MESSAGE.ToJSON(_object);
		}

        /// <summary>
        /// The flag picks between the full conversion and the one without big attributes; both end
        /// in the same four-flag ToJSON.
        /// </summary>
        public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_MESSAGE _object, bool _includeBigAttribute)
		{
			if (_includeBigAttribute)
				return WELRANO_MESSAGE.ToJSON(_object);
			else
				return WELRANO_MESSAGE.ToJSONWithoutBigAttribute(_object);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_MESSAGE _object)
		{
			return WELRANO_MESSAGE.ToJSON(_object, false, false, false);
		} 

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_MESSAGE _object)
		{
			return WELRANO_MESSAGE.ToJSON(_object, false, false, true);
		}

		/// <summary>
		/// The plain form uses no graph building but includes big and user attributes; the
		/// overloads below fill in the same defaults.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_MESSAGE _object)
		{
			return WELRANO_MESSAGE.ToJSON(_object, false, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_MESSAGE _object, bool __buildGraph)
		{
			return WELRANO_MESSAGE.ToJSON(_object, __buildGraph, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_MESSAGE _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return WELRANO_MESSAGE.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		/// Every overload ends here. A null object gives null rather than an empty JSON object.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_MESSAGE _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
			{
				return null;
			}
			else
			{
				return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
			}
		}

		internal com.sybase.afx.json.JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}

		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}

        internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			com.sybase.afx.json.JsonObject __object = new com.sybase.afx.json.JsonObject();

			// The first true flag wins, in the order new, dirty, deleted. A new object that was
			// edited is still sent as 'C', and a clean stored object as 'N'. Example: IsNew false,
			// IsDirty true, IsDeleted true gives 'U', so the delete is not expressed.
			char __operation = 'N';
			
			if (IsNew)
			{
				__operation = 'C';
			}
			else if (IsDirty)
			{
				__operation = 'U';
			}
			else if (IsDeleted)
			{
				__operation = 'D';
			}
			
			__object.Put(@"_op", __operation);

			__object.Put(@"MESSAGE_ID", MESSAGE_ID);
			__object.Put(@"SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
			__object.Put(@"PARTNER_ID", PARTNER_ID);
			// Dates and times go out as text through DateUtil and TimeUtil, to be read back by
			// GetDate and GetTime in _fromJSON.
			__object.Put(@"MESSAGE_DATE", DateUtil.ToString(MESSAGE_DATE));
			__object.Put(@"MESSAGE_HOUR", TimeUtil.ToString(MESSAGE_HOUR));
			__object.Put(@"TYPE", TYPE);
			__object.Put(@"TITLE", TITLE);
			__object.Put(@"DOCUMENT_ZMV_ID", DOCUMENT_ZMV_ID);
			__object.Put(@"DOCUMENT_ZMI_ID", DOCUMENT_ZMI_ID);
			__object.Put(@"DOCUMENT_ZMV_VERSION", DOCUMENT_ZMV_VERSION);
			__object.Put(@"DOCUMENT_ZMI_VERSION", DOCUMENT_ZMI_VERSION);
			// The key is read through the property, not _pk, so an unkeyed object is sent with 0.
			__object.Put(@"surrogateKey", SurrogateKey);

			return __object;
		}
		
        public static Sybase.Collections.GenericList<WELRANO_MESSAGE> __fromJSONList(object __array)
		{
			return WELRANO_MESSAGE.FromJSONList((com.sybase.afx.json.JsonArray) __array);
		}

		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_MESSAGE> __array)
		{
			return WELRANO_MESSAGE.ToJSONList((Sybase.Collections.GenericList<WELRANO_MESSAGE>) __array);
		}
		
		/// <summary>
		/// Null input returns null. Every element must be a JsonObject, and a null element becomes
		/// a null entry in the result list.
		/// </summary>
		internal static Sybase.Collections.GenericList<WELRANO_MESSAGE> FromJSONList(object __array)
		{
			com.sybase.afx.json.JsonArray __jsonArray = (com.sybase.afx.json.JsonArray) __array;

			if (__jsonArray == null)
			{
				return null;
			}
			else
			{
				Sybase.Collections.GenericList<WELRANO_MESSAGE> __res=new Sybase.Collections.GenericList<WELRANO_MESSAGE>(__jsonArray.Count);
			
				foreach (object __element in (ArrayList)__jsonArray)
				{
					__res.Add(WELRANO_MESSAGE.FromJSON((com.sybase.afx.json.JsonObject) __element));
				}

				return __res;
			}
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_MESSAGE> _list)
		{
			return ToJSONList(_list, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_MESSAGE> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_MESSAGE> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// Null input returns null. Each element is converted with the given graph and
		/// big-attribute flags and always includes user attributes. Null elements become null
		/// entries, as ToJSON returns null for them.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_MESSAGE> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null)
			{
				return null;
			}
			else
			{
				com.sybase.afx.json.JsonArray __res = new com.sybase.afx.json.JsonArray(_list.Count);
				foreach (WELRANO_MESSAGE __element in (System.Collections.Generic.List<WELRANO_MESSAGE>) _list)
				{
					__res.Add(WELRANO_MESSAGE.ToJSON(__element, __buildGraph, __includeBig));
				}
				return __res;
			}
		}
		#endregion JSON SUPPORT
   }
}
