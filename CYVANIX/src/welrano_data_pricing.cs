/*
 * Maps rows of one local pricing table to objects holding three strings, a decimal and a long
 * surrogate key, and converts those objects to and from JSON. Every static finder takes a read
 * connection from CYVANIXDB, runs a parameterized select, builds one instance per row through
 * Bind, and releases the connection in a finally block. Each instance tracks new, dirty and
 * deleted flags: setters raise the dirty flag on a change, Bind clears new and dirty, and the JSON
 * form carries the flags as a one-letter _op code. Create, Update and Delete throw. The metadata
 * object and the callback handler are static and shared by all instances.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Xml.Serialization;
using com.sybase.afx.db;
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Mobile.Util.APITrace;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using com.sybase.afx.json;
using CYVANIX.intrnl;
namespace CYVANIX
{
    /// <summary>
    /// Equality and hashing use the surrogate key, not the field values. Two instances with the
    /// same four values but different keys compare unequal.
    /// </summary>
    public class WELRANO_DATA_PRICING : IBusinessObject, IClassWithMetaData
    {

		#region Instance fields
		private string __CONDITION_TYPE;
		private string __CONDITION_PRIORITY;
		private string __KEY_VALUE;
		/// <summary>
		/// Decimal inequality in the setter below is numeric. Assigning 1.00 over 1.0 therefore
		/// does not raise the dirty flag, although the stored scale changes.
		/// </summary>
		private Decimal __PRICING_VALUE;
		/// <summary>
		/// Zero means no key has been assigned yet. _pk fills it in the first time it is asked for.
		/// </summary>
		private Int64 __surrogateKey;
        #endregion Instance fields
        #region Properties
		public string CONDITION_TYPE
		{
			get
			{
				return __CONDITION_TYPE;
			}
			set
			{
				// The dirty flag is raised only when the new string differs from the old one by
				// ordinal comparison, so assigning the same value again leaves the flag as it was.
				// No setter ever clears the flag.
				if (__CONDITION_TYPE != value)
				{
					_isDirty = true;
				}
				__CONDITION_TYPE = value;
			}
		}
		public string CONDITION_PRIORITY
		{
			get
			{
				return __CONDITION_PRIORITY;
			}
			set
			{
				if (__CONDITION_PRIORITY != value)
				{
					_isDirty = true;
				}
				__CONDITION_PRIORITY = value;
			}
		}
		public string KEY_VALUE
		{
			get
			{
				return __KEY_VALUE;
			}
			set
			{
				if (__KEY_VALUE != value)
				{
					_isDirty = true;
				}
				__KEY_VALUE = value;
			}
		}
		public decimal PRICING_VALUE
		{
			get
			{
				return __PRICING_VALUE;
			}
			set
			{
				if (__PRICING_VALUE != value)
				{
					_isDirty = true;
				}
				__PRICING_VALUE = value;
			}
		}
		public long SurrogateKey
		{
			get
			{
				return this.__surrogateKey;
			}
			set
			{
				// Changing the key counts as a change, like any value field.
				if(__surrogateKey != value)
				{
					_isDirty = true;
				}
				__surrogateKey = value;
			}
		}
        #endregion Properties

		/// <summary>
		/// Starts true for a constructed instance. Bind and Refresh clear it, and a JSON _op of 'C'
		/// sets it.
		/// </summary>
		protected bool _isNew = true;
		
		public WELRANO_DATA_PRICING()
		{
			_init();
		}

		protected void _init()
		{
		}
		
		// Fields marked as protected needed for base-derived class extensability.
		protected bool _isDirty;
		/// <summary>
		/// In this class only CopyFlags and _fromJSON ever set this flag. A constructed or bound
		/// instance keeps it false.
		/// </summary>
		protected bool _isDeleted;
		public bool IsDirty
		{
			get
			{
				return _isDirty;
			}
			// This public setter lets callers mark an instance clean or dirty directly, outside
			// the property setters.
			set
			{
				_isDirty = value;
			}
		}
        
		public bool IsNew
		{
			get
			{
				return _isNew;
			}
		}
		
		public bool IsDeleted
		{
			get
			{
				return _isDeleted;
			}
		}

		/// <summary>
		/// Generate Key.
		/// </summary>
		public long? _pk()
		{
			// A zero key is replaced by a generated one, so calling _pk can change the instance.
			// The second call returns the same value because the field is no longer zero.
			if( __surrogateKey == 0)
			{
				__surrogateKey = KeyGenerator.GenerateId();
			}
			return __surrogateKey;
		}
		
		/// <summary>
		/// Convert key to a String representation.
		/// </summary>
    	public string KeyToString()
		{
        	// Reads the field directly rather than through _pk, so an instance without a key
        	// yields "0" and no key is generated.
        	return Convert.ToString(__surrogateKey);
    	}

        public override bool Equals(Object that)
        {
            WELRANO_DATA_PRICING thatEntity = that as WELRANO_DATA_PRICING;
            if (thatEntity == null)
            {
                return false;
            }
            // Both sides go through _pk, so comparing an instance whose key is zero gives it a
            // generated key as a side effect.
            long? thisKey = this._pk();
            long? thatKey = thatEntity._pk();
            if(thisKey == null || thatKey == null)
				return false;
            return thisKey.Equals(thatKey);
        }
		
		public override int GetHashCode()
		{
			try
			{
               // Like Equals, this assigns a key to an instance whose key is zero. If generation
               // throws, the fallback hashes the raw field, which is then still zero.
               long? key = this._pk();
			   return key.GetHashCode();
            }
			catch (Exception)
			{
				return __surrogateKey.GetHashCode();
			}
		}
		
		/// <summary>
		/// Copy all instance fields from an entity.
		/// Useful for refreshing a cached entity.
		/// </summary>
		public void CopyAll(WELRANO_DATA_PRICING entity)
		{
			// Copies only the four value fields. The key and the flags are copied separately by
			// CopyFlags, and Refresh and Merge call both methods.
			__CONDITION_TYPE = entity.__CONDITION_TYPE;
			__CONDITION_PRIORITY = entity.__CONDITION_PRIORITY;
			__KEY_VALUE = entity.__KEY_VALUE;
			__PRICING_VALUE = entity.__PRICING_VALUE;
		}
		
		public void CopyFlags(WELRANO_DATA_PRICING entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			// The key travels with the flags, so after CopyAll plus CopyFlags the target has the
			// same identity for Equals as the source.
			__surrogateKey = entity.SurrogateKey;
		}
        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            // Replaces any handler registered earlier. The field is static, so one handler serves
            // all instances.
            _callbackHandler = handler;
        }

        public static ICallbackHandler GetCallbackHandler()
        {
            // When nothing has been registered, the first call installs a DefaultCallbackHandler,
            // and later calls return that same object.
            if (_callbackHandler == null)
            {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }
        private static ICallbackHandler _callbackHandler;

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
        	// Pairs the shared metadata with CYVANIXDB_RM.Instance. The returned class object is
        	// obtained through EntityClass.GetInstance rather than built here.
        	return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}
        
        public void Refresh()
        {
            // Only a non-new instance is reloaded. Load throws ObjectNotFoundException(22400) when
            // the row is gone, and because that happens before CopyAll, this instance then keeps
            // its old values.
            if (!_isNew)
            {
                WELRANO_DATA_PRICING entity = WELRANO_DATA_PRICING.Load(_pk());
                CopyAll(entity);
                CopyFlags(entity);
                // CopyFlags has just copied the loaded entity's flags, and these two lines then
                // force the instance to read as stored and clean.
                _isNew = false;
                _isDirty = false;
            }
        }
		
		private static WELRANO_DATA_PRICING _find(long id, String 
			sql, bool findOs, bool findNonPending)
		{
			// Every path returns the read connection through ReleaseDBConnection in the finally
			// block, including the exception path.
			ConnectionWrapper dbConnection = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
			Int32 count = 0;
			try
			{
				WELRANO_DATA_PRICING entity = null;
				//using-begin-block
				using (IDbCommand cmd = CommandUtil.CreateCommand(dbConnection, sql))
				{
					// Binds the id to the single placeholder in the select passed in by Find.
					CommandUtil.SetLong(dbConnection.GetConnectionProfile(), cmd, "surrogateKey", id);
					//using-begin-block
					using (rs = cmd.ExecuteReader())
					{
						ConnectionProfile profile = dbConnection.GetConnectionProfile();
						// When several rows match, each one overwrites entity, so the last row
						// read wins. With no rows, entity stays null and null is returned.
						while (ReaderUtil.Read(profile, rs))
						{
							entity = new WELRANO_DATA_PRICING();
							entity.Bind(profile, rs);
							count++;
						}
						if(rs != null )
						{
							ReaderUtil.Close(profile, rs, count);
						}
						if (cmd != null)
						{
							cmd.Dispose();
						}
					}
				}
				return entity;
			}
			catch(DataException e)
			{
				// Only DataException is wrapped, as PersistenceException with code 21012. Any
				// other exception leaves the method unchanged.
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}
		
		/// <summary>
		/// Find an entity by primary key. 
		/// Searches for persisted and new objects.
		/// The OS is guaranteed to execute locally (e.g. not via remote server, mobile web service).
		/// The OS can only be executed for local Entities.
		/// </summary>
		/// <returns>The object if found, else {@code null} if not found.</returns>
		public static WELRANO_DATA_PRICING Find(long id)
		{
			if (APITrace.IsEnabled)
			{
				APITrace.Log("Begin WELRANO_DATA_PRICING " + "CYVANIX" + ".WELRANO_DATA_PRICING -- find(long id) with parameters [" + id + "]");
			}
			// The five selected columns appear in the order Bind reads them by ordinal 0 to 4. The
			// last column is the surrogate key that the placeholder is matched against.
			WELRANO_DATA_PRICING result = _find(
				id, "select \"a\",\"b\",\"c\",\"d\",\"e\" from "
                + "cyvanix_1_5_0_0_welrano_data_pricing" + " where \"e\"=?", 
				false, false);
			if(APITrace.IsEnabled)
			{
				APITrace.Log("End WELRANO_DATA_PRICING " + "CYVANIX" + ".WELRANO_DATA_PRICING -- find(long id) with parameters [" + id + "] with result [" + result + "]");
			}
			return result;
		}
		
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			// Values are read by ordinal position. Every select in this class must therefore list
			// its five columns in this same order, or fields would receive the wrong column.
			__CONDITION_TYPE = ReaderUtil.GetString(profile, rs, "CONDITION_TYPE", 0);
			__CONDITION_PRIORITY = ReaderUtil.GetString(profile, rs, "CONDITION_PRIORITY", 1);
			__KEY_VALUE = ReaderUtil.GetString(profile, rs, "KEY_VALUE", 2);
			__PRICING_VALUE = ReaderUtil.GetDecimal(profile, rs, "PRICING_VALUE", 3);
			__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 4);
			// A bound row counts as stored and unchanged. The deleted flag is not touched, and on
			// a fresh instance it is false.
			_isNew = false;
			_isDirty = false;
		}
		
		/// <summary>
		/// Load an entity by primary key. 
		/// </summary>
		/// <returns>The object if found, else throws if not found.</returns>
		public static WELRANO_DATA_PRICING Load(long id)
		{
			// Unlike Find, a missing row is reported by throwing ObjectNotFoundException with code
			// 22400 rather than by returning null.
			WELRANO_DATA_PRICING entity = Find(id);
			if (entity == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			return entity;
		}

		public static WELRANO_DATA_PRICING Find(long? _id)
		{
			// Value throws InvalidOperationException when _id is null, before any database access.
			// The Load overload below behaves the same way.
			return Find(_id.Value);
		}

		public static WELRANO_DATA_PRICING Load(long? _id)
		{
			return Load(_id.Value);
		}
		public void Save()
		{
		    if (!_isNew && !_isDirty)
		    {
		        return;
		    }
		}

		public static WELRANO_DATA_PRICING Merge(WELRANO_DATA_PRICING entity)
		{
			// entity._pk() assigns a generated key when the passed entity has none, so the lookup
			// then searches for that new key.
			WELRANO_DATA_PRICING _entity = Find(entity._pk());
			if(_entity == null)
			{
				// When no stored row matches, a fresh instance takes the values instead.
				_entity = new WELRANO_DATA_PRICING();
			}
			// Values, flags and key all come from the passed entity. The returned instance
			// therefore matches it in identity and state, whether or not it was found in the
			// database.
			_entity.CopyAll(entity);
			_entity.CopyFlags(entity);
			_entity.Save();
			return _entity;
		}
		
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// Binds this entity to the "SyncDynamicData" group through CYVANIXDB.
			return CYVANIXDB.GetSynchronizationGroup("SyncDynamicData");
		}
		public static int GetSize(Query query)
       	{
           ConnectionWrapper dbConnection = CYVANIXDB.AcquireDBReadConnection();
           try
           {
               // These two calls modify the caller's Query object, setting its entity and database
               // metadata before the command is built.
               query.SetEntity(META_DATA);
               query.SetDatabaseMetaData(CYVANIXDB.Metadata);
               int count = 0;
               //using-begin-block
               using (IDbCommand cmd = new DynamicQuery().CreateCommand(dbConnection, query, true))
               {
                   //using-begin-block
                   using (IDataReader rs = cmd.ExecuteReader())
                   {
                       ConnectionProfile profile = dbConnection.GetConnectionProfile();
                       // Reads exactly one row and takes the value at ordinal 0 as the count. The
                       // same number is then passed to Close.
                       ReaderUtil.Read(profile, rs);
                       count = ReaderUtil.GetInt(profile, rs, "count", 0);
                       if (rs != null)
                       {
                           ReaderUtil.Close(profile, rs, count);
                       }
                       if (cmd != null)
                       {
                           cmd.Dispose();
                       }
                   }
               }
               return count;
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
       public static GenericList<WELRANO_DATA_PRICING> FindWithQuery(Query query)
       {
           ConnectionWrapper dbConnection = CYVANIXDB.AcquireDBReadConnection();
           try
           {
               query.SetEntity(META_DATA);
               query.SetDatabaseMetaData(CYVANIXDB.Metadata);
               int count = 0;
               GenericList<WELRANO_DATA_PRICING> welrano_data_pricingList = new GenericList<WELRANO_DATA_PRICING>();
               // A Take of zero returns an empty list without running a command. The read
               // connection was already acquired, and it is still released by the finally block.
               if (query.Take == 0)
               {
                   return welrano_data_pricingList;
               }
               WELRANO_DATA_PRICING entity;
               //using-begin-block
               using (IDbCommand cmd = new DynamicQuery().CreateCommand(dbConnection, query))
               {
                   //using-begin-block
                   using (IDataReader rs = cmd.ExecuteReader())
                   {
                       ConnectionProfile profile = dbConnection.GetConnectionProfile();
                       while (ReaderUtil.Read(profile, rs))
                       {
                           entity = new WELRANO_DATA_PRICING();
                           entity.Bind(profile, rs);
                           welrano_data_pricingList.Add(entity);
                           count ++;
                       }
                       if (rs != null)
                       {
                           ReaderUtil.Close(profile, rs, count);
                       }
                       if (cmd != null)
                       {
                           cmd.Dispose();
                       }
                   }
               }
               return welrano_data_pricingList;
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
       public static GenericList<WELRANO_DATA_PRICING> FindAll(int skip, int take)
		{
			// The start-at clause counts rows from one, so a skip of 0 becomes start at 1. For
			// example, skip 10 and take 5 build "select top 5 start at 11", which returns rows 11
			// to 15.
			skip ++;
			GenericList<WELRANO_DATA_PRICING> entities = new GenericList<WELRANO_DATA_PRICING>();
			IDataReader rs = null;
       		Int32 count = 0;
			ConnectionWrapper dbConnection = null;
			WELRANO_DATA_PRICING entity;
			try
			{
				dbConnection = CYVANIXDB.AcquireDBReadConnection();
				string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing\" x";
				// take and skip are integers joined into the text, while filter values in the
				// methods below are bound as parameters.
				sql = "select top " + take + " start at " + skip + " " + sql; 
				//using-begin-block
						using (IDbCommand cmd = CommandUtil.CreateCommand(dbConnection,sql))
					{
						//using-begin-block
							using (rs = cmd.ExecuteReader())
						{
							ConnectionProfile profile = dbConnection.GetConnectionProfile();
							while (ReaderUtil.Read(profile, rs))
							{
								entity = new WELRANO_DATA_PRICING();
								entity.Bind(profile, rs);
								count ++;
								entities.Add(entity);
							}
						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, count);
						}
							if (cmd != null)
							{
								cmd.Dispose();
							}
						}
					}
				// Clearing sql here has no effect on the result.
				sql = null;
				return entities;
			}
			catch(DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if(dbConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}
		
		public static GenericList<WELRANO_DATA_PRICING> FindAll()
		{
			// The default take caps the result at one million rows. Rows beyond that are not
			// returned.
			return FindAll(0,1000000);
		}
		
		
		public static GenericList<WELRANO_DATA_PRICING> FindByCONDITION_TYPE(string CONDITION_TYPE, int skip, int take)
		{
			skip ++;
			GenericList<WELRANO_DATA_PRICING> entities = new GenericList<WELRANO_DATA_PRICING>();
			IDataReader rs = null;
       		Int32 count = 0;
			ConnectionWrapper dbConnection = null;
			WELRANO_DATA_PRICING entity;
			try
			{
				dbConnection = CYVANIXDB.AcquireDBReadConnection();
				// Same paging and column order as FindAll, with an equality filter on the first
				// column, which Bind stores as CONDITION_TYPE.
				string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing\" x WHERE x.\"a\" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql; 
				//using-begin-block
						using (IDbCommand cmd = CommandUtil.CreateCommand(dbConnection,sql))
					{
						// Binds the string to the single placeholder in the WHERE clause.
						CommandUtil.SetString(dbConnection.GetConnectionProfile(), cmd, "CONDITION_TYPE", CONDITION_TYPE);
						//using-begin-block
							using (rs = cmd.ExecuteReader())
						{
							ConnectionProfile profile = dbConnection.GetConnectionProfile();
							while (ReaderUtil.Read(profile, rs))
							{
								entity = new WELRANO_DATA_PRICING();
								entity.Bind(profile, rs);
								count ++;
								entities.Add(entity);
							}
						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, count);
						}
							if (cmd != null)
							{
								cmd.Dispose();
							}
						}
					}
				sql = null;
				return entities;
			}
			catch(DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if(dbConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}
		
		public static GenericList<WELRANO_DATA_PRICING> FindByCONDITION_TYPE(string CONDITION_TYPE)
		{
			return FindByCONDITION_TYPE( CONDITION_TYPE,0,1000000);
		}
		
		
		public static GenericList<WELRANO_DATA_PRICING> FindByCONDITION_PRIORITY(string CONDITION_PRIORITY, int skip, int take)
		{
			skip ++;
			GenericList<WELRANO_DATA_PRICING> entities = new GenericList<WELRANO_DATA_PRICING>();
			IDataReader rs = null;
       		Int32 count = 0;
			ConnectionWrapper dbConnection = null;
			WELRANO_DATA_PRICING entity;
			try
			{
				dbConnection = CYVANIXDB.AcquireDBReadConnection();
				// Filters on the second column, which Bind stores as CONDITION_PRIORITY.
				string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing\" x WHERE x.\"b\" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql; 
				//using-begin-block
						using (IDbCommand cmd = CommandUtil.CreateCommand(dbConnection,sql))
					{
						CommandUtil.SetString(dbConnection.GetConnectionProfile(), cmd, "CONDITION_PRIORITY", CONDITION_PRIORITY);
						//using-begin-block
							using (rs = cmd.ExecuteReader())
						{
							ConnectionProfile profile = dbConnection.GetConnectionProfile();
							while (ReaderUtil.Read(profile, rs))
							{
								entity = new WELRANO_DATA_PRICING();
								entity.Bind(profile, rs);
								count ++;
								entities.Add(entity);
							}
						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, count);
						}
							if (cmd != null)
							{
								cmd.Dispose();
							}
						}
					}
				sql = null;
				return entities;
			}
			catch(DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if(dbConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}
		
		public static GenericList<WELRANO_DATA_PRICING> FindByCONDITION_PRIORITY(string CONDITION_PRIORITY)
		{
			return FindByCONDITION_PRIORITY( CONDITION_PRIORITY,0,1000000);
		}
		
		
		public static GenericList<WELRANO_DATA_PRICING> FindByKEY_VALUE(string KEY_VALUE, int skip, int take)
		{
			skip ++;
			GenericList<WELRANO_DATA_PRICING> entities = new GenericList<WELRANO_DATA_PRICING>();
			IDataReader rs = null;
       		Int32 count = 0;
			ConnectionWrapper dbConnection = null;
			WELRANO_DATA_PRICING entity;
			try
			{
				dbConnection = CYVANIXDB.AcquireDBReadConnection();
				// Filters on the third column, which Bind stores as KEY_VALUE.
				string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing\" x WHERE x.\"c\" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql; 
				//using-begin-block
						using (IDbCommand cmd = CommandUtil.CreateCommand(dbConnection,sql))
					{
						CommandUtil.SetString(dbConnection.GetConnectionProfile(), cmd, "KEY_VALUE", KEY_VALUE);
						//using-begin-block
							using (rs = cmd.ExecuteReader())
						{
							ConnectionProfile profile = dbConnection.GetConnectionProfile();
							while (ReaderUtil.Read(profile, rs))
							{
								entity = new WELRANO_DATA_PRICING();
								entity.Bind(profile, rs);
								count ++;
								entities.Add(entity);
							}
						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, count);
						}
							if (cmd != null)
							{
								cmd.Dispose();
							}
						}
					}
				sql = null;
				return entities;
			}
			catch(DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if(dbConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}
		
		public static GenericList<WELRANO_DATA_PRICING> FindByKEY_VALUE(string KEY_VALUE)
		{
			return FindByKEY_VALUE( KEY_VALUE,0,1000000);
		}
		
		
		public static GenericList<WELRANO_DATA_PRICING> FindByPRICING_VALUE(decimal PRICING_VALUE, int skip, int take)
		{
			skip ++;
			GenericList<WELRANO_DATA_PRICING> entities = new GenericList<WELRANO_DATA_PRICING>();
			IDataReader rs = null;
       		Int32 count = 0;
			ConnectionWrapper dbConnection = null;
			WELRANO_DATA_PRICING entity;
			try
			{
				dbConnection = CYVANIXDB.AcquireDBReadConnection();
				// Filters on the fourth column, which Bind stores as PRICING_VALUE.
				string sql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing\" x WHERE x.\"d\" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql; 
				//using-begin-block
						using (IDbCommand cmd = CommandUtil.CreateCommand(dbConnection,sql))
					{
						// The match is an exact decimal equality on the bound value.
						CommandUtil.SetDecimal(dbConnection.GetConnectionProfile(), cmd, "PRICING_VALUE", PRICING_VALUE);
						//using-begin-block
							using (rs = cmd.ExecuteReader())
						{
							ConnectionProfile profile = dbConnection.GetConnectionProfile();
							while (ReaderUtil.Read(profile, rs))
							{
								entity = new WELRANO_DATA_PRICING();
								entity.Bind(profile, rs);
								count ++;
								entities.Add(entity);
							}
						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, count);
						}
							if (cmd != null)
							{
								cmd.Dispose();
							}
						}
					}
				sql = null;
				return entities;
			}
			catch(DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if(dbConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}
		
		public static GenericList<WELRANO_DATA_PRICING> FindByPRICING_VALUE(decimal PRICING_VALUE)
		{
			return FindByPRICING_VALUE( PRICING_VALUE,0,1000000);
		}
		
		
		
		/// <summary>
		/// Matches all four value columns at once and has no top clause. If several rows match, the
		/// last one read is returned, and null is returned when none match.
		/// </summary>
		public static WELRANO_DATA_PRICING FindByPrimaryKey(string CONDITION_TYPE, string CONDITION_PRIORITY, string KEY_VALUE, decimal PRICING_VALUE)
		{
			WELRANO_DATA_PRICING entity = null;
			IDataReader rs = null;
       		Int32 count = 0;
			ConnectionWrapper dbConnection = null;
			WELRANO_DATA_PRICING entity2;
			try
			{
				dbConnection = CYVANIXDB.AcquireDBReadConnection();
				string sql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\" FROM \"cyvanix_1_5_0_0_welrano_data_pricing\" x WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ?";
				//using-begin-block
						using (IDbCommand cmd = CommandUtil.CreateCommand(dbConnection,sql))
					{
						// The four parameters are bound in the same order as the placeholders in
						// the WHERE clause.
						CommandUtil.SetString(dbConnection.GetConnectionProfile(), cmd, "CONDITION_TYPE", CONDITION_TYPE);
						CommandUtil.SetString(dbConnection.GetConnectionProfile(), cmd, "CONDITION_PRIORITY", CONDITION_PRIORITY);
						CommandUtil.SetString(dbConnection.GetConnectionProfile(), cmd, "KEY_VALUE", KEY_VALUE);
						CommandUtil.SetDecimal(dbConnection.GetConnectionProfile(), cmd, "PRICING_VALUE", PRICING_VALUE);
						//using-begin-block
							using (rs = cmd.ExecuteReader())
						{
							ConnectionProfile profile = dbConnection.GetConnectionProfile();
							while (ReaderUtil.Read(profile, rs))
							{
								entity2 = new WELRANO_DATA_PRICING();
								entity2.Bind(profile, rs);
								count ++;
								entity = entity2;
								
							}
						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, count);
						}
							if (cmd != null)
							{
								cmd.Dispose();
							}
						}
					}
				sql = null;
				return entity;
			}
			catch(DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				if(dbConnection != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}
		public GenericList<ILogRecord> GetLogRecords()
		{
			// Looks up log records by this entity's name and by the key string from KeyToString.
			// An instance without a key therefore queries with "0".
			return LogRecordImpl.FindByEntity("WELRANO_DATA_PRICING", KeyToString());
		}
		
		public void Create()
		{
		   // All three write methods throw NoSuchOperationException with code 22300, so rows
		   // cannot be created, updated or deleted through them.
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

        public static WELRANO_DATA_PRICING __fromJSON(object _json)
		{
			return FromJSON(_json);
		}
		
		internal static WELRANO_DATA_PRICING FromJSON(object _json)
		{
			if (_json == null)
				return null;
			WELRANO_DATA_PRICING _entity = new WELRANO_DATA_PRICING();
			// A non-null argument that is not a JsonObject makes this cast throw
			// InvalidCastException.
			_entity._fromJSON((JsonObject)_json);
			return _entity;
		}
		
		internal void _fromJSON(JsonObject _json)
		{
			__CONDITION_TYPE = _json.GetString("CONDITION_TYPE");
			__CONDITION_PRIORITY = _json.GetString("CONDITION_PRIORITY");
			__KEY_VALUE = _json.GetString("KEY_VALUE");
			__PRICING_VALUE = _json.GetDecimal("PRICING_VALUE");
			// A missing key follows whatever GetLong returns, and _pk later replaces a zero key
			// with a generated one.
			__surrogateKey = _json.GetLong("surrogateKey");
			// Exactly one flag is set, according to the letter: 'C' sets new, 'U' sets dirty and
			// 'D' sets deleted. 'N' or any other letter leaves all three flags false.
			char _op = _json.GetChar("_op");
			_isNew = _op == 'C';
			_isDirty = _op == 'U';
			_isDeleted = _op == 'D';
		}
		
		public static JsonObject __toJSON(WELRANO_DATA_PRICING _object)
		{
			return ToJSON(_object);
		}
		
		public static JsonObject __toJSON(WELRANO_DATA_PRICING _object, bool 
			_includeBigAttribute)
		{
			// With _includeBigAttribute true, this calls ToJSON with its defaults. Otherwise it
			// calls ToJSONWithoutBigAttribute.
			if(_includeBigAttribute)
			return ToJSON(_object);
			return ToJSONWithoutBigAttribute(_object);
		}
		
		internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_DATA_PRICING _object)
		{
			// Forwards with graph building off, big attributes off and user attributes off.
			return ToJSON(_object, false, false, false);
		}
		
		internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_DATA_PRICING 
			_object)
		{
			// Forwards with graph building off, big attributes off and user attributes kept on.
			return ToJSON(_object, false, false, true);
		}

		internal static JsonObject ToJSON(WELRANO_DATA_PRICING _object)
		{
			return ToJSON(_object, false, true, true);
		}
		
		internal static JsonObject ToJSON(WELRANO_DATA_PRICING _object, bool 
			__buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}
		
		internal static JsonObject ToJSON(WELRANO_DATA_PRICING _object, bool 
			__buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		
		internal static JsonObject ToJSON(WELRANO_DATA_PRICING _object, bool 
			__buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			// A null object maps to a null JSON value rather than to an empty object.
			if (_object == null)
				return null;
			return _object._toJSON(__buildGraph, _includeBigAttribute, 
				_includeUserAttributes);
		}

		internal JsonObject _toJSON()
		{
			return _toJSON(false, true, true);
		}

		internal JsonObject _toJSON(bool __buildGraph)
		{
			return _toJSON(__buildGraph, true, true);
		}
		
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, 
			bool _includeUserAttributes)
		{
			return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}
		
		internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, 
			bool _includeUserAttributes, bool _isOldJson)
		{
			JsonObject _json = new JsonObject();
			// Only one letter is written, chosen in the order new, dirty, deleted, with 'N'
			// otherwise. For example, an instance that is both new and dirty writes 'C', and
			// reading it back through _fromJSON gives new only, no longer dirty.
			char _op = 'N';
			if (IsNew)
				_op = 'C';
			else if (IsDirty)
				_op = 'U';
			else if (IsDeleted)
				_op = 'D';
			_json.Put("_op", _op);
			_json.Put("CONDITION_TYPE", CONDITION_TYPE);
			_json.Put("CONDITION_PRIORITY", CONDITION_PRIORITY);
			_json.Put("KEY_VALUE", KEY_VALUE);
			_json.Put("PRICING_VALUE", PRICING_VALUE);
			// The key is written as it stands, so an instance whose key was never assigned writes
			// 0.
			_json.Put("surrogateKey", SurrogateKey);
			return _json;
		}
		public static GenericList<WELRANO_DATA_PRICING> __fromJSONList(object 
			__array)
		{
			return FromJSONList(__array);
		}
		
		public static JsonArray __toJSONList(GenericList<WELRANO_DATA_PRICING> __array)
		{
			return ToJSONList(__array);
		}

		internal static GenericList<WELRANO_DATA_PRICING> FromJSONList(object __array)
		{
			// A non-null argument that is not a JsonArray throws InvalidCastException here, and a
			// null argument returns null.
			JsonArray _jsonArray = (JsonArray)__array;
			if (_jsonArray == null)
				return null;
			// Each element goes through FromJSON, so every list item gets its own fresh instance
			// and flags taken from its own _op.
			GenericList<WELRANO_DATA_PRICING> _list = new GenericList<WELRANO_DATA_PRICING>(_jsonArray.Count);
			foreach (JsonObject _json in _jsonArray)
				_list.Add(FromJSON((JsonObject)_json));
			return _list;
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_DATA_PRICING> _list)
		{
			// Forwards with graph building off. The next overload then adds the default of
			// including big attributes.
			return ToJSONList(_list, false);
		}
		
		internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DATA_PRICING> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static JsonArray ToJSONList(GenericList<WELRANO_DATA_PRICING> 
			_list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}
		
		internal static JsonArray ToJSONList(GenericList<WELRANO_DATA_PRICING> 
			_list, bool __buildGraph, bool __includeBig)
		{
			// A null list maps to null. An empty list maps to an empty array.
			if (_list == null)
				return null;
			JsonArray _jsonArray = new JsonArray(_list.Count);
			foreach (WELRANO_DATA_PRICING item in _list)
				_jsonArray.Add(ToJSON(item, __buildGraph, __includeBig));
			return _jsonArray;
		}
		
		/// <summary>
		/// Created once and shared by all instances. GetClassMetaData, GetMetaData and GetMetaClass
		/// return or wrap this object, and GetSize and FindWithQuery set it on each query.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_DATA_PRICINGMetaData META_DATA = new 
			CYVANIX.intrnl.WELRANO_DATA_PRICINGMetaData();
    }// end class
}// end namespace
