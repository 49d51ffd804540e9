/*
 * Maps rows of the cyvanix_1_5_0_0_welrano_document_content table to WELRANO_DOCUMENT_CONTENT
 * objects. Each object carries nine attributes, a lazily resolved link to a WELRANO_DOCUMENT
 * parent and a surrogate key. Each finder acquires a read connection from CYVANIXDB, runs
 * parameterised SQL, turns each row into an object through Bind, and releases the connection in a
 * finally block. Property setters and the parent link keep _isDirty in step with real value
 * changes; _isNew and _isDeleted come from Bind, CopyFlags, Refresh or the _op code of incoming
 * JSON. Create, Update and Delete always throw. Subscription methods keep pull records, one per
 * username and sales organization, that Subscribe_pull can follow with a SyncDocument
 * synchronization.
 */
#pragma warning disable 1591

namespace CYVANIX
{
	using System;
	using System.Data;
	using Sybase.Collections;
	using Sybase.Persistence;
	using com.sybase.afx.util;
	using com.sybase.afx.db;
	using Sybase.Mobile.Util.APITrace;
	using Sybase.Reflection;
	using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
	
	/// <summary>
	/// Implements IBusinessObject and IClassWithMetaData; instances are in-memory copies of rows,
	/// and the three write operations at the end of the class throw NoSuchOperationException
	/// instead of changing the table.
	/// </summary>
	public class WELRANO_DOCUMENT_CONTENT : IBusinessObject, IClassWithMetaData
	{
		/// <summary>
		/// One metadata instance serves several callers: the instance accessor, the static
		/// accessor, GetMetaClass, and the Query objects passed to GetSize and FindWithQuery. All
		/// of them therefore describe the entity the same way.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENTMetaData META_DATA = new CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENTMetaData();
		
		public ClassMetaData GetClassMetaData() { return META_DATA;}
		
		public static EntityMetaData GetMetaData() { return META_DATA; }
		public static EntityClass GetMetaClass()
		{
			// Pairs the shared metadata with CYVANIXDB_RM.Instance to build the reflection view of
			// this entity.
			return EntityClass.GetInstance( META_DATA, CYVANIXDB_RM.Instance);
		}
		
	
		// attribute CONTENT_SEQUENCE - maps to CONTENT_SEQUENCE @ table cyvanix_1_5_0_0_welrano_document_content

		private string __CONTENT_SEQUENCE;
		
		public string CONTENT_SEQUENCE {
			get {
				return __CONTENT_SEQUENCE;
			}
			set {
				// String inequality compares contents, so assigning an equal string leaves the
				// dirty flag as it was; the attribute setters only ever raise the flag and never
				// clear it.
				if (__CONTENT_SEQUENCE != value) {
					_isDirty = true;
				}
				__CONTENT_SEQUENCE = value;
			}
		}
		// attribute CONTENT - maps to CONTENT @ table cyvanix_1_5_0_0_welrano_document_content

		private byte[] __CONTENT;
		
		public byte[] CONTENT {
			get {
				return __CONTENT;
			}
			set {
				// Byte arrays are compared through BinaryUtil.Equal instead of by reference, so a
				// new array holding the same bytes does not mark the object dirty; the new array
				// is stored either way.
				if (!BinaryUtil.Equal(__CONTENT, value)) {
					_isDirty = true;
				}
				__CONTENT = value;
			}
		}
		// attribute DOCUMENTNUMBER - maps to DOCUMENTNUMBER @ table cyvanix_1_5_0_0_welrano_document_content

		private string __DOCUMENTNUMBER;
		
		public string DOCUMENTNUMBER {
			get {
				return __DOCUMENTNUMBER;
			}
			set {
				if (__DOCUMENTNUMBER != value) {
					_isDirty = true;
				}
				__DOCUMENTNUMBER = value;
			}
		}
		// attribute DOCUMENTTYPE - maps to DOCUMENTTYPE @ table cyvanix_1_5_0_0_welrano_document_content

		private string __DOCUMENTTYPE;
		
		public string DOCUMENTTYPE {
			get {
				return __DOCUMENTTYPE;
			}
			set {
				if (__DOCUMENTTYPE != value) {
					_isDirty = true;
				}
				__DOCUMENTTYPE = value;
			}
		}
		// attribute DOCUMENTVERSION - maps to DOCUMENTVERSION @ table cyvanix_1_5_0_0_welrano_document_content

		private string __DOCUMENTVERSION;
		
		public string DOCUMENTVERSION {
			get {
				return __DOCUMENTVERSION;
			}
			set {
				if (__DOCUMENTVERSION != value) {
					_isDirty = true;
				}
				__DOCUMENTVERSION = value;
			}
		}
		// attribute DOCUMENTPART - maps to DOCUMENTPART @ table cyvanix_1_5_0_0_welrano_document_content

		private string __DOCUMENTPART;
		
		public string DOCUMENTPART {
			get {
				return __DOCUMENTPART;
			}
			set {
				if (__DOCUMENTPART != value) {
					_isDirty = true;
				}
				__DOCUMENTPART = value;
			}
		}
		// attribute FILE_ID - maps to FILE_ID @ table cyvanix_1_5_0_0_welrano_document_content

		private string __FILE_ID;
		
		public string FILE_ID {
			get {
				return __FILE_ID;
			}
			set {
				if (__FILE_ID != value) {
					_isDirty = true;
				}
				__FILE_ID = value;
			}
		}
		// attribute WSAPPLICATION - maps to WSAPPLICATION @ table cyvanix_1_5_0_0_welrano_document_content

		private string __WSAPPLICATION;
		
		public string WSAPPLICATION {
			get {
				return __WSAPPLICATION;
			}
			set {
				if (__WSAPPLICATION != value) {
					_isDirty = true;
				}
				__WSAPPLICATION = value;
			}
		}
		// attribute SALES_ORGANIZATION_ID - maps to SALES_ORGANIZATION_ID @ table cyvanix_1_5_0_0_welrano_document_content

		private string __SALES_ORGANIZATION_ID;
		
		public string SALES_ORGANIZATION_ID {
			get {
				return __SALES_ORGANIZATION_ID;
			}
			set {
				if (__SALES_ORGANIZATION_ID != value) {
					_isDirty = true;
				}
				__SALES_ORGANIZATION_ID = value;
			}
		}

		// relationship MBODOCUMENT - to-functionally-dependent to WELRANO_DOCUMENT
		
		private WELRANO_DOCUMENT __MBODOCUMENT;
		/// <summary>
		/// Nullable key of the parent row; when it is null, MBODOCUMENT resolves to null without
		/// running a query.
		/// </summary>
		private System.Nullable<long> __MBODOCUMENTFK;
		/// <summary>
		/// True while __MBODOCUMENT matches __MBODOCUMENTFK. The getter loads only while this is
		/// false, and changing the key through MBODOCUMENTFK resets it to false.
		/// </summary>
		private bool __MBODOCUMENTValid;
		private bool __ignoreSubmitedPending;
		
		internal WELRANO_DOCUMENT MBODOCUMENT {
			get {
				// Lazy load: the first read on a fresh object, or after a key change, calls
				// WELRANO_DOCUMENT.Find once. A null key skips the query but still marks the cache
				// valid, so an absent parent is remembered as null too.
				if (!__MBODOCUMENTValid) {
					if (__MBODOCUMENTFK != null) {
						__MBODOCUMENT = WELRANO_DOCUMENT.Find( __MBODOCUMENTFK);
					}
					__MBODOCUMENTValid = true;
				}
				return __MBODOCUMENT;
			}
			
			set {
				// Reading through the getter first may trigger the lazy load, so the comparison
				// sees a resolved parent rather than a bare key; WELRANO_DOCUMENT.Equals decides
				// whether the new value counts as a change.
				if (MBODOCUMENT != null) {
					if (!__MBODOCUMENT.Equals(value)) {
						_isDirty = true;
					}
				} else {
					if (value != null) {
						_isDirty = true;
					}
				}
				// The outgoing parent, and below it the incoming one, receive this object's dirty
				// flag; that can also clear a flag the parent had set for itself.
				if (__MBODOCUMENT != null) {
					__MBODOCUMENT.IsDirty = _isDirty;
				}
				if (value == null) {
						// Clearing the parent clears only the key; the copied key attributes keep
						// their last values.
						__MBODOCUMENTFK = null;
				} else {
					value.IsDirty = _isDirty;
					// Calling _pk() on the parent gives it a surrogate key if it had none, so a
					// parent is keyed before this object references it.
					__MBODOCUMENTFK = value._pk();
	 				// copy the fk attributes
	 				__DOCUMENTTYPE = value.TYPE_DOCUMENT;
	 				// The parent's key values are written straight to the backing fields,
	 				// bypassing the setters' dirty checks. The parent's TYPE_FILE lands in
	 				// WSAPPLICATION and its DOCUMENT_ID lands in DOCUMENTNUMBER.
	 				__DOCUMENTNUMBER = value.DOCUMENT_ID;
	 				__DOCUMENTVERSION = value.VERSION;
	 				__DOCUMENTPART = value.PART;
	 				__FILE_ID = value.FILE_ID;
	 				__WSAPPLICATION = value.TYPE_FILE;
	 				__SALES_ORGANIZATION_ID = value.SALES_ORGANIZATION_ID;
				}
				// After any assignment the cache counts as valid, so the getter returns the
				// assigned object, even null, without a query.
				__MBODOCUMENTValid = true;
				__MBODOCUMENT = value;
			}
			
		}
		/// <summary>
		/// Loads the children of a parent already in memory and pre-fills each child's cache with
		/// that same parent instance, so reading MBODOCUMENT on them needs no Find per child. A
		/// null value throws NullReferenceException when SurrogateKey is read.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> GetMBODOCUMENTCONTENTs_for_WELRANO_DOCUMENT(WELRANO_DOCUMENT value) {
			GenericList<WELRANO_DOCUMENT_CONTENT> res = WELRANO_DOCUMENT_CONTENT.GetMBODOCUMENTCONTENTs_for_WELRANO_DOCUMENT(value.SurrogateKey);
			foreach(WELRANO_DOCUMENT_CONTENT x in res) {
				x.__MBODOCUMENT = value;
				x.__MBODOCUMENTFK = value._pk();
				x.__MBODOCUMENTValid = true;
			}
			return res;
		}

		public System.Nullable<long> MBODOCUMENTFK {
			get {
				return __MBODOCUMENTFK;
			}
			
			set {
				// A changed key discards the cached parent so the next read loads the matching
				// one; the copied key attributes are not updated here.
				if (__MBODOCUMENTFK != value) {
					__MBODOCUMENTValid = false;
					_isDirty = true;
				}
				__MBODOCUMENTFK = value;
			}
		}

// surrogate key

		long __surrogateKey;
		
		public long SurrogateKey {
			get {
				return __surrogateKey;
			}
			set {
				// A key of 0 means no key has been assigned yet; _pk() replaces it lazily, while
				// this setter stores whatever it is given and marks the object dirty when the
				// value changes.
				if (__surrogateKey != value) {
					_isDirty = true;
				}
				__surrogateKey = value;
			}
		}
		
		// ---------------- constructors -----------------
		
		public WELRANO_DOCUMENT_CONTENT()
		{
			// _init has an empty body, so a new object starts with null attributes, no parent key,
			// key 0, _isNew true and the other two flags false.
			_init();
		}
		
		protected void _init()
		{
		}

		/// <summary>
		/// _isNew stays true until Bind, CopyFlags, Refresh or _fromJSON replaces it; _toJSON
		/// reports a new object as C whatever the other flags hold.
		/// </summary>
		protected bool _isNew = true;


		protected bool _isDirty = false;

		/// <summary>
		/// The public setter lets any caller overwrite the flag in either direction; nothing
		/// re-derives it from the field values.
		/// </summary>
		public bool IsDirty
		{
			get { return _isDirty; }
			set { _isDirty = value; }
		}


		/// <summary>
		/// _isDeleted changes only through CopyFlags or _fromJSON; nothing in this class marks a
		/// loaded row deleted on its own.
		/// </summary>
		protected bool _isDeleted = false;
		public bool IsNew { get { return _isNew; } }
		public bool IsDeleted { get { return _isDeleted; } }

		/// <summary>
		/// Assigns the surrogate key lazily. The first call on an object whose key is 0 takes a
		/// value from KeyGenerator.GenerateId and stores it; later calls return that stored value.
		/// Equals, GetHashCode, Merge and Refresh call it, so any of them can give a fresh object
		/// its key.
		/// </summary>
		public System.Nullable<long> _pk() {
			if (__surrogateKey == 0) {
				__surrogateKey = KeyGenerator.GenerateId();
			}
			return __surrogateKey;
		}
		
	
		/// <summary>
		/// Reads the field directly, so an object without a key yields "0" instead of being
		/// assigned one; GetLogRecords looks records up with this string.
		/// </summary>
		public String KeyToString()
		{
			return Convert.ToString(__surrogateKey);
		}
		

		public override bool Equals(object that)
		{
			WELRANO_DOCUMENT_CONTENT o = that as WELRANO_DOCUMENT_CONTENT;
			if (o == null)
			{
				return false;
			}
			


			// Equality is by surrogate key alone, and both objects are keyed first. Comparing two
			// fresh objects therefore gives each its own generated key, and they compare unequal.
			System.Nullable<long> thisPK = _pk();
			System.Nullable<long> otherPK = o._pk();
			if (thisPK == null || otherPK == null) { // never equal for transient objects
				return false;
			}
				
			return thisPK.Equals(otherPK);
			
		}

		/// <summary>
		/// Hashing also assigns a key to an unkeyed object, so an object placed in a hash-based
		/// collection must keep its key. If _pk() throws, the raw field, possibly 0, is hashed
		/// instead.
		/// </summary>
		public override int GetHashCode()
		{
			try {
				System.Nullable<long> myPK = _pk();
				return myPK.GetHashCode();
			} catch (Exception) {
				return __surrogateKey.GetHashCode();
			}
		}

		/// <summary>
		/// Copies attribute values, the parent key and the cached parent with its validity, but not
		/// the surrogate key or the flags. CONTENT is assigned by reference, so both objects share
		/// one byte array afterwards.
		/// </summary>
		public void CopyAll(WELRANO_DOCUMENT_CONTENT entity)
		{
			this.__CONTENT_SEQUENCE = entity.__CONTENT_SEQUENCE;
			this.__CONTENT = entity.__CONTENT;
			this.__DOCUMENTNUMBER = entity.__DOCUMENTNUMBER;
			this.__DOCUMENTTYPE = entity.__DOCUMENTTYPE;
			this.__DOCUMENTVERSION = entity.__DOCUMENTVERSION;
			this.__DOCUMENTPART = entity.__DOCUMENTPART;
			this.__FILE_ID = entity.__FILE_ID;
			this.__WSAPPLICATION = entity.__WSAPPLICATION;
			this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
			this.__MBODOCUMENT = entity.__MBODOCUMENT;
			this.__MBODOCUMENTValid = entity.__MBODOCUMENTValid;
			this.__MBODOCUMENTFK = entity.__MBODOCUMENTFK;
		}


		/// <summary>
		/// Copies the three state flags and the surrogate key; together with CopyAll it makes this
		/// object a copy of the source, as Refresh and Merge rely on.
		/// </summary>
		public void CopyFlags(WELRANO_DOCUMENT_CONTENT entity)
		{
			this._isNew = entity._isNew;
			this._isDirty = entity._isDirty;
			this._isDeleted = entity._isDeleted;
			this.__surrogateKey = entity.SurrogateKey;
		}
		
		/// <summary>
		/// Static, so one handler is shared by the whole type until RegisterCallbackHandler
		/// replaces it.
		/// </summary>
		private static Sybase.Persistence.ICallbackHandler _callbackHandler = null;
		public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		public static ICallbackHandler GetCallbackHandler()
		{
			// Installs a DefaultCallbackHandler on first use when none was registered, so this
			// method does not return null.
			if (_callbackHandler == null) {
				RegisterCallbackHandler(new DefaultCallbackHandler());
			}
			
			return _callbackHandler;
		}
		
		/// <summary>
		/// Reloads the row by key and overwrites this object's fields and flags, then forces it
		/// clean and not new. A new object is left untouched. If the row is gone, Load throws
		/// ObjectNotFoundException 22400 before anything is copied.
		/// </summary>
		public void Refresh()
		{
			if (!_isNew) {
				WELRANO_DOCUMENT_CONTENT temp = WELRANO_DOCUMENT_CONTENT.Load(this._pk());
				this.CopyAll(temp);
				this.CopyFlags(temp);
				_isNew = false;
				_isDirty = false;
			}
		}
	
		/// <summary>
		/// Binds id to the single placeholder of the given SQL, builds one object per returned row,
		/// and returns the last one built, or null when no row matches.
		/// </summary>
		private static WELRANO_DOCUMENT_CONTENT _find(long id, String SQL, bool findOs, bool findNonPending)
		{
			// The connection is acquired before the try, so the finally block runs, and releases
			// it, only after a successful acquisition.
			ConnectionWrapper connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
			int _count = 0;
			try {
				WELRANO_DOCUMENT_CONTENT retValue = null;
				
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetLong(connectionWrapper.GetConnectionProfile(), cmd, "surrogateKey", id);
					
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							// Each row replaces retValue, so if the key matched several rows, the
							// last one read is returned.
							retValue = new WELRANO_DOCUMENT_CONTENT();
							retValue.Bind(profile, rs);
							_count++;
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				
				return retValue;
		
			} catch(System.Data.DataException e) {
				// Only System.Data.DataException is translated, into PersistenceException 21012
				// with the original as inner exception; other exceptions pass through, and the
				// finally block releases the connection in every case.
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
		}


		/// <summary>
		/// Find the WELRANO_DOCUMENT_CONTENT entity by primary key
		/// </summary>
		public static WELRANO_DOCUMENT_CONTENT Find(long id) {
			
			// Tracing is tested first so the message is only built when APITrace is on; the end
			// message prints the result's ToString, or null for no match.
			if(APITrace.IsEnabled){
                APITrace.Log("Begin WELRANO_DOCUMENT_CONTENT CYVANIX.WELRANO_DOCUMENT_CONTENT -- find(long id) with parameters [" + ((id)) + "]");
            }
            
			// The select list has eleven entries in the order Bind reads them; the column compared
			// in the WHERE clause is the last one, which Bind reads at position 10 as
			// surrogateKey.
			WELRANO_DOCUMENT_CONTENT res = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"MBODOCUMENTFK\",\"j\" from cyvanix_1_5_0_0_welrano_document_content where \"j\"=?", false, false);

            if(APITrace.IsEnabled){
                APITrace.Log("End WELRANO_DOCUMENT_CONTENT CYVANIX.WELRANO_DOCUMENT_CONTENT -- find(long id) with parameters [" + ((id)) + "] with result [" + ((res!=null)?res.ToString():null) + "]");
            }
            return res;
		}
		
		/// <summary>
		/// Reads columns by position 0 through 10, so every query that feeds Bind must select its
		/// eleven columns in exactly this order. It ends by marking the object loaded and clean,
		/// leaving _isDeleted and the parent cache as they were.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			// attribute CONTENT_SEQUENCE
			__CONTENT_SEQUENCE = ReaderUtil.GetString(profile, rs, "CONTENT_SEQUENCE", 0);
			// attribute CONTENT
			__CONTENT = ReaderUtil.GetBinary(profile, rs, "CONTENT", 1);
			// attribute DOCUMENTNUMBER
			__DOCUMENTNUMBER = ReaderUtil.GetString(profile, rs, "DOCUMENTNUMBER", 2);
			// attribute DOCUMENTTYPE
			__DOCUMENTTYPE = ReaderUtil.GetString(profile, rs, "DOCUMENTTYPE", 3);
			// attribute DOCUMENTVERSION
			__DOCUMENTVERSION = ReaderUtil.GetString(profile, rs, "DOCUMENTVERSION", 4);
			// attribute DOCUMENTPART
			__DOCUMENTPART = ReaderUtil.GetString(profile, rs, "DOCUMENTPART", 5);
			// attribute FILE_ID
			__FILE_ID = ReaderUtil.GetString(profile, rs, "FILE_ID", 6);
			// attribute WSAPPLICATION
			__WSAPPLICATION = ReaderUtil.GetString(profile, rs, "WSAPPLICATION", 7);
			// attribute SALES_ORGANIZATION_ID
			__SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 8);
			// relationship MBODOCUMENT
			__MBODOCUMENTFK = ReaderUtil.GetNullableLong(profile, rs, "MBODOCUMENTFK", 9);
			// surrogate key
			__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 10);
			_isNew = false;
			_isDirty = false;
		}

		/// <summary>
		/// Load the WELRANO_DOCUMENT_CONTENT entity by primary key
		/// </summary>
		public static WELRANO_DOCUMENT_CONTENT Load(long id) {
			// Find returns null for a missing row and Load turns that into ObjectNotFoundException
			// 22400; callers that can handle absence should use Find.
			WELRANO_DOCUMENT_CONTENT res = Find(id);

			if (res == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			
			return res;
		}

		/// <summary>
		/// Find the WELRANO_DOCUMENT_CONTENT entity by primary key
		/// </summary>
		public static WELRANO_DOCUMENT_CONTENT Find(System.Nullable<long> _id) {
			// Value on a null Nullable throws InvalidOperationException before any query runs, so
			// a null id is not treated as not found.
			System.Nullable<long> id = _id;
			return Find( id.Value);
		}
		/// <summary>
		/// Load the WELRANO_DOCUMENT_CONTENT entity by primary key
		/// </summary>
		public static WELRANO_DOCUMENT_CONTENT Load(System.Nullable<long> _id) {
			// Same null rule as the Find overload: a null id throws InvalidOperationException, not
			// ObjectNotFoundException.
			System.Nullable<long> id = _id;
			return Load(id.Value);
		}

		/// <summary>
		/// Saves the WELRANO_DOCUMENT_CONTENT entity to the database.
		/// </summary>
		public void Save() {
			if (!_isNew) {
				if (_isDirty) {
				}
			}
		}

		/// <summary>
		/// Merges the specified WELRANO_DOCUMENT_CONTENT entity to the database.
		/// </summary>
		public static WELRANO_DOCUMENT_CONTENT Merge(WELRANO_DOCUMENT_CONTENT entity)
		{
			// Looks up by the entity's key, assigning one through _pk() if it had none, so a
			// keyless entity finds no row and a new object is filled instead. CopyAll and
			// CopyFlags then give res the entity's values, key and flags before Save is called.
			WELRANO_DOCUMENT_CONTENT res = WELRANO_DOCUMENT_CONTENT.Find(entity._pk());
			if (res == null) {
				res = new WELRANO_DOCUMENT_CONTENT();
			}
			res.CopyAll(entity);
			res.CopyFlags(entity);
			res.Save();
			return res;
		}


		/// <summary>
		/// Returns the WELRANO.SynchronizationGroup named SyncDocument
		/// </summary>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			// This is the same group name that Subscribe_pull synchronizes when called in sync
			// mode.
			return CYVANIXDB.GetSynchronizationGroup("SyncDocument");
		}

	
		/// <summary>
		/// Finds the size of a result set
		/// </summary>
		public static int GetSize(Query query)
		{
			// Attaches this entity's metadata and the database metadata to the caller's Query,
			// which changes that Query object. It then passes true to DynamicQuery.CreateCommand
			// and reads the integer named count at position 0 of the first row as the size.
			ConnectionWrapper connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
			try {
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				
				int _count = 0;
				DynamicQuery dynamicSQL = new DynamicQuery();
				
				using (IDbCommand cmd = dynamicSQL.CreateCommand(connectionWrapper, query, true)) {
					using (IDataReader rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						ReaderUtil.Read(profile, rs);
						_count = ReaderUtil.GetInt(profile, rs, "count", 0);
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				
				return _count;
				
			} catch(PersistenceException) {
				throw;
			} finally {
				
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindWithQuery( Query query)
		{
			ConnectionWrapper connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
			try {
				// Sets the same metadata on the caller's Query as GetSize, then binds every
				// returned row into a new object in reader order.
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				
				int _count = 0;
				GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
				// A Take of 0 returns an empty list without running SQL; the finally block still
				// releases the connection acquired above.
				if (query.Take == 0) {
					return _result;
				}
				
				using (IDbCommand cmd = new DynamicQuery().CreateCommand(connectionWrapper, query)) {
					using (IDataReader rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT _item = new WELRANO_DOCUMENT_CONTENT();
							_item.Bind(profile, rs);
							_result.Add(_item);
							_count++;
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				
				return _result;
				
			} catch(PersistenceException) {
				throw;
			} finally {
				
				CYVANIXDB.ReleaseDBConnection();
			}
		}





		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByCONTENT_SEQUENCE(string CONTENT_SEQUENCE, int skip, int take) {
			// Callers pass a zero-based skip, but the start at clause counts from 1. For example,
			// skip 0 and take 10 give select top 10 start at 1, which is rows 1 to 10, and skip 20
			// gives start at 21.
			skip++;
			GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				// The select list matches Bind's positions; the WHERE clause compares one column
				// with the bound CONTENT_SEQUENCE value.
				string SQL = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""a"" = ?";
				// take and skip are ints concatenated into the statement text, while the filter
				// value travels as a bound parameter.
				SQL = "select top " + take + " start at " + skip + " " + SQL;
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "CONTENT_SEQUENCE", CONTENT_SEQUENCE);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							_result.Add(x);
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				// The release runs only when acquisition succeeded, so an exception from
				// AcquireDBReadConnection is not followed by a release call.
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByCONTENT_SEQUENCE(string CONTENT_SEQUENCE)
		{
			// Default paging is skip 0 and take 1000000, so at most one million rows come back;
			// the same default is used by the other one-argument finders.
			return FindByCONTENT_SEQUENCE(CONTENT_SEQUENCE , 0, 1000000);
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByDOCUMENTNUMBER(string DOCUMENTNUMBER, int skip, int take) {
			skip++;
			GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Same shape as FindByCONTENT_SEQUENCE; only the filtered column and the parameter
				// name differ, and equality matching means an exact string match.
				string SQL = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""c"" = ?";
				SQL = "select top " + take + " start at " + skip + " " + SQL;
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DOCUMENTNUMBER", DOCUMENTNUMBER);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							_result.Add(x);
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByDOCUMENTNUMBER(string DOCUMENTNUMBER)
		{
			// Unpaged form: the first one million matching rows.
			return FindByDOCUMENTNUMBER(DOCUMENTNUMBER , 0, 1000000);
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByDOCUMENTTYPE(string DOCUMENTTYPE, int skip, int take) {
			skip++;
			GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Same paging and error handling as the other single-attribute finders, filtering
				// on the column bound to DOCUMENTTYPE.
				string SQL = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""d"" = ?";
				SQL = "select top " + take + " start at " + skip + " " + SQL;
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DOCUMENTTYPE", DOCUMENTTYPE);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							_result.Add(x);
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByDOCUMENTTYPE(string DOCUMENTTYPE)
		{
			return FindByDOCUMENTTYPE(DOCUMENTTYPE , 0, 1000000);
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByDOCUMENTVERSION(string DOCUMENTVERSION, int skip, int take) {
			skip++;
			GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Same pattern, filtering on the column bound to DOCUMENTVERSION; an empty result
				// is an empty list, never null.
				string SQL = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""e"" = ?";
				SQL = "select top " + take + " start at " + skip + " " + SQL;
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DOCUMENTVERSION", DOCUMENTVERSION);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							_result.Add(x);
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByDOCUMENTVERSION(string DOCUMENTVERSION)
		{
			return FindByDOCUMENTVERSION(DOCUMENTVERSION , 0, 1000000);
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByDOCUMENTPART(string DOCUMENTPART, int skip, int take) {
			skip++;
			GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Same pattern, filtering on the column bound to DOCUMENTPART.
				string SQL = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""f"" = ?";
				SQL = "select top " + take + " start at " + skip + " " + SQL;
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DOCUMENTPART", DOCUMENTPART);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							_result.Add(x);
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByDOCUMENTPART(string DOCUMENTPART)
		{
			return FindByDOCUMENTPART(DOCUMENTPART , 0, 1000000);
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByFILE_ID(string FILE_ID, int skip, int take) {
			skip++;
			GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Same pattern, filtering on the column bound to FILE_ID.
				string SQL = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""g"" = ?";
				SQL = "select top " + take + " start at " + skip + " " + SQL;
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "FILE_ID", FILE_ID);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							_result.Add(x);
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByFILE_ID(string FILE_ID)
		{
			return FindByFILE_ID(FILE_ID , 0, 1000000);
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByWSAPPLICATION(string WSAPPLICATION, int skip, int take) {
			skip++;
			GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Same pattern, filtering on the column bound to WSAPPLICATION.
				string SQL = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""h"" = ?";
				SQL = "select top " + take + " start at " + skip + " " + SQL;
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "WSAPPLICATION", WSAPPLICATION);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							_result.Add(x);
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByWSAPPLICATION(string WSAPPLICATION)
		{
			return FindByWSAPPLICATION(WSAPPLICATION , 0, 1000000);
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take) {
			skip++;
			GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Same pattern, filtering on the column bound to SALES_ORGANIZATION_ID.
				string SQL = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""i"" = ?";
				SQL = "select top " + take + " start at " + skip + " " + SQL;
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							_result.Add(x);
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID)
		{
			// Unpaged form: skip 0 and take 1000000.
			return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID , 0, 1000000);
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entity given a set of values.
		/// </summary>
		public static WELRANO_DOCUMENT_CONTENT FindByPrimaryKey(string CONTENT_SEQUENCE, string DOCUMENTNUMBER, string DOCUMENTTYPE, string DOCUMENTVERSION, string DOCUMENTPART, string FILE_ID, string WSAPPLICATION, string SALES_ORGANIZATION_ID) {
			// Matches all eight string attributes at once and returns a single object, or null
			// when nothing matches; it uses no paging and never generates a key.
			WELRANO_DOCUMENT_CONTENT _result = null;
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				string SQL = @"SELECT x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""a"" = ? AND x.""c"" = ? AND x.""d"" = ? AND x.""e"" = ? AND x.""f"" = ? AND x.""g"" = ? AND x.""h"" = ? AND x.""i"" = ?";
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					// The eight values are set in the order of the eight placeholders in the WHERE
					// clause; since placeholders are positional, reordering these calls would
					// compare values against the wrong columns.
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "CONTENT_SEQUENCE", CONTENT_SEQUENCE);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DOCUMENTNUMBER", DOCUMENTNUMBER);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DOCUMENTTYPE", DOCUMENTTYPE);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DOCUMENTVERSION", DOCUMENTVERSION);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DOCUMENTPART", DOCUMENTPART);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "FILE_ID", FILE_ID);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "WSAPPLICATION", WSAPPLICATION);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							// Each row overwrites _result, so if several rows match, the last one
							// read is returned.
							_result = x;
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}
	
		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByDOCUMENTNUMBERIndex(string DOCUMENTNUMBER, int skip, int take) {
			skip++;
			GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				// Runs the same statement as FindByDOCUMENTNUMBER, so both methods return the same
				// rows for the same arguments.
				string SQL = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""c"" = ?";
				SQL = "select top " + take + " start at " + skip + " " + SQL;
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DOCUMENTNUMBER", DOCUMENTNUMBER);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							_result.Add(x);
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> FindByDOCUMENTNUMBERIndex(string DOCUMENTNUMBER)
		{
			return FindByDOCUMENTNUMBERIndex(DOCUMENTNUMBER , 0, 1000000);
		}


	
		/// <summary>
		/// Labels for the four columns FindByAll_LIST selects, given in the same order as that
		/// select list.
		/// </summary>
		private static StringList GetFindByAll_LISTColumnNames() {
			StringList alist = new StringList(8);
			alist.Add("x.DOCUMENTNUMBER");
			alist.Add("x.CONTENT_SEQUENCE");
			alist.Add("x.CONTENT");
			alist.Add("x.WSAPPLICATION");
			return alist;
		}
		
		/// <summary>
		/// Types line up with the labels: string, string, binary, string, the binary one in third
		/// place beside the CONTENT label.
		/// </summary>
		private static GenericList<DataType> GetFindByAll_LISTColumnTypes() {
			GenericList<DataType> alist = new GenericList<DataType>();
				alist.Add(DataType.ForName("string"));
				alist.Add(DataType.ForName("string"));
				alist.Add(DataType.ForName("binary"));
				alist.Add(DataType.ForName("string"));
			return alist;
		}
		
		/// <summary>
		/// Returns a QueryResultSet of four columns over all rows, sorted ascending on the first
		/// selected column and paged with the same skip-to-start-at conversion as the finders.
		/// </summary>
		public static QueryResultSet FindByAll_LIST(int skip, int take) {
			
			if(APITrace.IsEnabled){
                APITrace.Log("Begin WELRANO_DOCUMENT_CONTENT -- Sybase.Persistence.QueryResultSetfindByAll_LIST(skip,take)", "Begin WELRANO_DOCUMENT_CONTENT -- Sybase.Persistence.QueryResultSetfindByAll_LIST(skip="+ skip+", take="+take+")");
            }
            
			// The begin trace above logs the caller's skip, while the end trace runs after this
			// increment and logs the 1-based value; skip 0 shows as 0 and then as 1.
			skip++;
			ConnectionWrapper connectionWrapper = null;
			
			QueryResultSet result = null;
			IDataReader rs = null;
			
			try {
			connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
			result = new QueryResultSet();
			string SQL = @" x.""c"", x.""a"", x.""b"", x.""h"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x ORDER BY x.""c"" ASC";
			SQL = "select top " + take + " start at " + skip + " " + SQL;
			
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					using (rs = cmd.ExecuteReader()) {
						// Labels and types are set before Populate reads the rows.
						result.SetColumnNames(GetFindByAll_LISTColumnNames());
						result.SetColumnTypes(GetFindByAll_LISTColumnTypes());
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						result.Populate(profile, rs);

						if (rs != null) {
							// This method does not count rows, so 0 is passed to Close.
							ReaderUtil.Close(profile, rs, 0);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
			} catch(PersistenceException) {
				// PersistenceException passes through unchanged; DataException becomes
				// PersistenceException 21012.
				throw;
			} catch(System.Data.DataException e) {
				CYVANIXDB.ReleaseDBConnection();
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
					

		    // result is never null here, because any failure before it was created leaves the
		    // method by exception.
		    if(APITrace.IsEnabled){
                APITrace.Log("End WELRANO_DOCUMENT_CONTENT -- Sybase.Persistence.QueryResultSetfindByAll_LIST(skip,take) with result count [" + ""+result.Size() + " ]", "End WELRANO_DOCUMENT_CONTENT -- Sybase.Persistence.QueryResultSetfindByAll_LIST(skip="+ skip+", take="+take+") with result count ["+result.Size()+"]");
            }
            return result;
		}
			
		public static QueryResultSet FindByAll_LIST() {
			return FindByAll_LIST(0 , 1000000);
		}
	
		/// <summary>
		/// Labels for FindByWSAPPLICATION_LIST's four columns; only the fourth differs from
		/// FindByAll_LIST.
		/// </summary>
		private static StringList GetFindByWSAPPLICATION_LISTColumnNames() {
			StringList alist = new StringList(8);
			alist.Add("x.DOCUMENTNUMBER");
			alist.Add("x.CONTENT_SEQUENCE");
			alist.Add("x.CONTENT");
			alist.Add("x.DOCUMENTVERSION");
			return alist;
		}
		
		/// <summary>
		/// Same type sequence as FindByAll_LIST, with binary in third place.
		/// </summary>
		private static GenericList<DataType> GetFindByWSAPPLICATION_LISTColumnTypes() {
			GenericList<DataType> alist = new GenericList<DataType>();
				alist.Add(DataType.ForName("string"));
				alist.Add(DataType.ForName("string"));
				alist.Add(DataType.ForName("binary"));
				alist.Add(DataType.ForName("string"));
			return alist;
		}
		
		/// <summary>
		/// Returns rows whose column bound to WSAPPLICATION matches exactly and whose sort column
		/// is at least DOCUMENTNUMBER, sorted ascending on that column. It lists from a starting
		/// value onward; with character-by-character string comparison, a start of "100" keeps "2"
		/// but drops "09".
		/// </summary>
		public static QueryResultSet FindByWSAPPLICATION_LIST(string WSAPPLICATION, string DOCUMENTNUMBER, int skip, int take) {
			
			if(APITrace.IsEnabled){
                APITrace.Log("Begin WELRANO_DOCUMENT_CONTENT -- Sybase.Persistence.QueryResultSetfindByWSAPPLICATION_LIST(WSAPPLICATION,DOCUMENTNUMBER,skip,take)", "Begin WELRANO_DOCUMENT_CONTENT -- Sybase.Persistence.QueryResultSetfindByWSAPPLICATION_LIST(WSAPPLICATION="+ WSAPPLICATION+", DOCUMENTNUMBER="+DOCUMENTNUMBER+", skip="+ skip+", take="+take+")");
            }
            
			// The begin trace shows the zero-based skip and the end trace the incremented one.
			skip++;
			ConnectionWrapper connectionWrapper = null;
			
			QueryResultSet result = null;
			IDataReader rs = null;
			
			try {
			connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
			result = new QueryResultSet();
			string SQL = @" x.""c"", x.""a"", x.""b"", x.""e"" FROM ""cyvanix_1_5_0_0_welrano_document_content"" x WHERE x.""h"" = ? AND x.""c"" >= ? ORDER BY x.""c"" ASC";
			SQL = "select top " + take + " start at " + skip + " " + SQL;
			
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					// Set in placeholder order: WSAPPLICATION for the equality test first, then
					// DOCUMENTNUMBER for the lower bound.
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "WSAPPLICATION", WSAPPLICATION);
					CommandUtil.SetString(connectionWrapper.GetConnectionProfile(), cmd, "DOCUMENTNUMBER", DOCUMENTNUMBER);
					using (rs = cmd.ExecuteReader()) {
						result.SetColumnNames(GetFindByWSAPPLICATION_LISTColumnNames());
						result.SetColumnTypes(GetFindByWSAPPLICATION_LISTColumnTypes());
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						result.Populate(profile, rs);

						if (rs != null) {
							ReaderUtil.Close(profile, rs, 0);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
			} catch(PersistenceException) {
				throw;
			} catch(System.Data.DataException e) {
				CYVANIXDB.ReleaseDBConnection();
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				CYVANIXDB.ReleaseDBConnection();
			}
					

		    if(APITrace.IsEnabled){
                APITrace.Log("End WELRANO_DOCUMENT_CONTENT -- Sybase.Persistence.QueryResultSetfindByWSAPPLICATION_LIST(WSAPPLICATION,DOCUMENTNUMBER,skip,take) with result count [" + ""+result.Size() + " ]", "End WELRANO_DOCUMENT_CONTENT -- Sybase.Persistence.QueryResultSetfindByWSAPPLICATION_LIST(WSAPPLICATION="+ WSAPPLICATION+", DOCUMENTNUMBER="+DOCUMENTNUMBER+", skip="+ skip+", take="+take+") with result count ["+result.Size()+"]");
            }
            return result;
		}
			
		public static QueryResultSet FindByWSAPPLICATION_LIST(string WSAPPLICATION, string DOCUMENTNUMBER) {
			return FindByWSAPPLICATION_LIST(WSAPPLICATION, DOCUMENTNUMBER , 0, 1000000);
		}
	

				/// <summary>
				/// Internal entry point that saves the subscription without synchronizing, so the
				/// RemoteId check in the private overload does not apply.
				/// </summary>
				internal static void Subscribe_pull(string _username, string SALES_ORGANIZATION_ID)
				{
					Subscribe_pull(false, _username, SALES_ORGANIZATION_ID);
				}


				private static void Subscribe_pull(bool _sync, string _username, string SALES_ORGANIZATION_ID)
				{
					// Reuses the record for this username and sales organization when one exists
					// and is not deleted; otherwise it builds a new one, and the parameter is set
					// below in either case.
					CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq sub = CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.FindSub(_username, SALES_ORGANIZATION_ID);
					if (sub == null || sub.IsDeleted) {
						sub = new CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq();
						sub.Username = _username;
					}
					sub.SALES_ORGANIZATION_IDParam = SALES_ORGANIZATION_ID;
					// Saving happens only when the record reports itself new or dirty after the
					// parameter assignment.
					if (sub.IsDirty || sub.IsNew) {
						sub.Save();
						if (_sync) {
							// In sync mode the SyncDocument group is synchronized right after the
							// save, and the record is fetched again so the check below sees it as
							// stored after synchronization.
							CYVANIXDB.Synchronize("SyncDocument");
							sub = CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.FindSub(_username, SALES_ORGANIZATION_ID);
						}
					}
					if (_sync) {
						// In sync mode a record without RemoteId raises
						// SynchronizeRequiredException 23501; this also happens when nothing
						// needed saving and no synchronization ran.
						if (sub.RemoteId == null) {
							throw new Sybase.Persistence.SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
						}
					}
				}


				internal static void Unsubscribe_all_pull()
				{
					// Deletes every record FindAll returns, with no filter on username or sales
					// organization.
					foreach (CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq sub in CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.FindAll()) {
						sub.Delete();
					}
				}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> GetMBODOCUMENTCONTENTs_for_WELRANO_DOCUMENT(System.Nullable<long> surrogateKey, int skip, int take) {
			// Pages the children of one parent by its surrogate key. If a null key is bound as SQL
			// NULL, the equality test matches no rows and the list comes back empty.
			skip++;
			GenericList<WELRANO_DOCUMENT_CONTENT> _result = new GenericList<WELRANO_DOCUMENT_CONTENT>();
			IDataReader rs = null;
			int _count = 0;
			ConnectionWrapper connectionWrapper = null;
			try {
				connectionWrapper = CYVANIXDB.AcquireDBReadConnection();
				string SQL = @" x.""a"",x.""b"",x.""c"",x.""d"",x.""e"",x.""f"",x.""g"",x.""h"",x.""i"",x.""MBODOCUMENTFK"",x.""j"" from ""cyvanix_1_5_0_0_welrano_document_content"" x where x.""MBODOCUMENTFK""=?";
				// Same skip-to-start-at conversion as the attribute finders; the result order is
				// whatever the database returns.
				SQL = "select top " + take + " start at " + skip + " " + SQL;
				using (IDbCommand cmd = CommandUtil.CreateCommand(connectionWrapper, SQL)) {
					CommandUtil.SetNullableLong(connectionWrapper.GetConnectionProfile(), cmd, "surrogateKey", surrogateKey);
					using (rs = cmd.ExecuteReader()) {
						ConnectionProfile profile = connectionWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(profile, rs)) {
							WELRANO_DOCUMENT_CONTENT x = new WELRANO_DOCUMENT_CONTENT();
							x.Bind(profile, rs);
							_count++;
							_result.Add(x);
						}
						
						if (rs != null) {
							ReaderUtil.Close(profile, rs, _count);
						}
						
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				SQL = null;
			} catch(System.Data.DataException e) {
				throw new PersistenceException(21012, e.ToString(), e);
			} finally {
				if (connectionWrapper != null)
					CYVANIXDB.ReleaseDBConnection();
			}
			return _result;
		}

		/// <summary>
		/// Find WELRANO_DOCUMENT_CONTENT entities given a set of values.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENT> GetMBODOCUMENTCONTENTs_for_WELRANO_DOCUMENT(System.Nullable<long> surrogateKey)
		{
			return GetMBODOCUMENTCONTENTs_for_WELRANO_DOCUMENT(surrogateKey , 0, 1000000);
		}

		/// <summary>
		/// Builds one subscription object per stored record, carrying only the sales organization.
		/// The record's username is dropped, so records of different users with the same
		/// organization appear as duplicates.
		/// </summary>
		public static GenericList<WELRANO_DOCUMENT_CONTENTSubscription> GetSubscriptions() {
			GenericList<WELRANO_DOCUMENT_CONTENTSubscription> retValue = new GenericList<WELRANO_DOCUMENT_CONTENTSubscription>();
			foreach (CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq sub in CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.FindAll()) {
				WELRANO_DOCUMENT_CONTENTSubscription tmp = new WELRANO_DOCUMENT_CONTENTSubscription();
				tmp.SALES_ORGANIZATION_ID = sub.SALES_ORGANIZATION_IDParam;
				retValue.Add(tmp);
			}
			return retValue;
		}


		/// <summary>
		/// Works with the current sync username and runs no synchronization; it only saves a new
		/// record and writes trace lines.
		/// </summary>
		public static void AddSubscription(WELRANO_DOCUMENT_CONTENTSubscription subscription) {
				string __username = CYVANIXDB.GetSyncUsername();
				if (APITrace.IsEnabled) {
					APITrace.Log("Begin CYVANIX.WELRANO_DOCUMENT_CONTENT -- void AddSubscription(CYVANIX.WELRANO_DOCUMENT_CONTENTSubscription subscription) [subscription=WELRANO_DOCUMENT_CONTENT|username=" + __username + "|SALES_ORGANIZATION_ID=" + subscription.SALES_ORGANIZATION_ID + "]");
				}
				// When a record for this user and organization already exists, nothing is saved
				// and only the trace notes it, so adding the same subscription twice stores one
				// record.
				if (CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.FindSub(__username, subscription.SALES_ORGANIZATION_ID) == null) {
					CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq sub = new CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq();
					sub.Username = __username;
					sub.SALES_ORGANIZATION_IDParam = subscription.SALES_ORGANIZATION_ID;
					sub.Save();
					if (APITrace.IsEnabled) {
						APITrace.Log("End CYVANIX.WELRANO_DOCUMENT_CONTENT -- void AddSubscription(CYVANIX.WELRANO_DOCUMENT_CONTENTSubscription subscription) [subscription=WELRANO_DOCUMENT_CONTENT|username=" + __username + " result [success]");
					}
				}
				else if (APITrace.IsEnabled) {
					APITrace.Log("End CYVANIX.WELRANO_DOCUMENT_CONTENT -- void AddSubscription(CYVANIX.WELRANO_DOCUMENT_CONTENTSubscription subscription) [subscription=WELRANO_DOCUMENT_CONTENT|username=" + __username + " result [subscription already exists]");
				}
		}

		/// <summary>
		/// Deletes the matching record for the current sync username; a missing record is not an
		/// error and only shows in the trace.
		/// </summary>
		public static void RemoveSubscription(WELRANO_DOCUMENT_CONTENTSubscription subscription) {
				string __username = CYVANIXDB.GetSyncUsername();
				if (APITrace.IsEnabled) {
					APITrace.Log("Begin CYVANIX.WELRANO_DOCUMENT_CONTENT -- void RemoveSubscription(CYVANIX.WELRANO_DOCUMENT_CONTENTSubscription subscription) [subscription=WELRANO_DOCUMENT_CONTENT|username=" + __username + "|SALES_ORGANIZATION_ID=" + subscription.SALES_ORGANIZATION_ID + "]");
				}
				CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq sub = CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.FindSub(__username, subscription.SALES_ORGANIZATION_ID);
				if (sub != null) {
					sub.Delete();
					if (APITrace.IsEnabled) {
						APITrace.Log("End CYVANIX.WELRANO_DOCUMENT_CONTENT -- void RemoveSubscription(CYVANIX.WELRANO_DOCUMENT_CONTENTSubscription subscription) [subscription=WELRANO_DOCUMENT_CONTENT|username=" + __username + " result [success]");
					}
				}
				else if (APITrace.IsEnabled) {
					APITrace.Log("End CYVANIX.WELRANO_DOCUMENT_CONTENT -- void RemoveSubscription(CYVANIX.WELRANO_DOCUMENT_CONTENTSubscription subscription) [subscription=WELRANO_DOCUMENT_CONTENT|username=" + __username + " result [subscription not found]");
				}
		}
			

			/// <summary>
			/// Cached parameters shared by the whole type; GetSynchronizationParameters reads and
			/// replaces this field under a lock on the type object.
			/// </summary>
			internal static WELRANO_DOCUMENT_CONTENTSynchronizationParameters _sp = null;


			[System.Obsolete("The method is obsolete.")]
			internal static WELRANO_DOCUMENT_CONTENTSynchronizationParameters GetSynchronizationParameters()
			{
				// The cache is reloaded when empty or when its user differs from the current sync
				// username; a cached object whose User_sp is null is kept regardless of user. If
				// the lookup finds nothing, or finds a deleted object, a new unsaved one is cached
				// instead.
				lock(typeof(WELRANO_DOCUMENT_CONTENT)) {
					if ((_sp == null) ||
						((_sp.User_sp != null) && (!CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))) {
						_sp = WELRANO_DOCUMENT_CONTENTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
					}
					if ((_sp == null) || (_sp.IsDeleted)) {
						_sp = new WELRANO_DOCUMENT_CONTENTSynchronizationParameters();
					}
				}
				return _sp;
			}
	
			/// <summary>
			/// Each read takes the lock and may query the database when the sync user has changed.
			/// </summary>
			public static WELRANO_DOCUMENT_CONTENTSynchronizationParameters SynchronizationParameters {
				get {
					return GetSynchronizationParameters();			
				}
			}

public GenericList<ILogRecord> GetLogRecords() 
{
	// Log records are matched by entity name and KeyToString, so an object whose key is still 0
	// looks them up under "0".
	return LogRecordImpl.FindByEntity("WELRANO_DOCUMENT_CONTENT", this.KeyToString());
}
public void Create() 
{
	// Each write operation throws NoSuchOperationException 22300; objects of this type cannot be
	// created, updated or deleted through this class.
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


		public static WELRANO_DOCUMENT_CONTENT __fromJSON(object _json)
		{
			return WELRANO_DOCUMENT_CONTENT.FromJSON(_json);
		}
		
		
		// fromJSON 
		internal static WELRANO_DOCUMENT_CONTENT FromJSON(object _json)
		{
			// A null input gives null; any other object must be a JsonObject, or the cast throws
			// InvalidCastException.
			if (_json == null)
			{
				return null;
			}
			WELRANO_DOCUMENT_CONTENT _object = new WELRANO_DOCUMENT_CONTENT();
			_object._fromJSON((com.sybase.afx.json.JsonObject)_json);
			return _object;
		}
		
		/// <summary>
		/// Fills the fields straight from the JSON keys, bypassing the setters so no dirty check
		/// runs, and leaves the parent cache unresolved for the getter to load from MBODOCUMENTFK.
		/// </summary>
		internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
		{
			// attribute CONTENT_SEQUENCE
			__CONTENT_SEQUENCE = _json.GetString("CONTENT_SEQUENCE");
			// attribute CONTENT
			__CONTENT = _json.GetBinary("CONTENT");
			// attribute DOCUMENTNUMBER
			__DOCUMENTNUMBER = _json.GetString("DOCUMENTNUMBER");
			// attribute DOCUMENTTYPE
			__DOCUMENTTYPE = _json.GetString("DOCUMENTTYPE");
			// attribute DOCUMENTVERSION
			__DOCUMENTVERSION = _json.GetString("DOCUMENTVERSION");
			// attribute DOCUMENTPART
			__DOCUMENTPART = _json.GetString("DOCUMENTPART");
			// attribute FILE_ID
			__FILE_ID = _json.GetString("FILE_ID");
			// attribute WSAPPLICATION
			__WSAPPLICATION = _json.GetString("WSAPPLICATION");
			// attribute SALES_ORGANIZATION_ID
			__SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
			// relationship MBODOCUMENT
			__MBODOCUMENTFK = _json.GetNullableLong("MBODOCUMENTFK");
			// surrogate key
			__surrogateKey = _json.GetLong("surrogateKey");
			char _op = _json.GetChar("_op");
			// At most one flag ends up true: C makes the object new, U makes it dirty, D makes it
			// deleted, and any other code, such as N, leaves all three false.
			_isNew = (_op == 'C');
			_isDirty = (_op == 'U');
			_isDeleted = (_op == 'D');
		}
		

		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_DOCUMENT_CONTENT _object)
		{
			return WELRANO_DOCUMENT_CONTENT.ToJSON(_object);
		}

		/// <summary>
		/// With _includeBigAttribute false it routes to ToJSONWithoutBigAttribute; with true it
		/// makes the same call as the one-argument overload.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_DOCUMENT_CONTENT _object, bool _includeBigAttribute)
		{
			if (_includeBigAttribute)
			{
				return WELRANO_DOCUMENT_CONTENT.ToJSON(_object);
			}
			else
			{
				return WELRANO_DOCUMENT_CONTENT.ToJSONWithoutBigAttribute(_object);
			}
		}

// users
		internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_DOCUMENT_CONTENT _object)
		{
			// Passes false for all three options; the shorter overloads below fill missing options
			// with buildGraph false and both include flags true.
			return WELRANO_DOCUMENT_CONTENT.ToJSON(_object, false, false, false);
		}

		internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_DOCUMENT_CONTENT _object)
		{
			return WELRANO_DOCUMENT_CONTENT.ToJSON(_object, false, false);
		}

		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DOCUMENT_CONTENT _object)
		{
			return WELRANO_DOCUMENT_CONTENT.ToJSON(_object, false);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DOCUMENT_CONTENT _object, bool __buildGraph)
		{
			return WELRANO_DOCUMENT_CONTENT.ToJSON(_object, __buildGraph, true);
		}
		
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DOCUMENT_CONTENT _object, bool __buildGraph, bool _includeBigAttribute)
		{
			return WELRANO_DOCUMENT_CONTENT.ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}
		
		/// <summary>
		/// A null object gives null JSON; otherwise the options go on to the instance method.
		/// </summary>
		internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_DOCUMENT_CONTENT _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
		{
			if (_object == null)
			{
				return null;
			}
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

		/// <summary>
		/// Writes _op, the nine attributes, MBODOCUMENTFK and surrogateKey under the same names
		/// _fromJSON reads, so values survive a round trip. SurrogateKey is read without _pk(), so
		/// a keyless object is written with 0.
		/// </summary>
		internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
		{			
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
			// _op follows precedence: new gives C, otherwise dirty gives U, otherwise deleted
			// gives D, and a clean loaded object gives N. An object that is both new and dirty is
			// written as C and reads back as new but clean.
			char op = 'N';
			if (IsNew) {
				op = 'C';
			} else if (IsDirty) {
				op = 'U';
			} else if (IsDeleted) {
				op = 'D';
			}
			_json.Put("_op", op);
			// attribute CONTENT_SEQUENCE
			_json.Put("CONTENT_SEQUENCE", CONTENT_SEQUENCE);
			// attribute CONTENT
			_json.Put("CONTENT", CONTENT);
			// attribute DOCUMENTNUMBER
			_json.Put("DOCUMENTNUMBER", DOCUMENTNUMBER);
			// attribute DOCUMENTTYPE
			_json.Put("DOCUMENTTYPE", DOCUMENTTYPE);
			// attribute DOCUMENTVERSION
			_json.Put("DOCUMENTVERSION", DOCUMENTVERSION);
			// attribute DOCUMENTPART
			_json.Put("DOCUMENTPART", DOCUMENTPART);
			// attribute FILE_ID
			_json.Put("FILE_ID", FILE_ID);
			// attribute WSAPPLICATION
			_json.Put("WSAPPLICATION", WSAPPLICATION);
			// attribute SALES_ORGANIZATION_ID
			_json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
			// relationship MBODOCUMENT
			_json.Put("MBODOCUMENTFK", MBODOCUMENTFK);

			// surrogate key
			_json.Put("surrogateKey", SurrogateKey);

			return _json;
		}
		

		public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_DOCUMENT_CONTENT> __array)
		{
			return WELRANO_DOCUMENT_CONTENT.ToJSONList(__array);
		}

		public static GenericList<WELRANO_DOCUMENT_CONTENT> __fromJSONList(object __array)
		{
			return WELRANO_DOCUMENT_CONTENT.FromJSONList(__array);
		}

		internal static GenericList<WELRANO_DOCUMENT_CONTENT> FromJSONList(object __array)
		{
			// A null array gives null, and a non-JsonArray throws on the cast; each element is
			// cast to JsonObject and passed to FromJSON, so a null element becomes a null entry.
			com.sybase.afx.json.JsonArray _jsonArray = (com.sybase.afx.json.JsonArray)__array;
			if(_jsonArray == null)
				return null;
			GenericList<WELRANO_DOCUMENT_CONTENT> _list = new GenericList<WELRANO_DOCUMENT_CONTENT>(_jsonArray.Count);
			foreach(object _json in _jsonArray)
				_list.Add(FromJSON((com.sybase.afx.json.JsonObject)_json));
			return _list;
		}
		

		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DOCUMENT_CONTENT> _list)
		{
			// Defaults to no graph and big attributes included.
			return WELRANO_DOCUMENT_CONTENT.ToJSONList(_list, false);
		}
		

		internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_DOCUMENT_CONTENT> _list)
		{
			// Same as the default list form but with big attributes excluded.
			return WELRANO_DOCUMENT_CONTENT.ToJSONList(_list, false, false);
		}
		

		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DOCUMENT_CONTENT> _list, bool __buildGraph)
		{
			return ToJSONList(_list, __buildGraph, true);
		}
		
		/// <summary>
		/// A null list gives null; each element goes through ToJSON with the given options in list
		/// order, so a null element becomes a null entry.
		/// </summary>
		internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_DOCUMENT_CONTENT> _list, bool __buildGraph, bool __includeBig)
		{
			if (_list == null)
			{
				return null;
			}
			com.sybase.afx.json.JsonArray _jsonArray = new com.sybase.afx.json.JsonArray(_list.Count);
			foreach(WELRANO_DOCUMENT_CONTENT _cur in _list)
				_jsonArray.Add(ToJSON(_cur, __buildGraph, __includeBig));
			return _jsonArray;
		}
		

    }

}
