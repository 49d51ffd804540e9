using System;

namespace CYVANIX
{
/// <summary>
/// Per-user synchronization parameters row, keyed by the sync user name in user_sp. Saving or
/// deleting it also changes the product pull subscription.
/// </summary>
public class WELRANO_PRODUCTSynchronizationParameters : Sybase.Persistence.ILocalBusinessObject, Sybase.Persistence.IBusinessObject, Sybase.Reflection.IClassWithMetaData
{
    ///	<summary>
    ///	Method to retrieve the class meta data
    ///	</summary>
    ///	<returns>class meta data object</returns>
    public Sybase.Reflection.ClassMetaData GetClassMetaData()
    {
        return META_DATA;
    }

    /**
	*	Method to retrieve the meta data for this Welrano class
	*	@return Meta Data for this Welrano class
    */
    public static Sybase.Reflection.EntityMetaData GetMetaData()
    {
        return META_DATA;
    }

    /**
	*	Returns an instance of the meta class that provides metadata
	*	information about this business object.
	*	@return Meta Class for this business object
    */
    public static Sybase.Persistence.EntityClass GetMetaClass()
    {
        return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
    }

    /// <summary>
    /// Sales organization chosen on the device. It only reaches the subscription once the
    /// UserDefined flag is set.
    /// </summary>
    private String __SALES_ORGANIZATION_ID;

    public String SALES_ORGANIZATION_ID
    {
        get
        {
            return __SALES_ORGANIZATION_ID;
        }

        // Any assignment, including null or an unchanged value, marks the attribute user defined.
        // The first assignment always sets the object dirty.
        set
        {
            // <summary>
            //  Mark welrano as dirty. This informs the framework that
            //  the value of a persistent field has changed, and 
            //  the welrano will need to persisted at a later time. 
            // 
            //  Note: Note: this action is performed as the first statement in the 
            //  property setter to ensure that we do not loose track of welrano dirty state.
            // </summary>
            if (__SALES_ORGANIZATION_ID != value)
            {
                _isDirty = true;
            }
            // <summary>
            //  Mark the attribute as user overridden
            // </summary>
            if( !__SALES_ORGANIZATION_IDUserDefined )
            {
                __SALES_ORGANIZATION_IDUserDefined = true;
            _isDirty = true;
            }

            // The flag is already true here, so the check below never changes anything.
            __SALES_ORGANIZATION_ID = value;
            if (!__SALES_ORGANIZATION_IDUserDefined)
            {
                __SALES_ORGANIZATION_IDUserDefined = true;
            }
        }
    }

    // <summary>
    // Is user defined attribute 
    // </summary>
    private bool __SALES_ORGANIZATION_IDUserDefined = false;
    // <summary>
    // Setter for User defined attribute 
    // </summary>

    public bool SALES_ORGANIZATION_IDUserDefined
    {
        get
        {
            return __SALES_ORGANIZATION_IDUserDefined;
        }
        // <summary>
        // This is not meant to be used by developer 
        // </summary>
        internal set
        {
            // <summary>
            //  Mark welrano as dirty. This informs the framework that
            //  the value of a persistent field has changed, and 
            //  the welrano will need to persisted at a later time. 
            // 
            //  Note: Note: this action is performed as the first statement in the 
            //  property setter to ensure that we do not loose track of welrano dirty state.
            // </summary>
            if (__SALES_ORGANIZATION_IDUserDefined != value)
            {
                _isDirty = true;
            }
            __SALES_ORGANIZATION_IDUserDefined = value;
        }
    }

    // <summary>
    // Setter/Getter for size_sp
    // </summary>
    private int __size_sp = (1);
    
    /// <summary>
    /// Defaults to 1. It can only be changed from inside the assembly, by Bind, CopyAll or
    /// _fromJSON.
    /// </summary>
    public int Size_sp
    {
        get
        {
            return __size_sp;
        }
        // <summary>
        // This is not meant to be used by developer 
        // </summary>
        internal set
        {
            // <summary>
            //  Mark welrano as dirty. This informs the framework that
            //  the value of a persistent field has changed, and 
            //  the welrano will need to persisted at a later time. 
            // 
            //  Note: Note: this action is performed as the first statement in the 
            //  property setter to ensure that we do not loose track of welrano dirty state.
            // </summary>
            if (__size_sp != value)
            {
                _isDirty = true;
            }
            __size_sp = value;
        }
    }

    // <summary>
    // Setter/Getter for user_sp
    // </summary>
    private String __user_sp;
    
    /**
	*  Getter for persistent attribute user_sp
    */
    internal String User_sp
    {
        get
        {
            return __user_sp;
        }
        set
        {
            // <summary>
            //  Mark welrano as dirty. This informs the framework that
            //  the value of a persistent field has changed, and 
            //  the welrano will need to persisted at a later time. 
            // 
            //  Note: Note: this action is performed as the first statement in the 
            //  property setter to ensure that we do not loose track of welrano dirty state.
            // </summary>
            if (__user_sp != value)
            {
                _isDirty = true;
            }
            __user_sp = value;
        }
    }


    ///	<summary>
    ///	Default constructor 
    ///	</summary>
    public WELRANO_PRODUCTSynchronizationParameters()
	{
        _init();
    }

    ///	<summary>
    ///	
    ///	 Method to Initialize the instance of WELRANO_PRODUCTSynchronizationParameters class.
    ///	 
    ///	</summary>
    protected void _init()
	{}
    
    
	/// <summary>
	/// New objects start clean. Save chooses Create from _isNew and does not look at _isDirty.
	/// </summary>
	protected bool _isDirty = false;
    protected bool _isNew = true;
    protected bool _isDeleted = false;
    

	public bool IsDirty
	{
		get { return _isDirty;}
		// Clearing this by hand makes Save skip Update for an existing row, although the
		// subscription is still renewed.
		set { _isDirty = value;}
	}
	
	public bool IsNew
	{
		get { return _isNew;}
	}
	
	public bool IsDeleted
	{
		get { return _isDeleted;}
	}
	
    /**
	*  Returns a string that represent the value of this object's primary key.
    */
    public String _pk()
    {
        // The key is the user name, so there is at most one row per sync user.
        return __user_sp;
    }

    ///	<summary>
    ///	Returns a formatted string representing the primary key of this Welrano
    ///	
    ///	</summary>
    public String KeyToString()
    {
        return System.Convert.ToString(__user_sp);
    }

    /**
	*   Primary Key based equals for checking set membership
    */
    public override bool Equals(Object that)
    {
        WELRANO_PRODUCTSynchronizationParameters thatWELRANO = that as WELRANO_PRODUCTSynchronizationParameters;
        if ( thatWELRANO == null )
        {
			return false;
		}
        String thisKey = this._pk();
        String thatKey = thatWELRANO._pk();
        // Two objects without a key never compare equal, not even an object with itself.
        if( thisKey == null || thatKey == null )
        {
        	return false;        	
        }
		return thisKey.Equals(thatKey);
    }

    /**
	*   Primary Key based hashcode for hashing.
    */
    public override int GetHashCode()
    {
        // _pk() is __user_sp, so a null key throws from the first call and the identity hash is
        // used instead.
        try
        {
            return _pk().GetHashCode();
        }
        catch (Exception)
        {
            return base.GetHashCode();
        }

    }

    /**
	* Copy every field, including the primary key, from the parameter to this object
    */
    public void CopyAll(WELRANO_PRODUCTSynchronizationParameters entity) 
    {
        this.__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
        this.__SALES_ORGANIZATION_IDUserDefined = entity.__SALES_ORGANIZATION_IDUserDefined;
        this.__size_sp = entity.__size_sp;
        this.__user_sp = entity.__user_sp;
  
    }

    /**
	* Copy the flags from the parameter to this object
    */
    public void CopyFlags(WELRANO_PRODUCTSynchronizationParameters entity)
    {
        this._isNew = entity._isNew;
        this._isDirty = entity._isDirty;
        this._isDeleted = entity._isDeleted;
    }

    /**
	* Refresh the object from the database. 
    */
    public void Refresh()
    {
        // Does nothing for an object that was never stored. Otherwise it throws
        // ObjectNotFoundException if the row has since been deleted.
        if (!_isNew)
        {
            WELRANO_PRODUCTSynchronizationParameters fromDB = Load(_pk());
            CopyAll(fromDB);
            CopyFlags(fromDB);
            // Bind has already reset these flags. They are set again in case CopyFlags brings back
            // a stale state.
            _isNew = false;
            _isDirty = false;
            return;
        }

    }

    /**
	*   Finds a single instance by primary key with the given query.
    */
    static private WELRANO_PRODUCTSynchronizationParameters _find(String id, String sql, bool findOs, bool findNonPending)
    {

        // The read connection is released in finally, also when the query or Bind throws.
        Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
        WELRANO_PRODUCTSynchronizationParameters _retEntity = null;
        int _rowCount = 0;
        try
        {
            using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
            {
            com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", id);
                using (System.Data.IDataReader _rs = _stmt.ExecuteReader())
                {
					Sybase.Persistence.ConnectionProfile __profile = _conn.GetConnectionProfile();
					// If more than one row matches, the last one read wins. The primary key
					// normally allows only one.
					while (com.sybase.afx.db.ReaderUtil.Read(__profile, _rs))
                    {
                        _retEntity = new WELRANO_PRODUCTSynchronizationParameters();
                        _retEntity.Bind(__profile, _rs);
                        _rowCount ++;
					}
					if( _rs != null )
               		{
						com.sybase.afx.db.ReaderUtil.Close(__profile, _rs, _rowCount);
	               	}
                    if (_stmt != null)
                        _stmt.Dispose();
                }
            }
            return _retEntity;
        }
        catch (System.Data.DataException sqle)
        {
			// Data-layer errors are wrapped as PersistenceException with code 21012, the same as
			// in Create, Update and Delete.
			throw new Sybase.Persistence.PersistenceException(21012, sqle.ToString (), (System.Exception) sqle);
        }
        finally
        {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

    ///	<summary>
    ///	Finds instance of WELRANO_PRODUCTSynchronizationParameters. 
    ///	</summary>
    ///	<param name="id"> Attribute value used to locate  </param>
    ///	<returns> instance of requested data, or null when none is found </returns>
    public static WELRANO_PRODUCTSynchronizationParameters Find(String id)
    {
        // Returns null rather than throwing when no row has this user name.
        return _find(id,"select \"SALES_ORGANIZATION_ID\",\"SALES_ORGANIZATION_IDUserDefined\",\"size_sp\",\"user_sp\" from co_cyvanix_1_5_0_0_welrano_productsp where \"user_sp\"=?", false, false);
    }


    /// <summary>
    /// Columns are read by name and ordinal 0 to 3, in the order of the select list in Find. Both
    /// must change together.
    /// </summary>
    protected void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs)
    {
        __SALES_ORGANIZATION_ID = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile, rs, "SALES_ORGANIZATION_ID", 0);
        __SALES_ORGANIZATION_IDUserDefined = com.sybase.afx.db.ReaderUtil.GetBoolean(profile, rs, "SALES_ORGANIZATION_IDUserDefined", 1);
        __size_sp = com.sybase.afx.db.ReaderUtil.GetInt(profile, rs, "size_sp", 2);
        __user_sp = com.sybase.afx.db.ReaderUtil.GetString(profile, rs, "user_sp", 3);
        // A bound object counts as stored and unchanged.
        _isNew = false;
        _isDirty = false;
    }
    
    ///	<summary>
    ///	Loads an instance of WELRANO_PRODUCTSynchronizationParameters. 
    ///	</summary>
    ///	<remarks>
    ///	This method throws <code>ObjectNotFoundException</code> when no
    ///	object corresponding to the specified id is found.
    ///	</remarks>
    ///	<param name="id"> Attribute value used to locate  </param>
    ///	<returns> instance of requested data </returns>
    public static WELRANO_PRODUCTSynchronizationParameters Load(String id)
    {
        WELRANO_PRODUCTSynchronizationParameters _retEntity;
        _retEntity = Find(id);
        if (_retEntity == null)
        {
            throw new Sybase.Persistence.ObjectNotFoundException(22400);
        }
        return _retEntity;
    }

    ///	<summary>
    ///	Persists this instance of WELRANO_PRODUCTSynchronizationParameters based on current state 
    ///	</summary>
    ///	<remarks>
    ///	Attempts to create or save object based on it's current
    ///	state. Object that has never been saved, will be created, object that
    ///	was retrieved from database and changed will be persisted.
    ///	The product subscription is then renewed.
    ///	</remarks>
    ///	<seealso cref="Delete()"/>
    public void Save()
    {
        // The same lock as Create and Update. Lock acquisition is re-entrant, so the nested calls
        // do not deadlock.
        lock (CYVANIXDB._synchronizeLock)
        {
        // Must run before Create or Update so the row is written under the current sync user's
        // key.
        BeforeSave();
            if (_isNew)
            {
                Create();
            }
            else if (_isDirty)
            {
                Update();
            }
            // Runs even when nothing was written, so every Save renews the subscription.
            SubmitPending();
        }
    }

    ///	<summary>
    ///	Merges an entity data with existing data in the database. 
    ///	</summary>
    ///	<remarks>
    ///	Merge, the performs <code>Save()</code> operation when object doesn't
    ///	already exists in the database, otherwise the instance state is
    ///	merged with existing instance in the database and such merged
    ///	instance is returned.
    ///	This method synchronizes in memory state of this welrano with its 
    ///	persistent state.
    ///	</remarks>
    ///	<seealso cref="Save()"/>
    public static WELRANO_PRODUCTSynchronizationParameters Merge(WELRANO_PRODUCTSynchronizationParameters entity)
    {
        WELRANO_PRODUCTSynchronizationParameters _retEntity;
        // Looks up the entity's current key. Save then re-keys it to the sync user, so this lookup
        // is only useful when the two match.
        _retEntity = Find(entity._pk());
        bool found = _retEntity != null;

        if (_retEntity == null)
        {
            _retEntity = new WELRANO_PRODUCTSynchronizationParameters();
        }
        _retEntity.CopyAll(entity);
        // The flags come from the entity, but whether a row was found decides insert or update;
        // a deleted entity with no row is not recreated.
        _retEntity.CopyFlags(entity);
        if (found && _retEntity._isNew) { _retEntity._isNew = false; _retEntity._isDirty = true; }
        if (!found && !entity._isDeleted) _retEntity._isNew = true;
        _retEntity.Save();
        return _retEntity;
    }
    private void CreateBySQL(Sybase.Persistence.ConnectionWrapper _conn, String sql, WELRANO_PRODUCTSynchronizationParameters __theObject)
    {
        using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql))
        {
        com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
        com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "SALES_ORGANIZATION_IDUserDefined", __theObject.SALES_ORGANIZATION_IDUserDefined);
        com.sybase.afx.db.CommandUtil.SetInt(_conn.GetConnectionProfile(), _stmt, "size_sp", __theObject.Size_sp);
        com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", __theObject.User_sp);
        _stmt.ExecuteNonQuery();
        _stmt.Dispose();
        }
    }
    
    ///	<summary>
    ///	Creates this instance of WELRANO_PRODUCTSynchronizationParameters into the database 
    ///	</summary>
    public void Create()
    {
        lock (CYVANIXDB._synchronizeLock)
        {

            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                    // Inserts all four columns. A second insert for the same user fails, and the
                    // error comes out as PersistenceException 21012.
                    CreateBySQL(_conn, "insert co_cyvanix_1_5_0_0_welrano_productsp (\"SALES_ORGANIZATION_ID\",\"SALES_ORGANIZATION_IDUserDefined\",\"size_sp\",\"user_sp\") values (?,?,?,?)", this);
                _isNew = false;
                _isDeleted = false;
                _isDirty = false;
            }
            catch (Sybase.Persistence.PersistenceException)
            {
                // Rethrown unchanged so it is not wrapped twice by the handler below.
                throw;
            }
            catch (System.Data.DataException sqle)
            {
               throw new Sybase.Persistence.PersistenceException(21012, sqle.ToString(), (System.Exception) sqle);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }
    
    ///	<summary>
    ///	Deletes this instance of WELRANO_PRODUCTSynchronizationParameters from the database. 
    ///	</summary>
    ///	<seealso cref="Save()"/>
    public void Delete()
    {
        lock (CYVANIXDB._synchronizeLock)
        {

            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "delete co_cyvanix_1_5_0_0_welrano_productsp where \"user_sp\"=?"))
                {
                    // Deletes by the key currently in memory, which Save may have replaced with
                    // the sync user name.
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", User_sp);
                    _stmt.ExecuteNonQuery();
                    _stmt.Dispose();
                    // The dirty flag is left as it was. Only _isNew and _isDeleted change.
                    _isNew = false;
                    _isDeleted = true;
                }
            }
            catch (System.Data.DataException sqle)
            {
               throw new Sybase.Persistence.PersistenceException(21012, sqle.ToString(), (System.Exception) sqle);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
        // Runs outside the lock and after the connection is released. It still runs if the row did
        // not exist, but not if the delete threw.
        WELRANO_PRODUCT.Unsubscribe_all_pull();
    }
    
    ///	<summary>
    ///	Updates this instance of WELRANO_PRODUCTSynchronizationParameters in the database. 
    ///	</summary>
    ///	<seealso cref="Save()"/>
    public void Update()
    {
        lock (CYVANIXDB._synchronizeLock)
        {

            Sybase.Persistence.ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                // user_sp is only used in the where clause, so a key change cannot be saved
                // through Update.
                using (System.Data.IDbCommand _stmt = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, "update co_cyvanix_1_5_0_0_welrano_productsp set \"SALES_ORGANIZATION_ID\"=?,\"SALES_ORGANIZATION_IDUserDefined\"=?,\"size_sp\"=? where \"user_sp\"=?"))
                {
                    com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    com.sybase.afx.db.CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _stmt, "SALES_ORGANIZATION_IDUserDefined", SALES_ORGANIZATION_IDUserDefined);
                    com.sybase.afx.db.CommandUtil.SetInt(_conn.GetConnectionProfile(), _stmt, "size_sp", Size_sp);
                    com.sybase.afx.db.CommandUtil.SetString(_conn.GetConnectionProfile(), _stmt, "user_sp", User_sp);
                    _stmt.ExecuteNonQuery();
                    _stmt.Dispose();
                    _isNew = false;
                    _isDirty = false;
                    _isDeleted = false;
                }
            }
            catch (System.Data.DataException sqle)
            {
               throw new Sybase.Persistence.PersistenceException(21012, sqle.ToString(), (System.Exception) sqle);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }

    /**
     * Returns the synchronization group to which WELRANO_PRODUCTSynchronizationParameters belongs.
     * @return  synchronization group for this business object
     */
    public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
    {
        return CYVANIXDB.GetSynchronizationGroup("");
    }

	/**
	* Before save Callback method
	*/
	
	private void BeforeSave()
	{
		// Called only from Save.
		User_sp = CYVANIXDB.GetSyncUsername();
	}
	
	internal String GetSALES_ORGANIZATION_IDForSub7(PersonalizationParameters pp)
	{
		// A stored value counts only when the flag is set. Otherwise an empty JSON-nullable string
		// is sent.
		if( this.SALES_ORGANIZATION_IDUserDefined )
		{
			return this.SALES_ORGANIZATION_ID;
		}
		return com.sybase.afx.json.JsonValue.GetNullableString("");
	}
	
	
	/// <summary>
	/// Reads this user's row from the database, not this instance. Unsaved changes on this object
	/// are ignored.
	/// </summary>
	internal void BeforeSync(PersonalizationParameters pp)
	{
	WELRANO_PRODUCTSynchronizationParameters me = WELRANO_PRODUCTSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
		if (me == null) {
			me = new WELRANO_PRODUCTSynchronizationParameters();
		}
        // Subscribes the product pull for this user with the chosen sales organization.
        WELRANO_PRODUCT.Subscribe_pull(CYVANIXDB.GetSyncUsername(), me.GetSALES_ORGANIZATION_IDForSub7(pp));
	}
	
		
	
	internal void SubmitPending()
    {
        // Takes a lock on the CYVANIXDB type, which is separate from _synchronizeLock.
        lock(typeof(CYVANIXDB))
        {
			PersonalizationParameters pp = null;

			pp = CYVANIXDB.GetPersonalizationParameters();
			
			try
			{
           		BeforeSync(pp);
			}
			catch(Sybase.Persistence.SynchronizeRequiredException)
			{
				// A pending synchronization only skips the subscription renewal. Save still
				// reports success.
				return;
			}
			
    	}
    }
	
    
    
            ///	<summary>
        /// Return an instance of WELRANO_PRODUCTSynchronizationParameters populated with values from <c>_json</c> for spcified attribute names.
        ///	</summary>
        ///	<param name="_json">JSON representation of the instance of WELRANO_PRODUCTSynchronizationParameters that need to be constructed</param>
        ///	<returns> Instance of WELRANO_PRODUCTSynchronizationParameters </returns>
    public static WELRANO_PRODUCTSynchronizationParameters __fromJSON(System.Object _json)
    {
        return FromJSON(_json);
    }

    internal static WELRANO_PRODUCTSynchronizationParameters FromJSON(System.Object _json)
    {
        if (_json == null)
            return null;

        WELRANO_PRODUCTSynchronizationParameters _retEntity = new WELRANO_PRODUCTSynchronizationParameters();
        _retEntity._fromJSON((com.sybase.afx.json.JsonObject)_json);
        return _retEntity;
    }

    internal void _fromJSON(com.sybase.afx.json.JsonObject _json)
    {
    __SALES_ORGANIZATION_ID = _json.GetNullableString("SALES_ORGANIZATION_ID");
    __SALES_ORGANIZATION_IDUserDefined = _json.GetBoolean("SALES_ORGANIZATION_IDUserDefined");
    __size_sp = _json.GetInt("size_sp");
    __user_sp = _json.GetString("user_sp");
    // Maps the operation code back to flags. An unknown code, such as 'N', leaves all three flags
    // false.
    char mode = _json.GetChar("_op");
    this._isNew = mode == 'C';
    this._isDirty = mode == 'U';
    this._isDeleted = mode == 'D';
        }


    ///	<summary>
    /// Converts an instance of WELRANO_PRODUCTSynchronizationParameters to a JSON object.
    ///	</summary>
    ///	<param name="_object">WELRANO_PRODUCTSynchronizationParameters object to be converted to JSON</param>
    ///	<returns> JSON representation of WELRANO_PRODUCTSynchronizationParameters </returns>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_PRODUCTSynchronizationParameters _object)
    {
        return ToJSON(_object);
    }

    ///	<summary>
    /// Converts an instance of WELRANO_PRODUCTSynchronizationParameters to a JSON object.
    ///	</summary>
    ///	<param name="_object">WELRANO_PRODUCTSynchronizationParameters object to be converted to JSON</param>
    ///	<returns> JSON representation of WELRANO_PRODUCTSynchronizationParameters </returns>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_PRODUCTSynchronizationParameters _object, bool _includeBigAttribute)
    {
        if (_includeBigAttribute)
        {
            return ToJSON(_object);
        }
        else
        {
            return ToJSONWithoutBigAttribute(_object);
        }
    }

    // package private - for framework internal use
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_PRODUCTSynchronizationParameters _object)
    {
        return ToJSON(_object, false, false, false);
    }

    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_PRODUCTSynchronizationParameters _object)
    {
        return ToJSON(_object, false, false);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PRODUCTSynchronizationParameters _object)
    {
        return ToJSON(_object, false);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PRODUCTSynchronizationParameters _object, bool __buildGraph)
    {
        return ToJSON(_object, __buildGraph, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PRODUCTSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute)
    {
        return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_PRODUCTSynchronizationParameters _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
    {
        if (_object == null)
            return null;

        return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    internal com.sybase.afx.json.JsonObject _toJSON()
    {
        return _toJSON(false);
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
        com.sybase.afx.json.JsonObject _obj = new com.sybase.afx.json.JsonObject();
        char mode = 'N';
        // New takes priority over Deleted, and Deleted over Dirty. 'N' means stored and unchanged.
        if (this.IsNew) mode = 'C'; else if (this.IsDeleted) mode = 'D'; else if (this.IsDirty) mode = 'U';
        _obj.Put("_op", mode);
        _obj.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
        _obj.Put("SALES_ORGANIZATION_IDUserDefined", SALES_ORGANIZATION_IDUserDefined);
        _obj.Put("size_sp", Size_sp);
        _obj.Put("user_sp", User_sp);



    return _obj;
    }


    ///	<summary>
    ///	Return an Array of WELRANO_PRODUCTSynchronizationParameters populated with values from <c>_json</c> for spcified attribute names.
    ///	</summary>
    ///	<param name="__array">JSON representation of Array of WELRANO_PRODUCTSynchronizationParameters that need to be constructed</param>
    ///	<returns> Array of instance of WELRANO_PRODUCTSynchronizationParameters </returns>
    public static Sybase.Collections.GenericList<WELRANO_PRODUCTSynchronizationParameters> __fromJSONList(System.Object __array)
    {
        return FromJSONList(__array);
    }

    ///	<summary>
    /// Return an Array of WELRANO_PRODUCTSynchronizationParametersMBOs converted to a JSON object
    ///	</summary>
    ///	<param name="__array">Array of WELRANO_PRODUCTSynchronizationParameters MBOs to be converted to JSON</param>
    ///	<returns> JSON representation of Array of WELRANO_PRODUCTSynchronizationParameters MBOs </returns>
    public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<WELRANO_PRODUCTSynchronizationParameters> __array)
    {
        return ToJSONList(__array);
    }

    internal static Sybase.Collections.GenericList<WELRANO_PRODUCTSynchronizationParameters> FromJSONList(System.Object __array)
    {
		com.sybase.afx.json.JsonArray __jarr = (com.sybase.afx.json.JsonArray)__array;
        if (__jarr == null)
            return null;

        Sybase.Collections.GenericList<WELRANO_PRODUCTSynchronizationParameters> __list = new Sybase.Collections.GenericList<WELRANO_PRODUCTSynchronizationParameters>(__jarr.Count);
        foreach (System.Object __item in __jarr)
        {
            // A null element stays a null entry in the list, because FromJSON returns null for it.
            __list.Add(FromJSON((com.sybase.afx.json.JsonObject)__item));
        }
        return __list;
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_PRODUCTSynchronizationParameters> _list)
    {
        return ToJSONList(_list, false);
    }

   internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<WELRANO_PRODUCTSynchronizationParameters> _list)
    {
        return ToJSONList(_list, false, false);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_PRODUCTSynchronizationParameters> _list, bool __buildGraph)
    {
        return ToJSONList(_list, __buildGraph, true);
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<WELRANO_PRODUCTSynchronizationParameters> _list, bool __buildGraph, bool __includeBig)
    {
        if (_list == null)
            return null;

        com.sybase.afx.json.JsonArray _jarr = new com.sybase.afx.json.JsonArray(_list.Count);
        System.Collections.Generic.IEnumerator<WELRANO_PRODUCTSynchronizationParameters> __enum = _list.GetEnumerator();
        while (__enum.MoveNext())
        {
            _jarr.Add(ToJSON(__enum.Current, __buildGraph, __includeBig));
        }
        return _jarr;
    }



	/// <summary>
	/// The static metadata is shared by every instance and returned by both metadata getters.
	/// </summary>
	private static CYVANIX.intrnl.WELRANO_PRODUCTSynchronizationParametersMetaData META_DATA = new CYVANIX.intrnl.WELRANO_PRODUCTSynchronizationParametersMetaData();
}
}
