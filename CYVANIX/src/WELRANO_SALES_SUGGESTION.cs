using System;
using System.Collections.Generic;

using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Mobile.Util.APITrace;

using com.sybase.afx.util;
using com.sybase.afx.db;
using com.sybase.afx.json;

namespace CYVANIX
{
   /// <summary>
   /// Read-only entity WELRANO_SALES_SUGGESTION. It implements IBusinessObject for
   /// the persistence framework, IClassWithMetaData for reflection, and provides
   /// static find and (un)subscribe methods.
   /// </summary>
   public class WELRANO_SALES_SUGGESTION : IBusinessObject, IClassWithMetaData
   {
      // Member variables
      private string __PARTNER_ID;
      private string __SALES_ORGANIZATION_ID;
      private System.DateTime __PERIOD = DateTimeUtil.DEFAULT_DATETIME;
      private decimal __SALES_SUGGESTION;
      private decimal __BILLING_SUGGESTION;
      private string __BRAND_ID;
      private string __BRAND_DESC;
      private string __BUSINESS_SECTOR_ID;
      private long __surrogateKey;
      protected bool _isNew = true;
      protected bool _isDirty;
      protected bool _isDeleted;

      // The meta data is implemented in an internal class in order to simplify
      // the generated code.
      private static intrnl.WELRANO_SALES_SUGGESTIONMetaData META_DATA = new intrnl.WELRANO_SALES_SUGGESTIONMetaData();

      // The synchronization parameters are instantiated on first demand.
      internal static WELRANO_SALES_SUGGESTIONSynchronizationParameters _sp = null;

      // The handler that receives callbacks on persisted events.
      private static ICallbackHandler _callbackHandler;

      /// <summary>
      /// Returns the metadata for this entity.
      /// </summary>
      /// <returns> MetaData for this entity. </returns>
      public ClassMetaData GetClassMetaData()
      {
         return META_DATA;
      }

      /// <summary>
      /// Returns the metadata for this entity.
      /// </summary>
      /// <returns> MetaData for this entity. </returns>
      public static EntityMetaData GetMetaData()
      {
         return META_DATA;
      }      

      /// <summary>
      /// Returns the metaclass for this entity.
      /// </summary>
      /// <returns> The metaclass for this entity. </returns>
      public static EntityClass GetMetaClass()
      {
         return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
      }

      #region Persistent Properties

      /// <summary>
      /// Getter and setter methods for persistent property PARTNER_ID.
      /// </summary>
      public string PARTNER_ID {
         get {
            return __PARTNER_ID;
         }
         set {
            if (__PARTNER_ID != value) {
               _isDirty = true;
            }
            __PARTNER_ID = value;
         }
      }

      /// <summary>
      /// Getter and setter methods for persistent property SALES_ORGANIZATION_ID.
      /// </summary>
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

      /// <summary>
      /// Getter and setter methods for persistent property PERIOD.
      /// </summary>
      public System.DateTime PERIOD {
         get {
            return __PERIOD;
         }
         set {
            if (__PERIOD != value) {
               _isDirty = true;
            }
            __PERIOD = value;
         }
      }

      /// <summary>
      /// Getter and setter methods for persistent property SALES_SUGGESTION.
      /// </summary>
      public decimal SALES_SUGGESTION {
         get {
            return __SALES_SUGGESTION;
         }
         set {
            if (__SALES_SUGGESTION != value) {
               _isDirty = true;
            }
            __SALES_SUGGESTION = value;
         }
      }

      /// <summary>
      /// Getter and setter methods for persistent property BILLING_SUGGESTION.
      /// </summary>
      public decimal BILLING_SUGGESTION {
         get {
            return __BILLING_SUGGESTION;
         }
         set {
            if (__BILLING_SUGGESTION != value) {
               _isDirty = true;
            }
            __BILLING_SUGGESTION = value;
         }
      }

      /// <summary>
      /// Getter and setter methods for persistent property BRAND_ID.
      /// </summary>
      public string BRAND_ID {
         get {
            return __BRAND_ID;
         }
         set {
            if (__BRAND_ID != value) {
               _isDirty = true;
            }
            __BRAND_ID = value;
         }
      }

      /// <summary>
      /// Getter and setter methods for persistent property BRAND_DESC.
      /// </summary>
      public string BRAND_DESC {
         get {
            return __BRAND_DESC;
         }
         set {
            if (__BRAND_DESC != value) {
               _isDirty = true;
            }
            __BRAND_DESC = value;
         }
      }

      /// <summary>
      /// Getter and setter methods for persistent property BUSINESS_SECTOR_ID.
      /// </summary>
      public string BUSINESS_SECTOR_ID {
         get {
            return __BUSINESS_SECTOR_ID;
         }
         set {
            if (__BUSINESS_SECTOR_ID != value) {
               _isDirty = true;
            }
            __BUSINESS_SECTOR_ID = value;
         }
      }

      /// <summary>
      /// Getter and setter methods for persistent property SurrogateKey.
      /// </summary>
      public long SurrogateKey {
         get {
            return __surrogateKey;
         }
         set {
            if (__surrogateKey != value) {
               _isDirty = true;
            }
            __surrogateKey = value;
         }
      }
      #endregion

      /// <summary>
      /// Constructor initializes internal data.
      /// </summary>
      public WELRANO_SALES_SUGGESTION() {
         _init();
      }

      /// <summary>
      /// Initialization hook called when a new object is created.
      /// </summary>
      protected void _init() {
      }

      /// <summary>
      /// Returns true if the state of this entity is modified (dirty).
      /// </summary>
      public bool IsDirty {
         get {
            return _isDirty;
         }
         set {
            _isDirty = value;
         }
      }

      /// <summary>
      /// Returns true if the entity has yet not been persisted.
      /// </summary>
      public bool IsNew {
         get {
            return _isNew;
         }
      }

      /// <summary>
      /// Returns true if the entity has been deleted.
      /// </summary>
      public bool IsDeleted {
         get {
            return _isDeleted;
         }
      }      

      /// <summary>
      /// Returns the primary key of this entity (internal method).
      /// </summary>
      public long? _pk() {
         // Generate a new id automatically.
         if (__surrogateKey == 0) {
            // A zero surrogate key counts as unassigned, so asking for the primary key fills one
            // in from the key generator; Equals and GetHashCode therefore assign keys to new
            // objects as a side effect.
            __surrogateKey = KeyGenerator.GenerateId();
         }
         
         return __surrogateKey;
      }

      /// <summary>
      /// Returns a string version of the primary key.
      /// </summary>
      /// <returns> A string version of the primary key. </returns>
      public string KeyToString() {
         return System.Convert.ToString(__surrogateKey);
      }

      /// <summary>
      /// Returns true if the primary keys are the same.
      /// </summary>
      public override bool Equals(Object that) {
         WELRANO_SALES_SUGGESTION that1 = that as WELRANO_SALES_SUGGESTION;
         if (that1 == null) {
            return false;
         }
         
         // Check that the primary keys are the same.
         long? thisKey = _pk();
         long? thatKey = that1._pk();
         // The primary key is a long? but _pk always returns a value, so this branch is reached
         // only if _pk changes to return null.
         if (!thisKey.HasValue || !thatKey.HasValue) {
            return false;
         }

         return thisKey.Equals(thatKey);
      }

      /// <summary>
      /// Returns a hash based on the primary key.
      /// </summary>
      public override int GetHashCode() {
         // The hash code follows the surrogate key, so an object held in a hash set or dictionary
         // before its key is assigned would be filed under the wrong bucket once _pk gives it one.
         try {
            long? key = _pk();
            return key.GetHashCode();
         } catch (Exception) {
            // Fallback for key computations that fail
            return this.__surrogateKey.GetHashCode();
         }
      }

      /// <summary>
      /// Copies another entity of the same type into this entity without copying state
      /// flags.
      /// </summary>
      /// <param name="entity"> Entity to copy values from. </param>
      public void CopyAll(WELRANO_SALES_SUGGESTION entity) {
         // Only the data columns are copied here; the surrogate key and the state flags come over
         // through CopyFlags, so both calls are needed for a full copy.
         __PARTNER_ID = entity.__PARTNER_ID;
         __SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
         __PERIOD = entity.__PERIOD;
         __SALES_SUGGESTION = entity.__SALES_SUGGESTION;
         __BILLING_SUGGESTION = entity.__BILLING_SUGGESTION;
         __BRAND_ID = entity.__BRAND_ID;
         __BRAND_DESC = entity.__BRAND_DESC;
         __BUSINESS_SECTOR_ID = entity.__BUSINESS_SECTOR_ID;
      }

      /// <summary>
      /// Copies entity state flags into this entity from another entity of the same type.
      /// </summary>
      /// <param name="entity"> Entity to copy flags from. </param>
      public void CopyFlags(WELRANO_SALES_SUGGESTION entity) {
         _isNew = entity._isNew;
         _isDirty = entity._isDirty;
         _isDeleted = entity._isDeleted;
         // The surrogate key travels with the flags so that a copy taken through CopyAll and
         // CopyFlags keeps the identity of its source.
         __surrogateKey = entity.SurrogateKey;
      }

      /// <summary>
      /// Static method for registering the CallbackHandler that will receive on*
      /// callbacks on persisted events.
      /// </summary>
      /// <param name="handler"> The CallbackHandler to register. </param>
      public static void RegisterCallbackHandler(ICallbackHandler handler) {
         _callbackHandler = handler;
      }

      /// <summary>
      /// Static method for getting the handler to receive on* callbacks. If no handler
      /// has been registered a new DefaultCallbackHandler object will be registered and
      /// returned.
      /// </summary>
      /// <returns> The CallbackHandler that will receive on* callbacks. </returns>
      public static ICallbackHandler GetCallbackHandler() {
         if (_callbackHandler == null) {
            RegisterCallbackHandler(new DefaultCallbackHandler());
         }

         return _callbackHandler;
      }

      /// <summary>
      /// Refresh this instance of the entity by reloading from the database.
      /// </summary>
      public void Refresh() {
         if (!_isNew) {
            // Only persisted objects are reloaded; Load throws ObjectNotFoundException when the
            // row has gone, and this object is then left as it was.
            WELRANO_SALES_SUGGESTION src = WELRANO_SALES_SUGGESTION.Load(_pk());
            CopyAll(src);
            CopyFlags(src);
            // The flags are forced to loaded and clean after the copy, whatever state the database
            // copy carried.
            _isNew = false;
            _isDirty = false;
         }
      }

      /// <summary>
      /// Encapsulates the find execution.
      /// </summary>
      private static WELRANO_SALES_SUGGESTION _find(long id, string sql, bool findOs, bool findNonPending) {
         // Every path through this method ends in the finally block, which gives the read
         // connection back even when the query throws.
         ConnectionWrapper connWrap = CYVANIXDB.AcquireDBReadConnection();

         System.Data.IDataReader reader = null;
         int count = 0;
         try {
            WELRANO_SALES_SUGGESTION result = null;

            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(connWrap, sql)) {
               // The key is bound to the single placeholder on the surrogate key column, so a key
               // of zero only matches a row whose key is zero.
               CommandUtil.SetLong(connWrap.GetConnectionProfile(), cmd, "surrogateKey", id);

               using (reader = cmd.ExecuteReader()) {

                  ConnectionProfile profile = connWrap.GetConnectionProfile();
                  // Each row overwrites the last one, so if more rows ever matched, the last row
                  // read would be returned.
                  while (ReaderUtil.Read(profile, reader)) {
                     result = new WELRANO_SALES_SUGGESTION();
                     result.Bind(profile, reader);

                     count++;
                  }

                  if (reader != null) ReaderUtil.Close(profile, reader, count);
                  if (cmd != null) cmd.Dispose();
               }
            }

            return result;
         }
         catch (System.Data.DataException e) {
            // Data errors are wrapped in PersistenceException 21012 so that callers see one
            // exception type for failed reads.
            throw new PersistenceException(21012, e.ToString(), e);
         }
         finally {
            CYVANIXDB.ReleaseDBConnection();
         }
      }

      /// <summary>
      ///  Find an WELRANO_SALES_SUGGESTION by its primary key attributes.
      /// </summary>
      /// <param name="id"> Surrogate key value. </param>
      /// <returns> The entity or null if not found. </returns>
      public static WELRANO_SALES_SUGGESTION Find(long id) {
         if (APITrace.IsEnabled) {
            APITrace.Log("Begin WELRANO_SALES_SUGGESTION CYVANIX.WELRANO_SALES_SUGGESTION -- find(long id) with parameters [" +
               id.ToString() + "]");
         }

         WELRANO_SALES_SUGGESTION apiTraceReturnValue = _find(id,
                        "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\"" +
                        " from cyvanix_1_5_0_0_welrano_sales_suggestion where \"i\"=?",
                        false, false);

         if (APITrace.IsEnabled) {
            APITrace.Log(string.Concat(new string[] { "End WELRANO_SALES_SUGGESTION CYVANIX.WELRANO_SALES_SUGGESTION -- find(long id) with parameters [",
               id.ToString(), "] with result [", (apiTraceReturnValue == null) ? null : apiTraceReturnValue.ToString(), "]" }));
         }

         return apiTraceReturnValue;
      }

      /// <summary>
      /// Bind the result from the reader to member variables.
      /// </summary>
      /// <param name="profile"> Database information </param>
      /// <param name="rs"> Data reader to get values from </param>
      protected void Bind(ConnectionProfile profile, System.Data.IDataReader rs) {
         // The ordinals 0 to 8 follow the column order of the select lists in this class, so a
         // change to that order must be made in both places.
         __PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 0);
         __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 1);
         __PERIOD = ReaderUtil.GetDate(profile, rs, "PERIOD", 2);
         __SALES_SUGGESTION = ReaderUtil.GetDecimal(profile, rs, "SALES_SUGGESTION", 3);
         __BILLING_SUGGESTION = ReaderUtil.GetDecimal(profile, rs, "BILLING_SUGGESTION", 4);
         __BRAND_ID = ReaderUtil.GetString(profile, rs, "BRAND_ID", 5);
         __BRAND_DESC = ReaderUtil.GetString(profile, rs, "BRAND_DESC", 6);
         __BUSINESS_SECTOR_ID = ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 7);
         __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 8);
         // A row read from the database counts as persisted and clean.
         _isNew = false;
         _isDirty = false;
      }      

      /// <summary>
      /// Load an WELRANO_SALES_SUGGESTION by its primary key attributes.
      /// 
      /// This method will throw an exception if object is not found.
      /// </summary>
      /// <param name="id"> Surrogate key value. </param>
      public static WELRANO_SALES_SUGGESTION Load(long id) {
         WELRANO_SALES_SUGGESTION result = Find(id);
         if (result == null) {
            // Load is the throwing form of Find; error 22400 is raised when no row has the key.
            throw new ObjectNotFoundException(22400);
         }

         return result;
      }

      /// <summary>
      /// Find an WELRANO_SALES_SUGGESTION by its primary key attributes. Helper method using
      /// the primary key object.
      /// </summary>
      /// <param name="_id"> Primary key object </param>
      /// <returns> The persistent object found. </returns>
      public static WELRANO_SALES_SUGGESTION Find(long? _id) {
         // A null key throws InvalidOperationException from Value before any query is run.
         return WELRANO_SALES_SUGGESTION.Find((_id).Value);
      }

      /// <summary>
      /// Load an WELRANO_SALES_SUGGESTION by its primary key attributes. Helper method using
      /// the primary key object.
      /// </summary>
      /// <param name="_id"> Primary key object </param>
      /// <returns> The persistent object loaded. </returns>
      public static WELRANO_SALES_SUGGESTION Load(long? _id) {
         return WELRANO_SALES_SUGGESTION.Load((_id).Value);
      }
      
      /// <summary>
      /// Save hook of this read-only entity; nothing is written to the database.
      /// </summary>
      public void Save() {
         // The entity is read-only, so both branches are left empty and Save writes nothing; Merge
         // therefore changes no stored row.
         if (_isNew) {
         }
         else if (_isDirty) {
         }
      }

      /// <summary>
      /// Finds existing instance by id or creates a new instance then copies all
      /// attributes to that instance and saves it. The returned instance is not the
      /// one passed in; use the return value, i.e.:
      /// entity = WELRANO_SALES_SUGGESTION.Merge(entity).
      /// </summary>
      /// <param name="entity"> Instance containing values to be copied </param>
      /// <returns> The new or updated instance </returns>
      public static WELRANO_SALES_SUGGESTION Merge(WELRANO_SALES_SUGGESTION entity) {
         // The lookup uses the key of the incoming entity, and _pk assigns one first if it has
         // none, so the incoming entity is changed even when no row is found.
         WELRANO_SALES_SUGGESTION upd = Find(entity._pk());
         if (upd == null) {
            upd = new WELRANO_SALES_SUGGESTION();
         }
         upd.CopyAll(entity);
         upd.CopyFlags(entity);
         upd.Save();
         return upd;
      }

      // Methods for managing client subscriptions.

      /// <summary>
      /// Returns the Synchronization Group of this entity.
      /// </summary>
      /// <returns> The associated Synchronization Group. </returns>
      public static ISynchronizationGroup GetSynchronizationGroup() {
         // The group name has to match the name passed to Synchronize in Subscribe_pull.
         return CYVANIXDB.GetSynchronizationGroup("SyncSalesSuggestion");
      }

      /// <summary>
      /// Returns the number of rows matching a query.
      /// </summary>
      /// <param name="query"> Query </param>
      public static int GetSize(Query query) {
         ConnectionWrapper connWrap = CYVANIXDB.AcquireDBReadConnection();

         try {
            // The query is bound to this entity and the database metadata before the SQL is built,
            // and the caller's query object keeps these settings afterwards.
            query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            int result = 0;

            // The third argument asks DynamicQuery for a counting command, whose single result row
            // is read by the column name "count".
            using (System.Data.IDbCommand cmd = new DynamicQuery().CreateCommand(connWrap, query, true)) {
               using (System.Data.IDataReader reader = cmd.ExecuteReader()) {
                  ConnectionProfile profile = connWrap.GetConnectionProfile();
                  // The count query always returns one row, so the result of Read is not checked.
                  ReaderUtil.Read(profile, reader);
                  result = ReaderUtil.GetInt(profile, reader, "count", 0);

                  if (reader != null) ReaderUtil.Close(profile, reader, result);
                  if (cmd != null) cmd.Dispose();
               }
            }
            return result;
         }
         catch (PersistenceException) {
            throw;
         }
         finally {
            CYVANIXDB.ReleaseDBConnection();
         }
      }

      /// <summary>
      /// Find WELRANO_SALES_SUGGESTION by a query object.
      /// </summary>
      /// <param name="query"> Query </param>
      /// <returns> A GenericList of WELRANO_SALES_SUGGESTION objects. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindWithQuery(Query query) {
         ConnectionWrapper connWrap = CYVANIXDB.AcquireDBReadConnection();
         try {
            query.SetEntity(META_DATA);
            query.SetDatabaseMetaData(CYVANIXDB.Metadata);
            int count = 0;
            GenericList<WELRANO_SALES_SUGGESTION> result = new GenericList<WELRANO_SALES_SUGGESTION>();

            // Return an empty result if the query takes no rows.
            if (query.Take == 0) {
               return result;
            }

            using (System.Data.IDbCommand cmd = new DynamicQuery().CreateCommand(connWrap, query)) {
               using (System.Data.IDataReader reader = cmd.ExecuteReader()) {

                  ConnectionProfile profile = connWrap.GetConnectionProfile();

                  while (ReaderUtil.Read(profile, reader)) {
                     WELRANO_SALES_SUGGESTION entity = new WELRANO_SALES_SUGGESTION();
                     entity.Bind(profile, reader);

                     result.Add(entity);
                     count++;
                  }

                  if (reader != null) ReaderUtil.Close(profile, reader, count);
                  if (cmd != null) cmd.Dispose();
               }
            }
            return result;
         }
         catch (PersistenceException) {
            throw;
         }
         finally {
            CYVANIXDB.ReleaseDBConnection();
         }
      }       

      /// <summary>
      ///  Find all  objects with pagination.
      /// </summary>
      /// <param name="skip"> Number of posts to skip (0..N) </param>
      /// <param name="take"> Number of posts to take (0..N) </param>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindAll(int skip, int take) {
         // The public skip counts from 0 but "start at" in the select counts rows from 1, so skip
         // is raised by one; skip 0 and take 10 give "select top 10 start at 1", rows 1 to 10, and
         // skip 20 gives "start at 21".
         skip++;

         GenericList<WELRANO_SALES_SUGGESTION> result = new GenericList<WELRANO_SALES_SUGGESTION>();
         System.Data.IDataReader reader = null;

         int count = 0;

         ConnectionWrapper connWrap = null;
         try {
            connWrap = CYVANIXDB.AcquireDBReadConnection();
            string tSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\"" +
               " FROM \"cyvanix_1_5_0_0_welrano_sales_suggestion\" x";

            // Top and start at are built into the SQL text rather than bound as parameters, so
            // take and skip must be plain integers; take 0 asks for no rows.
            tSql = "select top " + take + " start at " + skip + " " + tSql;

            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(connWrap, tSql)) {
               using (reader = cmd.ExecuteReader()) {
                  ConnectionProfile profile = connWrap.GetConnectionProfile();

                  while (ReaderUtil.Read(profile, reader)) {
                     WELRANO_SALES_SUGGESTION entity = new WELRANO_SALES_SUGGESTION();
                     entity.Bind(profile, reader);
                     count++;
                     result.Add(entity);
                  }
                  if (reader != null) ReaderUtil.Close(profile, reader, count);
                  if (cmd != null) cmd.Dispose();
               }
            }
            tSql = null;
         }
         catch (System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
         }
         finally {
            if (connWrap != null) CYVANIXDB.ReleaseDBConnection();
         }

         return result;
      }

      /// <summary>
      ///  Find all  objects.
      /// </summary>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindAll() {
         // A take of 1000000 serves as the upper bound when all rows are asked for; a table larger
         // than that is cut short without notice.
         return FindAll(0, 1000000);
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by attribute PARTNER_ID
      /// </summary>
      /// <param name="skip"> Number of posts to skip (0..N) </param>
      /// <param name="take"> Number of posts to take (0..N) </param>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindByPARTNER_ID(string PARTNER_ID, int skip, int take) {
         skip++;

         GenericList<WELRANO_SALES_SUGGESTION> result = new GenericList<WELRANO_SALES_SUGGESTION>();
         System.Data.IDataReader reader = null;

         int count = 0;

         ConnectionWrapper connWrap = null;
         try {
            connWrap = CYVANIXDB.AcquireDBReadConnection();
            string tSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\"" +
               " FROM \"cyvanix_1_5_0_0_welrano_sales_suggestion\" x" +
               " WHERE x.\"a\" = ?";

            tSql = "select top " + take + " start at " + skip + " " + tSql;

            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(connWrap, tSql)) {
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
               using (reader = cmd.ExecuteReader()) {
                  ConnectionProfile profile = connWrap.GetConnectionProfile();

                  while (ReaderUtil.Read(profile, reader)) {
                     WELRANO_SALES_SUGGESTION entity = new WELRANO_SALES_SUGGESTION();
                     entity.Bind(profile, reader);
                     count++;
                     result.Add(entity);
                  }
                  if (reader != null) ReaderUtil.Close(profile, reader, count);
                  if (cmd != null) cmd.Dispose();
               }
            }
            tSql = null;
         }
         catch (System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
         }
         finally {
            if (connWrap != null) CYVANIXDB.ReleaseDBConnection();
         }

         return result;
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by attribute PARTNER_ID
      /// </summary>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindByPARTNER_ID(string PARTNER_ID) {
         return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by attribute SALES_ORGANIZATION_ID
      /// </summary>
      /// <param name="skip"> Number of posts to skip (0..N) </param>
      /// <param name="take"> Number of posts to take (0..N) </param>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take) {
         skip++;

         GenericList<WELRANO_SALES_SUGGESTION> result = new GenericList<WELRANO_SALES_SUGGESTION>();
         System.Data.IDataReader reader = null;

         int count = 0;

         ConnectionWrapper connWrap = null;
         try {
            connWrap = CYVANIXDB.AcquireDBReadConnection();
            string tSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\"" +
               " FROM \"cyvanix_1_5_0_0_welrano_sales_suggestion\" x" +
               " WHERE x.\"b\" = ?";

            tSql = "select top " + take + " start at " + skip + " " + tSql;

            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(connWrap, tSql)) {
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
               using (reader = cmd.ExecuteReader()) {
                  ConnectionProfile profile = connWrap.GetConnectionProfile();

                  while (ReaderUtil.Read(profile, reader)) {
                     WELRANO_SALES_SUGGESTION entity = new WELRANO_SALES_SUGGESTION();
                     entity.Bind(profile, reader);
                     count++;
                     result.Add(entity);
                  }
                  if (reader != null) ReaderUtil.Close(profile, reader, count);
                  if (cmd != null) cmd.Dispose();
               }
            }
            tSql = null;
         }
         catch (System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
         }
         finally {
            if (connWrap != null) CYVANIXDB.ReleaseDBConnection();
         }

         return result;
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by attribute SALES_ORGANIZATION_ID
      /// </summary>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID) {
         return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID, 0, 1000000);
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by attribute PERIOD
      /// </summary>
      /// <param name="skip"> Number of posts to skip (0..N) </param>
      /// <param name="take"> Number of posts to take (0..N) </param>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindByPERIOD(System.DateTime PERIOD, int skip, int take) {
         skip++;

         GenericList<WELRANO_SALES_SUGGESTION> result = new GenericList<WELRANO_SALES_SUGGESTION>();
         System.Data.IDataReader reader = null;

         int count = 0;

         ConnectionWrapper connWrap = null;
         try {
            connWrap = CYVANIXDB.AcquireDBReadConnection();
            string tSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\"" +
               " FROM \"cyvanix_1_5_0_0_welrano_sales_suggestion\" x" +
               " WHERE x.\"c\" = ?";

            tSql = "select top " + take + " start at " + skip + " " + tSql;

            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(connWrap, tSql)) {
               CommandUtil.SetDate(connWrap.GetConnectionProfile(), cmd, "PERIOD", PERIOD);
               using (reader = cmd.ExecuteReader()) {
                  ConnectionProfile profile = connWrap.GetConnectionProfile();

                  while (ReaderUtil.Read(profile, reader)) {
                     WELRANO_SALES_SUGGESTION entity = new WELRANO_SALES_SUGGESTION();
                     entity.Bind(profile, reader);
                     count++;
                     result.Add(entity);
                  }
                  if (reader != null) ReaderUtil.Close(profile, reader, count);
                  if (cmd != null) cmd.Dispose();
               }
            }
            tSql = null;
         }
         catch (System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
         }
         finally {
            if (connWrap != null) CYVANIXDB.ReleaseDBConnection();
         }

         return result;
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by attribute PERIOD
      /// </summary>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindByPERIOD(System.DateTime PERIOD) {
         return FindByPERIOD(PERIOD, 0, 1000000);
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by attribute BRAND_ID
      /// </summary>
      /// <param name="skip"> Number of posts to skip (0..N) </param>
      /// <param name="take"> Number of posts to take (0..N) </param>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindByBRAND_ID(string BRAND_ID, int skip, int take) {
         skip++;

         GenericList<WELRANO_SALES_SUGGESTION> result = new GenericList<WELRANO_SALES_SUGGESTION>();
         System.Data.IDataReader reader = null;

         int count = 0;

         ConnectionWrapper connWrap = null;
         try {
            connWrap = CYVANIXDB.AcquireDBReadConnection();
            string tSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\"" +
               " FROM \"cyvanix_1_5_0_0_welrano_sales_suggestion\" x" +
               " WHERE x.\"f\" = ?";

            tSql = "select top " + take + " start at " + skip + " " + tSql;

            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(connWrap, tSql)) {
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "BRAND_ID", BRAND_ID);
               using (reader = cmd.ExecuteReader()) {
                  ConnectionProfile profile = connWrap.GetConnectionProfile();

                  while (ReaderUtil.Read(profile, reader)) {
                     WELRANO_SALES_SUGGESTION entity = new WELRANO_SALES_SUGGESTION();
                     entity.Bind(profile, reader);
                     count++;
                     result.Add(entity);
                  }
                  if (reader != null) ReaderUtil.Close(profile, reader, count);
                  if (cmd != null) cmd.Dispose();
               }
            }
            tSql = null;
         }
         catch (System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
         }
         finally {
            if (connWrap != null) CYVANIXDB.ReleaseDBConnection();
         }

         return result;
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by attribute BRAND_ID
      /// </summary>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindByBRAND_ID(string BRAND_ID) {
         return FindByBRAND_ID(BRAND_ID, 0, 1000000);
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by attribute BUSINESS_SECTOR_ID
      /// </summary>
      /// <param name="skip"> Number of posts to skip (0..N) </param>
      /// <param name="take"> Number of posts to take (0..N) </param>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID, int skip, int take) {
         skip++;

         GenericList<WELRANO_SALES_SUGGESTION> result = new GenericList<WELRANO_SALES_SUGGESTION>();
         System.Data.IDataReader reader = null;

         int count = 0;

         ConnectionWrapper connWrap = null;
         try {
            connWrap = CYVANIXDB.AcquireDBReadConnection();
            string tSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\"" +
               " FROM \"cyvanix_1_5_0_0_welrano_sales_suggestion\" x" +
               " WHERE x.\"h\" = ?";

            tSql = "select top " + take + " start at " + skip + " " + tSql;

            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(connWrap, tSql)) {
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
               using (reader = cmd.ExecuteReader()) {
                  ConnectionProfile profile = connWrap.GetConnectionProfile();

                  while (ReaderUtil.Read(profile, reader)) {
                     WELRANO_SALES_SUGGESTION entity = new WELRANO_SALES_SUGGESTION();
                     entity.Bind(profile, reader);
                     count++;
                     result.Add(entity);
                  }
                  if (reader != null) ReaderUtil.Close(profile, reader, count);
                  if (cmd != null) cmd.Dispose();
               }
            }
            tSql = null;
         }
         catch (System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
         }
         finally {
            if (connWrap != null) CYVANIXDB.ReleaseDBConnection();
         }

         return result;
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by attribute BUSINESS_SECTOR_ID
      /// </summary>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID) {
         return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID, 0, 1000000);
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by its primary key attributes.
      /// </summary>
      /// <returns> A persistent instance or <code>null</code> if not found. </returns>
      public static WELRANO_SALES_SUGGESTION FindByPrimaryKey(string PARTNER_ID, string SALES_ORGANIZATION_ID, System.DateTime PERIOD, string BRAND_ID, string BUSINESS_SECTOR_ID) {
         WELRANO_SALES_SUGGESTION result = null;
         System.Data.IDataReader reader = null;

         int count = 0;
         ConnectionWrapper connWrap = null;

         try {
            connWrap = CYVANIXDB.AcquireDBReadConnection();

            // This select has no top clause, so if the five key columns ever matched more than one
            // row, the last row read would be returned.
            string tSql = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\"" +
                           " FROM \"cyvanix_1_5_0_0_welrano_sales_suggestion\" x" +
                           " WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"f\" = ? AND x.\"h\" = ?";

            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(connWrap, tSql)) {
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
               CommandUtil.SetDate(connWrap.GetConnectionProfile(), cmd, "PERIOD", PERIOD);
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "BRAND_ID", BRAND_ID);
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);

               using (reader = cmd.ExecuteReader()) {
                  ConnectionProfile profile = connWrap.GetConnectionProfile();

                  while (ReaderUtil.Read(profile, reader)) {
                     WELRANO_SALES_SUGGESTION entity = new WELRANO_SALES_SUGGESTION();
                     entity.Bind(profile, reader);

                     count++;
                     result = entity;
                  }
                  if (reader != null) ReaderUtil.Close(profile, reader, count);
                  if (cmd != null) cmd.Dispose();
               }
            }
            tSql = null;
         }
         catch (System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
         }
         finally {
            if (connWrap != null) CYVANIXDB.ReleaseDBConnection();
         }

         return result;
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by PARTNER_ID, SALES_ORGANIZATION_ID, PERIOD and
      ///  BRAND_ID with pagination.
      /// </summary>
      /// <param name="skip"> Number of posts to skip (0..N) </param>
      /// <param name="take"> Number of posts to take (0..N) </param>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindByPARTNER_SALES_PERIOD_BRAND(string PARTNER_ID, string SALES_ORGANIZATION_ID, System.DateTime PERIOD, string BRAND_ID, int skip, int take) {
         skip++;

         GenericList<WELRANO_SALES_SUGGESTION> result = new GenericList<WELRANO_SALES_SUGGESTION>();
         System.Data.IDataReader reader = null;

         int count = 0;

         ConnectionWrapper connWrap = null;
         try {
            connWrap = CYVANIXDB.AcquireDBReadConnection();
            string tSql = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\"" +
               " FROM \"cyvanix_1_5_0_0_welrano_sales_suggestion\" x" +
               " WHERE x.\"a\" = ? AND x.\"b\" = ? AND x.\"c\" = ? AND x.\"f\" = ?";

            // The rule from FindAll applies here too: skip counts from 0 and start at from 1.
            tSql = "select top " + take + " start at " + skip + " " + tSql;

            using (System.Data.IDbCommand cmd = CommandUtil.CreateCommand(connWrap, tSql)) {
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
               CommandUtil.SetDate(connWrap.GetConnectionProfile(), cmd, "PERIOD", PERIOD);
               CommandUtil.SetString(connWrap.GetConnectionProfile(), cmd, "BRAND_ID", BRAND_ID);
               using (reader = cmd.ExecuteReader()) {
                  ConnectionProfile profile = connWrap.GetConnectionProfile();

                  while (ReaderUtil.Read(profile, reader)) {
                     WELRANO_SALES_SUGGESTION entity = new WELRANO_SALES_SUGGESTION();
                     entity.Bind(profile, reader);
                     count++;
                     result.Add(entity);
                  }
                  if (reader != null) ReaderUtil.Close(profile, reader, count);
                  if (cmd != null) cmd.Dispose();
               }
            }
            tSql = null;
         }
         catch (System.Data.DataException e) {
            throw new PersistenceException(21012, e.ToString(), e);
         }
         finally {
            if (connWrap != null) CYVANIXDB.ReleaseDBConnection();
         }

         return result;
      }

      /// <summary>
      ///  Find WELRANO_SALES_SUGGESTION by PARTNER_ID, SALES_ORGANIZATION_ID, PERIOD and
      ///  BRAND_ID.
      /// </summary>
      /// <returns> List of matching instances. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> FindByPARTNER_SALES_PERIOD_BRAND(string PARTNER_ID, string SALES_ORGANIZATION_ID, System.DateTime PERIOD, string BRAND_ID) {
         return FindByPARTNER_SALES_PERIOD_BRAND(PARTNER_ID, SALES_ORGANIZATION_ID, PERIOD, BRAND_ID, 0, 1000000);
      }


      internal static void Subscribe_pull(string _username, string SALES_ORGANIZATION_ID) {
         Subscribe_pull(false, _username, SALES_ORGANIZATION_ID);
      }

      private static void Subscribe_pull(bool _sync, string _username, string SALES_ORGANIZATION_ID) {
         intrnl.WELRANO_SALES_SUGGESTION_pull_pq sub_rec = intrnl.WELRANO_SALES_SUGGESTION_pull_pq.FindSub(_username, SALES_ORGANIZATION_ID);
         // A subscription row marked deleted is replaced by a new record rather than revived.
         if (sub_rec == null || sub_rec.IsDeleted) {
            sub_rec = new intrnl.WELRANO_SALES_SUGGESTION_pull_pq();
            sub_rec.Username = _username;
         }
         sub_rec.SALES_ORGANIZATION_IDParam = SALES_ORGANIZATION_ID;
         // Save runs only when the record is new or the parameter changed, so repeating a
         // subscription with the same sales organisation writes nothing.
         if (sub_rec.IsDirty || sub_rec.IsNew) {
            sub_rec.Save();
            if (_sync) {
               // After a synchronous sync the record is read again, since the server fills in its
               // remote id during the sync.
               CYVANIXDB.Synchronize("SyncSalesSuggestion");
               sub_rec = intrnl.WELRANO_SALES_SUGGESTION_pull_pq.FindSub(_username, SALES_ORGANIZATION_ID);
            }
         }
         // Without a remote id after syncing, the subscription is not usable and error 23501 is
         // raised; without the sync flag this check is skipped.
         if (_sync && sub_rec.RemoteId == null) {
            throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
         }
      }

      internal static void Unsubscribe_all_pull() {
         // Every pull subscription record is deleted, whichever user or sales organisation it
         // belongs to.
         foreach (intrnl.WELRANO_SALES_SUGGESTION_pull_pq sub in intrnl.WELRANO_SALES_SUGGESTION_pull_pq.FindAll()) {
            sub.Delete();
         }
      }

      /// <summary>
      /// Returns all synchronization subscription attributes.
      /// </summary>
      /// <returns> The currently active client subscriptions. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTIONSubscription> GetSubscriptions() {
      
         GenericList<WELRANO_SALES_SUGGESTIONSubscription> _result = new GenericList<WELRANO_SALES_SUGGESTIONSubscription>();

         foreach (intrnl.WELRANO_SALES_SUGGESTION_pull_pq _pq in intrnl.WELRANO_SALES_SUGGESTION_pull_pq.FindAll()) {
            WELRANO_SALES_SUGGESTIONSubscription _sub = new WELRANO_SALES_SUGGESTIONSubscription();
            _sub.SALES_ORGANIZATION_ID = _pq.SALES_ORGANIZATION_IDParam;
            _result.Add(_sub);
         }

         return _result;
      }

      /// <summary>
      /// Adds a synchronization subscription.
      /// </summary>
      /// <param name="subscription"> Subscription object. </param>
      public static void AddSubscription(WELRANO_SALES_SUGGESTIONSubscription subscription) {
         string _username = CYVANIXDB.GetSyncUsername();
         if (APITrace.IsEnabled) {
            APITrace.Log("Begin CYVANIX.WELRANO_SALES_SUGGESTION -- void AddSubscription(CYVANIX.WELRANO_SALES_SUGGESTIONSubscription subscription) " +
                  "[subscription=" + "WELRANO_SALES_SUGGESTION" + "|" + "username=" + _username + "|" +
                   "SALES_ORGANIZATION_ID=" + subscription.SALES_ORGANIZATION_ID + "]");
         }
         // An existing subscription for the same user and sales organisation is kept as it is, so
         // adding twice stores only one record.
         intrnl.WELRANO_SALES_SUGGESTION_pull_pq sub = intrnl.WELRANO_SALES_SUGGESTION_pull_pq.FindSub(_username, subscription.SALES_ORGANIZATION_ID);
         if (sub == null) {
            sub = new intrnl.WELRANO_SALES_SUGGESTION_pull_pq();
            sub.Username = _username;
            sub.SALES_ORGANIZATION_IDParam = subscription.SALES_ORGANIZATION_ID;
            sub.Save();
            if (APITrace.IsEnabled) {
               APITrace.Log("End CYVANIX.WELRANO_SALES_SUGGESTION -- void AddSubscription(CYVANIX.WELRANO_SALES_SUGGESTIONSubscription subscription) [subscription=WELRANO_SALES_SUGGESTION|" +
                  "username=" + _username + " result [success]");
            }
         } else {
            if (APITrace.IsEnabled) {
               APITrace.Log("End CYVANIX.WELRANO_SALES_SUGGESTION -- void AddSubscription(CYVANIX.WELRANO_SALES_SUGGESTIONSubscription subscription) [subscription=WELRANO_SALES_SUGGESTION|" +
                  "username=" + _username + " result [subscription already exists]");
            }
         }
      }

      /// <summary>
      /// Removes a synchronization subscription.
      /// </summary>
      /// <param name="subscription"> Subscription object. </param>
      public static void RemoveSubscription(WELRANO_SALES_SUGGESTIONSubscription subscription) {
         
         string _username = CYVANIXDB.GetSyncUsername();

         if (APITrace.IsEnabled) {
            APITrace.Log("Begin CYVANIX.WELRANO_SALES_SUGGESTION -- void RemoveSubscription(CYVANIX.WELRANO_SALES_SUGGESTIONSubscription subscription) " +
               "[subscription=" + "WELRANO_SALES_SUGGESTION" + "|" + "username=" + _username + "|" + 
                "SALES_ORGANIZATION_ID=" + subscription.SALES_ORGANIZATION_ID + "]");
         }

         intrnl.WELRANO_SALES_SUGGESTION_pull_pq sub = intrnl.WELRANO_SALES_SUGGESTION_pull_pq.FindSub(_username, subscription.SALES_ORGANIZATION_ID);

         // Removing a subscription that does not exist only writes a trace line; no exception is
         // thrown.
         if (sub != null) {
            sub.Delete();
            if (APITrace.IsEnabled) {
               APITrace.Log("End CYVANIX.WELRANO_SALES_SUGGESTION -- void RemoveSubscription(CYVANIX.WELRANO_SALES_SUGGESTIONSubscription subscription) [subscription=WELRANO_SALES_SUGGESTION|" +
                  "username=" + _username + " result [success]");
            }
         } else {
            if (APITrace.IsEnabled) {
               APITrace.Log("End CYVANIX.WELRANO_SALES_SUGGESTION -- void RemoveSubscription(CYVANIX.WELRANO_SALES_SUGGESTIONSubscription subscription) [subscription=WELRANO_SALES_SUGGESTION|" +
                  "username=" + _username + " result [subscription not found]");
            }
         }
      }

      /// <summary>
      /// Returns the WELRANO specific parameters used for synchronization.
      /// </summary>
      /// <returns> The WELRANO specific parameters used for synchronization. </returns>
      [System.Obsolete("The method is obsolete.")]
      internal static WELRANO_SALES_SUGGESTIONSynchronizationParameters GetSynchronizationParameters() {

        // The synchronization parameters are only read from the database on the
        // first call and after the synchronization user has changed.

         lock(typeof(WELRANO_SALES_SUGGESTION)) {
            // Parameters are reloaded when none are cached or when the sync user has changed since
            // they were read, so each user sees their own values.
            if (_sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
               _sp = WELRANO_SALES_SUGGESTIONSynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
            }

            // When no stored parameters exist for the user, a new empty set is made and cached.
            if (_sp == null || _sp.IsDeleted) {
               _sp = new WELRANO_SALES_SUGGESTIONSynchronizationParameters();
            }
         }
         return _sp;
      }

      /// <summary>
      /// The synchronization parameters for this WELRANO.
      /// </summary>
      /// <returns> The WELRANO Sync Parameters. </returns>
      public static WELRANO_SALES_SUGGESTIONSynchronizationParameters SynchronizationParameters {
         get {
            return GetSynchronizationParameters();
         }
      }

      /// <summary>
      /// This method returns all log records connected to this entity.
      /// </summary>
      /// <returns> A list of log records, or an empty list if none were found. </returns>
      public GenericList<ILogRecord> GetLogRecords() {
         return LogRecordImpl.FindByEntity("WELRANO_SALES_SUGGESTION", KeyToString());
      }

      // Methods that cannot be called because the object is a Read Only Enabled instance
      
      /// <summary>
      /// Throws Exception.
      /// </summary>
      public void Create() {
         // Create, Update and Delete all throw error 22300 because the entity is read-only on the
         // device.
         throw new NoSuchOperationException(22300);
      }

      /// <summary>
      /// Throws Exception.
      /// </summary>
      public void Update() {
         throw new NoSuchOperationException(22300);
      }

      /// <summary>
      /// Throws Exception.
      /// </summary>
      public void Delete() {
         throw new NoSuchOperationException(22300);
      }

      /// <summary>
      /// Translate JSON object into c# object.
      /// </summary>
      /// <param name="_json"> JSON object. </param>
      /// <returns> Local object. </returns>
      public static WELRANO_SALES_SUGGESTION __fromJSON(object _json) {
      
         return FromJSON(_json);
      }

      /// <summary>
      /// Transpose JSON object into c#.
      /// </summary>
      /// <param name="_json"> JSON object </param>
      /// <returns> Local object. </returns>
      internal static WELRANO_SALES_SUGGESTION FromJSON(object _json) {
         // A null JSON value gives a null object instead of throwing.
         if (_json == null) {
            return null;
         }
         WELRANO_SALES_SUGGESTION _object = new WELRANO_SALES_SUGGESTION();
         _object._fromJSON((JsonObject) _json);
         return _object;
      }

      /// <summary>
      /// Reads the attributes and state flags of this object from a JSON object.
      /// </summary>
      /// <param name="_json"> JSON object </param>
      internal void _fromJSON(JsonObject _json) {
         __PARTNER_ID = (string) _json.GetString("PARTNER_ID");
         __SALES_ORGANIZATION_ID = (string) _json.GetString("SALES_ORGANIZATION_ID");
         __PERIOD = (DateTime) _json.GetDate("PERIOD");
         __SALES_SUGGESTION = (decimal) _json.GetDecimal("SALES_SUGGESTION");
         __BILLING_SUGGESTION = (decimal) _json.GetDecimal("BILLING_SUGGESTION");
         __BRAND_ID = (string) _json.GetString("BRAND_ID");
         __BRAND_DESC = (string) _json.GetString("BRAND_DESC");
         __BUSINESS_SECTOR_ID = (string) _json.GetString("BUSINESS_SECTOR_ID");
         __surrogateKey = (long) _json.GetLong("surrogateKey");
         char op = (char) _json.GetChar("_op");
         // The _op character decides the flags: C is new, U is dirty, D is deleted, and any other
         // character, such as N, leaves all three false.
         _isNew = op == 'C';
         _isDirty = op == 'U';
         _isDeleted = op == 'D';
      }

      /// <summary>
      /// Translate c# object into JSON object.
      /// </summary>
      /// <param name="_object"> c# object. </param>
      /// <returns> JSON object. </returns>
      public static JsonObject __toJSON(WELRANO_SALES_SUGGESTION _object)
      {
         return ToJSON(_object);
      }

      /// <summary>
      /// Translate c# object into JSON object, optionally without big attributes.
      /// </summary>
      /// <param name="_object"> c# object. </param>
      /// <param name="_includeBigAttribute"> filter off fetched attribute. </param>
      /// <returns> JSON object. </returns>
      public static JsonObject __toJSON(WELRANO_SALES_SUGGESTION _object, bool _includeBigAttribute) {

         return _includeBigAttribute ? ToJSON(_object) : ToJSONWithoutBigAttribute(_object);
      }

      /// <summary>
      /// Transpose c# object into JSON without user attributes.
      /// </summary>
      /// <param name="_object"> c# object. </param>
      /// <returns> JSON object. </returns> 
      internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_SALES_SUGGESTION _object) {

         return ToJSON(_object, false, false, false);
      }

      /// <summary>
      /// Translate c# object without big attributes into JSON object.
      /// </summary>
      /// <param name="_object"> c# object </param>
      /// <returns> JSON object </returns> 
      internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_SALES_SUGGESTION _object) {

            return ToJSON(_object, false, false, true);
      }

      /// <summary>
      /// Translate c# object with big attributes into JSON object.
      /// </summary>
      /// <param name="_object"> c# object </param>
      /// <returns> JSON object </returns>
      internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTION _object) {
         return ToJSON(_object, false, true, true);
      }

      /// <summary>
      /// Translate c# object into JSON object with reference decision.
      /// </summary>
      /// <param name="_object"> c# object </param>
      /// <param name="__buildGraph"> refer details  </param>
      /// <returns> JSON object </returns> 
      internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTION _object, bool __buildGraph) {
            return ToJSON(_object, __buildGraph, true, true);
      }
      
      internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTION _object, bool __buildGraph, bool _includeBigAttribute) {
            return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
      }

      /// <summary>
      /// Translate c# object into JSON object with reference decision and
      /// reference flag.
      /// </summary>
      /// <param name="_object"> c# object </param>
      /// <param name="__buildGraph"> build graph flag </param>
      /// <param name="_includeUserAttributes"> flag to ignore user attributes </param>
      /// <returns> JSON object </returns> 
      internal static JsonObject ToJSON(WELRANO_SALES_SUGGESTION _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
         if (_object == null)
             return null;
         return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
     }

      /// <summary>
      /// Transpose local attributes into JSON attributes.
      /// </summary>
      /// <returns> JSON attribute. </returns>
      internal JsonObject _toJSON() {

         return _toJSON(false, true, true);
       }

      /// <summary>
      /// Transpose local attributes into JSON with reference.
      /// </summary>
      /// <param name="__buildGraph"> reference flag </param>
      /// <returns> JSON attribute </returns>
      internal JsonObject _toJSON(bool __buildGraph) {

         return _toJSON(__buildGraph, true, true);
       }
      
      internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {

         return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
       }

      /// <summary>
      /// Transpose local attributes into JSON.
      /// </summary>
      /// <param name="__buildGraph"> flag to build graph </param>
      /// <param name="_includeUserAttributes"> include user attributes </param>
      /// <returns> JSON object </returns>
      internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {

         JsonObject _object = new JsonObject();
         // The checks run in order new, dirty, deleted, so an object that is new and dirty at once
         // is written as C; N means no change.
         char _op = 'N';
         if (IsNew) {
            _op = 'C';
         } else if (IsDirty) {
            _op = 'U';
         } else if (IsDeleted) {
            _op = 'D';
         }
         _object.Put("_op", _op);
         _object.Put("PARTNER_ID", PARTNER_ID);
         _object.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
         // PERIOD goes out as a string made by DateUtil, while _fromJSON reads it back with
         // GetDate, so the two formats have to agree.
         _object.Put("PERIOD", DateUtil.ToString(PERIOD));
         _object.Put("SALES_SUGGESTION", SALES_SUGGESTION);
         _object.Put("BILLING_SUGGESTION", BILLING_SUGGESTION);
         _object.Put("BRAND_ID", BRAND_ID);
         _object.Put("BRAND_DESC", BRAND_DESC);
         _object.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
         _object.Put("surrogateKey", SurrogateKey);
         return _object;
      }

      /// <summary>
      /// Translate JSON objects into C# objects.
      /// </summary>
      /// <param name="__array"> JSON objects. </param>
      /// <returns> C# objects. </returns>
      public static GenericList<WELRANO_SALES_SUGGESTION> __fromJSONList(object __array) {

         return FromJSONList(__array);
      }

      /// <summary>
      /// Translate C# Objects into JSON objects.
      /// </summary>
      /// <param name="__array"> C# objects. </param>
      /// <returns> JSON objects. </returns>
      public static JsonArray __toJSONList(GenericList<WELRANO_SALES_SUGGESTION> __array) {

         return ToJSONList(__array);
      }

      /// <param name="__array"> JSON objects </param>
      /// <returns> Local objects </returns>
      internal static GenericList<WELRANO_SALES_SUGGESTION> FromJSONList(object __array) {
            JsonArray _jsonArray = (JsonArray) __array;

            GenericList<WELRANO_SALES_SUGGESTION> _result;
            // A null array gives a null list instead of an empty one, and ToJSONList does the
            // same.
            if (_jsonArray == null) {
                _result = null;
            } else {
               _result = new GenericList<WELRANO_SALES_SUGGESTION>(_jsonArray.Count);
               foreach (object __obj in _jsonArray) {
                  // Each element must be a JsonObject; any other element type throws
                  // InvalidCastException and stops the whole conversion.
                  _result.Add(FromJSON((JsonObject) __obj));
               }
            }
            return _result;
         }

      /// <summary>
      /// Translate C# objects into JSON.
      /// </summary>
      /// <param name="_list"> C# objects </param>
      /// <returns> JSON objects </returns>
      internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_SUGGESTION> _list) {
         return ToJSONList(_list, false);
      }
      
      internal static JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_SALES_SUGGESTION> _list) {
         return ToJSONList(_list, false, false);
      }

      /// <summary>
      /// Translate local objects into JSON with reference decision.
      /// </summary>
      /// <param name="_list"> local objects. </param>
      /// <param name="__buildGraph"> build graph flag. </param>
      /// <returns> JSON objects. </returns>
      internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_SUGGESTION> _list, bool __buildGraph) {
         return ToJSONList(_list, __buildGraph, true);
      }
      
      /// <summary>
      /// Translate local objects into JSON with reference decision.
      /// </summary>
      /// <param name="_list"> local objects. </param>
      /// <param name="__buildGraph"> build graph flag. </param>
      /// <returns> JSON objects. </returns>
      internal static JsonArray ToJSONList(GenericList<WELRANO_SALES_SUGGESTION> _list, bool __buildGraph, bool __includeBig) {
            JsonArray _result;
            if (_list == null) {
                _result = null;
            } else {
               _result = new JsonArray(_list.Count);
               foreach (WELRANO_SALES_SUGGESTION __object in _list) {
                  _result.Add(WELRANO_SALES_SUGGESTION.ToJSON(__object, __buildGraph, __includeBig));
               }
            }
            return _result;
      }

   }
}
