/*
 * Stores one row of synchronization parameters per sync user in a local UltraLite table, keyed by
 * user_sp, and converts that row to and from JSON. Save holds CYVANIXDB._synchronizeLock and
 * stamps the key with the current sync user name. It then calls Create or Update depending on the
 * _isNew and _isDirty flags, and finally SubmitPending. SubmitPending reads the stored row for the
 * sync user and passes its PARTNER choice to WELRANO_AUTHORIZATION.Subscribe_pull. Find, Load,
 * Refresh and Merge read rows back through _find and Bind, which clear the new and dirty flags,
 * and the JSON methods carry those flags as a one-character _op field.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Data;
using System.Threading;

using iAnywhere.Data.UltraLite;
using global::Sybase.Collections;
using global::Sybase.Persistence;
using global::Sybase.Reflection;

using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.json;

using StringBuilder = System.Text.StringBuilder;



namespace CYVANIX 
{
	/// <summary>
	/// Equals and GetHashCode use the user_sp value alone, so two instances for the same user but
	/// with different PARTNER values compare equal.
	/// </summary>
	public class WELRANO_AUTHORIZATIONSynchronizationParameters : ILocalBusinessObject, IBusinessObject, IClassWithMetaData
	{
		/// <summary>
		/// Stays false until PARTNER is assigned through its setter, or until a stored row or JSON
		/// input carries true. While it is false, GetPARTNERForSub12 ignores PARTNER.
		/// </summary>
		private bool __PARTNERUserDefined = JsonValue.GetBoolean("false");
		/// <summary>
		/// Starts at 1 for a new instance; Bind, CopyAll and _fromJSON overwrite it.
		/// </summary>
		private int __size_sp = JsonValue.GetInt(new NumberValue("1"));
	
		private string __PARTNER;
		/// <summary>
		/// Marks the object dirty when the value changes, and also on the first assignment even if
		/// the value is equal, because that assignment flips PARTNERUserDefined to true. Example: a
		/// fresh object whose PARTNER is null, set to null, still ends up dirty and user-defined.
		/// </summary>
		public string PARTNER { get {return __PARTNER;} set { if(__PARTNER != value) {_isDirty = true; } if (!__PARTNERUserDefined) {__PARTNERUserDefined = true; _isDirty = true; } __PARTNER=value; if (!__PARTNERUserDefined) {__PARTNERUserDefined = true; } } }
        /// <summary>
        /// Only code inside the assembly can set this. If it is set back to false, the next PARTNER
        /// assignment marks it true again.
        /// </summary>
        public bool PARTNERUserDefined { get {return __PARTNERUserDefined;} internal set { if(__PARTNERUserDefined != value) {_isDirty = true; } __PARTNERUserDefined=value; } }
  		
		public int Size_sp { get {return __size_sp;} internal set { if(__size_sp != value) {_isDirty = true; } __size_sp=value; } } 
	
	        /// <summary>
	        /// Primary key column. BeforeSave overwrites it with the sync user name on every Save,
	        /// so a value set before Save does not survive.
	        /// </summary>
	        private string __user_sp; internal string User_sp { get {return __user_sp;} set { if(__user_sp != value) {_isDirty = true; } __user_sp=value; } } 
		
	
		public static Sybase.Reflection.EntityMetaData GetMetaData() {
			return META_DATA;
		}
		
	   	public Sybase.Reflection.ClassMetaData GetClassMetaData() {
	      		return META_DATA;
	   	}
	

		// Signature, which is used while finding an Enitity or remove the Ghost Enitity
		// Based on status it goes to different flow	
	   	protected bool _isNew = true;
	   	/// <summary>
	   	/// These flags drive persistence: Save inserts when _isNew is set, updates only when
	   	/// _isDirty is set, and _toJSON encodes the flags as the _op character.
	   	/// </summary>
	   	protected bool _isDirty = false;
	   	protected bool _isDeleted = false;
	
	

		public WELRANO_AUTHORIZATIONSynchronizationParameters()
		{
			this._init();
		}
	
		protected void _init()
		{
		}
	
		public bool IsDirty {get {return _isDirty;} set {_isDirty = value; }}
		public bool IsNew {get {return _isNew; }}
		public bool IsDeleted {get {return this._isDeleted; }}
        /// <summary>
        /// Returns null until a key is set. Equals then reports false, and GetHashCode falls back
        /// to the reference hash.
        /// </summary>
        public String _pk() {return __user_sp;}
		public String KeyToString() { return System.Convert.ToString(__user_sp); }
		
		// others	
		public static Sybase.Persistence.EntityClass GetMetaClass() {
			return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance); 
		}

	   	public override bool Equals(object that) 
	   	{
			WELRANO_AUTHORIZATIONSynchronizationParameters theObject = that as WELRANO_AUTHORIZATIONSynchronizationParameters;
			if(theObject == null) return false;
		  	string pk = this._pk();
		   	string pk1 = theObject._pk();
		   	// Two objects with null keys never compare equal, not even an object compared with
		   	// itself.
		   	if(pk == null || pk1 == null) return false;
		   	return pk.Equals(pk1);
		} 	
		
		public override int GetHashCode() 
	   	{
	      		// With a null key, _pk().GetHashCode() throws NullReferenceException, which is
	      		// caught so that keyless objects hash by reference.
	      		try 
	      		{
		  		return this._pk().GetHashCode();
	      		} 
	      		catch (Exception ex) 
	      		{ 
		      		return base.GetHashCode();
	      		}
	      	}
	      
		/// <summary>
		/// Copies the four stored fields directly, bypassing the setters, so no dirty flag is
		/// raised. Flags are copied separately through CopyFlags, so callers choose whether object
		/// state travels too.
		/// </summary>
		public void CopyAll(WELRANO_AUTHORIZATIONSynchronizationParameters entity)
		{
			this.__PARTNER = entity.__PARTNER;
			this.__PARTNERUserDefined = entity.__PARTNERUserDefined; 
			
			this.__size_sp = entity.__size_sp; 

			this.__user_sp = entity.__user_sp; 
		}
	
		public void CopyFlags(WELRANO_AUTHORIZATIONSynchronizationParameters entity) {
	   		_isNew   = entity._isNew;
	   		_isDirty = entity._isDirty;
	   		this._isDeleted = entity._isDeleted;
	   	}

		/// <summary>
		/// Does nothing for an unsaved object. Otherwise it reloads by key through Load, which
		/// throws ObjectNotFoundException if the row no longer exists.
		/// </summary>
		public void Refresh() 
		{
	   		if(!_isNew) 
	   		{
	      			WELRANO_AUTHORIZATIONSynchronizationParameters rentity = WELRANO_AUTHORIZATIONSynchronizationParameters.Load(this._pk());
	      			this.CopyAll(rentity);
	      			this.CopyFlags(rentity);
	      			// for last commit, skip flag updates
	      			_isNew   = false;
	      			_isDirty = false;
	   		}
		}
		
		/// <summary>
		/// Runs the query with its user_sp parameter bound to id on a read connection and binds
		/// each row into a fresh object. If several rows match, the last one read is returned; if
		/// none match, the result is null. The findOs and findNonPending arguments are not read.
		/// </summary>
		private static WELRANO_AUTHORIZATIONSynchronizationParameters _find(String id, String sql, bool findOs, bool findNonPending)
		{
			ConnectionWrapper __conn = CYVANIXDB.AcquireDBReadConnection();
			IDataReader __rs = null;
			int __theSize = 0;
			try
			{
				WELRANO_AUTHORIZATIONSynchronizationParameters __theObject = null;  
				Sybase.Persistence.ConnectionProfile profile; 
				using (IDbCommand command = CommandUtil.CreateCommand(__conn, sql))
				{
					CommandUtil.SetString(__conn.GetConnectionProfile(), command, "user_sp", id);
					using (__rs = command.ExecuteReader()) 
					{
						profile = __conn.GetConnectionProfile();
						while(ReaderUtil.Read(profile, __rs))
						{
							__theObject = new WELRANO_AUTHORIZATIONSynchronizationParameters();
							__theObject.Bind(profile,__rs);
							__theSize++;
						}
						if (__rs != null) 
							ReaderUtil.Close(profile, __rs, __theSize);
						if (command != null) 
							command.Dispose();			
					}				
				}
				return __theObject;
			}
			catch (DataException e)
			{
				// A DataException from the driver is wrapped as PersistenceException 21012. Other
				// exceptions pass through, and the connection is released in both cases.
				throw new PersistenceException(21012, e.ToString(), e);
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}	
		}

		public static WELRANO_AUTHORIZATIONSynchronizationParameters Find(String id)
		{
			// Matches on user_sp only, so id is expected to be the sync user name that BeforeSave
			// stamps.
			return _find(id, "select \"PARTNER\",\"PARTNERUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_authorizationsp where \"user_sp\"=?", /* no indexed value */ false, /* no xtra indexed value */ false);
		}    

		/// <summary>
		/// Reads columns by ordinals 0 to 3 in the order Find selects them, so the select list and
		/// these indexes must change together. A bound object counts as stored and clean.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs) 
		{
			__PARTNER = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER", 0); 
			__PARTNERUserDefined = ReaderUtil.GetBoolean(profile, rs, "PARTNERUserDefined", 1);
			__size_sp = ReaderUtil.GetInt(profile, rs, "size_sp", 2); 
			__user_sp = ReaderUtil.GetString(profile, rs, "user_sp", 3); 

			_isNew = false;
			_isDirty = false;
		}



		/// <summary>
		/// Unlike Find, a missing row throws ObjectNotFoundException 22400 instead of returning
		/// null.
		/// </summary>
		public static WELRANO_AUTHORIZATIONSynchronizationParameters Load(String id)
		{
			WELRANO_AUTHORIZATIONSynchronizationParameters theObject = Find(id);
			if(theObject == null)
			{
				throw new ObjectNotFoundException(22400);
			}
			return theObject;
		}
		
		/// <summary>
		/// Monitor locks are reentrant, so Create and Update can take the same lock again on this
		/// thread while Save holds it.
		/// </summary>
		public void Save() 
		{
	      		// Synchronize to ensure save and freeSaveQueue are atomic
	      		System.Object theSyncLock = CYVANIXDB._synchronizeLock;
	      		System.Threading.Monitor.Enter(theSyncLock);
	      		try
	      		{
				this.BeforeSave();
		      		// A stored, clean object skips the database write, but SubmitPending still
		      		// runs.
		      		if (this._isNew)
		      		{
			      		this.Create();
		      		} 
		      		else if (_isDirty)
		      		{
			      		this.Update();
		      		}  
		      		
		      		this.SubmitPending();
		      	} 
		      	finally
		      	{
			 	System.Threading.Monitor.Exit(theSyncLock);			 	
			}      							
		}
		
	    /// <summary>
	    /// The flags are copied from the argument as well as the values, but a missing row is
	    /// inserted (unless the argument is deleted) and a found row is updated.
	    /// </summary>
	    public static WELRANO_AUTHORIZATIONSynchronizationParameters Merge(WELRANO_AUTHORIZATIONSynchronizationParameters entity) 
	    {
	        WELRANO_AUTHORIZATIONSynchronizationParameters e = Find(entity._pk());
	        bool found = e != null;
	        if(e == null) e = new WELRANO_AUTHORIZATIONSynchronizationParameters();
	        e.CopyAll(entity);
	        e.CopyFlags(entity);
	        // Example: an entity built in memory, still flagged new, whose key already has a row
	        // ends with _isNew false and _isDirty true. Save therefore updates that row instead of
	        // inserting another.
	        if (found && e._isNew) { e._isNew = false; e._isDirty = true; }
	        // Save never deletes. For a deleted argument with no stored row, a write happens only
	        // if the copied dirty flag is set.
	        if (!found && !entity._isDeleted) e._isNew = true;
	        e.Save();
	        return e;
	    }  
	
		/// <summary>
		/// Takes the row values from the object argument, which Create passes as this.
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, String sql, WELRANO_AUTHORIZATIONSynchronizationParameters __theObject)
		{
			using (IDbCommand command = CommandUtil.CreateCommand(_conn, sql))
			{	
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), command, "PARTNER", __theObject.PARTNER);
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(), command, "PARTNERUserDefined", __theObject.PARTNERUserDefined);
				CommandUtil.SetInt(_conn.GetConnectionProfile(), command, "size_sp", __theObject.Size_sp);
				CommandUtil.SetString(_conn.GetConnectionProfile(), command, "user_sp", __theObject.User_sp);			
				command.ExecuteNonQuery();
				command.Dispose();
			}			
		}
	
		/// <summary>
		/// Inserts without first looking for an existing row; Save calls it only for objects
		/// flagged new. When called directly, it skips BeforeSave and SubmitPending, so User_sp is
		/// written as currently set.
		/// </summary>
		public void Create()
		{
	      		// Synchronize to ensure save and freeSaveQueue are atomic
	      		System.Object theSyncLock = CYVANIXDB._synchronizeLock;
	      		System.Threading.Monitor.Enter(theSyncLock);
	      		try
	      		{
				ConnectionWrapper __conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					CreateBySQL(__conn, "insert co_cyvanix_1_5_0_0_welrano_authorizationsp (\"PARTNER\",\"PARTNERUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?)", this);
					// Flags are reset only after the insert succeeds. If it throws, the object
					// stays new, so a retry inserts again.
					this._isNew = false;
					this._isDeleted = false;
					this._isDirty = false;
				}
				catch (PersistenceException e)
				{
					throw;
				}
				catch (DataException e)
				{
					throw new PersistenceException(21012, e.ToString(), e);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}				
	      		} 
		      	finally
		      	{
			 	System.Threading.Monitor.Exit(theSyncLock);			 	
			}      						
		}
		
		
		
		/// <summary>
		/// Deletes by the current User_sp and leaves _isDirty unchanged.
		/// </summary>
		public void Delete() 
		{			
	      		// Synchronize to ensure save and freeSaveQueue are atomic
	      		System.Object theSyncLock = CYVANIXDB._synchronizeLock;
	      		System.Threading.Monitor.Enter(theSyncLock);
	      		try
	      		{
				ConnectionWrapper __conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{
					using (IDbCommand __sql = CommandUtil.CreateCommand(__conn, "delete co_cyvanix_1_5_0_0_welrano_authorizationsp where \"user_sp\"=?")) 
					{
						CommandUtil.SetString(__conn.GetConnectionProfile(),__sql,"user_sp", User_sp);
						__sql.ExecuteNonQuery();
						__sql.Dispose();
					}		
					this._isNew = false;
					this._isDeleted = true;			
				}
				catch (DataException e)
				{
					throw new PersistenceException(21012, e.ToString(), e);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}	
	      		} 
		      	finally
		      	{
			 	System.Threading.Monitor.Exit(theSyncLock);			 	
			}      												
		// Runs after the save lock is released, and only if the delete finished without an
		// exception.
		WELRANO_AUTHORIZATION.Unsubscribe_all_pull();
		}
	
		/// <summary>
		/// Writes every non-key column of the row matching User_sp. If no row matches, the
		/// statement changes nothing and the flags are still cleared.
		/// </summary>
		public void Update() 
		{			
	      		// Synchronize to ensure save and freeSaveQueue are atomic
	      		System.Object theSyncLock = CYVANIXDB._synchronizeLock;
	      		System.Threading.Monitor.Enter(theSyncLock);
	      		try
	      		{
				ConnectionWrapper __conn = CYVANIXDB.AcquireDBWriteConnection();
				try
				{	
					using (IDbCommand __sql = CommandUtil.CreateCommand(__conn, "update co_cyvanix_1_5_0_0_welrano_authorizationsp set \"PARTNER\"=?,\"PARTNERUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?")) 
					{
						CommandUtil.SetNullableString(__conn.GetConnectionProfile(),__sql,"PARTNER", PARTNER);
						CommandUtil.SetBoolean(__conn.GetConnectionProfile(),__sql,"PARTNERUserDefined", PARTNERUserDefined);
						CommandUtil.SetInt(__conn.GetConnectionProfile(),__sql,"size_sp", Size_sp);
						CommandUtil.SetString(__conn.GetConnectionProfile(),__sql,"user_sp", User_sp);
						__sql.ExecuteNonQuery(); 
						__sql.Dispose();
					}
					
					this._isNew = false;
					this._isDirty = false;
					this._isDeleted = false;
				}
				catch (DataException e)
				{
					throw new PersistenceException(21012, e.ToString(), e);
				}
				finally
				{
					CYVANIXDB.ReleaseDBConnection();
				}
	      		} 
		      	finally
		      	{
			 	System.Threading.Monitor.Exit(theSyncLock);			 	
			}      
		}
		
		public static ISynchronizationGroup GetSynchronizationGroup() {
   	   		return  CYVANIXDB.GetSynchronizationGroup("");
		}
		
	private void BeforeSave() 
	{
		// Stamps the key on each Save, so the row written here is the one that
		// Find(CYVANIXDB.GetSyncUsername()) later reads in BeforeSync.
		User_sp = CYVANIXDB.GetSyncUsername(); 
	}
	/// <summary>
	/// The pp argument is not read. The result depends only on PARTNERUserDefined, so a stored
	/// PARTNER is ignored unless it was set through the property or loaded with the flag true.
	/// </summary>
	internal String GetPARTNERForSub12(PersonalizationParameters pp)
	{
		if(PARTNERUserDefined)
		{
			return PARTNER;
		}
		return JsonValue.GetNullableString("");
	}
	internal void BeforeSync(PersonalizationParameters pp) 
	{
		// Reads the stored row rather than this instance, so unsaved edits do not reach the
		// subscription. If no row is stored, a fresh object supplies the not-user-defined
		// fallback.
		WELRANO_AUTHORIZATIONSynchronizationParameters thisParams = Find(CYVANIXDB.GetSyncUsername()); 
		if(thisParams == null) thisParams = new WELRANO_AUTHORIZATIONSynchronizationParameters();
		
		String subParamPARTNER = thisParams.GetPARTNERForSub12(pp);

		// A SynchronizeRequiredException raised here is swallowed by SubmitPending; other
		// exceptions propagate out of Save.
		WELRANO_AUTHORIZATION.Subscribe_pull(CYVANIXDB.GetSyncUsername(), subParamPARTNER);
	}
	
	/// <summary>
	/// Locks on the CYVANIXDB type, which is a different lock from the save lock.
	/// SynchronizeRequiredException is ignored, so Save succeeds locally even when the subscription
	/// cannot be submitted yet.
	/// </summary>
	internal void SubmitPending() {
		System.Object __sync = typeof(CYVANIXDB);
		System.Threading.Monitor.Enter(__sync);
		try
		{
			PersonalizationParameters pp = CYVANIXDB.GetPersonalizationParameters();
			try
			{
				BeforeSync(pp);
				return;
			}
			catch (SynchronizeRequiredException e) 
			{
				// ok
				return;
			}
		} 
		finally
		{
			System.Threading.Monitor.Exit(__sync);			 	
		}      		
	}

	public static WELRANO_AUTHORIZATIONSynchronizationParameters __fromJSON(Object _json)
	{
		return FromJSON(_json);
	}

	/// <summary>
	/// Returns null for a null argument and throws InvalidCastException for an argument that is not
	/// a JsonObject.
	/// </summary>
	internal static WELRANO_AUTHORIZATIONSynchronizationParameters FromJSON(Object _json)
	{
		if (_json == null) return null;
		WELRANO_AUTHORIZATIONSynchronizationParameters __theObject = new WELRANO_AUTHORIZATIONSynchronizationParameters();
		__theObject._fromJSON((JsonObject)_json);
		return __theObject;
	}
	
	internal void _fromJSON(JsonObject _json)
	{
		__PARTNER = _json.GetNullableString("PARTNER");
		__PARTNERUserDefined = _json.GetBoolean("PARTNERUserDefined");
		__size_sp = _json.GetInt("size_sp");
		__user_sp = _json.GetString("user_sp");
		// Example: _op 'U' yields a stored, dirty object that Save would update. Any character
		// other than C, U or D leaves all three flags false.
		char _op = _json.GetChar("_op");
		this._isNew = _op == 'C';
		this._isDirty = _op == 'U';
		this._isDeleted = _op == 'D';
		
	}
	
	public static JsonObject __toJSON(WELRANO_AUTHORIZATIONSynchronizationParameters _object)
	{
		return ToJSON(_object);
	}
	
	public static JsonObject __toJSON(WELRANO_AUTHORIZATIONSynchronizationParameters _object, bool _includeBigAttribute)
	{
		return (_includeBigAttribute) ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
	}
	
	internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_AUTHORIZATIONSynchronizationParameters _object)	
	{
		return ToJSON(_object, false, false, false);
	}
	
	internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_AUTHORIZATIONSynchronizationParameters _object)	
	{
		return ToJSON(_object, false, false, true);
	}
	
	internal static JsonObject ToJSON(WELRANO_AUTHORIZATIONSynchronizationParameters _object)
	{
		return ToJSON(_object, false, true, true);
	}
	
	internal static JsonObject ToJSON(WELRANO_AUTHORIZATIONSynchronizationParameters _object, bool __buildGraph)
	{
		return ToJSON(_object, __buildGraph, true, true);
	}
	
	internal static JsonObject ToJSON(WELRANO_AUTHORIZATIONSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
	{
		return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
	}

	internal static JsonObject ToJSON(WELRANO_AUTHORIZATIONSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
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
	/// The flags are checked in order new, then deleted, then dirty, so a new dirty object is
	/// written as 'C'. The graph, big-attribute and user-attribute flags do not change the output,
	/// and all four fields are always written.
	/// </summary>
	internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
	{
		JsonObject _json = new JsonObject();
		// 'N' marks an object that is stored, not deleted and clean, such as one just returned by
		// Find.
		char _op = 'N';
		if (this.IsNew) {
			_op = 'C';
		} else if (this.IsDeleted) {
			_op = 'D';
		} else if (this.IsDirty) {
			_op = 'U';
		}
		_json.Put("_op", _op);
		
		
	     	_json.Put("PARTNER", PARTNER);
		_json.Put("PARTNERUserDefined", PARTNERUserDefined);
		
		_json.Put("size_sp", Size_sp); 
	     	_json.Put("user_sp", User_sp);
		return _json;
	}
	
	public static GenericList<WELRANO_AUTHORIZATIONSynchronizationParameters> __fromJSONList(Object __array)
	{
		return FromJSONList(__array);
	}
	
	public static JsonArray __toJSONList(GenericList<WELRANO_AUTHORIZATIONSynchronizationParameters> __array)
	{
		return ToJSONList(__array);
	}
	
	/// <summary>
	/// A null item inside the array becomes a null list element, because FromJSON returns null for
	/// it. An argument that is not a JsonArray throws InvalidCastException.
	/// </summary>
	internal static GenericList<WELRANO_AUTHORIZATIONSynchronizationParameters> FromJSONList(Object __array)
	{
		JsonArray _arrayObject = (JsonArray)__array;
		if (_arrayObject == null) return null;
		GenericList<WELRANO_AUTHORIZATIONSynchronizationParameters> theList = new GenericList<WELRANO_AUTHORIZATIONSynchronizationParameters>(_arrayObject.Count); 
		foreach (Object _item in _arrayObject)
		{
			theList.Add(FromJSON((JsonObject)_item));
		}		
		return theList;
	}
	
	internal static JsonArray ToJSONList(GenericList<WELRANO_AUTHORIZATIONSynchronizationParameters> _list)
	{
		return (JsonArray)ToJSONList(_list, false);
	}	

	internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_AUTHORIZATIONSynchronizationParameters> _list)
	{
		return (JsonArray)ToJSONList(_list, false, false);
	}
	
	internal static JsonArray ToJSONList(GenericList<WELRANO_AUTHORIZATIONSynchronizationParameters> _list, bool __buildGraph)
	{
		return (JsonArray)ToJSONList(_list, __buildGraph, true);
	}
	
	/// <summary>
	/// Forwards the big-attribute flag but includes user attributes on every element. Each element
	/// goes through ToJSON, so a null element is stored as null.
	/// </summary>
	internal static JsonArray ToJSONList(GenericList<WELRANO_AUTHORIZATIONSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
	{
		if (_list == null) return null;
		JsonArray _array = new JsonArray(_list.Count);
		foreach(WELRANO_AUTHORIZATIONSynchronizationParameters e in _list)
		{
			((ArrayList)_array).Add(ToJSON((WELRANO_AUTHORIZATIONSynchronizationParameters)e, __buildGraph, __includeBig));
		}
		return _array;
	}
	
		/// <summary>
		/// One shared instance serves GetMetaData, GetClassMetaData and GetMetaClass; it is created
		/// when the class is initialized.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_AUTHORIZATIONSynchronizationParametersMetaData META_DATA = new CYVANIX.intrnl.WELRANO_AUTHORIZATIONSynchronizationParametersMetaData(); 
	}

}
