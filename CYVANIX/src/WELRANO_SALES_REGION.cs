using System;
using System.Collections;

using com.sybase.afx.db;

using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;

namespace CYVANIX
{
	/// <summary> This interface defines convenience methods for accessing the underlying domain objects in batch. </summary>
	/// <seealso cref="Sybase.Reflection.ClassWithMetaData">
	/// Sybase Mobility Platform Technical Reference </seealso>

	public class WELRANO_SALES_REGION : IBusinessObject, IClassWithMetaData
	{
		/*--Begin Attribute Member Variables--*/
		private String __SALES_REGION_ID;
		private String __NAME;
		private long __surrogateKey;
		/*--End Attribute Member Variables--*/
		/*--Dirty flag Variable--*/
		protected bool _isDirty;
		/*--Deleted flag Variable--*/
		protected bool _isDeleted;
		/*--Ultralite/Objectify Member Variables--*/
		static  CYVANIX.intrnl.WELRANO_SALES_REGIONMetaData META_DATA = new CYVANIX.intrnl.WELRANO_SALES_REGIONMetaData();
		static ICallbackHandler _callbackHandler;

		public ClassMetaData GetClassMetaData()
		{
			return (ClassMetaData) META_DATA;
		}

		/// <summary>Accessor for the static MetaData object,  WELRANO_SALES_REGION.META_DATA</summary>
		/// <seealso cref="Sybase.Reflection.ClassWithMetaData">
		/// Sybase Mobility Platform Developer Guide </seealso>
		public static EntityMetaData GetMetaData()
		{
			return  META_DATA;
		}

		/// <summary>Accessor for the Domain class's EntityClass instance. </summary>
		/// <seealso cref="Sybase.Persistence.EntityClass">
		/// Sybase Mobility Platform Developer Guide </seealso>
		public static EntityClass GetMetaClass()
		{
			return EntityClass.GetInstance((EntityMetaData) META_DATA, CYVANIXDB_RM.Instance);
		}


		/// <summary>Setter method for  SALES_REGION_ID.</summary>
		public String SALES_REGION_ID
		{
			set {
				if (this.__SALES_REGION_ID != value) {
					_isDirty = true;
				}
				this.__SALES_REGION_ID = value;
			}
			get {return  this.__SALES_REGION_ID;}
		}
		/// <summary>Setter method for  NAME.</summary>
		public String NAME
		{
			set {
				if (this.__NAME != value) {
					_isDirty = true;
				}
				this.__NAME = value;
			}
			get {return  this.__NAME;}
		}
		/// <summary>Setter method for  surrogateKey.</summary>
		public long SurrogateKey
		{
			set {
				if (this.__surrogateKey != value) {
					_isDirty = true;
				}
				this.__surrogateKey = value;
			}
			get {return  this.__surrogateKey;}
		}
		protected bool _isNew = true;


		/// <summary> Default Constructor</summary>
		public WELRANO_SALES_REGION()
		{
			_init();
		}


		/// <summary> Initialize this domain object.</summary>
		protected void  _init()
		{
		}


		/// <summary> Return whether object has been changed and needs to be created/updated/deleted</summary>
		/// <returns> Whether object has been changed and needs to be created/updated/deleted
		/// </returns>
		/// <seealso cref="IBusinessObject.IsDirty">
		/// Sybase Mobility Platform Technical Reference</seealso>
		public bool IsDirty
		{
			get {
				return _isDirty;
			}
			set {
				_isDirty = value;
			}
		}
		/// <summary> Return whether object has been create/update successfully. If the object is created/updated, it will
		/// be set to false.  You can use Save() to create or update an object and check this flag to see
		/// if is true or false.</summary>
		/// <returns> Whether object has been created/updated/deleted
		/// </returns>
		/// <seealso cref="IBusinessObject.IsNew">
		/// Sybase Mobility Platform Technical Reference</seealso>
		public bool IsNew
		{
			get {
				return _isNew;
			}
		}

		/// <summary> Return whether object has been deleted or not. If the object is deleted, it will
		/// be set to true.  You can use Delete() to delete an object and check this flag to see
		/// if is true or false.</summary>
		/// <returns> Whether object has been deleted
		/// </returns>
		/// <seealso cref="IBusinessObject.IsDeleted">
		/// Sybase Mobility Platform Technical Reference</seealso>
		public bool IsDeleted
		{
			get {
				return _isDeleted;
			}
		}


		/// <summary> This method gets the primary key attributes</summary>
		/// <returns> primary key for a domain object instance
		/// </returns>
		public long? _pk()
		{
			// A zero key means no key has been assigned yet, so a new one is generated and kept;
			// calling this on an unsaved object therefore changes its SurrogateKey and can set no
			// dirty flag.
			if (this.__surrogateKey == 0) {
				__surrogateKey = KeyGenerator.GenerateId();
			}
			return __surrogateKey;
		}


		/// <summary> This method returns the primary key attributes as a string</summary>
		/// <returns> primary key for a domain object instance
		/// </returns>
		public string KeyToString()
		{
			return System.Convert.ToString(this.__surrogateKey);
		}

		/// <summary>Indicates whether some other object is "equal to" this one.</summary>
		/// <seealso cref="object.Equals(object)">
		/// Microsoft .NET Technical Reference </seealso>
		public override bool Equals(object that)
		{
			if (that is WELRANO_SALES_REGION == false)
			{
				return false;
			}

			// Both keys go through _pk(), so comparing two unsaved objects gives each a fresh
			// generated key and they compare unequal.
			long? pk = this._pk();
			long? thatPk = ((WELRANO_SALES_REGION)that)._pk();

			/* trick to make our compare method handles null */
			if (pk == null || thatPk == null)
			{
				// _pk() always returns a value here, so this branch is only a guard for the
				// nullable type.
				return false;
			}
			return pk.Equals(thatPk);
		}

		/// <summary>Serves as a hash function for a particular type.</summary>
		/// <seealso cref="object.GetHashCode()">
		/// Microsoft .NET Technical Reference </seealso>
		public override int GetHashCode()
		{
			try
			{
				// Calling _pk() can assign a key, so the hash of an unsaved object is fixed at its
				// first use and stays stable after that.
				long? pk = this._pk();
				return pk.GetHashCode();
			}
			catch (Exception)
			{
			}
			// This is reached only if _pk() throws, and falls back to the current key without
			// generating one.
			return this.__surrogateKey.GetHashCode();
		}

		/// <summary>copy all attributes from an existing object except keys </summary>
		/// <param name="entity"> Domain Object
		/// </param>
		public void CopyAll(WELRANO_SALES_REGION entity)
		{
			// Keys and flags are left alone here; CopyFlags copies those, including the surrogate
			// key.
			this.__SALES_REGION_ID = entity.__SALES_REGION_ID;
			this.__NAME = entity.__NAME;
		}

		/// <summary>copy all flags from an existing object</summary>
		/// <param name="entity"> Domain Object
		/// </param>
		public void CopyFlags(WELRANO_SALES_REGION entity)
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			// The surrogate key travels with the flags, so callers copying state need both CopyAll
			// and CopyFlags.
			this.__surrogateKey = entity.SurrogateKey;
		}

		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		public static ICallbackHandler GetCallbackHandler()
		{
			if (_callbackHandler == null)
			{
				// Lazily installs a default handler so callers never receive null.
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return _callbackHandler;
		}


		/// <summary> Refresh this object by reloading the attribute values from the database .</summary>
		/// <seealso cref="Refresh">
		/// Sybase Mobility Platform Technical Reference </seealso>
		public void Refresh()
		{
			// A new object has no stored row to reload, and Load would throw
			// ObjectNotFoundException if the key were not found.
			if (_isNew)
			{
				return ;
			}
			WELRANO_SALES_REGION entity = Load(_pk());
			this.CopyAll(entity);
			this.CopyFlags(entity);
			// Cleared after copying, because CopyFlags brings over whatever flags the loaded
			// object carried.
			_isNew = false;
			_isDirty = false;
		}

		/// <summary>
		/// Reads the rows matching the key; if several rows match, the last one read is returned,
		/// and with none it returns null. findOs and findNonPending are not used here.
		/// </summary>
		private static WELRANO_SALES_REGION _find(long id, String sql, bool findOs, bool findNonPending)
		{
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			System.Data.IDataReader rs = null;
			int rowCount = 0;

			try
			{
				WELRANO_SALES_REGION domainObject = null;


				using (System.Data.IDbCommand ps = CommandUtil.CreateCommand(conn, sql))
				{
					// Binds the key to the single parameter placeholder in the statement passed as
					// sql.
					CommandUtil.SetLong(conn.GetConnectionProfile(), ps, "surrogateKey", id);
					using (rs = ps.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs))
						{
							domainObject = new WELRANO_SALES_REGION();
							domainObject.Bind(profile, rs);
							rowCount++;
						}

						if (rs != null)
						{
							// Closes the reader through the library with the row count before the
							// using block disposes it.
							ReaderUtil.Close(profile, rs, rowCount);
						}
						if (ps != null)
						{
							ps.Dispose();
						}
					}
				}


				return domainObject;
			}
			catch (System.Data.DataException e)
			{
				// Data errors are wrapped in PersistenceException with code 21012, matching
				// FindAll and FindByPrimaryKey.
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				// Runs on every path, so the read connection taken above is always released, even
				// when the query throws.
				CYVANIXDB.ReleaseDBConnection();
			}
		}


		/// <summary> To search a WELRANO_SALES_REGION object with the specified key.</summary>
		/// <param name="id">key primary key.
		/// </param>
		/// <returns> WELRANO_SALES_REGION entity, if no matched key is found, returns null.
		/// </returns>
		public static WELRANO_SALES_REGION Find(long id)
		{
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_SALES_REGION CYVANIX.WELRANO_SALES_REGION -- find(long id) with parameters [" + id + "]");
			}
			// The statement selects the three stored columns in the order Bind reads them: id,
			// name, then surrogate key.
			WELRANO_SALES_REGION result = _find(id, "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_sales_region where \"c\"=?", false, false);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_SALES_REGION CYVANIX.WELRANO_SALES_REGION -- find(long id) with parameters [" + id + "] with result [" + result + "]");
			}
			return result;
		}

		/// <summary>Bind from a row in the data reader</summary>
		/// <param name="profile">connection profile</param>
		/// <param name="rs">data reader to bind from</param>
		protected void Bind(ConnectionProfile profile, System.Data.IDataReader rs)
		{
			__SALES_REGION_ID = ReaderUtil.GetString(profile, rs, "SALES_REGION_ID", 0);
			__NAME = ReaderUtil.GetString(profile, rs, "NAME", 1);
			// Columns are read by position 0, 1 and 2, so the select lists must keep this order.
			__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 2);
			// A row read from the database is stored and unchanged, so it is neither new nor
			// dirty.
			_isNew = false;
			_isDirty = false;
		}


		/// <summary> To load an WELRANO_SALES_REGION object with the specified key.</summary>
		/// <param name="id">key primary key.
		/// </param>
		/// <returns> WELRANO_SALES_REGION entity.
		/// </returns>
		/// <exception cref="Sybase.Persistence.ObjectNotFoundException"> Sybase.Persistence.ObjectNotFoundException
		/// </exception>
		public static WELRANO_SALES_REGION Load(long id)
		{
			WELRANO_SALES_REGION obj = WELRANO_SALES_REGION.Find(id);
			if (obj == null)
			{
				// Unlike Find, a missing row is an error here rather than a null result.
				throw new ObjectNotFoundException(22400);
			}
			return obj;
		}

		public static WELRANO_SALES_REGION Find(long? _id)
		{
			// A null argument makes this cast throw InvalidOperationException.
			return Find((long) _id);
		}


		public static WELRANO_SALES_REGION Load(long? _id)
		{
			// A null argument makes this cast throw InvalidOperationException.
			return Load((long) _id);
		}


		/// <summary> Save created/update/deleted objects to underlying storage.</summary>
		/// <seealso cref="Save">
		/// Sybase Mobility Platform Technical Reference</seealso>
		public void  Save()
		{
			if (_isNew)
			{
				/* object was new */
			}
			else if (_isDirty)
			{
				/* object is in the db and has been changed */
			}
			else
			{
				/* Object is unchanged */ ;
			}
		}


		/// <summary> To merge a transient WELRANO_SALES_REGION object</summary>
		/// <returns>  the merged WELRANO_SALES_REGION entity
		/// </returns>
		public static WELRANO_SALES_REGION Merge(WELRANO_SALES_REGION entity)
		{
			// _pk() gives an unsaved entity a fresh key, so a never-stored entity is found as null
			// and a new object is built.
			WELRANO_SALES_REGION found = WELRANO_SALES_REGION.Find(entity._pk());
			if (found == null)
			{
				found = new WELRANO_SALES_REGION();
			}
			found.CopyAll(entity);
			// Copying flags after attributes also copies the entity's key and new/dirty/deleted
			// state onto the found object.
			found.CopyFlags(entity);
			found.Save();
			return found;
		}


		/// <summary> To fetch a SynchronizationGroup instance with the specified name.
		/// The name is pre-defined (SyncOrganizationData).
		/// It is defined by the datasource synchronization profile.</summary>
		/// <returns> SynchronizationGroup instance
		/// </returns>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// All objects in this group synchronize under the fixed name SyncOrganizationData.
			return CYVANIXDB.GetSynchronizationGroup("SyncOrganizationData");

		}


		/// <summary> To gets how many WELRANO_SALES_REGION rows in the DB matches a query</summary>
		/// <param name="query">An instance of Query class
		/// </param>
		/// <returns>  number of rows
		/// </returns>
		public static int GetSize(Query query)
		{
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
			try
			{
				// The query is changed in place so it targets this entity and database; the
				// caller's Query object keeps these settings.
				query.SetEntity((EntityMetaData) META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int count = 0;
				// The true argument builds a count query, whose single row holds the count in
				// column 0.
				using (System.Data.IDbCommand ps = new DynamicQuery().CreateCommand(conn, query, true))
				{
					using (System.Data.IDataReader rs = ps.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						// The result of Read is ignored because a count query is expected to
						// return exactly one row.
						ReaderUtil.Read(profile, rs);
						count = ReaderUtil.GetInt(profile, rs, "count", 0);
						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, count);
						}
						if (ps != null)
						{
							ps.Dispose();
						}
					}
				}
				return count;
			}
			catch (PersistenceException)
			{
				throw ;
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}


		/// <summary> To search all WELRANO_SALES_REGION objects matching the specified query condition.</summary>
		/// <param name="query">SQL statement.
		/// </param>
		/// <returns>  GenericList of WELRANO_SALES_REGION objects
		/// </returns>
		public static GenericList<WELRANO_SALES_REGION> FindWithQuery(Query query)
		{
			ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();

			try
			{
				query.SetEntity((EntityMetaData) META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int rowCount = 0;
				GenericList<WELRANO_SALES_REGION> resultSet = new GenericList<WELRANO_SALES_REGION>();
				// A Take of zero returns an empty list without touching the database.
				if (query.Take==0)
				{
					return resultSet;
				}

				using (System.Data.IDbCommand ps = new DynamicQuery().CreateCommand(conn, query))
				{
					using (System.Data.IDataReader rs = ps.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, rs))
						{
							WELRANO_SALES_REGION domainObject = new WELRANO_SALES_REGION();
							domainObject.Bind(profile, rs);
							resultSet.Add(domainObject);
							rowCount++;
						}

						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, rowCount);
						}
						if (ps != null)
						{
							ps.Dispose();
						}
					}
				}
				return resultSet;
			}
			catch (PersistenceException)
			{
				throw ;
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}


		/// <summary> To get a subset of all WELRANO_SALES_REGION objects.</summary>
		/// <param name="skip">starting position of result set to return(The starting position starts with 0)
		/// </param>
		/// <param name="take">size to return
		/// </param>
		/// <returns>  GenericList of WELRANO_SALES_REGION objects
		/// 	sorted by primary key in WELRANO_SALES_REGION
		/// </returns>
		/// <seealso cref="Query">
		/// Sybase Mobility Platform Developer Guide </seealso>
		public static GenericList<WELRANO_SALES_REGION> FindAll(int skip, int take)
		{
			// The caller passes a zero-based skip, but the SQL START AT clause counts from 1; skip
			// 0 becomes START AT 1 and skip 10 becomes START AT 11.
			skip++;
			GenericList<WELRANO_SALES_REGION> resultSet = new GenericList<WELRANO_SALES_REGION>();
			System.Data.IDataReader rs = null;
			int rowCount = 0;
			ConnectionWrapper conn = null;

			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				String sql;
				sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_sales_region\" x";
				// take and skip are ints placed straight into the SQL text; for example take 20,
				// skip 0 gives "select top 20 start at 1".
				sql = "select top " + take + " start at " + skip + " " + sql;
				using (System.Data.IDbCommand ps = CommandUtil.CreateCommand(conn, sql))
				{
					using (rs = ps.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();

						while (ReaderUtil.Read(profile, rs))
						{
							WELRANO_SALES_REGION domainObject = new WELRANO_SALES_REGION();
							domainObject.Bind(profile, rs);
							rowCount++;
							resultSet.Add(domainObject);
						}

						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, rowCount);
						}
						if (ps != null)
						{
							ps.Dispose();
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException e)
			{
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				// conn is null if acquiring the connection itself failed, and then there is
				// nothing to release.
				if (conn != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return resultSet;
		}


		/// <summary> To get all WELRANO_SALES_REGION objects.</summary>
		/// <returns>  GenericList of WELRANO_SALES_REGION objects
		/// 	sorted by primary key in WELRANO_SALES_REGION
		/// </returns>
		/// <seealso cref="FindAll">
		/// Sybase Mobility Platform Developer Guide </seealso>
		public static GenericList<WELRANO_SALES_REGION> FindAll()
		{
			// One million rows serves as the cap for "all", so any rows beyond it are not
			// returned.
			return FindAll(0, 1000000);
		}


		/// <summary> To search all WELRANO_SALES_REGION objects matching the specified query condition.
		/// The table specified should not collide with WELRANO_SALES_REGION.</summary>
		/// <returns>  Collection
		/// </returns>
		/// <seealso cref="FindByPrimaryKey">
		/// Sybase Mobility Platform Developer Guide </seealso>
		public static WELRANO_SALES_REGION FindByPrimaryKey(String SALES_REGION_ID)
		{
			WELRANO_SALES_REGION result = null;

			System.Data.IDataReader rs = null;
			int rowCount = 0;
			ConnectionWrapper conn = null;

			try
			{
				conn = CYVANIXDB.AcquireDBReadConnection();
				// Matches on the business id column rather than the surrogate key used by Find.
				String sql = "SELECT x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_sales_region\" x WHERE x.\"a\" = ?";
				using (System.Data.IDbCommand ps = CommandUtil.CreateCommand(conn, sql))
				{
					CommandUtil.SetString(conn.GetConnectionProfile(), ps, "SALES_REGION_ID", SALES_REGION_ID);
					using (rs = ps.ExecuteReader())
					{
						ConnectionProfile profile = conn.GetConnectionProfile();

						while (ReaderUtil.Read(profile, rs))
						{
							WELRANO_SALES_REGION domainObject = new WELRANO_SALES_REGION();
							domainObject.Bind(profile, rs);
							rowCount++;
							// If several rows share the id, the last one read is returned; with
							// none, null is returned.
							result = domainObject;
						}

						if (rs != null)
						{
							ReaderUtil.Close(profile, rs, rowCount);
						}
						if (ps != null)
						{
							ps.Dispose();
						}
					}
				}
				sql = null;
			}
			catch (System.Data.DataException e)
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
			return result;
		}


		public GenericList<ILogRecord> GetLogRecords()
		{
			// Log records are keyed by the entity name and the surrogate key as a string.
			return LogRecordImpl.FindByEntity("WELRANO_SALES_REGION", KeyToString());
		}


		public void  Create()
		{
			// Rows of this type come only from synchronization; local create, update and delete
			// all throw with code 22300.
			throw new NoSuchOperationException(22300);
		}


		public void  Update()
		{
			throw new NoSuchOperationException(22300);
		}


		public void  Delete()
		{
			throw new NoSuchOperationException(22300);
		}


		// **************************************************************************************
		// BUILD FROM AND TO JSON
		// **************************************************************************************
		/*Build a domain object from a JSON object format. For objectify.*/
		public static WELRANO_SALES_REGION __fromJSON(System.Object _json)
		{
			return FromJSON(_json);
		}

		/**
		* Build a domain object from a JSON object format.
		*/
		internal static WELRANO_SALES_REGION FromJSON(System.Object _json)
		{
			if (null == _json )
			{
				return null;
			}
			WELRANO_SALES_REGION _object = new WELRANO_SALES_REGION();
			// A non-null argument that is not a JsonObject makes this cast throw
			// InvalidCastException.
			_object._fromJSON((com.sybase.afx.json.JsonObject) _json);
			return _object;
		}


		/**
		* Build a domain object from a JSON object format.
		*/
		internal void  _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			__SALES_REGION_ID = _json.GetString("SALES_REGION_ID");
			__NAME = _json.GetString("NAME");
			__surrogateKey = _json.GetLong("surrogateKey");
			/*--check whether the state is set by user flag on the JSON object--*/
			char op = _json.GetChar("_op");
			// The operation code maps to one flag at a time: C is new, U is dirty, D is deleted,
			// and any other code clears all three.
			_isNew = op == 'C';
			_isDirty = op == 'U';
			_isDeleted = op == 'D';
		}


		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_SALES_REGION _object)
		{
			return ToJSON(_object);
		}


		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_SALES_REGION _object, bool _includeBigAttribute)
		{
			// This type has no big attributes, so both branches produce the same fields.
			return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
		}


		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_SALES_REGION _object)
		{
		   return WELRANO_SALES_REGION.ToJSON(_object, false, false, false);
		}


		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_SALES_REGION _object)
		{
		   return WELRANO_SALES_REGION.ToJSON(_object, false, false, true);
		}


		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_REGION _object)
		{
		   return WELRANO_SALES_REGION.ToJSON(_object, false, true, true);
		}


		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_REGION _object, bool __buildGraph)
		{
		   return WELRANO_SALES_REGION.ToJSON(_object, __buildGraph, true, true);
		}


		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_REGION _object, bool __buildGraph, bool _includeBigAttribute)
		{
		   return WELRANO_SALES_REGION.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}


		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SALES_REGION _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return _object == null ? null : _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}


		internal com.sybase.afx.json.JsonObject _toJSON()
		{
			return this._toJSON(false, true, true);
		}


		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph)
		{
			return this._toJSON(__buildGraph, true, true);
		}


		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			return this._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
		}


		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{
			com.sybase.afx.json.JsonObject _result = new com.sybase.afx.json.JsonObject();
			/*--Set the operation code of the domain object in JSON object.--*/
			char op = 'N';
			// New wins over dirty and dirty wins over deleted; an object with no flag set is
			// written with op N.
			if (this.IsNew) op = 'C';
			else if (this.IsDirty) op = 'U';
			else if (this.IsDeleted) op = 'D';
			_result.Put("_op", op);

			_result.Put("SALES_REGION_ID", this.SALES_REGION_ID);
			_result.Put("NAME", this.NAME);
			_result.Put("surrogateKey", this.SurrogateKey);
			return _result;
		}


		public static GenericList<WELRANO_SALES_REGION> __fromJSONList(System.Object __array)
		{
			return WELRANO_SALES_REGION.FromJSONList(__array);
		}


		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_SALES_REGION> __array)
		{
			return ToJSONList(__array);
		}


		internal static GenericList<WELRANO_SALES_REGION> FromJSONList(System.Object __array)
		{
			com.sybase.afx.json.JsonArray array = (com.sybase.afx.json.JsonArray) __array;
			// A null array gives a null list rather than an empty one.
			GenericList<WELRANO_SALES_REGION> list = (array == null) ? null : new GenericList<WELRANO_SALES_REGION>(array.Count);
			if (array != null)
			{
				foreach (var _json in array)
				{
					((System.Collections.Generic.List<WELRANO_SALES_REGION>)list).Add(WELRANO_SALES_REGION.FromJSON(_json));
				}
			}
			return list;
		}


		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SALES_REGION> _list)
		{
			return WELRANO_SALES_REGION.ToJSONList(_list, false);
		}


		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_SALES_REGION> _list)
		{
			return WELRANO_SALES_REGION.ToJSONList(_list, false, false);
		}


		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SALES_REGION> _list, bool __buildGraph)
		{
			return WELRANO_SALES_REGION.ToJSONList(_list, __buildGraph, true);
		}


		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SALES_REGION> _list, bool __buildGraph, bool __includeBig)
		{
			// A null list gives a null array rather than an empty one, and each element is written
			// without its graph.
			com.sybase.afx.json.JsonArray array = (_list == null) ? null : new com.sybase.afx.json.JsonArray(((System.Collections.Generic.List<WELRANO_SALES_REGION>)_list).Count);
			if (_list != null)
			{
				foreach (WELRANO_SALES_REGION _ele in (System.Collections.Generic.List<WELRANO_SALES_REGION>)_list)
				{
					((System.Collections.ArrayList)array).Add(WELRANO_SALES_REGION.ToJSON(_ele, __buildGraph, __includeBig));
				}
			}
			return array;
		}
	}
}
