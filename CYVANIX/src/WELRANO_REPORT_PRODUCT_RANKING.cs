/*
 * Reads rows of one local report table into entity objects and offers them by surrogate key, by
 * any one of five string fields, by all five together, by a caller-built Query, or in pages. Each
 * read borrows a connection from CYVANIXDB, binds every row through Bind by column position, and
 * releases the connection in a finally block. The entity is read-only: Create, Update and Delete
 * throw, and Save writes nothing. Static state is shared across all instances: the metadata, the
 * callback handler and the cached synchronization parameters. Subscriptions are kept as separate
 * pull-parameter rows per sync user and PARTNER_ID, and JSON conversion carries the new, dirty and
 * deleted flags in an "_op" character.
 */
namespace CYVANIX
{
    using System;
	using System.Text;
	using System.Data;
	using System.Data.Common;
	using Sybase.Persistence;
	using Sybase.Collections;
	using Sybase.Mobile.Util.APITrace;
	
	using Sybase.Reflection;
	using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
	using com.sybase.afx.db;
	using CYVANIX.intrnl;
	using System.Threading;
	using com.sybase.afx.json;

    /// <summary>
    /// BusinessObject implementing Entity
    /// </summary>
    public class WELRANO_REPORT_PRODUCT_RANKING :  IBusinessObject, IClassWithMetaData 
    {
        /// <summary>
        /// One metadata instance is shared by every entity of this class. GetClassMetaData,
        /// GetMetaData, GetMetaClass, GetSize and FindWithQuery all hand out or bind this same
        /// object.
        /// </summary>
        private static WELRANO_REPORT_PRODUCT_RANKINGMetaData META_DATA = new WELRANO_REPORT_PRODUCT_RANKINGMetaData();

        public ClassMetaData GetClassMetaData() {
            return META_DATA;
        }
		
        public static EntityMetaData GetMetaData() {
            return META_DATA;
        }

        /// <summary> 
        ///Return a reference to related EntityClass object accordingly to its name in meta-data 
        /// </summary> 
        public static EntityClass GetMetaClass()
        {
            // Pairs the shared metadata with the database's singleton instance, so every caller
            // receives the EntityClass for this table on that one database.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

		private String __PARTNER_ID;
		/// <summary>
		/// Every public property below follows the same rule. The setter raises _isDirty only when
		/// the new value differs from the stored one, and it never clears the flag. String
		/// comparison here is by value, so assigning an equal string with a different reference
		/// leaves the entity clean.
		/// </summary>
		public String PARTNER_ID
		{
			get
			{
				return __PARTNER_ID;
			}
			set
			{
				if (__PARTNER_ID != value)
				{
					_isDirty = true;
				}
				__PARTNER_ID = value;
			}
		}

		private String __PRODUCT_ID;
		public String PRODUCT_ID
		{
			get
			{
				return __PRODUCT_ID;
			}
			set
			{
				if (__PRODUCT_ID != value)
				{
					_isDirty = true;
				}
				__PRODUCT_ID = value;
			}
		}

		private String __SALES_ORGANIZATION_ID;
		public String SALES_ORGANIZATION_ID
		{
			get
			{
				return __SALES_ORGANIZATION_ID;
			}
			set
			{
				if (__SALES_ORGANIZATION_ID != value)
				{
					_isDirty = true;
				}
				__SALES_ORGANIZATION_ID = value;
			}
		}

		private String __DISTRIBUTION_CHANNEL_ID;
		public String DISTRIBUTION_CHANNEL_ID
		{
			get
			{
				return __DISTRIBUTION_CHANNEL_ID;
			}
			set
			{
				if (__DISTRIBUTION_CHANNEL_ID != value)
				{
					_isDirty = true;
				}
				__DISTRIBUTION_CHANNEL_ID = value;
			}
		}

		private String __BUSINESS_SECTOR_ID;
		public String BUSINESS_SECTOR_ID
		{
			get
			{
				return __BUSINESS_SECTOR_ID;
			}
			set
			{
				if (__BUSINESS_SECTOR_ID != value)
				{
					_isDirty = true;
				}
				__BUSINESS_SECTOR_ID = value;
			}
		}

		private String __PRODUCT_NAME;
		public String PRODUCT_NAME
		{
			get
			{
				return __PRODUCT_NAME;
			}
			set
			{
				if (__PRODUCT_NAME != value)
				{
					_isDirty = true;
				}
				__PRODUCT_NAME = value;
			}
		}

		private Decimal __QUANTITY_PURCHASED;
		public Decimal QUANTITY_PURCHASED
		{
			get
			{
				return __QUANTITY_PURCHASED;
			}
			set
			{
				// Decimal equality ignores scale. Assigning 5.00 over a stored 5.0 therefore
				// counts as no change and leaves _isDirty as it was, although the stored scale
				// still becomes two places.
				if (__QUANTITY_PURCHASED != value)
				{
					_isDirty = true;
				}
				__QUANTITY_PURCHASED = value;
			}
		}

		private Decimal __QUANTITY_BILLED;
		public Decimal QUANTITY_BILLED
		{
			get
			{
				return __QUANTITY_BILLED;
			}
			set
			{
				if (__QUANTITY_BILLED != value)
				{
					_isDirty = true;
				}
				__QUANTITY_BILLED = value;
			}
		}

		private Decimal __VALUE_PURCHASED;
		public Decimal VALUE_PURCHASED
		{
			get
			{
				return __VALUE_PURCHASED;
			}
			set
			{
				if (__VALUE_PURCHASED != value)
				{
					_isDirty = true;
				}
				__VALUE_PURCHASED = value;
			}
		}

		private Decimal __VALUE_BILLED;
		public Decimal VALUE_BILLED
		{
			get
			{
				return __VALUE_BILLED;
			}
			set
			{
				if (__VALUE_BILLED != value)
				{
					_isDirty = true;
				}
				__VALUE_BILLED = value;
			}
		}

		private String __FIELD_AUX_1;
		public String FIELD_AUX_1
		{
			get
			{
				return __FIELD_AUX_1;
			}
			set
			{
				if (__FIELD_AUX_1 != value)
				{
					_isDirty = true;
				}
				__FIELD_AUX_1 = value;
			}
		}

		private String __FIELD_AUX_2;
		public String FIELD_AUX_2
		{
			get
			{
				return __FIELD_AUX_2;
			}
			set
			{
				if (__FIELD_AUX_2 != value)
				{
					_isDirty = true;
				}
				__FIELD_AUX_2 = value;
			}
		}

		private long __surrogateKey;
		/// <summary>
		/// Zero means no key has been assigned yet. _pk() replaces a zero key with a generated one
		/// the first time it is called. Setting this property to a different value marks the entity
		/// dirty like any data field.
		/// </summary>
		public long SurrogateKey
		{
			get
			{
				return __surrogateKey;
			}
			set
			{
				if (__surrogateKey != value)
				{
					_isDirty = true;
				}
				__surrogateKey = value;
			}
		}

		/// <summary>
		/// default construtor
		/// </summary>
		public WELRANO_REPORT_PRODUCT_RANKING()
		{
			_init();
		}

		/// <summary>
		/// These are the lifecycle flags. A fresh object starts new and clean. Bind clears _isNew
		/// and _isDirty after a database read. _fromJSON and CopyFlags overwrite all three flags.
		/// _toJSON turns them into the "_op" character.
		/// </summary>
		protected bool _isNew = true;
		protected bool _isDirty = false;
		protected bool _isDeleted = false;
		protected void _init()
		{
		}

		/// <summary>
		/// This entity has been changed
		/// </summary>
		public bool IsDirty
		{
			get
			{
				return _isDirty;
			}
            // This setter lets callers clear or force the dirty state directly, without touching
            // any field value.
            set
            {
                _isDirty = value;
            }
		}

		/// <summary>
		/// This entity is new
		/// </summary>
		public bool IsNew
		{
			get
			{
				return _isNew;
			}
		}

		/// <summary>
		/// This entity has been deleted
		/// </summary>
		public bool IsDeleted
		{
			get
			{
				return _isDeleted;
			}
		}

		/// <summary>
		/// Returns the primary key
		/// </summary>
		///<returns>  primary key
		///</returns>
		public Nullable<Int64> _pk()
		{
			// The key is generated lazily. Any call to _pk(), including one made through Equals or
			// GetHashCode, gives a key-less entity a permanent generated id and changes its stored
			// state.
			if (__surrogateKey == 0)
			{
				__surrogateKey = KeyGenerator.GenerateId();
			}
			return new Nullable<Int64>(__surrogateKey);
		}

		/// <summary>
		/// String representation of the key
		/// </summary>
		///<returns>  String representation of the key
		///</returns>
		public String KeyToString()
		{
			// This returns the raw stored key and does not call _pk(), so an entity without an
			// assigned key renders as "0". GetLogRecords uses this string.
			return System.Convert.ToString(__surrogateKey);
		}

		/// <summary>
		/// Compare whether the specified object is a reference to the same object
		///</summary>
		public override bool Equals(Object that)
		{
			// Equality is by surrogate key only. Two separate objects loaded from the same row are
			// equal, and objects of any other type never are.
			WELRANO_REPORT_PRODUCT_RANKING thatEntity = that as WELRANO_REPORT_PRODUCT_RANKING;
			if (thatEntity == null)
			{
				return false;
			}
			// Both calls may assign generated keys. Two new, unkeyed entities each receive a
			// distinct generated id here and so compare as unequal.
			Nullable<Int64> thenKey = _pk();
			Nullable<Int64> thatKey = thatEntity._pk();
			if (!thenKey.HasValue || !thatKey.HasValue)
			{
				return false;
			}
			return thenKey.Equals(thatKey);
		}

		/// <summary>
		/// Returns a hash code for this entity
		///</summary>
		public override int GetHashCode()
		{
			// The hash follows the key that _pk() returns. If _pk() throws, the method falls back
			// to whatever is stored in the key field. An unkeyed entity gets its key assigned on
			// first hashing.
			try	{
				Nullable<Int64> _primaryKey = _pk();
				return _primaryKey.GetHashCode();
			} 
			catch (Exception) {
				return __surrogateKey.GetHashCode();
			}
		}

		/// <summary>
		/// Copies parm values from others entities.
		///</summary>
		public void CopyAll(WELRANO_REPORT_PRODUCT_RANKING entity)
		{
			// This writes the backing fields directly, bypassing the setters, so it never changes
			// _isDirty. The surrogate key is not copied here; CopyFlags carries it.
			__PARTNER_ID = entity.__PARTNER_ID;
			__PRODUCT_ID = entity.__PRODUCT_ID;
			__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
			__DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
			__BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
			__PRODUCT_NAME = entity.__PRODUCT_NAME;
			__QUANTITY_PURCHASED = entity.__QUANTITY_PURCHASED;
			__QUANTITY_BILLED = entity.__QUANTITY_BILLED;
			__VALUE_PURCHASED = entity.__VALUE_PURCHASED;
			__VALUE_BILLED = entity.__VALUE_BILLED;
			__FIELD_AUX_1 = entity.__FIELD_AUX_1;
			__FIELD_AUX_2 = entity.__FIELD_AUX_2;
		}

		/// <summary>
		/// Copies flags from others entities.
		///</summary>
		public void CopyFlags(WELRANO_REPORT_PRODUCT_RANKING entity)
		{
			// Besides the three flags, this also takes the other entity's key. Calling CopyAll and
			// then CopyFlags therefore makes this object a full copy of the source row's state.
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			__surrogateKey = entity.SurrogateKey;
		}

		#region ------ CallbackHandler ------
		/// <summary>
		/// One handler is shared by every instance. It stays null until it is registered or until
		/// GetCallbackHandler first asks for it.
		/// </summary>
		private static ICallbackHandler _callbackHandler;
		/// <summary>
		/// Register a callback handler to be used by entity LifecycleEvents 
		///</summary>
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		/// <summary>
		/// Returns registered callback handler
		///</summary>
		public static ICallbackHandler GetCallbackHandler()
		{
			// The first caller that finds no handler installs a DefaultCallbackHandler. Later
			// callers get that same instance until RegisterCallbackHandler replaces it.
			if (_callbackHandler == null)
			{
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}
		#endregion

		/// <summary>
		/// Reverse all unsaved changes made to the entity since the transaction began.
		///</summary>
		public void Refresh()
		{
			// A new entity has no stored row to return to, so it is left untouched. For others,
			// Load throws ObjectNotFoundException if the row is gone.
			if(!_isNew)
			{
				WELRANO_REPORT_PRODUCT_RANKING tempEntity = WELRANO_REPORT_PRODUCT_RANKING.Load(_pk()); 
				CopyAll(tempEntity);
				CopyFlags(tempEntity);
				// The flags are forced after CopyFlags, so the refreshed entity ends up not new
				// and not dirty. It does still inherit the loaded row's deleted flag and key.
				_isNew = false;
				_isDirty = false;
			}
		}

        /// <summary>
        /// Shared single-key lookup. It binds id to the statement's one placeholder and returns the
        /// last row read, or null when none matches. The two bool parameters are passed in but do
        /// not change the query.
        /// </summary>
        private static WELRANO_REPORT_PRODUCT_RANKING _find(long id, string sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();

            IDataReader rs = null;
            int recordCount = 0;
            try
            {
                WELRANO_REPORT_PRODUCT_RANKING entity = null;
                using (IDbCommand command = CommandUtil.CreateCommand(conn, sql))
                {
                    CommandUtil.SetLong(conn.GetConnectionProfile(), command, "surrogateKey", id);
                    using (rs = command.ExecuteReader()) 
					{
                        ConnectionProfile _cp = conn.GetConnectionProfile();
						// Each row replaces the previous entity, so if several rows carry the same
						// key, the last one returned wins.
						while(ReaderUtil.Read(_cp, rs))
						{
							entity = new WELRANO_REPORT_PRODUCT_RANKING();
							entity.Bind(_cp, rs);
							recordCount++;
						}
						if(rs != null) ReaderUtil.Close(_cp, rs, recordCount);
                        if (command != null) command.Dispose();
					}
                }
                return entity;
            }
            catch(DataException e)
            {
				// Only DataException is wrapped, as PersistenceException code 21012 with the
				// original as inner exception. Any other exception passes through unchanged.
				throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                // This runs on success, on a wrapped failure and on any other exception, so every
                // read connection acquired above is given back.
                CYVANIXDB.ReleaseDBConnection();
            }
        }

		/// <summary>
		/// Returns null rather than throwing when no row has the key. Load is the throwing variant.
		/// When tracing is on, the result is logged with its ToString text.
		/// </summary>
		public static WELRANO_REPORT_PRODUCT_RANKING Find(long id)
        {
			if (APITrace.IsEnabled)
				APITrace.Log("Begin WELRANO_REPORT_PRODUCT_RANKING CYVANIX.WELRANO_REPORT_PRODUCT_RANKING -- find(long id) with parameters [" +  id + "]");
            
            // The thirteen selected columns must stay in the exact order that Bind reads by index
            // 0 to 12. The last column is compared against the key parameter.
            WELRANO_REPORT_PRODUCT_RANKING resultFind = _find(id,
                            "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\" from cyvanix_1_5_0_0_welrano_report_product_ranking where \"n\"=?",
                            false, false);

            if (APITrace.IsEnabled)
				APITrace.Log("End WELRANO_REPORT_PRODUCT_RANKING CYVANIX.WELRANO_REPORT_PRODUCT_RANKING -- find(long id) with parameters [" +  id + "] with result [" + resultFind + "]");
			return resultFind;
        }


	    /// <summary>
	    /// Fields are read by position as well as by name. Column 0 goes to PARTNER_ID, columns 6
	    /// to 9 to the four decimals, and column 12 to the surrogate key. Every select list in this
	    /// class feeds this method, so changing one requires changing the other.
	    /// </summary>
	    protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
		        __PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 0);
				__PRODUCT_ID = ReaderUtil.GetString(profile, rs, "PRODUCT_ID", 1);
				__SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 2);
				__DISTRIBUTION_CHANNEL_ID = ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 3);
				__BUSINESS_SECTOR_ID = ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 4);
				__PRODUCT_NAME = ReaderUtil.GetString(profile, rs, "PRODUCT_NAME", 5);
				__QUANTITY_PURCHASED = ReaderUtil.GetDecimal(profile, rs, "QUANTITY_PURCHASED", 6);
				__QUANTITY_BILLED = ReaderUtil.GetDecimal(profile, rs, "QUANTITY_BILLED", 7);
				__VALUE_PURCHASED = ReaderUtil.GetDecimal(profile, rs, "VALUE_PURCHASED", 8);
				__VALUE_BILLED = ReaderUtil.GetDecimal(profile, rs, "VALUE_BILLED", 9);
				__FIELD_AUX_1 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_1", 10);
				__FIELD_AUX_2 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_2", 11);
			        __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 12);
			// A row that came from the database counts as stored and unchanged. This overrides the
			// constructor's "new" default.
			_isNew = false;
			_isDirty = false;
        }

		public static WELRANO_REPORT_PRODUCT_RANKING Load(long id)
        {
            WELRANO_REPORT_PRODUCT_RANKING _obj = Find(id);
			// This turns Find's null result into ObjectNotFoundException code 22400. A row that
			// exists always comes back non-null.
			if (_obj == null) throw new ObjectNotFoundException(22400);
			return _obj;
        }

		/// <summary>
		/// Refind the entity if needed
		/// </summary>
		public static WELRANO_REPORT_PRODUCT_RANKING Find(Nullable<Int64> _id)
        {
			// Reading Value on an empty Nullable throws InvalidOperationException before any query
			// runs, so a null id never reaches the database.
			Nullable<Int64> tmp_id = _id;
			return Find(tmp_id.Value);
        }

		/// <summary>
		/// Similar to find, but raises ObjectNotFoundException if instance not found
		/// </summary>
        public static WELRANO_REPORT_PRODUCT_RANKING Load(Nullable<Int64> _id)
        {
			Nullable<Int64> tmp_id = _id;
			return Load(tmp_id.Value);
        }

        /// <summary>
        /// Persist the entity to database
        /// </summary>
        public void Save()
        {
            // Neither branch issues a statement. Merge and any other callers can call Save on this
            // entity without any database write taking place.
            if (_isNew)
            {
                // does not support create
            }
            else if (_isDirty)
            {
                // does not support modification
            }
        }

		/// <summary>
		/// Update the entity and all its uninitialized references
		/// </summary>
		public static WELRANO_REPORT_PRODUCT_RANKING Merge(WELRANO_REPORT_PRODUCT_RANKING entity)
		{
			//find the entity by its key
			WELRANO_REPORT_PRODUCT_RANKING _obj = WELRANO_REPORT_PRODUCT_RANKING.Find(entity._pk());
			// The entity is looked up by its key. Because _pk() assigns a key when it is zero, an
			// unkeyed entity first receives a generated key and then finds no row, which leads to
			// a fresh object.
			if (_obj == null)
			{
				_obj = new WELRANO_REPORT_PRODUCT_RANKING();
			}
			// The argument's values, flags and key are copied onto the found or new object, and
			// that object, not the argument, is returned.
			_obj.CopyAll(entity);
			_obj.CopyFlags(entity);
			_obj.Save();
			return _obj;
		}

		/// <summary>
		/// returns a synchronization group with the group name equals to defined on BOConfig setting
		/// </summary>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// The group name must match the one that Subscribe_pull passes to
			// CYVANIXDB.Synchronize, so both refer to the same synchronization group.
			return CYVANIXDB.GetSynchronizationGroup("SyncRankingProduct");
		}

		/// <summary>
		/// returns the number of results from the query provided
		/// </summary>
		public static int GetSize(Query query)
		{
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			try
			{
				// This binds the caller's Query to this entity's metadata and the database
				// metadata before any SQL is built. The caller's Query object is modified in
				// place.
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int recordCount = 0;
				// The true argument asks DynamicQuery for a count statement. The method then reads
				// only the first row's "count" column; no entities are bound.
				using (IDbCommand command = new DynamicQuery().CreateCommand(conn, query, true))
				{
					using (IDataReader rs = command.ExecuteReader())
					{
                        ConnectionProfile profile = conn.GetConnectionProfile();
						ReaderUtil.Read(profile, rs);
						recordCount = ReaderUtil.GetInt(profile, rs, "count", 0);
						if(rs != null) ReaderUtil.Close(profile, rs, recordCount);
                        if (command != null) command.Dispose();
					}
				}
				return recordCount;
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
		/// return all entities which meet the criteria expressed in query
		/// </summary>
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindWithQuery(Query query)
		{
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			try
			{
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int recordCount = 0;
				GenericList<WELRANO_REPORT_PRODUCT_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_RANKING>();
				// A Take of zero returns an empty list without running a statement. The connection
				// acquired above is still released by the finally block.
				if(query.Take == 0) return result;
				using (IDbCommand command = new DynamicQuery().CreateCommand(conn, query))
				{
					using (IDataReader rs = command.ExecuteReader())
					{
                        ConnectionProfile profile = conn.GetConnectionProfile();
						while(ReaderUtil.Read(profile, rs))
						{
                            WELRANO_REPORT_PRODUCT_RANKING entity = new WELRANO_REPORT_PRODUCT_RANKING();
                            entity.Bind(profile, rs);
							result.Add(entity);
							recordCount++;
						}
						if(rs != null) ReaderUtil.Close(profile, rs, recordCount);
                        if (command != null) command.Dispose();
					}
				}

				return result;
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
        /// return a range of entieties, useful for paging
        /// </summary>
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindAll(int skip, int take)
        {
            // START AT in this SQL dialect counts rows from 1, so the zero-based skip is shifted.
            // For example, skip 20 and take 10 become "select top 10 start at 21", which returns
            // rows 21 to 30.
            skip = skip + 1;
            GenericList<WELRANO_REPORT_PRODUCT_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_RANKING>();
            
            IDataReader rs = null;
            int recordCount = 0;

            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string glsql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_product_ranking\" x";
                // take and skip are plain ints concatenated into the text. Only the filter values
                // of the FindBy methods below go through bound parameters.
                glsql = "select top " + take + " start at " + skip + " " + glsql;
                
				using (IDbCommand command = CommandUtil.CreateCommand(conn, glsql))
                {
                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
							WELRANO_REPORT_PRODUCT_RANKING entity = new WELRANO_REPORT_PRODUCT_RANKING();
							entity.Bind(profile, rs);
							recordCount++;
							result.Add(entity);
                        }

                        if (rs != null) 
                            ReaderUtil.Close(profile, rs, recordCount);
                        if (command != null)
                            command.Dispose();
                    }
                }
                glsql = null;
                return result;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                // The connection may still be null if AcquireDBReadConnection itself threw.
                // Release is attempted only after a connection was actually obtained.
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// returns all the entities of this class 
        /// </summary>
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindAll()
        {
			// Without paging arguments, this reads from the first row with a cap of 1,000,000
			// rows. Rows beyond that cap are not returned.
			return WELRANO_REPORT_PRODUCT_RANKING.FindAll(0, 1000000);
        }


		/// <summary>
		/// Paged filter on the first selected column, the one Bind reads into PARTNER_ID. It uses
		/// the same skip shift and connection handling as FindAll(int, int). The FindBy variants
		/// for the next four fields differ only in the column compared and the parameter name
		/// bound.
		/// </summary>
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindByPARTNER_ID(String PARTNER_ID, int skip, int take)
        {
            skip = skip + 1;
            GenericList<WELRANO_REPORT_PRODUCT_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_RANKING>();
            
            IDataReader rs = null;
            int recordCount = 0;

            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string glsql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_product_ranking\" x WHERE x.\"a\" = ?";
                glsql = "select top " + take + " start at " + skip + " " + glsql;
                
				using (IDbCommand command = CommandUtil.CreateCommand(conn, glsql))
				{
				        // The statement has one placeholder, and this value fills it. The text
				        // itself never contains the caller's string.
				        CommandUtil.SetString(conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
							WELRANO_REPORT_PRODUCT_RANKING entity = new WELRANO_REPORT_PRODUCT_RANKING();
							entity.Bind(profile, rs);
							recordCount++;
							result.Add(entity);
                        }

                        if (rs != null) 
                            ReaderUtil.Close(profile, rs, recordCount);
                        if (command != null)
                            command.Dispose();
                    }
                }
                glsql = null;
                return result;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
        }


	    public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindByPARTNER_ID(String PARTNER_ID)
        {
			return WELRANO_REPORT_PRODUCT_RANKING.FindByPARTNER_ID(PARTNER_ID, 0, 1000000); 
        }


		/// <summary>
		/// Compares the second selected column, which Bind reads into PRODUCT_ID, against the bound
		/// value.
		/// </summary>
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindByPRODUCT_ID(String PRODUCT_ID, int skip, int take)
        {
            skip = skip + 1;
            GenericList<WELRANO_REPORT_PRODUCT_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_RANKING>();
            
            IDataReader rs = null;
            int recordCount = 0;

            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string glsql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_product_ranking\" x WHERE x.\"b\" = ?";
                glsql = "select top " + take + " start at " + skip + " " + glsql;
                
				using (IDbCommand command = CommandUtil.CreateCommand(conn, glsql))
				{
				        CommandUtil.SetString(conn.GetConnectionProfile(), command, "PRODUCT_ID", PRODUCT_ID);
                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
							WELRANO_REPORT_PRODUCT_RANKING entity = new WELRANO_REPORT_PRODUCT_RANKING();
							entity.Bind(profile, rs);
							recordCount++;
							result.Add(entity);
                        }

                        if (rs != null) 
                            ReaderUtil.Close(profile, rs, recordCount);
                        if (command != null)
                            command.Dispose();
                    }
                }
                glsql = null;
                return result;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
        }


	    public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindByPRODUCT_ID(String PRODUCT_ID)
        {
			return WELRANO_REPORT_PRODUCT_RANKING.FindByPRODUCT_ID(PRODUCT_ID, 0, 1000000); 
        }


		/// <summary>
		/// Compares the third selected column, which Bind reads into SALES_ORGANIZATION_ID, against
		/// the bound value.
		/// </summary>
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID, int skip, int take)
        {
            skip = skip + 1;
            GenericList<WELRANO_REPORT_PRODUCT_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_RANKING>();
            
            IDataReader rs = null;
            int recordCount = 0;

            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string glsql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_product_ranking\" x WHERE x.\"c\" = ?";
                glsql = "select top " + take + " start at " + skip + " " + glsql;
                
				using (IDbCommand command = CommandUtil.CreateCommand(conn, glsql))
				{
				        CommandUtil.SetString(conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
							WELRANO_REPORT_PRODUCT_RANKING entity = new WELRANO_REPORT_PRODUCT_RANKING();
							entity.Bind(profile, rs);
							recordCount++;
							result.Add(entity);
                        }

                        if (rs != null) 
                            ReaderUtil.Close(profile, rs, recordCount);
                        if (command != null)
                            command.Dispose();
                    }
                }
                glsql = null;
                return result;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
        }


	    public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindBySALES_ORGANIZATION_ID(String SALES_ORGANIZATION_ID)
        {
			return WELRANO_REPORT_PRODUCT_RANKING.FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000); 
        }


		/// <summary>
		/// Compares the fourth selected column, which Bind reads into DISTRIBUTION_CHANNEL_ID,
		/// against the bound value.
		/// </summary>
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindByDISTRIBUTION_CHANNEL_ID(String DISTRIBUTION_CHANNEL_ID, int skip, int take)
        {
            skip = skip + 1;
            GenericList<WELRANO_REPORT_PRODUCT_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_RANKING>();
            
            IDataReader rs = null;
            int recordCount = 0;

            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string glsql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_product_ranking\" x WHERE x.\"d\" = ?";
                glsql = "select top " + take + " start at " + skip + " " + glsql;
                
				using (IDbCommand command = CommandUtil.CreateCommand(conn, glsql))
				{
				        CommandUtil.SetString(conn.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
							WELRANO_REPORT_PRODUCT_RANKING entity = new WELRANO_REPORT_PRODUCT_RANKING();
							entity.Bind(profile, rs);
							recordCount++;
							result.Add(entity);
                        }

                        if (rs != null) 
                            ReaderUtil.Close(profile, rs, recordCount);
                        if (command != null)
                            command.Dispose();
                    }
                }
                glsql = null;
                return result;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
        }


	    public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindByDISTRIBUTION_CHANNEL_ID(String DISTRIBUTION_CHANNEL_ID)
        {
			return WELRANO_REPORT_PRODUCT_RANKING.FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID, 0, 1000000); 
        }


		/// <summary>
		/// Compares the fifth selected column, which Bind reads into BUSINESS_SECTOR_ID, against
		/// the bound value.
		/// </summary>
		public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindByBUSINESS_SECTOR_ID(String BUSINESS_SECTOR_ID, int skip, int take)
        {
            skip = skip + 1;
            GenericList<WELRANO_REPORT_PRODUCT_RANKING> result = new GenericList<WELRANO_REPORT_PRODUCT_RANKING>();
            
            IDataReader rs = null;
            int recordCount = 0;

            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string glsql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_product_ranking\" x WHERE x.\"e\" = ?";
                glsql = "select top " + take + " start at " + skip + " " + glsql;
                
				using (IDbCommand command = CommandUtil.CreateCommand(conn, glsql))
				{
				        CommandUtil.SetString(conn.GetConnectionProfile(), command, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
							WELRANO_REPORT_PRODUCT_RANKING entity = new WELRANO_REPORT_PRODUCT_RANKING();
							entity.Bind(profile, rs);
							recordCount++;
							result.Add(entity);
                        }

                        if (rs != null) 
                            ReaderUtil.Close(profile, rs, recordCount);
                        if (command != null)
                            command.Dispose();
                    }
                }
                glsql = null;
                return result;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
        }


	    public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FindByBUSINESS_SECTOR_ID(String BUSINESS_SECTOR_ID)
        {
			return WELRANO_REPORT_PRODUCT_RANKING.FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000); 
        }


	    /// <summary>
	    /// Looks up one row by all five string fields together. It has no TOP or START AT clause.
	    /// It returns null when nothing matches, and returns the last row read when several match.
	    /// </summary>
	    public static WELRANO_REPORT_PRODUCT_RANKING FindByPrimaryKey(String PARTNER_ID, String PRODUCT_ID, String SALES_ORGANIZATION_ID, String DISTRIBUTION_CHANNEL_ID, String BUSINESS_SECTOR_ID)
        {
            WELRANO_REPORT_PRODUCT_RANKING entity = null;
			        
            IDataReader rs = null;
            int recordCount = 0;

            ConnectionWrapper conn=null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                string glsql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\" FROM \"cyvanix_1_5_0_0_welrano_report_product_ranking\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ? AND x.\"e\" = ?";
                
				using (IDbCommand command = CommandUtil.CreateCommand(conn, glsql))
				{
							// Positional placeholders are filled in call order, so these five
							// calls must stay in the same order as the five comparisons in the
							// WHERE clause above.
							CommandUtil.SetString(conn.GetConnectionProfile(), command, "PARTNER_ID", PARTNER_ID);
							CommandUtil.SetString(conn.GetConnectionProfile(), command, "PRODUCT_ID", PRODUCT_ID);
							CommandUtil.SetString(conn.GetConnectionProfile(), command, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
							CommandUtil.SetString(conn.GetConnectionProfile(), command, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
							CommandUtil.SetString(conn.GetConnectionProfile(), command, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    using (rs = command.ExecuteReader())
                    {
                        ConnectionProfile profile = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(profile, rs))
                        {
							WELRANO_REPORT_PRODUCT_RANKING entitytmp = new WELRANO_REPORT_PRODUCT_RANKING();
							entitytmp.Bind(profile, rs);
							recordCount++;
							entity = entitytmp;
                        }

                        if (rs != null) 
                            ReaderUtil.Close(profile, rs, recordCount);
                        if (command != null)
                            command.Dispose();
                    }
                }
                glsql = null;
                return entity;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                if(conn != null)
                    CYVANIXDB.ReleaseDBConnection();
            }
        }

        #region Subscribe - unsubscribe
        /// <summary>
        /// This internal entry point always passes false, so it saves the subscription row locally
        /// but never synchronizes and never performs the RemoteId check.
        /// </summary>
        internal static void Subscribe_pull(string _username, string PARTNER_ID)
        {
            Subscribe_pull(false, _username, PARTNER_ID);
        }

        private static void Subscribe_pull(bool _sync, string _username, String PARTNER_ID)
        {
            // One pull-parameter row is expected per user and PARTNER_ID pair. A missing row, or
            // one flagged deleted, is replaced by a new object carrying only the username.
            WELRANO_REPORT_PRODUCT_RANKING_pull_pq entity = WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FindSub(_username, PARTNER_ID);
            if (entity == null || entity.IsDeleted)
                entity = new WELRANO_REPORT_PRODUCT_RANKING_pull_pq() { Username = _username };
            entity.PARTNER_IDParam = PARTNER_ID;
			// An existing row whose parameter already equals PARTNER_ID stays clean and is not
			// saved again.
			if(entity.IsDirty || entity.IsNew)
			{
				entity.Save();
				if(_sync) // sync needs to be done after the pq parameter value is set
				{
                    CYVANIXDB.Synchronize("SyncRankingProduct");
                    // The row is re-read after synchronization so that values filled in by the
                    // server, such as RemoteId, become visible to the check below.
                    entity = WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FindSub(_username, PARTNER_ID);
				}
			}
			// When synchronizing was requested and the row still has no RemoteId afterwards, the
			// method throws SynchronizeRequiredException code 23501.
			if(_sync && entity.RemoteId == null)
			{
				throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
			}
        }

        /// <summary>
        /// This deletes every pull-parameter row found, for all users, not only the current sync
        /// user.
        /// </summary>
        internal static void Unsubscribe_all_pull()
        {
            foreach (WELRANO_REPORT_PRODUCT_RANKING_pull_pq entity in WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FindAll())
            {
                entity.Delete();
            }
        }

        /// <summary>
        /// Builds one subscription entry per stored pull-parameter row, copying only PARTNER_ID.
        /// The list is not filtered by user. An empty table gives an empty list.
        /// </summary>
        public static GenericList<WELRANO_REPORT_PRODUCT_RANKINGSubscription> GetSubscriptions()
        {
            GenericList<WELRANO_REPORT_PRODUCT_RANKINGSubscription> list = new GenericList<WELRANO_REPORT_PRODUCT_RANKINGSubscription>();
            foreach(WELRANO_REPORT_PRODUCT_RANKING_pull_pq pq in WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FindAll())
            {
                WELRANO_REPORT_PRODUCT_RANKINGSubscription entry = new WELRANO_REPORT_PRODUCT_RANKINGSubscription();
				entry.PARTNER_ID = pq.PARTNER_IDParam;

                list.Add(entry);
            }
            return list;
        }

        public static void AddSubscription(WELRANO_REPORT_PRODUCT_RANKINGSubscription subscription)
        {
            string username = CYVANIXDB.GetSyncUsername();
			if (APITrace.IsEnabled)
                APITrace.Log("Begin CYVANIX.WELRANO_REPORT_PRODUCT_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_RANKING|username=" + username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");

			// Adding is idempotent: a second call with the same user and PARTNER_ID finds the
			// existing row, saves nothing, and only logs that the subscription already exists.
			if (WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FindSub(username, subscription.PARTNER_ID) == null)
			{
				new WELRANO_REPORT_PRODUCT_RANKING_pull_pq(){Username = username, PARTNER_IDParam = subscription.PARTNER_ID}.Save();
				
				if (APITrace.IsEnabled)
					APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_RANKING|username=" + username + " result [success]");
			}
			else if (APITrace.IsEnabled)
				APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_RANKING|username=" + username + " result [subscription already exists]");
		}

        public static void RemoveSubscription(WELRANO_REPORT_PRODUCT_RANKINGSubscription subscription)
        {
            string username = CYVANIXDB.GetSyncUsername();
            if (APITrace.IsEnabled)
                APITrace.Log("Begin CYVANIX.WELRANO_REPORT_PRODUCT_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_RANKING|username=" + username + "|PARTNER_ID=" + subscription.PARTNER_ID + "]");
            
            // Only the row for the current sync user and this PARTNER_ID is deleted. A missing row
            // is not an error and is only traced.
            WELRANO_REPORT_PRODUCT_RANKING_pull_pq entity = WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FindSub(username, subscription.PARTNER_ID);
            if (entity != null)
            {
                entity.Delete();

                if (APITrace.IsEnabled)
                    APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_RANKING|username=" + username + " result [success]");
            }
            else if (APITrace.IsEnabled)
                APITrace.Log("End CYVANIX.WELRANO_REPORT_PRODUCT_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSubscription subscription) [subscription=WELRANO_REPORT_PRODUCT_RANKING|username=" + username + " result [subscription not found]");
        }

        #endregion

        #region Synchronization Parameters
        /// <summary>
        /// This is a cache shared by all callers. It is read and replaced only inside the lock in
        /// GetSynchronizationParameters.
        /// </summary>
        internal static WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters _sp = null;
        [Obsolete("The method is obsolete.")]
        internal static WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters GetSynchronizationParameters()
        {
            Type type = typeof(WELRANO_REPORT_PRODUCT_RANKING);
            // The lock is taken on the class's Type object, so every thread going through this
            // method is serialized. Monitor.Exit in the finally block releases the lock even if
            // Find throws.
            Monitor.Enter(type);
            try {
                // The cache is reloaded when it is empty, or when it belongs to a different sync
                // user than the current one. A cached object whose User_sp is null is kept.
                if (_sp == null || 
                        (_sp.User_sp != null && 
                        !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))
                {
                    _sp = WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
                }

                // A lookup that finds nothing, or finds a deleted record, leaves the caller with a
                // fresh parameters object rather than null.
                if (_sp == null || _sp.IsDeleted)
                {
                    _sp = new WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters();
                }

            } finally {
                Monitor.Exit(type); 
            }
            return _sp;
        }

        /// <summary>
        /// Each read of this property goes through the locked lookup, so a change of sync user is
        /// picked up on the next access.
        /// </summary>
        public static WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters SynchronizationParameters
        {
            get
            {
                return GetSynchronizationParameters();
            }
        }
        #endregion

        /// <summary>
        /// Get all the synchronization log records
        /// </summary>
        public GenericList<ILogRecord> GetLogRecords()
        {
            // Log records are matched by entity name and the key string. An entity whose key is
            // still zero looks up records under "0".
            return LogRecordImpl.FindByEntity("WELRANO_REPORT_PRODUCT_RANKING", KeyToString());
        }

		/// <summary>
        /// Create operation is not supported by this entity.
        /// </summary>
		public void Create()
		{
			// Create, Update and Delete all throw NoSuchOperationException with code 22300, making
			// the entity read-only through this API.
			throw new NoSuchOperationException(22300);
		}

		/// <summary>
        /// Update operation is not supported by this entity.
        /// </summary>
		public void Update()
		{
			throw new NoSuchOperationException(22300);
		}

		/// <summary>
        /// Delete operation is not supported by this entity.
        /// </summary>
		public void Delete()
		{
			throw new NoSuchOperationException(22300);
		}

        #region JSON
        public static WELRANO_REPORT_PRODUCT_RANKING __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// A null input gives null. Any non-null value that is not a JsonObject fails the cast with
        /// InvalidCastException.
        /// </summary>
        internal static WELRANO_REPORT_PRODUCT_RANKING FromJSON(object _json)
        {
            if (_json == null) return null;
            WELRANO_REPORT_PRODUCT_RANKING result = new WELRANO_REPORT_PRODUCT_RANKING();
            result._fromJSON((JsonObject)_json);
            return result;
        }

        internal void _fromJSON(JsonObject _json)
        {
			__PARTNER_ID = _json.GetString("PARTNER_ID");
			__PRODUCT_ID = _json.GetString("PRODUCT_ID");
			__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
			__DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
			__BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
			__PRODUCT_NAME = _json.GetString("PRODUCT_NAME");
			__QUANTITY_PURCHASED = _json.GetDecimal("QUANTITY_PURCHASED");
			__QUANTITY_BILLED = _json.GetDecimal("QUANTITY_BILLED");
			__VALUE_PURCHASED = _json.GetDecimal("VALUE_PURCHASED");
			__VALUE_BILLED = _json.GetDecimal("VALUE_BILLED");
			__FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");
			__FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");
			__surrogateKey = _json.GetLong("surrogateKey");
			// The "_op" character sets the flags: 'C' means new, 'U' means dirty and 'D' means
			// deleted. Any other character, such as 'N', leaves all three false. At most one flag
			// can be set by this method.
			char op = _json.GetChar("_op");
			_isNew = (op == 'C');
			_isDirty = (op == 'U');
			_isDeleted = (op == 'D');
        }

        public static JsonObject __toJSON(WELRANO_REPORT_PRODUCT_RANKING _object)
        {
            return ToJSON(_object);
        }

        /// <summary>
        /// With false, this goes through ToJSONWithoutBigAttribute, which also passes true for user
        /// attributes.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_REPORT_PRODUCT_RANKING _object, bool _includeBigAttribute)
        {
            if (_includeBigAttribute)
            {
                return ToJSON(_object);
            }
            return ToJSONWithoutBigAttribute(_object);
        }

		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_PRODUCT_RANKING _object)
		{
			return ToJSON(_object, false, false, false);
		}

         internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_PRODUCT_RANKING _object)
        {
            return ToJSON(_object, false, false, true);
        }
        
        internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKING _object)
        {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKING _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKING _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }
        
        /// <summary>
        /// A null entity gives null; all the other ToJSON overloads end here with their chosen flag
        /// values.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_REPORT_PRODUCT_RANKING _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            if (_object == null) return null;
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
        
        /// <summary>
        /// Writes "_op" followed by the twelve data fields and the surrogate key, read through the
        /// public getters.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            JsonObject result = new JsonObject();
			// The flags are checked in a fixed order: new beats dirty, and dirty beats deleted.
			// For example, an entity that is both dirty and deleted is sent as 'U', and one with
			// no flags set as 'N'.
			char _op = 'N';
			if(IsNew) _op = 'C';
			else if(IsDirty) _op = 'U';
            else if(IsDeleted) _op = 'D';
            result.Put("_op", _op);
			result.Put("PARTNER_ID", PARTNER_ID);
			result.Put("PRODUCT_ID", PRODUCT_ID);
			result.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
			result.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
			result.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
			result.Put("PRODUCT_NAME", PRODUCT_NAME);
			result.Put("QUANTITY_PURCHASED", QUANTITY_PURCHASED);
			result.Put("QUANTITY_BILLED", QUANTITY_BILLED);
			result.Put("VALUE_PURCHASED", VALUE_PURCHASED);
			result.Put("VALUE_BILLED", VALUE_BILLED);
			result.Put("FIELD_AUX_1", FIELD_AUX_1);
			result.Put("FIELD_AUX_2", FIELD_AUX_2);
			result.Put("surrogateKey", SurrogateKey);

            return result;
        }
     
        public static GenericList<WELRANO_REPORT_PRODUCT_RANKING> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKING> __array)
        {
            return ToJSONList(__array);
        }

        internal static GenericList<WELRANO_REPORT_PRODUCT_RANKING> FromJSONList(object __array)
        {
            // A null argument gives null, while any non-JsonArray object fails the cast. Every
            // element must be a JsonObject, and a JSON null element fails at that cast.
            JsonArray _array = (JsonArray)__array;
            if (_array == null)
            {
                return null;
            }
            // The list is sized from the array, and the elements keep their JSON order.
            GenericList<WELRANO_REPORT_PRODUCT_RANKING> list = new GenericList<WELRANO_REPORT_PRODUCT_RANKING>(_array.Count);
             foreach (object _obj in _array)
            {
                list.Add(FromJSON((JsonObject)_obj));
            }
            return list;
        }

         internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKING> _list)
        {
            return ToJSONList(_list, false);
        }

         internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_PRODUCT_RANKING> _list)
        {
            return ToJSONList(_list, false, false);
        }

        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKING> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// A null list gives null. Each entity is converted with user attributes included, and any
        /// null entries become null elements in the array.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_PRODUCT_RANKING> _list, bool __buildGraph, bool __includeBig)
        {
            if (_list == null)
            {
                return null;
            }
            JsonArray _array = new JsonArray(_list.Count);
            foreach (WELRANO_REPORT_PRODUCT_RANKING _obj in _list)
            {
                _array.Add(ToJSON(_obj, __buildGraph, __includeBig));
            }
            return _array;
        }
        #endregion
    }
}
