/*
 * Stores one subscription record in the sup_sis_subscription table and converts it to and from
 * JSON. Each object holds twelve fields plus new, dirty and deleted flags. Property setters raise
 * the dirty flag, and Save uses the flags to choose between Create and Update. Find, FindAll and
 * Bind turn rows back into objects with the flags cleared. Domain, Package, SyncGroup and ClientId
 * form the key that Find, Delete, Update, Equals and GetHashCode use, and JSON carries the flags
 * as a one-letter _op code. Each method that acquires a connection from CYVANIX_2DB releases it in
 * a finally block and rethrows any DataException as PersistenceException 21012.
 */
using System;
using System.Data;
using System.Collections;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx.db;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace CYVANIX_2.intrnl
{
    public class SISSubscription
        : IBusinessObject, IClassWithMetaData
    {
        /// <summary>
        /// This field and the eleven after it hold the persisted values. CopyAll, Bind and
        /// _fromJSON assign them directly rather than through the setters, so those paths never
        /// raise _isDirty through a setter.
        /// </summary>
        private String __deviceId;
        private String __username;
        /// <summary>
        /// The defaults come from parsing JSON literals with the JsonValue helpers. A new object
        /// keeps them until a setter runs, and Create inserts whatever is still here.
        /// </summary>
        private String __appname = JsonValue.GetString( "sup" );
        private Boolean __enable = JsonValue.GetBoolean( "false" );
        private Boolean __adminLock = JsonValue.GetBoolean( "false" );
        private Int32 __interval = JsonValue.GetInt( new NumberValue("0") );
        private String __protocol = JsonValue.GetString( "TCN" );
        /// <summary>
        /// Address has no default. It is the one field read and written through the nullable
        /// helpers (GetNullableStringUL, SetNullableString, GetNullableString), so null is an
        /// expected value here.
        /// </summary>
        private String __address;
        private String __domain;
        private String __package;
        private String __syncGroup;
        private String __clientId;
        /// <summary>
        /// This starts true, so Save inserts a freshly constructed object. Bind, Create, Update,
        /// Delete and Refresh clear it.
        /// </summary>
        protected Boolean _isNew = true;
        protected Boolean _isDirty = false;
        protected Boolean _isDeleted = false;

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
            // Pairs the shared static metadata with CYVANIX_2DB_RM.Instance.
            return EntityClass.GetInstance((EntityMetaData)META_DATA, CYVANIX_2DB_RM.Instance);
        }

        public String DeviceId
        {
            // Each setter raises _isDirty only when the value actually changes. String != compares
            // contents, so assigning "a" over "a" leaves the flag alone. No setter ever lowers the
            // flag.
            set { if (__deviceId != value) _isDirty = true; __deviceId = value; }
            get { return __deviceId; }
        }

        public String Username
        {
            set { if (__username != value) _isDirty = true; __username = value; }
            get { return __username; }
        }

        public String Appname
        {
            set { if (__appname != value) _isDirty = true; __appname = value; }
            get { return __appname; }
        }

        public Boolean Enable
        {
            set { if (__enable != value) _isDirty = true; __enable = value; }
            get { return __enable; }
        }

        public Boolean AdminLock
        {
            set { if (__adminLock != value) _isDirty = true; __adminLock = value; }
            get { return __adminLock; }
        }

        public Int32 Interval
        {
            set { if (__interval != value) _isDirty = true; __interval = value; }
            get { return __interval; }
        }

        public String Protocol
        {
            set { if (__protocol != value) _isDirty = true; __protocol = value; }
            get { return __protocol; }
        }

        public String Address
        {
            set { if (__address != value) _isDirty = true; __address = value; }
            get { return __address; }
        }

        public String Domain
        {
            set { if (__domain != value) _isDirty = true; __domain = value; }
            get { return __domain; }
        }

        public String Package
        {
            set { if (__package != value) _isDirty = true; __package = value; }
            get { return __package; }
        }

        public String SyncGroup
        {
            set { if (__syncGroup != value) _isDirty = true; __syncGroup = value; }
            get { return __syncGroup; }
        }

        public String ClientId
        {
            set { if (__clientId != value) _isDirty = true; __clientId = value; }
            get { return __clientId; }
        }

        public SISSubscription()
        {
            _init();
        }

        protected void _init()
        {
        }

        /// <summary>
        /// This is the only flag with a public setter, so a caller can force or suppress an Update
        /// on the next Save.
        /// </summary>
        public Boolean IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }
        
        public Boolean IsNew
        {
            get { return _isNew; }
        }
        
        public Boolean IsDeleted
        {
            get { return _isDeleted; }
        }
        
        /// <summary>
        /// Builds a new key from the four current key fields on every call. Changing any of them
        /// changes the object's identity for Equals, GetHashCode, Update and Delete. Don't change
        /// them while the object sits in a hashed collection.
        /// </summary>
        public SISSubscriptionKey _pk()
        {
            SISSubscriptionKey __pk = new SISSubscriptionKey();
            __pk.Domain = Domain;
            __pk.Package = Package;
            __pk.SyncGroup = SyncGroup;
            __pk.ClientId = ClientId;
            return __pk;
        }

        /// <summary>
        /// The key is serialised as JSON text, and GetLogRecords uses that string to find this
        /// entity's log records.
        /// </summary>
        public String KeyToString()
        {
            return SISSubscriptionKey.ToJSON(_pk()).ToString();
        }

        /// <summary>
        /// Only the keys are compared. Two objects with the same four key fields but different
        /// DeviceId values are equal. Null or a non-SISSubscription argument gives false.
        /// </summary>
        public override Boolean Equals(Object that)
        {
            SISSubscription _that = that as SISSubscription;
            if (_that == null)
                return false;
            SISSubscriptionKey __pk = _pk();
            SISSubscriptionKey __thatPk = _that._pk();
            if (__pk == null || __thatPk == null)
                return false;
            return __pk.Equals(__thatPk);
        }

        /// <summary>
        /// The hash comes from the same key that Equals compares, so equal objects hash alike.
        /// </summary>
        public override Int32 GetHashCode()
        {
            try
            {
                return _pk().GetHashCode();
            }
            catch (Exception)
            {
                SISSubscriptionKey __pk = new SISSubscriptionKey();
                __pk.Domain = Domain;
                __pk.Package = Package;
                __pk.SyncGroup = SyncGroup;
                __pk.ClientId = ClientId;
                return __pk.GetHashCode();
            }
        }

        /// <summary>
        /// Assigns all twelve fields and leaves the state flags untouched; CopyFlags copies the
        /// flags.
        /// </summary>
        public void CopyAll(SISSubscription entity)
        {
            __deviceId = entity.__deviceId;
            __username = entity.__username;
            __appname = entity.__appname;
            __enable = entity.__enable;
            __adminLock = entity.__adminLock;
            __interval = entity.__interval;
            __protocol = entity.__protocol;
            __address = entity.__address;
            __domain = entity.__domain;
            __package = entity.__package;
            __syncGroup = entity.__syncGroup;
            __clientId = entity.__clientId;
        }

        public void CopyFlags(SISSubscription entity)
        {
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
        }

        /// <summary>
        /// The handler is static and shared by all instances, and registering replaces any earlier
        /// one.
        /// </summary>
        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            _callbackHandler = handler;
        }

        /// <summary>
        /// If nothing was registered, a DefaultCallbackHandler is installed on first use, so
        /// callers get a handler even without registering one.
        /// </summary>
        public static ICallbackHandler GetCallbackHandler()
        {
            if (_callbackHandler == null)
            {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }
            return _callbackHandler;
        }

        /// <summary>
        /// Runs only for objects that are not new. It reloads the row for the current key; Load
        /// throws ObjectNotFoundException if that row is gone. Fields and flags are copied from the
        /// loaded object, then the object is marked as not new and not dirty.
        /// </summary>
        public void Refresh()
        {
            if (!_isNew)
            {
                SISSubscription entity = Load(_pk());
                this.CopyAll(entity);
                this.CopyFlags(entity);
                _isNew = false;
                _isDirty = false;
            }
        }

        /// <summary>
        /// Runs the given SELECT with the four key parts added in the order of the ? placeholders:
        /// domain, package, syncGroup, clientId. Returns null when no row matches, and the last row
        /// read when several match.
        /// </summary>
        private static SISSubscription _find(SISSubscriptionKey id, String sql, bool findOs, bool findNonPending)
        {
            ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBReadConnection();
            IDataReader rs = null;
            int recsRead = 0;

            try
            {
                SISSubscription theObject = null;
                using(IDbCommand cmd = CommandUtil.CreateCommand( _conn, sql ))
                {
                    CommandUtil.SetString( _conn.GetConnectionProfile(), cmd, "domain", id.Domain );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), cmd, "package", id.Package );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), cmd, "syncGroup", id.SyncGroup );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), cmd, "clientId", id.ClientId );
                    using(rs = cmd.ExecuteReader())
                    {
                         ConnectionProfile __profile = _conn.GetConnectionProfile();
                        while (ReaderUtil.Read( __profile, rs ))
                        {
                            theObject = new SISSubscription();
                            theObject.Bind(__profile, rs);
                            recsRead++;
                        }
                        if (rs != null)
                        {
                            // Receives the number of rows read along with the reader.
                            ReaderUtil.Close( __profile, rs, recsRead );
                        }
                
                        if ( cmd != null )
                        {
                            cmd.Dispose();
                        }
                    }
                }
                return theObject;
            } 
            catch (DataException e)
            {
                // The message is kept and the original exception becomes the inner exception under
                // code 21012.
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                // Runs on success and on failure, so every acquire in this method is matched by a
                // release.
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// The column list order must match Bind's ordinals 0 to 11, because Bind reads by
        /// position. Reordering either side without the other puts values in the wrong fields.
        /// Returns null when the key is missing.
        /// </summary>
        public static SISSubscription Find(SISSubscriptionKey id)
        {
            return _find(id, "select \"device_id\",\"user_name\",\"h\",\"i\",\"admin_lock\",\"l\",\"m\",\"n\",\"domain\",\"pkg\",\"sync_group\",\"cid\" from sup_sis_subscription where \"domain\"=? and \"pkg\"=? and \"sync_group\"=? and \"cid\"=?", false, false);
        }

        /// <summary>
        /// Reads every column by ordinal; the names are passed alongside. After this the object
        /// mirrors a stored row, so it is marked as not new and not dirty.
        /// </summary>
        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            __deviceId = ReaderUtil.GetString( profile, rs, "deviceId", 0 );
            __username = ReaderUtil.GetString( profile, rs, "username", 1 );
            __appname = ReaderUtil.GetString( profile, rs, "appname", 2 );
            __enable = ReaderUtil.GetBoolean( profile, rs, "enable", 3 );
            __adminLock = ReaderUtil.GetBoolean( profile, rs, "adminLock", 4 );
            __interval = ReaderUtil.GetInt( profile, rs, "interval", 5 );
            __protocol = ReaderUtil.GetString( profile, rs, "protocol", 6 );
            __address = ReaderUtil.GetNullableStringUL( profile, rs, "address", 7 );
            __domain = ReaderUtil.GetString( profile, rs, "domain", 8 );
            __package = ReaderUtil.GetString( profile, rs, "package", 9 );
            __syncGroup = ReaderUtil.GetString( profile, rs, "syncGroup", 10 );
            __clientId = ReaderUtil.GetString( profile, rs, "clientId", 11 );

            _isNew = false;
            _isDirty = false;
        }

        /// <summary>
        /// Behaves like Find, but a missing row throws ObjectNotFoundException 22400 instead of
        /// returning null.
        /// </summary>
        public static SISSubscription Load(SISSubscriptionKey id)
        {
            SISSubscription theObject = Find(id);
            if (theObject == null)
            {
                throw new ObjectNotFoundException(22400);
            }
            return theObject;
        }

        /// <summary>
        /// A new object is inserted, a changed stored object is updated, and anything else does no
        /// database work. For example, an object loaded by Find with Interval changed from 0 to 5
        /// is dirty and not new, so it goes to Update.
        /// </summary>
        public void Save()
        {
            if (_isNew)
                Create();
            else if (_isDirty)
                Update();
        }

        /// <summary>
        /// Example: an entity built fresh (_isNew true) whose key already has a row. Find returns
        /// that row, CopyAll overwrites it, and CopyFlags would mark it new. The flags are then
        /// switched to not new and dirty, so Save issues an Update instead of a second insert. When
        /// no row exists, the entity's own flags decide what Save does.
        /// </summary>
        public static SISSubscription Merge(SISSubscription entity)
        {
            SISSubscription theObject = Find(entity._pk());
            bool __exists = theObject != null;
            if (theObject == null)
                theObject = new SISSubscription();
            theObject.CopyAll(entity);
            theObject.CopyFlags(entity);
            if (__exists && entity._isNew)
            {
                theObject._isNew = false;
                theObject._isDirty = true;
            }
            theObject.Save();
            return theObject;
        }

        /// <summary>
        /// Binds all twelve values in the order of the INSERT column list and runs the statement on
        /// the caller's connection, which it neither acquires nor releases. The values come from
        /// __theObject.
        /// </summary>
        private void CreateBySQL(ConnectionWrapper _conn, string sql, SISSubscription __theObject)
        {
            using( IDbCommand __cmd = CommandUtil.CreateCommand( _conn, sql ) )
            {
                CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "deviceId", __theObject.DeviceId );
                CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "username", __theObject.Username );
                CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "appname", __theObject.Appname );
                CommandUtil.SetBoolean( _conn.GetConnectionProfile(), __cmd, "enable", __theObject.Enable );
                CommandUtil.SetBoolean( _conn.GetConnectionProfile(), __cmd, "adminLock", __theObject.AdminLock );
                CommandUtil.SetInt( _conn.GetConnectionProfile(), __cmd, "interval", __theObject.Interval );
                CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "protocol", __theObject.Protocol );
                CommandUtil.SetNullableString( _conn.GetConnectionProfile(), __cmd, "address", __theObject.Address );
                CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "domain", __theObject.Domain );
                CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "package", __theObject.Package );
                CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "syncGroup", __theObject.SyncGroup );
                CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "clientId", __theObject.ClientId );
                __cmd.ExecuteNonQuery();
                __cmd.Dispose();
            }
        }

        /// <summary>
        /// Inserts through a write connection. On success all flags are cleared, so a later Save
        /// with no changes does nothing.
        /// </summary>
        public void Create()
        {
            ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
            try
            {
                CreateBySQL( _conn, "insert sup_sis_subscription (\"device_id\",\"user_name\",\"h\",\"i\",\"admin_lock\",\"l\",\"m\",\"n\",\"domain\",\"pkg\",\"sync_group\",\"cid\") values (?,?,?,?,?,?,?,?,?,?,?,?)", this );
                _isNew = false;
                _isDeleted = false;
                _isDirty = false;
            }
            catch (PersistenceException)
            {
                // A PersistenceException passes through unchanged with its stack trace, rather
                // than reaching the DataException handler.
                throw;
            }
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Deletes the row that matches the four current key fields. _isNew is cleared and
        /// _isDeleted set, so _toJSON reports this object as 'D'. _isDirty keeps its value.
        /// </summary>
        public void Delete()
        {
            ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
            try
            {
                using( IDbCommand __cmd = CommandUtil.CreateCommand( _conn, "delete sup_sis_subscription where \"domain\"=? and \"pkg\"=? and \"sync_group\"=? and \"cid\"=?" ) )
                {
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "domain", Domain );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "package", Package );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "syncGroup", SyncGroup );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "clientId", ClientId );
                    __cmd.ExecuteNonQuery();
                    __cmd.Dispose();
                }
                _isNew = false;
                _isDeleted = true;
            }
            catch ( DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// The SET placeholders take the eight non-key fields, then the WHERE placeholders take the
        /// four key fields, in that order. The WHERE clause uses the current key values, so
        /// changing Domain and then calling Update targets the row with the new key.
        /// </summary>
        public void Update()
        {
            ConnectionWrapper _conn = CYVANIX_2DB.AcquireDBWriteConnection();
            try
            {
                using( IDbCommand __cmd = CommandUtil.CreateCommand( _conn, "update sup_sis_subscription set \"device_id\"=?,\"user_name\"=?,\"h\"=?,\"i\"=?,\"admin_lock\"=?,\"l\"=?,\"m\"=?,\"n\"=? where \"domain\"=? and \"pkg\"=? and \"sync_group\"=? and \"cid\"=?" ) )
                {
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "deviceId", DeviceId );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "username", Username );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "appname", Appname );
                    CommandUtil.SetBoolean( _conn.GetConnectionProfile(), __cmd, "enable", Enable );
                    CommandUtil.SetBoolean( _conn.GetConnectionProfile(), __cmd, "adminLock", AdminLock );
                    CommandUtil.SetInt( _conn.GetConnectionProfile(), __cmd, "interval", Interval );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "protocol", Protocol );
                    CommandUtil.SetNullableString( _conn.GetConnectionProfile(), __cmd, "address", Address );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "domain", Domain );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "package", Package );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "syncGroup", SyncGroup );
                    CommandUtil.SetString( _conn.GetConnectionProfile(), __cmd, "clientId", ClientId );
                    __cmd.ExecuteNonQuery();
                    __cmd.Dispose();
                }
                _isNew = false;
                _isDirty = false;
                _isDeleted = false;
            }
            catch ( DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIX_2DB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Returns the synchronization group named "system" from CYVANIX_2DB.
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            ISynchronizationGroup result = CYVANIX_2DB.GetSynchronizationGroup("system");
            return result;
        }

        public static GenericList<SISSubscription> FindAll( int skip, int take )
        {
            // The caller's skip counts from zero, but SQL Anywhere's START AT counts from one. For
            // example, skip 20 and take 10 build "select top 10 start at 21 ..." and return rows
            // 21 to 30.
            skip = skip + 1;
            GenericList<SISSubscription> result = new GenericList<SISSubscription>();
            IDataReader rs = null;
            int recsRead = 0;
            
            ConnectionWrapper _conn = null;
            try
            {
                _conn = CYVANIX_2DB.AcquireDBReadConnection();

                String sql = " ss.\"device_id\",ss.\"user_name\",ss.\"h\",ss.\"i\",ss.\"admin_lock\",ss.\"l\",ss.\"m\",ss.\"n\",ss.\"domain\",ss.\"pkg\",ss.\"sync_group\",ss.\"cid\" FROM \"sup_sis_subscription\" ss";
                sql = "select top " + take + " start at " + skip + " " + sql;
                using(IDbCommand cmd = CommandUtil.CreateCommand( _conn, sql ))
                {
                    using(rs = cmd.ExecuteReader())
                    {
                        ConnectionProfile __profile = _conn.GetConnectionProfile();
                        while (ReaderUtil.Read( __profile, rs ))
                        {
                            SISSubscription theObject = new SISSubscription();
                            theObject.Bind(__profile, rs);
                            recsRead++;
                            result.Add(theObject);
                        }
                        if (rs != null)
                        {
                            ReaderUtil.Close( __profile, rs, recsRead );
                        }

                        if ( cmd != null )
                        {
                            cmd.Dispose();
                        }
                    }
                }
            } 
            catch (DataException e)
            {
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                // If AcquireDBReadConnection threw, _conn is still null and nothing is released.
                if (_conn != null)
                {
                    CYVANIX_2DB.ReleaseDBConnection();
                }
            }
            return result;
        }

        public static GenericList<SISSubscription> FindAll()
        {
            // Starts at the first row and returns at most 1000000 rows.
            return FindAll(0, 1000000);
        }

        public GenericList<ILogRecord> GetLogRecords()
        {
            // Looks up log records by entity name and the JSON key text from KeyToString.
            return LogRecordImpl.FindByEntity("SISSubscription", KeyToString());
        }

        public static SISSubscription __fromJSON(Object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// A null argument returns null. Any other value is cast to JsonObject, which throws
        /// InvalidCastException for other types.
        /// </summary>
        internal static SISSubscription FromJSON(Object _json)
        {
            if (_json == null)
                return null;
            SISSubscription _this = new SISSubscription();
            _this._fromJSON((JsonObject)_json);
            return _this;
        }

        /// <summary>
        /// Fields are read under the same names _toJSON writes. _op 'C' marks the object new, 'U'
        /// dirty and 'D' deleted. Any other letter, such as the 'N' that _toJSON writes for an
        /// unchanged object, leaves all three flags false.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
            __deviceId = _json.GetString("deviceId");
            __username = _json.GetString("username");
            __appname = _json.GetString("appname");
            __enable = _json.GetBoolean("enable");
            __adminLock = _json.GetBoolean("adminLock");
            __interval = _json.GetInt("interval");
            __protocol = _json.GetString("protocol");
            __address = _json.GetNullableString("address");
            __domain = _json.GetString("domain");
            __package = _json.GetString("package");
            __syncGroup = _json.GetString("syncGroup");
            __clientId = _json.GetString("clientId");
            char _op = _json.GetChar("_op");
            _isNew = _op == 'C';
            _isDirty = _op == 'U';
            _isDeleted = _op == 'D';
        }
        
        public static JsonObject __toJSON(SISSubscription _object)
        {
            return ToJSON(_object);
        }
        
        /// <summary>
        /// True gives the full ToJSON, and false goes through ToJSONWithoutBigAttribute.
        /// </summary>
        public static JsonObject __toJSON(SISSubscription _object, Boolean _includeBigAttribute)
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
        
        internal static JsonObject ToJSONWithoutUserAttributes(SISSubscription _object)
        {
            return ToJSON(_object, false, false, false);
        }

        internal static JsonObject ToJSONWithoutBigAttribute(SISSubscription _object)
        {
            return ToJSON(_object, false, false, true);
        }

        internal static JsonObject ToJSON(SISSubscription _object)
        {
            return ToJSON(_object, false, true, true);
        }

        internal static JsonObject ToJSON(SISSubscription _object, Boolean __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        internal static JsonObject ToJSON(SISSubscription _object, Boolean __buildGraph, Boolean _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// A null object returns null, so null items in ToJSONList become null entries in the
        /// array.
        /// </summary>
        internal static JsonObject ToJSON(SISSubscription _object, Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes)
        {
            if (_object == null)
                return null;
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        internal JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }

        internal JsonObject _toJSON(Boolean __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }

        internal JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes)
        {
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <summary>
        /// Writes _op followed by the twelve fields under the names _fromJSON reads, so a round
        /// trip keeps both the values and the state.
        /// </summary>
        internal JsonObject _toJSON(Boolean __buildGraph, Boolean _includeBigAttribute, Boolean _includeUserAttributes, Boolean _isOldJson)
        {
            JsonObject _result = new JsonObject();
            // Flag precedence is new over deleted over dirty, so a new record that was also edited
            // still serialises as 'C'.
            char __op = 'N';
            if (IsNew)
                __op = 'C';
            else if (IsDeleted)
                __op = 'D';
            else if (IsDirty)
                __op = 'U';
            _result.Put("_op", __op);
            _result.Put("deviceId", DeviceId);
            _result.Put("username", Username);
            _result.Put("appname", Appname);
            _result.Put("enable", Enable);
            _result.Put("adminLock", AdminLock);
            _result.Put("interval", Interval);
            _result.Put("protocol", Protocol);
            _result.Put("address", Address);
            _result.Put("domain", Domain);
            _result.Put("package", Package);
            _result.Put("syncGroup", SyncGroup);
            _result.Put("clientId", ClientId);
            return _result;
        }
        
        public static GenericList<SISSubscription> __fromJSONList(Object __array)
        {
            return FromJSONList(__array);
        }
        
        public static JsonArray __toJSONList(GenericList<SISSubscription> __array)
        {
            return ToJSONList(__array);
        }
        
        internal static GenericList<SISSubscription> FromJSONList(Object __array)
        {
            // A null array returns null. Each element is cast to JsonObject and passed through
            // FromJSON, so the result has one entry per element, in the same order.
            JsonArray _array = (JsonArray)__array;
            if (_array == null)
            {
                return null;
            }
            GenericList<SISSubscription> _result = new GenericList<SISSubscription>(_array.Count);
            
            IEnumerator _iterator = _array.GetEnumerator();
            while (_iterator.MoveNext()) 
            {
                _result.Add(FromJSON((JsonObject)_iterator.Current));
            }
            return _result;
        }
        
        internal static JsonArray ToJSONList(GenericList<SISSubscription> _list)
        {
            return ToJSONList(_list, false);
        }

        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<SISSubscription> _list)
        {
            return ToJSONList(_list, false, false);
        }
        internal static JsonArray ToJSONList(GenericList<SISSubscription> _list, Boolean __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        internal static JsonArray ToJSONList(GenericList<SISSubscription> _list, Boolean __buildGraph, Boolean __includeBig)
        {
            // A null list returns null. Otherwise each item becomes one array entry, in list
            // order.
            if (_list == null)
            {
                return null;
            }
            JsonArray _result = new JsonArray(_list.Count);
            foreach (SISSubscription item in _list)
            {
                _result.Add(ToJSON(item, __buildGraph, __includeBig));
            }
        	return _result;
        }


        /// <summary>
        /// One shared instance that both GetClassMetaData and GetMetaData return.
        /// </summary>
        private static SISSubscriptionMetaData META_DATA = new SISSubscriptionMetaData();
        /// <summary>
        /// Static and shared by all instances; GetCallbackHandler fills it lazily.
        /// </summary>
        private static ICallbackHandler _callbackHandler;
    }
}
