/*
 * Maps rows of one local table to WELRANO_SETUP objects that hold two string fields and a long
 * surrogate key, and converts those objects to and from JSON objects. Static finders acquire a
 * read connection from CYVANIXDB, run SQL with bound parameters, turn each row into an object
 * through Bind, and release the connection in a finally block. Each instance tracks new, dirty and
 * deleted flags: Bind sets the first two to false, property setters raise dirty on a change, and
 * the JSON code writes and reads the flags as a single _op character. Identity comes from _pk,
 * which assigns a generated key the first time it sees zero, so calling Equals or GetHashCode can
 * give an object its key. Create, Update and Delete always throw, and the metadata and callback
 * handler are statics shared by all instances.
 */
using System;
using System.Data;
using System.Text;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Collections;

namespace CYVANIX
{
	/// <summary>
	/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public class WELRANO_SETUP : IBusinessObject, IClassWithMetaData]]></code></p>
	/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Class WELRANO_SETUP Implements IBusinessObject, IClassWithMetaData]]></code></p>
	/// <p><b>Namespace:</b> CYVANIX</p>
	/// </summary>
	public class WELRANO_SETUP : IBusinessObject, IClassWithMetaData
	{
		/// <summary>
		/// One metadata instance is shared by every object; GetClassMetaData and GetMetaData return
		/// this same reference, and GetSize and FindWithQuery attach it to the Query they are
		/// given.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_SETUPMetaData META_DATA = new CYVANIX.intrnl.WELRANO_SETUPMetaData();
		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public ClassMetaData GetClassMetaData()]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Function GetClassMetaData() As ClassMetaData]]></code></p>
		/// </summary>
		public ClassMetaData GetClassMetaData()
		{
			return META_DATA;
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static EntityMetaData GetMetaData()]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function GetMetaData() As EntityMetaData]]></code></p>
		/// </summary>
		public static EntityMetaData GetMetaData()
		{
			return META_DATA;
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static EntityClass GetMetaClass()]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function GetMetaClass() As EntityClass]]></code></p>
		/// </summary>
		public static EntityClass GetMetaClass()
		{
			// Builds the entity class on each call from the shared metadata and the CYVANIXDB_RM
			// instance.
			return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

		/// <summary>
		/// Bind, CopyAll and _fromJSON write the backing fields directly, so those paths bypass the
		/// dirty check in the setters.
		/// </summary>
		private string __TYPE;
		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public String TYPE]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Property TYPE() As String]]></code></p>
		/// </summary>
		public string TYPE
		{
			get
			{
				return __TYPE;
			}
			set
			{
				// Dirty is raised only when the new string differs by value from the stored one,
				// so setting "A" over "A" leaves the flag as it was; the setter never clears it.
				if (__TYPE != value) _isDirty = true;
				__TYPE = value;
			}
		}

		private string __VALUE;
		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public String VALUE]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Property VALUE() As String]]></code></p>
		/// </summary>
		public string VALUE
		{
			get
			{
				return __VALUE;
			}
			set
			{
				if (__VALUE != value) _isDirty = true;
				__VALUE = value;
			}
		}

		private long __surrogateKey;
		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public long SurrogateKey]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Property SurrogateKey() As Long]]></code></p>
		/// </summary>
		public long SurrogateKey
		{
			get
			{
				return __surrogateKey;
			}
			set
			{
				// Changing the key marks the object dirty like any field change; setting it back
				// to 0 lets the next _pk call generate a fresh key.
				if (__surrogateKey != value) _isDirty = true;
				__surrogateKey = value;
			}
		}
		/// <summary>
		/// A new object starts as new, clean and not deleted; _fromJSON and CopyFlags overwrite all
		/// three flags, while Bind and Refresh set only new and dirty.
		/// </summary>
		protected bool _isDirty = false;
		protected bool _isNew = true;
		protected bool _isDeleted = false;

		public WELRANO_SETUP()
		{
			_init();
		}

		protected void _init()
		{
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public bool IsDirty]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Property IsDirty() As Boolean]]></code></p>
		/// </summary>
		public bool IsDirty
		{
			get
			{
				return _isDirty;
			}
			set
			{
				// Unlike IsNew and IsDeleted this flag is writable, so callers can set or clear it
				// without touching any field.
				_isDirty = value;
			}
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public bool IsNew]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public ReadOnly Property IsNew() As Boolean]]></code></p>
		/// </summary>
		public bool IsNew
		{
			get
			{
				return _isNew;
			}
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public bool IsDeleted]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public ReadOnly Property IsDeleted() As Boolean]]></code></p>
		/// </summary>
		public bool IsDeleted
		{
			get
			{
				return _isDeleted;
			}
		}

		/// <summary>
		/// Calculate the primary key by the auto gen and key generator logic
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public long? _pk()]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Function _pk() As Long?]]></code></p>
		/// </summary>
		public long? _pk()
		{
			// Zero means no key yet: the first call stores an id from KeyGenerator and later calls
			// return that same id, while a key such as 42 is returned unchanged. Because the field
			// is a long, the result always has a value.
			if (__surrogateKey == 0L)
			{
				__surrogateKey = KeyGenerator.GenerateId();
			}
			return (__surrogateKey);
		}

		public string KeyToString()
		{
			// Unlike _pk this never generates a key, so an object without one yields "0".
			return Convert.ToString(__surrogateKey);
		}

		/// <summary>
		/// Compares this entity to another. If the other object is null this
		/// returns false. Otherwise it returns true if the other object
		/// has the same primary key.
		/// @param that the other object to compare to this
		/// @return true if equals, false otherwise
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public override bool Equals(object that)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Overrides Function Equals(that As Object) As Boolean]]></code></p>
		/// </summary>
		public override bool Equals(object that)
		{
			WELRANO_SETUP other = that as WELRANO_SETUP;
			if (other == null)
			{
				return false;
			}
			// Calling _pk on both sides can assign a generated key to either object as a side
			// effect, so comparing a keyless object changes its state.
			long? thisId = _pk();
			long? otherId = other._pk();
			if (!thisId.HasValue || !otherId.HasValue)
			{
				return false;
			}
			else
			{
				return thisId.Equals(otherId);
			}
		}

		/// <summary>
		/// Gets the hashcode for this entity based on its primary key.
		/// @return hascode of primary key
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public override int GetHashCode()]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Overrides Function GetHashCode() As Integer]]></code></p>
		/// </summary>
		public override int GetHashCode()
		{
			// The hash follows the key that _pk may assign on first use, matching the keys Equals
			// compares. If _pk throws, the hash of the raw field is used instead, which is the
			// hash of 0 for an object that had no key.
			try {
				long? pk = _pk();
				return pk.GetHashCode();
			}
			catch (Exception)
			{
				return __surrogateKey.GetHashCode();
			}
		}

		/// <summary>
		/// Copies all field values from an entity.
		/// @param entity the entity with the values to copy
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public void CopyAll(WELRANO_SETUP entity)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Sub CopyAll(entity As WELRANO_SETUP)]]></code></p>
		/// </summary>
		public void CopyAll(WELRANO_SETUP entity)
		{
			// Copies only the two data fields through the backing fields, so no dirty flag is
			// raised; the key and the flags move with CopyFlags, which Refresh and Merge call
			// right after this.
			__TYPE = entity.__TYPE;
			__VALUE = entity.__VALUE;
		}

		/// <summary>
		/// Copies all field value flags from an entity.
		/// param entity the entity with the value flags to copy
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public void CopyFlags(WELRANO_SETUP entity)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Sub CopyFlags(entity As WELRANO_SETUP)]]></code></p>
		/// </summary>
		public void CopyFlags(WELRANO_SETUP entity) {
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			// The key travels with the flags rather than with CopyAll, so an object takes
			// another's identity only through this method.
			__surrogateKey = entity.SurrogateKey;
		}

		/// <summary>
		/// This handler is shared by every WELRANO_SETUP instance. It is created lazily and replaced by
		/// RegisterCallbackHandler.
		/// </summary>
		private static ICallbackHandler _callbackHandler = null;

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static void RegisterCallbackHandler(ICallbackHandler handler)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Sub RegisterCallbackHandler(handler As ICallbackHandler)]]></code></p>
		/// </summary>
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			// Replaces the handler for every instance at once; registering null makes the next
			// GetCallbackHandler call install a new DefaultCallbackHandler.
			WELRANO_SETUP._callbackHandler = handler;
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static ICallbackHandler GetCallbackHandler()]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function GetCallbackHandler() As ICallbackHandler]]></code></p>
		/// </summary>
		public static ICallbackHandler GetCallbackHandler()
		{
			// The first call with no registered handler creates and registers a
			// DefaultCallbackHandler, which later calls then reuse.
			if (_callbackHandler == null)
			{
				WELRANO_SETUP.RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			return WELRANO_SETUP._callbackHandler;
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public void Refresh()]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Sub Refresh()]]></code></p>
		/// </summary>
		public void Refresh()
		{
			// Only objects that are not new are reloaded; a new object keeps its in-memory values.
			// Load throws ObjectNotFoundException 22400 when the row no longer exists.
			if (!_isNew)
			{
				WELRANO_SETUP data = Load(_pk());
				CopyAll(data);
				// CopyFlags takes the flags and key of the freshly bound copy, and the two lines
				// below then force this object to not new and clean.
				CopyFlags(data);
				_isNew = false;
				_isDirty = false;
			}
		}

		/// <summary>
		/// Runs one query keyed on an id bound to the surrogateKey parameter; if several rows
		/// match, the object from the last row read is returned, and no row gives null.
		/// </summary>
		private static WELRANO_SETUP _find(long id,string sql, bool findOs, bool findNonPending)
		{
			// Acquired before the try, so if acquisition throws, the finally that releases the
			// connection does not run.
			ConnectionWrapper connWrapper = CYVANIXDB.AcquireDBReadConnection();
            IDataReader __rs = null;
			int rowsRead = 0;
			try
			{
				WELRANO_SETUP result = null;
	            using (IDbCommand __cmd = com.sybase.afx.db.CommandUtil.CreateCommand(connWrapper, sql))
				{
					com.sybase.afx.db.CommandUtil.SetLong(connWrapper.GetConnectionProfile(), __cmd, "surrogateKey", id);
		            using (__rs = __cmd.ExecuteReader())
					{
						ConnectionProfile profile = connWrapper.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, __rs))
						{
							result = new WELRANO_SETUP();
							result.Bind(profile, __rs);
							++rowsRead;
						}
						// The number of rows read is handed to ReaderUtil.Close along with the
						// reader.
						if (__rs != null)  com.sybase.afx.db.ReaderUtil.Close(profile, __rs, rowsRead);
		                if (__cmd != null)  __cmd.Dispose();
					}
				}
				return result;
			}
			catch (DataException e)
			{
				// Only DataException is wrapped, as PersistenceException 21012 carrying the
				// original text; other exceptions pass through unchanged, and the connection is
				// released either way.
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
					CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static WELRANO_SETUP Find(long id)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function Find(id As Long) As WELRANO_SETUP]]></code></p>
		/// </summary>
		public static WELRANO_SETUP Find(long id)
		{
			// Tracing is checked before the log strings are built, so that string work happens
			// only when APITrace is enabled; a null result appears as empty text in the end
			// message.
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_SETUP CYVANIX.WELRANO_SETUP -- find(long id) with parameters [" + id + "]");
			}
			
			// Selects three columns in the order Bind reads them by index 0, 1 and 2, filtered on
			// the third, which Bind stores as the surrogate key.
			WELRANO_SETUP result = _find(id, "select \"a\",\"b\",\"c\" from cyvanix_1_5_0_0_welrano_setup where \"c\"=?", false, false);
			if (Sybase.Mobile.Util.APITrace.APITrace.IsEnabled)
			{
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_SETUP CYVANIX.WELRANO_SETUP -- find(long id) with parameters [" + id + "] with result [" + result + "]");
			}
			
			return result;
		}
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			// Columns are read by name and index, so every select list here must keep TYPE first,
			// VALUE second and the key third.
			__TYPE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "TYPE", 0);
			__VALUE = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "VALUE", 1);
			__surrogateKey = com.sybase.afx.db.ReaderUtil.GetLong(profile, rs, "surrogateKey", 2);
			// A bound object mirrors stored data, so it is marked not new and clean; _isDeleted
			// keeps whatever value it had.
			_isNew = false;
			_isDirty = false;
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static WELRANO_SETUP Load(long id)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function Load(id As Long) As WELRANO_SETUP]]></code></p>
		/// </summary>
		public static WELRANO_SETUP Load(long id)
		{
			// Turns a null from Find into ObjectNotFoundException 22400, so Load never returns
			// null.
			WELRANO_SETUP entity = Find(id);
			if (entity == null)
				throw new ObjectNotFoundException(22400);
			return entity;
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static WELRANO_SETUP Find(long? _id)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function Find(_id As Long?) As WELRANO_SETUP]]></code></p>
		/// </summary>
		public static WELRANO_SETUP Find(long? _id)
		{
			long? pk = _id;
			// A null id makes .Value throw InvalidOperationException before any query runs;
			// Load(long?) behaves the same way.
			return Find(pk.Value);
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static WELRANO_SETUP Load(long? _id)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function Load(_id As Long?) As WELRANO_SETUP]]></code></p>
		/// </summary>
		public static WELRANO_SETUP Load(long? _id)
		{
			long? pk = _id;
			return Load(pk.Value);
		}

		public void Save()
		{
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static WELRANO_SETUP Merge(WELRANO_SETUP entity)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function Merge(entity As WELRANO_SETUP) As WELRANO_SETUP]]></code></p>
		/// </summary>
		public static WELRANO_SETUP Merge(WELRANO_SETUP entity)
		{
			// _pk assigns the argument a generated key if it had none, so a keyless entity is
			// looked up under that new key and, finding no row, gets a fresh object.
			WELRANO_SETUP data = Find(entity._pk());
			if(data == null)
				data = new WELRANO_SETUP();
			// The found or fresh object takes the argument's fields, flags and key, has Save
			// called on it, and is what gets returned, not the argument itself.
			data.CopyAll(entity);
			data.CopyFlags(entity);
			data.Save();
			return data;
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static ISynchronizationGroup GetSynchronizationGroup()]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function GetSynchronizationGroup() As ISynchronizationGroup]]></code></p>
		/// </summary>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// All instances belong to the synchronization group named SyncMessage.
			return CYVANIXDB.GetSynchronizationGroup("SyncMessage");
		}

		/// <summary>
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static int GetSize(Query query)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function GetSize(query As Query) As Int32]]></code></p>
		/// </summary>
		public static int GetSize(Query query)
		{
			ConnectionWrapper connWrapper = CYVANIXDB.AcquireDBReadConnection();
            IDataReader __rs = null;
			try
			{
				// The query is bound to this entity's metadata and the database metadata before a
				// command is built from it; the command built with the extra true argument is read
				// as one row with a count column at index 0.
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int retval = 0;
	            using (IDbCommand __cmd = new com.sybase.afx.db.DynamicQuery().CreateCommand(connWrapper, query, true))
				{
		            using (__rs = __cmd.ExecuteReader())
					{
						ConnectionProfile profile = connWrapper.GetConnectionProfile();
						// Only the first row is read; the count taken from it is also the row
						// figure passed to Close.
						com.sybase.afx.db.ReaderUtil.Read(profile, __rs);
						retval = com.sybase.afx.db.ReaderUtil.GetInt(profile, __rs, "count", 0);
						if (__rs != null)  com.sybase.afx.db.ReaderUtil.Close(profile, __rs, retval);
		                if (__cmd != null)  __cmd.Dispose();
					}
				}
				return retval;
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
		/// <p><b><![CDATA[C#]]>:</b> <code><![CDATA[public static GenericList<WELRANO_SETUP> FindWithQuery(Query query)]]></code></p>
		/// <p><b><![CDATA[VB]]>:</b> <code><![CDATA[Public Shared Function FindWithQuery(query As Query) As GenericList(Of WELRANO_SETUP)]]></code></p>
		/// </summary>
		public static GenericList<WELRANO_SETUP> FindWithQuery(Query query)
		{
			ConnectionWrapper connWrapper = CYVANIXDB.AcquireDBReadConnection();
            IDataReader __rs = null;
			try
			{
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int rowsRead = 0;
				GenericList<WELRANO_SETUP> retval = new GenericList<WELRANO_SETUP>();
				// A Take of zero returns the empty list at once, so no command is built and no SQL
				// runs, though a connection was already acquired and is still released.
				if (query.Take == 0)
				{
						return retval;
				}
	            using (IDbCommand __cmd = new com.sybase.afx.db.DynamicQuery().CreateCommand(connWrapper, query))
				{
		            using (__rs = __cmd.ExecuteReader())
					{
						ConnectionProfile profile = connWrapper.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, __rs))
						{
							WELRANO_SETUP temp_retval = new WELRANO_SETUP();
							temp_retval.Bind(profile, __rs);
							retval.Add(temp_retval);
							++rowsRead;
						}
						if (__rs != null)  com.sybase.afx.db.ReaderUtil.Close(profile, __rs, rowsRead);
		                if (__cmd != null)  __cmd.Dispose();
					}
				}
				return retval;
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

		public static GenericList<WELRANO_SETUP> FindAll(int skip, int take)
		{
			// START AT numbers rows from 1, so skip is shifted by one: skip 0 with take 10 becomes
			// "select top 10 start at 1", and skip 20 with take 10 becomes "select top 10 start at
			// 21".
			++skip;
			GenericList<WELRANO_SETUP> result = new GenericList<WELRANO_SETUP>();
			IDataReader __rs = null;
			int rowsRead = 0;
			ConnectionWrapper __conn = null;  
			try
			{
				// Acquired inside the try, so the finally checks __conn first; if acquisition
				// throws, nothing is released.
				__conn = CYVANIXDB.AcquireDBReadConnection();
				string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_setup\" x";
				// take and skip are ints formatted into the SQL text, whereas filter values in the
				// other finders go in as bound parameters.
				sql = "select top " + take + " start at " + skip + " " + sql;
		                using (IDbCommand __cmd = com.sybase.afx.db.CommandUtil.CreateCommand(__conn, sql))
				{
		                    using (__rs = __cmd.ExecuteReader())
					{
						ConnectionProfile profile = __conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, __rs))
						{
							WELRANO_SETUP temp_retval = new WELRANO_SETUP();
							temp_retval.Bind(profile, __rs);
							++rowsRead;
							result.Add(temp_retval);
						}
						if (__rs != null)  com.sybase.afx.db.ReaderUtil.Close(profile, __rs, rowsRead);
		                    if (__cmd != null)  __cmd.Dispose();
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
				if (__conn != null)
						{
						CYVANIXDB.ReleaseDBConnection();
					}
			}
		}

		public static GenericList<WELRANO_SETUP> FindAll()
		{
			// 1000000 is the row cap for the unpaged form; rows beyond it are not returned.
			return FindAll(0, 1000000);
		}


		public static GenericList<WELRANO_SETUP> FindByTYPE(string TYPE, int skip, int take)
		{
			++skip;
			GenericList<WELRANO_SETUP> result = new GenericList<WELRANO_SETUP>();
			IDataReader __rs = null;
			int rowsRead = 0;
			ConnectionWrapper __conn = null;  
			try
			{
				__conn = CYVANIXDB.AcquireDBReadConnection();
				// Same paging as FindAll, filtered on the first column, which Bind reads as TYPE
				// and which is bound below as a string parameter.
				string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_setup\" x WHERE x.\"a\" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
		                using (IDbCommand __cmd = com.sybase.afx.db.CommandUtil.CreateCommand(__conn, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(__conn.GetConnectionProfile(), __cmd, "TYPE", TYPE);
		                    using (__rs = __cmd.ExecuteReader())
					{
						ConnectionProfile profile = __conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, __rs))
						{
							WELRANO_SETUP temp_retval = new WELRANO_SETUP();
							temp_retval.Bind(profile, __rs);
							++rowsRead;
							result.Add(temp_retval);
						}
						if (__rs != null)  com.sybase.afx.db.ReaderUtil.Close(profile, __rs, rowsRead);
		                    if (__cmd != null)  __cmd.Dispose();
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
				if (__conn != null)
						{
						CYVANIXDB.ReleaseDBConnection();
					}
			}
		}

		public static GenericList<WELRANO_SETUP> FindByTYPE(string TYPE)
		{
			return FindByTYPE(TYPE, 0, 1000000);
		}


		public static GenericList<WELRANO_SETUP> FindByVALUE(string VALUE, int skip, int take)
		{
			++skip;
			GenericList<WELRANO_SETUP> result = new GenericList<WELRANO_SETUP>();
			IDataReader __rs = null;
			int rowsRead = 0;
			ConnectionWrapper __conn = null;  
			try
			{
				__conn = CYVANIXDB.AcquireDBReadConnection();
				// Same paging as FindAll, filtered on the second column, which Bind reads as
				// VALUE.
				string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_setup\" x WHERE x.\"b\" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
		                using (IDbCommand __cmd = com.sybase.afx.db.CommandUtil.CreateCommand(__conn, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(__conn.GetConnectionProfile(), __cmd, "VALUE", VALUE);
		                    using (__rs = __cmd.ExecuteReader())
					{
						ConnectionProfile profile = __conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, __rs))
						{
							WELRANO_SETUP temp_retval = new WELRANO_SETUP();
							temp_retval.Bind(profile, __rs);
							++rowsRead;
							result.Add(temp_retval);
						}
						if (__rs != null)  com.sybase.afx.db.ReaderUtil.Close(profile, __rs, rowsRead);
		                    if (__cmd != null)  __cmd.Dispose();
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
				if (__conn != null)
						{
						CYVANIXDB.ReleaseDBConnection();
					}
			}
		}

		public static GenericList<WELRANO_SETUP> FindByVALUE(string VALUE)
		{
			return FindByVALUE(VALUE, 0, 1000000);
		}


		/// <summary>
		/// Matches on both string columns with no paging; if more than one row matches, the last
		/// one read wins, and no match returns null rather than throwing.
		/// </summary>
		public static WELRANO_SETUP FindByPrimaryKey(string TYPE, string VALUE)
		{
			WELRANO_SETUP result = null;
			IDataReader __rs = null;
			int rowsRead = 0;
			ConnectionWrapper __conn = null;  
			try
			{
				__conn = CYVANIXDB.AcquireDBReadConnection();
				const string sql = "SELECT x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_setup\" x WHERE x.\"a\" = ? AND x.\"b\" = ?";
		                using (IDbCommand __cmd = com.sybase.afx.db.CommandUtil.CreateCommand(__conn, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(__conn.GetConnectionProfile(), __cmd, "TYPE", TYPE);
					com.sybase.afx.db.CommandUtil.SetString(__conn.GetConnectionProfile(), __cmd, "VALUE", VALUE);
		                    using (__rs = __cmd.ExecuteReader())
					{
						ConnectionProfile profile = __conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, __rs))
						{
							WELRANO_SETUP temp_retval = new WELRANO_SETUP();
							temp_retval.Bind(profile, __rs);
							++rowsRead;
							result = temp_retval;
						}
						if (__rs != null)  com.sybase.afx.db.ReaderUtil.Close(profile, __rs, rowsRead);
		                    if (__cmd != null)  __cmd.Dispose();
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
				if (__conn != null)
						{
						CYVANIXDB.ReleaseDBConnection();
					}
			}
		}


		public static GenericList<WELRANO_SETUP> FindByVariavel(string PARAM, int skip, int take)
		{
			++skip;
			GenericList<WELRANO_SETUP> result = new GenericList<WELRANO_SETUP>();
			IDataReader __rs = null;
			int rowsRead = 0;
			ConnectionWrapper __conn = null;  
			try
			{
				__conn = CYVANIXDB.AcquireDBReadConnection();
				// Same SQL as FindByTYPE, filtering on the first column, with the value bound
				// under the parameter name PARAM.
				string sql = " x.\"a\",x.\"b\",x.\"c\" FROM \"cyvanix_1_5_0_0_welrano_setup\" x WHERE x.\"a\" = ?";
				sql = "select top " + take + " start at " + skip + " " + sql;
		                using (IDbCommand __cmd = com.sybase.afx.db.CommandUtil.CreateCommand(__conn, sql))
				{
					com.sybase.afx.db.CommandUtil.SetString(__conn.GetConnectionProfile(), __cmd, "PARAM", PARAM);
		                    using (__rs = __cmd.ExecuteReader())
					{
						ConnectionProfile profile = __conn.GetConnectionProfile();
						while (com.sybase.afx.db.ReaderUtil.Read(profile, __rs))
						{
							WELRANO_SETUP temp_retval = new WELRANO_SETUP();
							temp_retval.Bind(profile, __rs);
							++rowsRead;
							result.Add(temp_retval);
						}
						if (__rs != null)  com.sybase.afx.db.ReaderUtil.Close(profile, __rs, rowsRead);
		                    if (__cmd != null)  __cmd.Dispose();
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
				if (__conn != null)
						{
						CYVANIXDB.ReleaseDBConnection();
					}
			}
		}

		public static GenericList<WELRANO_SETUP> FindByVariavel(string PARAM)
		{
			return FindByVariavel(PARAM, 0, 1000000);
		}


		public GenericList<ILogRecord> GetLogRecords()
		{
			// Looks up log records by entity name and KeyToString, so an object whose key is still
			// 0 is looked up under "0".
			return LogRecordImpl.FindByEntity("WELRANO_SETUP", KeyToString());
		}

		public void Create()
		{
			// Create, Update and Delete each throw NoSuchOperationException 22300 every time they
			// are called.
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

		public static WELRANO_SETUP __fromJSON(object _json)
		{
			return FromJSON(_json);
		}

		internal static WELRANO_SETUP FromJSON(object _json)
		{
			// A null input yields null; any other object must be a JsonObject or the cast throws
			// InvalidCastException.
			if (_json == null) return null;
			WELRANO_SETUP result = new WELRANO_SETUP();
			result._fromJSON((com.sybase.afx.json.JsonObject)_json);
			return result;
		}

		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			__TYPE = _json.GetString("TYPE");
			__VALUE = _json.GetString("VALUE");
			__surrogateKey = _json.GetLong("surrogateKey");
			// At most one flag ends up set: 'C' gives new, 'U' dirty, 'D' deleted, and any other
			// character such as 'N' sets all three false, replacing whatever the flags were
			// before.
			char __temp__op = _json.GetChar("_op");
			_isNew = (__temp__op == 'C');
			_isDirty = (__temp__op == 'U');
			_isDeleted = (__temp__op == 'D');
		}

		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_SETUP _object)
		{
			return ToJSON(_object);
		}
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_SETUP _object, bool _includeBigAttribute)
		{
			// false selects ToJSONWithoutBigAttribute, the overload that passes false for the
			// big-attribute flag.
			if (_includeBigAttribute)
				return ToJSON(_object);
			else
				return ToJSONWithoutBigAttribute(_object);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_SETUP _object)
		{
			return ToJSON(_object, false, false, false);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_SETUP _object)
		{
			return ToJSON(_object, false, false, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SETUP _object)
		{
			return ToJSON(_object, false, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SETUP _object, bool __buildGraph)
		{
			return ToJSON(_object, __buildGraph, true, true);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SETUP _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/// <summary>
		/// Every ToJSON overload ends here; the defaults are no graph, big attributes included and
		/// user attributes included, and a null object gives null.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_SETUP _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null) return null;
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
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
			com.sybase.afx.json.JsonObject obj = new com.sybase.afx.json.JsonObject();
			// Flags are ranked new, then dirty, then deleted, so an object that is both new and
			// dirty is written as 'C' and comes back from _fromJSON as new but clean; a clean
			// stored object is written as 'N'.
			char op = 'N';
			if (IsNew) op = 'C';
			else if (IsDirty) op = 'U';
			else if (IsDeleted) op = 'D';
			obj.Put("_op", op);
			// These four keys are written whatever the three flag arguments are, so every ToJSON
			// variant produces the same fields for this class.
			obj.Put("TYPE", TYPE);
			obj.Put("VALUE", VALUE);
			obj.Put("surrogateKey", SurrogateKey);
			return obj;
		}

		public static GenericList<WELRANO_SETUP> __fromJSONList(object __array)
		{
			return FromJSONList(__array);
		}

		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_SETUP> __array)
		{
			return ToJSONList(__array);
		}

		internal static GenericList<WELRANO_SETUP> FromJSONList(object __array)
		{
			// The cast comes first: a null argument stays null and null is returned, while a
			// non-array argument throws InvalidCastException.
			com.sybase.afx.json.JsonArray _list = (com.sybase.afx.json.JsonArray)__array;
			if (_list == null) return null;
			GenericList<WELRANO_SETUP> __buffer = new GenericList<WELRANO_SETUP>(_list.Count);
			foreach (object __obj in _list)
			{
				// A null element becomes a null entry through FromJSON, so the output keeps the
				// input's length and order.
				__buffer.Add(FromJSON((com.sybase.afx.json.JsonObject)__obj));
			}
			return __buffer;
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SETUP> _list)
		{
			return ToJSONList(_list, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_SETUP> _list)
		{
			return ToJSONList(_list, false, false);
		}

		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SETUP> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}

		/// <summary>
		/// Each element goes through ToJSON with user attributes included, and a null element
		/// becomes null, so the array keeps the list's length and order.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_SETUP> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null) return null;
			com.sybase.afx.json.JsonArray __buffer = new com.sybase.afx.json.JsonArray(_list.Count);
			foreach (WELRANO_SETUP child in _list)
			{
				__buffer.Add(ToJSON(child, __buildGraph, __includeBig));
			}
			return __buffer;
		}
	} // end of class WELRANO_SETUP
} // end of namespace CYVANIX
