/*
 * Reads rows of a monthly customer ranking report from the device's local database, and carries
 * them as objects with eight string key parts, four decimal totals, customer name, two auxiliary
 * strings and a long surrogate key. Every reader method acquires a read connection from CYVANIXDB,
 * binds each result row into a fresh instance through Bind by column index, and releases the
 * connection in a finally block. Property setters, Bind, CopyFlags and _fromJSON maintain the new,
 * dirty and deleted flags, which _toJSON turns into a one-letter operation code. Create, Update
 * and Delete throw. The subscription methods keep pull-subscription rows keyed by sync username
 * and partner id for the synchronization group SyncRankingCustomer.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using com.sybase.afx.db;
using com.sybase.afx.util;
using com.sybase.afx.json;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using APITrace = Sybase.Mobile.Util.APITrace;

namespace CYVANIX
{
// -------------------------------------------------------------------------
    public class WELRANO_REPORT_CUSTOMER_MONTH_RANKING : IBusinessObject, IClassWithMetaData
    {
        /// <summary>
        /// Single static metadata instance shared by all objects of this type. GetClassMetaData and
        /// GetMetaData both return it, and GetSize and FindWithQuery attach it to the caller's
        /// Query before building a command, so every dynamic query is tied to this entity's
        /// description.
        /// </summary>
        private static readonly CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKINGMetaData META_DATA = new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKINGMetaData();

        /// <summary>
        /// Fifteen data fields follow. Bind, CopyAll and _fromJSON write them directly and so
        /// bypass the dirty tracking. Outside code can only reach them through the property
        /// setters, which record changes in _isDirty.
        /// </summary>
        private string __PARTNER_ID;
        private string __CUSTOMER_ID;
        private string __SALES_ORGANIZATION_ID;
        private string __DISTRIBUTION_CHANNEL_ID;
        private string __BUSINESS_SECTOR_ID;
        private string __MONTH_INDEX;
        private string __MONTH;
        private string __YEAR;
        /// <summary>
        /// Decimal totals start at 0m in a constructed instance, because the constructor assigns
        /// nothing. After that they hold whatever Bind, CopyAll, _fromJSON or a setter put there.
        /// </summary>
        private decimal __QUANTITY_PURCHASED;
        private decimal __QUANTITY_BILLED;
        private decimal __VALUE_PURCHASED;
        private decimal __VALUE_BILLED;
        private string __CUSTOMER_NAME;
        private string __FIELD_AUX_1;
        private string __FIELD_AUX_2;
        /// <summary>
        /// Zero means no key has been assigned yet. _pk replaces zero with a generated id the first
        /// time identity is needed, as in Equals, GetHashCode, Merge and Refresh. KeyToString and
        /// _toJSON read this field raw, so they report 0 for an instance that has no key.
        /// </summary>
        private long __surrogateKey;
        /// <summary>
        /// A constructed instance starts new and clean. Bind clears _isNew, CopyFlags copies all
        /// three flags from another instance, and _fromJSON sets them from the _op letter.
        /// </summary>
        protected bool _isNew = true;
        protected bool _isDirty = false;
        protected bool _isDeleted = false;
        /// <summary>
        /// Static, so one handler is shared by every instance of this type. GetCallbackHandler
        /// installs a DefaultCallbackHandler on first read when none has been registered.
        /// </summary>
        private static ICallbackHandler _callbackHandler;

        /// <summary>
        /// Instance-level access to the same static metadata, for callers that hold the object only
        /// through the class-with-metadata interface.
        /// </summary>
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
            // Builds the entity class descriptor by pairing the static metadata with
            // CYVANIXDB_RM.Instance. Each call goes through EntityClass.GetInstance, and nothing
            // is cached in this class.
            return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
        }

        public string PARTNER_ID
        {
            get
            {
                return __PARTNER_ID;
            }
            set
            {
                // Compares before assigning, so writing an unchanged value keeps the row clean.
                // String != compares contents, so assigning a different string object with the
                // same characters does not set _isDirty. Every setter in this class follows this
                // pattern, and none of them ever clears the flag.
                if (__PARTNER_ID != value)
                {
                    _isDirty = true;
                }

                __PARTNER_ID = value;
            }
        }

        public string CUSTOMER_ID
        {
            get
            {
                return __CUSTOMER_ID;
            }
            set
            {
                if (__CUSTOMER_ID != value)
                {
                    _isDirty = true;
                }

                __CUSTOMER_ID = value;
            }
        }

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
                    _isDirty = true;
                }

                __SALES_ORGANIZATION_ID = value;
            }
        }

        public string DISTRIBUTION_CHANNEL_ID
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

        public string BUSINESS_SECTOR_ID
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

        public string MONTH_INDEX
        {
            get
            {
                return __MONTH_INDEX;
            }
            set
            {
                // MONTH_INDEX, MONTH and YEAR are held as strings. "03" and "3" therefore count as
                // different values and mark the row dirty.
                if (__MONTH_INDEX != value)
                {
                    _isDirty = true;
                }

                __MONTH_INDEX = value;
            }
        }

        public string MONTH
        {
            get
            {
                return __MONTH;
            }
            set
            {
                if (__MONTH != value)
                {
                    _isDirty = true;
                }

                __MONTH = value;
            }
        }

        public string YEAR
        {
            get
            {
                return __YEAR;
            }
            set
            {
                if (__YEAR != value)
                {
                    _isDirty = true;
                }

                __YEAR = value;
            }
        }

        public decimal QUANTITY_PURCHASED
        {
            get
            {
                return __QUANTITY_PURCHASED;
            }
            set
            {
                // Decimal comparison is by value. Changing 5m to 5.00m leaves _isDirty false
                // because the two compare equal, while changing 5m to 6m sets it.
                if (__QUANTITY_PURCHASED != value)
                {
                    _isDirty = true;
                }

                __QUANTITY_PURCHASED = value;
            }
        }

        public decimal QUANTITY_BILLED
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

        public decimal VALUE_PURCHASED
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

        public decimal VALUE_BILLED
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

        public string CUSTOMER_NAME
        {
            get
            {
                return __CUSTOMER_NAME;
            }
            set
            {
                if (__CUSTOMER_NAME != value)
                {
                    _isDirty = true;
                }

                __CUSTOMER_NAME = value;
            }
        }

        public string FIELD_AUX_1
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

        public string FIELD_AUX_2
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

        public long SurrogateKey
        {
            get
            {
                return __surrogateKey;
            }
            set
            {
                // Assigning a different key through this property marks the row dirty. _pk, by
                // contrast, fills the field directly and leaves every flag untouched. CopyFlags
                // reads this getter on the source instance.
                if (__surrogateKey != value)
                {
                    _isDirty = true;
                }

                __surrogateKey = value;
            }
        }

        /// <summary>
        /// Constructs a new WELRANO_REPORT_CUSTOMER_MONTH_RANKING instance.
        /// </summary>
        public WELRANO_REPORT_CUSTOMER_MONTH_RANKING()
        {
            // _init has an empty body, so a new instance keeps all default field values, a
            // surrogate key of 0 and only _isNew set.
            _init();
        }

        protected void _init()
        {
        }

        // -------------------------------------------------------------------------
        // IBusinessObject interface methods
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            // The public setter lets callers set or clear the dirty flag directly, overriding what
            // the property setters recorded. Bind and Refresh clear it internally in the same way.
            set
            {
                _isDirty = value;
            }
        }

        /// <summary>
        /// Read-only here. Within this class, _isNew changes through Bind, CopyFlags, Refresh and
        /// _fromJSON, and _isDeleted only through CopyFlags and _fromJSON.
        /// </summary>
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

        public long? _pk()
        {
            // Zero is treated as unassigned and replaced by KeyGenerator.GenerateId. The id is
            // written straight to the field, so the dirty flag is not set. Later calls return the
            // same stored id.
            if (__surrogateKey == 0) {
                __surrogateKey = KeyGenerator.GenerateId();
            }
        
            // The long field is converted to long? on return, so the result always carries a
            // value.
            return __surrogateKey;
        }

        public string KeyToString()
        {
            return Convert.ToString(__surrogateKey);
        }

        public override bool Equals(object that)
        {
            // Any object that is not this type, null included, compares unequal.
            WELRANO_REPORT_CUSTOMER_MONTH_RANKING entity = that as WELRANO_REPORT_CUSTOMER_MONTH_RANKING;
        
            if (entity == null)
            {
                return false;
            }
        
            // Both sides go through _pk, so comparing two keyless instances assigns each of them a
            // generated key as a side effect. They then compare equal only if those keys match.
            // Two instances bound from the same row carry the same stored key and compare equal.
            long? _this_pk = _pk();
            long? _that_pk = entity._pk();
        
            if (_this_pk == null || _that_pk == null)
            {
                return false;
            }
        
            // Equality rests on the surrogate key alone. The fifteen data fields play no part, so
            // two objects with identical report values but different keys are unequal.
            return _this_pk.Equals(_that_pk);
        }

        public override int GetHashCode()
        {
            try
            {
                // Uses the same key as Equals, so equal instances hash alike. On a keyless
                // instance the key is generated here first, and later hashes stay the same. If
                // generation throws, the field is still 0 and the fallback hashes that value.
                long? _pk_ = _pk();
                return _pk_.GetHashCode();
            }
            catch (Exception e)
            {
                return __surrogateKey.GetHashCode();
            }
        }

        public void CopyAll(WELRANO_REPORT_CUSTOMER_MONTH_RANKING entity)
        {
            // Copies the fifteen data fields by direct field access. The target's flags and
            // surrogate key stay as they were, and no setter runs, so the target is not marked
            // dirty. Pair this with CopyFlags to take over identity as well.
            __PARTNER_ID = entity.__PARTNER_ID;
            __CUSTOMER_ID = entity.__CUSTOMER_ID;
            __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
            __DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
            __BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
            __MONTH_INDEX = entity.__MONTH_INDEX;
            __MONTH = entity.__MONTH;
            __YEAR = entity.__YEAR;
            __QUANTITY_PURCHASED = entity.__QUANTITY_PURCHASED;
            __QUANTITY_BILLED = entity.__QUANTITY_BILLED;
            __VALUE_PURCHASED = entity.__VALUE_PURCHASED;
            __VALUE_BILLED = entity.__VALUE_BILLED;
            __CUSTOMER_NAME = entity.__CUSTOMER_NAME;
            __FIELD_AUX_1 = entity.__FIELD_AUX_1;
            __FIELD_AUX_2 = entity.__FIELD_AUX_2;
        }

        public void CopyFlags(WELRANO_REPORT_CUSTOMER_MONTH_RANKING entity)
        {
            // Copies the three state flags and the surrogate key. The key is written to the
            // target's field, not through its setter, so the target's _isDirty ends up equal to
            // the source's instead of being set by the key change.
            _isNew = entity._isNew;
            _isDirty = entity._isDirty;
            _isDeleted = entity._isDeleted;
            __surrogateKey = entity.SurrogateKey;
        }

        public static void RegisterCallbackHandler(ICallbackHandler handler)
        {
            // Replaces any previously registered handler. Passing null makes the next
            // GetCallbackHandler call install a default handler.
            _callbackHandler = handler;
        }

        public static ICallbackHandler GetCallbackHandler()
        {
            // The default handler is created lazily on first access and then kept for all later
            // calls.
            if (_callbackHandler == null)
            {
                RegisterCallbackHandler(new DefaultCallbackHandler());
            }

            return _callbackHandler;
        }

        public void Refresh()
        {
            // A new instance has no stored row, so Refresh does nothing for it. Otherwise it
            // reloads by key and overwrites data, flags and key with what the database holds.
            if (!_isNew)
            {
                // Load throws ObjectNotFoundException when no row has this key, leaving this
                // instance unchanged.
                WELRANO_REPORT_CUSTOMER_MONTH_RANKING entity = Load(_pk());
                CopyAll(entity);
                CopyFlags(entity);
                // Leaves the instance marked as persisted and unmodified, whatever flags were
                // copied from the loaded entity.
                _isNew = false;
                _isDirty = false;
            }
        }

        /// <summary>
        /// Runs a single-key SELECT with the id bound to the surrogateKey parameter. It returns the
        /// last row read, or null when no row matches. Find supplies the SQL text and passes false
        /// for both flags.
        /// </summary>
        private static WELRANO_REPORT_CUSTOMER_MONTH_RANKING _find(long id, string sql, bool findOs, bool findNonPending)
        {
            // The connection is acquired before the try block, and the finally block releases it
            // on every exit path that follows, including the DataException rewrap.
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
            IDataReader reader = null;
            int rsCount = 0;
        
            try
            {
                WELRANO_REPORT_CUSTOMER_MONTH_RANKING entity = null;
                // The command sits in a using block, so it is disposed even if binding or
                // execution throws.
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // The id fills the single placeholder in the WHERE clause that Find passes in.
                    CommandUtil.SetLong(conn.GetConnectionProfile(), stmt, "surrogateKey", id); 
                    using (reader = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        // Each row read builds and binds a new instance. With a key match, at most
                        // one row is expected, and if several arrive the last one wins.
                        while (ReaderUtil.Read(cp, reader))
                        {
                            entity = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            entity.Bind(cp, reader);
                            rsCount++;
                        }
        
                        if (reader != null)
                        {
                            ReaderUtil.Close(cp, reader, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                // entity stays null when the reader yields no rows. Find passes that null on, and
                // Load turns it into an exception.
                return entity;
            }
            catch (DataException e)
            {
                // A DataException is wrapped in PersistenceException code 21012, with the original
                // kept as the inner exception. Other exception types propagate unwrapped.
                throw new PersistenceException(21012, e.ToString(), e);
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Loads an instance of WELRANO_REPORT_CUSTOMER_MONTH_RANKING with the given id.
        /// </summary>
        /// <param name="id"> The unique identifier of the required entity. </param>
        /// <returns> The loaded entity. </returns>
        public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING Find(long id)
        {
            // The trace message is built only when APITrace is enabled, so the string
            // concatenation costs nothing otherwise.
            if (APITrace.APITrace.IsEnabled)
            {
                APITrace.APITrace.Log("Begin WELRANO_REPORT_CUSTOMER_MONTH_RANKING CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKING -- find(long id) with parameters [" + (id) + "]");
            }
            // The sixteen selected columns must stay in the order that Bind reads them, indexes 0
            // to 15. The single placeholder in the WHERE clause receives the id that _find binds
            // as surrogateKey.
            WELRANO_REPORT_CUSTOMER_MONTH_RANKING localVarResult = _find(id, "select " +
                "\"a\"" +
                ",\"b\"" +
                ",\"c\"" +
                ",\"d\"" +
                ",\"e\"" +
                ",\"f\"" +
                ",\"g\"" +
                ",\"h\"" +
                ",\"i\"" +
                ",\"j\"" +
                ",\"l\"" +
                ",\"m\"" +
                ",\"n\"" +
                ",\"o\"" +
                ",\"p\"" +
                ",\"q\"" +
                " from cyvanix_1_5_0_0_welrano_report_customer_month_ranking where \"q\"=?"
                , false, false);
            if (APITrace.APITrace.IsEnabled)
            {
                // A null result is logged as null instead of calling ToString on it.
                APITrace.APITrace.Log("End WELRANO_REPORT_CUSTOMER_MONTH_RANKING CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKING -- find(long id) with parameters [" + (id) + "] with result [" + (localVarResult == null ? null : localVarResult.ToString()) + "]");
            }
            return localVarResult;
        }

        /// <summary>
        /// Binds the current instance of WELRANO_REPORT_CUSTOMER_MONTH_RANKING with the data of the passed IDataReader.
        /// </summary>
        /// <param name="rs"> The data reader that points to the queried data of WELRANO_REPORT_CUSTOMER_MONTH_RANKING.
        /// The WELRANO_REPORT_CUSTOMER_MONTH_RANKING instance is bound with all WELRANO_REPORT_CUSTOMER_MONTH_RANKING columns' value in
        /// the data reader. </param>
        protected void Bind(ConnectionProfile profile, IDataReader rs)
        {
            // Each value is read by column name together with a positional index. Both must agree
            // with every SELECT list in this class, so adding or reordering a column means editing
            // all of the queries and this method together.
            __PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 0);
            __CUSTOMER_ID = ReaderUtil.GetString(profile, rs, "CUSTOMER_ID", 1);
            __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 2);
            __DISTRIBUTION_CHANNEL_ID = ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 3);
            __BUSINESS_SECTOR_ID = ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 4);
            __MONTH_INDEX = ReaderUtil.GetString(profile, rs, "MONTH_INDEX", 5);
            __MONTH = ReaderUtil.GetString(profile, rs, "MONTH", 6);
            __YEAR = ReaderUtil.GetString(profile, rs, "YEAR", 7);
            __QUANTITY_PURCHASED = ReaderUtil.GetDecimal(profile, rs, "QUANTITY_PURCHASED", 8);
            __QUANTITY_BILLED = ReaderUtil.GetDecimal(profile, rs, "QUANTITY_BILLED", 9);
            __VALUE_PURCHASED = ReaderUtil.GetDecimal(profile, rs, "VALUE_PURCHASED", 10);
            __VALUE_BILLED = ReaderUtil.GetDecimal(profile, rs, "VALUE_BILLED", 11);
            __CUSTOMER_NAME = ReaderUtil.GetString(profile, rs, "CUSTOMER_NAME", 12);
            __FIELD_AUX_1 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_1", 13);
            __FIELD_AUX_2 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_2", 14);
            // The surrogate key is at index 15, the last column of every select list in this
            // class.
            __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 15);
            
            // A bound row counts as persisted and unmodified. _isDeleted is left as it was, which
            // is false for the fresh instances that every caller here passes in.
            _isNew = false;
            _isDirty = false;
        }

        /// <summary>
        /// Loads an entity with the given id and throws an exception if it cannot be found.
        /// </summary>
        /// <param name="id"> The unique identifier of the required entity. </param>
        /// <returns> The loaded entity. </returns>
        public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING Load(long id)
        {
            WELRANO_REPORT_CUSTOMER_MONTH_RANKING result = Find(id);
            // Turns Find's null into ObjectNotFoundException 22400, so callers that need an
            // existing row get an exception instead of checking for null.
            if (result == null)
            {
                throw new ObjectNotFoundException(22400);
            }

            return result;
        }

        /// <summary>
        /// Loads an instance of WELRANO_REPORT_CUSTOMER_MONTH_RANKING with the given id.
        /// </summary>
        /// <param name="_id"> The unique identifier of the required entity. </param>
        /// <returns> The loaded entity. </returns>
        public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING Find(long? _id)
        {
            // Casting a null long? to long throws InvalidOperationException, so a null id fails
            // here before any database access.
            return Find((long)_id);
        }

        /// <summary>
        /// Loads an entity with the given primary key and throws an exception if it cannot be found.
        /// </summary>
        public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING Load(long? _id)
        {
            // Same null behaviour as Find(long?): a null id throws at the cast, before Load looks
            // anything up.
            return Load((long)_id);
        }

        /// <summary>
        /// Inserts or updates the current instance of WELRANO_REPORT_CUSTOMER_MONTH_RANKING in the database, depending on its state.
        /// </summary>
        public void Save()
        {
            if (_isNew)
            {
            }
            else if (_isDirty)
            {
            }
        }

        /// <summary>
        /// Merges the contents of a WELRANO_REPORT_CUSTOMER_MONTH_RANKING instance and persists the result.
        /// If the primary key of the WELRANO_REPORT_CUSTOMER_MONTH_RANKING instance does not exist in the system, a new one will be created.
        /// </summary>
        /// <param name="entity"> The source WELRANO_REPORT_CUSTOMER_MONTH_RANKING instance. </param>
        /// <returns> The resulting persisted WELRANO_REPORT_CUSTOMER_MONTH_RANKING instance. </returns>
        public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING Merge(WELRANO_REPORT_CUSTOMER_MONTH_RANKING entity)
        {
            // entity._pk() gives a keyless source a generated key first, so the lookup uses either
            // its stored key or a freshly generated one. When no row matches, a new instance
            // receives the copy.
            WELRANO_REPORT_CUSTOMER_MONTH_RANKING mergedEntity = Find(entity._pk());
            if (mergedEntity == null)
            {
                mergedEntity = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
            }

            // CopyAll followed by CopyFlags makes the result carry the source's data, flags and
            // key. The merged instance therefore mirrors the source instead of the row it was
            // loaded from.
            mergedEntity.CopyAll(entity);
            mergedEntity.CopyFlags(entity);
            mergedEntity.Save();
            return mergedEntity;
        }

        /// <summary>
        /// Returns the synchronization group of WELRANO_REPORT_CUSTOMER_MONTH_RANKING.
        /// </summary>
        public static ISynchronizationGroup GetSynchronizationGroup()
        {
            // This group name must match the one Subscribe_pull passes to CYVANIXDB.Synchronize,
            // because both refer to the same synchronization group.
            return CYVANIXDB.GetSynchronizationGroup("SyncRankingCustomer");
        }

        /// <summary>
        /// Counts the rows that match a query. The caller's Query is mutated to carry this entity's
        /// metadata and the database metadata. DynamicQuery then builds a command with the extra
        /// true argument, and the count comes from the first row's count column.
        /// </summary>
        public static int GetSize(Query query)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
        
            try
            {
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
                int result = 0;
                using (IDbCommand stmt = new DynamicQuery().CreateCommand(conn, query, true))
                {
                    using (IDataReader reader = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        ReaderUtil.Read(cp, reader);
                        // The count is read from the column named count at index 0. The same
                        // number is then passed to ReaderUtil.Close as the row count.
                        result = ReaderUtil.GetInt(cp, reader, "count", 0);
                
                        if (reader != null)
                        {
                            ReaderUtil.Close(cp, reader, result);
                        }
                
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                return result;
            }
            catch (PersistenceException e) 
            {
                // PersistenceException is rethrown unchanged, keeping its stack. Unlike in _find,
                // a DataException is not wrapped here.
                throw;
            }
            finally
            {
                // Release runs in finally, so the read connection is returned on both success and
                // failure.
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING.
        /// </summary>
        /// <returns> Result list of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindWithQuery(Query query)
        {
            ConnectionWrapper conn = CYVANIXDB.AcquireDBReadConnection();
        
            try
            {
                // Attaches this entity's metadata and the database metadata to the caller's Query
                // before any other check. The Query therefore stays configured for this entity
                // after the call.
                query.SetEntity(META_DATA);
                query.SetDatabaseMetaData(CYVANIXDB.Metadata);
        
                int rsCount = 0;
                GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
        
                // A Take of zero returns an empty list without building or running a command. The
                // connection acquired above is still released by the finally block.
                if (query.Take == 0)
                {
                    return result;
                }
        
                // Built without the extra argument that GetSize passes, and each row is read
                // through Bind as a full entity.
                using (IDbCommand stmt = new DynamicQuery().CreateCommand(conn, query))
                {
                    using (IDataReader reader = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        // Rows are appended in the order the reader returns them, and each is
                        // bound into its own new instance.
                        while (ReaderUtil.Read(cp, reader))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING val = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            val.Bind(cp, reader);
                            result.Add(val);
                            rsCount++;
                        }
        
                        if (reader != null)
                        {
                            ReaderUtil.Close(cp, reader, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                // No match gives an empty list, never null.
                return result;
            }
            catch (PersistenceException e) 
            {
                throw;
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }

        
        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING between a range.
        /// </summary>
        /// <param name="skip"> The number of rows to skip. </param>
        /// <param name="take"> The maximum number of rows to return. </param>
        /// <returns> Result list of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindAll(int skip, int take)
        {
            skip++; // Start at 1, instead of 0
        
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
        
            IDataReader rs = null;
            int rsCount = 0;

            ConnectionWrapper conn = null;
            try 
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // The text starts with a space and has no SELECT keyword, so the paging prefix can
                // be prepended below. The column order matches Bind's indexes.
                String sql = 
                    " " +
                        "x.\"a\"" +
                        ",x.\"b\"" +
                        ",x.\"c\"" +
                        ",x.\"d\"" +
                        ",x.\"e\"" +
                        ",x.\"f\"" +
                        ",x.\"g\"" +
                        ",x.\"h\"" +
                        ",x.\"i\"" +
                        ",x.\"j\"" +
                        ",x.\"l\"" +
                        ",x.\"m\"" +
                        ",x.\"n\"" +
                        ",x.\"o\"" +
                        ",x.\"p\"" +
                        ",x.\"q\"" +
                     " FROM \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\" x";
                // Paging uses TOP n START AT m with a 1-based start. skip 0 and take 10 give
                // "select top 10 start at 1", rows 1 to 10; skip 20 gives "start at 21", rows 21
                // to 30. Both numbers are concatenated into the text, not bound as parameters.
                sql = "select top " + take + " start at " + skip + " " + sql;
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // rs is assigned by the using statement, so the reader is disposed when the
                    // block ends, even after an exception.
                    using (rs = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        // Every row read is bound and appended, so the list holds at most take
                        // rows.
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING val = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            val.Bind(cp, rs);
                            rsCount++;
                            result.Add(val);
                        }
        
                        if (rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                sql = null;
        
                return result;
            }
            catch (DataException e)
            {
                // As in _find, a DataException becomes PersistenceException 21012 with the
                // original as inner exception.
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally 
            {
                // conn stays null if acquiring it threw, and in that case there is nothing to
                // release.
                if (conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }

        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING.
        /// </summary>
        /// <returns> List of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindAll()
        {
            // Delegates with skip 0 and take 1000000, so the SQL becomes "select top 1000000 start
            // at 1" and returns at most that many rows.
            return FindAll(0, 1000000);
        }

        
        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING filtered by PARTNER_ID.
        /// </summary>
        /// <param name="skip"> The number of rows to skip. </param>
        /// <param name="take"> The maximum number of rows to return. </param>
        /// <returns> List of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByPARTNER_ID(string PARTNER_ID, int skip, int take)
        {
            skip++; // Start at 1, instead of 0
        
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
        
            IDataReader rs = null;
            int rsCount = 0;

            ConnectionWrapper conn = null;
            try 
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Filters on the column at index 0 of the select list, the one Bind maps to
                // PARTNER_ID, with one placeholder. The text carries no SELECT keyword yet.
                String sql = 
                    " " +
                        "x.\"a\"" +
                        ",x.\"b\"" +
                        ",x.\"c\"" +
                        ",x.\"d\"" +
                        ",x.\"e\"" +
                        ",x.\"f\"" +
                        ",x.\"g\"" +
                        ",x.\"h\"" +
                        ",x.\"i\"" +
                        ",x.\"j\"" +
                        ",x.\"l\"" +
                        ",x.\"m\"" +
                        ",x.\"n\"" +
                        ",x.\"o\"" +
                        ",x.\"p\"" +
                        ",x.\"q\"" +
                    " FROM \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\" x WHERE x.\"a\" = ?";
                // Paging is prepended exactly as in FindAll(int, int). With skip 0 and take 100
                // the query starts "select top 100 start at 1".
                sql = "select top " + take + " start at " + skip + " " + sql;
                
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // The filter value is bound as a parameter, not concatenated like skip and
                    // take, so its contents never alter the SQL text.
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID);
                    using (rs = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING val = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            val.Bind(cp, rs);
                            rsCount++;
                            result.Add(val);
                        }
        
                        if (rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                sql = null;
        
                return result;
            }
            catch (DataException e)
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
        }

        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByPARTNER_ID(string PARTNER_ID)
        {
            // Delegates with skip 0 and take 1000000, so up to that many matching rows come back
            // in one list.
            return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
        }
        
        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING filtered by CUSTOMER_ID.
        /// </summary>
        /// <param name="skip"> The number of rows to skip. </param>
        /// <param name="take"> The maximum number of rows to return. </param>
        /// <returns> List of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByCUSTOMER_ID(string CUSTOMER_ID, int skip, int take)
        {
            skip++; // Start at 1, instead of 0
        
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
        
            IDataReader rs = null;
            int rsCount = 0;

            ConnectionWrapper conn = null;
            try 
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Filters on the column at index 1 of the select list, the one Bind maps to
                // CUSTOMER_ID.
                String sql = 
                    " " +
                        "x.\"a\"" +
                        ",x.\"b\"" +
                        ",x.\"c\"" +
                        ",x.\"d\"" +
                        ",x.\"e\"" +
                        ",x.\"f\"" +
                        ",x.\"g\"" +
                        ",x.\"h\"" +
                        ",x.\"i\"" +
                        ",x.\"j\"" +
                        ",x.\"l\"" +
                        ",x.\"m\"" +
                        ",x.\"n\"" +
                        ",x.\"o\"" +
                        ",x.\"p\"" +
                        ",x.\"q\"" +
                    " FROM \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\" x WHERE x.\"b\" = ?";
                // With skip 5 and take 5 the prefix becomes "select top 5 start at 6", which
                // returns rows 6 to 10 of the matches.
                sql = "select top " + take + " start at " + skip + " " + sql;
                
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // The single placeholder is filled with the customer id as a string parameter.
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "CUSTOMER_ID", CUSTOMER_ID);
                    using (rs = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING val = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            val.Bind(cp, rs);
                            rsCount++;
                            result.Add(val);
                        }
        
                        if (rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                sql = null;
        
                return result;
            }
            catch (DataException e)
            {
                // The exception is rewrapped the same way as in FindAll. The finally block still
                // releases the connection when conn was acquired.
                throw new PersistenceException(21012, e.ToString(), e);
            } 
            finally 
            {
                if (conn != null)
                {
                    CYVANIXDB.ReleaseDBConnection();
                }
            }
        }

        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByCUSTOMER_ID(string CUSTOMER_ID)
        {
            // No-argument paging form: skip 0, take 1000000.
            return FindByCUSTOMER_ID(CUSTOMER_ID, 0, 1000000);
        }
        
        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING filtered by SALES_ORGANIZATION_ID.
        /// </summary>
        /// <param name="skip"> The number of rows to skip. </param>
        /// <param name="take"> The maximum number of rows to return. </param>
        /// <returns> List of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take)
        {
            skip++; // Start at 1, instead of 0
        
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
        
            IDataReader rs = null;
            int rsCount = 0;

            ConnectionWrapper conn = null;
            try 
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Filters on the column at index 2 of the select list, the one Bind maps to
                // SALES_ORGANIZATION_ID.
                String sql = 
                    " " +
                        "x.\"a\"" +
                        ",x.\"b\"" +
                        ",x.\"c\"" +
                        ",x.\"d\"" +
                        ",x.\"e\"" +
                        ",x.\"f\"" +
                        ",x.\"g\"" +
                        ",x.\"h\"" +
                        ",x.\"i\"" +
                        ",x.\"j\"" +
                        ",x.\"l\"" +
                        ",x.\"m\"" +
                        ",x.\"n\"" +
                        ",x.\"o\"" +
                        ",x.\"p\"" +
                        ",x.\"q\"" +
                    " FROM \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\" x WHERE x.\"c\" = ?";
                // With skip 100 and take 25 the prefix is "select top 25 start at 101", rows 101
                // to 125 of the matches.
                sql = "select top " + take + " start at " + skip + " " + sql;
                
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // Bound as a string parameter to the one placeholder in the WHERE clause.
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                    using (rs = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING val = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            val.Bind(cp, rs);
                            rsCount++;
                            result.Add(val);
                        }
        
                        if (rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                sql = null;
        
                return result;
            }
            catch (DataException e)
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
        }

        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID)
        {
            // Same default window as the other filtered finders: skip 0, take 1000000.
            return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
        }
        
        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING filtered by DISTRIBUTION_CHANNEL_ID.
        /// </summary>
        /// <param name="skip"> The number of rows to skip. </param>
        /// <param name="take"> The maximum number of rows to return. </param>
        /// <returns> List of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID, int skip, int take)
        {
            skip++; // Start at 1, instead of 0
        
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
        
            IDataReader rs = null;
            int rsCount = 0;

            ConnectionWrapper conn = null;
            try 
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Filters on the column at index 3 of the select list, the one Bind maps to
                // DISTRIBUTION_CHANNEL_ID.
                String sql = 
                    " " +
                        "x.\"a\"" +
                        ",x.\"b\"" +
                        ",x.\"c\"" +
                        ",x.\"d\"" +
                        ",x.\"e\"" +
                        ",x.\"f\"" +
                        ",x.\"g\"" +
                        ",x.\"h\"" +
                        ",x.\"i\"" +
                        ",x.\"j\"" +
                        ",x.\"l\"" +
                        ",x.\"m\"" +
                        ",x.\"n\"" +
                        ",x.\"o\"" +
                        ",x.\"p\"" +
                        ",x.\"q\"" +
                    " FROM \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\" x WHERE x.\"d\" = ?";
                // take and skip are formatted into the SQL as decimal integers after skip has been
                // shifted to the 1-based start.
                sql = "select top " + take + " start at " + skip + " " + sql;
                
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // The channel id fills the only placeholder; no other value is bound.
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                    using (rs = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING val = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            val.Bind(cp, rs);
                            rsCount++;
                            result.Add(val);
                        }
        
                        if (rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                sql = null;
        
                return result;
            }
            catch (DataException e)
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
        }

        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID)
        {
            // Delegates with skip 0 and take 1000000.
            return FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID, 0, 1000000);
        }
        
        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING filtered by BUSINESS_SECTOR_ID.
        /// </summary>
        /// <param name="skip"> The number of rows to skip. </param>
        /// <param name="take"> The maximum number of rows to return. </param>
        /// <returns> List of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID, int skip, int take)
        {
            skip++; // Start at 1, instead of 0
        
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
        
            IDataReader rs = null;
            int rsCount = 0;

            ConnectionWrapper conn = null;
            try 
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Filters on the column at index 4 of the select list, the one Bind maps to
                // BUSINESS_SECTOR_ID.
                String sql = 
                    " " +
                        "x.\"a\"" +
                        ",x.\"b\"" +
                        ",x.\"c\"" +
                        ",x.\"d\"" +
                        ",x.\"e\"" +
                        ",x.\"f\"" +
                        ",x.\"g\"" +
                        ",x.\"h\"" +
                        ",x.\"i\"" +
                        ",x.\"j\"" +
                        ",x.\"l\"" +
                        ",x.\"m\"" +
                        ",x.\"n\"" +
                        ",x.\"o\"" +
                        ",x.\"p\"" +
                        ",x.\"q\"" +
                    " FROM \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\" x WHERE x.\"e\" = ?";
                // With skip 0 and take 1 the prefix is "select top 1 start at 1", giving at most
                // the first matching row.
                sql = "select top " + take + " start at " + skip + " " + sql;
                
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // Bound as a string parameter so that sector codes are compared as stored
                    // text.
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                    using (rs = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING val = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            val.Bind(cp, rs);
                            rsCount++;
                            result.Add(val);
                        }
        
                        if (rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                sql = null;
        
                return result;
            }
            catch (DataException e)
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
        }

        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID)
        {
            // Delegates with skip 0 and take 1000000.
            return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
        }
        
        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING filtered by MONTH_INDEX.
        /// </summary>
        /// <param name="skip"> The number of rows to skip. </param>
        /// <param name="take"> The maximum number of rows to return. </param>
        /// <returns> List of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByMONTH_INDEX(string MONTH_INDEX, int skip, int take)
        {
            skip++; // Start at 1, instead of 0
        
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
        
            IDataReader rs = null;
            int rsCount = 0;

            ConnectionWrapper conn = null;
            try 
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Filters on the column at index 5 of the select list, the one Bind maps to
                // MONTH_INDEX.
                String sql = 
                    " " +
                        "x.\"a\"" +
                        ",x.\"b\"" +
                        ",x.\"c\"" +
                        ",x.\"d\"" +
                        ",x.\"e\"" +
                        ",x.\"f\"" +
                        ",x.\"g\"" +
                        ",x.\"h\"" +
                        ",x.\"i\"" +
                        ",x.\"j\"" +
                        ",x.\"l\"" +
                        ",x.\"m\"" +
                        ",x.\"n\"" +
                        ",x.\"o\"" +
                        ",x.\"p\"" +
                        ",x.\"q\"" +
                    " FROM \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\" x WHERE x.\"f\" = ?";
                // Paging prefix built as in the other finders, for example "select top 12 start at
                // 1" for skip 0 and take 12.
                sql = "select top " + take + " start at " + skip + " " + sql;
                
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // MONTH_INDEX is a string, so the match is on exact text: "1" and "01" select
                    // different rows.
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "MONTH_INDEX", MONTH_INDEX);
                    using (rs = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING val = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            val.Bind(cp, rs);
                            rsCount++;
                            result.Add(val);
                        }
        
                        if (rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                sql = null;
        
                return result;
            }
            catch (DataException e)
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
        }

        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByMONTH_INDEX(string MONTH_INDEX)
        {
            // Delegates with skip 0 and take 1000000.
            return FindByMONTH_INDEX(MONTH_INDEX, 0, 1000000);
        }
        
        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING filtered by MONTH.
        /// </summary>
        /// <param name="skip"> The number of rows to skip. </param>
        /// <param name="take"> The maximum number of rows to return. </param>
        /// <returns> List of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByMONTH(string MONTH, int skip, int take)
        {
            skip++; // Start at 1, instead of 0
        
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
        
            IDataReader rs = null;
            int rsCount = 0;

            ConnectionWrapper conn = null;
            try 
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Filters on the column at index 6 of the select list, the one Bind maps to MONTH.
                String sql = 
                    " " +
                        "x.\"a\"" +
                        ",x.\"b\"" +
                        ",x.\"c\"" +
                        ",x.\"d\"" +
                        ",x.\"e\"" +
                        ",x.\"f\"" +
                        ",x.\"g\"" +
                        ",x.\"h\"" +
                        ",x.\"i\"" +
                        ",x.\"j\"" +
                        ",x.\"l\"" +
                        ",x.\"m\"" +
                        ",x.\"n\"" +
                        ",x.\"o\"" +
                        ",x.\"p\"" +
                        ",x.\"q\"" +
                    " FROM \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\" x WHERE x.\"g\" = ?";
                // Same prefix construction: skip is already 1-based here because of the increment
                // at the top.
                sql = "select top " + take + " start at " + skip + " " + sql;
                
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // MONTH is matched as exact text, like MONTH_INDEX.
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "MONTH", MONTH);
                    using (rs = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING val = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            val.Bind(cp, rs);
                            rsCount++;
                            result.Add(val);
                        }
        
                        if (rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                sql = null;
        
                return result;
            }
            catch (DataException e)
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
        }

        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByMONTH(string MONTH)
        {
            // Delegates with skip 0 and take 1000000.
            return FindByMONTH(MONTH, 0, 1000000);
        }
        
        /// <summary>
        /// Finds all instances of WELRANO_REPORT_CUSTOMER_MONTH_RANKING filtered by YEAR.
        /// </summary>
        /// <param name="skip"> The number of rows to skip. </param>
        /// <param name="take"> The maximum number of rows to return. </param>
        /// <returns> List of WELRANO_REPORT_CUSTOMER_MONTH_RANKING. </returns>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByYEAR(string YEAR, int skip, int take)
        {
            skip++; // Start at 1, instead of 0
        
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>();
        
            IDataReader rs = null;
            int rsCount = 0;

            ConnectionWrapper conn = null;
            try 
            {
                conn = CYVANIXDB.AcquireDBReadConnection();
                // Filters on the column at index 7 of the select list, the one Bind maps to YEAR.
                String sql = 
                    " " +
                        "x.\"a\"" +
                        ",x.\"b\"" +
                        ",x.\"c\"" +
                        ",x.\"d\"" +
                        ",x.\"e\"" +
                        ",x.\"f\"" +
                        ",x.\"g\"" +
                        ",x.\"h\"" +
                        ",x.\"i\"" +
                        ",x.\"j\"" +
                        ",x.\"l\"" +
                        ",x.\"m\"" +
                        ",x.\"n\"" +
                        ",x.\"o\"" +
                        ",x.\"p\"" +
                        ",x.\"q\"" +
                    " FROM \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\" x WHERE x.\"h\" = ?";
                // With skip 10 and take 10 the prefix is "select top 10 start at 11", rows 11 to
                // 20.
                sql = "select top " + take + " start at " + skip + " " + sql;
                
                
                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // YEAR is bound as a string, so a four-digit year must be passed in the same
                    // text form that the stored rows use.
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "YEAR", YEAR);
                    using (rs = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING val = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            val.Bind(cp, rs);
                            rsCount++;
                            result.Add(val);
                        }
        
                        if (rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                sql = null;
        
                return result;
            }
            catch (DataException e)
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
        }

        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FindByYEAR(string YEAR)
        {
            // Delegates with skip 0 and take 1000000.
            return FindByYEAR(YEAR, 0, 1000000);
        }
        
        /// <summary>
        /// Finds the instance of WELRANO_REPORT_CUSTOMER_MONTH_RANKING by the specified key.
        /// </summary>
        /// <returns> The required instance of WELRANO_REPORT_CUSTOMER_MONTH_RANKING, or null. </returns>
        public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING FindByPrimaryKey(string PARTNER_ID, string CUSTOMER_ID, string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string BUSINESS_SECTOR_ID, string MONTH_INDEX, string MONTH, string YEAR)
        {
            WELRANO_REPORT_CUSTOMER_MONTH_RANKING result = null;
        
            IDataReader rs = null;
            int rsCount = 0;

            ConnectionWrapper conn = null;
            try
            {
                conn = CYVANIXDB.AcquireDBReadConnection();

                // Unlike the paged finders, this query has no TOP or START AT prefix, so every
                // matching row is read.
                String sql = "SELECT " +
                    "x.\"a\"" +
                    ",x.\"b\"" +
                    ",x.\"c\"" +
                    ",x.\"d\"" +
                    ",x.\"e\"" +
                    ",x.\"f\"" +
                    ",x.\"g\"" +
                    ",x.\"h\"" +
                    ",x.\"i\"" +
                    ",x.\"j\"" +
                    ",x.\"l\"" +
                    ",x.\"m\"" +
                    ",x.\"n\"" +
                    ",x.\"o\"" +
                    ",x.\"p\"" +
                    ",x.\"q\"" +
                    " FROM \"cyvanix_1_5_0_0_welrano_report_customer_month_ranking\" x";
                // Eight placeholders are appended, one for each of the key columns at indexes 0 to
                // 7. The SetString calls below bind them in the same order, so keep the two lists
                // aligned when changing either.
                sql += " WHERE x.\"a\" = ?" + " AND x.\"b\" = ?" + " AND x.\"c\" = ?" + " AND x.\"d\" = ?" + " AND x.\"e\" = ?" + " AND x.\"f\" = ?" + " AND x.\"g\" = ?" + " AND x.\"h\" = ?";

                using (IDbCommand stmt = CommandUtil.CreateCommand(conn, sql))
                {
                    // Each key part is bound under its property name, in the same sequence as the
                    // placeholders in the WHERE clause.
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "PARTNER_ID", PARTNER_ID); 
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "CUSTOMER_ID", CUSTOMER_ID); 
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID); 
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID); 
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID); 
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "MONTH_INDEX", MONTH_INDEX); 
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "MONTH", MONTH); 
                    CommandUtil.SetString(conn.GetConnectionProfile(), stmt, "YEAR", YEAR); 
                    using (rs = stmt.ExecuteReader())
                    {
                        ConnectionProfile cp = conn.GetConnectionProfile();
                        // If several rows share these eight values, the last one read is returned.
                        // If none match, result stays null.
                        while (ReaderUtil.Read(cp, rs))
                        {
                            WELRANO_REPORT_CUSTOMER_MONTH_RANKING _entity = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
                            _entity.Bind(cp, rs);
                            rsCount++;
                            result = _entity;
                        }
        
                        if (rs != null)
                        {
                            ReaderUtil.Close(cp, rs, rsCount);
                        }
        
                        if (stmt != null)
                        {
                            stmt.Dispose();
                        }
                    }
                }
                sql = null;
        
                return result;
            }
            catch (DataException e)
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
        }

        /// <summary>
        /// Subscribes to pull, receiving all necessary data into the device.
        /// </summary>
        internal static void Subscribe_pull(string _username, string PARTNER_ID)
        {
            // This overload passes false for _sync, so it records the subscription locally and
            // skips both the synchronization and the RemoteId check.
            Subscribe_pull(false, _username, PARTNER_ID);
        }

        /// <summary>
        /// Subscribes to pull, receiving all necessary data into the device.
        /// </summary>
        private static void Subscribe_pull(bool _sync, string _username, string PARTNER_ID)
        {
            CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq sub = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.FindSub(_username, PARTNER_ID);
            // A subscription row that exists but is marked deleted is replaced by a fresh
            // instance, not revived.
            if ((sub == null) || sub.IsDeleted)
            {
                // The new instance is created for this user; the partner parameter is set below.
                sub = new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq();
                sub.Username = _username;
            }

            // The partner id is assigned on both paths, so a reused subscription row ends up
            // carrying the requested value.
            sub.PARTNER_IDParam = PARTNER_ID;

            // Saves only when the row is new or has changes. With _sync, the group is then
            // synchronized and the row reloaded, so its RemoteId reflects that synchronization.
            if (sub.IsDirty || sub.IsNew)
            {
                sub.Save();
                if (_sync)
                {
                    CYVANIXDB.Synchronize("SyncRankingCustomer");
                    sub = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.FindSub(_username, PARTNER_ID);
                }
            }

            // With _sync set, a subscription that still has no RemoteId raises
            // SynchronizeRequiredException 23501.
            if (_sync && (sub.RemoteId == null))
            {
                throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
            }
        }

        /// <summary>
        /// Unsubscribes from pull, deleting all data from the device.
        /// </summary>
        internal static void Unsubscribe_all_pull()
        {
            // Deletes each subscription row that FindAll returns. Nothing in this loop filters the
            // rows by user or partner.
            System.Collections.Generic.List<CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> allsubs = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.FindAll();
            foreach (CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq allsubsItem in allsubs)
            {
                allsubsItem.Delete();
            }
        }

        /// <summary>
        /// Gets a list of subscriptions for the current user.
        /// </summary>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription> GetSubscriptions()
        {
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription> result = new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription>();
            // Only PARTNER_IDParam is copied into each returned subscription object. The username
            // held on the stored row is not carried over.
            System.Collections.Generic.List<CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq> allsubs = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.FindAll();
            foreach (CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq allsubsItem in allsubs)
            {
                WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription sub = new WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription();
                sub.PARTNER_ID = allsubsItem.PARTNER_IDParam;
                result.Add(sub);
            }

            return result;
        }

        /// <summary>
        /// Adds a subscription based on the information contained in the given WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription instance.
        /// The subscription must not already exist within the system. 
        /// </summary>
        /// <param name="subscription"> The information about the subscription that should be added. </param>
        public static void AddSubscription(WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription subscription)
        {
            // The sync username from CYVANIXDB is paired with the subscription's PARTNER_ID to
            // find any existing row.
            string username = CYVANIXDB.GetSyncUsername();
            if (APITrace.APITrace.IsEnabled)
            {
                APITrace.APITrace.Log("Begin CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription subscription) [subscription=" + "WELRANO_REPORT_CUSTOMER_MONTH_RANKING" + "|username=" + (username) + "|PARTNER_ID=" + (subscription.PARTNER_ID) + "]");
            }

            // Any non-null result from FindSub blocks the add, whatever its IsDeleted state,
            // whereas Subscribe_pull also checks IsDeleted. A second add for the same user and
            // partner therefore only writes a trace line.
            if (CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.FindSub(username, subscription.PARTNER_ID) == null)
            {
                // The object initializer sets username and partner before Save, so the stored row
                // carries both.
                new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq
                {
                    Username = username, PARTNER_IDParam = subscription.PARTNER_ID
                }.Save();

                if (APITrace.APITrace.IsEnabled)
                {
                    APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription subscription) [subscription=" + "WELRANO_REPORT_CUSTOMER_MONTH_RANKING" + "|username=" + (username) + " result [" + "success" + "]");
                }
            }
            else if (APITrace.APITrace.IsEnabled)
            {
                APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKING -- void AddSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription subscription) [subscription=" + "WELRANO_REPORT_CUSTOMER_MONTH_RANKING" + "|username=" + (username) + " result [" + "subscription already exists" + "]");
            }
        }

        /// <summary>
        /// Removes a subscription from the system (getting it back to unsubscribed state). 
        /// </summary>
        /// <param name="subscription"> The subscription to remove. The values of all its properties will be used to look for the 
        ///                     subscription in the system. </param>
        /// <seealso cref="GetSubscriptions()" />
        public static void RemoveSubscription(WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription subscription)
        {
            string username = CYVANIXDB.GetSyncUsername();
            if (APITrace.APITrace.IsEnabled)
            {
                APITrace.APITrace.Log("Begin CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription subscription) [subscription=" + "WELRANO_REPORT_CUSTOMER_MONTH_RANKING" + "|username=" + (username) + "|PARTNER_ID=" + (subscription.PARTNER_ID) + "]");
            }

            // The lookup uses the current sync username, so a subscription saved under a different
            // user is not found here and only the trace records the miss.
            CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq sub = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq.FindSub(username, subscription.PARTNER_ID);

            if (sub != null)
            {
                // Delete is called on the subscription row, not on any ranking rows already on the
                // device.
                sub.Delete();
                if (APITrace.APITrace.IsEnabled)
                {
                    APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription subscription) [subscription=" + "WELRANO_REPORT_CUSTOMER_MONTH_RANKING" + "|username=" + (username) + " result [" + "success" + "]");
                }
            }
            else if (APITrace.APITrace.IsEnabled)
            {
                APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKING -- void RemoveSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSubscription subscription) [subscription=" + "WELRANO_REPORT_CUSTOMER_MONTH_RANKING" + "|username=" + (username) + " result [" + "subscription not found" + "]");
            }
        }

        /// <summary>
        /// Returns the synchronization parameters of WELRANO_REPORT_CUSTOMER_MONTH_RANKING and for current user.
        /// </summary>
        [Obsolete("The method is obsolete.")]
        internal static WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters GetSynchronizationParameters()
        {
            // Locks on the Type object, so concurrent callers do not load or replace the cached
            // parameters at the same time.
            lock (typeof(WELRANO_REPORT_CUSTOMER_MONTH_RANKING)) {
                // Reloads when nothing is cached, or when the cached parameters belong to a
                // different sync user. Example: cached for u1, current user u2, so Find(u2) runs.
                // If the cached User_sp is null, the cache is kept even after the user changes.
                if (_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp)))
                {
                    _sp = WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
                }

                // A missing or deleted record is replaced by a new, unsaved parameters object, so
                // the lock block always leaves _sp non-null.
                if (_sp == null || _sp.IsDeleted)
                {
                    _sp = new WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters();
                }
            }
            return _sp;
        }

        /// <summary>
        /// Returns the synchronization parameters of WELRANO_REPORT_CUSTOMER_MONTH_RANKING and for current user.
        /// </summary>
        public static WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters SynchronizationParameters
        {
            get
            {
                // The property simply forwards to the method, including its locking and reload
                // rules.
                return GetSynchronizationParameters();
            }
        }

        /// <summary>
        /// Static cache shared by every thread and every caller. Within this class it is written
        /// only by GetSynchronizationParameters.
        /// </summary>
        internal static WELRANO_REPORT_CUSTOMER_MONTH_RANKINGSynchronizationParameters _sp = null;
        // -------------------------------------------------------------------------
        // Method for handling association __logRecords 
        // -------------------------------------------------------------------------
        public GenericList<ILogRecord> GetLogRecords()
        {
            // Log records are looked up by the entity name and the key text from KeyToString. That
            // reads the raw field, so a keyless instance queries with "0" and gets no key
            // generated.
            return LogRecordImpl.FindByEntity("WELRANO_REPORT_CUSTOMER_MONTH_RANKING", KeyToString());
        }

        // -------------------------------------------------------------------------
        // CRUD methods
        // -------------------------------------------------------------------------
        /// <summary>
        /// Not supported.
        /// </summary>
        public void Create()
        {
            // Create, Update and Delete all throw NoSuchOperationException 22300, so no instance
            // can be written through these calls.
            throw new NoSuchOperationException(22300);
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        public void Update()
        {
            throw new NoSuchOperationException(22300);
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        public void Delete()
        {
            throw new NoSuchOperationException(22300);
        }

        // -------------------------------------------------------------------------
        // JSON serialization methods
        // -------------------------------------------------------------------------
        /// <summary>
        /// For bean-level deserialization only.
        /// </summary>
        public static WELRANO_REPORT_CUSTOMER_MONTH_RANKING __fromJSON(object _json)
        {
            return FromJSON(_json);
        }

        /// <summary>
        /// For bulk-level serialization only.
        /// </summary>
        internal static WELRANO_REPORT_CUSTOMER_MONTH_RANKING FromJSON(object _json)
        {
            // A null JSON value yields null. Any other value must be a JsonObject, or the cast
            // throws InvalidCastException.
            if (_json == null) return null;
            var _jsonTyped = new WELRANO_REPORT_CUSTOMER_MONTH_RANKING();
            _jsonTyped._fromJSON((JsonObject)_json);
            return _jsonTyped;
        }

        /// <summary>
        /// For bulk-level serialization only.
        /// </summary>
        internal void _fromJSON(JsonObject _json)
        {
            // Fields are assigned directly, bypassing the dirty-tracking setters. The flags are
            // set from _op afterwards, so the values read here never affect them.
            __PARTNER_ID = _json.GetString("PARTNER_ID");
            __CUSTOMER_ID = _json.GetString("CUSTOMER_ID");
            __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
            __DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
            __BUSINESS_SECTOR_ID = _json.GetString("BUSINESS_SECTOR_ID");
            __MONTH_INDEX = _json.GetString("MONTH_INDEX");
            __MONTH = _json.GetString("MONTH");
            __YEAR = _json.GetString("YEAR");
            __QUANTITY_PURCHASED = _json.GetDecimal("QUANTITY_PURCHASED");
            __QUANTITY_BILLED = _json.GetDecimal("QUANTITY_BILLED");
            __VALUE_PURCHASED = _json.GetDecimal("VALUE_PURCHASED");
            __VALUE_BILLED = _json.GetDecimal("VALUE_BILLED");
            __CUSTOMER_NAME = _json.GetString("CUSTOMER_NAME");
            __FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");
            __FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");
            __surrogateKey = _json.GetLong("surrogateKey");
            // The _op letter maps to at most one flag: C sets new, U sets dirty, D sets deleted.
            // Any other letter, such as the N that _toJSON writes for a clean row, clears all
            // three.
            char _op = _json.GetChar("_op");
            _isNew = (_op == 'C');
            _isDirty = (_op == 'U');
            _isDeleted = (_op == 'D');
        }

        /// <summary>
        /// For bean-level serialization only.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object)
        {
            return ToJSON(_object);
        }

        /// <summary>
        /// Same as __toJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object) but excludes big entity properties.
        /// </summary>
        public static JsonObject __toJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object, bool _includeBigAttribute)
        {
            // With _includeBigAttribute true the full ToJSON path is used. With false it routes to
            // ToJSONWithoutBigAttribute, which passes false for that flag.
            return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
        }

        /// <summary>
        /// Same as __toJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object) but excludes user attributes.
        /// </summary>
        internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object)
        {
            // Passes false for graph building, big attributes and user attributes.
            return ToJSON(_object, false, false, false);
        }

        /// <summary>
        /// Same as __toJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object) but excludes big entity properties.
        /// </summary>
        internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object)
        {
            return ToJSON(_object, false, false, true);
        }

        /// <summary>
        /// For bulk-level serialization only.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object)
        {
            // Defaults are no graph, with big attributes and user attributes included. Every
            // static ToJSON overload ends in the four-argument form below.
            return ToJSON(_object, false, true, true);
        }

        /// <summary>
        /// For bulk-level serialization only.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object, bool __buildGraph)
        {
            return ToJSON(_object, __buildGraph, true, true);
        }

        /// <summary>
        /// For bulk-level serialization only.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object, bool __buildGraph, bool _includeBigAttribute)
        {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
        }

        /// <summary>
        /// For bulk-level serialization only.
        /// </summary>
        internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_MONTH_RANKING _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // A null object serializes to null instead of throwing.
            return _object == null ? null : _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }

        /// <summary>
        /// For bulk-level serialization only.
        /// </summary>
        internal JsonObject _toJSON()
        {
            return _toJSON(false, true, true);
        }

        /// <summary>
        /// For bulk-level serialization only.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph)
        {
            return _toJSON(__buildGraph, true, true);
        }

        /// <summary>
        /// For bulk-level serialization only.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes)
        {
            // Adds _isOldJson as false. All instance overloads funnel into the four-argument
            // _toJSON.
            return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
        }

        /// <summary>
        /// For bulk-level serialization only.
        /// </summary>
        internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
        {
            var _json = new JsonObject();
            // The letter defaults to N and is chosen by priority: new beats dirty, and dirty beats
            // deleted. A new row that was also edited therefore serializes as C, and _fromJSON
            // restores only that one flag.
            char _op = 'N';
            if (IsNew) {
                _op = 'C'; 
            } else if (IsDirty) {
                _op = 'U';
            } else if (IsDeleted) {
                _op = 'D';
            }
            _json.Put("_op", _op);
            // Values are read through the property getters, under the same key names that
            // _fromJSON reads, so a round trip restores every field by name.
            _json.Put("PARTNER_ID", PARTNER_ID);
            _json.Put("CUSTOMER_ID", CUSTOMER_ID);
            _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
            _json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
            _json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
            _json.Put("MONTH_INDEX", MONTH_INDEX);
            _json.Put("MONTH", MONTH);
            _json.Put("YEAR", YEAR);
            _json.Put("QUANTITY_PURCHASED", QUANTITY_PURCHASED);
            _json.Put("QUANTITY_BILLED", QUANTITY_BILLED);
            _json.Put("VALUE_PURCHASED", VALUE_PURCHASED);
            _json.Put("VALUE_BILLED", VALUE_BILLED);
            _json.Put("CUSTOMER_NAME", CUSTOMER_NAME);
            _json.Put("FIELD_AUX_1", FIELD_AUX_1);
            _json.Put("FIELD_AUX_2", FIELD_AUX_2);
            // The key is written from the property, not through _pk, so a keyless instance
            // serializes with 0 and no key is generated.
            _json.Put("surrogateKey", SurrogateKey);
            return _json;
        }

        /// <summary>
        /// For bean-level deserialization only.
        /// </summary>
        public static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> __fromJSONList(object __array)
        {
            return FromJSONList(__array);
        }

        /// <summary>
        /// For bean-level serialization only.
        /// </summary>
        public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> __array)
        {
            return ToJSONList(__array);
        }

        /// <summary>
        /// For operations-level deserialization only.
        /// </summary>
        internal static GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> FromJSONList(object __array)
        {
            // A non-JsonArray argument fails the cast. A null array yields a null list, not an
            // empty one.
            JsonArray _array = (JsonArray)__array;
            GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> _list = _array == null ? null : new GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING>(_array.Count);
            if (_list != null)
            {
                foreach (var _item in _array)
                {
                    // Each element goes through FromJSON, so null elements become null entries and
                    // keep their positions.
                    _list.Add(WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FromJSON(_item));
                }
            }
            return _list;
        }

        /// <summary>
        /// For operation-level serialization only.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> _list)
        {
            // Defaults to no graph building. The next overload adds big attributes as included.
            return ToJSONList(_list, false);
        }

        /// <summary>
        /// Same as ToJSONList(GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> _list) but excludes big entity properties.
        /// </summary>
        internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> _list)
        {
            // Passes false for both graph building and big attributes.
            return ToJSONList(_list, false, false);
        }

        /// <summary>
        /// For operation-level serialization only.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> _list, bool __buildGraph)
        {
            return ToJSONList(_list, __buildGraph, true);
        }

        /// <summary>
        /// For operation-level serialization only.
        /// </summary>
        internal static JsonArray ToJSONList(GenericList<WELRANO_REPORT_CUSTOMER_MONTH_RANKING> _list, bool __buildGraph, bool __includeBig)
        {
            // A null list yields a null array. Otherwise the array is presized to the list's
            // count.
            JsonArray _array = _list == null ? null : new JsonArray(_list.Count);
            if (_array != null)
            {
                foreach (var _item in _list)
                {
                    // Null items are kept as null entries. Every other item is serialized with
                    // user attributes included, whatever the other flags are.
                    _array.Add((_item == null ? null : _item._toJSON(__buildGraph, __includeBig, true)));
                }
            }
            return _array;
        }
    }
}
